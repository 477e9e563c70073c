namespace LMS.Operation.ChildBase.ChildCustomer
{
    partial class CustomerDetailsForm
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
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreateCustomerButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteCustomerButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OutFileButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SpareButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CheckReceiverBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.CustomerDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ReceiverDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.CreateReceiverButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteReceiverButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.superTabStrip1 = new DevComponents.DotNetBar.SuperTabStrip();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.ReceiverExpan = new DevComponents.DotNetBar.ExpandableSplitter();
            this.PagePanex = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LastButtonX = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabStrip1)).BeginInit();
            this.PagePanex.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1038, 55);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "客户信息表";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateCustomerButtonItem,
            this.DeleteCustomerButtonItem,
            this.OutFileButtonItem,
            this.SpareButtonItem,
            this.CheckReceiverBoxItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 55);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1038, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // CreateCustomerButtonItem
            // 
            this.CreateCustomerButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateCustomerButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateCustomerButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateCustomerButtonItem.Name = "CreateCustomerButtonItem";
            this.CreateCustomerButtonItem.Text = "添加客户信息";
            this.CreateCustomerButtonItem.Click += new System.EventHandler(this.CreateCustomerButtonItem_Click);
            // 
            // DeleteCustomerButtonItem
            // 
            this.DeleteCustomerButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteCustomerButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteCustomerButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteCustomerButtonItem.Name = "DeleteCustomerButtonItem";
            this.DeleteCustomerButtonItem.Text = "删除客户信息";
            this.DeleteCustomerButtonItem.Click += new System.EventHandler(this.DeleteCustomerButtonItem_Click);
            // 
            // OutFileButtonItem
            // 
            this.OutFileButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OutFileButtonItem.Image = global::LMS.Operation.Properties.Resources.note_go;
            this.OutFileButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.OutFileButtonItem.Name = "OutFileButtonItem";
            this.OutFileButtonItem.Text = "导出客户信息";
            this.OutFileButtonItem.Click += new System.EventHandler(this.OutFileButtonItem_Click);
            // 
            // SpareButtonItem
            // 
            this.SpareButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SpareButtonItem.Image = global::LMS.Operation.Properties.Resources.phone_sound;
            this.SpareButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SpareButtonItem.Name = "SpareButtonItem";
            this.SpareButtonItem.Text = "短信发送";
            // 
            // CheckReceiverBoxItem
            // 
            this.CheckReceiverBoxItem.Name = "CheckReceiverBoxItem";
            this.CheckReceiverBoxItem.Text = "显示发货方信息";
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // CustomerDetailsGridControl
            // 
            this.CustomerDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.CustomerDetailsGridControl.Location = new System.Drawing.Point(0, 84);
            this.CustomerDetailsGridControl.Name = "CustomerDetailsGridControl";
            this.CustomerDetailsGridControl.Size = new System.Drawing.Size(1038, 217);
            this.CustomerDetailsGridControl.TabIndex = 2;
            this.CustomerDetailsGridControl.Text = "superGridControl1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.ReceiverDetailsGridControl);
            this.panelEx1.Controls.Add(this.bar2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 343);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1038, 312);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // ReceiverDetailsGridControl
            // 
            this.ReceiverDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReceiverDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ReceiverDetailsGridControl.Location = new System.Drawing.Point(0, 29);
            this.ReceiverDetailsGridControl.Name = "ReceiverDetailsGridControl";
            this.ReceiverDetailsGridControl.Size = new System.Drawing.Size(1038, 283);
            this.ReceiverDetailsGridControl.TabIndex = 1;
            this.ReceiverDetailsGridControl.Text = "superGridControl2";
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateReceiverButtonItem,
            this.DeleteReceiverButtonItem});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1038, 29);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 2;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // CreateReceiverButtonItem
            // 
            this.CreateReceiverButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateReceiverButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateReceiverButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateReceiverButtonItem.Name = "CreateReceiverButtonItem";
            this.CreateReceiverButtonItem.Text = "添加收货方";
            this.CreateReceiverButtonItem.Click += new System.EventHandler(this.CreateReceiverButtonItem_Click);
            // 
            // DeleteReceiverButtonItem
            // 
            this.DeleteReceiverButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteReceiverButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteReceiverButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteReceiverButtonItem.Name = "DeleteReceiverButtonItem";
            this.DeleteReceiverButtonItem.Text = "删除收货方";
            // 
            // superTabStrip1
            // 
            this.superTabStrip1.AutoSelectAttachedControl = false;
            this.superTabStrip1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.superTabStrip1.ContainerControlProcessDialogKey = true;
            this.superTabStrip1.ControlBox.CloseBox.Name = "";
            this.superTabStrip1.ControlBox.MenuBox.Name = "";
            this.superTabStrip1.ControlBox.Name = "";
            this.superTabStrip1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabStrip1.ControlBox.MenuBox,
            this.superTabStrip1.ControlBox.CloseBox});
            this.superTabStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.superTabStrip1.Location = new System.Drawing.Point(0, 655);
            this.superTabStrip1.Name = "superTabStrip1";
            this.superTabStrip1.ReorderTabsEnabled = true;
            this.superTabStrip1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabStrip1.SelectedTabIndex = 0;
            this.superTabStrip1.Size = new System.Drawing.Size(1038, 28);
            this.superTabStrip1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.superTabStrip1.TabCloseButtonHot = null;
            this.superTabStrip1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabStrip1.TabIndex = 0;
            this.superTabStrip1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabStrip1.Text = "superTabStrip1";
            // 
            // superTabItem1
            // 
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "收货方及常用货物";
            // 
            // ReceiverExpan
            // 
            this.ReceiverExpan.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ReceiverExpan.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ReceiverExpan.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ReceiverExpan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ReceiverExpan.ExpandableControl = this.panelEx1;
            this.ReceiverExpan.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ReceiverExpan.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ReceiverExpan.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ReceiverExpan.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ReceiverExpan.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ReceiverExpan.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ReceiverExpan.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ReceiverExpan.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ReceiverExpan.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.ReceiverExpan.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.ReceiverExpan.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.ReceiverExpan.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ReceiverExpan.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ReceiverExpan.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ReceiverExpan.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ReceiverExpan.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ReceiverExpan.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ReceiverExpan.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ReceiverExpan.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ReceiverExpan.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ReceiverExpan.Location = new System.Drawing.Point(0, 337);
            this.ReceiverExpan.Name = "ReceiverExpan";
            this.ReceiverExpan.Size = new System.Drawing.Size(1038, 6);
            this.ReceiverExpan.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.ReceiverExpan.TabIndex = 4;
            this.ReceiverExpan.TabStop = false;
            // 
            // PagePanex
            // 
            this.PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PagePanex.Controls.Add(this.panel1);
            this.PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagePanex.Location = new System.Drawing.Point(0, 301);
            this.PagePanex.Name = "PagePanex";
            this.PagePanex.Size = new System.Drawing.Size(1038, 36);
            this.PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PagePanex.Style.GradientAngle = 90;
            this.PagePanex.TabIndex = 7;
            this.PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
            this.PagePanex.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.MaxPageCountBox);
            this.panel1.Controls.Add(this.UpButtonX);
            this.panel1.Controls.Add(this.FirstPageButton);
            this.panel1.Controls.Add(this.NextButtonX);
            this.panel1.Controls.Add(this.LastButtonX);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 36);
            this.panel1.TabIndex = 0;
            // 
            // MaxPageCountBox
            // 
            this.MaxPageCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MaxPageCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaxPageCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.MaxPageCountBox.Location = new System.Drawing.Point(187, 8);
            this.MaxPageCountBox.MinValue = 1;
            this.MaxPageCountBox.Name = "MaxPageCountBox";
            this.MaxPageCountBox.Size = new System.Drawing.Size(29, 21);
            this.MaxPageCountBox.TabIndex = 1;
            this.MaxPageCountBox.Value = 1;
            this.MaxPageCountBox.ValueChanged += new System.EventHandler(this.MaxPageCountBox_ValueChanged);
            // 
            // UpButtonX
            // 
            this.UpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UpButtonX.Location = new System.Drawing.Point(105, 8);
            this.UpButtonX.Name = "UpButtonX";
            this.UpButtonX.Size = new System.Drawing.Size(75, 21);
            this.UpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.UpButtonX.TabIndex = 0;
            this.UpButtonX.Text = "上一页";
            this.UpButtonX.Click += new System.EventHandler(this.UpButtonX_Click);
            // 
            // FirstPageButton
            // 
            this.FirstPageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FirstPageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FirstPageButton.Location = new System.Drawing.Point(24, 8);
            this.FirstPageButton.Name = "FirstPageButton";
            this.FirstPageButton.Size = new System.Drawing.Size(75, 21);
            this.FirstPageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FirstPageButton.TabIndex = 0;
            this.FirstPageButton.Text = "第一页";
            this.FirstPageButton.Click += new System.EventHandler(this.FirstPageButton_Click);
            // 
            // NextButtonX
            // 
            this.NextButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NextButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.NextButtonX.Location = new System.Drawing.Point(222, 8);
            this.NextButtonX.Name = "NextButtonX";
            this.NextButtonX.Size = new System.Drawing.Size(75, 21);
            this.NextButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NextButtonX.TabIndex = 0;
            this.NextButtonX.Text = "下一页";
            this.NextButtonX.Click += new System.EventHandler(this.NextButtonX_Click);
            // 
            // LastButtonX
            // 
            this.LastButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LastButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LastButtonX.Location = new System.Drawing.Point(303, 8);
            this.LastButtonX.Name = "LastButtonX";
            this.LastButtonX.Size = new System.Drawing.Size(75, 21);
            this.LastButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LastButtonX.TabIndex = 0;
            this.LastButtonX.Text = "最后一页";
            this.LastButtonX.Click += new System.EventHandler(this.LastButtonX_Click);
            // 
            // CustomerDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 683);
            this.Controls.Add(this.CustomerDetailsGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.ReceiverExpan);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.superTabStrip1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "CustomerDetailsForm";
            this.Text = "vCustomerDetailsForm";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabStrip1)).EndInit();
            this.PagePanex.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl CustomerDetailsGridControl;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ReceiverDetailsGridControl;
        private DevComponents.DotNetBar.SuperTabStrip superTabStrip1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem CreateReceiverButtonItem;
        private DevComponents.DotNetBar.ButtonItem DeleteReceiverButtonItem;
        private DevComponents.DotNetBar.ButtonItem CreateCustomerButtonItem;
        private DevComponents.DotNetBar.ButtonItem DeleteCustomerButtonItem;
        private DevComponents.DotNetBar.ExpandableSplitter ReceiverExpan;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.CheckBoxItem CheckReceiverBoxItem;
        private DevComponents.DotNetBar.ButtonItem OutFileButtonItem;
        private DevComponents.DotNetBar.ButtonItem SpareButtonItem;
    }
}
