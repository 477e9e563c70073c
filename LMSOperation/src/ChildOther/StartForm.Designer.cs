using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildOther
{
    partial class StartForm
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
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.WelcomePanel = new DevComponents.DotNetBar.PanelEx();
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.WelcomeLabel = new DevComponents.DotNetBar.LabelX();
            this.ProcessPanel = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PlanOrderButton = new DevComponents.DotNetBar.ButtonX();
            this.ArrowLabel1 = new DevComponents.DotNetBar.LabelX();
            this.OrderButton = new DevComponents.DotNetBar.ButtonX();
            this.ArrowLabel2 = new DevComponents.DotNetBar.LabelX();
            this.StorageButton = new DevComponents.DotNetBar.ButtonX();
            this.ArrowLabel3 = new DevComponents.DotNetBar.LabelX();
            this.TransButton = new DevComponents.DotNetBar.ButtonX();
            this.ArrowLabel4 = new DevComponents.DotNetBar.LabelX();
            this.ArrivalButton = new DevComponents.DotNetBar.ButtonX();
            this.ArrowLabel5 = new DevComponents.DotNetBar.LabelX();
            this.SendButton = new DevComponents.DotNetBar.ButtonX();
            this.ArrowLabel6 = new DevComponents.DotNetBar.LabelX();
            this.ClearButton = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.PlanDetailsButton = new DevComponents.DotNetBar.ButtonX();
            this.OrderDetailsButton = new DevComponents.DotNetBar.ButtonX();
            this.TrackingButton = new DevComponents.DotNetBar.ButtonX();
            this.ArrivalStorageButton = new DevComponents.DotNetBar.ButtonX();
            this.SignDetailsButton = new DevComponents.DotNetBar.ButtonX();
            this.CustomerButton = new DevComponents.DotNetBar.ButtonX();
            this.WelcomePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            this.ProcessPanel.SuspendLayout();
            this.SuspendLayout();
            // CTitle
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1100, 40);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "起始页";
            // WelcomePanel
            this.WelcomePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.WelcomePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.WelcomePanel.Controls.Add(this.LogoPictureBox);
            this.WelcomePanel.Controls.Add(this.WelcomeLabel);
            this.WelcomePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.WelcomePanel.Location = new System.Drawing.Point(0, 40);
            this.WelcomePanel.Name = "WelcomePanel";
            this.WelcomePanel.Size = new System.Drawing.Size(1100, 90);
            this.WelcomePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.WelcomePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.WelcomePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.WelcomePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.WelcomePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.WelcomePanel.Style.GradientAngle = 90;
            this.WelcomePanel.TabIndex = 0;
            // LogoPictureBox
            this.LogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPictureBox.Location = new System.Drawing.Point(20, 10);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(90, 70);
            this.LogoPictureBox.TabIndex = 0;
            // WelcomeLabel
            this.WelcomeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WelcomeLabel.Location = new System.Drawing.Point(125, 10);
            this.WelcomeLabel.Name = "WelcomeLabel";
            this.WelcomeLabel.Size = new System.Drawing.Size(900, 70);
            this.WelcomeLabel.TabIndex = 1;
            // ProcessPanel
            this.ProcessPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ProcessPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ProcessPanel.Controls.Add(this.labelX1);
            this.ProcessPanel.Controls.Add(this.PlanOrderButton);
            this.ProcessPanel.Controls.Add(this.ArrowLabel1);
            this.ProcessPanel.Controls.Add(this.OrderButton);
            this.ProcessPanel.Controls.Add(this.ArrowLabel2);
            this.ProcessPanel.Controls.Add(this.StorageButton);
            this.ProcessPanel.Controls.Add(this.ArrowLabel3);
            this.ProcessPanel.Controls.Add(this.TransButton);
            this.ProcessPanel.Controls.Add(this.ArrowLabel4);
            this.ProcessPanel.Controls.Add(this.ArrivalButton);
            this.ProcessPanel.Controls.Add(this.ArrowLabel5);
            this.ProcessPanel.Controls.Add(this.SendButton);
            this.ProcessPanel.Controls.Add(this.ArrowLabel6);
            this.ProcessPanel.Controls.Add(this.ClearButton);
            this.ProcessPanel.Controls.Add(this.labelX2);
            this.ProcessPanel.Controls.Add(this.PlanDetailsButton);
            this.ProcessPanel.Controls.Add(this.OrderDetailsButton);
            this.ProcessPanel.Controls.Add(this.TrackingButton);
            this.ProcessPanel.Controls.Add(this.ArrivalStorageButton);
            this.ProcessPanel.Controls.Add(this.SignDetailsButton);
            this.ProcessPanel.Controls.Add(this.CustomerButton);
            this.ProcessPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessPanel.Location = new System.Drawing.Point(0, 130);
            this.ProcessPanel.Name = "ProcessPanel";
            this.ProcessPanel.Size = new System.Drawing.Size(1100, 430);
            this.ProcessPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ProcessPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ProcessPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ProcessPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ProcessPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ProcessPanel.Style.GradientAngle = 90;
            this.ProcessPanel.TabIndex = 1;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(20, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(300, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "<b>业务流程</b>";
            // PlanOrderButton
            this.PlanOrderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PlanOrderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.PlanOrderButton.Image = global::LMS.Operation.Properties.Resources.phone;
            this.PlanOrderButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.PlanOrderButton.Location = new System.Drawing.Point(30, 50);
            this.PlanOrderButton.Name = "PlanOrderButton";
            this.PlanOrderButton.Size = new System.Drawing.Size(110, 64);
            this.PlanOrderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.PlanOrderButton.TabIndex = 1;
            this.PlanOrderButton.Text = "电话订单";
            this.PlanOrderButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.PlanOrderButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.PlanOrderButton.Click += new System.EventHandler(this.PlanOrderButton_Click);
            // ArrowLabel1
            this.ArrowLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrowLabel1.Location = new System.Drawing.Point(140, 70);
            this.ArrowLabel1.Name = "ArrowLabel1";
            this.ArrowLabel1.Size = new System.Drawing.Size(40, 24);
            this.ArrowLabel1.TabIndex = 2;
            this.ArrowLabel1.Text = "<font size='+4'><b>→</b></font>";
            this.ArrowLabel1.TextAlignment = System.Drawing.StringAlignment.Center;
            // OrderButton
            this.OrderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.OrderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.OrderButton.Image = global::LMS.Operation.Properties.Resources.OrderScript;
            this.OrderButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.OrderButton.Location = new System.Drawing.Point(180, 50);
            this.OrderButton.Name = "OrderButton";
            this.OrderButton.Size = new System.Drawing.Size(110, 64);
            this.OrderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.OrderButton.TabIndex = 3;
            this.OrderButton.Text = "承运开单";
            this.OrderButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.OrderButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.OrderButton.Click += new System.EventHandler(this.OrderButton_Click);
            // ArrowLabel2
            this.ArrowLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrowLabel2.Location = new System.Drawing.Point(290, 70);
            this.ArrowLabel2.Name = "ArrowLabel2";
            this.ArrowLabel2.Size = new System.Drawing.Size(40, 24);
            this.ArrowLabel2.TabIndex = 4;
            this.ArrowLabel2.Text = "<font size='+4'><b>→</b></font>";
            this.ArrowLabel2.TextAlignment = System.Drawing.StringAlignment.Center;
            // StorageButton
            this.StorageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.StorageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.StorageButton.Image = global::LMS.Operation.Properties.Resources.package;
            this.StorageButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.StorageButton.Location = new System.Drawing.Point(330, 50);
            this.StorageButton.Name = "StorageButton";
            this.StorageButton.Size = new System.Drawing.Size(110, 64);
            this.StorageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.StorageButton.TabIndex = 5;
            this.StorageButton.Text = "发货库存";
            this.StorageButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.StorageButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.StorageButton.Tag = "StorageDetailsForm";
            this.StorageButton.Click += new System.EventHandler(this.ActionButton_Click);
            // ArrowLabel3
            this.ArrowLabel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrowLabel3.Location = new System.Drawing.Point(440, 70);
            this.ArrowLabel3.Name = "ArrowLabel3";
            this.ArrowLabel3.Size = new System.Drawing.Size(40, 24);
            this.ArrowLabel3.TabIndex = 6;
            this.ArrowLabel3.Text = "<font size='+4'><b>→</b></font>";
            this.ArrowLabel3.TextAlignment = System.Drawing.StringAlignment.Center;
            // TransButton
            this.TransButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.TransButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.TransButton.Image = global::LMS.Operation.Properties.Resources.lorry_go;
            this.TransButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.TransButton.Location = new System.Drawing.Point(480, 50);
            this.TransButton.Name = "TransButton";
            this.TransButton.Size = new System.Drawing.Size(110, 64);
            this.TransButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.TransButton.TabIndex = 7;
            this.TransButton.Text = "发运配载";
            this.TransButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.TransButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.TransButton.Tag = "TransfeOperationForm";
            this.TransButton.Click += new System.EventHandler(this.ActionButton_Click);
            // ArrowLabel4
            this.ArrowLabel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrowLabel4.Location = new System.Drawing.Point(590, 70);
            this.ArrowLabel4.Name = "ArrowLabel4";
            this.ArrowLabel4.Size = new System.Drawing.Size(40, 24);
            this.ArrowLabel4.TabIndex = 8;
            this.ArrowLabel4.Text = "<font size='+4'><b>→</b></font>";
            this.ArrowLabel4.TextAlignment = System.Drawing.StringAlignment.Center;
            // ArrivalButton
            this.ArrivalButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ArrivalButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ArrivalButton.Image = global::LMS.Operation.Properties.Resources.lorry_flatbed;
            this.ArrivalButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.ArrivalButton.Location = new System.Drawing.Point(630, 50);
            this.ArrivalButton.Name = "ArrivalButton";
            this.ArrivalButton.Size = new System.Drawing.Size(110, 64);
            this.ArrivalButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ArrivalButton.TabIndex = 9;
            this.ArrivalButton.Text = "到货操作";
            this.ArrivalButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ArrivalButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ArrivalButton.Tag = "ArrivalOperationForm";
            this.ArrivalButton.Click += new System.EventHandler(this.ActionButton_Click);
            // ArrowLabel5
            this.ArrowLabel5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrowLabel5.Location = new System.Drawing.Point(740, 70);
            this.ArrowLabel5.Name = "ArrowLabel5";
            this.ArrowLabel5.Size = new System.Drawing.Size(40, 24);
            this.ArrowLabel5.TabIndex = 10;
            this.ArrowLabel5.Text = "<font size='+4'><b>→</b></font>";
            this.ArrowLabel5.TextAlignment = System.Drawing.StringAlignment.Center;
            // SendButton
            this.SendButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SendButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SendButton.Image = global::LMS.Operation.Properties.Resources.SignBox;
            this.SendButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.SendButton.Location = new System.Drawing.Point(780, 50);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(110, 64);
            this.SendButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.SendButton.TabIndex = 11;
            this.SendButton.Text = "派送签收";
            this.SendButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.SendButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.SendButton.Tag = "SendDetailsForm";
            this.SendButton.Click += new System.EventHandler(this.ActionButton_Click);
            // ArrowLabel6
            this.ArrowLabel6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ArrowLabel6.Location = new System.Drawing.Point(890, 70);
            this.ArrowLabel6.Name = "ArrowLabel6";
            this.ArrowLabel6.Size = new System.Drawing.Size(40, 24);
            this.ArrowLabel6.TabIndex = 12;
            this.ArrowLabel6.Text = "<font size='+4'><b>→</b></font>";
            this.ArrowLabel6.TextAlignment = System.Drawing.StringAlignment.Center;
            // ClearButton
            this.ClearButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ClearButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ClearButton.Image = global::LMS.Operation.Properties.Resources.money_yen;
            this.ClearButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.ClearButton.Location = new System.Drawing.Point(930, 50);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(110, 64);
            this.ClearButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ClearButton.TabIndex = 13;
            this.ClearButton.Text = "订单结算";
            this.ClearButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ClearButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ClearButton.Tag = "OrderClearingForm";
            this.ClearButton.Click += new System.EventHandler(this.ActionButton_Click);
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 150);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(300, 23);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "<b>常用查询</b>";
            // PlanDetailsButton
            this.PlanDetailsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PlanDetailsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.PlanDetailsButton.Image = global::LMS.Operation.Properties.Resources.telephone;
            this.PlanDetailsButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.PlanDetailsButton.Location = new System.Drawing.Point(30, 185);
            this.PlanDetailsButton.Name = "PlanDetailsButton";
            this.PlanDetailsButton.Size = new System.Drawing.Size(110, 64);
            this.PlanDetailsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.PlanDetailsButton.TabIndex = 15;
            this.PlanDetailsButton.Text = "电话订单明细";
            this.PlanDetailsButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.PlanDetailsButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.PlanDetailsButton.Tag = "PlanOrderDetailsForm";
            this.PlanDetailsButton.Click += new System.EventHandler(this.ActionButton_Click);
            // OrderDetailsButton
            this.OrderDetailsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.OrderDetailsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.OrderDetailsButton.Image = global::LMS.Operation.Properties.Resources.OrderDetails;
            this.OrderDetailsButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.OrderDetailsButton.Location = new System.Drawing.Point(180, 185);
            this.OrderDetailsButton.Name = "OrderDetailsButton";
            this.OrderDetailsButton.Size = new System.Drawing.Size(110, 64);
            this.OrderDetailsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.OrderDetailsButton.TabIndex = 16;
            this.OrderDetailsButton.Text = "承运明细";
            this.OrderDetailsButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.OrderDetailsButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.OrderDetailsButton.Tag = "OrderDetailForm";
            this.OrderDetailsButton.Click += new System.EventHandler(this.ActionButton_Click);
            // TrackingButton
            this.TrackingButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.TrackingButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.TrackingButton.Image = global::LMS.Operation.Properties.Resources.map_magnify;
            this.TrackingButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.TrackingButton.Location = new System.Drawing.Point(330, 185);
            this.TrackingButton.Name = "TrackingButton";
            this.TrackingButton.Size = new System.Drawing.Size(110, 64);
            this.TrackingButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.TrackingButton.TabIndex = 17;
            this.TrackingButton.Text = "运输跟踪";
            this.TrackingButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.TrackingButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.TrackingButton.Tag = "TransTrackingForm";
            this.TrackingButton.Click += new System.EventHandler(this.ActionButton_Click);
            // ArrivalStorageButton
            this.ArrivalStorageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ArrivalStorageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ArrivalStorageButton.Image = global::LMS.Operation.Properties.Resources.ArrPackage;
            this.ArrivalStorageButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.ArrivalStorageButton.Location = new System.Drawing.Point(480, 185);
            this.ArrivalStorageButton.Name = "ArrivalStorageButton";
            this.ArrivalStorageButton.Size = new System.Drawing.Size(110, 64);
            this.ArrivalStorageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ArrivalStorageButton.TabIndex = 18;
            this.ArrivalStorageButton.Text = "到货库存";
            this.ArrivalStorageButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ArrivalStorageButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ArrivalStorageButton.Tag = "ArrivalStorageForm";
            this.ArrivalStorageButton.Click += new System.EventHandler(this.ActionButton_Click);
            // SignDetailsButton
            this.SignDetailsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SignDetailsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SignDetailsButton.Image = global::LMS.Operation.Properties.Resources.SigDetails;
            this.SignDetailsButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.SignDetailsButton.Location = new System.Drawing.Point(630, 185);
            this.SignDetailsButton.Name = "SignDetailsButton";
            this.SignDetailsButton.Size = new System.Drawing.Size(110, 64);
            this.SignDetailsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.SignDetailsButton.TabIndex = 19;
            this.SignDetailsButton.Text = "签收明细";
            this.SignDetailsButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.SignDetailsButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.SignDetailsButton.Tag = "SignDetailsForm";
            this.SignDetailsButton.Click += new System.EventHandler(this.ActionButton_Click);
            // CustomerButton
            this.CustomerButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.CustomerButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.CustomerButton.Image = global::LMS.Operation.Properties.Resources.report_user;
            this.CustomerButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.CustomerButton.Location = new System.Drawing.Point(780, 185);
            this.CustomerButton.Name = "CustomerButton";
            this.CustomerButton.Size = new System.Drawing.Size(110, 64);
            this.CustomerButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CustomerButton.TabIndex = 20;
            this.CustomerButton.Text = "客户管理";
            this.CustomerButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.CustomerButton.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.CustomerButton.Tag = "CustomerDetailsForm";
            this.CustomerButton.Click += new System.EventHandler(this.ActionButton_Click);
            // StartForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.Controls.Add(this.ProcessPanel);
            this.Controls.Add(this.WelcomePanel);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "StartForm";
            this.Text = "起始页";
            this.WelcomePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.ProcessPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.PanelEx WelcomePanel;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        private DevComponents.DotNetBar.LabelX WelcomeLabel;
        private DevComponents.DotNetBar.PanelEx ProcessPanel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX PlanOrderButton;
        private DevComponents.DotNetBar.LabelX ArrowLabel1;
        private DevComponents.DotNetBar.ButtonX OrderButton;
        private DevComponents.DotNetBar.LabelX ArrowLabel2;
        private DevComponents.DotNetBar.ButtonX StorageButton;
        private DevComponents.DotNetBar.LabelX ArrowLabel3;
        private DevComponents.DotNetBar.ButtonX TransButton;
        private DevComponents.DotNetBar.LabelX ArrowLabel4;
        private DevComponents.DotNetBar.ButtonX ArrivalButton;
        private DevComponents.DotNetBar.LabelX ArrowLabel5;
        private DevComponents.DotNetBar.ButtonX SendButton;
        private DevComponents.DotNetBar.LabelX ArrowLabel6;
        private DevComponents.DotNetBar.ButtonX ClearButton;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX PlanDetailsButton;
        private DevComponents.DotNetBar.ButtonX OrderDetailsButton;
        private DevComponents.DotNetBar.ButtonX TrackingButton;
        private DevComponents.DotNetBar.ButtonX ArrivalStorageButton;
        private DevComponents.DotNetBar.ButtonX SignDetailsButton;
        private DevComponents.DotNetBar.ButtonX CustomerButton;
    }
}
