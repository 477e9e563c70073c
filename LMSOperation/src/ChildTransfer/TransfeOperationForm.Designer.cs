namespace LMS.Operation.ChildTransfer
{
    partial class TransfeOperationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.BatchTransButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CheckDescCargoBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.CheckSendCargoBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.StorageGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.TransDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.TransTabStrip = new DevComponents.DotNetBar.SuperTabStrip();
            this.SpecialTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.EntrepotTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.DirectTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.SendTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.AcceptTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.TransCarGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.CreateTransButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.EditTransButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CancelTransButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.TransCarButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.TransCarProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.GridTabStrip = new DevComponents.DotNetBar.SuperTabStrip();
            this.StorageTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.OrderTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.OrderAcceptTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.DispatchTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.StoragePanex = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.TransPanelEx = new DevComponents.DotNetBar.PanelEx();
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.TransDetailsTabStrip = new DevComponents.DotNetBar.SuperTabStrip();
            this.FittingTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.CarAcceptTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransTabStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTabStrip)).BeginInit();
            this.StoragePanex.SuspendLayout();
            this.TransPanelEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetailsTabStrip)).BeginInit();
            this.SuspendLayout();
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
            this.controlContainerItem3,
            this.labelItem2,
            this.controlContainerItem4,
            this.BatchTransButtonItem,
            this.CheckDescCargoBoxItem,
            this.CheckSendCargoBoxItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 52);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1173, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "入库时间(起):";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "入库时间(止):";
            // 
            // BatchTransButtonItem
            // 
            this.BatchTransButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BatchTransButtonItem.Image = global::LMS.Operation.Properties.Resources.SendPackage;
            this.BatchTransButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.BatchTransButtonItem.Name = "BatchTransButtonItem";
            this.BatchTransButtonItem.Text = "批量装车";
            this.BatchTransButtonItem.Click += new System.EventHandler(this.BatchTransButtonItem_Click);
            // 
            // CheckDescCargoBoxItem
            // 
            this.CheckDescCargoBoxItem.Name = "CheckDescCargoBoxItem";
            this.CheckDescCargoBoxItem.Text = "显示到货物流";
            this.CheckDescCargoBoxItem.Click += new System.EventHandler(this.CheckDescCargoBoxItem_Click);
            // 
            // CheckSendCargoBoxItem
            // 
            this.CheckSendCargoBoxItem.Name = "CheckSendCargoBoxItem";
            this.CheckSendCargoBoxItem.Text = "显示待发物流";
            this.CheckSendCargoBoxItem.Click += new System.EventHandler(this.CheckSendCargoBoxItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // StorageGridControl
            // 
            this.StorageGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StorageGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.StorageGridControl.Location = new System.Drawing.Point(0, 0);
            this.StorageGridControl.Name = "StorageGridControl";
            this.StorageGridControl.PrimaryGrid.Caption.Text = "";
            this.StorageGridControl.Size = new System.Drawing.Size(1173, 312);
            this.StorageGridControl.TabIndex = 1;
            this.StorageGridControl.Text = "superGridControl1";
            // 
            // TransDetailsGridControl
            // 
            this.TransDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.TransDetailsGridControl.Location = new System.Drawing.Point(426, 427);
            this.TransDetailsGridControl.Name = "TransDetailsGridControl";
            this.TransDetailsGridControl.PrimaryGrid.Caption.Text = "请选择车辆";
            this.TransDetailsGridControl.Size = new System.Drawing.Size(747, 274);
            this.TransDetailsGridControl.TabIndex = 5;
            this.TransDetailsGridControl.Text = "superGridControl1";
            // 
            // TransTabStrip
            // 
            this.TransTabStrip.AutoSelectAttachedControl = false;
            this.TransTabStrip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransTabStrip.ContainerControlProcessDialogKey = true;
            this.TransTabStrip.ControlBox.CloseBox.Name = "";
            this.TransTabStrip.ControlBox.MenuBox.Name = "";
            this.TransTabStrip.ControlBox.Name = "";
            this.TransTabStrip.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TransTabStrip.ControlBox.MenuBox,
            this.TransTabStrip.ControlBox.CloseBox});
            this.TransTabStrip.Dock = System.Windows.Forms.DockStyle.Left;
            this.TransTabStrip.Location = new System.Drawing.Point(0, 52);
            this.TransTabStrip.Name = "TransTabStrip";
            this.TransTabStrip.ReorderTabsEnabled = true;
            this.TransTabStrip.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TransTabStrip.SelectedTabIndex = 0;
            this.TransTabStrip.Size = new System.Drawing.Size(74, 250);
            this.TransTabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.TransTabStrip.TabCloseButtonHot = null;
            this.TransTabStrip.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTabStrip.TabIndex = 1;
            this.TransTabStrip.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SpecialTabItem,
            this.EntrepotTabItem,
            this.DirectTabItem,
            this.SendTabItem,
            this.AcceptTabItem});
            this.TransTabStrip.Text = "superTabStrip1";
            this.TransTabStrip.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.TransTabStrip_SelectedTabChanged);
            // 
            // SpecialTabItem
            // 
            this.SpecialTabItem.GlobalItem = false;
            this.SpecialTabItem.Name = "SpecialTabItem";
            this.SpecialTabItem.Text = "专线车辆";
            // 
            // EntrepotTabItem
            // 
            this.EntrepotTabItem.GlobalItem = false;
            this.EntrepotTabItem.Name = "EntrepotTabItem";
            this.EntrepotTabItem.Text = "中转车辆";
            // 
            // DirectTabItem
            // 
            this.DirectTabItem.GlobalItem = false;
            this.DirectTabItem.Name = "DirectTabItem";
            this.DirectTabItem.Text = "直送车辆";
            // 
            // SendTabItem
            // 
            this.SendTabItem.GlobalItem = false;
            this.SendTabItem.Name = "SendTabItem";
            this.SendTabItem.Text = "派送车辆";
            // 
            // AcceptTabItem
            // 
            this.AcceptTabItem.GlobalItem = false;
            this.AcceptTabItem.Name = "AcceptTabItem";
            this.AcceptTabItem.Text = "接货车辆";
            // 
            // TransCarGridControl
            // 
            this.TransCarGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransCarGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.TransCarGridControl.Location = new System.Drawing.Point(74, 52);
            this.TransCarGridControl.Name = "TransCarGridControl";
            this.TransCarGridControl.Size = new System.Drawing.Size(346, 250);
            this.TransCarGridControl.TabIndex = 2;
            this.TransCarGridControl.Text = "superGridControl2";
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateTransButtonItem,
            this.EditTransButtonItem,
            this.CancelTransButtonItem,
            this.TransCarButtonItem,
            this.TransCarProgressItem});
            this.bar2.Location = new System.Drawing.Point(0, 23);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(420, 29);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // CreateTransButtonItem
            // 
            this.CreateTransButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateTransButtonItem.Image = global::LMS.Operation.Properties.Resources.lorry_add;
            this.CreateTransButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateTransButtonItem.Name = "CreateTransButtonItem";
            this.CreateTransButtonItem.Text = "创建发运车辆";
            this.CreateTransButtonItem.Click += new System.EventHandler(this.CreateTransButtonItem_Click);
            // 
            // EditTransButtonItem
            // 
            this.EditTransButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.EditTransButtonItem.Image = global::LMS.Operation.Properties.Resources.EditCar;
            this.EditTransButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.EditTransButtonItem.Name = "EditTransButtonItem";
            this.EditTransButtonItem.Text = "修改发运车辆";
            this.EditTransButtonItem.Click += new System.EventHandler(this.EditTransButtonItem_Click_1);
            // 
            // CancelTransButtonItem
            // 
            this.CancelTransButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CancelTransButtonItem.Image = global::LMS.Operation.Properties.Resources.lorry_delete;
            this.CancelTransButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CancelTransButtonItem.Name = "CancelTransButtonItem";
            this.CancelTransButtonItem.Text = "取消出库";
            this.CancelTransButtonItem.Click += new System.EventHandler(this.CancelTransButtonItem_Click);
            // 
            // TransCarButtonItem
            // 
            this.TransCarButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TransCarButtonItem.Image = global::LMS.Operation.Properties.Resources.lorry_go;
            this.TransCarButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.TransCarButtonItem.Name = "TransCarButtonItem";
            this.TransCarButtonItem.Text = "确认发车";
            this.TransCarButtonItem.Click += new System.EventHandler(this.TransCarButtonItem_Click);
            // 
            // TransCarProgressItem
            // 
            this.TransCarProgressItem.Name = "TransCarProgressItem";
            // 
            // GridTabStrip
            // 
            this.GridTabStrip.AutoSelectAttachedControl = false;
            this.GridTabStrip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GridTabStrip.ContainerControlProcessDialogKey = true;
            this.GridTabStrip.ControlBox.CloseBox.Name = "";
            this.GridTabStrip.ControlBox.MenuBox.Name = "";
            this.GridTabStrip.ControlBox.Name = "";
            this.GridTabStrip.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.GridTabStrip.ControlBox.MenuBox,
            this.GridTabStrip.ControlBox.CloseBox});
            this.GridTabStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridTabStrip.Location = new System.Drawing.Point(0, 312);
            this.GridTabStrip.Name = "GridTabStrip";
            this.GridTabStrip.ReorderTabsEnabled = true;
            this.GridTabStrip.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.GridTabStrip.SelectedTabIndex = 0;
            this.GridTabStrip.Size = new System.Drawing.Size(1173, 28);
            this.GridTabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.GridTabStrip.TabCloseButtonHot = null;
            this.GridTabStrip.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GridTabStrip.TabIndex = 7;
            this.GridTabStrip.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.StorageTabItem,
            this.OrderTabItem,
            this.OrderAcceptTabItem,
            this.DispatchTabItem});
            this.GridTabStrip.Text = "superTabStrip2";
            this.GridTabStrip.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.GridTabStrip_SelectedTabChanged);
            // 
            // StorageTabItem
            // 
            this.StorageTabItem.GlobalItem = false;
            this.StorageTabItem.Name = "StorageTabItem";
            this.StorageTabItem.Text = "待发物流(明细)";
            // 
            // OrderTabItem
            // 
            this.OrderTabItem.GlobalItem = false;
            this.OrderTabItem.Name = "OrderTabItem";
            this.OrderTabItem.Text = "待发物流(订单)";
            // 
            // OrderAcceptTabItem
            // 
            this.OrderAcceptTabItem.GlobalItem = false;
            this.OrderAcceptTabItem.Name = "OrderAcceptTabItem";
            this.OrderAcceptTabItem.Text = "接货清单";
            // 
            // DispatchTabItem
            // 
            this.DispatchTabItem.GlobalItem = false;
            this.DispatchTabItem.Name = "DispatchTabItem";
            this.DispatchTabItem.Text = "调度清单";
            // 
            // StoragePanex
            // 
            this.StoragePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.StoragePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.StoragePanex.Controls.Add(this.StorageGridControl);
            this.StoragePanex.Controls.Add(this.GridTabStrip);
            this.StoragePanex.Dock = System.Windows.Forms.DockStyle.Top;
            this.StoragePanex.Location = new System.Drawing.Point(0, 81);
            this.StoragePanex.Name = "StoragePanex";
            this.StoragePanex.Size = new System.Drawing.Size(1173, 340);
            this.StoragePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.StoragePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.StoragePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.StoragePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.StoragePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.StoragePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.StoragePanex.Style.GradientAngle = 90;
            this.StoragePanex.TabIndex = 8;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandableControl = this.StoragePanex;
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
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 421);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1173, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 9;
            this.expandableSplitter1.TabStop = false;
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1173, 52);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "发运配载";
            // 
            // TransPanelEx
            // 
            this.TransPanelEx.CanvasColor = System.Drawing.SystemColors.Control;
            this.TransPanelEx.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TransPanelEx.Controls.Add(this.TransCarGridControl);
            this.TransPanelEx.Controls.Add(this.TransTabStrip);
            this.TransPanelEx.Controls.Add(this.bar2);
            this.TransPanelEx.Controls.Add(this.TitleLabel);
            this.TransPanelEx.Dock = System.Windows.Forms.DockStyle.Left;
            this.TransPanelEx.Location = new System.Drawing.Point(0, 427);
            this.TransPanelEx.Name = "TransPanelEx";
            this.TransPanelEx.Size = new System.Drawing.Size(420, 302);
            this.TransPanelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.TransPanelEx.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.TransPanelEx.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.TransPanelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TransPanelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.TransPanelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.TransPanelEx.Style.GradientAngle = 90;
            this.TransPanelEx.TabIndex = 10;
            this.TransPanelEx.Text = "panelEx2";
            // 
            // TitleLabel
            // 
            this.TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(420, 23);
            this.TitleLabel.TabIndex = 3;
            this.TitleLabel.Text = "车辆信息";
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.ExpandableControl = this.TransPanelEx;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(420, 427);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(6, 302);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 11;
            this.expandableSplitter2.TabStop = false;
            // 
            // TransDetailsTabStrip
            // 
            this.TransDetailsTabStrip.AutoSelectAttachedControl = false;
            this.TransDetailsTabStrip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransDetailsTabStrip.ContainerControlProcessDialogKey = true;
            this.TransDetailsTabStrip.ControlBox.CloseBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.MenuBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TransDetailsTabStrip.ControlBox.MenuBox,
            this.TransDetailsTabStrip.ControlBox.CloseBox});
            this.TransDetailsTabStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TransDetailsTabStrip.Location = new System.Drawing.Point(426, 701);
            this.TransDetailsTabStrip.Name = "TransDetailsTabStrip";
            this.TransDetailsTabStrip.ReorderTabsEnabled = true;
            this.TransDetailsTabStrip.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TransDetailsTabStrip.SelectedTabIndex = 0;
            this.TransDetailsTabStrip.Size = new System.Drawing.Size(747, 28);
            this.TransDetailsTabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.TransDetailsTabStrip.TabCloseButtonHot = null;
            this.TransDetailsTabStrip.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransDetailsTabStrip.TabIndex = 12;
            this.TransDetailsTabStrip.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.FittingTabItem,
            this.CarAcceptTabItem});
            this.TransDetailsTabStrip.Text = "superTabStrip1";
            this.TransDetailsTabStrip.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.TransDetailsTabStrip_SelectedTabChanged);
            // 
            // FittingTabItem
            // 
            this.FittingTabItem.GlobalItem = false;
            this.FittingTabItem.Name = "FittingTabItem";
            this.FittingTabItem.Text = "配载信息";
            // 
            // CarAcceptTabItem
            // 
            this.CarAcceptTabItem.GlobalItem = false;
            this.CarAcceptTabItem.Name = "CarAcceptTabItem";
            this.CarAcceptTabItem.Text = "接货信息";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.ETimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 10;
            this.STimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.STimeInput;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.Control = this.ETimeInput;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // TransfeOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 729);
            this.Controls.Add(this.TransDetailsGridControl);
            this.Controls.Add(this.TransDetailsTabStrip);
            this.Controls.Add(this.expandableSplitter2);
            this.Controls.Add(this.TransPanelEx);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.StoragePanex);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "TransfeOperationForm";
            this.Text = "发运配载管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TransTabStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTabStrip)).EndInit();
            this.StoragePanex.ResumeLayout(false);
            this.TransPanelEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TransDetailsTabStrip)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl StorageGridControl;
        private DevComponents.DotNetBar.CheckBoxItem CheckDescCargoBoxItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl TransDetailsGridControl;
        private DevComponents.DotNetBar.SuperTabStrip TransTabStrip;
        private DevComponents.DotNetBar.SuperTabItem SpecialTabItem;
        private DevComponents.DotNetBar.SuperTabItem EntrepotTabItem;
        private DevComponents.DotNetBar.SuperTabItem DirectTabItem;
        private DevComponents.DotNetBar.SuperTabItem SendTabItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl TransCarGridControl;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem CreateTransButtonItem;
        private DevComponents.DotNetBar.ButtonItem TransCarButtonItem;
        private DevComponents.DotNetBar.SuperTabStrip GridTabStrip;
        private DevComponents.DotNetBar.SuperTabItem StorageTabItem;
        private DevComponents.DotNetBar.PanelEx StoragePanex;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.SuperTabItem OrderTabItem;
        private DevComponents.DotNetBar.SuperTabItem DispatchTabItem;
        private DevComponents.DotNetBar.CircularProgressItem TransCarProgressItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx TransPanelEx;
        private DevComponents.DotNetBar.LabelX TitleLabel;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.ButtonItem CancelTransButtonItem;
        private DevComponents.DotNetBar.CheckBoxItem CheckSendCargoBoxItem;
        private DevComponents.DotNetBar.SuperTabStrip TransDetailsTabStrip;
        private DevComponents.DotNetBar.SuperTabItem FittingTabItem;
        private DevComponents.DotNetBar.SuperTabItem CarAcceptTabItem;
        private DevComponents.DotNetBar.SuperTabItem OrderAcceptTabItem;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem BatchTransButtonItem;
        private DevComponents.DotNetBar.ButtonItem EditTransButtonItem;
        private DevComponents.DotNetBar.SuperTabItem AcceptTabItem;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
    }
}
