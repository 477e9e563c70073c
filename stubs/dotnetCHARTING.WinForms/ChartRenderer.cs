// Stand-in for dotnetCHARTING.WinForms (chart library): draws a Chart with System.Drawing — title, legend,
// axes with category and value labels, bars (vertical or across), lines and pies, and the value labels asked for.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace dotnetCHARTING.WinForms
{
    internal static class ChartRenderer
    {
        /// <summary>The chart type value the chart screens use for their line chart.</summary>
        private const int LineChartType = 10;

        private enum Kind { Bar, Line, Pie }

        private static readonly Color[] DefaultColors =
        {
            Color.FromArgb(49, 130, 189), Color.FromArgb(230, 85, 13), Color.FromArgb(49, 163, 84), Color.FromArgb(117, 107, 177),
            Color.FromArgb(222, 45, 38), Color.FromArgb(99, 99, 99), Color.FromArgb(253, 174, 107), Color.FromArgb(158, 202, 225),
        };

        internal static Color PaletteColor(Palette palette)
        {
            switch (palette)
            {
                case Palette.SeaFoam: return Color.FromArgb(64, 178, 160);
                case Palette.SeaSulfer: return Color.FromArgb(214, 190, 60);
                case Palette.SeaSunset: return Color.FromArgb(226, 110, 70);
                case Palette.SeaTurtle: return Color.FromArgb(92, 150, 80);
                case Palette.SeaWater: return Color.FromArgb(60, 120, 200);
                default: return Color.FromArgb(240, 200, 40);
            }
        }

        internal static Font DefaultFont(float size, FontStyle style = FontStyle.Regular)
        {
            return new Font(FontFamily.GenericSansSerif, size, style);
        }

        public static void Draw(Chart c, Graphics g, Rectangle r)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            using (var b = new SolidBrush(Usable(c.Background.Color, Color.White)))
                g.FillRectangle(b, r);
            if (r.Width < 20 || r.Height < 20) return;

            int top = r.Top + 6;
            if (c.Title.Length > 0)
            {
                var font = c.TitleBox.Label.Font ?? DefaultFont(12, FontStyle.Bold);
                var size = g.MeasureString(c.Title, font, r.Width - 10);
                using (var b = new SolidBrush(Usable(c.TitleBox.Label.Color, Color.Black)))
                    g.DrawString(c.Title, font, b, new RectangleF(r.Left + 5, top, r.Width - 10, size.Height + 2), Centered());
                top += (int)size.Height + 6;
            }
            var area = Rectangle.FromLTRB(r.Left + 8, top, r.Right - 8, r.Bottom - 8);

            var series = c.SeriesCollection.Where(s => s.Elements.Any(e => !double.IsNaN(e.YValue))).ToList();
            if (series.Count == 0)
            {
                using (var font = DefaultFont(10))
                    g.DrawString(c.NoDataLabel.Text, font, Brushes.Gray, area, Centered());
                return;
            }

            var colors = new Dictionary<Series, Color>();
            for (int i = 0; i < series.Count; i++)
                colors[series[i]] = SeriesColor(c, series[i], i);
            bool pie = c.Type == ChartType.Pie || series.All(s => KindOf(c, s) == Kind.Pie);

            // Legend: one entry per series (per slice for a pie), except hidden entries.
            var legend = new List<KeyValuePair<string, Color>>();
            var slices = new List<Tuple<string, double, Color>>();
            if (pie)
            {
                foreach (var s in series)
                    foreach (var e in s.Elements)
                        if (e.YValue > 0)
                        {
                            string name = e.Name.Length > 0 ? e.Name : Expand(s.Name, e, null);
                            var color = s.PaletteSetting.HasValue && s.Elements.Count > 1 ? Shade(colors[s], slices.Count)
                                : c.Palette != null && c.Palette.Length > 0 ? c.Palette[slices.Count % c.Palette.Length] : DefaultColors[slices.Count % DefaultColors.Length];
                            slices.Add(Tuple.Create(name, e.YValue, color));
                            if (!s.LegendEntry.IsHidden) legend.Add(new KeyValuePair<string, Color>(name, color));
                        }
            }
            else
            {
                foreach (var s in series)
                    if (!s.LegendEntry.IsHidden)
                        legend.Add(new KeyValuePair<string, Color>(s.LegendEntry.CustomEntryText.Length > 0 ? s.LegendEntry.CustomEntryText : Expand(s.Name, null, null), colors[s]));
            }
            if (c.LegendBox.Visible && legend.Count > 0)
                area = DrawLegend(c, g, area, legend);

            if (pie)
                DrawPie(c, g, area, slices, series.Any(s => ShowValue(c, s, s.DefaultElement)));
            else
                DrawCartesian(c, g, area, series, colors);
        }

        private static Rectangle DrawLegend(Chart c, Graphics g, Rectangle area, List<KeyValuePair<string, Color>> entries)
        {
            var font = c.LegendBox.LabelStyle.Font ?? DefaultFont(8.5f);
            int lineH = (int)g.MeasureString("Ag", font).Height + 2;
            var fill = Usable(c.LegendBox.Background.Color, Color.White);
            if (c.LegendBox.Position == LegendBoxPosition.Top)
            {
                float x = area.Left + 4;
                int rows = 1;
                foreach (var entry in entries)
                {
                    float w = g.MeasureString(entry.Key, font).Width + lineH + 10;
                    if (x + w > area.Right && x > area.Left + 4) { rows++; x = area.Left + 4; }
                    x += w;
                }
                var box = new Rectangle(area.Left, area.Top, area.Width, rows * lineH + 6);
                using (var b = new SolidBrush(fill)) g.FillRectangle(b, box);
                g.DrawRectangle(Pens.Gray, box);
                x = area.Left + 4;
                float y = area.Top + 3;
                foreach (var entry in entries)
                {
                    float w = g.MeasureString(entry.Key, font).Width + lineH + 10;
                    if (x + w > area.Right && x > area.Left + 4) { y += lineH; x = area.Left + 4; }
                    DrawEntry(g, font, entry, x, y, lineH);
                    x += w;
                }
                return Rectangle.FromLTRB(area.Left, box.Bottom + 6, area.Right, area.Bottom);
            }
            else
            {
                float width = Math.Min(entries.Max(e => g.MeasureString(e.Key, font).Width) + lineH + 14, area.Width / 3f);
                var box = new Rectangle((int)(area.Right - width), area.Top + (area.Height - (entries.Count * lineH + 6)) / 2, (int)width, entries.Count * lineH + 6);
                if (box.Top < area.Top) box.Y = area.Top;
                using (var b = new SolidBrush(fill)) g.FillRectangle(b, box);
                g.DrawRectangle(Pens.Gray, box);
                for (int i = 0; i < entries.Count; i++)
                    DrawEntry(g, font, entries[i], box.Left + 4, box.Top + 3 + i * lineH, lineH);
                return Rectangle.FromLTRB(area.Left, area.Top, box.Left - 8, area.Bottom);
            }
        }

        private static void DrawEntry(Graphics g, Font font, KeyValuePair<string, Color> entry, float x, float y, int lineH)
        {
            using (var b = new SolidBrush(entry.Value))
                g.FillRectangle(b, x, y + 2, lineH - 5, lineH - 5);
            g.DrawString(entry.Key, font, Brushes.Black, x + lineH, y);
        }

        private static void DrawPie(Chart c, Graphics g, Rectangle area, List<Tuple<string, double, Color>> slices, bool showValues)
        {
            double total = slices.Sum(s => s.Item2);
            int d = Math.Max(10, Math.Min(area.Width - 200, area.Height - 50));
            var rect = new Rectangle(area.Left + (area.Width - d) / 2, area.Top + (area.Height - d) / 2, d, d);
            float start = -90;
            using (var font = DefaultFont(8.5f))
                foreach (var s in slices)
                {
                    float sweep = (float)(s.Item2 / total * 360);
                    using (var b = new SolidBrush(s.Item3))
                        g.FillPie(b, rect, start, sweep);
                    g.DrawPie(Pens.White, rect, start, sweep);
                    if (showValues)
                    {
                        double mid = (start + sweep / 2) * Math.PI / 180;
                        string text = string.Format("{0} {1:0.#}%", s.Item1, s.Item2 / total * 100);
                        var size = g.MeasureString(text, font);
                        float x = (float)(rect.Left + d / 2.0 + Math.Cos(mid) * (d / 2.0 + 12));
                        float y = (float)(rect.Top + d / 2.0 + Math.Sin(mid) * (d / 2.0 + 12));
                        if (Math.Cos(mid) < 0) x -= size.Width;
                        g.DrawString(text, font, Brushes.Black, x, y - size.Height / 2);
                    }
                    start += sweep;
                }
        }

        private static void DrawCartesian(Chart c, Graphics g, Rectangle area, List<Series> series, Dictionary<Series, Color> colors)
        {
            bool across = c.Type == ChartType.Horizontal || c.Type == ChartType.ComboHorizontal || IsAcross(c.DefaultSeries.Type)
                || series.Any(s => IsAcross(s.Type));

            // Categories: the X axis values, else the element names in order of first appearance.
            var categories = c.XAxis.Categories();
            if (categories.Count == 0)
                foreach (var s in series)
                    foreach (var e in s.Elements)
                        if (e.Name.Length > 0 && !categories.Contains(e.Name)) categories.Add(e.Name);
            int count = Math.Max(categories.Count, series.Max(s => s.Elements.Count));
            while (categories.Count < count) categories.Add((categories.Count + 1).ToString());

            var values = series.SelectMany(s => s.Elements).Select(e => e.YValue).Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToList();
            double min = Math.Min(0, values.Min()), max = Math.Max(0, values.Max());
            if (max - min < 1e-9) max = min + 1;
            double step = NiceStep((max - min) / 5);
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;

            var axisFont = c.XAxis.Label.Font ?? DefaultFont(8.5f);
            var valueFont = c.YAxis.Label.Font ?? DefaultFont(8.5f);
            string format = c.YAxis.FormatString;
            var ticks = new List<double>();
            for (double v = min; v <= max + step / 2; v += step) ticks.Add(v);
            float tickW = ticks.Max(v => g.MeasureString(FormatValue(v, format), valueFont).Width);
            float catW = categories.Max(s => g.MeasureString(s, axisFont).Width);
            float textH = g.MeasureString("Ag", axisFont).Height;
            string xTitle = Expand(c.XAxis.Label.Text, null, null), yTitle = Expand(c.YAxis.Label.Text, null, null);
            string catTitle = xTitle, valueTitle = yTitle;

            // Margins: value ticks and titles on their sides; category labels turn upright when they do not fit.
            int left, bottom;
            bool upright = false;
            if (!across)
            {
                left = (int)(tickW + 8 + (valueTitle.Length > 0 ? textH + 4 : 0));
                float slot = (area.Width - left) / (float)count;
                upright = catW > slot - 4;
                bottom = (int)((upright ? Math.Min(catW, area.Height / 3f) : textH) + 8 + (catTitle.Length > 0 ? textH + 4 : 0));
            }
            else
            {
                left = (int)(Math.Min(catW, area.Width / 3f) + 8 + (catTitle.Length > 0 ? textH + 4 : 0));
                bottom = (int)(textH + 8 + (valueTitle.Length > 0 ? textH + 4 : 0));
            }
            var plot = Rectangle.FromLTRB(area.Left + left, area.Top + (int)(textH / 2) + 2, area.Right - 10, area.Bottom - bottom);
            if (plot.Width < 10 || plot.Height < 10) return;

            var plotFill = Usable(c.ChartArea.Background.Color, Color.White);
            using (var b = new SolidBrush(plotFill)) g.FillRectangle(b, plot);

            // Position of a value and of a category centre along their axes.
            Func<double, float> valuePos = v => across
                ? (float)(plot.Left + (v - min) / (max - min) * plot.Width)
                : (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            float slotSize = (across ? plot.Height : plot.Width) / (float)count;
            Func<int, float> slotStart = i => across ? plot.Top + i * slotSize : plot.Left + i * slotSize;

            var gridColor = Usable(c.YAxis.DefaultTick.GridLine.Color, Color.Gainsboro);
            using (var gridPen = new Pen(gridColor))
            using (var tickBrush = new SolidBrush(Usable(c.YAxis.Label.Color, Color.Black)))
                foreach (var v in ticks)
                {
                    float p = valuePos(v);
                    string text = FormatValue(v, format);
                    var size = g.MeasureString(text, valueFont);
                    if (across)
                    {
                        g.DrawLine(gridPen, p, plot.Top, p, plot.Bottom);
                        g.DrawString(text, valueFont, tickBrush, p - size.Width / 2, plot.Bottom + 3);
                    }
                    else
                    {
                        g.DrawLine(gridPen, plot.Left, p, plot.Right, p);
                        g.DrawString(text, valueFont, tickBrush, plot.Left - size.Width - 3, p - size.Height / 2);
                    }
                }

            using (var catBrush = new SolidBrush(Usable(c.XAxis.Label.Color, Color.Black)))
                for (int i = 0; i < count; i++)
                {
                    float mid = slotStart(i) + slotSize / 2;
                    string text = categories[i];
                    var size = g.MeasureString(text, axisFont);
                    if (across)
                        g.DrawString(text, axisFont, catBrush, new RectangleF(area.Left + (catTitle.Length > 0 ? textH + 4 : 0), mid - size.Height / 2, left - 8 - (catTitle.Length > 0 ? textH + 4 : 0), size.Height + 1), RightAligned());
                    else if (upright)
                    {
                        var state = g.Save();
                        g.TranslateTransform(mid + size.Height / 2, plot.Bottom + 4);
                        g.RotateTransform(90);
                        g.DrawString(text, axisFont, catBrush, 0, 0);
                        g.Restore(state);
                    }
                    else
                        g.DrawString(text, axisFont, catBrush, mid - size.Width / 2, plot.Bottom + 4);
                }

            // Axis titles: the category title under (or left of) the category labels, the value title on the other axis.
            using (var titleFont = DefaultFont(9, FontStyle.Bold))
            {
                if (catTitle.Length > 0)
                {
                    if (across) DrawUpright(g, catTitle, titleFont, area.Left, plot.Top + plot.Height / 2f);
                    else g.DrawString(catTitle, titleFont, Brushes.Black, new RectangleF(plot.Left, area.Bottom - textH - 2, plot.Width, textH + 2), Centered());
                }
                if (valueTitle.Length > 0)
                {
                    if (across) g.DrawString(valueTitle, titleFont, Brushes.Black, new RectangleF(plot.Left, area.Bottom - textH - 2, plot.Width, textH + 2), Centered());
                    else DrawUpright(g, valueTitle, titleFont, area.Left, plot.Top + plot.Height / 2f);
                }
            }

            // Series: bars side by side in each category, lines through the category centres; TopSeries last.
            var bars = series.Where(s => KindOf(c, s) != Kind.Line).ToList();
            var order = series.Where(s => s != c.TopSeries).ToList();
            if (c.TopSeries != null && series.Contains(c.TopSeries)) order.Add(c.TopSeries);
            float zero = valuePos(Math.Max(min, Math.Min(max, 0)));
            var labels = new List<Action>();
            using (var labelFont = DefaultFont(8))
            {
                foreach (var s in order)
                {
                    var color = colors[s];
                    int alpha = 255 * (100 - Math.Max(0, Math.Min(100, Transparency(c, s)))) / 100;
                    if (IsTransparentBar(c, s)) alpha = Math.Min(alpha, 128);
                    var points = new List<PointF>();
                    for (int k = 0; k < s.Elements.Count; k++)
                    {
                        var e = s.Elements[k];
                        if (double.IsNaN(e.YValue)) continue;
                        int cat = e.Name.Length > 0 && categories.Contains(e.Name) ? categories.IndexOf(e.Name) : k;
                        float p = valuePos(e.YValue);
                        RectangleF shape;
                        if (KindOf(c, s) == Kind.Line)
                        {
                            float mid = slotStart(cat) + slotSize / 2;
                            var pt = across ? new PointF(p, mid) : new PointF(mid, p);
                            points.Add(pt);
                            shape = new RectangleF(pt.X - 3, pt.Y - 3, 6, 6);
                        }
                        else
                        {
                            float group = slotSize * 0.7f, one = group / bars.Count;
                            float a = slotStart(cat) + slotSize * 0.15f + bars.IndexOf(s) * one;
                            shape = across ? RectangleF.FromLTRB(Math.Min(zero, p), a, Math.Max(zero, p), a + one)
                                           : RectangleF.FromLTRB(a, Math.Min(zero, p), a + one, Math.Max(zero, p));
                            using (var b = new SolidBrush(Color.FromArgb(alpha, color)))
                                g.FillRectangle(b, shape);
                            using (var pen = new Pen(Color.FromArgb(alpha, Darker(color))))
                                g.DrawRectangle(pen, shape.X, shape.Y, shape.Width, shape.Height);
                        }
                        if (ShowValue(c, s, e))
                        {
                            string text = LabelText(c, s, e);
                            var at = shape;
                            var labelColor = Usable(e.SmartLabel.Color, Color.Black);
                            if (labelColor.R > 200 && labelColor.G > 200 && labelColor.B > 200) labelColor = Color.Black;
                            labels.Add(() =>
                            {
                                var size = g.MeasureString(text, labelFont);
                                using (var b = new SolidBrush(labelColor))
                                    if (across) g.DrawString(text, labelFont, b, at.Right + 2, at.Top + at.Height / 2 - size.Height / 2);
                                    else g.DrawString(text, labelFont, b, at.Left + at.Width / 2 - size.Width / 2, at.Top - size.Height - 1);
                            });
                        }
                    }
                    if (points.Count > 0)
                        using (var pen = new Pen(Color.FromArgb(alpha, color), 2))
                        using (var b = new SolidBrush(Color.FromArgb(alpha, color)))
                        {
                            if (points.Count > 1)
                            {
                                if (IsSpline(c, s)) g.DrawCurve(pen, points.ToArray());
                                else g.DrawLines(pen, points.ToArray());
                            }
                            foreach (var pt in points) g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                        }
                }
                // Value labels last, over all shapes.
                foreach (var draw in labels) draw();
            }

            using (var axisPen = new Pen(Color.Black))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
        }

        private static void DrawUpright(Graphics g, string text, Font font, float x, float midY)
        {
            var size = g.MeasureString(text, font);
            var state = g.Save();
            g.TranslateTransform(x, midY + size.Width / 2);
            g.RotateTransform(-90);
            g.DrawString(text, font, Brushes.Black, 0, 0);
            g.Restore(state);
        }

        /// <summary>Series type: the series' own, else the DefaultSeries', else the chart's type.</summary>
        private static Kind KindOf(Chart c, Series s)
        {
            var t = s.Type.IsSet ? s.Type : c.DefaultSeries.Type;
            if (!t.IsSet) return c.Type == ChartType.Pie ? Kind.Pie : (int)c.Type == LineChartType ? Kind.Line : Kind.Bar;
            if (t.IsChartType)
                return t.Value == (int)ChartType.Pie ? Kind.Pie : t.Value == LineChartType ? Kind.Line : Kind.Bar;
            return t.Value == (int)SeriesType.Line || t.Value == (int)SeriesType.Spline ? Kind.Line : Kind.Bar;
        }

        private static bool IsSpline(Chart c, Series s)
        {
            var t = s.Type.IsSet ? s.Type : c.DefaultSeries.Type;
            return t.IsSet && !t.IsChartType && t.Value == (int)SeriesType.Spline;
        }

        private static bool IsTransparentBar(Chart c, Series s)
        {
            var t = s.Type.IsSet ? s.Type : c.DefaultSeries.Type;
            return t.IsSet && !t.IsChartType && t.Value == (int)SeriesType.TransparentBar;
        }

        private static bool IsAcross(SeriesTypeSetting t)
        {
            return t.IsSet && t.IsChartType && (t.Value == (int)ChartType.Horizontal || t.Value == (int)ChartType.ComboHorizontal);
        }

        private static int Transparency(Chart c, Series s)
        {
            return s.DefaultElement.Transparency != 0 ? s.DefaultElement.Transparency : c.DefaultSeries.DefaultElement.Transparency;
        }

        private static bool ShowValue(Chart c, Series s, Element e)
        {
            return e.ShowValueSetting ?? s.DefaultElement.ShowValueSetting ?? c.DefaultSeries.DefaultElement.ShowValue;
        }

        /// <summary>The element's smart label text (with its tokens), else its Value text, else its formatted YValue.</summary>
        private static string LabelText(Chart c, Series s, Element e)
        {
            string format = s.ChartAreaSetting != null && s.ChartAreaSetting.YAxis.FormatString.Length > 0 ? s.ChartAreaSetting.YAxis.FormatString : c.YAxis.FormatString;
            string value = !string.IsNullOrEmpty(e.Value) ? e.Value : FormatValue(e.YValue, format);
            string smart = e.SmartLabel.Text.Length > 0 ? e.SmartLabel.Text : s.DefaultElement.SmartLabel.Text;
            return smart.Length > 0 ? Expand(smart, e, value) : value;
        }

        /// <summary>Replaces the tokens &lt;%Name&gt;, &lt;%Value&gt; and %Value; without an element they become empty.</summary>
        private static string Expand(string text, Element e, string value)
        {
            if (string.IsNullOrEmpty(text)) return "";
            return text.Replace("<%Name>", e != null ? e.Name : "").Replace("<%Value>", value ?? "").Replace("%Value", value ?? "").Trim();
        }

        private static string FormatValue(double v, string format)
        {
            return v.ToString(string.IsNullOrEmpty(format) ? "0.##" : format, CultureInfo.CurrentCulture);
        }

        private static double NiceStep(double raw)
        {
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / mag;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
        }

        private static Color SeriesColor(Chart c, Series s, int index)
        {
            if (s.PaletteSetting.HasValue) return Shade(PaletteColor(s.PaletteSetting.Value), index);
            if (c.Palette != null && c.Palette.Length > 0) return c.Palette[index % c.Palette.Length];
            return DefaultColors[index % DefaultColors.Length];
        }

        /// <summary>A colour a little lighter or darker for each index, so series of one palette stay apart.</summary>
        private static Color Shade(Color color, int index)
        {
            int d = (index % 4) * 22 * (index % 2 == 0 ? 1 : -1);
            Func<int, int> f = v => Math.Max(0, Math.Min(255, v + d));
            return Color.FromArgb(f(color.R), f(color.G), f(color.B));
        }

        private static Color Darker(Color color)
        {
            return Color.FromArgb(color.R * 3 / 4, color.G * 3 / 4, color.B * 3 / 4);
        }

        private static Color Usable(Color color, Color fallback)
        {
            return color.IsEmpty || color.A == 0 ? fallback : color;
        }

        private static StringFormat Centered()
        {
            return new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        }

        private static StringFormat RightAligned()
        {
            return new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
        }
    }
}
