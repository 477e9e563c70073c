#region

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

#endregion

namespace LMS.Operation.ChildBase.ChildDepartment
{
    partial class DepartmentFrameForm
    {
        #region Fields

        private IContainer components;

        private LabelX CTitle;

        private ElementStyle elementStyle1;

        private PanelEx panelEx1;

        private DataRelation DepartmentRelation; 
        private DataRelation PersonnelRelation;

        private Bar bar1;

        private ButtonItem SaveButtonItem;

        private ExpandableSplitter expandableSplitter1;

        private CircularProgressItem FormProgressItem;

        private PictureBox FrameBox;
        private SliderItem FrameSize;

        private AdvTree DepartmentAdvTree;

        private NodeConnector nodeConnector1;

        private LabelX TitleLabel;

        #endregion

        #region Operation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            CTitle = new LabelX();
            bar1 = new Bar();
            SaveButtonItem = new ButtonItem();
            FrameSize = new SliderItem();
            FormProgressItem = new CircularProgressItem();
            panelEx1 = new PanelEx();
            DepartmentAdvTree = new AdvTree();
            nodeConnector1 = new NodeConnector();
            elementStyle1 = new ElementStyle();
            TitleLabel = new LabelX();
            expandableSplitter1 = new ExpandableSplitter();
            FrameBox = new PictureBox();
            bar1.BeginInit();
            panelEx1.SuspendLayout();
            DepartmentAdvTree.BeginInit();
            ((ISupportInitialize)FrameBox).BeginInit();
            SuspendLayout();
            // 
            // CTitle
            // 
            CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CTitle.Dock = DockStyle.Top;
            CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            CTitle.Location = new System.Drawing.Point(0, 0);
            CTitle.Name = "CTitle";
            CTitle.Size = new System.Drawing.Size(1188, 23);
            CTitle.TabIndex = 0;
            CTitle.Text = "labelX1";
            // 
            // bar1
            // 
            bar1.AntiAlias = true;
            bar1.Dock = DockStyle.Top;
            bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            bar1.Items.AddRange(new BaseItem[] {
            SaveButtonItem,
            FrameSize, FormProgressItem});
            bar1.Location = new System.Drawing.Point(0, 23);
            bar1.Name = "bar1";
            bar1.Size = new System.Drawing.Size(1188, 29);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 1;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // SaveButtonItem
            // 
            SaveButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            SaveButtonItem.Image = global::LMS.Operation.Properties.Resources.Save;
            SaveButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            SaveButtonItem.Name = "SaveButtonItem";
            SaveButtonItem.Text = "保存架构";
            SaveButtonItem.Click += SaveButtonItem_Click;
            // 
            // FrameSize
            // 
            FrameSize.LabelWidth = 64;
            FrameSize.Maximum = 11;
            FrameSize.Minimum = 1;
            FrameSize.Name = "FrameSize";
            FrameSize.Text = "显示大小:";
            FrameSize.Value = 6;
            FrameSize.ValueChanged += FrameSize_ValueChanged;
            // 
            // FormProgressItem
            // 
            FormProgressItem.Name = "FormProgressItem";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(DepartmentAdvTree);
            panelEx1.Controls.Add(TitleLabel);
            panelEx1.Dock = DockStyle.Left;
            panelEx1.Location = new System.Drawing.Point(0, 52);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(200, 672);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 2;
            // 
            // DepartmentAdvTree
            // 
            DepartmentAdvTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            DepartmentAdvTree.AllowDrop = true;
            DepartmentAdvTree.BackColor = System.Drawing.SystemColors.Window;
            DepartmentAdvTree.BackgroundStyle.Class = "TreeBorderKey";
            DepartmentAdvTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DepartmentAdvTree.Dock = DockStyle.Fill;
            DepartmentAdvTree.Location = new System.Drawing.Point(0, 23);
            DepartmentAdvTree.Name = "DepartmentAdvTree";
            DepartmentAdvTree.NodesConnector = nodeConnector1;
            DepartmentAdvTree.NodeStyle = elementStyle1;
            DepartmentAdvTree.PathSeparator = ";";
            DepartmentAdvTree.Size = new System.Drawing.Size(200, 649);
            DepartmentAdvTree.Styles.Add(elementStyle1);
            DepartmentAdvTree.TabIndex = 1;
            DepartmentAdvTree.Text = "advTree1";
            // 
            // nodeConnector1
            // 
            nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            elementStyle1.Name = "elementStyle1";
            elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // TitleLabel
            // 
            TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            TitleLabel.Dock = DockStyle.Top;
            TitleLabel.Location = new System.Drawing.Point(0, 0);
            TitleLabel.Name = "TitleLabel";
            TitleLabel.Size = new System.Drawing.Size(200, 23);
            TitleLabel.TabIndex = 0;
            TitleLabel.Text = "部门列表";
            // 
            // expandableSplitter1
            // 
            expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandableSplitter1.ExpandableControl = panelEx1;
            expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            expandableSplitter1.Location = new System.Drawing.Point(200, 52);
            expandableSplitter1.Name = "expandableSplitter1";
            expandableSplitter1.Size = new System.Drawing.Size(6, 672);
            expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            expandableSplitter1.TabIndex = 3;
            expandableSplitter1.TabStop = false;
            // 
            // FrameBox
            // 
            FrameBox.Dock = DockStyle.Fill;
            FrameBox.Location = new System.Drawing.Point(206, 52);
            FrameBox.Name = "FrameBox";
            FrameBox.Size = new System.Drawing.Size(982, 672);
            FrameBox.SizeMode = PictureBoxSizeMode.CenterImage;
            FrameBox.TabIndex = 4;
            FrameBox.TabStop = false;
            // 
            // DepartmentFrameForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1188, 724);
            Controls.Add(FrameBox);
            Controls.Add(expandableSplitter1);
            Controls.Add(panelEx1);
            Controls.Add(bar1);
            Controls.Add(CTitle);
            DoubleBuffered = true;
            Name = "DepartmentFrameForm";
            Text = "DepartmentFrameForm";
            bar1.EndInit();
            panelEx1.ResumeLayout(false);
            DepartmentAdvTree.EndInit();
            ((ISupportInitialize)FrameBox).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
