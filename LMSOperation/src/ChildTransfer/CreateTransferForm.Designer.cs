namespace LMS.Operation.ChildTransfer
{
    partial class CreateTransferForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SaveCreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TransTimeBox = new System.Windows.Forms.DateTimePicker();
            this.DriverNameBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.TransArrivepayBox = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.OilMoneyBox = new DevComponents.Editors.DoubleInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.TransBackpay = new DevComponents.Editors.DoubleInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.TransPrepay = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.TransDepositBox = new DevComponents.Editors.DoubleInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.TransPriceBox = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.CheckNetWorkBoxX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckLineBoxX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.OtherPhoneBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CarrierPhoneBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DriverTell = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TransNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CarrierNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PIDBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CarrierIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.DestNetWorkID = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LineBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.OilCardIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LicenseNumberBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.PIDTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.CarrierPhoneLabel = new DevComponents.DotNetBar.LabelX();
            this.TransTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.TransNoLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.CarrierNoLabel = new DevComponents.DotNetBar.LabelX();
            this.LicenseNumberLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.DriverNameLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.CarrierLabel = new DevComponents.DotNetBar.LabelX();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.DispatchGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransArrivepayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OilMoneyBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransBackpay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPrepay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDepositBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPriceBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SaveButtonItem,
            this.SaveCreateButtonItem,
            this.CloseButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(878, 29);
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
            // CloseButtonItem
            // 
            this.CloseButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.CloseButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(Esc)";
            this.CloseButtonItem.Click += new System.EventHandler(this.CloseButtonItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.TransTimeBox);
            this.panelEx1.Controls.Add(this.DriverNameBox);
            this.panelEx1.Controls.Add(this.TransArrivepayBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.OilMoneyBox);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.TransBackpay);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.TransPrepay);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.TransDepositBox);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.TransPriceBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.CheckNetWorkBoxX);
            this.panelEx1.Controls.Add(this.CheckLineBoxX);
            this.panelEx1.Controls.Add(this.OtherPhoneBox);
            this.panelEx1.Controls.Add(this.CarrierPhoneBox);
            this.panelEx1.Controls.Add(this.DriverTell);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.TransNoBox);
            this.panelEx1.Controls.Add(this.CarrierNoBox);
            this.panelEx1.Controls.Add(this.PIDBox);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.CarrierIDBox);
            this.panelEx1.Controls.Add(this.DestNetWorkID);
            this.panelEx1.Controls.Add(this.LineBox);
            this.panelEx1.Controls.Add(this.OilCardIDBox);
            this.panelEx1.Controls.Add(this.LicenseNumberBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.PIDTypeBox);
            this.panelEx1.Controls.Add(this.CarrierPhoneLabel);
            this.panelEx1.Controls.Add(this.TransTypeBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.TransNoLabel);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.CarrierNoLabel);
            this.panelEx1.Controls.Add(this.LicenseNumberLabel);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.DriverNameLabel);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.CarrierLabel);
            this.panelEx1.Controls.Add(this.CTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(878, 372);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // TransTimeBox
            // 
            this.TransTimeBox.Location = new System.Drawing.Point(732, 45);
            this.TransTimeBox.Name = "TransTimeBox";
            this.TransTimeBox.Size = new System.Drawing.Size(121, 21);
            this.TransTimeBox.TabIndex = 2;
            // 
            // DriverNameBox
            // 
            this.DriverNameBox.DisplayMember = "Text";
            this.DriverNameBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DriverNameBox.FormattingEnabled = true;
            this.DriverNameBox.ItemHeight = 15;
            this.DriverNameBox.Location = new System.Drawing.Point(312, 138);
            this.DriverNameBox.Name = "DriverNameBox";
            this.DriverNameBox.Size = new System.Drawing.Size(121, 21);
            this.DriverNameBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DriverNameBox.TabIndex = 7;
            // 
            // TransArrivepayBox
            // 
            this.TransArrivepayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransArrivepayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransArrivepayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransArrivepayBox.Enabled = false;
            this.TransArrivepayBox.Increment = 1D;
            this.TransArrivepayBox.Location = new System.Drawing.Point(513, 463);
            this.TransArrivepayBox.MinValue = 0D;
            this.TransArrivepayBox.Name = "TransArrivepayBox";
            this.TransArrivepayBox.ShowUpDown = true;
            this.TransArrivepayBox.Size = new System.Drawing.Size(121, 21);
            this.TransArrivepayBox.TabIndex = 6;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Enabled = false;
            this.labelX12.Location = new System.Drawing.Point(439, 463);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(65, 23);
            this.labelX12.TabIndex = 5;
            this.labelX12.Text = "到付金额:";
            // 
            // OilMoneyBox
            // 
            this.OilMoneyBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.OilMoneyBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OilMoneyBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.OilMoneyBox.Enabled = false;
            this.OilMoneyBox.Increment = 1D;
            this.OilMoneyBox.Location = new System.Drawing.Point(732, 490);
            this.OilMoneyBox.MinValue = 0D;
            this.OilMoneyBox.Name = "OilMoneyBox";
            this.OilMoneyBox.ShowUpDown = true;
            this.OilMoneyBox.Size = new System.Drawing.Size(121, 21);
            this.OilMoneyBox.TabIndex = 6;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Enabled = false;
            this.labelX15.Location = new System.Drawing.Point(640, 490);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(86, 23);
            this.labelX15.TabIndex = 5;
            this.labelX15.Text = "油卡金额:";
            // 
            // TransBackpay
            // 
            this.TransBackpay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransBackpay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransBackpay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransBackpay.Enabled = false;
            this.TransBackpay.Increment = 1D;
            this.TransBackpay.Location = new System.Drawing.Point(732, 463);
            this.TransBackpay.MinValue = 0D;
            this.TransBackpay.Name = "TransBackpay";
            this.TransBackpay.ShowUpDown = true;
            this.TransBackpay.Size = new System.Drawing.Size(121, 21);
            this.TransBackpay.TabIndex = 6;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Enabled = false;
            this.labelX11.Location = new System.Drawing.Point(640, 463);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(86, 23);
            this.labelX11.TabIndex = 5;
            this.labelX11.Text = "回付金额:";
            // 
            // TransPrepay
            // 
            this.TransPrepay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransPrepay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransPrepay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransPrepay.Enabled = false;
            this.TransPrepay.Increment = 1D;
            this.TransPrepay.Location = new System.Drawing.Point(312, 463);
            this.TransPrepay.MinValue = 0D;
            this.TransPrepay.Name = "TransPrepay";
            this.TransPrepay.ShowUpDown = true;
            this.TransPrepay.Size = new System.Drawing.Size(121, 21);
            this.TransPrepay.TabIndex = 6;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Enabled = false;
            this.labelX10.Location = new System.Drawing.Point(227, 463);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(65, 23);
            this.labelX10.TabIndex = 5;
            this.labelX10.Text = "预付金额:";
            // 
            // TransDepositBox
            // 
            this.TransDepositBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransDepositBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransDepositBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransDepositBox.Enabled = false;
            this.TransDepositBox.Increment = 1D;
            this.TransDepositBox.Location = new System.Drawing.Point(100, 490);
            this.TransDepositBox.MinValue = 0D;
            this.TransDepositBox.Name = "TransDepositBox";
            this.TransDepositBox.ShowUpDown = true;
            this.TransDepositBox.Size = new System.Drawing.Size(121, 21);
            this.TransDepositBox.TabIndex = 6;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Enabled = false;
            this.labelX13.Location = new System.Drawing.Point(27, 490);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(65, 23);
            this.labelX13.TabIndex = 5;
            this.labelX13.Text = "发运押金:";
            // 
            // TransPriceBox
            // 
            this.TransPriceBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransPriceBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransPriceBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TransPriceBox.Enabled = false;
            this.TransPriceBox.Increment = 1D;
            this.TransPriceBox.Location = new System.Drawing.Point(100, 463);
            this.TransPriceBox.MinValue = 0D;
            this.TransPriceBox.Name = "TransPriceBox";
            this.TransPriceBox.ShowUpDown = true;
            this.TransPriceBox.Size = new System.Drawing.Size(121, 21);
            this.TransPriceBox.TabIndex = 6;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Enabled = false;
            this.labelX9.Location = new System.Drawing.Point(29, 463);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(65, 23);
            this.labelX9.TabIndex = 5;
            this.labelX9.Text = "发运费用:<font color='red'>*</font>";
            // 
            // CheckNetWorkBoxX
            // 
            this.CheckNetWorkBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckNetWorkBoxX.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.CheckNetWorkBoxX.Location = new System.Drawing.Point(227, 224);
            this.CheckNetWorkBoxX.Name = "CheckNetWorkBoxX";
            this.CheckNetWorkBoxX.Size = new System.Drawing.Size(79, 23);
            this.CheckNetWorkBoxX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckNetWorkBoxX.TabIndex = 4;
            this.CheckNetWorkBoxX.Text = "根据网点";
            this.CheckNetWorkBoxX.CheckedChanged += new System.EventHandler(this.CheckNetWorkBoxX_CheckedChanged);
            // 
            // CheckLineBoxX
            // 
            this.CheckLineBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckLineBoxX.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.CheckLineBoxX.Location = new System.Drawing.Point(20, 224);
            this.CheckLineBoxX.Name = "CheckLineBoxX";
            this.CheckLineBoxX.Size = new System.Drawing.Size(73, 23);
            this.CheckLineBoxX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckLineBoxX.TabIndex = 4;
            this.CheckLineBoxX.Text = "根据线路";
            this.CheckLineBoxX.CheckedChanged += new System.EventHandler(this.CheckLineBoxX_CheckedChanged);
            // 
            // OtherPhoneBox
            // 
            this.OtherPhoneBox.Border.Class = "TextBoxBorder";
            this.OtherPhoneBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OtherPhoneBox.Location = new System.Drawing.Point(732, 138);
            this.OtherPhoneBox.Name = "OtherPhoneBox";
            this.OtherPhoneBox.Size = new System.Drawing.Size(121, 21);
            this.OtherPhoneBox.TabIndex = 9;
            // 
            // CarrierPhoneBox
            // 
            this.CarrierPhoneBox.Border.Class = "TextBoxBorder";
            this.CarrierPhoneBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierPhoneBox.Location = new System.Drawing.Point(312, 76);
            this.CarrierPhoneBox.Name = "CarrierPhoneBox";
            this.CarrierPhoneBox.Size = new System.Drawing.Size(121, 21);
            this.CarrierPhoneBox.TabIndex = 4;
            // 
            // DriverTell
            // 
            this.DriverTell.Border.Class = "TextBoxBorder";
            this.DriverTell.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriverTell.Location = new System.Drawing.Point(513, 138);
            this.DriverTell.Name = "DriverTell";
            this.DriverTell.Size = new System.Drawing.Size(121, 21);
            this.DriverTell.TabIndex = 8;
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(100, 285);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(753, 77);
            this.RemarkBox.TabIndex = 14;
            // 
            // TransNoBox
            // 
            this.TransNoBox.Border.Class = "TextBoxBorder";
            this.TransNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransNoBox.Location = new System.Drawing.Point(312, 45);
            this.TransNoBox.Name = "TransNoBox";
            this.TransNoBox.Size = new System.Drawing.Size(322, 21);
            this.TransNoBox.TabIndex = 1;
            // 
            // CarrierNoBox
            // 
            this.CarrierNoBox.Border.Class = "TextBoxBorder";
            this.CarrierNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNoBox.Location = new System.Drawing.Point(513, 76);
            this.CarrierNoBox.Name = "CarrierNoBox";
            this.CarrierNoBox.Size = new System.Drawing.Size(340, 21);
            this.CarrierNoBox.TabIndex = 5;
            // 
            // PIDBox
            // 
            this.PIDBox.Border.Class = "TextBoxBorder";
            this.PIDBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PIDBox.Location = new System.Drawing.Point(312, 165);
            this.PIDBox.Name = "PIDBox";
            this.PIDBox.Size = new System.Drawing.Size(322, 21);
            this.PIDBox.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(12, 256);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(856, 23);
            this.label5.TabIndex = 2;
            this.label5.Text = "备注信息";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 431);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(856, 23);
            this.label4.TabIndex = 2;
            this.label4.Text = "财务信息";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(856, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "线路信息";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(856, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "车辆信息";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(856, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "发运信息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CarrierIDBox
            // 
            this.CarrierIDBox.DisplayMember = "Text";
            this.CarrierIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CarrierIDBox.FormattingEnabled = true;
            this.CarrierIDBox.ItemHeight = 15;
            this.CarrierIDBox.Location = new System.Drawing.Point(100, 76);
            this.CarrierIDBox.Name = "CarrierIDBox";
            this.CarrierIDBox.Size = new System.Drawing.Size(121, 21);
            this.CarrierIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CarrierIDBox.TabIndex = 3;
            // 
            // DestNetWorkID
            // 
            this.DestNetWorkID.DisplayMember = "Text";
            this.DestNetWorkID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DestNetWorkID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestNetWorkID.FormattingEnabled = true;
            this.DestNetWorkID.ItemHeight = 15;
            this.DestNetWorkID.Location = new System.Drawing.Point(312, 224);
            this.DestNetWorkID.Name = "DestNetWorkID";
            this.DestNetWorkID.Size = new System.Drawing.Size(121, 21);
            this.DestNetWorkID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DestNetWorkID.TabIndex = 13;
            this.DestNetWorkID.SelectedValueChanged += new System.EventHandler(this.DestNetWorkID_SelectedValueChanged);
            // 
            // LineBox
            // 
            this.LineBox.DisplayMember = "Text";
            this.LineBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LineBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineBox.FormattingEnabled = true;
            this.LineBox.ItemHeight = 15;
            this.LineBox.Location = new System.Drawing.Point(100, 224);
            this.LineBox.Name = "LineBox";
            this.LineBox.Size = new System.Drawing.Size(121, 21);
            this.LineBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LineBox.TabIndex = 12;
            this.LineBox.SelectedValueChanged += new System.EventHandler(this.LineBox_SelectedValueChanged);
            // 
            // OilCardIDBox
            // 
            this.OilCardIDBox.DisplayMember = "Text";
            this.OilCardIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OilCardIDBox.Enabled = false;
            this.OilCardIDBox.FormattingEnabled = true;
            this.OilCardIDBox.ItemHeight = 15;
            this.OilCardIDBox.Location = new System.Drawing.Point(312, 492);
            this.OilCardIDBox.Name = "OilCardIDBox";
            this.OilCardIDBox.Size = new System.Drawing.Size(322, 21);
            this.OilCardIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OilCardIDBox.TabIndex = 1;
            // 
            // LicenseNumberBox
            // 
            this.LicenseNumberBox.DisplayMember = "Text";
            this.LicenseNumberBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LicenseNumberBox.FormattingEnabled = true;
            this.LicenseNumberBox.ItemHeight = 15;
            this.LicenseNumberBox.Location = new System.Drawing.Point(100, 138);
            this.LicenseNumberBox.Name = "LicenseNumberBox";
            this.LicenseNumberBox.Size = new System.Drawing.Size(121, 21);
            this.LicenseNumberBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LicenseNumberBox.TabIndex = 6;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(640, 138);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(98, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "联系电话(备用):";
            // 
            // PIDTypeBox
            // 
            this.PIDTypeBox.DisplayMember = "Text";
            this.PIDTypeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PIDTypeBox.FormattingEnabled = true;
            this.PIDTypeBox.ItemHeight = 15;
            this.PIDTypeBox.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.PIDTypeBox.Location = new System.Drawing.Point(100, 165);
            this.PIDTypeBox.Name = "PIDTypeBox";
            this.PIDTypeBox.Size = new System.Drawing.Size(121, 21);
            this.PIDTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PIDTypeBox.TabIndex = 10;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "身份证";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "驾驶证";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "其它证件";
            // 
            // CarrierPhoneLabel
            // 
            this.CarrierPhoneLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierPhoneLabel.Location = new System.Drawing.Point(227, 76);
            this.CarrierPhoneLabel.Name = "CarrierPhoneLabel";
            this.CarrierPhoneLabel.Size = new System.Drawing.Size(73, 23);
            this.CarrierPhoneLabel.TabIndex = 0;
            this.CarrierPhoneLabel.Text = "分供方电话:";
            // 
            // TransTypeBox
            // 
            this.TransTypeBox.DisplayMember = "Text";
            this.TransTypeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TransTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransTypeBox.FormattingEnabled = true;
            this.TransTypeBox.ItemHeight = 15;
            this.TransTypeBox.Location = new System.Drawing.Point(100, 45);
            this.TransTypeBox.Name = "TransTypeBox";
            this.TransTypeBox.Size = new System.Drawing.Size(121, 21);
            this.TransTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TransTypeBox.TabIndex = 0;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(441, 137);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(65, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "联系电话:";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(22, 285);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(72, 23);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "备注:";
            // 
            // TransNoLabel
            // 
            this.TransNoLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransNoLabel.Location = new System.Drawing.Point(227, 45);
            this.TransNoLabel.Name = "TransNoLabel";
            this.TransNoLabel.Size = new System.Drawing.Size(72, 23);
            this.TransNoLabel.TabIndex = 0;
            this.TransNoLabel.Text = "发运编号:";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Enabled = false;
            this.labelX14.Location = new System.Drawing.Point(227, 492);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(65, 23);
            this.labelX14.TabIndex = 0;
            this.labelX14.Text = "油卡卡号:";
            // 
            // CarrierNoLabel
            // 
            this.CarrierNoLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNoLabel.Location = new System.Drawing.Point(439, 76);
            this.CarrierNoLabel.Name = "CarrierNoLabel";
            this.CarrierNoLabel.Size = new System.Drawing.Size(72, 23);
            this.CarrierNoLabel.TabIndex = 0;
            this.CarrierNoLabel.Text = "分供方编号:";
            // 
            // LicenseNumberLabel
            // 
            this.LicenseNumberLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LicenseNumberLabel.Location = new System.Drawing.Point(29, 138);
            this.LicenseNumberLabel.Name = "LicenseNumberLabel";
            this.LicenseNumberLabel.Size = new System.Drawing.Size(65, 23);
            this.LicenseNumberLabel.TabIndex = 0;
            this.LicenseNumberLabel.Text = "车牌号:";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(658, 45);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(65, 23);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "发运时间:";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(227, 165);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "证件号码:";
            // 
            // DriverNameLabel
            // 
            this.DriverNameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriverNameLabel.Location = new System.Drawing.Point(227, 138);
            this.DriverNameLabel.Name = "DriverNameLabel";
            this.DriverNameLabel.Size = new System.Drawing.Size(65, 23);
            this.DriverNameLabel.TabIndex = 0;
            this.DriverNameLabel.Text = "司机:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(29, 165);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "证件类型:";
            // 
            // CarrierLabel
            // 
            this.CarrierLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierLabel.Location = new System.Drawing.Point(26, 76);
            this.CarrierLabel.Name = "CarrierLabel";
            this.CarrierLabel.Size = new System.Drawing.Size(72, 23);
            this.CarrierLabel.TabIndex = 0;
            this.CarrierLabel.Text = "分供方:";
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Location = new System.Drawing.Point(29, 45);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(65, 23);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "运输类型:<font color='red'>*</font>";
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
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
            this.superTabControl1.Size = new System.Drawing.Size(878, 400);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 2;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(878, 372);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "发运信息";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.DispatchGridControl);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(878, 372);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // DispatchGridControl
            // 
            this.DispatchGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispatchGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.DispatchGridControl.Location = new System.Drawing.Point(0, 0);
            this.DispatchGridControl.Name = "DispatchGridControl";
            this.DispatchGridControl.Size = new System.Drawing.Size(878, 372);
            this.DispatchGridControl.TabIndex = 0;
            this.DispatchGridControl.Text = "superGridControl1";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "调度清单";
            // 
            // CreateTransferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 429);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTransferForm";
            this.ShowInTaskbar = false;
            this.Text = "创建发运信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TransArrivepayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OilMoneyBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransBackpay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPrepay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDepositBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransPriceBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CarrierIDBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx LineBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx LicenseNumberBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TransTypeBox;
        private DevComponents.DotNetBar.LabelX LicenseNumberLabel;
        private DevComponents.DotNetBar.LabelX CarrierLabel;
        private DevComponents.DotNetBar.LabelX CTitle;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx DestNetWorkID;
        private DevComponents.DotNetBar.Controls.TextBoxX DriverTell;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX DriverNameLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX OtherPhoneBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckNetWorkBoxX;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckLineBoxX;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX CarrierNoBox;
        private DevComponents.DotNetBar.Controls.TextBoxX PIDBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PIDTypeBox;
        private DevComponents.DotNetBar.LabelX CarrierNoLabel;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.Label label4;
        private DevComponents.Editors.DoubleInput TransBackpay;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput TransPrepay;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DoubleInput TransPriceBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput TransArrivepayBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DoubleInput TransDepositBox;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx OilCardIDBox;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.Editors.DoubleInput OilMoneyBox;
        private DevComponents.DotNetBar.LabelX labelX15;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl DispatchGridControl;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx DriverNameBox;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.Controls.TextBoxX CarrierPhoneBox;
        private DevComponents.DotNetBar.Controls.TextBoxX TransNoBox;
        private DevComponents.DotNetBar.LabelX CarrierPhoneLabel;
        private DevComponents.DotNetBar.LabelX TransNoLabel;
        private DevComponents.DotNetBar.ButtonItem SaveCreateButtonItem;
        private System.Windows.Forms.DateTimePicker TransTimeBox;
    }
}
