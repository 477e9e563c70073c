namespace LMS.Operation.ChildFinance
{
    partial class CreateOrderCostForm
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
            this.OrderNoBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ReceiptDateLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.CustomerLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.TotalPriceBox = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.CollectPayBox = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.DeductPayBox = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.AgencyPayBox = new DevComponents.Editors.DoubleInput();
            this.TitleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalPriceBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectPayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeductPayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyPayBox)).BeginInit();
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
            this.bar1.Size = new System.Drawing.Size(560, 29);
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
            this.panelEx1.Controls.Add(this.OrderNoBox);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.ReceiptDateLabel);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.CustomerLabel);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.TotalPriceBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.CollectPayBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.DeductPayBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.AgencyPayBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(560, 166);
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
            this.TitleLabel.Size = new System.Drawing.Size(536, 23);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "订单费用";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.Text = "承运编号:<font color='red'>*</font>";
            // 
            // OrderNoBox
            // 
            this.OrderNoBox.DisplayMember = "Text";
            this.OrderNoBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OrderNoBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrderNoBox.FormattingEnabled = true;
            this.OrderNoBox.ItemHeight = 15;
            this.OrderNoBox.Location = new System.Drawing.Point(96, 40);
            this.OrderNoBox.Name = "OrderNoBox";
            this.OrderNoBox.Size = new System.Drawing.Size(170, 21);
            this.OrderNoBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OrderNoBox.TabIndex = 0;
            this.OrderNoBox.WatermarkText = "选择订单";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(290, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.Text = "开单日期:";
            // 
            // ReceiptDateLabel
            // 
            this.ReceiptDateLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiptDateLabel.Location = new System.Drawing.Point(371, 40);
            this.ReceiptDateLabel.Name = "ReceiptDateLabel";
            this.ReceiptDateLabel.Size = new System.Drawing.Size(170, 23);
            this.ReceiptDateLabel.TabIndex = 21;
            this.ReceiptDateLabel.Text = "-";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(15, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.Text = "发货方:";
            // 
            // CustomerLabel
            // 
            this.CustomerLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CustomerLabel.Location = new System.Drawing.Point(96, 69);
            this.CustomerLabel.Name = "CustomerLabel";
            this.CustomerLabel.Size = new System.Drawing.Size(444, 23);
            this.CustomerLabel.TabIndex = 22;
            this.CustomerLabel.Text = "-";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 98);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.Text = "运费总额:";
            // 
            // TotalPriceBox
            // 
            this.TotalPriceBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TotalPriceBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TotalPriceBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TotalPriceBox.MinValue = 0D;
            this.TotalPriceBox.ShowUpDown = true;
            this.TotalPriceBox.Location = new System.Drawing.Point(96, 98);
            this.TotalPriceBox.Name = "TotalPriceBox";
            this.TotalPriceBox.Size = new System.Drawing.Size(170, 21);
            this.TotalPriceBox.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(290, 98);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.Text = "代收货款:";
            // 
            // CollectPayBox
            // 
            this.CollectPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.CollectPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CollectPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.CollectPayBox.MinValue = 0D;
            this.CollectPayBox.ShowUpDown = true;
            this.CollectPayBox.Location = new System.Drawing.Point(371, 98);
            this.CollectPayBox.Name = "CollectPayBox";
            this.CollectPayBox.Size = new System.Drawing.Size(170, 21);
            this.CollectPayBox.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(15, 127);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.Text = "货款中扣:";
            // 
            // DeductPayBox
            // 
            this.DeductPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DeductPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DeductPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.DeductPayBox.MinValue = 0D;
            this.DeductPayBox.ShowUpDown = true;
            this.DeductPayBox.Location = new System.Drawing.Point(96, 127);
            this.DeductPayBox.Name = "DeductPayBox";
            this.DeductPayBox.Size = new System.Drawing.Size(170, 21);
            this.DeductPayBox.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(290, 127);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.Text = "代理费用:";
            // 
            // AgencyPayBox
            // 
            this.AgencyPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.AgencyPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AgencyPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.AgencyPayBox.MinValue = 0D;
            this.AgencyPayBox.ShowUpDown = true;
            this.AgencyPayBox.Location = new System.Drawing.Point(371, 127);
            this.AgencyPayBox.Name = "AgencyPayBox";
            this.AgencyPayBox.Size = new System.Drawing.Size(170, 21);
            this.AgencyPayBox.TabIndex = 6;
            // 
            // CreateOrderCostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 195);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateOrderCostForm";
            this.ShowInTaskbar = false;
            this.Text = "添加订单费用";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TotalPriceBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectPayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeductPayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyPayBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx OrderNoBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX ReceiptDateLabel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX CustomerLabel;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput TotalPriceBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput CollectPayBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput DeductPayBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput AgencyPayBox;
        private System.Windows.Forms.Label TitleLabel;
    }
}
