using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildOilCard
{
    partial class OilCardDetailsForm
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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.UseButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.BackButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.RefreshButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.InputPanel = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.OilCardNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.OilCardMoneyBox = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.BelongToBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.EffectiveTimeBox = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.DoeTimeBox = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.SelectCardBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.UseNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.UseMoneyBox = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.UseRemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.OilCardGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.OilCardUseGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.InputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OilCardMoneyBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveTimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoeTimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseMoneyBox)).BeginInit();
            this.SuspendLayout();
            // CTitle
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1000, 40);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "CTitle";
            // bar1
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateButtonItem,
            this.UseButtonItem,
            this.BackButtonItem,
            this.RefreshButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 40);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1000, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // CreateButtonItem
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "创建油卡信息";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            // UseButtonItem
            this.UseButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.UseButtonItem.Image = global::LMS.Operation.Properties.Resources.credit_card;
            this.UseButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.UseButtonItem.Name = "UseButtonItem";
            this.UseButtonItem.Text = "领用登记";
            this.UseButtonItem.Click += new System.EventHandler(this.UseButtonItem_Click);
            // BackButtonItem
            this.BackButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BackButtonItem.Image = global::LMS.Operation.Properties.Resources.backward;
            this.BackButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.BackButtonItem.Name = "BackButtonItem";
            this.BackButtonItem.Text = "返还登记";
            this.BackButtonItem.Click += new System.EventHandler(this.BackButtonItem_Click);
            // RefreshButtonItem
            this.RefreshButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RefreshButtonItem.Image = global::LMS.Operation.Properties.Resources.database_gear;
            this.RefreshButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.RefreshButtonItem.BeginGroup = true;
            this.RefreshButtonItem.Name = "RefreshButtonItem";
            this.RefreshButtonItem.Text = "刷新";
            this.RefreshButtonItem.Click += new System.EventHandler(this.RefreshButtonItem_Click);
            // FormProgressItem
            this.FormProgressItem.Name = "FormProgressItem";
            // InputPanel
            this.InputPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.InputPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.InputPanel.Controls.Add(this.labelX1);
            this.InputPanel.Controls.Add(this.labelX2);
            this.InputPanel.Controls.Add(this.OilCardNoBox);
            this.InputPanel.Controls.Add(this.labelX3);
            this.InputPanel.Controls.Add(this.OilCardMoneyBox);
            this.InputPanel.Controls.Add(this.labelX4);
            this.InputPanel.Controls.Add(this.BelongToBox);
            this.InputPanel.Controls.Add(this.labelX5);
            this.InputPanel.Controls.Add(this.EffectiveTimeBox);
            this.InputPanel.Controls.Add(this.labelX6);
            this.InputPanel.Controls.Add(this.DoeTimeBox);
            this.InputPanel.Controls.Add(this.labelX7);
            this.InputPanel.Controls.Add(this.RemarkBox);
            this.InputPanel.Controls.Add(this.labelX8);
            this.InputPanel.Controls.Add(this.labelX9);
            this.InputPanel.Controls.Add(this.SelectCardBox);
            this.InputPanel.Controls.Add(this.labelX10);
            this.InputPanel.Controls.Add(this.UseNoBox);
            this.InputPanel.Controls.Add(this.labelX11);
            this.InputPanel.Controls.Add(this.UseMoneyBox);
            this.InputPanel.Controls.Add(this.labelX12);
            this.InputPanel.Controls.Add(this.UseRemarkBox);
            this.InputPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.InputPanel.Location = new System.Drawing.Point(730, 69);
            this.InputPanel.Name = "InputPanel";
            this.InputPanel.Size = new System.Drawing.Size(270, 571);
            this.InputPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.InputPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.InputPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.InputPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.InputPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.InputPanel.Style.GradientAngle = 90;
            this.InputPanel.TabIndex = 1;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(260, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "<b>油卡信息</b>";
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "油卡编号:<font color='red'>*</font>";
            // OilCardNoBox
            this.OilCardNoBox.Border.Class = "TextBoxBorder";
            this.OilCardNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OilCardNoBox.Location = new System.Drawing.Point(85, 41);
            this.OilCardNoBox.Name = "OilCardNoBox";
            this.OilCardNoBox.Size = new System.Drawing.Size(170, 21);
            this.OilCardNoBox.TabIndex = 2;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(10, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "油卡金额:";
            // OilCardMoneyBox
            this.OilCardMoneyBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.OilCardMoneyBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OilCardMoneyBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.OilCardMoneyBox.Increment = 1D;
            this.OilCardMoneyBox.MinValue = 0D;
            this.OilCardMoneyBox.ShowUpDown = true;
            this.OilCardMoneyBox.Location = new System.Drawing.Point(85, 71);
            this.OilCardMoneyBox.Name = "OilCardMoneyBox";
            this.OilCardMoneyBox.Size = new System.Drawing.Size(170, 21);
            this.OilCardMoneyBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.OilCardMoneyBox.TabIndex = 4;
            this.OilCardMoneyBox.WatermarkText = "元";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(10, 100);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "持卡人:";
            // BelongToBox
            this.BelongToBox.Border.Class = "TextBoxBorder";
            this.BelongToBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BelongToBox.Location = new System.Drawing.Point(85, 101);
            this.BelongToBox.Name = "BelongToBox";
            this.BelongToBox.Size = new System.Drawing.Size(170, 21);
            this.BelongToBox.TabIndex = 6;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(10, 130);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "生效日期:";
            // EffectiveTimeBox
            this.EffectiveTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EffectiveTimeBox.Location = new System.Drawing.Point(85, 131);
            this.EffectiveTimeBox.Name = "EffectiveTimeBox";
            this.EffectiveTimeBox.Size = new System.Drawing.Size(170, 21);
            this.EffectiveTimeBox.TabIndex = 8;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(10, 160);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 9;
            this.labelX6.Text = "有效期至:";
            // DoeTimeBox
            this.DoeTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoeTimeBox.Location = new System.Drawing.Point(85, 161);
            this.DoeTimeBox.Name = "DoeTimeBox";
            this.DoeTimeBox.Size = new System.Drawing.Size(170, 21);
            this.DoeTimeBox.TabIndex = 10;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(10, 190);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 11;
            this.labelX7.Text = "备注:";
            // RemarkBox
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(85, 191);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(170, 40);
            this.RemarkBox.TabIndex = 12;
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(5, 250);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(260, 23);
            this.labelX8.TabIndex = 13;
            this.labelX8.Text = "<b>领用/返还</b>";
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(10, 280);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.TabIndex = 14;
            this.labelX9.Text = "当前油卡:";
            // SelectCardBox
            this.SelectCardBox.Border.Class = "TextBoxBorder";
            this.SelectCardBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SelectCardBox.Location = new System.Drawing.Point(85, 281);
            this.SelectCardBox.Name = "SelectCardBox";
            this.SelectCardBox.ReadOnly = true;
            this.SelectCardBox.Size = new System.Drawing.Size(170, 21);
            this.SelectCardBox.TabIndex = 15;
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(10, 310);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 23);
            this.labelX10.TabIndex = 16;
            this.labelX10.Text = "使用单号:<font color='red'>*</font>";
            // UseNoBox
            this.UseNoBox.Border.Class = "TextBoxBorder";
            this.UseNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UseNoBox.Location = new System.Drawing.Point(85, 311);
            this.UseNoBox.Name = "UseNoBox";
            this.UseNoBox.Size = new System.Drawing.Size(170, 21);
            this.UseNoBox.TabIndex = 17;
            this.UseNoBox.WatermarkText = "领用时填写";
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(10, 340);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "使用金额:";
            // UseMoneyBox
            this.UseMoneyBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.UseMoneyBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UseMoneyBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.UseMoneyBox.Increment = 1D;
            this.UseMoneyBox.MinValue = 0D;
            this.UseMoneyBox.ShowUpDown = true;
            this.UseMoneyBox.Location = new System.Drawing.Point(85, 341);
            this.UseMoneyBox.Name = "UseMoneyBox";
            this.UseMoneyBox.Size = new System.Drawing.Size(170, 21);
            this.UseMoneyBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.UseMoneyBox.TabIndex = 19;
            this.UseMoneyBox.WatermarkText = "返还时填写";
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(10, 370);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 20;
            this.labelX12.Text = "备注:";
            // UseRemarkBox
            this.UseRemarkBox.Border.Class = "TextBoxBorder";
            this.UseRemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UseRemarkBox.Location = new System.Drawing.Point(85, 371);
            this.UseRemarkBox.Multiline = true;
            this.UseRemarkBox.Name = "UseRemarkBox";
            this.UseRemarkBox.Size = new System.Drawing.Size(170, 40);
            this.UseRemarkBox.TabIndex = 21;
            // OilCardGridControl
            this.OilCardGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.OilCardGridControl.PrimaryGrid.Caption.Text = "油卡信息";
            this.OilCardGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.OilCardGridControl.Location = new System.Drawing.Point(0, 69);
            this.OilCardGridControl.Name = "OilCardGridControl";
            this.OilCardGridControl.Size = new System.Drawing.Size(730, 280);
            this.OilCardGridControl.TabIndex = 1;
            // OilCardUseGridControl
            this.OilCardUseGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.OilCardUseGridControl.PrimaryGrid.Caption.Text = "领用记录";
            this.OilCardUseGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OilCardUseGridControl.Location = new System.Drawing.Point(0, 349);
            this.OilCardUseGridControl.Name = "OilCardUseGridControl";
            this.OilCardUseGridControl.Size = new System.Drawing.Size(730, 291);
            this.OilCardUseGridControl.TabIndex = 2;
            // OilCardDetailsForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.OilCardUseGridControl);
            this.Controls.Add(this.OilCardGridControl);
            this.Controls.Add(this.InputPanel);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "OilCardDetailsForm";
            this.Text = "OilCardDetailsForm";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.InputPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OilCardMoneyBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveTimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoeTimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseMoneyBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.ButtonItem UseButtonItem;
        private DevComponents.DotNetBar.ButtonItem BackButtonItem;
        private DevComponents.DotNetBar.ButtonItem RefreshButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx InputPanel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX OilCardNoBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput OilCardMoneyBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX BelongToBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput EffectiveTimeBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput DoeTimeBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX SelectCardBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX UseNoBox;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput UseMoneyBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX UseRemarkBox;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl OilCardGridControl;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl OilCardUseGridControl;
    }
}
