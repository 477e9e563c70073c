namespace LMS.Operation.ChildArrival
{
    partial class ReceiptsDetailsForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.ReceiptsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            // 
            // 
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1148, 60);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "回单管理";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.labelItem2,
            this.controlContainerItem2,
            this.CreateButtonItem,
            this.DeleteButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 60);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1148, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "收单日期(起):";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "收单日期(止):";
            // 
            // CreateButtonItem
            // 
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "添加配送信息";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "取消配送信息";
            this.DeleteButtonItem.Click += new System.EventHandler(this.DeleteButtonItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // ReceiptsGridControl
            // 
            this.ReceiptsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.ReceiptsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ReceiptsGridControl.Location = new System.Drawing.Point(0, 89);
            this.ReceiptsGridControl.Name = "ReceiptsGridControl";
            this.ReceiptsGridControl.Size = new System.Drawing.Size(1148, 581);
            this.ReceiptsGridControl.TabIndex = 2;
            this.ReceiptsGridControl.Text = "superGridControl1";
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 10;
            this.STimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.STimeInput;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.ETimeInput;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // ReceiptsDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 670);
            this.Controls.Add(this.ReceiptsGridControl);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "ReceiptsDetailsForm";
            this.Text = "回单明细管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ReceiptsGridControl;
        private DevComponents.DotNetBar.ButtonItem DeleteButtonItem;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
    }
}
