using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildBase.ChildDepartment
{
    partial class CreateDepartmentForm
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
            this.DepartmentNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.DepartmentTellBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.DepartmentFaxBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.DepartmentMailBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.MangerIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.SuperIDBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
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
            this.bar1.Size = new System.Drawing.Size(484, 29);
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
            this.panelEx1.Controls.Add(this.DepartmentNameBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.DepartmentTellBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.DepartmentFaxBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.DepartmentMailBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.MangerIDBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.SuperIDBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(484, 215);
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
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "部门名称:<font color='red'>*</font>";
            // DepartmentNameBox
            this.DepartmentNameBox.Border.Class = "TextBoxBorder";
            this.DepartmentNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DepartmentNameBox.Location = new System.Drawing.Point(100, 16);
            this.DepartmentNameBox.Name = "DepartmentNameBox";
            this.DepartmentNameBox.Size = new System.Drawing.Size(360, 21);
            this.DepartmentNameBox.TabIndex = 1;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "部门电话:";
            // DepartmentTellBox
            this.DepartmentTellBox.Border.Class = "TextBoxBorder";
            this.DepartmentTellBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DepartmentTellBox.Location = new System.Drawing.Point(100, 46);
            this.DepartmentTellBox.Name = "DepartmentTellBox";
            this.DepartmentTellBox.Size = new System.Drawing.Size(130, 21);
            this.DepartmentTellBox.TabIndex = 3;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(250, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "部门传真:";
            // DepartmentFaxBox
            this.DepartmentFaxBox.Border.Class = "TextBoxBorder";
            this.DepartmentFaxBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DepartmentFaxBox.Location = new System.Drawing.Point(330, 46);
            this.DepartmentFaxBox.Name = "DepartmentFaxBox";
            this.DepartmentFaxBox.Size = new System.Drawing.Size(130, 21);
            this.DepartmentFaxBox.TabIndex = 5;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 75);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "部门邮箱:";
            // DepartmentMailBox
            this.DepartmentMailBox.Border.Class = "TextBoxBorder";
            this.DepartmentMailBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DepartmentMailBox.Location = new System.Drawing.Point(100, 76);
            this.DepartmentMailBox.Name = "DepartmentMailBox";
            this.DepartmentMailBox.Size = new System.Drawing.Size(360, 21);
            this.DepartmentMailBox.TabIndex = 7;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 105);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "负责人:";
            // MangerIDBox
            this.MangerIDBox.DisplayMember = "Text";
            this.MangerIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MangerIDBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MangerIDBox.FormattingEnabled = true;
            this.MangerIDBox.ItemHeight = 15;
            this.MangerIDBox.Location = new System.Drawing.Point(100, 106);
            this.MangerIDBox.Name = "MangerIDBox";
            this.MangerIDBox.Size = new System.Drawing.Size(130, 21);
            this.MangerIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.MangerIDBox.TabIndex = 9;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(250, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "上级部门:";
            // SuperIDBox
            this.SuperIDBox.DisplayMember = "Text";
            this.SuperIDBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SuperIDBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SuperIDBox.FormattingEnabled = true;
            this.SuperIDBox.ItemHeight = 15;
            this.SuperIDBox.Location = new System.Drawing.Point(330, 106);
            this.SuperIDBox.Name = "SuperIDBox";
            this.SuperIDBox.Size = new System.Drawing.Size(130, 21);
            this.SuperIDBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.SuperIDBox.TabIndex = 11;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(20, 135);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "备注:";
            // RemarkBox
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(100, 136);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(360, 60);
            this.RemarkBox.TabIndex = 13;
            // CreateDepartmentForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 244);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "CreateDepartmentForm";
            this.Text = "创建部门信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem CloseButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX DepartmentNameBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX DepartmentTellBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX DepartmentFaxBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX DepartmentMailBox;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx MangerIDBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx SuperIDBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX RemarkBox;
    }
}
