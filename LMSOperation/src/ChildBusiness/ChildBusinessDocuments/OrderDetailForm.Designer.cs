namespace LMS.Operation.ChildBusiness.ChildBusinessDocuments
{
    partial class OrderDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.CreateOrderButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OutFileButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.PrintOrderButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.ShowDetailsBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.EOrderTimeInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.BusinessGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.PagePanex = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LastButtonX = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EOrderTimeInput)).BeginInit();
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
            this.CTitle.Size = new System.Drawing.Size(1342, 32);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "承运明细";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.labelItem2,
            this.controlContainerItem2,
            this.CreateOrderButtonItem,
            this.DeleteButtonItem,
            this.OutFileButtonItem,
            this.PrintOrderButtonItem,
            this.ShowDetailsBoxItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 32);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1342, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 9;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.ETimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 8;
            this.STimeInput.ValueChanged += new System.EventHandler(this.SOrderTimeInput_ValueChanged);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "承运日期(起):";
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
            this.labelItem2.Text = "承运日期(止):";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.ETimeInput;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // CreateOrderButtonItem
            // 
            this.CreateOrderButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateOrderButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateOrderButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateOrderButtonItem.Name = "CreateOrderButtonItem";
            this.CreateOrderButtonItem.Text = "添加承运单";
            this.CreateOrderButtonItem.Click += new System.EventHandler(this.CreateOrderButtonItem_Click);
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "删除承运单";
            // 
            // OutFileButtonItem
            // 
            this.OutFileButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OutFileButtonItem.Image = global::LMS.Operation.Properties.Resources.note_go;
            this.OutFileButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.OutFileButtonItem.Name = "OutFileButtonItem";
            this.OutFileButtonItem.Text = "导出到文件";
            this.OutFileButtonItem.Click += new System.EventHandler(this.OutFileButtonItem_Click);
            // 
            // PrintOrderButtonItem
            // 
            this.PrintOrderButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.PrintOrderButtonItem.Image = global::LMS.Operation.Properties.Resources.printer;
            this.PrintOrderButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.PrintOrderButtonItem.Name = "PrintOrderButtonItem";
            this.PrintOrderButtonItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.PrintOrderButtonItem.Text = "打印承运单";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "打印条码";
            // 
            // ShowDetailsBoxItem
            // 
            this.ShowDetailsBoxItem.Name = "ShowDetailsBoxItem";
            this.ShowDetailsBoxItem.Text = "显示运单明细";
            this.ShowDetailsBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.ShowDetailsBoxItem_CheckedChanged);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // EOrderTimeInput
            // 
            this.EOrderTimeInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.EOrderTimeInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EOrderTimeInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.EOrderTimeInput.ButtonDropDown.Visible = true;
            this.EOrderTimeInput.IsPopupCalendarOpen = false;
            this.EOrderTimeInput.Location = new System.Drawing.Point(297, 3);
            this.EOrderTimeInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.EOrderTimeInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EOrderTimeInput.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.EOrderTimeInput.MonthCalendar.ClearButtonVisible = true;
            this.EOrderTimeInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.EOrderTimeInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.EOrderTimeInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.EOrderTimeInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.EOrderTimeInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.EOrderTimeInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.EOrderTimeInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EOrderTimeInput.MonthCalendar.DisplayMonth = new System.DateTime(2015, 4, 1, 0, 0, 0, 0);
            this.EOrderTimeInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.EOrderTimeInput.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.EOrderTimeInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.EOrderTimeInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.EOrderTimeInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.EOrderTimeInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.EOrderTimeInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EOrderTimeInput.MonthCalendar.TodayButtonVisible = true;
            this.EOrderTimeInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.EOrderTimeInput.Name = "EOrderTimeInput";
            this.EOrderTimeInput.Size = new System.Drawing.Size(123, 21);
            this.EOrderTimeInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.EOrderTimeInput.TabIndex = 6;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "正式托运单";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "计划托运单";
            // 
            // BusinessGridControl
            // 
            this.BusinessGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BusinessGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.BusinessGridControl.Location = new System.Drawing.Point(0, 61);
            this.BusinessGridControl.Name = "BusinessGridControl";
            this.BusinessGridControl.PrimaryGrid.Footer.Visible = false;
            this.BusinessGridControl.Size = new System.Drawing.Size(1342, 643);
            this.BusinessGridControl.TabIndex = 4;
            this.BusinessGridControl.Text = "superGridControl1";
            // 
            // PagePanex
            // 
            this.PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PagePanex.Controls.Add(this.panel1);
            this.PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagePanex.Location = new System.Drawing.Point(0, 704);
            this.PagePanex.Name = "PagePanex";
            this.PagePanex.Size = new System.Drawing.Size(1342, 36);
            this.PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PagePanex.Style.GradientAngle = 90;
            this.PagePanex.TabIndex = 5;
            this.PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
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
            // OrderDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1342, 740);
            this.Controls.Add(this.BusinessGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "OrderDetailForm";
            this.Text = "承运明细";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EOrderTimeInput)).EndInit();
            this.PagePanex.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem CreateOrderButtonItem;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonItem DeleteButtonItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl BusinessGridControl;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private DevComponents.DotNetBar.CheckBoxItem ShowDetailsBoxItem;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput EOrderTimeInput;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem OutFileButtonItem;
        private DevComponents.DotNetBar.ButtonItem PrintOrderButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
    }
}
