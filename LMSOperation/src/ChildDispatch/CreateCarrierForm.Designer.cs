using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildDispatch
{
    partial class CreateCarrierForm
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
            this.CarrierNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.CarrierNoNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.CarrierLinkManBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.CarrierTellBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.ProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.CityBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.CarrierAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.TransModeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.CarrierCarBox = new DevComponents.Editors.IntegerInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.CompanyNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.CompanyTellBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.CompanyAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.OpenBankBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.BankNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierCarBox)).BeginInit();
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
            this.bar1.Size = new System.Drawing.Size(520, 29);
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
            this.panelEx1.Controls.Add(this.CarrierNameBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.CarrierNoNameBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.CarrierLinkManBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.CarrierTellBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.ProvinceBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.CityBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.CarrierAddressBox);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.TransModeBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.CarrierCarBox);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.CompanyNameBox);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.CompanyTellBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.CompanyAddressBox);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.OpenBankBox);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.BankNoBox);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(520, 285);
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
            this.labelX1.Size = new System.Drawing.Size(95, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "分供方名称:<font color='red'>*</font>";
            // CarrierNameBox
            this.CarrierNameBox.Border.Class = "TextBoxBorder";
            this.CarrierNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNameBox.Location = new System.Drawing.Point(115, 16);
            this.CarrierNameBox.Name = "CarrierNameBox";
            this.CarrierNameBox.Size = new System.Drawing.Size(130, 21);
            this.CarrierNameBox.TabIndex = 1;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(265, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "简码:";
            // CarrierNoNameBox
            this.CarrierNoNameBox.Border.Class = "TextBoxBorder";
            this.CarrierNoNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierNoNameBox.Location = new System.Drawing.Point(360, 16);
            this.CarrierNoNameBox.Name = "CarrierNoNameBox";
            this.CarrierNoNameBox.Size = new System.Drawing.Size(130, 21);
            this.CarrierNoNameBox.TabIndex = 3;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(20, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "联系人:";
            // CarrierLinkManBox
            this.CarrierLinkManBox.Border.Class = "TextBoxBorder";
            this.CarrierLinkManBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierLinkManBox.Location = new System.Drawing.Point(115, 46);
            this.CarrierLinkManBox.Name = "CarrierLinkManBox";
            this.CarrierLinkManBox.Size = new System.Drawing.Size(130, 21);
            this.CarrierLinkManBox.TabIndex = 5;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(265, 45);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(95, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "联系电话:<font color='red'>*</font>";
            // CarrierTellBox
            this.CarrierTellBox.Border.Class = "TextBoxBorder";
            this.CarrierTellBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierTellBox.Location = new System.Drawing.Point(360, 46);
            this.CarrierTellBox.Name = "CarrierTellBox";
            this.CarrierTellBox.Size = new System.Drawing.Size(130, 21);
            this.CarrierTellBox.TabIndex = 7;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 75);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "所属省/市:";
            // ProvinceBox
            this.ProvinceBox.DisplayMember = "Text";
            this.ProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ProvinceBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProvinceBox.FormattingEnabled = true;
            this.ProvinceBox.ItemHeight = 15;
            this.ProvinceBox.Location = new System.Drawing.Point(115, 76);
            this.ProvinceBox.Name = "ProvinceBox";
            this.ProvinceBox.Size = new System.Drawing.Size(130, 21);
            this.ProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ProvinceBox.TabIndex = 9;
            this.ProvinceBox.WatermarkText = "请选择省份";
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(265, 75);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "所属县/区:";
            // CityBox
            this.CityBox.DisplayMember = "Text";
            this.CityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CityBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CityBox.FormattingEnabled = true;
            this.CityBox.ItemHeight = 15;
            this.CityBox.Location = new System.Drawing.Point(360, 76);
            this.CityBox.Name = "CityBox";
            this.CityBox.Size = new System.Drawing.Size(130, 21);
            this.CityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CityBox.TabIndex = 11;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(95, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "联系地址:";
            // CarrierAddressBox
            this.CarrierAddressBox.Border.Class = "TextBoxBorder";
            this.CarrierAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierAddressBox.Location = new System.Drawing.Point(115, 106);
            this.CarrierAddressBox.Name = "CarrierAddressBox";
            this.CarrierAddressBox.Size = new System.Drawing.Size(375, 21);
            this.CarrierAddressBox.TabIndex = 13;
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(20, 135);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "运输方式:";
            // TransModeBox
            this.TransModeBox.DisplayMember = "Text";
            this.TransModeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TransModeBox.FormattingEnabled = true;
            this.TransModeBox.ItemHeight = 15;
            this.TransModeBox.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.TransModeBox.Location = new System.Drawing.Point(115, 136);
            this.TransModeBox.Name = "TransModeBox";
            this.TransModeBox.Size = new System.Drawing.Size(130, 21);
            this.TransModeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.TransModeBox.TabIndex = 15;
            // comboItem1
            this.comboItem1.Text = "路运";
            // comboItem2
            this.comboItem2.Text = "空运";
            // comboItem3
            this.comboItem3.Text = "铁运";
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(265, 135);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(95, 23);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "车辆数量:";
            // CarrierCarBox
            this.CarrierCarBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.CarrierCarBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarrierCarBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.CarrierCarBox.MinValue = 0;
            this.CarrierCarBox.ShowUpDown = true;
            this.CarrierCarBox.Location = new System.Drawing.Point(360, 136);
            this.CarrierCarBox.Name = "CarrierCarBox";
            this.CarrierCarBox.Size = new System.Drawing.Size(130, 21);
            this.CarrierCarBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CarrierCarBox.TabIndex = 17;
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(20, 165);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(95, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "公司名称:";
            // CompanyNameBox
            this.CompanyNameBox.Border.Class = "TextBoxBorder";
            this.CompanyNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyNameBox.Location = new System.Drawing.Point(115, 166);
            this.CompanyNameBox.Name = "CompanyNameBox";
            this.CompanyNameBox.Size = new System.Drawing.Size(130, 21);
            this.CompanyNameBox.TabIndex = 19;
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(265, 165);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(95, 23);
            this.labelX11.TabIndex = 20;
            this.labelX11.Text = "公司电话:";
            // CompanyTellBox
            this.CompanyTellBox.Border.Class = "TextBoxBorder";
            this.CompanyTellBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyTellBox.Location = new System.Drawing.Point(360, 166);
            this.CompanyTellBox.Name = "CompanyTellBox";
            this.CompanyTellBox.Size = new System.Drawing.Size(130, 21);
            this.CompanyTellBox.TabIndex = 21;
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(20, 195);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(95, 23);
            this.labelX12.TabIndex = 22;
            this.labelX12.Text = "公司地址:";
            // CompanyAddressBox
            this.CompanyAddressBox.Border.Class = "TextBoxBorder";
            this.CompanyAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyAddressBox.Location = new System.Drawing.Point(115, 196);
            this.CompanyAddressBox.Name = "CompanyAddressBox";
            this.CompanyAddressBox.Size = new System.Drawing.Size(375, 21);
            this.CompanyAddressBox.TabIndex = 23;
            // labelX13
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(20, 225);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(95, 23);
            this.labelX13.TabIndex = 24;
            this.labelX13.Text = "开户银行:";
            // OpenBankBox
            this.OpenBankBox.Border.Class = "TextBoxBorder";
            this.OpenBankBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OpenBankBox.Location = new System.Drawing.Point(115, 226);
            this.OpenBankBox.Name = "OpenBankBox";
            this.OpenBankBox.Size = new System.Drawing.Size(130, 21);
            this.OpenBankBox.TabIndex = 25;
            // labelX14
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(265, 225);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(95, 23);
            this.labelX14.TabIndex = 26;
            this.labelX14.Text = "银行帐号:";
            // BankNoBox
            this.BankNoBox.Border.Class = "TextBoxBorder";
            this.BankNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BankNoBox.Location = new System.Drawing.Point(360, 226);
            this.BankNoBox.Name = "BankNoBox";
            this.BankNoBox.Size = new System.Drawing.Size(130, 21);
            this.BankNoBox.TabIndex = 27;
            // CreateCarrierForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 314);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "CreateCarrierForm";
            this.Text = "创建分供方信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CarrierCarBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX CarrierNameBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX CarrierNoNameBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX CarrierLinkManBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX CarrierTellBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CityBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX CarrierAddressBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TransModeBox;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.IntegerInput CarrierCarBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyNameBox;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyTellBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyAddressBox;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX OpenBankBox;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX BankNoBox;
    }
}
