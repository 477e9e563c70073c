namespace LMS.Operation.ChildBase.ChildCustomer
{
    partial class CreateReceiverForm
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
            this.SaveCreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.PersonnelIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.CompanyScaleBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.CustomerBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            this.ProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.CompanyTell = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.ContactPhoneBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.CustomerAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.SelectCutomerNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.CustomerNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.CompanyNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.CustomerNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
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
            this.SaveCreateButtonItem,
            this.CloseButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(761, 29);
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
            // SaveCreateButtonItem
            // 
            this.SaveCreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveCreateButtonItem.Image = global::LMS.Operation.Properties.Resources.disk_multiple;
            this.SaveCreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveCreateButtonItem.Name = "SaveCreateButtonItem";
            this.SaveCreateButtonItem.Text = "保存并新增(F6)";
            this.SaveCreateButtonItem.Click += new System.EventHandler(this.SaveCreateButtonItem_Click);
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
            // superTabControl1
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 29);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.Padding = new System.Windows.Forms.Padding(5);
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(761, 456);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 1;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.superTabControlPanel1.Size = new System.Drawing.Size(761, 428);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.PersonnelIDBox);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX23);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.CompanyScaleBox);
            this.panelEx1.Controls.Add(this.CustomerBox);
            this.panelEx1.Controls.Add(this.CityBox);
            this.panelEx1.Controls.Add(this.CompanyIndustryBox);
            this.panelEx1.Controls.Add(this.CompanyEmailBox);
            this.panelEx1.Controls.Add(this.CompanyWebBox);
            this.panelEx1.Controls.Add(this.ProvinceBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.CompanyTell);
            this.panelEx1.Controls.Add(this.labelX18);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.ContactPhoneBox);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.CustomerAddressBox);
            this.panelEx1.Controls.Add(this.labelX24);
            this.panelEx1.Controls.Add(this.SelectCutomerNoBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.CustomerNameBox);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.CompanyNameBox);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.CustomerNoBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(5, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(751, 418);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // PersonnelIDBox
            // 
            this.PersonnelIDBox.DisplayMember = "Text";
            this.PersonnelIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PersonnelIDBox.FormattingEnabled = true;
            this.PersonnelIDBox.ItemHeight = 15;
            this.PersonnelIDBox.Location = new System.Drawing.Point(341, 274);
            this.PersonnelIDBox.Name = "PersonnelIDBox";
            this.PersonnelIDBox.Size = new System.Drawing.Size(144, 21);
            this.PersonnelIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PersonnelIDBox.TabIndex = 11;
            this.PersonnelIDBox.Visible = false;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.SlateGray;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.White;
            this.labelX16.Location = new System.Drawing.Point(7, 12);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(737, 23);
            this.labelX16.TabIndex = 5;
            this.labelX16.Text = "所属发货方";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.SlateGray;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.White;
            this.labelX9.Location = new System.Drawing.Point(7, 73);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(737, 23);
            this.labelX9.TabIndex = 5;
            this.labelX9.Text = "基本信息";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.SlateGray;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.ForeColor = System.Drawing.Color.White;
            this.labelX23.Location = new System.Drawing.Point(7, 301);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(737, 23);
            this.labelX23.TabIndex = 5;
            this.labelX23.Text = "备注信息";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.SlateGray;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.White;
            this.labelX8.Location = new System.Drawing.Point(7, 189);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(737, 23);
            this.labelX8.TabIndex = 5;
            this.labelX8.Text = "企业客户信息";
            // 
            // CompanyScaleBox
            // 
            this.CompanyScaleBox.DisplayMember = "Text";
            this.CompanyScaleBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CompanyScaleBox.FormattingEnabled = true;
            this.CompanyScaleBox.ItemHeight = 15;
            this.CompanyScaleBox.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19});
            this.CompanyScaleBox.Location = new System.Drawing.Point(100, 272);
            this.CompanyScaleBox.Name = "CompanyScaleBox";
            this.CompanyScaleBox.Size = new System.Drawing.Size(154, 21);
            this.CompanyScaleBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CompanyScaleBox.TabIndex = 10;
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "大型";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "中型";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "小型";
            // 
            // CustomerBox
            // 
            this.CustomerBox.DisplayMember = "Text";
            this.CustomerBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CustomerBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerBox.FormattingEnabled = true;
            this.CustomerBox.ItemHeight = 15;
            this.CustomerBox.Location = new System.Drawing.Point(100, 41);
            this.CustomerBox.Name = "CustomerBox";
            this.CustomerBox.Size = new System.Drawing.Size(154, 21);
            this.CustomerBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CustomerBox.TabIndex = 13;
            // 
            // CityBox
            // 
            this.CityBox.DisplayMember = "Text";
            this.CityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CityBox.FormattingEnabled = true;
            this.CityBox.ItemHeight = 15;
            this.CityBox.Location = new System.Drawing.Point(584, 131);
            this.CityBox.Name = "CityBox";
            this.CityBox.Size = new System.Drawing.Size(154, 21);
            this.CityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CityBox.TabIndex = 3;
            // 
            // CompanyIndustryBox
            // 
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
            this.CompanyIndustryBox.Location = new System.Drawing.Point(582, 218);
            this.CompanyIndustryBox.Name = "CompanyIndustryBox";
            this.CompanyIndustryBox.Size = new System.Drawing.Size(156, 21);
            this.CompanyIndustryBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CompanyIndustryBox.TabIndex = 6;
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "石化冶金矿产";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "医药生物保健";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "原材建材辅料";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "通信电子电器";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "机械机电加工";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "仪表仪器器械";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "水电气能源";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "建筑房产物业";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "物流交通输送";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "硬件软件网络";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "咨询商贸服务";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "科教旅游文体";
            // 
            // CompanyEmailBox
            // 
            // 
            // 
            // 
            this.CompanyEmailBox.Border.Class = "TextBoxBorder";
            this.CompanyEmailBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyEmailBox.Location = new System.Drawing.Point(582, 245);
            this.CompanyEmailBox.Name = "CompanyEmailBox";
            this.CompanyEmailBox.Size = new System.Drawing.Size(154, 21);
            this.CompanyEmailBox.TabIndex = 9;
            // 
            // CompanyWebBox
            // 
            // 
            // 
            // 
            this.CompanyWebBox.Border.Class = "TextBoxBorder";
            this.CompanyWebBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyWebBox.Location = new System.Drawing.Point(341, 245);
            this.CompanyWebBox.Name = "CompanyWebBox";
            this.CompanyWebBox.Size = new System.Drawing.Size(144, 21);
            this.CompanyWebBox.TabIndex = 8;
            // 
            // ProvinceBox
            // 
            this.ProvinceBox.DisplayMember = "Text";
            this.ProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ProvinceBox.FormattingEnabled = true;
            this.ProvinceBox.ItemHeight = 15;
            this.ProvinceBox.Location = new System.Drawing.Point(343, 131);
            this.ProvinceBox.Name = "ProvinceBox";
            this.ProvinceBox.Size = new System.Drawing.Size(142, 21);
            this.ProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ProvinceBox.TabIndex = 3;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(264, 272);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(73, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "业务员:";
            this.labelX7.Visible = false;
            // 
            // CompanyTell
            // 
            // 
            // 
            // 
            this.CompanyTell.Border.Class = "TextBoxBorder";
            this.CompanyTell.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyTell.Location = new System.Drawing.Point(100, 245);
            this.CompanyTell.Name = "CompanyTell";
            this.CompanyTell.Size = new System.Drawing.Size(154, 21);
            this.CompanyTell.TabIndex = 7;
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(24, 270);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(73, 23);
            this.labelX18.TabIndex = 1;
            this.labelX18.Text = "公司规模:";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(502, 245);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(73, 23);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "公司邮箱:";
            // 
            // ContactPhoneBox
            // 
            // 
            // 
            // 
            this.ContactPhoneBox.Border.Class = "TextBoxBorder";
            this.ContactPhoneBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ContactPhoneBox.Location = new System.Drawing.Point(100, 129);
            this.ContactPhoneBox.Name = "ContactPhoneBox";
            this.ContactPhoneBox.Size = new System.Drawing.Size(154, 21);
            this.ContactPhoneBox.TabIndex = 2;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(502, 218);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(75, 23);
            this.labelX17.TabIndex = 1;
            this.labelX17.Text = "所属行业:";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(264, 245);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(73, 23);
            this.labelX10.TabIndex = 1;
            this.labelX10.Text = "公司网站:";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(24, 131);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "联系电话:";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(24, 243);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(73, 23);
            this.labelX12.TabIndex = 1;
            this.labelX12.Text = "企业电话:";
            // 
            // CustomerAddressBox
            // 
            // 
            // 
            // 
            this.CustomerAddressBox.Border.Class = "TextBoxBorder";
            this.CustomerAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CustomerAddressBox.Location = new System.Drawing.Point(100, 160);
            this.CustomerAddressBox.Name = "CustomerAddressBox";
            this.CustomerAddressBox.Size = new System.Drawing.Size(638, 21);
            this.CustomerAddressBox.TabIndex = 4;
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(24, 330);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(76, 23);
            this.labelX24.TabIndex = 1;
            this.labelX24.Text = "备注:";
            // 
            // SelectCutomerNoBox
            // 
            // 
            // 
            // 
            this.SelectCutomerNoBox.Border.Class = "TextBoxBorder";
            this.SelectCutomerNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SelectCutomerNoBox.Enabled = false;
            this.SelectCutomerNoBox.Location = new System.Drawing.Point(341, 41);
            this.SelectCutomerNoBox.Name = "SelectCutomerNoBox";
            this.SelectCutomerNoBox.Size = new System.Drawing.Size(144, 21);
            this.SelectCutomerNoBox.TabIndex = 0;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(24, 218);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(76, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "企业全称:";
            // 
            // CustomerNameBox
            // 
            // 
            // 
            // 
            this.CustomerNameBox.Border.Class = "TextBoxBorder";
            this.CustomerNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CustomerNameBox.Location = new System.Drawing.Point(100, 102);
            this.CustomerNameBox.Name = "CustomerNameBox";
            this.CustomerNameBox.Size = new System.Drawing.Size(385, 21);
            this.CustomerNameBox.TabIndex = 0;
            this.CustomerNameBox.TextChanged += new System.EventHandler(this.CustomerNameBox_TextChanged);
            // 
            // RemarkBox
            // 
            // 
            // 
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(100, 330);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(636, 79);
            this.RemarkBox.TabIndex = 12;
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(26, 41);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(75, 23);
            this.labelX19.TabIndex = 1;
            this.labelX19.Text = "发货方名称:<font color='red'>*</font>";
            // 
            // CompanyNameBox
            // 
            // 
            // 
            // 
            this.CompanyNameBox.Border.Class = "TextBoxBorder";
            this.CompanyNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyNameBox.Location = new System.Drawing.Point(100, 218);
            this.CompanyNameBox.Name = "CompanyNameBox";
            this.CompanyNameBox.Size = new System.Drawing.Size(385, 21);
            this.CompanyNameBox.TabIndex = 5;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(501, 131);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 23);
            this.labelX14.TabIndex = 1;
            this.labelX14.Text = "所属县/区:";
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(262, 131);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 23);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "所属省/市:";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(24, 160);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(67, 23);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "详细地址:";
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(262, 41);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(75, 23);
            this.labelX15.TabIndex = 1;
            this.labelX15.Text = "发货方编码:";
            // 
            // CustomerNoBox
            // 
            // 
            // 
            // 
            this.CustomerNoBox.Border.Class = "TextBoxBorder";
            this.CustomerNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CustomerNoBox.Location = new System.Drawing.Point(584, 102);
            this.CustomerNoBox.Name = "CustomerNoBox";
            this.CustomerNoBox.Size = new System.Drawing.Size(154, 21);
            this.CustomerNoBox.TabIndex = 1;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(26, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "客户名称:<font color='red'>*</font>";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(502, 102);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "客户编码:";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "基本信息";
            // 
            // CreateReceiverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 485);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateReceiverForm";
            this.ShowInTaskbar = false;
            this.Text = "创建收货方信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX CustomerNameBox;
        private DevComponents.DotNetBar.Controls.TextBoxX CustomerNoBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX ContactPhoneBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX CustomerAddressBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyNameBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyWebBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyEmailBox;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyTell;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CityBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CompanyIndustryBox;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CompanyScaleBox;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PersonnelIDBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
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
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX SelectCutomerNoBox;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CustomerBox;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.ButtonItem SaveCreateButtonItem;
    }
}
