namespace LMS.Operation.ChildTransfer
{
    partial class CreateCarrierTackForm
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
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SaveCreatebuttonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TackTimeInput = new System.Windows.Forms.DateTimePicker();
            this.TackSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.OrderORTrans = new DevComponents.DotNetBar.LabelX();
            this.TackNameLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TackMessageBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.TackTypeLabel = new System.Windows.Forms.Label();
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
            this.SaveCreatebuttonItem,
            this.CloseButtonItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(539, 29);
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
            // SaveCreatebuttonItem
            // 
            this.SaveCreatebuttonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveCreatebuttonItem.Image = global::LMS.Operation.Properties.Resources.disk_multiple;
            this.SaveCreatebuttonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveCreatebuttonItem.Name = "SaveCreatebuttonItem";
            this.SaveCreatebuttonItem.Text = "保存并新增(F6)";
            this.SaveCreatebuttonItem.Click += new System.EventHandler(this.SaveCreatebuttonItem_Click);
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
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.TackTimeInput);
            this.panelEx1.Controls.Add(this.TackSwitchButton);
            this.panelEx1.Controls.Add(this.OrderORTrans);
            this.panelEx1.Controls.Add(this.TackNameLabel);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.TackMessageBox);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.TackTypeLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(539, 292);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // TackTimeInput
            // 
            this.TackTimeInput.Location = new System.Drawing.Point(96, 98);
            this.TackTimeInput.Name = "TackTimeInput";
            this.TackTimeInput.Size = new System.Drawing.Size(182, 21);
            this.TackTimeInput.TabIndex = 0;
            // 
            // TackSwitchButton
            // 
            this.TackSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TackSwitchButton.Location = new System.Drawing.Point(403, 98);
            this.TackSwitchButton.Name = "TackSwitchButton";
            this.TackSwitchButton.OffText = "系统信息";
            this.TackSwitchButton.OnText = "查询信息";
            this.TackSwitchButton.Size = new System.Drawing.Size(104, 22);
            this.TackSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TackSwitchButton.SwitchWidth = 40;
            this.TackSwitchButton.TabIndex = 1;
            // 
            // OrderORTrans
            // 
            this.OrderORTrans.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OrderORTrans.Location = new System.Drawing.Point(96, 43);
            this.OrderORTrans.Name = "OrderORTrans";
            this.OrderORTrans.Size = new System.Drawing.Size(411, 23);
            this.OrderORTrans.TabIndex = 2;
            this.OrderORTrans.Text = "-";
            // 
            // TackNameLabel
            // 
            this.TackNameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TackNameLabel.Location = new System.Drawing.Point(15, 43);
            this.TackNameLabel.Name = "TackNameLabel";
            this.TackNameLabel.Size = new System.Drawing.Size(75, 23);
            this.TackNameLabel.TabIndex = 2;
            this.TackNameLabel.Text = "承运编号:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(338, 98);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "信息类别:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 98);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "跟踪时间:<font color='red'>*</font>";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 125);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "跟踪信息:<font color='red'>*</font>";
            // 
            // TackMessageBox
            // 
            this.TackMessageBox.Border.Class = "TextBoxBorder";
            this.TackMessageBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TackMessageBox.Location = new System.Drawing.Point(96, 125);
            this.TackMessageBox.Multiline = true;
            this.TackMessageBox.Name = "TackMessageBox";
            this.TackMessageBox.Size = new System.Drawing.Size(412, 155);
            this.TackMessageBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(515, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "跟踪信息";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TackTypeLabel
            // 
            this.TackTypeLabel.BackColor = System.Drawing.Color.Gray;
            this.TackTypeLabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TackTypeLabel.ForeColor = System.Drawing.Color.White;
            this.TackTypeLabel.Location = new System.Drawing.Point(12, 13);
            this.TackTypeLabel.Name = "TackTypeLabel";
            this.TackTypeLabel.Size = new System.Drawing.Size(515, 23);
            this.TackTypeLabel.TabIndex = 0;
            this.TackTypeLabel.Text = "订单信息";
            this.TackTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CreateCarrierTackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 321);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCarrierTackForm";
            this.ShowInTaskbar = false;
            this.Text = "创建跟踪信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label TackTypeLabel;
        private DevComponents.DotNetBar.LabelX TackNameLabel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX TackMessageBox;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.LabelX OrderORTrans;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.SwitchButton TackSwitchButton;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonItem SaveCreatebuttonItem;
        private System.Windows.Forms.DateTimePicker TackTimeInput;
    }
}
