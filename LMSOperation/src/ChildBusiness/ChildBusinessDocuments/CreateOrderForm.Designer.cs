namespace LMS.Operation.ChildBusiness.ChildBusinessDocuments
{
    partial class CreateOrderForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SaveCreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CloseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CheckPrintOrder = new DevComponents.DotNetBar.CheckBoxItem();
            this.CheckBarcode = new DevComponents.DotNetBar.CheckBoxItem();
            this.CheckMessage = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.OrderDetailSuperContrl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.DescAddress = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.NetWorkBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SendCityBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SendProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceCityBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ReceCustomerNameBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SendCustomeNameBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendCustomerAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendCustomeTellBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendLinkManBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ReceCustomerTell = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ReceLinkManBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.ReceCustomeNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.SendCustomeNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.AgencyPriceBox = new DevComponents.Editors.DoubleInput();
            this.SalesManBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.OrderLevelBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ReceiptCountBox = new DevComponents.Editors.IntegerInput();
            this.ReceiptTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.DataCountBox = new DevComponents.Editors.IntegerInput();
            this.TransTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.MonthlyPayBox = new DevComponents.Editors.DoubleInput();
            this.CheckMonthlyPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ArrivepayBox = new DevComponents.Editors.DoubleInput();
            this.BackPayBox = new DevComponents.Editors.DoubleInput();
            this.CheckArrivepay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBackPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.PrepayBox = new DevComponents.Editors.DoubleInput();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CheckPrepay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.AgencyPayBox = new DevComponents.Editors.DoubleInput();
            this.CheckAgencyPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.DeductPayBox = new DevComponents.Editors.DoubleInput();
            this.CheckDeductPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SecurePayBox = new DevComponents.Editors.DoubleInput();
            this.TotalCollectValueBox = new DevComponents.Editors.DoubleInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.DeliveryTermBox = new System.Windows.Forms.DateTimePicker();
            this.OrderTimeBox = new System.Windows.Forms.DateTimePicker();
            this.SelectReceiverButtonX = new DevComponents.DotNetBar.ButtonX();
            this.SelectSendCustButtonX = new DevComponents.DotNetBar.ButtonX();
            this.OrderNoImageBox = new System.Windows.Forms.PictureBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.OrderNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.OrderPanel = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OtherMessageLabel = new DevComponents.DotNetBar.LabelX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.CompanyNameLabel = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxItem1 = new DevComponents.DotNetBar.CheckBoxItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.OrderPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyPriceBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptCountBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataCountBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyPayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrivepayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackPayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrepayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyPayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeductPayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecurePayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCollectValueBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderNoImageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.elementStyle1.Name = "elementStyle1";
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
            this.CheckPrintOrder,
            this.CheckBarcode,
            this.CheckMessage,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(982, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 10;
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
            // CheckPrintOrder
            // 
            this.CheckPrintOrder.Name = "CheckPrintOrder";
            this.CheckPrintOrder.Text = "打印运单";
            // 
            // CheckBarcode
            // 
            this.CheckBarcode.Name = "CheckBarcode";
            this.CheckBarcode.Text = "打印条码";
            this.CheckBarcode.Visible = false;
            // 
            // CheckMessage
            // 
            this.CheckMessage.Name = "CheckMessage";
            this.CheckMessage.Text = "短信通知";
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.OrderDetailSuperContrl);
            this.panelEx1.Controls.Add(this.expandableSplitter2);
            this.panelEx1.Controls.Add(this.OrderPanel);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(982, 704);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 11;
            // 
            // OrderDetailSuperContrl
            // 
            this.OrderDetailSuperContrl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.OrderDetailSuperContrl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.OrderDetailSuperContrl.Location = new System.Drawing.Point(0, 482);
            this.OrderDetailSuperContrl.Name = "OrderDetailSuperContrl";
            // 
            // 
            // 
            this.OrderDetailSuperContrl.PrimaryGrid.Caption.Text = "";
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
            this.OrderDetailSuperContrl.PrimaryGrid.Footer.Text = "";
            this.OrderDetailSuperContrl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
            this.OrderDetailSuperContrl.PrimaryGrid.ShowInsertRow = true;
            this.OrderDetailSuperContrl.Size = new System.Drawing.Size(982, 222);
            this.OrderDetailSuperContrl.TabIndex = 55;
            this.OrderDetailSuperContrl.Text = "superGridControl1";
            this.OrderDetailSuperContrl.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.OrderDetailsSuperContrl_EndEdit);
            // 
            // DescAddress
            // 
            this.DescAddress.DisplayMember = "Text";
            this.DescAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DescAddress.FormattingEnabled = true;
            this.DescAddress.ItemHeight = 15;
            this.DescAddress.Location = new System.Drawing.Point(347, 37);
            this.DescAddress.Name = "DescAddress";
            this.DescAddress.Size = new System.Drawing.Size(180, 21);
            this.DescAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DescAddress.TabIndex = 1;
            // 
            // NetWorkBox
            // 
            this.NetWorkBox.DisplayMember = "Text";
            this.NetWorkBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.NetWorkBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NetWorkBox.FormattingEnabled = true;
            this.NetWorkBox.ItemHeight = 15;
            this.NetWorkBox.Location = new System.Drawing.Point(91, 34);
            this.NetWorkBox.Name = "NetWorkBox";
            this.NetWorkBox.Size = new System.Drawing.Size(180, 21);
            this.NetWorkBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NetWorkBox.TabIndex = 0;
            // 
            // SendCityBox
            // 
            this.SendCityBox.DisplayMember = "Text";
            this.SendCityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendCityBox.FormattingEnabled = true;
            this.SendCityBox.ItemHeight = 15;
            this.SendCityBox.Location = new System.Drawing.Point(347, 177);
            this.SendCityBox.Name = "SendCityBox";
            this.SendCityBox.Size = new System.Drawing.Size(180, 21);
            this.SendCityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SendCityBox.TabIndex = 9;
            // 
            // SendProvinceBox
            // 
            this.SendProvinceBox.DisplayMember = "Text";
            this.SendProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendProvinceBox.FormattingEnabled = true;
            this.SendProvinceBox.ItemHeight = 15;
            this.SendProvinceBox.Location = new System.Drawing.Point(91, 177);
            this.SendProvinceBox.Name = "SendProvinceBox";
            this.SendProvinceBox.Size = new System.Drawing.Size(180, 21);
            this.SendProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SendProvinceBox.TabIndex = 8;
            // 
            // ReceCityBox
            // 
            this.ReceCityBox.DisplayMember = "Text";
            this.ReceCityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ReceCityBox.FormattingEnabled = true;
            this.ReceCityBox.ItemHeight = 15;
            this.ReceCityBox.Location = new System.Drawing.Point(347, 314);
            this.ReceCityBox.Name = "ReceCityBox";
            this.ReceCityBox.Size = new System.Drawing.Size(180, 21);
            this.ReceCityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceCityBox.TabIndex = 16;
            // 
            // ReceProvinceBox
            // 
            this.ReceProvinceBox.DisplayMember = "Text";
            this.ReceProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ReceProvinceBox.FormattingEnabled = true;
            this.ReceProvinceBox.ItemHeight = 15;
            this.ReceProvinceBox.Location = new System.Drawing.Point(91, 314);
            this.ReceProvinceBox.Name = "ReceProvinceBox";
            this.ReceProvinceBox.Size = new System.Drawing.Size(180, 21);
            this.ReceProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceProvinceBox.TabIndex = 15;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.LightCoral;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.White;
            this.labelX7.Location = new System.Drawing.Point(9, 231);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(519, 23);
            this.labelX7.TabIndex = 4;
            this.labelX7.Text = "3.收件人信息";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.LightCoral;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.ForeColor = System.Drawing.Color.White;
            this.labelX17.Location = new System.Drawing.Point(10, 6);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(518, 23);
            this.labelX17.TabIndex = 4;
            this.labelX17.Text = "1.承运信息";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.LightCoral;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.White;
            this.labelX6.Location = new System.Drawing.Point(10, 92);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(517, 23);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "2.寄件人信息";
            // 
            // ReceCustomerNameBox
            // 
            this.ReceCustomerNameBox.DisplayMember = "Text";
            this.ReceCustomerNameBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ReceCustomerNameBox.FormattingEnabled = true;
            this.ReceCustomerNameBox.ItemHeight = 15;
            this.ReceCustomerNameBox.Location = new System.Drawing.Point(347, 260);
            this.ReceCustomerNameBox.Name = "ReceCustomerNameBox";
            this.ReceCustomerNameBox.Size = new System.Drawing.Size(134, 21);
            this.ReceCustomerNameBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceCustomerNameBox.TabIndex = 12;
            // 
            // SendCustomeNameBox
            // 
            this.SendCustomeNameBox.DisplayMember = "Text";
            this.SendCustomeNameBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SendCustomeNameBox.FormattingEnabled = true;
            this.SendCustomeNameBox.ItemHeight = 15;
            this.SendCustomeNameBox.Location = new System.Drawing.Point(347, 121);
            this.SendCustomeNameBox.Name = "SendCustomeNameBox";
            this.SendCustomeNameBox.Size = new System.Drawing.Size(134, 21);
            this.SendCustomeNameBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SendCustomeNameBox.TabIndex = 5;
            // 
            // ReceAddressBox
            // 
            this.ReceAddressBox.Border.Class = "TextBoxBorder";
            this.ReceAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceAddressBox.Location = new System.Drawing.Point(91, 341);
            this.ReceAddressBox.Name = "ReceAddressBox";
            this.ReceAddressBox.Size = new System.Drawing.Size(436, 21);
            this.ReceAddressBox.TabIndex = 17;
            // 
            // SendCustomerAddressBox
            // 
            this.SendCustomerAddressBox.Border.Class = "TextBoxBorder";
            this.SendCustomerAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendCustomerAddressBox.Location = new System.Drawing.Point(91, 204);
            this.SendCustomerAddressBox.Name = "SendCustomerAddressBox";
            this.SendCustomerAddressBox.Size = new System.Drawing.Size(436, 21);
            this.SendCustomerAddressBox.TabIndex = 10;
            // 
            // SendCustomeTellBox
            // 
            this.SendCustomeTellBox.Border.Class = "TextBoxBorder";
            this.SendCustomeTellBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendCustomeTellBox.Location = new System.Drawing.Point(347, 150);
            this.SendCustomeTellBox.Name = "SendCustomeTellBox";
            this.SendCustomeTellBox.Size = new System.Drawing.Size(180, 21);
            this.SendCustomeTellBox.TabIndex = 7;
            // 
            // SendLinkManBox
            // 
            this.SendLinkManBox.Border.Class = "TextBoxBorder";
            this.SendLinkManBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendLinkManBox.Location = new System.Drawing.Point(91, 150);
            this.SendLinkManBox.Name = "SendLinkManBox";
            this.SendLinkManBox.Size = new System.Drawing.Size(180, 21);
            this.SendLinkManBox.TabIndex = 6;
            // 
            // ReceCustomerTell
            // 
            this.ReceCustomerTell.Border.Class = "TextBoxBorder";
            this.ReceCustomerTell.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceCustomerTell.Location = new System.Drawing.Point(347, 287);
            this.ReceCustomerTell.Name = "ReceCustomerTell";
            this.ReceCustomerTell.Size = new System.Drawing.Size(180, 21);
            this.ReceCustomerTell.TabIndex = 14;
            // 
            // ReceLinkManBox
            // 
            this.ReceLinkManBox.Border.Class = "TextBoxBorder";
            this.ReceLinkManBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceLinkManBox.Location = new System.Drawing.Point(91, 287);
            this.ReceLinkManBox.Name = "ReceLinkManBox";
            this.ReceLinkManBox.Size = new System.Drawing.Size(180, 21);
            this.ReceLinkManBox.TabIndex = 13;
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(278, 150);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(65, 23);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "联系电话:";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(11, 341);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "联系地址:";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(278, 287);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(65, 23);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "联系电话:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(10, 204);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "联系地址:";
            // 
            // ReceCustomeNoBox
            // 
            this.ReceCustomeNoBox.Border.Class = "TextBoxBorder";
            this.ReceCustomeNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceCustomeNoBox.Location = new System.Drawing.Point(91, 260);
            this.ReceCustomeNoBox.Name = "ReceCustomeNoBox";
            this.ReceCustomeNoBox.Size = new System.Drawing.Size(180, 21);
            this.ReceCustomeNoBox.TabIndex = 11;
            this.ReceCustomeNoBox.WatermarkText = "快速获取收货方信息";
            this.ReceCustomeNoBox.TextChanged += new System.EventHandler(this.ReceCustomerNoBox_TextChanged);
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(12, 150);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(75, 23);
            this.labelX20.TabIndex = 0;
            this.labelX20.Text = "联系人:";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(12, 287);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 23);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "联系人:";
            // 
            // SendCustomeNoBox
            // 
            this.SendCustomeNoBox.Border.Class = "TextBoxBorder";
            this.SendCustomeNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SendCustomeNoBox.Location = new System.Drawing.Point(91, 121);
            this.SendCustomeNoBox.Name = "SendCustomeNoBox";
            this.SendCustomeNoBox.Size = new System.Drawing.Size(180, 21);
            this.SendCustomeNoBox.TabIndex = 4;
            this.SendCustomeNoBox.WatermarkText = "快速获取发货方信息";
            this.SendCustomeNoBox.TextChanged += new System.EventHandler(this.SendCustomeNoBox_TextChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(278, 260);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "收货方:<font color='red'>*</font>";
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(278, 35);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(66, 23);
            this.labelX19.TabIndex = 0;
            this.labelX19.Text = "目地的:<font color='red'>*</font>";
            // 
            // labelX36
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(278, 177);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(66, 23);
            this.labelX36.TabIndex = 0;
            this.labelX36.Text = "所属区/县:";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(13, 34);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(66, 23);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = "承运网点:<font color='red'>*</font>";
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(278, 314);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(66, 23);
            this.labelX34.TabIndex = 0;
            this.labelX34.Text = "所属区/县:";
            // 
            // labelX35
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(11, 177);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(75, 23);
            this.labelX35.TabIndex = 0;
            this.labelX35.Text = "所属省/市:<font color='red'>*</font>";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(11, 260);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "客户编码";
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(278, 63);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(63, 23);
            this.labelX18.TabIndex = 0;
            this.labelX18.Text = "到货日期:";
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(11, 314);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(75, 23);
            this.labelX33.TabIndex = 0;
            this.labelX33.Text = "所属省/市:<font color='red'>*</font>";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(13, 64);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "承运日期:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(278, 121);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(66, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "发货方:<font color='red'>*</font>";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(11, 121);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "客户编码";
            // 
            // AgencyPriceBox
            // 
            // 
            // 
            // 
            this.AgencyPriceBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AgencyPriceBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.AgencyPriceBox.Increment = 1D;
            this.AgencyPriceBox.Location = new System.Drawing.Point(95, 121);
            this.AgencyPriceBox.MinValue = 0D;
            this.AgencyPriceBox.Name = "AgencyPriceBox";
            this.AgencyPriceBox.Size = new System.Drawing.Size(118, 21);
            this.AgencyPriceBox.TabIndex = 24;
            // 
            // SalesManBox
            // 
            this.SalesManBox.DisplayMember = "Text";
            this.SalesManBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SalesManBox.FormattingEnabled = true;
            this.SalesManBox.ItemHeight = 15;
            this.SalesManBox.Location = new System.Drawing.Point(95, 260);
            this.SalesManBox.Name = "SalesManBox";
            this.SalesManBox.Size = new System.Drawing.Size(118, 21);
            this.SalesManBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SalesManBox.TabIndex = 11;
            // 
            // OrderLevelBox
            // 
            this.OrderLevelBox.DisplayMember = "Text";
            this.OrderLevelBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OrderLevelBox.FormattingEnabled = true;
            this.OrderLevelBox.ItemHeight = 15;
            this.OrderLevelBox.Location = new System.Drawing.Point(95, 287);
            this.OrderLevelBox.Name = "OrderLevelBox";
            this.OrderLevelBox.Size = new System.Drawing.Size(118, 21);
            this.OrderLevelBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OrderLevelBox.TabIndex = 13;
            // 
            // ReceiptCountBox
            // 
            // 
            // 
            // 
            this.ReceiptCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ReceiptCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReceiptCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ReceiptCountBox.Location = new System.Drawing.Point(313, 63);
            this.ReceiptCountBox.MinValue = 0;
            this.ReceiptCountBox.Name = "ReceiptCountBox";
            this.ReceiptCountBox.Size = new System.Drawing.Size(118, 21);
            this.ReceiptCountBox.TabIndex = 3;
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
            this.ReceiptTypeBox.Location = new System.Drawing.Point(95, 34);
            this.ReceiptTypeBox.Name = "ReceiptTypeBox";
            this.ReceiptTypeBox.Size = new System.Drawing.Size(118, 21);
            this.ReceiptTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ReceiptTypeBox.TabIndex = 0;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "派送";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "自提";
            // 
            // DataCountBox
            // 
            // 
            // 
            // 
            this.DataCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DataCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DataCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.DataCountBox.Location = new System.Drawing.Point(95, 63);
            this.DataCountBox.MinValue = 0;
            this.DataCountBox.Name = "DataCountBox";
            this.DataCountBox.Size = new System.Drawing.Size(118, 21);
            this.DataCountBox.TabIndex = 2;
            // 
            // TransTypeBox
            // 
            this.TransTypeBox.DisplayMember = "Text";
            this.TransTypeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TransTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransTypeBox.FormattingEnabled = true;
            this.TransTypeBox.ItemHeight = 15;
            this.TransTypeBox.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.TransTypeBox.Location = new System.Drawing.Point(313, 34);
            this.TransTypeBox.Name = "TransTypeBox";
            this.TransTypeBox.Size = new System.Drawing.Size(118, 21);
            this.TransTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TransTypeBox.TabIndex = 1;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "路运";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "空运";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "铁运";
            // 
            // MonthlyPayBox
            // 
            // 
            // 
            // 
            this.MonthlyPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MonthlyPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MonthlyPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.MonthlyPayBox.Increment = 1D;
            this.MonthlyPayBox.Location = new System.Drawing.Point(313, 204);
            this.MonthlyPayBox.MinValue = 0D;
            this.MonthlyPayBox.Name = "MonthlyPayBox";
            this.MonthlyPayBox.Size = new System.Drawing.Size(118, 21);
            this.MonthlyPayBox.TabIndex = 10;
            // 
            // CheckMonthlyPay
            // 
            // 
            // 
            // 
            this.CheckMonthlyPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckMonthlyPay.Location = new System.Drawing.Point(223, 204);
            this.CheckMonthlyPay.Name = "CheckMonthlyPay";
            this.CheckMonthlyPay.Size = new System.Drawing.Size(83, 23);
            this.CheckMonthlyPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckMonthlyPay.TabIndex = 36;
            this.CheckMonthlyPay.Text = "月结金额:";
            this.CheckMonthlyPay.CheckedChanged += new System.EventHandler(this.CheckMonthlyPay_CheckedChanged);
            // 
            // ArrivepayBox
            // 
            // 
            // 
            // 
            this.ArrivepayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ArrivepayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrivepayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ArrivepayBox.Increment = 1D;
            this.ArrivepayBox.Location = new System.Drawing.Point(313, 177);
            this.ArrivepayBox.MinValue = 0D;
            this.ArrivepayBox.Name = "ArrivepayBox";
            this.ArrivepayBox.Size = new System.Drawing.Size(118, 21);
            this.ArrivepayBox.TabIndex = 8;
            // 
            // BackPayBox
            // 
            // 
            // 
            // 
            this.BackPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.BackPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BackPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.BackPayBox.Increment = 1D;
            this.BackPayBox.Location = new System.Drawing.Point(95, 204);
            this.BackPayBox.MinValue = 0D;
            this.BackPayBox.Name = "BackPayBox";
            this.BackPayBox.Size = new System.Drawing.Size(118, 21);
            this.BackPayBox.TabIndex = 9;
            // 
            // CheckArrivepay
            // 
            // 
            // 
            // 
            this.CheckArrivepay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckArrivepay.Location = new System.Drawing.Point(223, 177);
            this.CheckArrivepay.Name = "CheckArrivepay";
            this.CheckArrivepay.Size = new System.Drawing.Size(83, 23);
            this.CheckArrivepay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckArrivepay.TabIndex = 32;
            this.CheckArrivepay.Text = "到付金额:";
            this.CheckArrivepay.CheckedChanged += new System.EventHandler(this.CheckArrivepay_CheckedChanged);
            // 
            // CheckBackPay
            // 
            // 
            // 
            // 
            this.CheckBackPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBackPay.Location = new System.Drawing.Point(8, 204);
            this.CheckBackPay.Name = "CheckBackPay";
            this.CheckBackPay.Size = new System.Drawing.Size(83, 23);
            this.CheckBackPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckBackPay.TabIndex = 34;
            this.CheckBackPay.Text = "回付金额:";
            this.CheckBackPay.CheckedChanged += new System.EventHandler(this.CheckBackPay_CheckedChanged);
            // 
            // PrepayBox
            // 
            // 
            // 
            // 
            this.PrepayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.PrepayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PrepayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.PrepayBox.Increment = 1D;
            this.PrepayBox.Location = new System.Drawing.Point(95, 177);
            this.PrepayBox.MinValue = 0D;
            this.PrepayBox.Name = "PrepayBox";
            this.PrepayBox.Size = new System.Drawing.Size(118, 21);
            this.PrepayBox.TabIndex = 7;
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(95, 314);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(336, 50);
            this.RemarkBox.TabIndex = 14;
            // 
            // CheckPrepay
            // 
            // 
            // 
            // 
            this.CheckPrepay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckPrepay.Location = new System.Drawing.Point(8, 177);
            this.CheckPrepay.Name = "CheckPrepay";
            this.CheckPrepay.Size = new System.Drawing.Size(83, 23);
            this.CheckPrepay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckPrepay.TabIndex = 30;
            this.CheckPrepay.Text = "预付金额:";
            this.CheckPrepay.CheckedChanged += new System.EventHandler(this.CheckPrepay_CheckedChanged);
            // 
            // AgencyPayBox
            // 
            // 
            // 
            // 
            this.AgencyPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.AgencyPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AgencyPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.AgencyPayBox.Enabled = false;
            this.AgencyPayBox.Increment = 1D;
            this.AgencyPayBox.Location = new System.Drawing.Point(313, 121);
            this.AgencyPayBox.MinValue = 0D;
            this.AgencyPayBox.Name = "AgencyPayBox";
            this.AgencyPayBox.Size = new System.Drawing.Size(118, 21);
            this.AgencyPayBox.TabIndex = 4;
            // 
            // CheckAgencyPay
            // 
            // 
            // 
            // 
            this.CheckAgencyPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckAgencyPay.Location = new System.Drawing.Point(223, 119);
            this.CheckAgencyPay.Name = "CheckAgencyPay";
            this.CheckAgencyPay.Size = new System.Drawing.Size(91, 23);
            this.CheckAgencyPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckAgencyPay.TabIndex = 25;
            this.CheckAgencyPay.Text = "已付代理费:";
            this.CheckAgencyPay.CheckedChanged += new System.EventHandler(this.CheckAgencyPay_CheckedChanged);
            // 
            // DeductPayBox
            // 
            // 
            // 
            // 
            this.DeductPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DeductPayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DeductPayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.DeductPayBox.Enabled = false;
            this.DeductPayBox.Increment = 1D;
            this.DeductPayBox.Location = new System.Drawing.Point(313, 150);
            this.DeductPayBox.MinValue = 0D;
            this.DeductPayBox.Name = "DeductPayBox";
            this.DeductPayBox.Size = new System.Drawing.Size(118, 21);
            this.DeductPayBox.TabIndex = 6;
            // 
            // CheckDeductPay
            // 
            // 
            // 
            // 
            this.CheckDeductPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckDeductPay.Location = new System.Drawing.Point(224, 150);
            this.CheckDeductPay.Name = "CheckDeductPay";
            this.CheckDeductPay.Size = new System.Drawing.Size(83, 23);
            this.CheckDeductPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CheckDeductPay.TabIndex = 28;
            this.CheckDeductPay.Text = "货款中扣:";
            this.CheckDeductPay.CheckedChanged += new System.EventHandler(this.CheckDeductPay_CheckedChanged);
            // 
            // SecurePayBox
            // 
            // 
            // 
            // 
            this.SecurePayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.SecurePayBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SecurePayBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.SecurePayBox.Increment = 1D;
            this.SecurePayBox.Location = new System.Drawing.Point(313, 262);
            this.SecurePayBox.MinValue = 0D;
            this.SecurePayBox.Name = "SecurePayBox";
            this.SecurePayBox.Size = new System.Drawing.Size(118, 21);
            this.SecurePayBox.TabIndex = 12;
            // 
            // TotalCollectValueBox
            // 
            // 
            // 
            // 
            this.TotalCollectValueBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TotalCollectValueBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TotalCollectValueBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TotalCollectValueBox.Increment = 1D;
            this.TotalCollectValueBox.Location = new System.Drawing.Point(95, 150);
            this.TotalCollectValueBox.MinValue = 0D;
            this.TotalCollectValueBox.Name = "TotalCollectValueBox";
            this.TotalCollectValueBox.Size = new System.Drawing.Size(118, 21);
            this.TotalCollectValueBox.TabIndex = 5;
            this.TotalCollectValueBox.ValueChanged += new System.EventHandler(this.TotalCollectValueBox_ValueChanged);
            // 
            // labelX28
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(8, 260);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(75, 23);
            this.labelX28.TabIndex = 0;
            this.labelX28.Text = "业务员:";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(8, 314);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(75, 23);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "备注:";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(8, 287);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "订单等级:";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.SlateGray;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.ForeColor = System.Drawing.Color.White;
            this.labelX14.Location = new System.Drawing.Point(4, 92);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(438, 23);
            this.labelX14.TabIndex = 5;
            this.labelX14.Text = "6.费用信息";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.SlateGray;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.ForeColor = System.Drawing.Color.White;
            this.labelX15.Location = new System.Drawing.Point(6, 231);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(435, 23);
            this.labelX15.TabIndex = 5;
            this.labelX15.Text = "5.其它信息";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.SlateGray;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.ForeColor = System.Drawing.Color.White;
            this.labelX13.Location = new System.Drawing.Point(4, 6);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(438, 23);
            this.labelX13.TabIndex = 5;
            this.labelX13.Text = "4.业务信息";
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(224, 260);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(66, 23);
            this.labelX32.TabIndex = 0;
            this.labelX32.Text = "保险费用:";
            // 
            // labelX30
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(8, 63);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(66, 23);
            this.labelX30.TabIndex = 0;
            this.labelX30.Text = "资料份数:";
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(224, 34);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(66, 23);
            this.labelX25.TabIndex = 0;
            this.labelX25.Text = "运输方式:";
            // 
            // labelX27
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(8, 150);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(85, 23);
            this.labelX27.TabIndex = 0;
            this.labelX27.Text = "代收货款:";
            // 
            // labelX31
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(6, 121);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(64, 23);
            this.labelX31.TabIndex = 0;
            this.labelX31.Text = "代理费用:";
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(224, 63);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(64, 23);
            this.labelX29.TabIndex = 0;
            this.labelX29.Text = "回单份数:";
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(8, 35);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(64, 23);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "业务类型:<font color='red'>*</font>";
            // 
            // DeliveryTermBox
            // 
            this.DeliveryTermBox.Location = new System.Drawing.Point(347, 64);
            this.DeliveryTermBox.Name = "DeliveryTermBox";
            this.DeliveryTermBox.Size = new System.Drawing.Size(180, 21);
            this.DeliveryTermBox.TabIndex = 3;
            // 
            // OrderTimeBox
            // 
            this.OrderTimeBox.Location = new System.Drawing.Point(91, 63);
            this.OrderTimeBox.Name = "OrderTimeBox";
            this.OrderTimeBox.Size = new System.Drawing.Size(180, 21);
            this.OrderTimeBox.TabIndex = 2;
            // 
            // SelectReceiverButtonX
            // 
            this.SelectReceiverButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SelectReceiverButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SelectReceiverButtonX.Image = global::LMS.Operation.Properties.Resources.查找小图;
            this.SelectReceiverButtonX.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SelectReceiverButtonX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.SelectReceiverButtonX.Location = new System.Drawing.Point(487, 260);
            this.SelectReceiverButtonX.Name = "SelectReceiverButtonX";
            this.SelectReceiverButtonX.Size = new System.Drawing.Size(40, 23);
            this.SelectReceiverButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SelectReceiverButtonX.TabIndex = 14;
            this.SelectReceiverButtonX.Click += new System.EventHandler(this.SelectReceiverButtonX_Click);
            // 
            // SelectSendCustButtonX
            // 
            this.SelectSendCustButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SelectSendCustButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SelectSendCustButtonX.Image = global::LMS.Operation.Properties.Resources.查找小图;
            this.SelectSendCustButtonX.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SelectSendCustButtonX.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.SelectSendCustButtonX.Location = new System.Drawing.Point(488, 121);
            this.SelectSendCustButtonX.Name = "SelectSendCustButtonX";
            this.SelectSendCustButtonX.Size = new System.Drawing.Size(40, 23);
            this.SelectSendCustButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SelectSendCustButtonX.TabIndex = 6;
            this.SelectSendCustButtonX.Click += new System.EventHandler(this.SelectSendCustButtonX_Click);
            // 
            // OrderNoImageBox
            // 
            this.OrderNoImageBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.OrderNoImageBox.Location = new System.Drawing.Point(5, 5);
            this.OrderNoImageBox.Name = "OrderNoImageBox";
            this.OrderNoImageBox.Size = new System.Drawing.Size(256, 67);
            this.OrderNoImageBox.TabIndex = 0;
            this.OrderNoImageBox.TabStop = false;
            // 
            // labelX24
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(6, 76);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(65, 23);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "承运单号:<font color='red'>*</font>";
            // 
            // OrderNoBox
            // 
            this.OrderNoBox.Border.Class = "TextBoxBorder";
            this.OrderNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OrderNoBox.Location = new System.Drawing.Point(77, 76);
            this.OrderNoBox.Name = "OrderNoBox";
            this.OrderNoBox.Size = new System.Drawing.Size(184, 21);
            this.OrderNoBox.TabIndex = 1;
            this.OrderNoBox.TextChanged += new System.EventHandler(this.OrderNoBox_TextChanged);
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter2.ExpandableControl = this.OrderPanel;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 474);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(982, 8);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 3;
            this.expandableSplitter2.TabStop = false;
            // 
            // OrderPanel
            // 
            this.OrderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.OrderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OrderPanel.Controls.Add(this.panel3);
            this.OrderPanel.Controls.Add(this.panel2);
            this.OrderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OrderPanel.Location = new System.Drawing.Point(0, 103);
            this.OrderPanel.Name = "OrderPanel";
            this.OrderPanel.Size = new System.Drawing.Size(982, 371);
            this.OrderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.OrderPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.OrderPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.OrderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.OrderPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.OrderPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.OrderPanel.Style.GradientAngle = 90;
            this.OrderPanel.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.DeliveryTermBox);
            this.panel3.Controls.Add(this.OrderTimeBox);
            this.panel3.Controls.Add(this.SelectReceiverButtonX);
            this.panel3.Controls.Add(this.SelectSendCustButtonX);
            this.panel3.Controls.Add(this.DescAddress);
            this.panel3.Controls.Add(this.NetWorkBox);
            this.panel3.Controls.Add(this.SendCityBox);
            this.panel3.Controls.Add(this.SendProvinceBox);
            this.panel3.Controls.Add(this.ReceCityBox);
            this.panel3.Controls.Add(this.ReceProvinceBox);
            this.panel3.Controls.Add(this.labelX7);
            this.panel3.Controls.Add(this.labelX17);
            this.panel3.Controls.Add(this.labelX6);
            this.panel3.Controls.Add(this.ReceCustomerNameBox);
            this.panel3.Controls.Add(this.SendCustomeNameBox);
            this.panel3.Controls.Add(this.ReceAddressBox);
            this.panel3.Controls.Add(this.SendCustomerAddressBox);
            this.panel3.Controls.Add(this.SendCustomeTellBox);
            this.panel3.Controls.Add(this.SendLinkManBox);
            this.panel3.Controls.Add(this.ReceCustomerTell);
            this.panel3.Controls.Add(this.ReceLinkManBox);
            this.panel3.Controls.Add(this.labelX21);
            this.panel3.Controls.Add(this.labelX12);
            this.panel3.Controls.Add(this.labelX11);
            this.panel3.Controls.Add(this.labelX4);
            this.panel3.Controls.Add(this.ReceCustomeNoBox);
            this.panel3.Controls.Add(this.labelX20);
            this.panel3.Controls.Add(this.labelX10);
            this.panel3.Controls.Add(this.SendCustomeNoBox);
            this.panel3.Controls.Add(this.labelX9);
            this.panel3.Controls.Add(this.labelX19);
            this.panel3.Controls.Add(this.labelX36);
            this.panel3.Controls.Add(this.labelX22);
            this.panel3.Controls.Add(this.labelX34);
            this.panel3.Controls.Add(this.labelX35);
            this.panel3.Controls.Add(this.labelX8);
            this.panel3.Controls.Add(this.labelX18);
            this.panel3.Controls.Add(this.labelX33);
            this.panel3.Controls.Add(this.labelX5);
            this.panel3.Controls.Add(this.labelX2);
            this.panel3.Controls.Add(this.labelX1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(535, 371);
            this.panel3.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OtherMessageLabel);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.CompanyNameLabel);
            this.panel1.Controls.Add(this.LogoBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(982, 103);
            this.panel1.TabIndex = 2;
            // 
            // OtherMessageLabel
            // 
            // 
            // 
            // 
            this.OtherMessageLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OtherMessageLabel.Location = new System.Drawing.Point(19, 68);
            this.OtherMessageLabel.Name = "OtherMessageLabel";
            this.OtherMessageLabel.Size = new System.Drawing.Size(691, 31);
            this.OtherMessageLabel.TabIndex = 4;
            this.OtherMessageLabel.Text = "<div >联系电话：<b>{1}</b></div>\r\n<div >联系地址：<b>{0}</b></div>\r\n";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.OrderNoImageBox);
            this.panel4.Controls.Add(this.labelX24);
            this.panel4.Controls.Add(this.OrderNoBox);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(716, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(5);
            this.panel4.Size = new System.Drawing.Size(266, 103);
            this.panel4.TabIndex = 0;
            // 
            // CompanyNameLabel
            // 

            this.CompanyNameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyNameLabel.Location = new System.Drawing.Point(88, 6);
            this.CompanyNameLabel.Name = "CompanyNameLabel";
            this.CompanyNameLabel.Size = new System.Drawing.Size(619, 56);
            this.CompanyNameLabel.TabIndex = 3;
            this.CompanyNameLabel.Text = "<b><font size=\"+9\">{0}承运单【{1}】</font></b>";
            // 
            // LogoBox
            // 
            this.LogoBox.Location = new System.Drawing.Point(20, 6);
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.Size = new System.Drawing.Size(65, 59);
            this.LogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LogoBox.TabIndex = 2;
            this.LogoBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.AgencyPriceBox);
            this.panel2.Controls.Add(this.SalesManBox);
            this.panel2.Controls.Add(this.OrderLevelBox);
            this.panel2.Controls.Add(this.ReceiptCountBox);
            this.panel2.Controls.Add(this.ReceiptTypeBox);
            this.panel2.Controls.Add(this.DataCountBox);
            this.panel2.Controls.Add(this.TransTypeBox);
            this.panel2.Controls.Add(this.MonthlyPayBox);
            this.panel2.Controls.Add(this.CheckMonthlyPay);
            this.panel2.Controls.Add(this.ArrivepayBox);
            this.panel2.Controls.Add(this.BackPayBox);
            this.panel2.Controls.Add(this.CheckArrivepay);
            this.panel2.Controls.Add(this.CheckBackPay);
            this.panel2.Controls.Add(this.PrepayBox);
            this.panel2.Controls.Add(this.RemarkBox);
            this.panel2.Controls.Add(this.CheckPrepay);
            this.panel2.Controls.Add(this.AgencyPayBox);
            this.panel2.Controls.Add(this.CheckAgencyPay);
            this.panel2.Controls.Add(this.DeductPayBox);
            this.panel2.Controls.Add(this.CheckDeductPay);
            this.panel2.Controls.Add(this.SecurePayBox);
            this.panel2.Controls.Add(this.TotalCollectValueBox);
            this.panel2.Controls.Add(this.labelX28);
            this.panel2.Controls.Add(this.labelX16);
            this.panel2.Controls.Add(this.labelX3);
            this.panel2.Controls.Add(this.labelX14);
            this.panel2.Controls.Add(this.labelX15);
            this.panel2.Controls.Add(this.labelX13);
            this.panel2.Controls.Add(this.labelX32);
            this.panel2.Controls.Add(this.labelX30);
            this.panel2.Controls.Add(this.labelX25);
            this.panel2.Controls.Add(this.labelX27);
            this.panel2.Controls.Add(this.labelX31);
            this.panel2.Controls.Add(this.labelX29);
            this.panel2.Controls.Add(this.labelX23);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(535, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(447, 371);
            this.panel2.TabIndex = 0;
            // 
            // checkBoxItem1
            // 
            this.checkBoxItem1.Name = "checkBoxItem1";
            this.checkBoxItem1.Text = "打印标签";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // CreateOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 733);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CreateOrderForm";
            this.Text = "承运开单";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.OrderPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AgencyPriceBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiptCountBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataCountBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyPayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrivepayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackPayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrepayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyPayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeductPayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecurePayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCollectValueBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderNoImageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.ElementStyle elementStyle1;        
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl OrderDetailSuperContrl;
        private DevComponents.DotNetBar.PanelEx OrderPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SendCustomeNameBox;
        private DevComponents.DotNetBar.Controls.TextBoxX SendCustomeNoBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;        
        private DevComponents.DotNetBar.CheckBoxItem CheckPrintOrder;        
        private DevComponents.DotNetBar.Controls.TextBoxX SendCustomerAddressBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;        
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceCustomerNameBox;        
        private DevComponents.DotNetBar.Controls.TextBoxX ReceAddressBox;
        private DevComponents.DotNetBar.Controls.TextBoxX ReceCustomerTell;
        private DevComponents.DotNetBar.Controls.TextBoxX ReceLinkManBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX ReceCustomeNoBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.IntegerInput ReceiptCountBox;
        private DevComponents.Editors.IntegerInput DataCountBox;       
        private DevComponents.Editors.DoubleInput ArrivepayBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckArrivepay;
        private DevComponents.Editors.DoubleInput PrepayBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckPrepay;        
        private DevComponents.Editors.DoubleInput AgencyPriceBox;        
        private DevComponents.Editors.DoubleInput MonthlyPayBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckMonthlyPay;
        private DevComponents.Editors.DoubleInput BackPayBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckBackPay;
        private DevComponents.Editors.DoubleInput SecurePayBox;        
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private DevComponents.DotNetBar.LabelX labelX16;        
        private DevComponents.DotNetBar.ButtonX SelectReceiverButtonX;        
        private DevComponents.DotNetBar.ButtonX SelectSendCustButtonX;        
        private DevComponents.DotNetBar.Controls.ComboBoxEx DescAddress;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX SendCustomeTellBox;
        private DevComponents.DotNetBar.Controls.TextBoxX SendLinkManBox;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.ComboBoxEx NetWorkBox;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX5;                
        private DevComponents.DotNetBar.Controls.ComboBoxEx TransTypeBox;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox OrderNoImageBox;
        private DevComponents.DotNetBar.Controls.TextBoxX OrderNoBox;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.ComboBoxEx OrderLevelBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceiptTypeBox;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.CheckBoxItem CheckMessage;
        private DevComponents.DotNetBar.LabelX OtherMessageLabel;
        private DevComponents.DotNetBar.Controls.ReflectionLabel CompanyNameLabel;
        private System.Windows.Forms.PictureBox LogoBox;
        private DevComponents.Editors.DoubleInput DeductPayBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckDeductPay;
        private DevComponents.Editors.DoubleInput TotalCollectValueBox;
        private DevComponents.DotNetBar.LabelX labelX27;              
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;        
        private DevComponents.DotNetBar.Controls.ComboBoxEx SalesManBox;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceCityBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ReceProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SendCityBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SendProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.ButtonItem SaveCreateButtonItem;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.CheckBoxItem CheckBarcode;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxItem1;
        private System.Windows.Forms.DateTimePicker DeliveryTermBox;
        private System.Windows.Forms.DateTimePicker OrderTimeBox;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.Editors.DoubleInput AgencyPayBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX CheckAgencyPay;     
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
    }
}
