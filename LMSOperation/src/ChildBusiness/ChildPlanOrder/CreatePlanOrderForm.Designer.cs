namespace LMS.Operation.ChildBusiness.ChildPlanOrder
{
    partial class CreatePlanOrderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SaveCreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.OrderPanex = new DevComponents.DotNetBar.PanelEx();
            this.TransModeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.DescAddressBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceiptTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.ReceCustomerNameBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SendCityBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SendProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceCityBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SendCustomeNameBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceCustomerTell = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendCustomeTellBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ReceAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendCustomerAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ReceLinkManBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendLinkManBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.ReceCustomerNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendCustomeNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OrderDetailSuperContrl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.superTabStrip1 = new DevComponents.DotNetBar.SuperTabStrip();
            this.OrderDetailsTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.StorageTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.DeliveryTermBox = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.OrderPanex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabStrip1)).BeginInit();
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
            this.bar1.Size = new System.Drawing.Size(831, 29);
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
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // OrderPanex
            // 
            this.OrderPanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.OrderPanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OrderPanex.Controls.Add(this.DeliveryTermBox);
            this.OrderPanex.Controls.Add(this.TransModeBox);
            this.OrderPanex.Controls.Add(this.DescAddressBox);
            this.OrderPanex.Controls.Add(this.ReceiptTypeBox);
            this.OrderPanex.Controls.Add(this.ReceCustomerNameBox);
            this.OrderPanex.Controls.Add(this.SendCityBox);
            this.OrderPanex.Controls.Add(this.SendProvinceBox);
            this.OrderPanex.Controls.Add(this.ReceCityBox);
            this.OrderPanex.Controls.Add(this.ReceProvinceBox);
            this.OrderPanex.Controls.Add(this.SendCustomeNameBox);
            this.OrderPanex.Controls.Add(this.ReceCustomerTell);
            this.OrderPanex.Controls.Add(this.SendCustomeTellBox);
            this.OrderPanex.Controls.Add(this.ReceAddressBox);
            this.OrderPanex.Controls.Add(this.SendCustomerAddressBox);
            this.OrderPanex.Controls.Add(this.ReceLinkManBox);
            this.OrderPanex.Controls.Add(this.SendLinkManBox);
            this.OrderPanex.Controls.Add(this.labelX10);
            this.OrderPanex.Controls.Add(this.labelX4);
            this.OrderPanex.Controls.Add(this.labelX9);
            this.OrderPanex.Controls.Add(this.labelX5);
            this.OrderPanex.Controls.Add(this.ReceCustomerNoBox);
            this.OrderPanex.Controls.Add(this.SendCustomeNoBox);
            this.OrderPanex.Controls.Add(this.labelX15);
            this.OrderPanex.Controls.Add(this.labelX12);
            this.OrderPanex.Controls.Add(this.labelX13);
            this.OrderPanex.Controls.Add(this.labelX14);
            this.OrderPanex.Controls.Add(this.labelX18);
            this.OrderPanex.Controls.Add(this.labelX8);
            this.OrderPanex.Controls.Add(this.labelX16);
            this.OrderPanex.Controls.Add(this.labelX17);
            this.OrderPanex.Controls.Add(this.labelX3);
            this.OrderPanex.Controls.Add(this.labelX11);
            this.OrderPanex.Controls.Add(this.labelX7);
            this.OrderPanex.Controls.Add(this.labelX2);
            this.OrderPanex.Controls.Add(this.labelX6);
            this.OrderPanex.Controls.Add(this.labelX1);
            this.OrderPanex.Controls.Add(this.label3);
            this.OrderPanex.Controls.Add(this.label2);
            this.OrderPanex.Controls.Add(this.label1);
            this.OrderPanex.Dock = System.Windows.Forms.DockStyle.Top;
            this.OrderPanex.Location = new System.Drawing.Point(0, 29);
            this.OrderPanex.Name = "OrderPanex";
            this.OrderPanex.Size = new System.Drawing.Size(831, 276);
            this.OrderPanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.OrderPanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.OrderPanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.OrderPanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.OrderPanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.OrderPanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.OrderPanex.Style.GradientAngle = 90;
            this.OrderPanex.TabIndex = 1;
            // 
            // TransModeBox
            // 
            this.TransModeBox.DisplayMember = "Text";
            this.TransModeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TransModeBox.FormattingEnabled = true;
            this.TransModeBox.ItemHeight = 15;
            this.TransModeBox.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.TransModeBox.Location = new System.Drawing.Point(484, 243);
            this.TransModeBox.Name = "TransModeBox";
            this.TransModeBox.Size = new System.Drawing.Size(124, 21);
            this.TransModeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TransModeBox.TabIndex = 16;
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "路运";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "空运";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "铁运";
            // 
            // DescAddressBox
            // 
            this.DescAddressBox.DisplayMember = "Text";
            this.DescAddressBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DescAddressBox.FormattingEnabled = true;
            this.DescAddressBox.ItemHeight = 15;
            this.DescAddressBox.Location = new System.Drawing.Point(87, 243);
            this.DescAddressBox.Name = "DescAddressBox";
            this.DescAddressBox.Size = new System.Drawing.Size(124, 21);
            this.DescAddressBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DescAddressBox.TabIndex = 14;
            // 
            // ReceiptTypeBox
            // 
            this.ReceiptTypeBox.DisplayMember = "Text";
            this.ReceiptTypeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ReceiptTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReceiptTypeBox.FormattingEnabled = true;
            this.ReceiptTypeBox.ItemHeight = 15;
            this.ReceiptTypeBox.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.ReceiptTypeBox.Location = new System.Drawing.Point(286, 243);
            this.ReceiptTypeBox.Name = "ReceiptTypeBox";
            this.ReceiptTypeBox.Size = new System.Drawing.Size(128, 21);
            this.ReceiptTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceiptTypeBox.TabIndex = 15;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "派送";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "自提";
            // 
            // ReceCustomerNameBox
            // 
            this.ReceCustomerNameBox.DisplayMember = "Text";
            this.ReceCustomerNameBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ReceCustomerNameBox.FormattingEnabled = true;
            this.ReceCustomerNameBox.ItemHeight = 15;
            this.ReceCustomerNameBox.Location = new System.Drawing.Point(286, 148);
            this.ReceCustomerNameBox.Name = "ReceCustomerNameBox";
            this.ReceCustomerNameBox.Size = new System.Drawing.Size(128, 21);
            this.ReceCustomerNameBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceCustomerNameBox.TabIndex = 8;
            // 
            // SendCityBox
            // 
            this.SendCityBox.DisplayMember = "Text";
            this.SendCityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendCityBox.FormattingEnabled = true;
            this.SendCityBox.ItemHeight = 15;
            this.SendCityBox.Location = new System.Drawing.Point(286, 80);
            this.SendCityBox.Name = "SendCityBox";
            this.SendCityBox.Size = new System.Drawing.Size(128, 21);
            this.SendCityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SendCityBox.TabIndex = 5;
            // 
            // SendProvinceBox
            // 
            this.SendProvinceBox.DisplayMember = "Text";
            this.SendProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendProvinceBox.FormattingEnabled = true;
            this.SendProvinceBox.ItemHeight = 15;
            this.SendProvinceBox.Location = new System.Drawing.Point(87, 80);
            this.SendProvinceBox.Name = "SendProvinceBox";
            this.SendProvinceBox.Size = new System.Drawing.Size(124, 21);
            this.SendProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SendProvinceBox.TabIndex = 4;
            // 
            // ReceCityBox
            // 
            this.ReceCityBox.DisplayMember = "Text";
            this.ReceCityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ReceCityBox.FormattingEnabled = true;
            this.ReceCityBox.ItemHeight = 15;
            this.ReceCityBox.Location = new System.Drawing.Point(286, 175);
            this.ReceCityBox.Name = "ReceCityBox";
            this.ReceCityBox.Size = new System.Drawing.Size(128, 21);
            this.ReceCityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceCityBox.TabIndex = 12;
            // 
            // ReceProvinceBox
            // 
            this.ReceProvinceBox.DisplayMember = "Text";
            this.ReceProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ReceProvinceBox.FormattingEnabled = true;
            this.ReceProvinceBox.ItemHeight = 15;
            this.ReceProvinceBox.Location = new System.Drawing.Point(87, 175);
            this.ReceProvinceBox.Name = "ReceProvinceBox";
            this.ReceProvinceBox.Size = new System.Drawing.Size(124, 21);
            this.ReceProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceProvinceBox.TabIndex = 11;
            // 
            // SendCustomeNameBox
            // 
            this.SendCustomeNameBox.DisplayMember = "Text";
            this.SendCustomeNameBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendCustomeNameBox.FormattingEnabled = true;
            this.SendCustomeNameBox.ItemHeight = 15;
            this.SendCustomeNameBox.Location = new System.Drawing.Point(286, 51);
            this.SendCustomeNameBox.Name = "SendCustomeNameBox";
            this.SendCustomeNameBox.Size = new System.Drawing.Size(128, 21);
            this.SendCustomeNameBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SendCustomeNameBox.TabIndex = 1;
            // 
            // ReceCustomerTell
            // 
            this.ReceCustomerTell.Border.Class = "TextBoxBorder";
            this.ReceCustomerTell.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceCustomerTell.Location = new System.Drawing.Point(688, 148);
            this.ReceCustomerTell.Name = "ReceCustomerTell";
            this.ReceCustomerTell.Size = new System.Drawing.Size(124, 21);
            this.ReceCustomerTell.TabIndex = 10;
            // 
            // SendCustomeTellBox
            // 
            this.SendCustomeTellBox.Border.Class = "TextBoxBorder";
            this.SendCustomeTellBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendCustomeTellBox.Location = new System.Drawing.Point(688, 51);
            this.SendCustomeTellBox.Name = "SendCustomeTellBox";
            this.SendCustomeTellBox.Size = new System.Drawing.Size(124, 21);
            this.SendCustomeTellBox.TabIndex = 3;
            // 
            // ReceAddressBox
            // 
            this.ReceAddressBox.Border.Class = "TextBoxBorder";
            this.ReceAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceAddressBox.Location = new System.Drawing.Point(484, 175);
            this.ReceAddressBox.Name = "ReceAddressBox";
            this.ReceAddressBox.Size = new System.Drawing.Size(328, 21);
            this.ReceAddressBox.TabIndex = 13;
            // 
            // SendCustomerAddressBox
            // 
            this.SendCustomerAddressBox.Border.Class = "TextBoxBorder";
            this.SendCustomerAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendCustomerAddressBox.Location = new System.Drawing.Point(484, 78);
            this.SendCustomerAddressBox.Name = "SendCustomerAddressBox";
            this.SendCustomerAddressBox.Size = new System.Drawing.Size(328, 21);
            this.SendCustomerAddressBox.TabIndex = 6;
            // 
            // ReceLinkManBox
            // 
            this.ReceLinkManBox.Border.Class = "TextBoxBorder";
            this.ReceLinkManBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceLinkManBox.Location = new System.Drawing.Point(484, 148);
            this.ReceLinkManBox.Name = "ReceLinkManBox";
            this.ReceLinkManBox.Size = new System.Drawing.Size(124, 21);
            this.ReceLinkManBox.TabIndex = 9;
            // 
            // SendLinkManBox
            // 
            this.SendLinkManBox.Border.Class = "TextBoxBorder";
            this.SendLinkManBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendLinkManBox.Location = new System.Drawing.Point(484, 51);
            this.SendLinkManBox.Name = "SendLinkManBox";
            this.SendLinkManBox.Size = new System.Drawing.Size(124, 21);
            this.SendLinkManBox.TabIndex = 2;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(619, 148);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(63, 23);
            this.labelX10.TabIndex = 1;
            this.labelX10.Text = "联系电话:<font color='red'>*</font>";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(619, 51);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(63, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "联系电话:<font color='red'>*</font>";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(420, 175);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(63, 23);
            this.labelX9.TabIndex = 1;
            this.labelX9.Text = "联系地址:";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(420, 78);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(63, 23);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "联系地址:";
            // 
            // ReceCustomerNoBox
            // 
            this.ReceCustomerNoBox.Border.Class = "TextBoxBorder";
            this.ReceCustomerNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceCustomerNoBox.Location = new System.Drawing.Point(87, 148);
            this.ReceCustomerNoBox.Name = "ReceCustomerNoBox";
            this.ReceCustomerNoBox.Size = new System.Drawing.Size(124, 21);
            this.ReceCustomerNoBox.TabIndex = 7;
            this.ReceCustomerNoBox.WatermarkText = "快速获取收货方信息";
            this.ReceCustomerNoBox.TextChanged += new System.EventHandler(this.ReceCustomerNoBox_TextChanged);
            // 
            // SendCustomeNoBox
            // 
            this.SendCustomeNoBox.Border.Class = "TextBoxBorder";
            this.SendCustomeNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendCustomeNoBox.Location = new System.Drawing.Point(87, 51);
            this.SendCustomeNoBox.Name = "SendCustomeNoBox";
            this.SendCustomeNoBox.Size = new System.Drawing.Size(124, 21);
            this.SendCustomeNoBox.TabIndex = 0;
            this.SendCustomeNoBox.WatermarkText = "快速获取发货方信息";
            this.SendCustomeNoBox.TextChanged += new System.EventHandler(this.SendCustomeNoBox_TextChanged);
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(619, 243);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(63, 23);
            this.labelX15.TabIndex = 1;
            this.labelX15.Text = "接货日期:";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(416, 243);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(63, 23);
            this.labelX12.TabIndex = 1;
            this.labelX12.Text = "运输方式:";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(18, 243);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(63, 23);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "目的地:";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(217, 243);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(63, 23);
            this.labelX14.TabIndex = 1;
            this.labelX14.Text = "业务类型:";
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(217, 80);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(63, 23);
            this.labelX18.TabIndex = 1;
            this.labelX18.Text = "所属县/区";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(420, 148);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(63, 23);
            this.labelX8.TabIndex = 1;
            this.labelX8.Text = "联系人:";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(217, 175);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(63, 23);
            this.labelX16.TabIndex = 1;
            this.labelX16.Text = "所属县/区";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(16, 80);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(66, 23);
            this.labelX17.TabIndex = 1;
            this.labelX17.Text = "所属省/市:<font color='red'>*</font>";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(420, 51);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(51, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "联系人:";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(18, 175);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(67, 23);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "所属省/市:<font color='red'>*</font>";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(217, 148);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(63, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "收货方:<font color='red'>*</font>";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(221, 51);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(57, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "发货方:<font color='red'>*</font>";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(18, 148);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(63, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "客户编码:";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(18, 51);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(63, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "客户编码:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(14, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(806, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "订单信息";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(14, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(806, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "收货方信息";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(806, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "发货方信息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OrderDetailSuperContrl
            // 
            this.OrderDetailSuperContrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrderDetailSuperContrl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.OrderDetailSuperContrl.Location = new System.Drawing.Point(0, 311);
            this.OrderDetailSuperContrl.Name = "OrderDetailSuperContrl";
            // 
            // 
            // 
            this.OrderDetailSuperContrl.PrimaryGrid.Caption.Text = "托寄物内容";
            this.OrderDetailSuperContrl.PrimaryGrid.Caption.Visible = false;
            gridColumn1.Name = "ID";
            gridColumn1.Visible = false;
            gridColumn2.Name = "OrderID";
            gridColumn2.Visible = false;
            gridColumn3.Name = "OrderNo";
            gridColumn3.Visible = false;
            gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            gridColumn4.HeaderText = "货物名称";
            gridColumn4.Name = "CargoName";
            gridColumn4.Width = 160;
            gridColumn5.HeaderText = "货物编码";
            gridColumn5.Name = "CargoNo";
            gridColumn6.HeaderText = "货物类别";
            gridColumn6.Name = "CargoType";
            gridColumn7.HeaderText = "货物等级";
            gridColumn7.Name = "CargoLevel";
            gridColumn7.Width = 80;
            gridColumn8.HeaderText = "包装类型";
            gridColumn8.Name = "Packing";
            gridColumn9.HeaderText = "规格";
            gridColumn9.Name = "Specifi";
            gridColumn9.Width = 80;
            gridColumn10.HeaderText = "单位";
            gridColumn10.Name = "CargoUnit";
            gridColumn10.Width = 80;
            gridColumn11.HeaderText = "数量";
            gridColumn11.Name = "CargoCount";
            gridColumn12.HeaderText = "立方数";
            gridColumn12.Name = "CargoCube";
            gridColumn12.Width = 80;
            gridColumn13.HeaderText = "货物重量";
            gridColumn13.Name = "CargoWeight";
            gridColumn14.HeaderText = "计费方式";
            gridColumn14.Name = "ChargeType";
            gridColumn15.HeaderText = "单价";
            gridColumn15.Name = "UnitTransPrice";
            gridColumn16.HeaderText = "合计运费";
            gridColumn16.Name = "TotalTransPrice";
            gridColumn17.Name = "NetWorkID";
            gridColumn17.Visible = false;
            gridColumn18.DefaultNewRowCellValue = "删除";
            gridColumn18.HeaderText = "操作";
            gridColumn18.Name = "DeleteButton";
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn1);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn2);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn3);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn4);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn5);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn6);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn7);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn8);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn9);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn10);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn11);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn12);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn13);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn14);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn15);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn16);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn17);
            this.OrderDetailSuperContrl.PrimaryGrid.Columns.Add(gridColumn18);
            // 
            // 
            // 
            this.OrderDetailSuperContrl.PrimaryGrid.Footer.Text = "";
            this.OrderDetailSuperContrl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
            this.OrderDetailSuperContrl.PrimaryGrid.ShowInsertRow = true;
            this.OrderDetailSuperContrl.PrimaryGrid.ShowRowGridIndex = true;
            this.OrderDetailSuperContrl.Size = new System.Drawing.Size(831, 298);
            this.OrderDetailSuperContrl.TabIndex = 4;
            this.OrderDetailSuperContrl.Text = "superGridControl1";
            // 
            // superTabStrip1
            // 
            this.superTabStrip1.AutoSelectAttachedControl = false;
            // 
            // 
            // 
            this.superTabStrip1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.superTabStrip1.ContainerControlProcessDialogKey = true;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabStrip1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabStrip1.ControlBox.MenuBox.Name = "";
            this.superTabStrip1.ControlBox.Name = "";
            this.superTabStrip1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabStrip1.ControlBox.MenuBox,
            this.superTabStrip1.ControlBox.CloseBox});
            this.superTabStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.superTabStrip1.Location = new System.Drawing.Point(0, 609);
            this.superTabStrip1.Name = "superTabStrip1";
            this.superTabStrip1.ReorderTabsEnabled = true;
            this.superTabStrip1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabStrip1.SelectedTabIndex = 0;
            this.superTabStrip1.Size = new System.Drawing.Size(831, 28);
            this.superTabStrip1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.superTabStrip1.TabCloseButtonHot = null;
            this.superTabStrip1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabStrip1.TabIndex = 5;
            this.superTabStrip1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.OrderDetailsTabItem,
            this.StorageTabItem});
            this.superTabStrip1.Text = "superTabStrip1";
            this.superTabStrip1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabStrip1_SelectedTabChanged);
            // 
            // OrderDetailsTabItem
            // 
            this.OrderDetailsTabItem.GlobalItem = false;
            this.OrderDetailsTabItem.Name = "OrderDetailsTabItem";
            this.OrderDetailsTabItem.Text = "订单明细";
            // 
            // StorageTabItem
            // 
            this.StorageTabItem.GlobalItem = false;
            this.StorageTabItem.Name = "StorageTabItem";
            this.StorageTabItem.Text = "库存明细";
            this.StorageTabItem.Visible = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandableControl = this.OrderPanex;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 305);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(831, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 6;
            this.expandableSplitter1.TabStop = false;
            // 
            // DeliveryTermBox
            // 
            this.DeliveryTermBox.Location = new System.Drawing.Point(688, 243);
            this.DeliveryTermBox.Name = "DeliveryTermBox";
            this.DeliveryTermBox.Size = new System.Drawing.Size(124, 21);
            this.DeliveryTermBox.TabIndex = 9;
            // 
            // CreatePlanOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 637);
            this.Controls.Add(this.OrderDetailSuperContrl);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.OrderPanex);
            this.Controls.Add(this.superTabStrip1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreatePlanOrderForm";
            this.Text = "电话订单";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.OrderPanex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabStrip1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.PanelEx OrderPanex;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SendCustomeNameBox;
        private DevComponents.DotNetBar.Controls.TextBoxX SendCustomeNoBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX SendCustomeTellBox;
        private DevComponents.DotNetBar.Controls.TextBoxX SendCustomerAddressBox;
        private DevComponents.DotNetBar.Controls.TextBoxX SendLinkManBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceCustomerNameBox;
        private DevComponents.DotNetBar.Controls.TextBoxX ReceCustomerTell;
        private DevComponents.DotNetBar.Controls.TextBoxX ReceAddressBox;
        private DevComponents.DotNetBar.Controls.TextBoxX ReceLinkManBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX ReceCustomerNoBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TransModeBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx DescAddressBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceiptTypeBox;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl OrderDetailSuperContrl;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.SuperTabStrip superTabStrip1;
        private DevComponents.DotNetBar.SuperTabItem OrderDetailsTabItem;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.SuperTabItem StorageTabItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceCityBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SendCityBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SendProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.ButtonItem SaveCreateButtonItem;
        private System.Windows.Forms.DateTimePicker DeliveryTermBox;
    }
}
