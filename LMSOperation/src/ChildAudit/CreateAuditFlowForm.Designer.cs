namespace LMS.Operation.ChildAudit
{
    partial class CreateAuditFlowForm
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
            this.AuditTitleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.PaySumLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.AuditUserLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.AuditValueBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.PaymentGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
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
            this.SaveButtonItem.Text = "审核通过(F5)";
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
            this.panelEx1.Controls.Add(this.AuditTitleBox);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.PaySumLabel);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.AuditUserLabel);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.AuditValueBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(640, 195);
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
            this.TitleLabel.Text = "审核信息";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.Text = "审核标题:<font color='red'>*</font>";
            // 
            // AuditTitleBox
            // 
            this.AuditTitleBox.Border.Class = "TextBoxBorder";
            this.AuditTitleBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AuditTitleBox.Location = new System.Drawing.Point(96, 40);
            this.AuditTitleBox.Name = "AuditTitleBox";
            this.AuditTitleBox.Size = new System.Drawing.Size(524, 21);
            this.AuditTitleBox.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(15, 69);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.Text = "单据合计:";
            // 
            // PaySumLabel
            // 
            this.PaySumLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PaySumLabel.Location = new System.Drawing.Point(96, 69);
            this.PaySumLabel.Name = "PaySumLabel";
            this.PaySumLabel.Size = new System.Drawing.Size(210, 23);
            this.PaySumLabel.TabIndex = 21;
            this.PaySumLabel.Text = "-";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(330, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.Text = "审核人:";
            // 
            // AuditUserLabel
            // 
            this.AuditUserLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AuditUserLabel.Location = new System.Drawing.Point(411, 69);
            this.AuditUserLabel.Name = "AuditUserLabel";
            this.AuditUserLabel.Size = new System.Drawing.Size(210, 23);
            this.AuditUserLabel.TabIndex = 22;
            this.AuditUserLabel.Text = "-";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 98);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.Text = "审核意见:";
            // 
            // AuditValueBox
            // 
            this.AuditValueBox.Border.Class = "TextBoxBorder";
            this.AuditValueBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AuditValueBox.Location = new System.Drawing.Point(96, 98);
            this.AuditValueBox.Multiline = true;
            this.AuditValueBox.Name = "AuditValueBox";
            this.AuditValueBox.Size = new System.Drawing.Size(524, 79);
            this.AuditValueBox.TabIndex = 3;
            // 
            // PaymentGridControl
            // 
            this.PaymentGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.PaymentGridControl.Location = new System.Drawing.Point(0, 224);
            this.PaymentGridControl.Name = "PaymentGridControl";
            this.PaymentGridControl.PrimaryGrid.Caption.Text = "审核单据";
            this.PaymentGridControl.Size = new System.Drawing.Size(640, 220);
            this.PaymentGridControl.TabIndex = 2;
            this.PaymentGridControl.Text = "superGridControl1";
            // 
            // CreateAuditFlowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 444);
            this.Controls.Add(this.PaymentGridControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateAuditFlowForm";
            this.ShowInTaskbar = false;
            this.Text = "单据审核";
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
        private DevComponents.DotNetBar.Controls.TextBoxX AuditTitleBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX PaySumLabel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX AuditUserLabel;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX AuditValueBox;
        private System.Windows.Forms.Label TitleLabel;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl PaymentGridControl;
    }
}
