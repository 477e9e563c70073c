namespace LMS.Operation.ChildSign
{
    partial class CreateSignOrderForm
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
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.OrderNoLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ReceiverLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.TotalCountLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.SignedCountLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.SignCountLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ReceiptCountBox = new DevComponents.Editors.IntegerInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.ArrivePayBox = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.CollectValueBox = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.SignNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.SignPIDBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.SignTimeInput = new System.Windows.Forms.DateTimePicker();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.StorageGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptCountBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrivePayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectValueBox)).BeginInit();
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
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(640, 29);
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
            this.SaveButtonItem.Text = "签收并关闭(F5)";
            this.SaveButtonItem.Click += new System.EventHandler(this.SaveButtonItem_Click);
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
            this.panelEx1.Controls.Add(this.OrderNoLabel);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.ReceiverLabel);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.TotalCountLabel);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.SignedCountLabel);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.SignCountLabel);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.ReceiptCountBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.ArrivePayBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.CollectValueBox);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.SignNameBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.SignPIDBox);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.SignTimeInput);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(640, 253);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // TitleLabel
            // 
            this.TitleLabel.BackColor = System.Drawing.Color.Gray;
            this.TitleLabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TitleLabel.ForeColor = System.Drawing.Color.White;
            this.TitleLabel.Location = new System.Drawing.Point(12, 10);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(616, 23);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "订单签收信息";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.Text = "承运编号:";
            // 
            // OrderNoLabel
            // 
            this.OrderNoLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OrderNoLabel.Location = new System.Drawing.Point(96, 40);
            this.OrderNoLabel.Name = "OrderNoLabel";
            this.OrderNoLabel.Size = new System.Drawing.Size(210, 23);
            this.OrderNoLabel.TabIndex = 20;
            this.OrderNoLabel.Text = "-";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(330, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.Text = "收货方:";
            // 
            // ReceiverLabel
            // 
            this.ReceiverLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiverLabel.Location = new System.Drawing.Point(411, 40);
            this.ReceiverLabel.Name = "ReceiverLabel";
            this.ReceiverLabel.Size = new System.Drawing.Size(210, 23);
            this.ReceiverLabel.TabIndex = 21;
            this.ReceiverLabel.Text = "-";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(15, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.Text = "订单件数:";
            // 
            // TotalCountLabel
            // 
            this.TotalCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TotalCountLabel.Location = new System.Drawing.Point(96, 69);
            this.TotalCountLabel.Name = "TotalCountLabel";
            this.TotalCountLabel.Size = new System.Drawing.Size(210, 23);
            this.TotalCountLabel.TabIndex = 22;
            this.TotalCountLabel.Text = "-";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(330, 69);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.Text = "已签件数:";
            // 
            // SignedCountLabel
            // 
            this.SignedCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SignedCountLabel.Location = new System.Drawing.Point(411, 69);
            this.SignedCountLabel.Name = "SignedCountLabel";
            this.SignedCountLabel.Size = new System.Drawing.Size(210, 23);
            this.SignedCountLabel.TabIndex = 23;
            this.SignedCountLabel.Text = "-";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(15, 98);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.Text = "签收件数:";
            // 
            // SignCountLabel
            // 
            this.SignCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SignCountLabel.Location = new System.Drawing.Point(96, 98);
            this.SignCountLabel.Name = "SignCountLabel";
            this.SignCountLabel.Size = new System.Drawing.Size(210, 23);
            this.SignCountLabel.TabIndex = 24;
            this.SignCountLabel.Text = "-";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(330, 98);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.Text = "回单份数:";
            // 
            // ReceiptCountBox
            // 
            this.ReceiptCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ReceiptCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiptCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ReceiptCountBox.MinValue = 0;
            this.ReceiptCountBox.ShowUpDown = true;
            this.ReceiptCountBox.Location = new System.Drawing.Point(411, 98);
            this.ReceiptCountBox.Name = "ReceiptCountBox";
            this.ReceiptCountBox.Size = new System.Drawing.Size(210, 21);
            this.ReceiptCountBox.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(15, 127);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.Text = "到付金额:";
            // 
            // ArrivePayBox
            // 
            this.ArrivePayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ArrivePayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrivePayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ArrivePayBox.MinValue = 0D;
            this.ArrivePayBox.ShowUpDown = true;
            this.ArrivePayBox.Location = new System.Drawing.Point(96, 127);
            this.ArrivePayBox.Name = "ArrivePayBox";
            this.ArrivePayBox.Size = new System.Drawing.Size(210, 21);
            this.ArrivePayBox.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(330, 127);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.Text = "代收货款:";
            // 
            // CollectValueBox
            // 
            this.CollectValueBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.CollectValueBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CollectValueBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.CollectValueBox.MinValue = 0D;
            this.CollectValueBox.ShowUpDown = true;
            this.CollectValueBox.Location = new System.Drawing.Point(411, 127);
            this.CollectValueBox.Name = "CollectValueBox";
            this.CollectValueBox.Size = new System.Drawing.Size(210, 21);
            this.CollectValueBox.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(15, 156);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.Text = "签收人:<font color='red'>*</font>";
            // 
            // SignNameBox
            // 
            this.SignNameBox.Border.Class = "TextBoxBorder";
            this.SignNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SignNameBox.Location = new System.Drawing.Point(96, 156);
            this.SignNameBox.Name = "SignNameBox";
            this.SignNameBox.Size = new System.Drawing.Size(210, 21);
            this.SignNameBox.TabIndex = 8;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(330, 156);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 23);
            this.labelX10.Text = "证件号码:";
            // 
            // SignPIDBox
            // 
            this.SignPIDBox.Border.Class = "TextBoxBorder";
            this.SignPIDBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SignPIDBox.Location = new System.Drawing.Point(411, 156);
            this.SignPIDBox.Name = "SignPIDBox";
            this.SignPIDBox.Size = new System.Drawing.Size(210, 21);
            this.SignPIDBox.TabIndex = 9;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(15, 185);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.Text = "签收时间:<font color='red'>*</font>";
            // 
            // SignTimeInput
            // 
            this.SignTimeInput.Location = new System.Drawing.Point(96, 185);
            this.SignTimeInput.Name = "SignTimeInput";
            this.SignTimeInput.Size = new System.Drawing.Size(210, 21);
            this.SignTimeInput.TabIndex = 10;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(15, 214);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.Text = "备注信息:";
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(96, 214);
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(524, 21);
            this.RemarkBox.TabIndex = 11;
            // 
            // StorageGridControl
            // 
            this.StorageGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StorageGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.StorageGridControl.Location = new System.Drawing.Point(0, 282);
            this.StorageGridControl.Name = "StorageGridControl";
            this.StorageGridControl.PrimaryGrid.Caption.Text = "签收货物";
            this.StorageGridControl.Size = new System.Drawing.Size(640, 220);
            this.StorageGridControl.TabIndex = 2;
            this.StorageGridControl.Text = "superGridControl1";
            // 
            // CreateSignOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 502);
            this.Controls.Add(this.StorageGridControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSignOrderForm";
            this.ShowInTaskbar = false;
            this.Text = "订单签收";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptCountBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrivePayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectValueBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX OrderNoLabel;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX ReceiverLabel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX TotalCountLabel;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX SignedCountLabel;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX SignCountLabel;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.IntegerInput ReceiptCountBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput ArrivePayBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DoubleInput CollectValueBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX SignNameBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX SignPIDBox;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.DateTimePicker SignTimeInput;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private System.Windows.Forms.Label TitleLabel;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl StorageGridControl;
    }
}
