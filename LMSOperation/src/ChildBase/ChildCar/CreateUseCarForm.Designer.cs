using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildBase.ChildCar
{
    partial class CreateUseCarForm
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
            this.LicenseNumberIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.DriveNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.DriverPhoneBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.DrivePIDBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.UseTimeBox = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.BackTimeBox = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.StartAddrBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.DestAddrBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.StartMilesBox = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UseTimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackTimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartMilesBox)).BeginInit();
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
            this.panelEx1.Controls.Add(this.LicenseNumberIDBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.DriveNameBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.DriverPhoneBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.DrivePIDBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.UseTimeBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.BackTimeBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.StartAddrBox);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.DestAddrBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.StartMilesBox);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(520, 255);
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
            this.labelX1.Text = "出车车辆:<font color='red'>*</font>";
            // LicenseNumberIDBox
            this.LicenseNumberIDBox.DisplayMember = "Text";
            this.LicenseNumberIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LicenseNumberIDBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LicenseNumberIDBox.FormattingEnabled = true;
            this.LicenseNumberIDBox.ItemHeight = 15;
            this.LicenseNumberIDBox.Location = new System.Drawing.Point(115, 16);
            this.LicenseNumberIDBox.Name = "LicenseNumberIDBox";
            this.LicenseNumberIDBox.Size = new System.Drawing.Size(130, 21);
            this.LicenseNumberIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.LicenseNumberIDBox.TabIndex = 1;
            this.LicenseNumberIDBox.WatermarkText = "请选择车辆";
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(265, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "驾驶员:<font color='red'>*</font>";
            // DriveNameBox
            this.DriveNameBox.Border.Class = "TextBoxBorder";
            this.DriveNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriveNameBox.Location = new System.Drawing.Point(360, 16);
            this.DriveNameBox.Name = "DriveNameBox";
            this.DriveNameBox.Size = new System.Drawing.Size(130, 21);
            this.DriveNameBox.TabIndex = 3;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(20, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "驾驶员电话:";
            // DriverPhoneBox
            this.DriverPhoneBox.Border.Class = "TextBoxBorder";
            this.DriverPhoneBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DriverPhoneBox.Location = new System.Drawing.Point(115, 46);
            this.DriverPhoneBox.Name = "DriverPhoneBox";
            this.DriverPhoneBox.Size = new System.Drawing.Size(130, 21);
            this.DriverPhoneBox.TabIndex = 5;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(265, 45);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(95, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "身份证号:";
            // DrivePIDBox
            this.DrivePIDBox.Border.Class = "TextBoxBorder";
            this.DrivePIDBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DrivePIDBox.Location = new System.Drawing.Point(360, 46);
            this.DrivePIDBox.Name = "DrivePIDBox";
            this.DrivePIDBox.Size = new System.Drawing.Size(130, 21);
            this.DrivePIDBox.TabIndex = 7;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 75);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "出车时间:";
            // UseTimeBox
            this.UseTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.UseTimeBox.Location = new System.Drawing.Point(115, 76);
            this.UseTimeBox.Name = "UseTimeBox";
            this.UseTimeBox.Size = new System.Drawing.Size(130, 21);
            this.UseTimeBox.TabIndex = 9;
            this.UseTimeBox.CustomFormat = "yyyy-MM-dd HH:mm";
            this.UseTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(265, 75);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "预计返回:";
            // BackTimeBox
            this.BackTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BackTimeBox.Location = new System.Drawing.Point(360, 76);
            this.BackTimeBox.Name = "BackTimeBox";
            this.BackTimeBox.Size = new System.Drawing.Size(130, 21);
            this.BackTimeBox.TabIndex = 11;
            this.BackTimeBox.CustomFormat = "yyyy-MM-dd HH:mm";
            this.BackTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(95, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "出发地:";
            // StartAddrBox
            this.StartAddrBox.Border.Class = "TextBoxBorder";
            this.StartAddrBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StartAddrBox.Location = new System.Drawing.Point(115, 106);
            this.StartAddrBox.Name = "StartAddrBox";
            this.StartAddrBox.Size = new System.Drawing.Size(130, 21);
            this.StartAddrBox.TabIndex = 13;
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(265, 105);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "目的地:";
            // DestAddrBox
            this.DestAddrBox.Border.Class = "TextBoxBorder";
            this.DestAddrBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DestAddrBox.Location = new System.Drawing.Point(360, 106);
            this.DestAddrBox.Name = "DestAddrBox";
            this.DestAddrBox.Size = new System.Drawing.Size(130, 21);
            this.DestAddrBox.TabIndex = 15;
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(20, 135);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(95, 23);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "出车里程:";
            // StartMilesBox
            this.StartMilesBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.StartMilesBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StartMilesBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.StartMilesBox.Increment = 1D;
            this.StartMilesBox.MinValue = 0D;
            this.StartMilesBox.ShowUpDown = true;
            this.StartMilesBox.Location = new System.Drawing.Point(115, 136);
            this.StartMilesBox.Name = "StartMilesBox";
            this.StartMilesBox.Size = new System.Drawing.Size(130, 21);
            this.StartMilesBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.StartMilesBox.TabIndex = 17;
            this.StartMilesBox.WatermarkText = "公里";
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(20, 165);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(95, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "备注:";
            // RemarkBox
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(115, 166);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(375, 60);
            this.RemarkBox.TabIndex = 19;
            // CreateUseCarForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 284);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "CreateUseCarForm";
            this.Text = "创建车辆使用记录";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UseTimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackTimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartMilesBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx LicenseNumberIDBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX DriveNameBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX DriverPhoneBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX DrivePIDBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput UseTimeBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput BackTimeBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX StartAddrBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX DestAddrBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput StartMilesBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
    }
}
