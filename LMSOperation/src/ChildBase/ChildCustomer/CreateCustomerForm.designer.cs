using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildBase.ChildCustomer
{
    partial class CreateCustomerForm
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
            this.SaveCreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.CustomerLevelStar = new DevComponents.DotNetBar.Controls.RatingStar();
            this.ClearingTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.PersonnelIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.CompanyScaleBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.CityBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CompanyIndustryBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.CompanyEmailBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CompanyWebBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.CustomerSourceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.CompanyTell = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CustomerLinkManBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PostCodeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.ContactPhoneBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.CustomerAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.CustomerNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BankNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.OpenBankBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CompanyNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.CustomerNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.FinanceGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.FinanceTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.ContractGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.ContractTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.OrderGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.CarriageTabItem = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // bar1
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
            this.bar1.Size = new System.Drawing.Size(761, 29);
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
            // SaveCreateButtonItem
            this.SaveCreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveCreateButtonItem.Image = global::LMS.Operation.Properties.Resources.disk_multiple;
            this.SaveCreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveCreateButtonItem.Name = "SaveCreateButtonItem";
            this.SaveCreateButtonItem.Text = "保存并新增(F6)";
            this.SaveCreateButtonItem.Click += new System.EventHandler(this.SaveCreateButtonItem_Click);
            // CloseButtonItem
            this.CloseButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.CloseButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(Esc)";
            this.CloseButtonItem.Click += new System.EventHandler(this.CloseButtonItem_Click);
            // FormProgressItem
            this.FormProgressItem.Name = "FormProgressItem";
            // superTabControl1
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 29);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.Padding = new System.Windows.Forms.Padding(5);
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(761, 483);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 1;
            this.superTabControl1.Tabs.Add(this.superTabItem1);
            this.superTabControl1.Tabs.Add(this.CarriageTabItem);
            this.superTabControl1.Tabs.Add(this.ContractTabItem);
            this.superTabControl1.Tabs.Add(this.FinanceTabItem);
            this.superTabControl1.Text = "superTabControl1";
            // superTabControlPanel1
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.superTabControlPanel1.Size = new System.Drawing.Size(761, 455);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.CustomerLevelStar);
            this.panelEx1.Controls.Add(this.ClearingTypeBox);
            this.panelEx1.Controls.Add(this.PersonnelIDBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX23);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.CompanyScaleBox);
            this.panelEx1.Controls.Add(this.CityBox);
            this.panelEx1.Controls.Add(this.CompanyIndustryBox);
            this.panelEx1.Controls.Add(this.CompanyEmailBox);
            this.panelEx1.Controls.Add(this.CompanyWebBox);
            this.panelEx1.Controls.Add(this.labelX22);
            this.panelEx1.Controls.Add(this.CustomerSourceBox);
            this.panelEx1.Controls.Add(this.ProvinceBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.CompanyTell);
            this.panelEx1.Controls.Add(this.CustomerLinkManBox);
            this.panelEx1.Controls.Add(this.PostCodeBox);
            this.panelEx1.Controls.Add(this.labelX25);
            this.panelEx1.Controls.Add(this.labelX18);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.ContactPhoneBox);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.CustomerAddressBox);
            this.panelEx1.Controls.Add(this.labelX21);
            this.panelEx1.Controls.Add(this.labelX24);
            this.panelEx1.Controls.Add(this.labelX20);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.CustomerNameBox);
            this.panelEx1.Controls.Add(this.BankNoBox);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.OpenBankBox);
            this.panelEx1.Controls.Add(this.CompanyNameBox);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.CustomerNoBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(5, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(751, 445);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // CustomerLevelStar
            this.CustomerLevelStar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CustomerLevelStar.Location = new System.Drawing.Point(331, 72);
            this.CustomerLevelStar.Name = "CustomerLevelStar";
            this.CustomerLevelStar.Rating = 2;
            this.CustomerLevelStar.Size = new System.Drawing.Size(156, 23);
            this.CustomerLevelStar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.CustomerLevelStar.TabIndex = 4;
            this.CustomerLevelStar.TextColor = System.Drawing.Color.Empty;
            this.CustomerLevelStar.TextSpacing = 3;
            // ClearingTypeBox
            this.ClearingTypeBox.DisplayMember = "Text";
            this.ClearingTypeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ClearingTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClearingTypeBox.FormattingEnabled = true;
            this.ClearingTypeBox.ItemHeight = 15;
            this.ClearingTypeBox.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.ClearingTypeBox.Location = new System.Drawing.Point(583, 298);
            this.ClearingTypeBox.Name = "ClearingTypeBox";
            this.ClearingTypeBox.Size = new System.Drawing.Size(156, 21);
            this.ClearingTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ClearingTypeBox.TabIndex = 19;
            // comboItem1
            this.comboItem1.Text = "预付";
            // comboItem2
            this.comboItem2.Text = "到付";
            // comboItem3
            this.comboItem3.Text = "回付";
            // comboItem4
            this.comboItem4.Text = "月结";
            // PersonnelIDBox
            this.PersonnelIDBox.DisplayMember = "Text";
            this.PersonnelIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PersonnelIDBox.FormattingEnabled = true;
            this.PersonnelIDBox.ItemHeight = 15;
            this.PersonnelIDBox.Location = new System.Drawing.Point(329, 240);
            this.PersonnelIDBox.Name = "PersonnelIDBox";
            this.PersonnelIDBox.Size = new System.Drawing.Size(156, 21);
            this.PersonnelIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.PersonnelIDBox.TabIndex = 16;
            // labelX9
            this.labelX9.BackColor = System.Drawing.Color.SlateGray;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.White;
            this.labelX9.Location = new System.Drawing.Point(7, 14);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(737, 23);
            this.labelX9.TabIndex = 5;
            this.labelX9.Text = "基本信息";
            // labelX23
            this.labelX23.BackColor = System.Drawing.Color.SlateGray;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.ForeColor = System.Drawing.Color.White;
            this.labelX23.Location = new System.Drawing.Point(7, 328);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(737, 23);
            this.labelX23.TabIndex = 5;
            this.labelX23.Text = "备注信息";
            // labelX19
            this.labelX19.BackColor = System.Drawing.Color.SlateGray;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.ForeColor = System.Drawing.Color.White;
            this.labelX19.Location = new System.Drawing.Point(7, 267);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(737, 23);
            this.labelX19.TabIndex = 5;
            this.labelX19.Text = "财务信息";
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.SlateGray;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.White;
            this.labelX8.Location = new System.Drawing.Point(7, 155);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(737, 23);
            this.labelX8.TabIndex = 5;
            this.labelX8.Text = "企业信息";
            // CompanyScaleBox
            this.CompanyScaleBox.DisplayMember = "Text";
            this.CompanyScaleBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CompanyScaleBox.FormattingEnabled = true;
            this.CompanyScaleBox.ItemHeight = 15;
            this.CompanyScaleBox.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19});
            this.CompanyScaleBox.Location = new System.Drawing.Point(100, 238);
            this.CompanyScaleBox.Name = "CompanyScaleBox";
            this.CompanyScaleBox.Size = new System.Drawing.Size(156, 21);
            this.CompanyScaleBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CompanyScaleBox.TabIndex = 15;
            // comboItem17
            this.comboItem17.Text = "大型";
            // comboItem18
            this.comboItem18.Text = "中型";
            // comboItem19
            this.comboItem19.Text = "小型";
            // CityBox
            this.CityBox.DisplayMember = "Text";
            this.CityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CityBox.FormattingEnabled = true;
            this.CityBox.ItemHeight = 15;
            this.CityBox.Location = new System.Drawing.Point(584, 99);
            this.CityBox.Name = "CityBox";
            this.CityBox.Size = new System.Drawing.Size(154, 21);
            this.CityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CityBox.TabIndex = 8;
            // CompanyIndustryBox
            this.CompanyIndustryBox.DisplayMember = "Text";
            this.CompanyIndustryBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CompanyIndustryBox.FormattingEnabled = true;
            this.CompanyIndustryBox.ItemHeight = 15;
            this.CompanyIndustryBox.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.CompanyIndustryBox.Location = new System.Drawing.Point(582, 184);
            this.CompanyIndustryBox.Name = "CompanyIndustryBox";
            this.CompanyIndustryBox.Size = new System.Drawing.Size(156, 21);
            this.CompanyIndustryBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CompanyIndustryBox.TabIndex = 11;
            // comboItem5
            this.comboItem5.Text = "石化冶金矿产";
            // comboItem6
            this.comboItem6.Text = "医药生物保健";
            // comboItem7
            this.comboItem7.Text = "原材建材辅料";
            // comboItem8
            this.comboItem8.Text = "通信电子电器";
            // comboItem9
            this.comboItem9.Text = "机械机电加工";
            // comboItem10
            this.comboItem10.Text = "仪表仪器器械";
            // comboItem11
            this.comboItem11.Text = "水电气能源";
            // comboItem12
            this.comboItem12.Text = "建筑房产物业";
            // comboItem13
            this.comboItem13.Text = "物流交通输送";
            // comboItem14
            this.comboItem14.Text = "硬件软件网络";
            // comboItem15
            this.comboItem15.Text = "咨询商贸服务";
            // comboItem16
            this.comboItem16.Text = "科教旅游文体";
            // CompanyEmailBox
            this.CompanyEmailBox.Border.Class = "TextBoxBorder";
            this.CompanyEmailBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CompanyEmailBox.Location = new System.Drawing.Point(582, 211);
            this.CompanyEmailBox.Name = "CompanyEmailBox";
            this.CompanyEmailBox.Size = new System.Drawing.Size(156, 21);
            this.CompanyEmailBox.TabIndex = 14;
            // CompanyWebBox
            this.CompanyWebBox.Border.Class = "TextBoxBorder";
            this.CompanyWebBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CompanyWebBox.Location = new System.Drawing.Point(329, 211);
            this.CompanyWebBox.Name = "CompanyWebBox";
            this.CompanyWebBox.Size = new System.Drawing.Size(156, 21);
            this.CompanyWebBox.TabIndex = 13;
            // labelX22
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX22.Location = new System.Drawing.Point(507, 296);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(73, 23);
            this.labelX22.TabIndex = 1;
            this.labelX22.Text = "结算方式:";
            // CustomerSourceBox
            this.CustomerSourceBox.DisplayMember = "Text";
            this.CustomerSourceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CustomerSourceBox.FormattingEnabled = true;
            this.CustomerSourceBox.ItemHeight = 15;
            this.CustomerSourceBox.Location = new System.Drawing.Point(100, 72);
            this.CustomerSourceBox.Name = "CustomerSourceBox";
            this.CustomerSourceBox.Size = new System.Drawing.Size(156, 21);
            this.CustomerSourceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CustomerSourceBox.TabIndex = 3;
            // ProvinceBox
            this.ProvinceBox.DisplayMember = "Text";
            this.ProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ProvinceBox.FormattingEnabled = true;
            this.ProvinceBox.ItemHeight = 15;
            this.ProvinceBox.Location = new System.Drawing.Point(331, 99);
            this.ProvinceBox.Name = "ProvinceBox";
            this.ProvinceBox.Size = new System.Drawing.Size(156, 21);
            this.ProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ProvinceBox.TabIndex = 7;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX7.Location = new System.Drawing.Point(262, 238);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(73, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "业务员:";
            // CompanyTell
            this.CompanyTell.Border.Class = "TextBoxBorder";
            this.CompanyTell.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CompanyTell.Location = new System.Drawing.Point(100, 211);
            this.CompanyTell.Name = "CompanyTell";
            this.CompanyTell.Size = new System.Drawing.Size(156, 21);
            this.CompanyTell.TabIndex = 12;
            // CustomerLinkManBox
            this.CustomerLinkManBox.Border.Class = "TextBoxBorder";
            this.CustomerLinkManBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CustomerLinkManBox.Location = new System.Drawing.Point(331, 43);
            this.CustomerLinkManBox.Name = "CustomerLinkManBox";
            this.CustomerLinkManBox.Size = new System.Drawing.Size(154, 21);
            this.CustomerLinkManBox.TabIndex = 1;
            // PostCodeBox
            this.PostCodeBox.Border.Class = "TextBoxBorder";
            this.PostCodeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.PostCodeBox.Location = new System.Drawing.Point(100, 99);
            this.PostCodeBox.Name = "PostCodeBox";
            this.PostCodeBox.Size = new System.Drawing.Size(154, 21);
            this.PostCodeBox.TabIndex = 6;
            // labelX25
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX25.Location = new System.Drawing.Point(262, 43);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(65, 23);
            this.labelX25.TabIndex = 1;
            this.labelX25.Text = "联系人:";
            // labelX18
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX18.Location = new System.Drawing.Point(24, 236);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(73, 23);
            this.labelX18.TabIndex = 1;
            this.labelX18.Text = "公司规模:";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX3.Location = new System.Drawing.Point(25, 101);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "邮政编码:";
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX11.Location = new System.Drawing.Point(506, 211);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(73, 23);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "公司邮箱:";
            // ContactPhoneBox
            this.ContactPhoneBox.Border.Class = "TextBoxBorder";
            this.ContactPhoneBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.ContactPhoneBox.Location = new System.Drawing.Point(584, 72);
            this.ContactPhoneBox.Name = "ContactPhoneBox";
            this.ContactPhoneBox.Size = new System.Drawing.Size(154, 21);
            this.ContactPhoneBox.TabIndex = 5;
            // labelX17
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX17.Location = new System.Drawing.Point(506, 184);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(75, 23);
            this.labelX17.TabIndex = 1;
            this.labelX17.Text = "所属行业:";
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX10.Location = new System.Drawing.Point(262, 211);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(73, 23);
            this.labelX10.TabIndex = 1;
            this.labelX10.Text = "公司网站:";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX4.Location = new System.Drawing.Point(505, 72);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "联系电话:";
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX12.Location = new System.Drawing.Point(24, 209);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(73, 23);
            this.labelX12.TabIndex = 1;
            this.labelX12.Text = "企业电话:";
            // CustomerAddressBox
            this.CustomerAddressBox.Border.Class = "TextBoxBorder";
            this.CustomerAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CustomerAddressBox.Location = new System.Drawing.Point(100, 128);
            this.CustomerAddressBox.Name = "CustomerAddressBox";
            this.CustomerAddressBox.Size = new System.Drawing.Size(638, 21);
            this.CustomerAddressBox.TabIndex = 9;
            // labelX21
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX21.Location = new System.Drawing.Point(264, 296);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(63, 23);
            this.labelX21.TabIndex = 1;
            this.labelX21.Text = "帐号:";
            // labelX24
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX24.Location = new System.Drawing.Point(24, 357);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(76, 23);
            this.labelX24.TabIndex = 1;
            this.labelX24.Text = "备注:";
            // labelX20
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX20.Location = new System.Drawing.Point(24, 296);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(76, 23);
            this.labelX20.TabIndex = 1;
            this.labelX20.Text = "开户行:";
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX6.Location = new System.Drawing.Point(24, 184);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(76, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "企业全称:";
            // CustomerNameBox
            this.CustomerNameBox.Border.Class = "TextBoxBorder";
            this.CustomerNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CustomerNameBox.Location = new System.Drawing.Point(100, 43);
            this.CustomerNameBox.Name = "CustomerNameBox";
            this.CustomerNameBox.Size = new System.Drawing.Size(154, 21);
            this.CustomerNameBox.TabIndex = 0;
            this.CustomerNameBox.TextChanged += new System.EventHandler(this.CustomerNameBox_TextChanged);
            // BankNoBox
            this.BankNoBox.Border.Class = "TextBoxBorder";
            this.BankNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.BankNoBox.Location = new System.Drawing.Point(329, 296);
            this.BankNoBox.Name = "BankNoBox";
            this.BankNoBox.Size = new System.Drawing.Size(156, 21);
            this.BankNoBox.TabIndex = 18;
            // RemarkBox
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.RemarkBox.Location = new System.Drawing.Point(100, 357);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(636, 79);
            this.RemarkBox.TabIndex = 20;
            // OpenBankBox
            this.OpenBankBox.Border.Class = "TextBoxBorder";
            this.OpenBankBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.OpenBankBox.Location = new System.Drawing.Point(100, 296);
            this.OpenBankBox.Name = "OpenBankBox";
            this.OpenBankBox.Size = new System.Drawing.Size(156, 21);
            this.OpenBankBox.TabIndex = 17;
            // CompanyNameBox
            this.CompanyNameBox.Border.Class = "TextBoxBorder";
            this.CompanyNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CompanyNameBox.Location = new System.Drawing.Point(100, 184);
            this.CompanyNameBox.Name = "CompanyNameBox";
            this.CompanyNameBox.Size = new System.Drawing.Size(385, 21);
            this.CompanyNameBox.TabIndex = 10;
            // labelX16
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX16.Location = new System.Drawing.Point(262, 72);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(75, 23);
            this.labelX16.TabIndex = 1;
            this.labelX16.Text = "客户等级:";
            // labelX15
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX15.Location = new System.Drawing.Point(25, 72);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(75, 23);
            this.labelX15.TabIndex = 1;
            this.labelX15.Text = "客户来源:";
            // labelX14
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX14.Location = new System.Drawing.Point(507, 99);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 23);
            this.labelX14.TabIndex = 1;
            this.labelX14.Text = "所属县/区:";
            // labelX13
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX13.Location = new System.Drawing.Point(263, 99);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 23);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "所属省/市:<font color=\'red\'>*</font>";
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX5.Location = new System.Drawing.Point(25, 128);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(67, 23);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "详细地址:";
            // CustomerNoBox
            this.CustomerNoBox.Border.Class = "TextBoxBorder";
            this.CustomerNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.CustomerNoBox.Location = new System.Drawing.Point(584, 43);
            this.CustomerNoBox.Name = "CustomerNoBox";
            this.CustomerNoBox.Size = new System.Drawing.Size(154, 21);
            this.CustomerNoBox.TabIndex = 2;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX2.Location = new System.Drawing.Point(27, 43);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "客户名称:<font color=\'red\'>*</font>";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX1.Location = new System.Drawing.Point(505, 43);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "客户编码:";
            // superTabItem1
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "基本信息";
            // superTabControlPanel3
            this.superTabControlPanel3.Controls.Add(this.FinanceGridControl);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(761, 455);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.FinanceTabItem;
            // FinanceGridControl
            this.FinanceGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FinanceGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.FinanceGridControl.Location = new System.Drawing.Point(0, 0);
            this.FinanceGridControl.Name = "FinanceGridControl";
            this.FinanceGridControl.PrimaryGrid.Caption.Text = "财务信息";
            this.FinanceGridControl.Size = new System.Drawing.Size(761, 455);
            this.FinanceGridControl.TabIndex = 0;
            // FinanceTabItem
            this.FinanceTabItem.AttachedControl = this.superTabControlPanel3;
            this.FinanceTabItem.GlobalItem = false;
            this.FinanceTabItem.Name = "FinanceTabItem";
            this.FinanceTabItem.Text = "财务信息";
            this.FinanceTabItem.Visible = false;
            // superTabControlPanel4
            this.superTabControlPanel4.Controls.Add(this.ContractGridControl);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(761, 455);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.ContractTabItem;
            // ContractGridControl
            this.ContractGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContractGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ContractGridControl.Location = new System.Drawing.Point(0, 0);
            this.ContractGridControl.Name = "ContractGridControl";
            this.ContractGridControl.PrimaryGrid.Caption.Text = "合同信息";
            this.ContractGridControl.Size = new System.Drawing.Size(761, 455);
            this.ContractGridControl.TabIndex = 0;
            this.ContractGridControl.Text = "superGridControl1";
            // ContractTabItem
            this.ContractTabItem.AttachedControl = this.superTabControlPanel4;
            this.ContractTabItem.GlobalItem = false;
            this.ContractTabItem.Name = "ContractTabItem";
            this.ContractTabItem.Text = "合同信息";
            this.ContractTabItem.Visible = false;
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.OrderGridControl);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(761, 455);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.CarriageTabItem;
            // OrderGridControl
            this.OrderGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrderGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.OrderGridControl.Location = new System.Drawing.Point(0, 0);
            this.OrderGridControl.Name = "OrderGridControl";
            this.OrderGridControl.PrimaryGrid.Caption.Text = "托运订单";
            this.OrderGridControl.Size = new System.Drawing.Size(761, 455);
            this.OrderGridControl.TabIndex = 0;
            this.OrderGridControl.Text = "superGridControl1";
            // CarriageTabItem
            this.CarriageTabItem.AttachedControl = this.superTabControlPanel2;
            this.CarriageTabItem.GlobalItem = false;
            this.CarriageTabItem.Name = "CarriageTabItem";
            this.CarriageTabItem.Text = "承运信息";
            this.CarriageTabItem.Visible = false;
            // CreateCustomerForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 512);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCustomerForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Bar bar1;
        private PanelEx panelEx1;
        private TextBoxX CustomerNameBox;
        private TextBoxX CustomerNoBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxX ContactPhoneBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxX CustomerAddressBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxX CompanyNameBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem CarriageTabItem;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem FinanceTabItem;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem ContractTabItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ContractGridControl;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl OrderGridControl;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl FinanceGridControl;
        private TextBoxX CompanyWebBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private TextBoxX CompanyEmailBox;
        private TextBoxX CompanyTell;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private ComboBoxEx CityBox;
        private ComboBoxEx ProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private ComboBoxEx CompanyIndustryBox;
        private DevComponents.DotNetBar.LabelX labelX17;
        private ComboBoxEx CompanyScaleBox;
        private DevComponents.DotNetBar.LabelX labelX18;
        private TextBoxX PostCodeBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private ComboBoxEx PersonnelIDBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX20;
        private TextBoxX OpenBankBox;
        private DevComponents.DotNetBar.LabelX labelX21;
        private TextBoxX BankNoBox;
        private ComboBoxEx ClearingTypeBox;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private TextBoxX RemarkBox;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private CircularProgressItem FormProgressItem;
        private TextBoxX CustomerLinkManBox;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.RatingStar CustomerLevelStar;
        private ComboBoxEx CustomerSourceBox;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private ButtonItem SaveCreateButtonItem;
    }
}
