namespace LMS.Operation.ChildArrival
{
    partial class CreateReceiptsForm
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
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DestNetWorkBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.TransBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceiptCountLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.ReceiptGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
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
            this.SaveButtonItem.Text = "保存并关闭(F5)";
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
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.DestNetWorkBox);
            this.panelEx1.Controls.Add(this.TransBox);
            this.panelEx1.Controls.Add(this.ReceiptCountLabel);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(640, 135);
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
            this.TitleLabel.Text = "回单配送信息";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "配送回单:";
            // 
            // ReceiptCountLabel
            // 
            this.ReceiptCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiptCountLabel.Location = new System.Drawing.Point(96, 40);
            this.ReceiptCountLabel.Name = "ReceiptCountLabel";
            this.ReceiptCountLabel.Size = new System.Drawing.Size(200, 23);
            this.ReceiptCountLabel.TabIndex = 2;
            this.ReceiptCountLabel.Text = "-";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(15, 69);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "配送车辆:<font color='red'>*</font>";
            // 
            // TransBox
            // 
            this.TransBox.DisplayMember = "Text";
            this.TransBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TransBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransBox.FormattingEnabled = true;
            this.TransBox.ItemHeight = 15;
            this.TransBox.Location = new System.Drawing.Point(96, 69);
            this.TransBox.Name = "TransBox";
            this.TransBox.Size = new System.Drawing.Size(200, 21);
            this.TransBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TransBox.TabIndex = 0;
            this.TransBox.WatermarkText = "选择待发车辆";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(320, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "到货网点:<font color='red'>*</font>";
            // 
            // DestNetWorkBox
            // 
            this.DestNetWorkBox.DisplayMember = "Text";
            this.DestNetWorkBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DestNetWorkBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestNetWorkBox.FormattingEnabled = true;
            this.DestNetWorkBox.ItemHeight = 15;
            this.DestNetWorkBox.Location = new System.Drawing.Point(401, 69);
            this.DestNetWorkBox.Name = "DestNetWorkBox";
            this.DestNetWorkBox.Size = new System.Drawing.Size(200, 21);
            this.DestNetWorkBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DestNetWorkBox.TabIndex = 1;
            this.DestNetWorkBox.WatermarkText = "选择到货网点";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 98);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "备注信息:";
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(96, 98);
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(505, 21);
            this.RemarkBox.TabIndex = 2;
            // 
            // ReceiptGridControl
            // 
            this.ReceiptGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReceiptGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ReceiptGridControl.Location = new System.Drawing.Point(0, 164);
            this.ReceiptGridControl.Name = "ReceiptGridControl";
            this.ReceiptGridControl.PrimaryGrid.Caption.Text = "";
            this.ReceiptGridControl.Size = new System.Drawing.Size(640, 236);
            this.ReceiptGridControl.TabIndex = 2;
            this.ReceiptGridControl.Text = "superGridControl1";
            // 
            // CreateReceiptsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.ReceiptGridControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateReceiptsForm";
            this.ShowInTaskbar = false;
            this.Text = "添加回单配送信息";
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
        private System.Windows.Forms.Label TitleLabel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX ReceiptCountLabel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TransBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx DestNetWorkBox;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ReceiptGridControl;
    }
}
