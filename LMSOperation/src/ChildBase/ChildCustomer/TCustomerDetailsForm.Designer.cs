namespace LMS.Operation.ChildBase.ChildCustomer
{
    partial class TCustomerDetailsForm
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
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CreateReceiverButton = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.ShowCustomeButton = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.CustomerGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.CustomerLevelTree = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerLevelTree)).BeginInit();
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
            this.CTitle.Size = new System.Drawing.Size(953, 23);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "labelX1";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateButtonItem,
            this.DeleteButtonItem,
            this.CreateReceiverButton,
            this.buttonItem2,
            this.buttonItem1,
            this.ShowCustomeButton,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 23);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(953, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // CreateButtonItem
            // 
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "创建客户信息";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "删除客户信息";
            // 
            // CreateReceiverButton
            // 
            this.CreateReceiverButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateReceiverButton.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateReceiverButton.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateReceiverButton.Name = "CreateReceiverButton";
            this.CreateReceiverButton.Text = "创建收货方";
            this.CreateReceiverButton.Click += new System.EventHandler(this.CreateReceiverButton_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "短信发送";
            // 
            // ShowCustomeButton
            // 
            this.ShowCustomeButton.Name = "ShowCustomeButton";
            this.ShowCustomeButton.Text = "显示关联的收货方";
            this.ShowCustomeButton.Click += new System.EventHandler(this.ShowCustomeButton_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // CustomerGridControl
            // 
            this.CustomerGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            // 
            // 
            // 
            this.CustomerGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.CustomerGridControl.Location = new System.Drawing.Point(206, 52);
            this.CustomerGridControl.Name = "CustomerGridControl";
            // 
            // 
            // 
            this.CustomerGridControl.PrimaryGrid.Caption.Text = "";
            this.CustomerGridControl.Size = new System.Drawing.Size(747, 543);
            this.CustomerGridControl.TabIndex = 4;
            this.CustomerGridControl.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.CustomerGridControl_CellDoubleClick);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx1.Controls.Add(this.CustomerLevelTree);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 52);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(200, 543);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // CustomerLevelTree
            // 
            this.CustomerLevelTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.CustomerLevelTree.AllowDrop = true;
            this.CustomerLevelTree.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.CustomerLevelTree.BackgroundStyle.Class = "TreeBorderKey";
            this.CustomerLevelTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CustomerLevelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerLevelTree.Location = new System.Drawing.Point(0, 23);
            this.CustomerLevelTree.Name = "CustomerLevelTree";
            this.CustomerLevelTree.NodesConnector = this.nodeConnector1;
            this.CustomerLevelTree.NodeStyle = this.elementStyle1;
            this.CustomerLevelTree.PathSeparator = ";";
            this.CustomerLevelTree.Size = new System.Drawing.Size(200, 520);
            this.CustomerLevelTree.Styles.Add(this.elementStyle1);
            this.CustomerLevelTree.TabIndex = 1;
            this.CustomerLevelTree.Text = "advTree1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // TitleLabel
            // 
            // 
            // 
            // 
            this.TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(200, 23);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "客户等级";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.panelEx1;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(200, 52);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 543);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 6;
            this.expandableSplitter1.TabStop = false;
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3});
            this.buttonItem2.Text = "导入客户资料";
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "导出客户资料";
            // 
            // CustomerDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 595);
            this.Controls.Add(this.CustomerGridControl);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "CustomerDetailsForm";
            this.Text = "客户信息管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomerLevelTree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl CustomerGridControl;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.ButtonItem DeleteButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX TitleLabel;
        private DevComponents.AdvTree.AdvTree CustomerLevelTree;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.CheckBoxItem ShowCustomeButton;
        private DevComponents.DotNetBar.ButtonItem CreateReceiverButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
    }
}
