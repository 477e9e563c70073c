using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildBase.ChildPost
{
    partial class CreatePostForm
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
            this.RemarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PostMaxCountBox = new DevComponents.Editors.IntegerInput();
            this.SuperPostBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.DepartmentBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.PostNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PostMaxCountBox)).BeginInit();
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
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.PostMaxCountBox);
            this.panelEx1.Controls.Add(this.SuperPostBox);
            this.panelEx1.Controls.Add(this.DepartmentBox);
            this.panelEx1.Controls.Add(this.PostNameBox);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(484, 192);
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
            this.labelX1.Text = "职位名称:<font color='red'>*</font>";
            // PostNameBox
            this.PostNameBox.Border.Class = "TextBoxBorder";
            this.PostNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PostNameBox.Location = new System.Drawing.Point(100, 16);
            this.PostNameBox.Name = "PostNameBox";
            this.PostNameBox.Size = new System.Drawing.Size(360, 21);
            this.PostNameBox.TabIndex = 1;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "所属部门:<font color='red'>*</font>";
            // DepartmentBox
            this.DepartmentBox.DisplayMember = "Text";
            this.DepartmentBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DepartmentBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DepartmentBox.FormattingEnabled = true;
            this.DepartmentBox.ItemHeight = 15;
            this.DepartmentBox.Location = new System.Drawing.Point(100, 46);
            this.DepartmentBox.Name = "DepartmentBox";
            this.DepartmentBox.Size = new System.Drawing.Size(130, 21);
            this.DepartmentBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.DepartmentBox.TabIndex = 3;
            this.DepartmentBox.WatermarkText = "请选择部门";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(250, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "上级职位:";
            // SuperPostBox
            this.SuperPostBox.DisplayMember = "Text";
            this.SuperPostBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SuperPostBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SuperPostBox.FormattingEnabled = true;
            this.SuperPostBox.ItemHeight = 15;
            this.SuperPostBox.Location = new System.Drawing.Point(330, 46);
            this.SuperPostBox.Name = "SuperPostBox";
            this.SuperPostBox.Size = new System.Drawing.Size(130, 21);
            this.SuperPostBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.SuperPostBox.TabIndex = 5;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(20, 75);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "编制人数:";
            // PostMaxCountBox
            this.PostMaxCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.PostMaxCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PostMaxCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.PostMaxCountBox.Location = new System.Drawing.Point(100, 76);
            this.PostMaxCountBox.MinValue = 0;
            this.PostMaxCountBox.Name = "PostMaxCountBox";
            this.PostMaxCountBox.ShowUpDown = true;
            this.PostMaxCountBox.Size = new System.Drawing.Size(130, 21);
            this.PostMaxCountBox.TabIndex = 7;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(20, 105);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "备注:";
            // RemarkBox
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RemarkBox.Location = new System.Drawing.Point(100, 106);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new System.Drawing.Size(360, 66);
            this.RemarkBox.TabIndex = 9;
            // CreatePostForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 221);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreatePostForm";
            this.ShowInTaskbar = false;
            this.Text = "创建职位信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PostMaxCountBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Bar bar1;
        private ButtonItem SaveButtonItem;
        private ButtonItem CloseButtonItem;
        private CircularProgressItem FormProgressItem;
        private PanelEx panelEx1;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private TextBoxX PostNameBox;
        private ComboBoxEx DepartmentBox;
        private ComboBoxEx SuperPostBox;
        private DevComponents.Editors.IntegerInput PostMaxCountBox;
        private TextBoxX RemarkBox;
    }
}
