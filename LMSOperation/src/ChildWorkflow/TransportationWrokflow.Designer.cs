namespace LMS.Operation.ChildWorkflow
{

    public partial class TransportationWrokflow : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            pictureBox13 = new System.Windows.Forms.PictureBox();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            pictureBox17 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            pictureBox16 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            CarrierTransTackButton = new DevComponents.DotNetBar.ButtonX();
            buttonX19 = new DevComponents.DotNetBar.ButtonX();
            buttonX12 = new DevComponents.DotNetBar.ButtonX();
            buttonX16 = new DevComponents.DotNetBar.ButtonX();
            buttonX14 = new DevComponents.DotNetBar.ButtonX();
            buttonX10 = new DevComponents.DotNetBar.ButtonX();
            buttonX9 = new DevComponents.DotNetBar.ButtonX();
            buttonX7 = new DevComponents.DotNetBar.ButtonX();
            TransfeOperationButton = new DevComponents.DotNetBar.ButtonX();
            StorageDetailsbuttonItem = new DevComponents.DotNetBar.ButtonX();
            ReceivingButtonX = new DevComponents.DotNetBar.ButtonX();
            OrderDetailsbuttonItem = new DevComponents.DotNetBar.ButtonX();
            OrderButtonItem = new DevComponents.DotNetBar.ButtonX();
            PlanOrderButtonX = new DevComponents.DotNetBar.ButtonX();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel1.Controls.Add(pictureBox7);
            panel1.Controls.Add(pictureBox13);
            panel1.Controls.Add(pictureBox12);
            panel1.Controls.Add(pictureBox11);
            panel1.Controls.Add(pictureBox4);
            panel1.Controls.Add(pictureBox6);
            panel1.Controls.Add(pictureBox5);
            panel1.Controls.Add(labelX1);
            panel1.Controls.Add(pictureBox17);
            panel1.Controls.Add(pictureBox8);
            panel1.Controls.Add(pictureBox16);
            panel1.Controls.Add(pictureBox3);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(CarrierTransTackButton);
            panel1.Controls.Add(buttonX19);
            panel1.Controls.Add(buttonX12);
            panel1.Controls.Add(buttonX16);
            panel1.Controls.Add(buttonX14);
            panel1.Controls.Add(buttonX10);
            panel1.Controls.Add(buttonX9);
            panel1.Controls.Add(buttonX7);
            panel1.Controls.Add(TransfeOperationButton);
            panel1.Controls.Add(StorageDetailsbuttonItem);
            panel1.Controls.Add(ReceivingButtonX);
            panel1.Controls.Add(OrderDetailsbuttonItem);
            panel1.Controls.Add(OrderButtonItem);
            panel1.Controls.Add(PlanOrderButtonX);
            panel1.Location = new System.Drawing.Point(43, 28);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(865, 510);
            panel1.TabIndex = 0;
            // 
            // pictureBox13
            // 
            pictureBox13.Image = Properties.Resources.Up;
            pictureBox13.Location = new System.Drawing.Point(787, 215);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(63, 69);
            pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox13.TabIndex = 13;
            pictureBox13.TabStop = false;
            // 
            // pictureBox12
            // 
            pictureBox12.Image = Properties.Resources.Left;
            pictureBox12.Location = new System.Drawing.Point(554, 289);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(76, 59);
            pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox12.TabIndex = 12;
            pictureBox12.TabStop = false;
            // 
            // pictureBox11
            // 
            pictureBox11.Image = Properties.Resources.Left;
            pictureBox11.Location = new System.Drawing.Point(705, 290);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(76, 59);
            pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox11.TabIndex = 11;
            pictureBox11.TabStop = false;
            // 
            // pictureBox4
            // 
            pictureBox4.Image = Properties.Resources.Left;
            pictureBox4.Location = new System.Drawing.Point(398, 289);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(76, 59);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 10;
            pictureBox4.TabStop = false;
            // 
            // pictureBox6
            // 
            pictureBox6.Image = Properties.Resources.Down1;
            pictureBox6.Location = new System.Drawing.Point(673, 354);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(63, 69);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 6;
            pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.Image = Properties.Resources.Down1;
            pictureBox5.Location = new System.Drawing.Point(318, 215);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(63, 69);
            pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 5;
            pictureBox5.TabStop = false;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            labelX1.Location = new System.Drawing.Point(485, 16);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(282, 59);
            labelX1.TabIndex = 3;
            labelX1.Text = "<div align='center'><b><font size='+9'>运输流程</font></b></div>";
            // 
            // pictureBox17
            // 
            pictureBox17.Image = Properties.Resources.Down1;
            pictureBox17.Location = new System.Drawing.Point(318, 72);
            pictureBox17.Name = "pictureBox17";
            pictureBox17.Size = new System.Drawing.Size(63, 72);
            pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox17.TabIndex = 2;
            pictureBox17.TabStop = false;
            // 
            // pictureBox8
            // 
            pictureBox8.Image = Properties.Resources.Down1;
            pictureBox8.Location = new System.Drawing.Point(604, 354);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(63, 69);
            pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox8.TabIndex = 2;
            pictureBox8.TabStop = false;
            // 
            // pictureBox16
            // 
            pictureBox16.Image = Properties.Resources.Down1;
            pictureBox16.Location = new System.Drawing.Point(16, 215);
            pictureBox16.Name = "pictureBox16";
            pictureBox16.Size = new System.Drawing.Size(63, 69);
            pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox16.TabIndex = 2;
            pictureBox16.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Properties.Resources.Left;
            pictureBox3.Location = new System.Drawing.Point(236, 150);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(76, 59);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 2;
            pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.Left;
            pictureBox2.Location = new System.Drawing.Point(85, 150);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(76, 59);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 2;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.Left;
            pictureBox1.Location = new System.Drawing.Point(236, 10);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(76, 59);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // CarrierTransTackButton
            // 
            CarrierTransTackButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            CarrierTransTackButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            CarrierTransTackButton.FocusCuesEnabled = false;
            CarrierTransTackButton.Image = Properties.Resources.brick;
            CarrierTransTackButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            CarrierTransTackButton.Location = new System.Drawing.Point(485, 150);
            CarrierTransTackButton.Name = "CarrierTransTackButton";
            CarrierTransTackButton.Size = new System.Drawing.Size(63, 59);
            CarrierTransTackButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            CarrierTransTackButton.TabIndex = 0;
            CarrierTransTackButton.Text = "托运跟踪";
            CarrierTransTackButton.Click += new System.EventHandler(CarrierTransTackButton_Click);
            // 
            // buttonX19
            // 
            buttonX19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonX19.FocusCuesEnabled = false;
            buttonX19.Image = Properties.Resources.package;
            buttonX19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            buttonX19.Location = new System.Drawing.Point(636, 289);
            buttonX19.Name = "buttonX19";
            buttonX19.Size = new System.Drawing.Size(63, 59);
            buttonX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX19.TabIndex = 0;
            buttonX19.Text = "到货库存";
            // 
            // buttonX12
            // 
            buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonX12.FocusCuesEnabled = false;
            buttonX12.Image = Properties.Resources.SendPackage;
            buttonX12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            buttonX12.Location = new System.Drawing.Point(673, 429);
            buttonX12.Name = "buttonX12";
            buttonX12.Size = new System.Drawing.Size(63, 59);
            buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX12.TabIndex = 0;
            buttonX12.Text = "派送";
            // 
            // buttonX16
            // 
            buttonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonX16.FocusCuesEnabled = false;
            buttonX16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            buttonX16.Location = new System.Drawing.Point(787, 150);
            buttonX16.Name = "buttonX16";
            buttonX16.Size = new System.Drawing.Size(63, 59);
            buttonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX16.TabIndex = 0;
            buttonX16.Text = "财务结算";
            // 
            // buttonX14
            // 
            buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonX14.FocusCuesEnabled = false;
            buttonX14.Image = Properties.Resources.page_paste;
            buttonX14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            buttonX14.Location = new System.Drawing.Point(787, 290);
            buttonX14.Name = "buttonX14";
            buttonX14.Size = new System.Drawing.Size(63, 59);
            buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX14.TabIndex = 0;
            buttonX14.Text = "回单管理";
            // 
            // buttonX10
            // 
            buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonX10.FocusCuesEnabled = false;
            buttonX10.Image = Properties.Resources.SignBox;
            buttonX10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            buttonX10.Location = new System.Drawing.Point(604, 429);
            buttonX10.Name = "buttonX10";
            buttonX10.Size = new System.Drawing.Size(63, 59);
            buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX10.TabIndex = 0;
            buttonX10.Text = "提货";
            // 
            // buttonX9
            // 
            buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonX9.FocusCuesEnabled = false;
            buttonX9.Image = Properties.Resources.Arrerpackage;
            buttonX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            buttonX9.Location = new System.Drawing.Point(485, 289);
            buttonX9.Name = "buttonX9";
            buttonX9.Size = new System.Drawing.Size(63, 59);
            buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX9.TabIndex = 0;
            buttonX9.Text = "物流到货";
            // 
            // buttonX7
            // 
            buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            buttonX7.FocusCuesEnabled = false;
            buttonX7.Image = Properties.Resources.statistics;
            buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            buttonX7.Location = new System.Drawing.Point(318, 289);
            buttonX7.Name = "buttonX7";
            buttonX7.Size = new System.Drawing.Size(63, 59);
            buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            buttonX7.TabIndex = 0;
            buttonX7.Text = "发运跟踪";
            // 
            // TransfeOperationButton
            // 
            TransfeOperationButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            TransfeOperationButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            TransfeOperationButton.FocusCuesEnabled = false;
            TransfeOperationButton.Image = Properties.Resources.package_go;
            TransfeOperationButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            TransfeOperationButton.Location = new System.Drawing.Point(318, 150);
            TransfeOperationButton.Name = "TransfeOperationButton";
            TransfeOperationButton.Size = new System.Drawing.Size(63, 59);
            TransfeOperationButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            TransfeOperationButton.TabIndex = 0;
            TransfeOperationButton.Text = "发运配载";
            TransfeOperationButton.Click += new System.EventHandler(TransfeOperationButton_Click);
            // 
            // StorageDetailsbuttonItem
            // 
            StorageDetailsbuttonItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            StorageDetailsbuttonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            StorageDetailsbuttonItem.FocusCuesEnabled = false;
            StorageDetailsbuttonItem.Image = Properties.Resources.WeatCargo;
            StorageDetailsbuttonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            StorageDetailsbuttonItem.Location = new System.Drawing.Point(167, 150);
            StorageDetailsbuttonItem.Name = "StorageDetailsbuttonItem";
            StorageDetailsbuttonItem.Size = new System.Drawing.Size(63, 59);
            StorageDetailsbuttonItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            StorageDetailsbuttonItem.TabIndex = 0;
            StorageDetailsbuttonItem.Text = "发货库存";
            StorageDetailsbuttonItem.Click += new System.EventHandler(StorageDetailsbuttonItem_Click);
            // 
            // ReceivingButtonX
            // 
            ReceivingButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ReceivingButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ReceivingButtonX.FocusCuesEnabled = false;
            ReceivingButtonX.Image = Properties.Resources.paste_plain;
            ReceivingButtonX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            ReceivingButtonX.Location = new System.Drawing.Point(318, 10);
            ReceivingButtonX.Name = "ReceivingButtonX";
            ReceivingButtonX.Size = new System.Drawing.Size(63, 59);
            ReceivingButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            ReceivingButtonX.TabIndex = 0;
            ReceivingButtonX.Text = "订单明细";
            ReceivingButtonX.Click += new System.EventHandler(ReceivingButtonX_Click);
            // 
            // OrderDetailsbuttonItem
            // 
            OrderDetailsbuttonItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            OrderDetailsbuttonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            OrderDetailsbuttonItem.FocusCuesEnabled = false;
            OrderDetailsbuttonItem.Image = Properties.Resources.OrderDetails;
            OrderDetailsbuttonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            OrderDetailsbuttonItem.Location = new System.Drawing.Point(16, 290);
            OrderDetailsbuttonItem.Name = "OrderDetailsbuttonItem";
            OrderDetailsbuttonItem.Size = new System.Drawing.Size(63, 59);
            OrderDetailsbuttonItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            OrderDetailsbuttonItem.TabIndex = 0;
            OrderDetailsbuttonItem.Text = "承运明细";
            OrderDetailsbuttonItem.Click += new System.EventHandler(OrderDetailsbuttonItem_Click);
            // 
            // OrderButtonItem
            // 
            OrderButtonItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            OrderButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            OrderButtonItem.FocusCuesEnabled = false;
            OrderButtonItem.Image = Properties.Resources.script_add;
            OrderButtonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            OrderButtonItem.Location = new System.Drawing.Point(16, 150);
            OrderButtonItem.Name = "OrderButtonItem";
            OrderButtonItem.Size = new System.Drawing.Size(63, 59);
            OrderButtonItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            OrderButtonItem.TabIndex = 0;
            OrderButtonItem.Text = "正式订单";
            OrderButtonItem.Click += new System.EventHandler(OrderButtonItem_Click);
            // 
            // PlanOrderButtonX
            // 
            PlanOrderButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            PlanOrderButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            PlanOrderButtonX.FocusCuesEnabled = false;
            PlanOrderButtonX.Image = Properties.Resources.telephone;
            PlanOrderButtonX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            PlanOrderButtonX.Location = new System.Drawing.Point(167, 10);
            PlanOrderButtonX.Name = "PlanOrderButtonX";
            PlanOrderButtonX.Size = new System.Drawing.Size(63, 59);
            PlanOrderButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            PlanOrderButtonX.TabIndex = 0;
            PlanOrderButtonX.Text = "电话订单";
            PlanOrderButtonX.Click += new System.EventHandler(PlanOrderButtonX_Click);
            // 
            // pictureBox7
            // 
            pictureBox7.Image = Properties.Resources.Left;
            pictureBox7.Location = new System.Drawing.Point(403, 150);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(76, 59);
            pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 14;
            pictureBox7.TabStop = false;
            // 
            // TransportationWrokflow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(964, 558);
            Controls.Add(panel1);
            DoubleBuffered = true;
            Name = "TransportationWrokflow";
            Text = "运输流程图";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox17).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX TransfeOperationButton; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX StorageDetailsbuttonItem; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX ReceivingButtonX; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX PlanOrderButtonX; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX OrderButtonItem; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX CarrierTransTackButton; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX buttonX12; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX buttonX10; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX buttonX9; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX buttonX7; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX buttonX16; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX buttonX14; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox3; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox2; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox1; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox16; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX OrderDetailsbuttonItem; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox17; /**实例化界面部件*/
        private DevComponents.DotNetBar.LabelX labelX1; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox8; /**实例化界面部件*/
        private DevComponents.DotNetBar.ButtonX buttonX19; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox6; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox5; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox13; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox12; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox11; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox4; /**实例化界面部件*/
        private System.Windows.Forms.PictureBox pictureBox7;
    }
}
