namespace LMS.Operation.ChildTransfer
{
    partial class EnabledTransExpenses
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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.PrintButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FromProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.BackArrivePaySwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.CheckArrivepay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TransBackArrive = new DevComponents.Editors.DoubleInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.TransArrivepayBox = new DevComponents.Editors.DoubleInput();
            this.OrderArrivePayBox = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.BackCollectSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.CheckTransMonthlyPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBackPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckTransPrePay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TransTimeBox = new DevComponents.DotNetBar.LabelX();
            this.CarrierNoBox = new DevComponents.DotNetBar.LabelX();
            this.TransNoBox = new DevComponents.DotNetBar.LabelX();
            this.CarrierPhoneBox = new DevComponents.DotNetBar.LabelX();
            this.CarrierNameBox = new DevComponents.DotNetBar.LabelX();
            this.DriverPIDBox = new DevComponents.DotNetBar.LabelX();
            this.TransPhoneBox = new DevComponents.DotNetBar.LabelX();
            this.DriverPhoneBox = new DevComponents.DotNetBar.LabelX();
            this.DriverNameBox = new DevComponents.DotNetBar.LabelX();
            this.LicenseNumberBox = new DevComponents.DotNetBar.LabelX();
            this.TransTypeBox = new DevComponents.DotNetBar.LabelX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.CheckDeductPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TransLineValue = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.LicenseNumberLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.DriverNameLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TransNoLabel = new DevComponents.DotNetBar.LabelX();
            this.CarrierNoLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.CarrierLabel = new DevComponents.DotNetBar.LabelX();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.BackCollectBox = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.OilMoneyBox = new DevComponents.Editors.DoubleInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.TransMonthlyPay = new DevComponents.Editors.DoubleInput();
            this.TransBackpay = new DevComponents.Editors.DoubleInput();
            this.TransPrepay = new DevComponents.Editors.DoubleInput();
            this.TransDeductPayBox = new DevComponents.Editors.DoubleInput();
            this.CollectValueBox = new DevComponents.Editors.DoubleInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.TransDepositBox = new DevComponents.Editors.DoubleInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.TransPriceBox = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.OilCardIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TransDetailsTabStrip = new DevComponents.DotNetBar.SuperTabStrip();
            this.FittingTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.CarAcceptTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.CollectValueTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.TransDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransBackArrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransArrivepayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderArrivePayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackCollectBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OilMoneyBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransMonthlyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransBackpay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPrepay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDeductPayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectValueBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDepositBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPriceBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetailsTabStrip)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SaveButtonItem,
            this.PrintButtonItem,
            this.CloseButtonItem,
            this.FromProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(864, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveButtonItem.Image = global::LMS.Operation.Properties.Resources.Save;
            this.SaveButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Text = "保存(F5)";
            this.SaveButtonItem.Click += new System.EventHandler(this.SaveButtonItem_Click);
            // 
            // PrintButtonItem
            // 
            this.PrintButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.PrintButtonItem.Image = global::LMS.Operation.Properties.Resources.printer;
            this.PrintButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.PrintButtonItem.Name = "PrintButtonItem";
            this.PrintButtonItem.Text = "保存并打印(F6)";
            this.PrintButtonItem.Click += new System.EventHandler(this.PrintButtonItem_Click);
            // 
            // CloseButtonItem
            // 
            this.CloseButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.CloseButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(Esc)";
            this.CloseButtonItem.Click += new System.EventHandler(this.CloseButtonItem_Click);
            // 
            // FromProgressItem
            // 
            this.FromProgressItem.Name = "FromProgressItem";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.BackArrivePaySwitchButton);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.CheckArrivepay);
            this.panelEx1.Controls.Add(this.TransBackArrive);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.TransArrivepayBox);
            this.panelEx1.Controls.Add(this.OrderArrivePayBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.BackCollectSwitchButton);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.CheckTransMonthlyPay);
            this.panelEx1.Controls.Add(this.CheckBackPay);
            this.panelEx1.Controls.Add(this.CheckTransPrePay);
            this.panelEx1.Controls.Add(this.TransTimeBox);
            this.panelEx1.Controls.Add(this.CarrierNoBox);
            this.panelEx1.Controls.Add(this.TransNoBox);
            this.panelEx1.Controls.Add(this.CarrierPhoneBox);
            this.panelEx1.Controls.Add(this.CarrierNameBox);
            this.panelEx1.Controls.Add(this.DriverPIDBox);
            this.panelEx1.Controls.Add(this.TransPhoneBox);
            this.panelEx1.Controls.Add(this.DriverPhoneBox);
            this.panelEx1.Controls.Add(this.DriverNameBox);
            this.panelEx1.Controls.Add(this.LicenseNumberBox);
            this.panelEx1.Controls.Add(this.TransTypeBox);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.CheckDeductPay);
            this.panelEx1.Controls.Add(this.TransLineValue);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.LicenseNumberLabel);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.DriverNameLabel);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.TransNoLabel);
            this.panelEx1.Controls.Add(this.CarrierNoLabel);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.CarrierLabel);
            this.panelEx1.Controls.Add(this.CTitle);
            this.panelEx1.Controls.Add(this.BackCollectBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.OilMoneyBox);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.TransMonthlyPay);
            this.panelEx1.Controls.Add(this.TransBackpay);
            this.panelEx1.Controls.Add(this.TransPrepay);
            this.panelEx1.Controls.Add(this.TransDeductPayBox);
            this.panelEx1.Controls.Add(this.CollectValueBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.TransDepositBox);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.TransPriceBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.OilCardIDBox);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(864, 448);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // BackArrivePaySwitchButton
            // 
            this.BackArrivePaySwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BackArrivePaySwitchButton.Location = new System.Drawing.Point(736, 268);
            this.BackArrivePaySwitchButton.Name = "BackArrivePaySwitchButton";
            this.BackArrivePaySwitchButton.OffText = "未返";
            this.BackArrivePaySwitchButton.OnText = "已返";
            this.BackArrivePaySwitchButton.Size = new System.Drawing.Size(66, 22);
            this.BackArrivePaySwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BackArrivePaySwitchButton.TabIndex = 47;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(667, 268);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(65, 23);
            this.labelX10.TabIndex = 46;
            this.labelX10.Text = "到付状态:";
            // 
            // CheckArrivepay
            // 
            this.CheckArrivepay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckArrivepay.Location = new System.Drawing.Point(223, 268);
            this.CheckArrivepay.Name = "CheckArrivepay";
            this.CheckArrivepay.Size = new System.Drawing.Size(81, 23);
            this.CheckArrivepay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckArrivepay.TabIndex = 45;
            this.CheckArrivepay.Text = "到付金额:";
            this.CheckArrivepay.CheckedChanged += new System.EventHandler(this.CheckOrderArrivePay_CheckedChanged);
            // 
            // TransBackArrive
            // 
            this.TransBackArrive.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransBackArrive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransBackArrive.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransBackArrive.Enabled = false;
            this.TransBackArrive.Increment = 1D;
            this.TransBackArrive.Location = new System.Drawing.Point(521, 268);
            this.TransBackArrive.MinValue = 0D;
            this.TransBackArrive.Name = "TransBackArrive";
            this.TransBackArrive.Size = new System.Drawing.Size(121, 21);
            this.TransBackArrive.TabIndex = 9;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(457, 268);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(65, 23);
            this.labelX11.TabIndex = 40;
            this.labelX11.Text = "待返到付:";
            // 
            // TransArrivepayBox
            // 
            this.TransArrivepayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransArrivepayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransArrivepayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransArrivepayBox.Enabled = false;
            this.TransArrivepayBox.Increment = 1D;
            this.TransArrivepayBox.Location = new System.Drawing.Point(307, 268);
            this.TransArrivepayBox.MinValue = 0D;
            this.TransArrivepayBox.Name = "TransArrivepayBox";
            this.TransArrivepayBox.Size = new System.Drawing.Size(121, 21);
            this.TransArrivepayBox.TabIndex = 8;
            // 
            // OrderArrivePayBox
            // 
            this.OrderArrivePayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.OrderArrivePayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OrderArrivePayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.OrderArrivePayBox.Enabled = false;
            this.OrderArrivePayBox.Increment = 1D;
            this.OrderArrivePayBox.Location = new System.Drawing.Point(96, 269);
            this.OrderArrivePayBox.MinValue = 0D;
            this.OrderArrivePayBox.Name = "OrderArrivePayBox";
            this.OrderArrivePayBox.Size = new System.Drawing.Size(121, 21);
            this.OrderArrivePayBox.TabIndex = 7;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(22, 268);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(65, 23);
            this.labelX12.TabIndex = 41;
            this.labelX12.Text = "到付金额:";
            // 
            // BackCollectSwitchButton
            // 
            this.BackCollectSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BackCollectSwitchButton.Location = new System.Drawing.Point(736, 295);
            this.BackCollectSwitchButton.Name = "BackCollectSwitchButton";
            this.BackCollectSwitchButton.OffText = "未返";
            this.BackCollectSwitchButton.OnText = "已返";
            this.BackCollectSwitchButton.Size = new System.Drawing.Size(66, 22);
            this.BackCollectSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BackCollectSwitchButton.TabIndex = 39;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(667, 295);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(65, 23);
            this.labelX5.TabIndex = 38;
            this.labelX5.Text = "货款状态:";
            // 
            // CheckTransMonthlyPay
            // 
            this.CheckTransMonthlyPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckTransMonthlyPay.Location = new System.Drawing.Point(648, 240);
            this.CheckTransMonthlyPay.Name = "CheckTransMonthlyPay";
            this.CheckTransMonthlyPay.Size = new System.Drawing.Size(82, 23);
            this.CheckTransMonthlyPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckTransMonthlyPay.TabIndex = 37;
            this.CheckTransMonthlyPay.Text = "月结金额:";
            this.CheckTransMonthlyPay.CheckedChanged += new System.EventHandler(this.CheckTransMonthlyPay_CheckedChanged);
            // 
            // CheckBackPay
            // 
            this.CheckBackPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBackPay.Location = new System.Drawing.Point(438, 240);
            this.CheckBackPay.Name = "CheckBackPay";
            this.CheckBackPay.Size = new System.Drawing.Size(82, 23);
            this.CheckBackPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckBackPay.TabIndex = 37;
            this.CheckBackPay.Text = "回付金额:";
            this.CheckBackPay.CheckedChanged += new System.EventHandler(this.CheckBackPay_CheckedChanged);
            // 
            // CheckTransPrePay
            // 
            this.CheckTransPrePay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckTransPrePay.Location = new System.Drawing.Point(223, 240);
            this.CheckTransPrePay.Name = "CheckTransPrePay";
            this.CheckTransPrePay.Size = new System.Drawing.Size(82, 23);
            this.CheckTransPrePay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckTransPrePay.TabIndex = 37;
            this.CheckTransPrePay.Text = "预付金额:";
            this.CheckTransPrePay.CheckedChanged += new System.EventHandler(this.CheckTransPrePay_CheckedChanged);
            // 
            // TransTimeBox
            // 
            this.TransTimeBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransTimeBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox.Location = new System.Drawing.Point(727, 40);
            this.TransTimeBox.Name = "TransTimeBox";
            this.TransTimeBox.Size = new System.Drawing.Size(121, 23);
            this.TransTimeBox.TabIndex = 36;
            this.TransTimeBox.Text = "-";
            // 
            // CarrierNoBox
            // 
            this.CarrierNoBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNoBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CarrierNoBox.Location = new System.Drawing.Point(512, 71);
            this.CarrierNoBox.Name = "CarrierNoBox";
            this.CarrierNoBox.Size = new System.Drawing.Size(121, 23);
            this.CarrierNoBox.TabIndex = 36;
            this.CarrierNoBox.Text = "-";
            // 
            // TransNoBox
            // 
            this.TransNoBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransNoBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransNoBox.Location = new System.Drawing.Point(307, 40);
            this.TransNoBox.Name = "TransNoBox";
            this.TransNoBox.Size = new System.Drawing.Size(322, 23);
            this.TransNoBox.TabIndex = 36;
            this.TransNoBox.Text = "-";
            // 
            // CarrierPhoneBox
            // 
            this.CarrierPhoneBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierPhoneBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CarrierPhoneBox.Location = new System.Drawing.Point(307, 71);
            this.CarrierPhoneBox.Name = "CarrierPhoneBox";
            this.CarrierPhoneBox.Size = new System.Drawing.Size(121, 23);
            this.CarrierPhoneBox.TabIndex = 36;
            this.CarrierPhoneBox.Text = "-";
            // 
            // CarrierNameBox
            // 
            this.CarrierNameBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNameBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CarrierNameBox.Location = new System.Drawing.Point(95, 71);
            this.CarrierNameBox.Name = "CarrierNameBox";
            this.CarrierNameBox.Size = new System.Drawing.Size(121, 23);
            this.CarrierNameBox.TabIndex = 36;
            this.CarrierNameBox.Text = "-";
            // 
            // DriverPIDBox
            // 
            this.DriverPIDBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriverPIDBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DriverPIDBox.Location = new System.Drawing.Point(95, 159);
            this.DriverPIDBox.Name = "DriverPIDBox";
            this.DriverPIDBox.Size = new System.Drawing.Size(322, 23);
            this.DriverPIDBox.TabIndex = 36;
            this.DriverPIDBox.Text = "-";
            // 
            // TransPhoneBox
            // 
            this.TransPhoneBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransPhoneBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransPhoneBox.Location = new System.Drawing.Point(727, 130);
            this.TransPhoneBox.Name = "TransPhoneBox";
            this.TransPhoneBox.Size = new System.Drawing.Size(121, 23);
            this.TransPhoneBox.TabIndex = 36;
            this.TransPhoneBox.Text = "-";
            // 
            // DriverPhoneBox
            // 
            this.DriverPhoneBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriverPhoneBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DriverPhoneBox.Location = new System.Drawing.Point(512, 130);
            this.DriverPhoneBox.Name = "DriverPhoneBox";
            this.DriverPhoneBox.Size = new System.Drawing.Size(121, 23);
            this.DriverPhoneBox.TabIndex = 36;
            this.DriverPhoneBox.Text = "-";
            // 
            // DriverNameBox
            // 
            this.DriverNameBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriverNameBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DriverNameBox.Location = new System.Drawing.Point(307, 130);
            this.DriverNameBox.Name = "DriverNameBox";
            this.DriverNameBox.Size = new System.Drawing.Size(121, 23);
            this.DriverNameBox.TabIndex = 36;
            this.DriverNameBox.Text = "-";
            // 
            // LicenseNumberBox
            // 
            this.LicenseNumberBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LicenseNumberBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LicenseNumberBox.Location = new System.Drawing.Point(95, 130);
            this.LicenseNumberBox.Name = "LicenseNumberBox";
            this.LicenseNumberBox.Size = new System.Drawing.Size(121, 23);
            this.LicenseNumberBox.TabIndex = 36;
            this.LicenseNumberBox.Text = "-";
            // 
            // TransTypeBox
            // 
            this.TransTypeBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransTypeBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTypeBox.Location = new System.Drawing.Point(95, 40);
            this.TransTypeBox.Name = "TransTypeBox";
            this.TransTypeBox.Size = new System.Drawing.Size(121, 23);
            this.TransTypeBox.TabIndex = 36;
            this.TransTypeBox.Text = "-";
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(95, 354);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(753, 77);
            this.RemarkBox.TabIndex = 13;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(17, 354);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(72, 23);
            this.labelX16.TabIndex = 34;
            this.labelX16.Text = "备注:";
            // 
            // CheckDeductPay
            // 
            this.CheckDeductPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckDeductPay.Location = new System.Drawing.Point(223, 294);
            this.CheckDeductPay.Name = "CheckDeductPay";
            this.CheckDeductPay.Size = new System.Drawing.Size(81, 23);
            this.CheckDeductPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckDeductPay.TabIndex = 33;
            this.CheckDeductPay.Text = "货款中扣:";
            this.CheckDeductPay.CheckedChanged += new System.EventHandler(this.CheckDeductPay_CheckedChanged);
            // 
            // TransLineValue
            // 
            this.TransLineValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransLineValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransLineValue.Location = new System.Drawing.Point(512, 159);
            this.TransLineValue.Name = "TransLineValue";
            this.TransLineValue.Size = new System.Drawing.Size(336, 23);
            this.TransLineValue.TabIndex = 28;
            this.TransLineValue.Text = "-";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(635, 132);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(98, 23);
            this.labelX7.TabIndex = 27;
            this.labelX7.Text = "联系电话(备用):";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(434, 160);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 23);
            this.labelX4.TabIndex = 28;
            this.labelX4.Text = "线路类型:";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(434, 130);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(65, 23);
            this.labelX6.TabIndex = 28;
            this.labelX6.Text = "联系电话:";
            // 
            // LicenseNumberLabel
            // 
            this.LicenseNumberLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LicenseNumberLabel.Location = new System.Drawing.Point(24, 132);
            this.LicenseNumberLabel.Name = "LicenseNumberLabel";
            this.LicenseNumberLabel.Size = new System.Drawing.Size(65, 23);
            this.LicenseNumberLabel.TabIndex = 29;
            this.LicenseNumberLabel.Text = "车牌号:";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(24, 159);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 23);
            this.labelX8.TabIndex = 30;
            this.labelX8.Text = "证件号码:";
            // 
            // DriverNameLabel
            // 
            this.DriverNameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriverNameLabel.Location = new System.Drawing.Point(222, 132);
            this.DriverNameLabel.Name = "DriverNameLabel";
            this.DriverNameLabel.Size = new System.Drawing.Size(65, 23);
            this.DriverNameLabel.TabIndex = 31;
            this.DriverNameLabel.Text = "司机:";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(221, 71);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 23);
            this.labelX1.TabIndex = 21;
            this.labelX1.Text = "分供方电话:";
            // 
            // TransNoLabel
            // 
            this.TransNoLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransNoLabel.Location = new System.Drawing.Point(222, 40);
            this.TransNoLabel.Name = "TransNoLabel";
            this.TransNoLabel.Size = new System.Drawing.Size(72, 23);
            this.TransNoLabel.TabIndex = 22;
            this.TransNoLabel.Text = "发运编号:";
            // 
            // CarrierNoLabel
            // 
            this.CarrierNoLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNoLabel.Location = new System.Drawing.Point(434, 71);
            this.CarrierNoLabel.Name = "CarrierNoLabel";
            this.CarrierNoLabel.Size = new System.Drawing.Size(72, 23);
            this.CarrierNoLabel.TabIndex = 23;
            this.CarrierNoLabel.Text = "分供方编号:";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(642, 40);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(65, 23);
            this.labelX17.TabIndex = 24;
            this.labelX17.Text = "发运时间:";
            // 
            // CarrierLabel
            // 
            this.CarrierLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierLabel.Location = new System.Drawing.Point(23, 71);
            this.CarrierLabel.Name = "CarrierLabel";
            this.CarrierLabel.Size = new System.Drawing.Size(68, 23);
            this.CarrierLabel.TabIndex = 25;
            this.CarrierLabel.Text = "分供方:";
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Location = new System.Drawing.Point(24, 40);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(65, 23);
            this.CTitle.TabIndex = 26;
            this.CTitle.Text = "运输类型:";
            // 
            // BackCollectBox
            // 
            this.BackCollectBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.BackCollectBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BackCollectBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.BackCollectBox.Enabled = false;
            this.BackCollectBox.Increment = 1D;
            this.BackCollectBox.Location = new System.Drawing.Point(521, 295);
            this.BackCollectBox.MinValue = 0D;
            this.BackCollectBox.Name = "BackCollectBox";
            this.BackCollectBox.Size = new System.Drawing.Size(121, 21);
            this.BackCollectBox.TabIndex = 12;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(457, 295);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 23);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "待返货款:";
            // 
            // OilMoneyBox
            // 
            this.OilMoneyBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.OilMoneyBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OilMoneyBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.OilMoneyBox.Increment = 1D;
            this.OilMoneyBox.Location = new System.Drawing.Point(736, 215);
            this.OilMoneyBox.MinValue = 0D;
            this.OilMoneyBox.Name = "OilMoneyBox";
            this.OilMoneyBox.Size = new System.Drawing.Size(109, 21);
            this.OilMoneyBox.TabIndex = 2;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(667, 215);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(65, 23);
            this.labelX15.TabIndex = 10;
            this.labelX15.Text = "油卡金额:";
            // 
            // TransMonthlyPay
            // 
            this.TransMonthlyPay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransMonthlyPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransMonthlyPay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransMonthlyPay.Increment = 1D;
            this.TransMonthlyPay.Location = new System.Drawing.Point(736, 242);
            this.TransMonthlyPay.MinValue = 0D;
            this.TransMonthlyPay.Name = "TransMonthlyPay";
            this.TransMonthlyPay.Size = new System.Drawing.Size(109, 21);
            this.TransMonthlyPay.TabIndex = 6;
            // 
            // TransBackpay
            // 
            this.TransBackpay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransBackpay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransBackpay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransBackpay.Increment = 1D;
            this.TransBackpay.Location = new System.Drawing.Point(521, 241);
            this.TransBackpay.MinValue = 0D;
            this.TransBackpay.Name = "TransBackpay";
            this.TransBackpay.Size = new System.Drawing.Size(121, 21);
            this.TransBackpay.TabIndex = 5;
            // 
            // TransPrepay
            // 
            this.TransPrepay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransPrepay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransPrepay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransPrepay.Increment = 1D;
            this.TransPrepay.Location = new System.Drawing.Point(307, 242);
            this.TransPrepay.MinValue = 0D;
            this.TransPrepay.Name = "TransPrepay";
            this.TransPrepay.Size = new System.Drawing.Size(121, 21);
            this.TransPrepay.TabIndex = 4;
            // 
            // TransDeductPayBox
            // 
            this.TransDeductPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransDeductPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransDeductPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransDeductPayBox.Enabled = false;
            this.TransDeductPayBox.Increment = 1D;
            this.TransDeductPayBox.Location = new System.Drawing.Point(307, 295);
            this.TransDeductPayBox.MinValue = 0D;
            this.TransDeductPayBox.Name = "TransDeductPayBox";
            this.TransDeductPayBox.Size = new System.Drawing.Size(121, 21);
            this.TransDeductPayBox.TabIndex = 11;
            // 
            // CollectValueBox
            // 
            this.CollectValueBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.CollectValueBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CollectValueBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.CollectValueBox.Increment = 1D;
            this.CollectValueBox.Location = new System.Drawing.Point(96, 296);
            this.CollectValueBox.MinValue = 0D;
            this.CollectValueBox.Name = "CollectValueBox";
            this.CollectValueBox.Size = new System.Drawing.Size(121, 21);
            this.CollectValueBox.TabIndex = 10;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(22, 296);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 23);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "代收货款:";
            // 
            // TransDepositBox
            // 
            this.TransDepositBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransDepositBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransDepositBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransDepositBox.Increment = 1D;
            this.TransDepositBox.Location = new System.Drawing.Point(95, 242);
            this.TransDepositBox.MinValue = 0D;
            this.TransDepositBox.Name = "TransDepositBox";
            this.TransDepositBox.Size = new System.Drawing.Size(122, 21);
            this.TransDepositBox.TabIndex = 3;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(22, 242);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(65, 23);
            this.labelX13.TabIndex = 13;
            this.labelX13.Text = "发运押金:";
            // 
            // TransPriceBox
            // 
            this.TransPriceBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransPriceBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransPriceBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransPriceBox.Increment = 1D;
            this.TransPriceBox.Location = new System.Drawing.Point(95, 215);
            this.TransPriceBox.MinValue = 0D;
            this.TransPriceBox.Name = "TransPriceBox";
            this.TransPriceBox.Size = new System.Drawing.Size(122, 21);
            this.TransPriceBox.TabIndex = 0;
            this.TransPriceBox.ValueChanged += new System.EventHandler(this.TransPriceBox_ValueChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(24, 215);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(65, 23);
            this.labelX9.TabIndex = 14;
            this.labelX9.Text = "发运费用:<font color='red'>*</font>";
            // 
            // OilCardIDBox
            // 
            this.OilCardIDBox.DisplayMember = "Text";
            this.OilCardIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OilCardIDBox.FormattingEnabled = true;
            this.OilCardIDBox.ItemHeight = 15;
            this.OilCardIDBox.Location = new System.Drawing.Point(307, 215);
            this.OilCardIDBox.Name = "OilCardIDBox";
            this.OilCardIDBox.Size = new System.Drawing.Size(335, 21);
            this.OilCardIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OilCardIDBox.TabIndex = 1;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(242, 215);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(63, 23);
            this.labelX14.TabIndex = 7;
            this.labelX14.Text = "油卡卡号:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 325);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(840, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "备注信息";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(840, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "财务信息";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(840, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "驾驶信息";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(840, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "发运信息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.TransDetailsTabStrip.Location = new System.Drawing.Point(0, 631);
            this.TransDetailsTabStrip.Name = "TransDetailsTabStrip";
            this.TransDetailsTabStrip.ReorderTabsEnabled = true;
            this.TransDetailsTabStrip.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TransDetailsTabStrip.SelectedTabIndex = 0;
            this.TransDetailsTabStrip.Size = new System.Drawing.Size(864, 28);
            this.TransDetailsTabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.TransDetailsTabStrip.TabCloseButtonHot = null;
            this.TransDetailsTabStrip.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransDetailsTabStrip.TabIndex = 13;
            this.TransDetailsTabStrip.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.FittingTabItem,
            this.CarAcceptTabItem,
            this.CollectValueTabItem});
            this.TransDetailsTabStrip.Text = "superTabStrip1";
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
            // CollectValueTabItem
            // 
            this.CollectValueTabItem.GlobalItem = false;
            this.CollectValueTabItem.Name = "CollectValueTabItem";
            this.CollectValueTabItem.Text = "代收与到付订单";
            // 
            // TransDetailsGridControl
            // 
            this.TransDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.TransDetailsGridControl.Location = new System.Drawing.Point(0, 477);
            this.TransDetailsGridControl.Name = "TransDetailsGridControl";
            this.TransDetailsGridControl.PrimaryGrid.Caption.Text = "";
            this.TransDetailsGridControl.Size = new System.Drawing.Size(864, 154);
            this.TransDetailsGridControl.TabIndex = 14;
            this.TransDetailsGridControl.Text = "superGridControl1";
            // 
            // EnabledTransExpenses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 659);
            this.Controls.Add(this.TransDetailsGridControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.TransDetailsTabStrip);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnabledTransExpenses";
            this.ShowInTaskbar = false;
            this.Text = "发运确认";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TransBackArrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransArrivepayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderArrivePayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackCollectBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OilMoneyBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransMonthlyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransBackpay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPrepay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDeductPayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectValueBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDepositBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPriceBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetailsTabStrip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.Editors.DoubleInput OilMoneyBox;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DoubleInput TransBackpay;
        private DevComponents.Editors.DoubleInput TransPrepay;
        private DevComponents.Editors.DoubleInput TransDepositBox;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput TransPriceBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx OilCardIDBox;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX TransNoLabel;
        private DevComponents.DotNetBar.LabelX CarrierNoLabel;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX CarrierLabel;
        private DevComponents.DotNetBar.LabelX CTitle;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckDeductPay;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX LicenseNumberLabel;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX DriverNameLabel;
        private DevComponents.Editors.DoubleInput TransDeductPayBox;
        private DevComponents.Editors.DoubleInput CollectValueBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput BackCollectBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX TransTimeBox;
        private DevComponents.DotNetBar.LabelX CarrierNoBox;
        private DevComponents.DotNetBar.LabelX TransNoBox;
        private DevComponents.DotNetBar.LabelX CarrierPhoneBox;
        private DevComponents.DotNetBar.LabelX CarrierNameBox;
        private DevComponents.DotNetBar.LabelX TransTypeBox;
        private DevComponents.DotNetBar.LabelX DriverPIDBox;
        private DevComponents.DotNetBar.LabelX TransPhoneBox;
        private DevComponents.DotNetBar.LabelX DriverPhoneBox;
        private DevComponents.DotNetBar.LabelX DriverNameBox;
        private DevComponents.DotNetBar.LabelX LicenseNumberBox;
        private DevComponents.DotNetBar.SuperTabStrip TransDetailsTabStrip;
        private DevComponents.DotNetBar.SuperTabItem FittingTabItem;
        private DevComponents.DotNetBar.SuperTabItem CarAcceptTabItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl TransDetailsGridControl;
        private DevComponents.DotNetBar.LabelX TransLineValue;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.SuperTabItem CollectValueTabItem;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckTransPrePay;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckBackPay;
        private DevComponents.DotNetBar.CircularProgressItem FromProgressItem;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem PrintButtonItem;
        private DevComponents.DotNetBar.Controls.SwitchButton BackCollectSwitchButton;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.SwitchButton BackArrivePaySwitchButton;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckArrivepay;
        private DevComponents.Editors.DoubleInput TransBackArrive;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput TransArrivepayBox;
        private DevComponents.Editors.DoubleInput OrderArrivePayBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckTransMonthlyPay;
        private DevComponents.Editors.DoubleInput TransMonthlyPay;
    }
}
