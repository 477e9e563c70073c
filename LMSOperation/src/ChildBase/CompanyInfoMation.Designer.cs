using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildBase
{
    partial class CompanyInfoMation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.CompanyNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.CompanyMobileBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.CompanyFoxBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.CompanyEmailBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.CompanyScaleBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.CompanyWEBBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.CompanyAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.LogoButton = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.ConfigOrderNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.ConfigTransNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.ConfigPaymentNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.ConfigPayingNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            this.SuspendLayout();
            // bar1
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SaveButtonItem,
            this.CloseButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(580, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // SaveButtonItem
            this.SaveButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveButtonItem.Image = global::LMS.Operation.Properties.Resources.Save;
            this.SaveButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Text = "保存并关闭(F5)";
            this.SaveButtonItem.Click += new System.EventHandler(this.SaveButtonItem_Click);
            // CloseButtonItem
            this.CloseButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.CloseButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(Esc)";
            this.CloseButtonItem.Click += new System.EventHandler(this.CloseButtonItem_Click);
            // FormProgressItem
            this.FormProgressItem.Name = "FormProgressItem";
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.CompanyNameBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.CompanyMobileBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.CompanyFoxBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.CompanyEmailBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.CompanyScaleBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.CompanyWEBBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.CompanyAddressBox);
            this.panelEx1.Controls.Add(this.LogoPictureBox);
            this.panelEx1.Controls.Add(this.LogoButton);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.ConfigOrderNoBox);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.ConfigTransNoBox);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.ConfigPaymentNoBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.ConfigPayingNoBox);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(580, 300);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(20, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "公司名称:<font color='red'>*</font>";
            // CompanyNameBox
            this.CompanyNameBox.Border.Class = "TextBoxBorder";
            this.CompanyNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyNameBox.Location = new System.Drawing.Point(95, 16);
            this.CompanyNameBox.Name = "CompanyNameBox";
            this.CompanyNameBox.Size = new System.Drawing.Size(310, 21);
            this.CompanyNameBox.TabIndex = 1;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "联系电话:";
            // CompanyMobileBox
            this.CompanyMobileBox.Border.Class = "TextBoxBorder";
            this.CompanyMobileBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyMobileBox.Location = new System.Drawing.Point(95, 46);
            this.CompanyMobileBox.Name = "CompanyMobileBox";
            this.CompanyMobileBox.Size = new System.Drawing.Size(115, 21);
            this.CompanyMobileBox.TabIndex = 3;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(215, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "传真:";
            // CompanyFoxBox
            this.CompanyFoxBox.Border.Class = "TextBoxBorder";
            this.CompanyFoxBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyFoxBox.Location = new System.Drawing.Point(290, 46);
            this.CompanyFoxBox.Name = "CompanyFoxBox";
            this.CompanyFoxBox.Size = new System.Drawing.Size(115, 21);
            this.CompanyFoxBox.TabIndex = 5;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 75);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "电子邮箱:";
            // CompanyEmailBox
            this.CompanyEmailBox.Border.Class = "TextBoxBorder";
            this.CompanyEmailBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyEmailBox.Location = new System.Drawing.Point(95, 76);
            this.CompanyEmailBox.Name = "CompanyEmailBox";
            this.CompanyEmailBox.Size = new System.Drawing.Size(115, 21);
            this.CompanyEmailBox.TabIndex = 7;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(215, 75);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "公司规模:";
            // CompanyScaleBox
            this.CompanyScaleBox.DisplayMember = "Text";
            this.CompanyScaleBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CompanyScaleBox.FormattingEnabled = true;
            this.CompanyScaleBox.ItemHeight = 15;
            this.CompanyScaleBox.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.CompanyScaleBox.Location = new System.Drawing.Point(290, 76);
            this.CompanyScaleBox.Name = "CompanyScaleBox";
            this.CompanyScaleBox.Size = new System.Drawing.Size(115, 21);
            this.CompanyScaleBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CompanyScaleBox.TabIndex = 9;
            // comboItem1
            this.comboItem1.Text = "大型";
            // comboItem2
            this.comboItem2.Text = "中型";
            // comboItem3
            this.comboItem3.Text = "小型";
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(20, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "公司网址:";
            // CompanyWEBBox
            this.CompanyWEBBox.Border.Class = "TextBoxBorder";
            this.CompanyWEBBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyWEBBox.Location = new System.Drawing.Point(95, 106);
            this.CompanyWEBBox.Name = "CompanyWEBBox";
            this.CompanyWEBBox.Size = new System.Drawing.Size(310, 21);
            this.CompanyWEBBox.TabIndex = 11;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 135);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "公司地址:";
            // CompanyAddressBox
            this.CompanyAddressBox.Border.Class = "TextBoxBorder";
            this.CompanyAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyAddressBox.Location = new System.Drawing.Point(95, 136);
            this.CompanyAddressBox.Name = "CompanyAddressBox";
            this.CompanyAddressBox.Size = new System.Drawing.Size(310, 21);
            this.CompanyAddressBox.TabIndex = 13;
            // LogoPictureBox
            this.LogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPictureBox.Location = new System.Drawing.Point(420, 16);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(140, 110);
            this.LogoPictureBox.TabIndex = 14;
            // LogoButton
            this.LogoButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LogoButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LogoButton.Image = global::LMS.Operation.Properties.Resources.Add;
            this.LogoButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.LogoButton.Location = new System.Drawing.Point(420, 131);
            this.LogoButton.Name = "LogoButton";
            this.LogoButton.Size = new System.Drawing.Size(140, 28);
            this.LogoButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.LogoButton.TabIndex = 15;
            this.LogoButton.Text = "上传公司LOGO";
            this.LogoButton.Click += new System.EventHandler(this.LogoButton_Click);
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(10, 173);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(560, 23);
            this.labelX8.TabIndex = 16;
            this.labelX8.Text = "<b>单号格式</b> (前缀/日期/流水号位数, 可用 {网点名称} {网点编号} {系统日期})";
            this.labelX8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(20, 205);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.TabIndex = 17;
            this.labelX9.Text = "承运单号:";
            // ConfigOrderNoBox
            this.ConfigOrderNoBox.Border.Class = "TextBoxBorder";
            this.ConfigOrderNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ConfigOrderNoBox.Location = new System.Drawing.Point(95, 206);
            this.ConfigOrderNoBox.Name = "ConfigOrderNoBox";
            this.ConfigOrderNoBox.Size = new System.Drawing.Size(180, 21);
            this.ConfigOrderNoBox.TabIndex = 18;
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(290, 205);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 23);
            this.labelX10.TabIndex = 19;
            this.labelX10.Text = "发车单号:";
            // ConfigTransNoBox
            this.ConfigTransNoBox.Border.Class = "TextBoxBorder";
            this.ConfigTransNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ConfigTransNoBox.Location = new System.Drawing.Point(365, 206);
            this.ConfigTransNoBox.Name = "ConfigTransNoBox";
            this.ConfigTransNoBox.Size = new System.Drawing.Size(180, 21);
            this.ConfigTransNoBox.TabIndex = 20;
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(20, 235);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 21;
            this.labelX11.Text = "收款单号:";
            // ConfigPaymentNoBox
            this.ConfigPaymentNoBox.Border.Class = "TextBoxBorder";
            this.ConfigPaymentNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ConfigPaymentNoBox.Location = new System.Drawing.Point(95, 236);
            this.ConfigPaymentNoBox.Name = "ConfigPaymentNoBox";
            this.ConfigPaymentNoBox.Size = new System.Drawing.Size(180, 21);
            this.ConfigPaymentNoBox.TabIndex = 22;
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(290, 235);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 23;
            this.labelX12.Text = "付款单号:";
            // ConfigPayingNoBox
            this.ConfigPayingNoBox.Border.Class = "TextBoxBorder";
            this.ConfigPayingNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ConfigPayingNoBox.Location = new System.Drawing.Point(365, 236);
            this.ConfigPayingNoBox.Name = "ConfigPayingNoBox";
            this.ConfigPayingNoBox.Size = new System.Drawing.Size(180, 21);
            this.ConfigPayingNoBox.TabIndex = 24;
            // CompanyInfoMation
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 329);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "CompanyInfoMation";
            this.Text = "公司信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyNameBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyMobileBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyFoxBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyEmailBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CompanyScaleBox;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyWEBBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyAddressBox;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        private DevComponents.DotNetBar.ButtonX LogoButton;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX ConfigOrderNoBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX ConfigTransNoBox;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX ConfigPaymentNoBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX ConfigPayingNoBox;
    }
}
