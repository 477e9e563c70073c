using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildOther.ChildParame
{
    partial class ParameDetailsForm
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
            this.AddButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ParameTypeBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ParameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ParameGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // CTitle
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(783, 40);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "CTitle";
            // bar1
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.AddButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 40);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(783, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // AddButtonItem
            this.AddButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.AddButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.AddButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.AddButtonItem.Name = "AddButtonItem";
            this.AddButtonItem.Text = "添加参数";
            this.AddButtonItem.Click += new System.EventHandler(this.AddButtonItem_Click);
            // FormProgressItem
            this.FormProgressItem.Name = "FormProgressItem";
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.ParameTypeBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.ParameBox);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 69);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(783, 40);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "参数类型:<font color='red'>*</font>";
            // ParameTypeBox
            this.ParameTypeBox.DisplayMember = "Text";
            this.ParameTypeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ParameTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ParameTypeBox.FormattingEnabled = true;
            this.ParameTypeBox.ItemHeight = 15;
            this.ParameTypeBox.Location = new System.Drawing.Point(85, 9);
            this.ParameTypeBox.Name = "ParameTypeBox";
            this.ParameTypeBox.Size = new System.Drawing.Size(120, 21);
            this.ParameTypeBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ParameTypeBox.TabIndex = 1;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(225, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "参数值:<font color='red'>*</font>";
            // ParameBox
            this.ParameBox.Border.Class = "TextBoxBorder";
            this.ParameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ParameBox.Location = new System.Drawing.Point(285, 9);
            this.ParameBox.Name = "ParameBox";
            this.ParameBox.Size = new System.Drawing.Size(250, 21);
            this.ParameBox.TabIndex = 3;
            this.ParameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParameBox_KeyDown);
            // ParameGridControl
            this.ParameGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ParameGridControl.PrimaryGrid.Caption.Text = "常用参数";
            this.ParameGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParameGridControl.Location = new System.Drawing.Point(0, 109);
            this.ParameGridControl.Name = "ParameGridControl";
            this.ParameGridControl.Size = new System.Drawing.Size(783, 491);
            this.ParameGridControl.TabIndex = 1;
            // ParameDetailsForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 600);
            this.Controls.Add(this.ParameGridControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "ParameDetailsForm";
            this.Text = "ParameDetailsForm";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem AddButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ParameTypeBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX ParameBox;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ParameGridControl;
    }
}
