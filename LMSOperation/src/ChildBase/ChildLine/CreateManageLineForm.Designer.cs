namespace LMS.Operation.ChildBase.ChildLine
{
    partial class CreateManageLineForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.EnabledTimeBox = new System.Windows.Forms.DateTimePicker();
            this.RightButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LeftButtonX = new DevComponents.DotNetBar.ButtonX();
            this.DownButtonX = new DevComponents.DotNetBar.ButtonX();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.SelectNetWorkGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.NetWorkGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LineTimeBox = new DevComponents.Editors.DoubleInput();
            this.KilometreBox = new DevComponents.Editors.DoubleInput();
            this.LineNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SaveCreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.GetLineMapButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.BaseTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.MapWebBrowser = new System.Windows.Forms.WebBrowser();
            this.MapTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LineTimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KilometreBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.EnabledTimeBox);
            this.panelEx1.Controls.Add(this.RightButtonX);
            this.panelEx1.Controls.Add(this.LeftButtonX);
            this.panelEx1.Controls.Add(this.DownButtonX);
            this.panelEx1.Controls.Add(this.UpButtonX);
            this.panelEx1.Controls.Add(this.SelectNetWorkGridControl);
            this.panelEx1.Controls.Add(this.NetWorkGridControl);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.LineTimeBox);
            this.panelEx1.Controls.Add(this.KilometreBox);
            this.panelEx1.Controls.Add(this.LineNameBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(2, 2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(552, 636);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // EnabledTimeBox
            // 
            this.EnabledTimeBox.Location = new System.Drawing.Point(428, 73);
            this.EnabledTimeBox.Name = "EnabledTimeBox";
            this.EnabledTimeBox.Size = new System.Drawing.Size(107, 21);
            this.EnabledTimeBox.TabIndex = 3;
            // 
            // RightButtonX
            // 
            this.RightButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.RightButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.RightButtonX.Image = global::LMS.Operation.Properties.Resources.backward;
            this.RightButtonX.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.RightButtonX.Location = new System.Drawing.Point(259, 434);
            this.RightButtonX.Name = "RightButtonX";
            this.RightButtonX.Size = new System.Drawing.Size(40, 40);
            this.RightButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RightButtonX.TabIndex = 8;
            this.RightButtonX.Click += new System.EventHandler(this.RightButtonX_Click);
            // 
            // LeftButtonX
            // 
            this.LeftButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LeftButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LeftButtonX.Image = global::LMS.Operation.Properties.Resources.Left;
            this.LeftButtonX.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.LeftButtonX.Location = new System.Drawing.Point(259, 388);
            this.LeftButtonX.Name = "LeftButtonX";
            this.LeftButtonX.Size = new System.Drawing.Size(40, 40);
            this.LeftButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LeftButtonX.TabIndex = 8;
            this.LeftButtonX.Click += new System.EventHandler(this.LeftButtonX_Click);
            // 
            // DownButtonX
            // 
            this.DownButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.DownButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.DownButtonX.Image = global::LMS.Operation.Properties.Resources.Down1;
            this.DownButtonX.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DownButtonX.Location = new System.Drawing.Point(423, 601);
            this.DownButtonX.Name = "DownButtonX";
            this.DownButtonX.Size = new System.Drawing.Size(112, 29);
            this.DownButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DownButtonX.TabIndex = 8;
            this.DownButtonX.Click += new System.EventHandler(this.DownButtonX_Click);
            // 
            // UpButtonX
            // 
            this.UpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UpButtonX.Image = global::LMS.Operation.Properties.Resources.Up;
            this.UpButtonX.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.UpButtonX.Location = new System.Drawing.Point(305, 601);
            this.UpButtonX.Name = "UpButtonX";
            this.UpButtonX.Size = new System.Drawing.Size(112, 29);
            this.UpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.UpButtonX.TabIndex = 8;
            this.UpButtonX.Click += new System.EventHandler(this.UpButtonX_Click);
            // 
            // SelectNetWorkGridControl
            // 
            this.SelectNetWorkGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SelectNetWorkGridControl.Location = new System.Drawing.Point(305, 230);
            this.SelectNetWorkGridControl.Name = "SelectNetWorkGridControl";
            this.SelectNetWorkGridControl.Size = new System.Drawing.Size(233, 365);
            this.SelectNetWorkGridControl.TabIndex = 7;
            this.SelectNetWorkGridControl.Text = "superGridControl1";
            // 
            // NetWorkGridControl
            // 
            this.NetWorkGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.NetWorkGridControl.Location = new System.Drawing.Point(16, 231);
            this.NetWorkGridControl.Name = "NetWorkGridControl";
            this.NetWorkGridControl.Size = new System.Drawing.Size(237, 399);
            this.NetWorkGridControl.TabIndex = 7;
            this.NetWorkGridControl.Text = "superGridControl1";
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(80, 102);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(456, 93);
            this.RemarkBox.TabIndex = 4;
            // 
            // LineTimeBox
            // 
            this.LineTimeBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.LineTimeBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LineTimeBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.LineTimeBox.Increment = 1D;
            this.LineTimeBox.Location = new System.Drawing.Point(255, 73);
            this.LineTimeBox.MinValue = 0D;
            this.LineTimeBox.Name = "LineTimeBox";
            this.LineTimeBox.Size = new System.Drawing.Size(103, 21);
            this.LineTimeBox.TabIndex = 2;
            this.LineTimeBox.WatermarkText = "天数";
            // 
            // KilometreBox
            // 
            this.KilometreBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.KilometreBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KilometreBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.KilometreBox.Increment = 1D;
            this.KilometreBox.Location = new System.Drawing.Point(80, 73);
            this.KilometreBox.MinValue = 0D;
            this.KilometreBox.Name = "KilometreBox";
            this.KilometreBox.Size = new System.Drawing.Size(103, 21);
            this.KilometreBox.TabIndex = 1;
            this.KilometreBox.WatermarkText = "公里";
            // 
            // LineNameBox
            // 
            this.LineNameBox.Border.Class = "TextBoxBorder";
            this.LineNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LineNameBox.Location = new System.Drawing.Point(80, 44);
            this.LineNameBox.Name = "LineNameBox";
            this.LineNameBox.Size = new System.Drawing.Size(455, 21);
            this.LineNameBox.TabIndex = 0;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(189, 73);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "行驶天数:";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(16, 102);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(63, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "备注:";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(364, 73);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(64, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "启用时间:";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Gray;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.White;
            this.labelX9.Location = new System.Drawing.Point(16, 201);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(522, 23);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "线路网点信息";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Gray;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.White;
            this.labelX8.Location = new System.Drawing.Point(16, 15);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(522, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "线路基本信息";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(16, 73);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(63, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "公里数:";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(16, 44);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(63, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "线路名称:<font color='red'>*</font>";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SaveButtonItem,
            this.SaveCreateButtonItem,
            this.GetLineMapButtonItem,
            this.CloseButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(556, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveButtonItem.Image = global::LMS.Operation.Properties.Resources.Save;
            this.SaveButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Text = "保存并关闭(F5)";
            this.SaveButtonItem.Click += new System.EventHandler(this.SaveButtonItem_Click);
            // 
            // SaveCreateButtonItem
            // 
            this.SaveCreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveCreateButtonItem.Image = global::LMS.Operation.Properties.Resources.disk_multiple;
            this.SaveCreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveCreateButtonItem.Name = "SaveCreateButtonItem";
            this.SaveCreateButtonItem.Text = "保存并新增(F6)";
            this.SaveCreateButtonItem.Click += new System.EventHandler(this.SaveCreateButtonItem_Click);
            // 
            // GetLineMapButtonItem
            // 
            this.GetLineMapButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.GetLineMapButtonItem.Image = global::LMS.Operation.Properties.Resources.map_magnify;
            this.GetLineMapButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.GetLineMapButtonItem.Name = "GetLineMapButtonItem";
            this.GetLineMapButtonItem.Text = "查看线路(F7)";
            this.GetLineMapButtonItem.Click += new System.EventHandler(this.GetLineMapButtonItem_Click);
            // 
            // CloseButtonItem
            // 
            this.CloseButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.CloseButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(Esc)";
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // superTabControl1
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 29);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(556, 668);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 1;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BaseTabItem,
            this.MapTabItem});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.superTabControlPanel1.Size = new System.Drawing.Size(556, 640);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.BaseTabItem;
            // 
            // BaseTabItem
            // 
            this.BaseTabItem.AttachedControl = this.superTabControlPanel1;
            this.BaseTabItem.GlobalItem = false;
            this.BaseTabItem.Name = "BaseTabItem";
            this.BaseTabItem.Text = "基本资料";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.MapWebBrowser);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(556, 640);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.MapTabItem;
            // 
            // MapWebBrowser
            // 
            this.MapWebBrowser.Dock = System.Windows.Forms.DockStyle.Top;
            this.MapWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.MapWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.MapWebBrowser.Name = "MapWebBrowser";
            this.MapWebBrowser.Size = new System.Drawing.Size(556, 654);
            this.MapWebBrowser.TabIndex = 0;
            // 
            // MapTabItem
            // 
            this.MapTabItem.AttachedControl = this.superTabControlPanel2;
            this.MapTabItem.GlobalItem = false;
            this.MapTabItem.Name = "MapTabItem";
            this.MapTabItem.Text = "线路地图";
            // 
            // CreateManageLineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 697);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateManageLineForm";
            this.ShowInTaskbar = false;
            this.Text = "创建经营线路";
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LineTimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KilometreBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.ButtonItem GetLineMapButtonItem;
        private DevComponents.DotNetBar.Controls.TextBoxX LineNameBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DoubleInput LineTimeBox;
        private DevComponents.Editors.DoubleInput KilometreBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX RightButtonX;
        private DevComponents.DotNetBar.ButtonX LeftButtonX;
        private DevComponents.DotNetBar.ButtonX DownButtonX;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SelectNetWorkGridControl;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl NetWorkGridControl;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem BaseTabItem;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem MapTabItem;
        private System.Windows.Forms.WebBrowser MapWebBrowser;
        private DevComponents.DotNetBar.ButtonItem SaveCreateButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private System.Windows.Forms.DateTimePicker EnabledTimeBox;
    }
}
