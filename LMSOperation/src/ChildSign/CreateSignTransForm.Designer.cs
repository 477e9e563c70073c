namespace LMS.Operation.ChildSign
{
    partial class CreateSignTransForm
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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FromProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ReceiptCountBox = new DevComponents.Editors.IntegerInput();
            this.TotalCollectBox = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ArrivePayBox = new DevComponents.Editors.DoubleInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ReceiptCountLabelX = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.CollectValueLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.TransNoLabel = new DevComponents.DotNetBar.LabelX();
            this.LicenseNumberLable = new DevComponents.DotNetBar.LabelX();
            this.TransTimeLabel = new DevComponents.DotNetBar.LabelX();
            this.TransCountLabel = new DevComponents.DotNetBar.LabelX();
            this.CarrierNameLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.ReceCustomeLabelX = new DevComponents.DotNetBar.LabelX();
            this.TransNameLabel = new DevComponents.DotNetBar.LabelX();
            this.ArrivepayLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new System.Windows.Forms.Label();
            this.OrderCostLabe = new System.Windows.Forms.Label();
            this.TransLabel = new System.Windows.Forms.Label();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.SignDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.SignTimeInput = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptCountBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCollectBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrivePayBox)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SaveButtonItem,
            this.CloseButtonItem,
            this.FromProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(675, 29);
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
            // CloseButtonItem
            // 
            this.CloseButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.CloseButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(ESC)";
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
            this.panelEx1.Controls.Add(this.SignTimeInput);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.ReceiptCountBox);
            this.panelEx1.Controls.Add(this.TotalCollectBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.ArrivePayBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.ReceiptCountLabelX);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.CollectValueLabel);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.TransNoLabel);
            this.panelEx1.Controls.Add(this.LicenseNumberLable);
            this.panelEx1.Controls.Add(this.TransTimeLabel);
            this.panelEx1.Controls.Add(this.TransCountLabel);
            this.panelEx1.Controls.Add(this.CarrierNameLabel);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.ReceCustomeLabelX);
            this.panelEx1.Controls.Add(this.TransNameLabel);
            this.panelEx1.Controls.Add(this.ArrivepayLabel);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.OrderCostLabe);
            this.panelEx1.Controls.Add(this.TransLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(675, 283);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(310, 250);
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(340, 21);
            this.RemarkBox.TabIndex = 4;
            // 
            // ReceiptCountBox
            // 
            this.ReceiptCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ReceiptCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiptCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ReceiptCountBox.Location = new System.Drawing.Point(524, 223);
            this.ReceiptCountBox.MinValue = 0;
            this.ReceiptCountBox.Name = "ReceiptCountBox";
            this.ReceiptCountBox.Size = new System.Drawing.Size(126, 21);
            this.ReceiptCountBox.TabIndex = 2;
            // 
            // TotalCollectBox
            // 
            this.TotalCollectBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TotalCollectBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TotalCollectBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TotalCollectBox.Increment = 1D;
            this.TotalCollectBox.Location = new System.Drawing.Point(310, 223);
            this.TotalCollectBox.MinValue = 0D;
            this.TotalCollectBox.Name = "TotalCollectBox";
            this.TotalCollectBox.Size = new System.Drawing.Size(126, 21);
            this.TotalCollectBox.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 250);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "签收时间:";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(442, 223);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "回单份数:";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(229, 250);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "备    注:";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(229, 223);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "代收货款:";
            // 
            // ArrivePayBox
            // 
            this.ArrivePayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ArrivePayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrivePayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ArrivePayBox.Increment = 1D;
            this.ArrivePayBox.Location = new System.Drawing.Point(97, 223);
            this.ArrivePayBox.MinValue = 0D;
            this.ArrivePayBox.Name = "ArrivePayBox";
            this.ArrivePayBox.Size = new System.Drawing.Size(126, 21);
            this.ArrivePayBox.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(16, 223);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "到付金额:";
            // 
            // ReceiptCountLabelX
            // 
            this.ReceiptCountLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiptCountLabelX.Location = new System.Drawing.Point(524, 160);
            this.ReceiptCountLabelX.Name = "ReceiptCountLabelX";
            this.ReceiptCountLabelX.Size = new System.Drawing.Size(126, 23);
            this.ReceiptCountLabelX.TabIndex = 1;
            this.ReceiptCountLabelX.Text = "-";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(443, 160);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 1;
            this.labelX12.Text = "回单份数:";
            // 
            // CollectValueLabel
            // 
            this.CollectValueLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CollectValueLabel.Location = new System.Drawing.Point(310, 160);
            this.CollectValueLabel.Name = "CollectValueLabel";
            this.CollectValueLabel.Size = new System.Drawing.Size(126, 23);
            this.CollectValueLabel.TabIndex = 1;
            this.CollectValueLabel.Text = "-";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(229, 160);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "代收货款:";
            // 
            // TransNoLabel
            // 
            this.TransNoLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransNoLabel.Location = new System.Drawing.Point(311, 41);
            this.TransNoLabel.Name = "TransNoLabel";
            this.TransNoLabel.Size = new System.Drawing.Size(339, 23);
            this.TransNoLabel.TabIndex = 1;
            this.TransNoLabel.Text = "渝A1234567";
            // 
            // LicenseNumberLable
            // 
            this.LicenseNumberLable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LicenseNumberLable.Location = new System.Drawing.Point(97, 41);
            this.LicenseNumberLable.Name = "LicenseNumberLable";
            this.LicenseNumberLable.Size = new System.Drawing.Size(126, 23);
            this.LicenseNumberLable.TabIndex = 1;
            this.LicenseNumberLable.Text = "渝A1234567";
            // 
            // TransTimeLabel
            // 
            this.TransTimeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransTimeLabel.Location = new System.Drawing.Point(97, 99);
            this.TransTimeLabel.Name = "TransTimeLabel";
            this.TransTimeLabel.Size = new System.Drawing.Size(339, 23);
            this.TransTimeLabel.TabIndex = 1;
            this.TransTimeLabel.Text = "-";
            // 
            // TransCountLabel
            // 
            this.TransCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransCountLabel.Location = new System.Drawing.Point(16, 99);
            this.TransCountLabel.Name = "TransCountLabel";
            this.TransCountLabel.Size = new System.Drawing.Size(75, 23);
            this.TransCountLabel.TabIndex = 1;
            this.TransCountLabel.Text = "发运时间:";
            // 
            // CarrierNameLabel
            // 
            this.CarrierNameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNameLabel.Location = new System.Drawing.Point(97, 70);
            this.CarrierNameLabel.Name = "CarrierNameLabel";
            this.CarrierNameLabel.Size = new System.Drawing.Size(339, 23);
            this.CarrierNameLabel.TabIndex = 1;
            this.CarrierNameLabel.Text = "-";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(230, 41);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "发运编号:";
            // 
            // ReceCustomeLabelX
            // 
            this.ReceCustomeLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceCustomeLabelX.Location = new System.Drawing.Point(16, 70);
            this.ReceCustomeLabelX.Name = "ReceCustomeLabelX";
            this.ReceCustomeLabelX.Size = new System.Drawing.Size(75, 23);
            this.ReceCustomeLabelX.TabIndex = 1;
            this.ReceCustomeLabelX.Text = "分供方名称:";
            // 
            // TransNameLabel
            // 
            this.TransNameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TransNameLabel.Location = new System.Drawing.Point(16, 41);
            this.TransNameLabel.Name = "TransNameLabel";
            this.TransNameLabel.Size = new System.Drawing.Size(75, 23);
            this.TransNameLabel.TabIndex = 1;
            this.TransNameLabel.Text = "车牌号:";
            // 
            // ArrivepayLabel
            // 
            this.ArrivepayLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrivepayLabel.Location = new System.Drawing.Point(97, 160);
            this.ArrivepayLabel.Name = "ArrivepayLabel";
            this.ArrivepayLabel.Size = new System.Drawing.Size(126, 23);
            this.ArrivepayLabel.TabIndex = 1;
            this.ArrivepayLabel.Text = "-";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(16, 160);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "到付金额:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(651, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "订单结算信息";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrderCostLabe
            // 
            this.OrderCostLabe.BackColor = System.Drawing.Color.Gray;
            this.OrderCostLabe.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OrderCostLabe.ForeColor = System.Drawing.Color.White;
            this.OrderCostLabe.Location = new System.Drawing.Point(12, 130);
            this.OrderCostLabe.Name = "OrderCostLabe";
            this.OrderCostLabe.Size = new System.Drawing.Size(651, 23);
            this.OrderCostLabe.TabIndex = 0;
            this.OrderCostLabe.Text = "订单账务信息";
            this.OrderCostLabe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TransLabel
            // 
            this.TransLabel.BackColor = System.Drawing.Color.Gray;
            this.TransLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransLabel.ForeColor = System.Drawing.Color.White;
            this.TransLabel.Location = new System.Drawing.Point(12, 12);
            this.TransLabel.Name = "TransLabel";
            this.TransLabel.Size = new System.Drawing.Size(651, 23);
            this.TransLabel.TabIndex = 0;
            this.TransLabel.Text = "派送信息";
            this.TransLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 312);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(675, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // SignDetailsGridControl
            // 
            this.SignDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SignDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SignDetailsGridControl.Location = new System.Drawing.Point(0, 318);
            this.SignDetailsGridControl.Name = "SignDetailsGridControl";
            this.SignDetailsGridControl.Size = new System.Drawing.Size(675, 254);
            this.SignDetailsGridControl.TabIndex = 0;
            this.SignDetailsGridControl.Text = "superGridControl1";
            // 
            // SignTimeInput
            // 
            this.SignTimeInput.Location = new System.Drawing.Point(97, 250);
            this.SignTimeInput.Name = "SignTimeInput";
            this.SignTimeInput.Size = new System.Drawing.Size(126, 21);
            this.SignTimeInput.TabIndex = 3;
            // 
            // CreateSignTransForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 572);
            this.Controls.Add(this.SignDetailsGridControl);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSignTransForm";
            this.ShowInTaskbar = false;
            this.Text = "整车签收信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptCountBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCollectBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrivePayBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SignDetailsGridControl;
        private System.Windows.Forms.Label TransLabel;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label label2;
        private DevComponents.Editors.DoubleInput TotalCollectBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput ArrivePayBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX CollectValueLabel;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX TransNameLabel;
        private DevComponents.DotNetBar.LabelX ArrivepayLabel;
        private DevComponents.DotNetBar.LabelX LicenseNumberLable;
        private DevComponents.DotNetBar.LabelX CarrierNameLabel;
        private DevComponents.DotNetBar.LabelX ReceCustomeLabelX;
        private System.Windows.Forms.Label OrderCostLabe;
        private DevComponents.DotNetBar.LabelX TransCountLabel;
        private DevComponents.DotNetBar.LabelX TransTimeLabel;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.IntegerInput ReceiptCountBox;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX ReceiptCountLabelX;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.CircularProgressItem FromProgressItem;
        private DevComponents.DotNetBar.LabelX TransNoLabel;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.DateTimePicker SignTimeInput;
    }
}
