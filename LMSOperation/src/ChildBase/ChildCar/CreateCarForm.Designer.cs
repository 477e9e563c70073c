using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildBase.ChildCar
{
    partial class CreateCarForm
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
            this.LicenseNumberBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.CarTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.CarSizeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.OperatingNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.FrameNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.EngineNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.TotalLoadBox = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.StandrdLoadBox = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.RealLoadBox = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.MaxCubeBox = new DevComponents.Editors.DoubleInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.BuyTimeBox = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.BuyPriceBox = new DevComponents.Editors.DoubleInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.LocationNoBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLoadBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandrdLoadBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RealLoadBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCubeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyTimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyPriceBox)).BeginInit();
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
            this.panelEx1.Controls.Add(this.LicenseNumberBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.CarTypeBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.CarSizeBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.OperatingNoBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.FrameNoBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.EngineNoBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.TotalLoadBox);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.StandrdLoadBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.RealLoadBox);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.MaxCubeBox);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.BuyTimeBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.BuyPriceBox);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.LocationNoBox);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(520, 225);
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
            this.labelX1.Text = "车牌号:<font color='red'>*</font>";
            // LicenseNumberBox
            this.LicenseNumberBox.Border.Class = "TextBoxBorder";
            this.LicenseNumberBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LicenseNumberBox.Location = new System.Drawing.Point(115, 16);
            this.LicenseNumberBox.Name = "LicenseNumberBox";
            this.LicenseNumberBox.Size = new System.Drawing.Size(130, 21);
            this.LicenseNumberBox.TabIndex = 1;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(265, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "车辆类型:<font color='red'>*</font>";
            // CarTypeBox
            this.CarTypeBox.DisplayMember = "Text";
            this.CarTypeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CarTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CarTypeBox.FormattingEnabled = true;
            this.CarTypeBox.ItemHeight = 15;
            this.CarTypeBox.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.CarTypeBox.Location = new System.Drawing.Point(360, 16);
            this.CarTypeBox.Name = "CarTypeBox";
            this.CarTypeBox.Size = new System.Drawing.Size(130, 21);
            this.CarTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CarTypeBox.TabIndex = 3;
            // comboItem1
            this.comboItem1.Text = "单位车辆";
            // comboItem2
            this.comboItem2.Text = "车队车辆";
            // comboItem3
            this.comboItem3.Text = "个人车辆";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(20, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "车辆大小:";
            // CarSizeBox
            this.CarSizeBox.Border.Class = "TextBoxBorder";
            this.CarSizeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CarSizeBox.Location = new System.Drawing.Point(115, 46);
            this.CarSizeBox.Name = "CarSizeBox";
            this.CarSizeBox.Size = new System.Drawing.Size(130, 21);
            this.CarSizeBox.TabIndex = 5;
            this.CarSizeBox.WatermarkText = "如: 9.6米厢式";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(265, 45);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(95, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "营运证编号:";
            // OperatingNoBox
            this.OperatingNoBox.Border.Class = "TextBoxBorder";
            this.OperatingNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OperatingNoBox.Location = new System.Drawing.Point(360, 46);
            this.OperatingNoBox.Name = "OperatingNoBox";
            this.OperatingNoBox.Size = new System.Drawing.Size(130, 21);
            this.OperatingNoBox.TabIndex = 7;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 75);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "车架号:";
            // FrameNoBox
            this.FrameNoBox.Border.Class = "TextBoxBorder";
            this.FrameNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrameNoBox.Location = new System.Drawing.Point(115, 76);
            this.FrameNoBox.Name = "FrameNoBox";
            this.FrameNoBox.Size = new System.Drawing.Size(130, 21);
            this.FrameNoBox.TabIndex = 9;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(265, 75);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "发动机编号:";
            // EngineNoBox
            this.EngineNoBox.Border.Class = "TextBoxBorder";
            this.EngineNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EngineNoBox.Location = new System.Drawing.Point(360, 76);
            this.EngineNoBox.Name = "EngineNoBox";
            this.EngineNoBox.Size = new System.Drawing.Size(130, 21);
            this.EngineNoBox.TabIndex = 11;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(95, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "最大载重:";
            // TotalLoadBox
            this.TotalLoadBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TotalLoadBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TotalLoadBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TotalLoadBox.Increment = 1D;
            this.TotalLoadBox.MinValue = 0D;
            this.TotalLoadBox.ShowUpDown = true;
            this.TotalLoadBox.Location = new System.Drawing.Point(115, 106);
            this.TotalLoadBox.Name = "TotalLoadBox";
            this.TotalLoadBox.Size = new System.Drawing.Size(130, 21);
            this.TotalLoadBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.TotalLoadBox.TabIndex = 13;
            this.TotalLoadBox.WatermarkText = "吨";
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(265, 105);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "标准载重:";
            // StandrdLoadBox
            this.StandrdLoadBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.StandrdLoadBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StandrdLoadBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.StandrdLoadBox.Increment = 1D;
            this.StandrdLoadBox.MinValue = 0D;
            this.StandrdLoadBox.ShowUpDown = true;
            this.StandrdLoadBox.Location = new System.Drawing.Point(360, 106);
            this.StandrdLoadBox.Name = "StandrdLoadBox";
            this.StandrdLoadBox.Size = new System.Drawing.Size(130, 21);
            this.StandrdLoadBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.StandrdLoadBox.TabIndex = 15;
            this.StandrdLoadBox.WatermarkText = "吨";
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(20, 135);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(95, 23);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "实际载重:";
            // RealLoadBox
            this.RealLoadBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.RealLoadBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RealLoadBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.RealLoadBox.Increment = 1D;
            this.RealLoadBox.MinValue = 0D;
            this.RealLoadBox.ShowUpDown = true;
            this.RealLoadBox.Location = new System.Drawing.Point(115, 136);
            this.RealLoadBox.Name = "RealLoadBox";
            this.RealLoadBox.Size = new System.Drawing.Size(130, 21);
            this.RealLoadBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.RealLoadBox.TabIndex = 17;
            this.RealLoadBox.WatermarkText = "吨";
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(265, 135);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(95, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "最大立方:";
            // MaxCubeBox
            this.MaxCubeBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MaxCubeBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaxCubeBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.MaxCubeBox.Increment = 1D;
            this.MaxCubeBox.MinValue = 0D;
            this.MaxCubeBox.ShowUpDown = true;
            this.MaxCubeBox.Location = new System.Drawing.Point(360, 136);
            this.MaxCubeBox.Name = "MaxCubeBox";
            this.MaxCubeBox.Size = new System.Drawing.Size(130, 21);
            this.MaxCubeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.MaxCubeBox.TabIndex = 19;
            this.MaxCubeBox.WatermarkText = "立方米";
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(20, 165);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(95, 23);
            this.labelX11.TabIndex = 20;
            this.labelX11.Text = "购买日期:";
            // BuyTimeBox
            this.BuyTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BuyTimeBox.Location = new System.Drawing.Point(115, 166);
            this.BuyTimeBox.Name = "BuyTimeBox";
            this.BuyTimeBox.Size = new System.Drawing.Size(130, 21);
            this.BuyTimeBox.TabIndex = 21;
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(265, 165);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(95, 23);
            this.labelX12.TabIndex = 22;
            this.labelX12.Text = "购买金额:";
            // BuyPriceBox
            this.BuyPriceBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.BuyPriceBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BuyPriceBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.BuyPriceBox.Increment = 1D;
            this.BuyPriceBox.MinValue = 0D;
            this.BuyPriceBox.ShowUpDown = true;
            this.BuyPriceBox.Location = new System.Drawing.Point(360, 166);
            this.BuyPriceBox.Name = "BuyPriceBox";
            this.BuyPriceBox.Size = new System.Drawing.Size(130, 21);
            this.BuyPriceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.BuyPriceBox.TabIndex = 23;
            this.BuyPriceBox.WatermarkText = "元";
            // labelX13
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(20, 195);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(95, 23);
            this.labelX13.TabIndex = 24;
            this.labelX13.Text = "定位设备编码:";
            // LocationNoBox
            this.LocationNoBox.Border.Class = "TextBoxBorder";
            this.LocationNoBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LocationNoBox.Location = new System.Drawing.Point(115, 196);
            this.LocationNoBox.Name = "LocationNoBox";
            this.LocationNoBox.Size = new System.Drawing.Size(375, 21);
            this.LocationNoBox.TabIndex = 25;
            // CreateCarForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 254);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "CreateCarForm";
            this.Text = "创建车辆信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TotalLoadBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandrdLoadBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RealLoadBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCubeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyTimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyPriceBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX LicenseNumberBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CarTypeBox;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX CarSizeBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX OperatingNoBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX FrameNoBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX EngineNoBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput TotalLoadBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DoubleInput StandrdLoadBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput RealLoadBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DoubleInput MaxCubeBox;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput BuyTimeBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DoubleInput BuyPriceBox;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX LocationNoBox;
    }
}
