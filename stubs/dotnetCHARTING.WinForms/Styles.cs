// Stand-in for dotnetCHARTING.WinForms (chart library): the layout and style objects and the enums that the
// project's chart code and its Designer files set. The renderer (ChartRenderer.cs) reads the few that change
// the picture (colours, fonts, legend position, visibility); the rest are settable and do nothing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dotnetCHARTING.WinForms
{
    /// <summary>Three-state switch of the chart objects.</summary>
    public enum AutoBoolean { Auto = 0, True = 1, False = 2 }

    public enum BackgroundCorner { Square = 0, Round = 1 }

    public enum BarMarkerPosition { Center = 0, BackBottom = 1 }

    public enum BarMarkerStyle { None = 0, Flat = 1 }

    /// <summary>Designer files write Square as 0 and Cut as 1.</summary>
    public enum BoxCorner { Square = 0, Cut = 1 }

    public enum LabelPosition { Auto = 0, FarLeft = 1 }

    public enum LegendBoxOrientation { Horizontal = 0, Vertical = 1 }

    /// <summary>Designer files write Top as 0. Top puts the legend above the plot, the others at its right.</summary>
    public enum LegendBoxPosition { Top = 0, RightMiddle = 1 }

    public enum Orientation { TopRight = 5 }

    /// <summary>Named colour families for a series (see ChartRenderer.PaletteColor).</summary>
    public enum Palette { SeaFoam, SeaSulfer, SeaSunset, SeaTurtle, SeaWater, SeaYellow }

    public enum ShadingEffectMode { None = 0, Background2 = 12 }

    /// <summary>Designer files write Minutes as 1 and Day as 13.</summary>
    public enum TimeInterval { Minutes = 1, Day = 13 }

    /// <summary>A line or border.</summary>
    public class Line
    {
        /// <summary>Color.Empty leaves the default of the object drawn.</summary>
        public Color Color { get; set; }
        public int Width { get; set; } = 1;
        public int Length { get; set; }
    }

    public class Shadow
    {
        public Color Color { get; set; }
        public int Depth { get; set; }
        public float ExpandBy { get; set; }
        public bool Visible { get; set; }
    }

    public class Background
    {
        /// <summary>Fill colour; Color.Empty leaves the default of the object drawn.</summary>
        public Color Color { get; set; }
        public float AngleBottom { get; set; }
        public BackgroundCorner CornersBottomLeft { get; set; }
        public BackgroundCorner CornersBottomRight { get; set; }
        public BackgroundCorner CornersTopLeft { get; set; }
        public BackgroundCorner CornersTopRight { get; set; }
        public int CornersSize { get; set; }
        public ShadingEffectMode ShadingEffectMode { get; set; }
    }

    /// <summary>Text and its font and colour.</summary>
    public class Label
    {
        public string Text { get; set; } = "";
        /// <summary>Null uses the renderer's default font.</summary>
        public Font Font { get; set; }
        /// <summary>Color.Empty uses black.</summary>
        public Color Color { get; set; }
        public StringAlignment Alignment { get; set; }
        public int Angle { get; set; }
        public int Padding { get; set; }
        public int FinalLayoutHeight { get; set; }
        public int FinalLayoutWidth { get; set; }
        public LabelLayout Layout { get; set; }
        public LabelPosition Position { get; set; }
    }

    public class LabelLayout
    {
        public LabelLayout() { }

        public LabelLayout(bool a, bool b, int c, int d, bool e, bool f, int g) { }

        public int FinalLayoutHeight { get; set; }
        public int FinalLayoutWidth { get; set; }
    }

    public class SmartLabel
    {
        /// <summary>Text shown at the element; "&lt;%Name&gt;" and "&lt;%Value&gt;" are replaced by the element's.</summary>
        public string Text { get; set; } = "";
        public Color Color { get; set; }
        public Font Font { get; set; }
        public int Angle { get; set; }
        public Line Outline { get; } = new Line();
        public LabelPosition Position { get; set; }
    }

    public class BoxHeaderOptions
    {
        public Background Background { get; } = new Background();
        public Label Label { get; } = new Label();
        public Line Line { get; } = new Line();
        public Shadow Shadow { get; } = new Shadow();
    }

    /// <summary>A framed box, e.g. the title box (its Label styles the chart title).</summary>
    public class Box
    {
        public Background Background { get; } = new Background();
        public BoxHeaderOptions Header { get; set; }
        public Line InteriorLine { get; } = new Line();
        public Label Label { get; } = new Label();
        public Label LabelStyle { get; } = new Label();
        public Line Line { get; } = new Line();
        public Point Location { get; set; }
        public Shadow Shadow { get; } = new Shadow();
        public bool Visible { get; set; } = true;
    }

    public class Annotation
    {
        public Background Background { get; } = new Background();
        public bool DynamicSize { get; set; }
        public BoxHeaderOptions Header { get; set; }
        public Line InteriorLine { get; } = new Line();
        public Line Line { get; } = new Line();
        public Orientation Orientation { get; set; }
        public int Padding { get; set; }
        public Shadow Shadow { get; } = new Shadow();
        public Size Size { get; set; }
        public bool Visible { get; set; }
    }

    public class LegendEntry
    {
        public string Name { get; set; } = "";
        public string Value { get; set; } = "";
        /// <summary>Text shown instead of the series name.</summary>
        public string CustomEntryText { get; set; } = "";
        public Label DefaultLabel { get; } = new Label();
        public Line DividerLine { get; } = new Line();
        public int SortOrder { get; set; }

        /// <summary>Takes a bool or an AutoBoolean; false and AutoBoolean.False hide the entry.</summary>
        public object Visible { get; set; } = AutoBoolean.Auto;

        internal bool IsHidden
        {
            get { return (Visible is bool && !(bool)Visible) || (Visible is AutoBoolean && (AutoBoolean)Visible == AutoBoolean.False); }
        }
    }

    public class LegendBox
    {
        public Background Background { get; } = new Background();
        public BoxCorner CornerBottomRight { get; set; }
        public LegendEntry DefaultEntry { get; } = new LegendEntry();
        public BoxHeaderOptions Header { get; set; }
        public LegendEntry HeaderEntry { get; } = new LegendEntry();
        public Line InteriorLine { get; } = new Line();
        public Label LabelStyle { get; } = new Label();
        public Line Line { get; } = new Line();
        public LegendBoxOrientation Orientation { get; set; }
        public int Padding { get; set; }
        public LegendBoxPosition Position { get; set; } = LegendBoxPosition.RightMiddle;
        public Shadow Shadow { get; } = new Shadow();
        public bool Visible { get; set; } = true;
    }

    public class SubValue
    {
        public Line Line { get; } = new Line();
        public bool Visible { get; set; }
    }

    public class ElementMarkerBox
    {
        public int Width { get; set; }
    }

    public class ElementMarker
    {
        public Background Background { get; } = new Background();
        public Color Color { get; set; }
        public ElementMarkerBox MarkerBox { get; } = new ElementMarkerBox();
        public Shadow Shadow { get; } = new Shadow();
        public int Size { get; set; }
    }

    public class TimeIntervalAdvanced
    {
        public DateTime Start { get; set; }
        public TimeInterval Unit { get; set; }
    }

    public class View3D
    {
    }

    public class AxisTick
    {
        public Line GridLine { get; } = new Line();
        public Label Label { get; } = new Label();
        public Line Line { get; } = new Line();
    }

    /// <summary>Ticks with a text placed at a category position.</summary>
    public class AxisTickCollection
    {
        internal readonly System.Collections.Generic.SortedDictionary<int, string> Ticks = new System.Collections.Generic.SortedDictionary<int, string>();

        public void Add(int position, string text)
        {
            Ticks[position] = text;
        }
    }

    public class Axis
    {
        /// <summary>Label.Text is the axis title; Label.Font the font of title and tick labels.</summary>
        public Label Label { get; } = new Label();
        public AxisTick DefaultTick { get; } = new AxisTick();
        public AxisTick ZeroTick { get; } = new AxisTick();
        public AxisTickCollection ExtraTicks { get; } = new AxisTickCollection();
        /// <summary>.NET numeric format of the value labels of this axis, e.g. "F2"; empty gives plain numbers.</summary>
        public string FormatString { get; set; } = "";
        public Color GridLineColor { get; set; }
        public DashStyle GridLineDashStyle { get; set; }
        public int GridLineWidth { get; set; }
        public Line Line { get; } = new Line();
        public TimeIntervalAdvanced MinorTimeIntervalAdvanced { get; } = new TimeIntervalAdvanced();
        public TimeInterval TimeInterval { get; set; }
        public TimeIntervalAdvanced TimeIntervalAdvanced { get; } = new TimeIntervalAdvanced();
        public LabelLayout TimeLabelLayout { get; } = new LabelLayout();

        internal readonly System.Collections.Generic.List<string> Values = new System.Collections.Generic.List<string>();

        /// <summary>The category texts of the axis become the values of the column, in row order.</summary>
        public void SetValues(System.Data.DataTable table, string column)
        {
            Values.Clear();
            foreach (System.Data.DataRow row in table.Rows)
                Values.Add(Convert.ToString(row[column]));
        }

        /// <summary>Drops the values and extra ticks set before.</summary>
        public void ClearValues()
        {
            Values.Clear();
            ExtraTicks.Ticks.Clear();
        }

        /// <summary>Category texts: the values set, else the extra ticks by position; empty when neither was given.</summary>
        internal System.Collections.Generic.List<string> Categories()
        {
            var list = new System.Collections.Generic.List<string>(Values);
            if (list.Count == 0)
            {
                foreach (var tick in ExtraTicks.Ticks)
                {
                    if (tick.Key < 0) continue;
                    while (list.Count <= tick.Key) list.Add("");
                    list[tick.Key] = tick.Value;
                }
            }
            return list;
        }
    }

    /// <summary>The plot area with its axes, legend and title box.</summary>
    public class ChartArea
    {
        public Background Background { get; } = new Background();
        public int CornersSize { get; set; }
        public BoxCorner CornerTopLeft { get; set; }
        public Element DefaultElement { get; } = new Element();
        public Line InteriorLine { get; } = new Line();
        public Label Label { get; } = new Label();
        public LegendBox LegendBox { get; } = new LegendBox();
        public Line Line { get; } = new Line();
        public Shadow Shadow { get; } = new Shadow();
        public DateTime StartDateOfYear { get; set; }
        public Box TitleBox { get; } = new Box();
        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();

        /// <summary>Holds no resources; the area stays usable, as the chart code goes on setting it after the call.</summary>
        public void Dispose()
        {
        }
    }
}
