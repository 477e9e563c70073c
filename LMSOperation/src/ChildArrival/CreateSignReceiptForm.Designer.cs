namespace LMS.Operation.ChildArrival
{
    partial class CreateSignReceiptForm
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
            this.ReceiptCountLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.WReceiptCountLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.SignNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.SignTimeInput = new System.Windows.Forms.DateTimePicker();
            this.TitleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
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
            this.bar1.Size = new System.Drawing.Size(520, 29);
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
            this.panelEx1.Controls.Add(this.ReceiptCountLabel);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.WReceiptCountLabel);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.SignNameBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.SignTimeInput);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(520, 137);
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
            this.TitleLabel.Size = new System.Drawing.Size(496, 23);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "回单签收";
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
            this.OrderNoLabel.Size = new System.Drawing.Size(404, 23);
            this.OrderNoLabel.TabIndex = 20;
            this.OrderNoLabel.Text = "-";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(15, 69);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.Text = "回单总数:";
            // 
            // ReceiptCountLabel
            // 
            this.ReceiptCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiptCountLabel.Location = new System.Drawing.Point(96, 69);
            this.ReceiptCountLabel.Name = "ReceiptCountLabel";
            this.ReceiptCountLabel.Size = new System.Drawing.Size(150, 23);
            this.ReceiptCountLabel.TabIndex = 21;
            this.ReceiptCountLabel.Text = "-";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(270, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.Text = "待签回单:";
            // 
            // WReceiptCountLabel
            // 
            this.WReceiptCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WReceiptCountLabel.Location = new System.Drawing.Point(351, 69);
            this.WReceiptCountLabel.Name = "WReceiptCountLabel";
            this.WReceiptCountLabel.Size = new System.Drawing.Size(150, 23);
            this.WReceiptCountLabel.TabIndex = 22;
            this.WReceiptCountLabel.Text = "-";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 98);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.Text = "签收人:<font color='red'>*</font>";
            // 
            // SignNameBox
            // 
            this.SignNameBox.Border.Class = "TextBoxBorder";
            this.SignNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SignNameBox.Location = new System.Drawing.Point(96, 98);
            this.SignNameBox.Name = "SignNameBox";
            this.SignNameBox.Size = new System.Drawing.Size(150, 21);
            this.SignNameBox.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(270, 98);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.Text = "签收时间:<font color='red'>*</font>";
            // 
            // SignTimeInput
            // 
            this.SignTimeInput.Location = new System.Drawing.Point(351, 98);
            this.SignTimeInput.Name = "SignTimeInput";
            this.SignTimeInput.Size = new System.Drawing.Size(150, 21);
            this.SignTimeInput.TabIndex = 4;
            // 
            // CreateSignReceiptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 166);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSignReceiptForm";
            this.ShowInTaskbar = false;
            this.Text = "回单签收";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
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
        private DevComponents.DotNetBar.LabelX ReceiptCountLabel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX WReceiptCountLabel;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX SignNameBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.DateTimePicker SignTimeInput;
        private System.Windows.Forms.Label TitleLabel;
    }
}
