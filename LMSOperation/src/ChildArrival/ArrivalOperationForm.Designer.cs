namespace LMS.Operation.ChildArrival
{
    partial class ArrivalOperationForm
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
            this.ArrivalTransGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.TransbarOperation = new DevComponents.DotNetBar.Bar();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.StowageButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ArrivalTransDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.ArrivalTabStrip = new DevComponents.DotNetBar.SuperTabStrip();
            this.CargoTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.ReceiptTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.checkBoxItem1 = new DevComponents.DotNetBar.CheckBoxItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.TransDetailsTabStrip = new DevComponents.DotNetBar.SuperTabStrip();
            this.TransTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.TransDetailsTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.TransReceiptTabItem = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.TransbarOperation)).BeginInit();
            this.TransbarOperation.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrivalTabStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetailsTabStrip)).BeginInit();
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
            this.CTitle.Size = new System.Drawing.Size(1078, 48);
            this.CTitle.TabIndex = 1;
            this.CTitle.Text = "发运到货";
            // 
            // ArrivalTransGridControl
            // 
            this.ArrivalTransGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArrivalTransGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ArrivalTransGridControl.Location = new System.Drawing.Point(0, 77);
            this.ArrivalTransGridControl.Name = "ArrivalTransGridControl";
            this.ArrivalTransGridControl.Size = new System.Drawing.Size(1078, 242);
            this.ArrivalTransGridControl.TabIndex = 2;
            this.ArrivalTransGridControl.Text = "superGridControl1";
            // 
            // TransbarOperation
            // 
            this.TransbarOperation.AntiAlias = true;
            this.TransbarOperation.Controls.Add(this.STimeInput);
            this.TransbarOperation.Controls.Add(this.ETimeInput);
            this.TransbarOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.TransbarOperation.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TransbarOperation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.labelItem2,
            this.controlContainerItem2,
            this.StowageButtonItem,
            this.FormProgressItem});
            this.TransbarOperation.Location = new System.Drawing.Point(0, 48);
            this.TransbarOperation.Name = "TransbarOperation";
            this.TransbarOperation.Size = new System.Drawing.Size(1078, 29);
            this.TransbarOperation.Stretch = true;
            this.TransbarOperation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.TransbarOperation.TabIndex = 3;
            this.TransbarOperation.TabStop = false;
            this.TransbarOperation.Text = "bar1";
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 10;
            this.STimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "发运时间(起):";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.STimeInput;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "发运时间(止):";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.ETimeInput;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // StowageButtonItem
            // 
            this.StowageButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.StowageButtonItem.Image = global::LMS.Operation.Properties.Resources.lorry_add;
            this.StowageButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.StowageButtonItem.Name = "StowageButtonItem";
            this.StowageButtonItem.Text = "车辆配载";
            this.StowageButtonItem.Click += new System.EventHandler(this.StowageButtonItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.panelEx1.Controls.Add(this.ArrivalTransDetailsGridControl);
            this.panelEx1.Controls.Add(this.ArrivalTabStrip);
            this.panelEx1.Controls.Add(this.bar2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 353);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1078, 322);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // ArrivalTransDetailsGridControl
            // 
            this.ArrivalTransDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArrivalTransDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ArrivalTransDetailsGridControl.Location = new System.Drawing.Point(0, 29);
            this.ArrivalTransDetailsGridControl.Name = "ArrivalTransDetailsGridControl";
            this.ArrivalTransDetailsGridControl.Size = new System.Drawing.Size(1078, 265);
            this.ArrivalTransDetailsGridControl.TabIndex = 1;
            this.ArrivalTransDetailsGridControl.Text = "superGridControl1";
            // 
            // ArrivalTabStrip
            // 
            this.ArrivalTabStrip.AutoSelectAttachedControl = false;
            // 
            // 
            // 
            this.ArrivalTabStrip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrivalTabStrip.ContainerControlProcessDialogKey = true;
            // 
            // 
            // 
            this.ArrivalTabStrip.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.ArrivalTabStrip.ControlBox.MenuBox.Name = "";
            this.ArrivalTabStrip.ControlBox.Name = "";
            this.ArrivalTabStrip.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ArrivalTabStrip.ControlBox.MenuBox,
            this.ArrivalTabStrip.ControlBox.CloseBox});
            this.ArrivalTabStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ArrivalTabStrip.Location = new System.Drawing.Point(0, 294);
            this.ArrivalTabStrip.Name = "ArrivalTabStrip";
            this.ArrivalTabStrip.ReorderTabsEnabled = true;
            this.ArrivalTabStrip.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.ArrivalTabStrip.SelectedTabIndex = 0;
            this.ArrivalTabStrip.Size = new System.Drawing.Size(1078, 28);
            this.ArrivalTabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.ArrivalTabStrip.TabCloseButtonHot = null;
            this.ArrivalTabStrip.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ArrivalTabStrip.TabIndex = 2;
            this.ArrivalTabStrip.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CargoTabItem,
            this.ReceiptTabItem});
            this.ArrivalTabStrip.Text = "ArrivalTabStrip";
            this.ArrivalTabStrip.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.ArrivalTabStrip_SelectedTabChanged);
            // 
            // CargoTabItem
            // 
            this.CargoTabItem.GlobalItem = false;
            this.CargoTabItem.Name = "CargoTabItem";
            this.CargoTabItem.Text = "到货库存";
            // 
            // ReceiptTabItem
            // 
            this.ReceiptTabItem.GlobalItem = false;
            this.ReceiptTabItem.Name = "ReceiptTabItem";
            this.ReceiptTabItem.Text = "到货单据";
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SaveButtonItem,
            this.buttonItem2,
            this.checkBoxItem1});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1078, 29);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveButtonItem.Image = global::LMS.Operation.Properties.Resources.Arrerpackage;
            this.SaveButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Text = "确认到货";
            this.SaveButtonItem.Click += new System.EventHandler(this.SaveButtonItem_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::LMS.Operation.Properties.Resources.packageErr;
            this.buttonItem2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "发运异常";
            this.buttonItem2.Visible = false;
            // 
            // checkBoxItem1
            // 
            this.checkBoxItem1.Name = "checkBoxItem1";
            this.checkBoxItem1.Text = "短信通知";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.panelEx1;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemDesignTimeBorder;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemDesignTimeBorder;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuPopupGradientEnd;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuPopupGradientBegin;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemDesignTimeBorder;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 347);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1078, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 5;
            this.expandableSplitter1.TabStop = false;
            // 
            // TransDetailsTabStrip
            // 
            this.TransDetailsTabStrip.AutoSelectAttachedControl = false;
            // 
            // 
            // 
            this.TransDetailsTabStrip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransDetailsTabStrip.ContainerControlProcessDialogKey = true;
            // 
            // 
            // 
            this.TransDetailsTabStrip.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.TransDetailsTabStrip.ControlBox.MenuBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TransDetailsTabStrip.ControlBox.MenuBox,
            this.TransDetailsTabStrip.ControlBox.CloseBox});
            this.TransDetailsTabStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TransDetailsTabStrip.Location = new System.Drawing.Point(0, 319);
            this.TransDetailsTabStrip.Name = "TransDetailsTabStrip";
            this.TransDetailsTabStrip.ReorderTabsEnabled = true;
            this.TransDetailsTabStrip.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TransDetailsTabStrip.SelectedTabIndex = 0;
            this.TransDetailsTabStrip.Size = new System.Drawing.Size(1078, 28);
            this.TransDetailsTabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.TransDetailsTabStrip.TabCloseButtonHot = null;
            this.TransDetailsTabStrip.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransDetailsTabStrip.TabIndex = 6;
            this.TransDetailsTabStrip.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TransTabItem,
            this.TransDetailsTabItem,
            this.TransReceiptTabItem});
            this.TransDetailsTabStrip.Text = "superTabStrip1";
            this.TransDetailsTabStrip.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.TransDetailsTabStrip_SelectedTabChanged);
            // 
            // TransTabItem
            // 
            this.TransTabItem.GlobalItem = false;
            this.TransTabItem.Name = "TransTabItem";
            this.TransTabItem.Text = "发运明细";
            // 
            // TransDetailsTabItem
            // 
            this.TransDetailsTabItem.GlobalItem = false;
            this.TransDetailsTabItem.Name = "TransDetailsTabItem";
            this.TransDetailsTabItem.Text = "货物明细";
            // 
            // TransReceiptTabItem
            // 
            this.TransReceiptTabItem.GlobalItem = false;
            this.TransReceiptTabItem.Name = "TransReceiptTabItem";
            this.TransReceiptTabItem.Text = "单据明细";
            // 
            // ArrivalOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 675);
            this.Controls.Add(this.ArrivalTransGridControl);
            this.Controls.Add(this.TransDetailsTabStrip);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.TransbarOperation);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "ArrivalOperationForm";
            this.Text = "发运到货";
            ((System.ComponentModel.ISupportInitialize)(this.TransbarOperation)).EndInit();
            this.TransbarOperation.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ArrivalTabStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetailsTabStrip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ArrivalTransGridControl;
        private DevComponents.DotNetBar.Bar TransbarOperation;
        private DevComponents.DotNetBar.ButtonItem StowageButtonItem;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ArrivalTransDetailsGridControl;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.SuperTabStrip TransDetailsTabStrip;
        private DevComponents.DotNetBar.SuperTabItem TransTabItem;
        private DevComponents.DotNetBar.SuperTabItem TransDetailsTabItem;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxItem1;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.SuperTabStrip ArrivalTabStrip;
        private DevComponents.DotNetBar.SuperTabItem CargoTabItem;
        private DevComponents.DotNetBar.SuperTabItem ReceiptTabItem;
        private DevComponents.DotNetBar.SuperTabItem TransReceiptTabItem;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;

    }
}
