// Stand-in for dotnetCHARTING.WinForms (chart library): series, elements and their collections as the project's
// chart code fills them (Series.Elements / AddY / Data, SeriesCollection.Add, Serie / SerieCollection range bars).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace dotnetCHARTING.WinForms
{
    /// <summary>
    /// Kind of chart. The chart screens pass (ChartType)10 for their line chart (曲线图), so 10 draws lines;
    /// Horizontal and ComboHorizontal lay the bars across; values without a name draw as Combo (vertical bars).
    /// </summary>
    public enum ChartType { Combo = 0, ComboHorizontal = 1, Vertical = 3, Horizontal = 4, Pie = 5 }

    /// <summary>
    /// How one series is drawn. Line is 3 because ChartBuilder pairs (SeriesType)3 with the line chart
    /// (ChartType)10; values without a name draw as bars.
    /// </summary>
    public enum SeriesType { Bar = 0, TransparentBar = 1, Spline = 2, Line = 3 }

    /// <summary>
    /// The value of Series.Type: the chart code assigns both SeriesType and ChartType values to it.
    /// </summary>
    public struct SeriesTypeSetting
    {
        internal readonly bool IsSet;
        internal readonly bool IsChartType;
        internal readonly int Value;

        private SeriesTypeSetting(bool isChartType, int value)
        {
            IsSet = true;
            IsChartType = isChartType;
            Value = value;
        }

        public static implicit operator SeriesTypeSetting(SeriesType type) { return new SeriesTypeSetting(false, (int)type); }

        public static implicit operator SeriesTypeSetting(ChartType type) { return new SeriesTypeSetting(true, (int)type); }

        public override string ToString()
        {
            return !IsSet ? "" : IsChartType ? ((ChartType)Value).ToString() : ((SeriesType)Value).ToString();
        }
    }

    /// <summary>One data point: a name (category) and a Y value.</summary>
    public class Element
    {
        private bool? showValue;

        public string Name { get; set; } = "";
        public double YValue { get; set; }
        /// <summary>The element's Y position, which is its YValue.</summary>
        public double Y { get { return YValue; } }
        /// <summary>Text shown as the element's value label instead of the number, when set.</summary>
        public string Value { get; set; }
        /// <summary>Shows the value label; unset elements follow their series' DefaultElement, then the chart's DefaultSeries.</summary>
        public bool ShowValue { get { return showValue ?? false; } set { showValue = value; } }
        internal bool? ShowValueSetting { get { return showValue; } }
        /// <summary>Percent transparency (0-100) of the filled shape.</summary>
        public int Transparency { get; set; }
        public Color HatchColor { get; set; }
        public SmartLabel SmartLabel { get; } = new SmartLabel();
        public ElementMarker Marker { get; } = new ElementMarker();
        public ElementMarker MarkerSettings { get { return Marker; } }
        public LegendEntry LegendEntry { get; } = new LegendEntry();
        public SubValue DefaultSubValue { get; } = new SubValue();
    }

    public class ElementCollection : IEnumerable<Element>
    {
        private readonly List<Element> items = new List<Element>();

        public int Count { get { return items.Count; } }

        public Element this[int index] { get { return items[index]; } }

        public void Add(Element element)
        {
            items.Add(element);
        }

        public void AddY(double y)
        {
            items.Add(new Element { YValue = y });
        }

        /// <summary>Adds an element of the value converted to double; null and DBNull give an element without a value (not drawn).</summary>
        public void AddY(object y)
        {
            items.Add(new Element { YValue = y == null || y is DBNull ? double.NaN : Convert.ToDouble(y) });
        }

        public void ClearElements()
        {
            items.Clear();
        }

        public IEnumerator<Element> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A named row of elements drawn as bars, a line or pie slices.</summary>
    public class Series
    {
        internal Chart Owner;
        internal Palette? PaletteSetting;
        private ChartArea chartArea;

        public string Name { get; set; } = "";
        public ElementCollection Elements { get; } = new ElementCollection();
        public Element DefaultElement { get; } = new Element();
        public LegendEntry LegendEntry { get; } = new LegendEntry();
        public AutoBoolean Open { get; set; }
        public SeriesTypeSetting Type { get; set; }
        /// <summary>Colour family of the series, used before the chart's Palette.</summary>
        public Palette PaletteName { get { return PaletteSetting ?? Palette.SeaFoam; } set { PaletteSetting = value; } }
        /// <summary>The area settings of this series (its YAxis.FormatString formats its value labels).</summary>
        public ChartArea ChartArea { get { return chartArea ?? (chartArea = new ChartArea()); } }
        internal ChartArea ChartAreaSetting { get { return chartArea; } }

        /// <summary>
        /// Elements from a table: the first column gives each element's name, the first numeric column after it
        /// the Y value (a table of one column gives unnamed values).
        /// </summary>
        public DataTable Data
        {
            set
            {
                if (value == null || value.Columns.Count == 0) return;
                int valueColumn = -1;
                for (int c = 1; c < value.Columns.Count && valueColumn < 0; c++)
                    if (IsNumeric(value.Columns[c].DataType)) valueColumn = c;
                foreach (DataRow row in value.Rows)
                {
                    var e = new Element();
                    if (value.Columns.Count == 1)
                        e.YValue = ToDouble(row[0]);
                    else
                    {
                        e.Name = Convert.ToString(row[0]);
                        e.YValue = ToDouble(row[valueColumn < 0 ? 1 : valueColumn]);
                    }
                    Elements.Add(e);
                }
            }
        }

        /// <summary>Of the chart's Series: the chart's index-th series.</summary>
        public Series this[int index]
        {
            get
            {
                if (Owner == null) throw new InvalidOperationException("Only the chart's Series indexes the chart's series.");
                return Owner.SeriesCollection[index];
            }
        }

        /// <summary>Of the chart's Series: draws the chart's index-th series last, over the others (no series there: no change).</summary>
        public void ZOrderDescending(int index)
        {
            if (Owner != null && index >= 0 && index < Owner.SeriesCollection.Count)
                Owner.TopSeries = Owner.SeriesCollection[index];
        }

        private static bool IsNumeric(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double)
                || t == typeof(float) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort);
        }

        private static double ToDouble(object v)
        {
            double d;
            if (v == null || v is DBNull) return double.NaN;
            return double.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out d) ? d : double.NaN;
        }
    }

    /// <summary>The series of a chart, in drawing order.</summary>
    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> items = new List<Series>();
        internal Chart Owner;

        public int Count { get { return items.Count; } }

        public Series this[int index] { get { return items[index]; } }

        /// <summary>Settings applied to all elements (kept, not drawn).</summary>
        public Element CommonElementSettings { get; } = new Element();

        /// <summary>Of the chart's collection: adds the chart's Series (with the Name and Data set on it) once.</summary>
        public void Add()
        {
            if (Owner != null && !items.Contains(Owner.Series)) Add(Owner.Series);
        }

        public void Add(Series series)
        {
            if (series == null) return;
            items.Add(series);
            Changed();
        }

        public void Add(SeriesCollection series)
        {
            if (series == null) return;
            foreach (var s in series.items.ToArray()) items.Add(s);
            Changed();
        }

        public void Clear()
        {
            items.Clear();
            if (Owner != null) Owner.TopSeries = null;
            Changed();
        }

        private void Changed()
        {
            if (Owner != null) Owner.Invalidate();
        }

        public IEnumerator<Series> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class SerieAppearance
    {
        public int BarMarkerHeight { get; set; }
        public Line BarMarkerLine { get; } = new Line();
        public BarMarkerPosition BarMarkerPosition { get; set; }
        public int BarMarkerSize { get; set; }
        public BarMarkerStyle BarMarkerStyle { get; set; }
        public int BarMarkerWidth { get; set; }
    }

    /// <summary>One value of a Serie: a range Y1Min..Y1Max with a tip text.</summary>
    public class SerieValue
    {
        public string TipText { get; set; } = "";
        public double Y1Max { get; set; }
        public double Y1Min { get; set; }
        public int Z { get; set; }
        public SerieAppearance DefaultAppearance { get; } = new SerieAppearance();
    }

    /// <summary>Values of a Serie; reading an index past the end adds the missing values.</summary>
    public class SerieValueCollection
    {
        private readonly List<SerieValue> items = new List<SerieValue>();

        public SerieValue this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new SerieValue());
                return items[index];
            }
        }

        internal int Count { get { return items.Count; } }
    }

    /// <summary>A named range (see SerieCollection).</summary>
    public class Serie
    {
        public Serie(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public SerieValueCollection Values { get; } = new SerieValueCollection();
    }

    /// <summary>
    /// A series of ranges: each Serie added becomes an element named after it, whose YValue is the middle of its
    /// first value's Y1Min..Y1Max, until set otherwise.
    /// </summary>
    public class SerieCollection : Series, IEnumerable<Serie>
    {
        private readonly List<Serie> series = new List<Serie>();

        public int Base { get; set; }
        public bool HideOverflow { get; set; }

        public void Add(Serie serie)
        {
            series.Add(serie);
            var v = serie.Values[0];
            Elements.Add(new Element { Name = serie.Name, YValue = (v.Y1Min + v.Y1Max) / 2 });
        }

        public IEnumerator<Serie> GetEnumerator() { return series.GetEnumerator(); }

        IEnumerator<Serie> IEnumerable<Serie>.GetEnumerator() { return series.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return series.GetEnumerator(); }
    }
}
