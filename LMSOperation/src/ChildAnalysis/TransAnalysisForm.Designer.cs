namespace LMS.Operation.ChildAnalysis
{
    partial class TransAnalysisForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            dotnetCHARTING.WinForms.Annotation annotation1 = new dotnetCHARTING.WinForms.Annotation();
            dotnetCHARTING.WinForms.BoxHeaderOptions boxHeaderOptions1 = new dotnetCHARTING.WinForms.BoxHeaderOptions();
            dotnetCHARTING.WinForms.BoxHeaderOptions boxHeaderOptions2 = new dotnetCHARTING.WinForms.BoxHeaderOptions();
            dotnetCHARTING.WinForms.BoxHeaderOptions boxHeaderOptions3 = new dotnetCHARTING.WinForms.BoxHeaderOptions();
            dotnetCHARTING.WinForms.View3D view3D1 = new dotnetCHARTING.WinForms.View3D();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.YearCheckBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.MonthCheckBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.DayCheckBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.NetWorkCheckBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.DisplayTypeComboBoxItem = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.AnalySisTree = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.CompareTree = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.CompareComboBoxEx = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TransAnalysisChart = new dotnetCHARTING.WinForms.Chart();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalySisTree)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompareTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransAnalysisChart)).BeginInit();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1118, 52);
            this.CTitle.TabIndex = 7;
            this.CTitle.Text = "分析表";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.controlContainerItem1,
            this.labelItem3,
            this.controlContainerItem2,
            this.YearCheckBoxItem,
            this.MonthCheckBoxItem,
            this.DayCheckBoxItem,
            this.NetWorkCheckBoxItem,
            this.labelItem1,
            this.DisplayTypeComboBoxItem});
            this.bar1.Location = new System.Drawing.Point(0, 52);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1118, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 8;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "发运日期(起):";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "发运日期(止):";
            // 
            // YearCheckBoxItem
            // 
            this.YearCheckBoxItem.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.YearCheckBoxItem.Name = "YearCheckBoxItem";
            this.YearCheckBoxItem.Text = "年";
            // 
            // MonthCheckBoxItem
            // 
            this.MonthCheckBoxItem.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.MonthCheckBoxItem.Name = "MonthCheckBoxItem";
            this.MonthCheckBoxItem.Text = "月";
            // 
            // DayCheckBoxItem
            // 
            this.DayCheckBoxItem.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.DayCheckBoxItem.Name = "DayCheckBoxItem";
            this.DayCheckBoxItem.Text = "日";
            // 
            // NetWorkCheckBoxItem
            // 
            this.NetWorkCheckBoxItem.Name = "NetWorkCheckBoxItem";
            this.NetWorkCheckBoxItem.Text = "所有网点";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "显示类型：";
            // 
            // DisplayTypeComboBoxItem
            // 
            this.DisplayTypeComboBoxItem.ComboWidth = 128;
            this.DisplayTypeComboBoxItem.DropDownHeight = 106;
            this.DisplayTypeComboBoxItem.ItemHeight = 17;
            this.DisplayTypeComboBoxItem.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem6});
            this.DisplayTypeComboBoxItem.Name = "DisplayTypeComboBoxItem";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "竖向柱状";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "横向柱状";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "曲线图";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.expandableSplitter2);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 80);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(200, 603);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 10;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.AnalySisTree);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 23);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Padding = new System.Windows.Forms.Padding(3);
            this.panelEx3.Size = new System.Drawing.Size(200, 236);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 4;
            this.panelEx3.Text = "panelEx3";
            // 
            // AnalySisTree
            // 
            this.AnalySisTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.AnalySisTree.AllowDrop = true;
            this.AnalySisTree.BackColor = System.Drawing.SystemColors.Window;
            this.AnalySisTree.BackgroundStyle.Class = "TreeBorderKey";
            this.AnalySisTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AnalySisTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalySisTree.Location = new System.Drawing.Point(3, 3);
            this.AnalySisTree.Name = "AnalySisTree";
            this.AnalySisTree.NodesConnector = this.nodeConnector1;
            this.AnalySisTree.NodeStyle = this.elementStyle1;
            this.AnalySisTree.PathSeparator = ";";
            this.AnalySisTree.Size = new System.Drawing.Size(194, 230);
            this.AnalySisTree.Styles.Add(this.elementStyle1);
            this.AnalySisTree.Styles.Add(this.elementStyle3);
            this.AnalySisTree.Styles.Add(this.elementStyle4);
            this.AnalySisTree.TabIndex = 0;
            this.AnalySisTree.Text = "advTree1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // elementStyle3
            // 
            this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle3.Name = "elementStyle3";
            // 
            // elementStyle4
            // 
            this.elementStyle4.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
            this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
            this.elementStyle4.BackColorGradientAngle = 90;
            this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderBottomWidth = 1;
            this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderLeftWidth = 1;
            this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderRightWidth = 1;
            this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderTopWidth = 1;
            this.elementStyle4.CornerDiameter = 4;
            this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle4.Description = "Blue";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.PaddingBottom = 1;
            this.elementStyle4.PaddingLeft = 1;
            this.elementStyle4.PaddingRight = 1;
            this.elementStyle4.PaddingTop = 1;
            this.elementStyle4.TextColor = System.Drawing.Color.Black;
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 259);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(200, 6);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 5;
            this.expandableSplitter2.TabStop = false;
            // 
            // TitleLabel
            // 
            this.TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(200, 23);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.Text = "数据过滤";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.CompareTree);
            this.panelEx2.Controls.Add(this.CompareComboBoxEx);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 265);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(3);
            this.panelEx2.Size = new System.Drawing.Size(200, 338);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            this.panelEx2.Text = "panelEx2";
            // 
            // CompareTree
            // 
            this.CompareTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.CompareTree.AllowDrop = true;
            this.CompareTree.BackColor = System.Drawing.SystemColors.Window;
            this.CompareTree.BackgroundStyle.Class = "TreeBorderKey";
            this.CompareTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompareTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CompareTree.Location = new System.Drawing.Point(3, 47);
            this.CompareTree.Name = "CompareTree";
            this.CompareTree.NodesConnector = this.nodeConnector2;
            this.CompareTree.NodeStyle = this.elementStyle2;
            this.CompareTree.PathSeparator = ";";
            this.CompareTree.Size = new System.Drawing.Size(194, 288);
            this.CompareTree.Styles.Add(this.elementStyle2);
            this.CompareTree.TabIndex = 4;
            this.CompareTree.Text = "advTree1";
            // 
            // nodeConnector2
            // 
            this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // CompareComboBoxEx
            // 
            this.CompareComboBoxEx.DisplayMember = "Text";
            this.CompareComboBoxEx.Dock = System.Windows.Forms.DockStyle.Top;
            this.CompareComboBoxEx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CompareComboBoxEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompareComboBoxEx.FormattingEnabled = true;
            this.CompareComboBoxEx.ItemHeight = 15;
            this.CompareComboBoxEx.Location = new System.Drawing.Point(3, 26);
            this.CompareComboBoxEx.Name = "CompareComboBoxEx";
            this.CompareComboBoxEx.Size = new System.Drawing.Size(194, 21);
            this.CompareComboBoxEx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CompareComboBoxEx.TabIndex = 5;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(194, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "分析对象";
            // 
            // TransAnalysisChart
            // 
            this.TransAnalysisChart.Background.Color = System.Drawing.Color.White;
            annotation1.Background.Color = System.Drawing.Color.FromArgb(255, 255, 219);
            annotation1.Background.ShadingEffectMode = (dotnetCHARTING.WinForms.ShadingEffectMode)12;
            annotation1.DynamicSize = true;
            boxHeaderOptions1.Background.Color = System.Drawing.Color.White;
            boxHeaderOptions1.Label.Alignment = System.Drawing.StringAlignment.Center;
            boxHeaderOptions1.Line.Color = System.Drawing.Color.Gray;
            boxHeaderOptions1.Shadow.Color = System.Drawing.Color.Transparent;
            annotation1.Header = boxHeaderOptions1;
            annotation1.InteriorLine.Color = System.Drawing.Color.FromArgb(70, 128, 128, 128);
            annotation1.Line.Color = System.Drawing.Color.Gray;
            annotation1.Orientation = (dotnetCHARTING.WinForms.Orientation)5;
            annotation1.Padding = 2;
            annotation1.Shadow.Color = System.Drawing.Color.FromArgb(180, 100, 100, 100);
            annotation1.Shadow.Depth = 1;
            annotation1.Shadow.ExpandBy = 2F;
            annotation1.Shadow.Visible = false;
            annotation1.Size = new System.Drawing.Size(917, 602);
            annotation1.Visible = true;
            this.TransAnalysisChart.Box = annotation1;
            this.TransAnalysisChart.ChartArea.Background.Color = System.Drawing.Color.FromArgb(232, 235, 238);
            this.TransAnalysisChart.ChartArea.CornerTopLeft = (dotnetCHARTING.WinForms.BoxCorner)0;
            this.TransAnalysisChart.ChartArea.DefaultElement.DefaultSubValue.Line.Color = System.Drawing.Color.FromArgb(93, 28, 59);
            this.TransAnalysisChart.ChartArea.DefaultElement.DefaultSubValue.Visible = true;
            this.TransAnalysisChart.ChartArea.DefaultElement.LegendEntry.DividerLine.Color = System.Drawing.Color.Empty;
            this.TransAnalysisChart.ChartArea.InteriorLine.Color = System.Drawing.Color.LightGray;
            this.TransAnalysisChart.ChartArea.Label.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TransAnalysisChart.ChartArea.LegendBox.Background.Color = System.Drawing.Color.FromArgb(255, 255, 219);
            this.TransAnalysisChart.ChartArea.LegendBox.CornerBottomRight = (dotnetCHARTING.WinForms.BoxCorner)1;
            this.TransAnalysisChart.ChartArea.LegendBox.DefaultEntry.DividerLine.Color = System.Drawing.Color.Empty;
            boxHeaderOptions2.Line.Color = System.Drawing.Color.Gray;
            boxHeaderOptions2.Shadow.Color = System.Drawing.Color.Transparent;
            this.TransAnalysisChart.ChartArea.LegendBox.Header = boxHeaderOptions2;
            this.TransAnalysisChart.ChartArea.LegendBox.HeaderEntry.DividerLine.Color = System.Drawing.Color.Gray;
            this.TransAnalysisChart.ChartArea.LegendBox.HeaderEntry.Name = "Name";
            this.TransAnalysisChart.ChartArea.LegendBox.HeaderEntry.SortOrder = -1;
            this.TransAnalysisChart.ChartArea.LegendBox.HeaderEntry.Value = "Value";
            this.TransAnalysisChart.ChartArea.LegendBox.HeaderEntry.Visible = false;
            this.TransAnalysisChart.ChartArea.LegendBox.InteriorLine.Color = System.Drawing.Color.FromArgb(70, 128, 128, 128);
            this.TransAnalysisChart.ChartArea.LegendBox.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.TransAnalysisChart.ChartArea.LegendBox.Line.Color = System.Drawing.Color.Gray;
            this.TransAnalysisChart.ChartArea.LegendBox.Padding = 4;
            this.TransAnalysisChart.ChartArea.LegendBox.Position = (dotnetCHARTING.WinForms.LegendBoxPosition)0;
            this.TransAnalysisChart.ChartArea.LegendBox.Shadow.ExpandBy = 2F;
            this.TransAnalysisChart.ChartArea.LegendBox.Visible = true;
            this.TransAnalysisChart.ChartArea.Line.Color = System.Drawing.Color.Gray;
            this.TransAnalysisChart.ChartArea.Shadow.Color = System.Drawing.Color.FromArgb(180, 100, 100, 100);
            this.TransAnalysisChart.ChartArea.Shadow.Depth = 1;
            this.TransAnalysisChart.ChartArea.Shadow.ExpandBy = 2F;
            this.TransAnalysisChart.ChartArea.StartDateOfYear = new System.DateTime(0);
            this.TransAnalysisChart.ChartArea.TitleBox.Background.Color = System.Drawing.Color.FromArgb(255, 255, 219);
            boxHeaderOptions3.Line.Color = System.Drawing.Color.Gray;
            boxHeaderOptions3.Shadow.Color = System.Drawing.Color.Transparent;
            this.TransAnalysisChart.ChartArea.TitleBox.Header = boxHeaderOptions3;
            this.TransAnalysisChart.ChartArea.TitleBox.InteriorLine.Color = System.Drawing.Color.FromArgb(70, 128, 128, 128);
            this.TransAnalysisChart.ChartArea.TitleBox.Label.Color = System.Drawing.Color.FromArgb(97, 45, 38);
            this.TransAnalysisChart.ChartArea.TitleBox.Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TransAnalysisChart.ChartArea.TitleBox.Line.Color = System.Drawing.Color.Gray;
            this.TransAnalysisChart.ChartArea.TitleBox.Shadow.ExpandBy = 2F;
            this.TransAnalysisChart.ChartArea.TitleBox.Visible = true;
            this.TransAnalysisChart.ChartArea.XAxis.DefaultTick.GridLine.Color = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TransAnalysisChart.ChartArea.XAxis.DefaultTick.Line.Length = 3;
            this.TransAnalysisChart.ChartArea.XAxis.MinorTimeIntervalAdvanced.Start = new System.DateTime(0);
            this.TransAnalysisChart.ChartArea.XAxis.MinorTimeIntervalAdvanced.Unit = (dotnetCHARTING.WinForms.TimeInterval)13;
            this.TransAnalysisChart.ChartArea.XAxis.TimeInterval = (dotnetCHARTING.WinForms.TimeInterval)1;
            this.TransAnalysisChart.ChartArea.XAxis.TimeIntervalAdvanced.Start = new System.DateTime(0);
            this.TransAnalysisChart.ChartArea.XAxis.ZeroTick.GridLine.Color = System.Drawing.Color.Red;
            this.TransAnalysisChart.ChartArea.XAxis.ZeroTick.Line.Length = 3;
            this.TransAnalysisChart.ChartArea.YAxis.DefaultTick.GridLine.Color = System.Drawing.Color.FromArgb(198, 198, 198);
            this.TransAnalysisChart.ChartArea.YAxis.DefaultTick.Line.Length = 3;
            this.TransAnalysisChart.ChartArea.YAxis.TimeInterval = (dotnetCHARTING.WinForms.TimeInterval)1;
            this.TransAnalysisChart.ChartArea.YAxis.TimeIntervalAdvanced.Start = new System.DateTime(0);
            this.TransAnalysisChart.ChartArea.YAxis.ZeroTick.GridLine.Color = System.Drawing.Color.Red;
            this.TransAnalysisChart.ChartArea.YAxis.ZeroTick.Line.Length = 3;
            this.TransAnalysisChart.DataGrid = null;
            this.TransAnalysisChart.DefaultElement.DefaultSubValue.Visible = true;
            this.TransAnalysisChart.DefaultElement.LegendEntry.DividerLine.Color = System.Drawing.Color.Empty;
            this.TransAnalysisChart.DefaultShadow.ExpandBy = 2F;
            this.TransAnalysisChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransAnalysisChart.LegacyMode = false;
            this.TransAnalysisChart.Location = new System.Drawing.Point(200, 80);
            this.TransAnalysisChart.Name = "TransAnalysisChart";
            this.TransAnalysisChart.NoDataLabel.Text = "No Data";
            this.TransAnalysisChart.Size = new System.Drawing.Size(918, 603);
            this.TransAnalysisChart.StartDateOfYear = new System.DateTime(0);
            this.TransAnalysisChart.TabIndex = 11;
            this.TransAnalysisChart.View3D = view3D1;
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 2);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 2);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 10;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.STimeInput;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.ETimeInput;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // TransAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 683);
            this.Controls.Add(this.TransAnalysisChart);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "TransAnalysisForm";
            this.Text = "发运分析";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnalySisTree)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CompareTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransAnalysisChart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.CheckBoxItem YearCheckBoxItem;
        private DevComponents.DotNetBar.CheckBoxItem MonthCheckBoxItem;
        private DevComponents.DotNetBar.CheckBoxItem DayCheckBoxItem;
        private DevComponents.DotNetBar.CheckBoxItem NetWorkCheckBoxItem;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ComboBoxItem DisplayTypeComboBoxItem;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.AdvTree.AdvTree AnalySisTree;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.LabelX TitleLabel;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.AdvTree.AdvTree CompareTree;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CompareComboBoxEx;
        private DevComponents.DotNetBar.LabelX labelX1;
        private dotnetCHARTING.WinForms.Chart TransAnalysisChart;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
    }
}
