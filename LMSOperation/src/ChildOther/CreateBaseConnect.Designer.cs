namespace LMS.Operation.ChildOther
{
    partial class CreateBaseConnect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateBaseConnect));
            this.WizardButtonItem = new DevComponents.DotNetBar.Wizard();
            this.MainPage = new DevComponents.DotNetBar.WizardPage();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BaseConfiguration = new DevComponents.DotNetBar.WizardPage();
            this.ServicePort = new DevComponents.Editors.IntegerInput();
            this.ServiceIpAddress = new DevComponents.Editors.IpAddressInput();
            this.ConnectErr = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.CheckDBPage = new DevComponents.DotNetBar.WizardPage();
            this.CheckProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.AdminiUserPage = new DevComponents.DotNetBar.WizardPage();
            this.vUserPasswordBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.UserPasswordBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.UserNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.EndPage = new DevComponents.DotNetBar.WizardPage();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.WizardButtonItem.SuspendLayout();
            this.MainPage.SuspendLayout();
            this.BaseConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServicePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceIpAddress)).BeginInit();
            this.CheckDBPage.SuspendLayout();
            this.AdminiUserPage.SuspendLayout();
            this.EndPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // WizardButtonItem
            // 
            this.WizardButtonItem.BackButtonText = "上一步";
            this.WizardButtonItem.CancelButtonText = "取消(&E)";
            this.WizardButtonItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.WizardButtonItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WizardButtonItem.FinishButtonTabIndex = 3;
            this.WizardButtonItem.FinishButtonText = "完成";
            // 
            // 
            // 
            this.WizardButtonItem.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
            this.WizardButtonItem.FooterStyle.BackColorGradientAngle = 90;
            this.WizardButtonItem.FooterStyle.BorderBottomWidth = 1;
            this.WizardButtonItem.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.WizardButtonItem.FooterStyle.BorderLeftWidth = 1;
            this.WizardButtonItem.FooterStyle.BorderRightWidth = 1;
            this.WizardButtonItem.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.WizardButtonItem.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.WizardButtonItem.FooterStyle.BorderTopWidth = 1;
            this.WizardButtonItem.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WizardButtonItem.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.WizardButtonItem.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedNonText;
            this.WizardButtonItem.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WizardButtonItem.HeaderDescriptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WizardButtonItem.HeaderDescriptionIndent = 16;
            // 
            // 
            // 
            this.WizardButtonItem.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WizardButtonItem.HeaderStyle.BackColorGradientAngle = 90;
            this.WizardButtonItem.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.WizardButtonItem.HeaderStyle.BorderBottomWidth = 1;
            this.WizardButtonItem.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.WizardButtonItem.HeaderStyle.BorderLeftWidth = 1;
            this.WizardButtonItem.HeaderStyle.BorderRightWidth = 1;
            this.WizardButtonItem.HeaderStyle.BorderTopWidth = 1;
            this.WizardButtonItem.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WizardButtonItem.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.WizardButtonItem.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedNonText;
            this.WizardButtonItem.HelpButtonVisible = false;
            this.WizardButtonItem.Location = new System.Drawing.Point(0, 0);
            this.WizardButtonItem.Name = "WizardButtonItem";
            this.WizardButtonItem.NextButtonText = "下一步(&N)";
            this.WizardButtonItem.Size = new System.Drawing.Size(683, 414);
            this.WizardButtonItem.TabIndex = 0;
            this.WizardButtonItem.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.MainPage,
            this.BaseConfiguration,
            this.CheckDBPage,
            this.AdminiUserPage,
            this.EndPage});
            this.WizardButtonItem.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.WizardButtonItem_FinishButtonClick);
            this.WizardButtonItem.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.WizardButtonItem_CancelButtonClick);
            // 
            // MainPage
            // 
            this.MainPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPage.BackColor = System.Drawing.Color.White;
            this.MainPage.Controls.Add(this.CTitle);
            this.MainPage.Controls.Add(this.labelX1);
            this.MainPage.Controls.Add(this.labelX2);
            this.MainPage.Controls.Add(this.label2);
            this.MainPage.Controls.Add(this.label3);
            this.MainPage.InteriorPage = false;
            this.MainPage.Location = new System.Drawing.Point(0, 0);
            this.MainPage.Name = "MainPage";
            // 
            // 
            // 
            this.MainPage.Style.BackColor = System.Drawing.Color.White;
            this.MainPage.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainPage.Style.BackgroundImage")));
            this.MainPage.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.MainPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MainPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MainPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MainPage.Size = new System.Drawing.Size(683, 368);
            this.MainPage.TabIndex = 7;
            // 
            // CTitle
            // 
            // 
            // 
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CTitle.Location = new System.Drawing.Point(519, 29);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(154, 34);
            this.CTitle.TabIndex = 13;
            this.CTitle.Text = "物流管理系统 <font color=\'red\'>2015</font>";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(519, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 24);
            this.labelX1.TabIndex = 14;
            this.labelX1.Text = "LMS";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(352, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(181, 53);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "ZENNEZO";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(458, 236);
            this.label2.TabIndex = 1;
            this.label2.Text = "配置ZenneZo 物流管理系统数据库配置\r\n";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 345);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "点击下一步 开始配置";
            // 
            // BaseConfiguration
            // 
            this.BaseConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BaseConfiguration.AntiAlias = false;
            this.BaseConfiguration.Controls.Add(this.ServicePort);
            this.BaseConfiguration.Controls.Add(this.ServiceIpAddress);
            this.BaseConfiguration.Controls.Add(this.ConnectErr);
            this.BaseConfiguration.Controls.Add(this.labelX4);
            this.BaseConfiguration.Controls.Add(this.labelX3);
            this.BaseConfiguration.Location = new System.Drawing.Point(7, 72);
            this.BaseConfiguration.Name = "BaseConfiguration";
            this.BaseConfiguration.PageDescription = "服务端连接信息配置";
            this.BaseConfiguration.PageTitle = "配置服务端信息";
            this.BaseConfiguration.Size = new System.Drawing.Size(669, 284);
            // 
            // 
            // 
            this.BaseConfiguration.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.BaseConfiguration.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.BaseConfiguration.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BaseConfiguration.TabIndex = 8;
            // 
            // ServicePort
            // 
            // 
            // 
            // 
            this.ServicePort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ServicePort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ServicePort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ServicePort.Location = new System.Drawing.Point(301, 123);
            this.ServicePort.Name = "ServicePort";
            this.ServicePort.ShowUpDown = true;
            this.ServicePort.Size = new System.Drawing.Size(153, 21);
            this.ServicePort.TabIndex = 6;
            // 
            // ServiceIpAddress
            // 
            this.ServiceIpAddress.AutoOverwrite = true;
            // 
            // 
            // 
            this.ServiceIpAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ServiceIpAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ServiceIpAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ServiceIpAddress.ButtonFreeText.Visible = true;
            this.ServiceIpAddress.Location = new System.Drawing.Point(301, 95);
            this.ServiceIpAddress.Name = "ServiceIpAddress";
            this.ServiceIpAddress.Size = new System.Drawing.Size(153, 21);
            this.ServiceIpAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ServiceIpAddress.TabIndex = 5;
            // 
            // ConnectErr
            // 
            // 
            // 
            // 
            this.ConnectErr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ConnectErr.ForeColor = System.Drawing.Color.Red;
            this.ConnectErr.Location = new System.Drawing.Point(301, 150);
            this.ConnectErr.Name = "ConnectErr";
            this.ConnectErr.Size = new System.Drawing.Size(153, 23);
            this.ConnectErr.TabIndex = 2;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(221, 122);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(73, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "服务端端口:";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(221, 95);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(73, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "服务端地址:";
            // 
            // CheckDBPage
            // 
            this.CheckDBPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckDBPage.AntiAlias = false;
            this.CheckDBPage.Controls.Add(this.CheckProgress);
            this.CheckDBPage.HelpButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.CheckDBPage.Location = new System.Drawing.Point(7, 72);
            this.CheckDBPage.Name = "CheckDBPage";
            this.CheckDBPage.PageDescription = "正在连接数据库....请稍等";
            this.CheckDBPage.PageTitle = "数据库连接检查";
            this.CheckDBPage.Size = new System.Drawing.Size(669, 284);
            // 
            // 
            // 
            this.CheckDBPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.CheckDBPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.CheckDBPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckDBPage.TabIndex = 9;
            // 
            // CheckProgress
            // 
            // 
            // 
            // 
            this.CheckProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckProgress.Location = new System.Drawing.Point(247, 77);
            this.CheckProgress.Name = "CheckProgress";
            this.CheckProgress.ProgressText = "正在检查";
            this.CheckProgress.ProgressTextFormat = "";
            this.CheckProgress.Size = new System.Drawing.Size(174, 134);
            this.CheckProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.CheckProgress.TabIndex = 0;
            // 
            // AdminiUserPage
            // 
            this.AdminiUserPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdminiUserPage.AntiAlias = false;
            this.AdminiUserPage.Controls.Add(this.vUserPasswordBox);
            this.AdminiUserPage.Controls.Add(this.UserPasswordBox);
            this.AdminiUserPage.Controls.Add(this.UserNameBox);
            this.AdminiUserPage.Controls.Add(this.labelX7);
            this.AdminiUserPage.Controls.Add(this.labelX6);
            this.AdminiUserPage.Controls.Add(this.labelX5);
            this.AdminiUserPage.Location = new System.Drawing.Point(7, 72);
            this.AdminiUserPage.Name = "AdminiUserPage";
            this.AdminiUserPage.PageDescription = "这里将配置软件管理员帐户,请妥善保存该帐户信息";
            this.AdminiUserPage.PageTitle = "管理员帐户配置";
            this.AdminiUserPage.Size = new System.Drawing.Size(669, 284);
            // 
            // 
            // 
            this.AdminiUserPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.AdminiUserPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.AdminiUserPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AdminiUserPage.TabIndex = 0;
            // 
            // vUserPasswordBox
            // 
            // 
            // 
            // 
            this.vUserPasswordBox.Border.Class = "TextBoxBorder";
            this.vUserPasswordBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vUserPasswordBox.Location = new System.Drawing.Point(289, 159);
            this.vUserPasswordBox.Name = "vUserPasswordBox";
            this.vUserPasswordBox.PasswordChar = '*';
            this.vUserPasswordBox.Size = new System.Drawing.Size(173, 21);
            this.vUserPasswordBox.TabIndex = 3;
            // 
            // UserPasswordBox
            // 
            // 
            // 
            // 
            this.UserPasswordBox.Border.Class = "TextBoxBorder";
            this.UserPasswordBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UserPasswordBox.Location = new System.Drawing.Point(289, 132);
            this.UserPasswordBox.Name = "UserPasswordBox";
            this.UserPasswordBox.PasswordChar = '*';
            this.UserPasswordBox.Size = new System.Drawing.Size(173, 21);
            this.UserPasswordBox.TabIndex = 2;
            // 
            // UserNameBox
            // 
            // 
            // 
            // 
            this.UserNameBox.Border.Class = "TextBoxBorder";
            this.UserNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UserNameBox.Location = new System.Drawing.Point(290, 105);
            this.UserNameBox.Name = "UserNameBox";
            this.UserNameBox.Size = new System.Drawing.Size(172, 21);
            this.UserNameBox.TabIndex = 1;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(208, 159);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "确认密码:";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(208, 132);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = "登录密码:";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(208, 105);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "管理员帐户:";
            // 
            // EndPage
            // 
            this.EndPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EndPage.AntiAlias = false;
            this.EndPage.Controls.Add(this.labelX8);
            this.EndPage.Controls.Add(this.labelX10);
            this.EndPage.Controls.Add(this.labelX11);
            this.EndPage.Controls.Add(this.labelX9);
            this.EndPage.Location = new System.Drawing.Point(7, 72);
            this.EndPage.Name = "EndPage";
            this.EndPage.PageDescription = "现在可以正常使用物流管理系统2015";
            this.EndPage.PageTitle = "完成设置";
            this.EndPage.Size = new System.Drawing.Size(669, 284);
            // 
            // 
            // 
            this.EndPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.EndPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.EndPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EndPage.TabIndex = 12;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(127, 96);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(149, 67);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "开始使用";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(449, 121);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(154, 34);
            this.labelX8.TabIndex = 13;
            this.labelX8.Text = "物流管理系统 <font color=\'red\'>2015</font>";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(449, 104);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(40, 24);
            this.labelX10.TabIndex = 14;
            this.labelX10.Text = "LMS";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(282, 104);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(181, 53);
            this.labelX11.TabIndex = 12;
            this.labelX11.Text = "ZENNEZO";
            // 
            // CreateBaseConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 414);
            this.Controls.Add(this.WizardButtonItem);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateBaseConnect";
            this.Text = "软件初始化";
            this.WizardButtonItem.ResumeLayout(false);
            this.MainPage.ResumeLayout(false);
            this.BaseConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ServicePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceIpAddress)).EndInit();
            this.CheckDBPage.ResumeLayout(false);
            this.AdminiUserPage.ResumeLayout(false);
            this.EndPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard WizardButtonItem;
        private DevComponents.DotNetBar.WizardPage MainPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.WizardPage BaseConfiguration;
        private DevComponents.DotNetBar.WizardPage CheckDBPage;
        private DevComponents.DotNetBar.WizardPage AdminiUserPage;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CircularProgress CheckProgress;
        private DevComponents.DotNetBar.Controls.TextBoxX vUserPasswordBox;
        private DevComponents.DotNetBar.Controls.TextBoxX UserPasswordBox;
        private DevComponents.DotNetBar.Controls.TextBoxX UserNameBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.WizardPage EndPage;
        private DevComponents.DotNetBar.LabelX ConnectErr;
        private DevComponents.Editors.IntegerInput ServicePort;
        private DevComponents.Editors.IpAddressInput ServiceIpAddress;
        
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;

    }
}
