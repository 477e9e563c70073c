using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildBase.ChildNetWork
{
    partial class CreateNetWorkForm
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
            this.NetWorkNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ProvinceBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.CityBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.NetWorkAddressBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.NetWorkTellBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ManagerIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.SuperNetWorkIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.EnabledTimeBox = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.IsEnabledBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledTimeBox)).BeginInit();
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
            this.panelEx1.Controls.Add(this.NetWorkNameBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.ProvinceBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.CityBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.NetWorkAddressBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.NetWorkTellBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.ManagerIDBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.SuperNetWorkIDBox);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.EnabledTimeBox);
            this.panelEx1.Controls.Add(this.IsEnabledBox);
            this.panelEx1.Controls.Add(this.labelX9);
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
            this.labelX1.Text = "网点名称:<font color='red'>*</font>";
            // NetWorkNameBox
            this.NetWorkNameBox.Border.Class = "TextBoxBorder";
            this.NetWorkNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NetWorkNameBox.Location = new System.Drawing.Point(115, 16);
            this.NetWorkNameBox.Name = "NetWorkNameBox";
            this.NetWorkNameBox.Size = new System.Drawing.Size(375, 21);
            this.NetWorkNameBox.TabIndex = 1;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "所属省/市:<font color='red'>*</font>";
            // ProvinceBox
            this.ProvinceBox.DisplayMember = "Text";
            this.ProvinceBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ProvinceBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProvinceBox.FormattingEnabled = true;
            this.ProvinceBox.ItemHeight = 15;
            this.ProvinceBox.Location = new System.Drawing.Point(115, 46);
            this.ProvinceBox.Name = "ProvinceBox";
            this.ProvinceBox.Size = new System.Drawing.Size(130, 21);
            this.ProvinceBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ProvinceBox.TabIndex = 3;
            this.ProvinceBox.WatermarkText = "请选择省份";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(265, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "所属县/区:";
            // CityBox
            this.CityBox.DisplayMember = "Text";
            this.CityBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CityBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CityBox.FormattingEnabled = true;
            this.CityBox.ItemHeight = 15;
            this.CityBox.Location = new System.Drawing.Point(360, 46);
            this.CityBox.Name = "CityBox";
            this.CityBox.Size = new System.Drawing.Size(130, 21);
            this.CityBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.CityBox.TabIndex = 5;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 75);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(95, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "详细地址:";
            // NetWorkAddressBox
            this.NetWorkAddressBox.Border.Class = "TextBoxBorder";
            this.NetWorkAddressBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NetWorkAddressBox.Location = new System.Drawing.Point(115, 76);
            this.NetWorkAddressBox.Name = "NetWorkAddressBox";
            this.NetWorkAddressBox.Size = new System.Drawing.Size(375, 21);
            this.NetWorkAddressBox.TabIndex = 7;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 105);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "网点电话:";
            // NetWorkTellBox
            this.NetWorkTellBox.Border.Class = "TextBoxBorder";
            this.NetWorkTellBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NetWorkTellBox.Location = new System.Drawing.Point(115, 106);
            this.NetWorkTellBox.Name = "NetWorkTellBox";
            this.NetWorkTellBox.Size = new System.Drawing.Size(130, 21);
            this.NetWorkTellBox.TabIndex = 9;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(265, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "负责人:";
            // ManagerIDBox
            this.ManagerIDBox.DisplayMember = "Text";
            this.ManagerIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ManagerIDBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ManagerIDBox.FormattingEnabled = true;
            this.ManagerIDBox.ItemHeight = 15;
            this.ManagerIDBox.Location = new System.Drawing.Point(360, 106);
            this.ManagerIDBox.Name = "ManagerIDBox";
            this.ManagerIDBox.Size = new System.Drawing.Size(130, 21);
            this.ManagerIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ManagerIDBox.TabIndex = 11;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 135);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(95, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "上级网点:";
            // SuperNetWorkIDBox
            this.SuperNetWorkIDBox.DisplayMember = "Text";
            this.SuperNetWorkIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SuperNetWorkIDBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SuperNetWorkIDBox.FormattingEnabled = true;
            this.SuperNetWorkIDBox.ItemHeight = 15;
            this.SuperNetWorkIDBox.Location = new System.Drawing.Point(115, 136);
            this.SuperNetWorkIDBox.Name = "SuperNetWorkIDBox";
            this.SuperNetWorkIDBox.Size = new System.Drawing.Size(130, 21);
            this.SuperNetWorkIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.SuperNetWorkIDBox.TabIndex = 13;
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(265, 135);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "启用日期:";
            // EnabledTimeBox
            this.EnabledTimeBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EnabledTimeBox.Location = new System.Drawing.Point(360, 136);
            this.EnabledTimeBox.Name = "EnabledTimeBox";
            this.EnabledTimeBox.Size = new System.Drawing.Size(130, 21);
            this.EnabledTimeBox.TabIndex = 15;
            // IsEnabledBox
            this.IsEnabledBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IsEnabledBox.Location = new System.Drawing.Point(115, 166);
            this.IsEnabledBox.Name = "IsEnabledBox";
            this.IsEnabledBox.Size = new System.Drawing.Size(130, 23);
            this.IsEnabledBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.IsEnabledBox.TabIndex = 16;
            this.IsEnabledBox.Text = "启用该网点";
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(20, 195);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(95, 23);
            this.labelX9.TabIndex = 17;
            this.labelX9.Text = "备注:";
            // RemarkBox
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(115, 196);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(375, 50);
            this.RemarkBox.TabIndex = 18;
            // CreateNetWorkForm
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
            this.Name = "CreateNetWorkForm";
            this.Text = "创建网点信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EnabledTimeBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX NetWorkNameBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ProvinceBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CityBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX NetWorkAddressBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX NetWorkTellBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ManagerIDBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SuperNetWorkIDBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput EnabledTimeBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX IsEnabledBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
    }
}
