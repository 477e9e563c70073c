// Stand-in for DevComponents DotNetBar: its text markup (<b>, <i>, <u>, <font color= size=>, <div align=>, <br/>)
// drawn with System.Drawing, and small drawing helpers shared by the stand-in controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal static class Markup
    {
        private const TextFormatFlags Flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;

        private class Run
        {
            public string Text;
            public FontStyle Style;
            public float SizeDelta;
            public Color Color;
        }

        private class Line
        {
            public readonly List<Run> Runs = new List<Run>();
            public StringAlignment? Align;
        }

        public static bool HasMarkup(string text)
        {
            return !string.IsNullOrEmpty(text) && text.IndexOf('<') >= 0 && text.IndexOf('>') > text.IndexOf('<');
        }

        /// <summary>The text without its markup tags.</summary>
        public static string ToPlain(string text)
        {
            if (!HasMarkup(text)) return text;
            var sb = new StringBuilder();
            foreach (var line in Parse(text, Color.Empty))
            {
                if (sb.Length > 0) sb.Append('\n');
                foreach (var r in line.Runs) sb.Append(r.Text);
            }
            return sb.ToString();
        }

        /// <summary>Decodes entities and drops mnemonic ampersands ("&File" shows "File", "&&" shows "&").</summary>
        private static string Entities(string s)
        {
            if (s.IndexOf('&') < 0) return s;
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '&') { sb.Append(s[i]); continue; }
                string rest = s.Substring(i);
                if (rest.StartsWith("&lt;")) { sb.Append('<'); i += 3; }
                else if (rest.StartsWith("&gt;")) { sb.Append('>'); i += 3; }
                else if (rest.StartsWith("&amp;")) { sb.Append('&'); i += 4; }
                else if (rest.StartsWith("&nbsp;")) { sb.Append(' '); i += 5; }
                else if (rest.StartsWith("&&")) { sb.Append('&'); i += 1; }
            }
            return sb.ToString();
        }

        private static string Attr(string tag, string name)
        {
            int i = tag.IndexOf(name + "=", StringComparison.OrdinalIgnoreCase);
            if (i < 0) return null;
            i += name.Length + 1;
            if (i >= tag.Length) return null;
            char q = tag[i];
            if (q == '\'' || q == '"')
            {
                int e = tag.IndexOf(q, i + 1);
                return e < 0 ? tag.Substring(i + 1) : tag.Substring(i + 1, e - i - 1);
            }
            int end = i;
            while (end < tag.Length && !char.IsWhiteSpace(tag[end])) end++;
            return tag.Substring(i, end - i);
        }

        private static List<Line> Parse(string text, Color fore)
        {
            var lines = new List<Line> { new Line() };
            var styles = new Stack<Run>();
            var cur = new Run { Color = fore };
            int i = 0;
            var sb = new StringBuilder();
            Action flush = () =>
            {
                if (sb.Length == 0) return;
                lines[lines.Count - 1].Runs.Add(new Run { Text = Entities(sb.ToString()), Style = cur.Style, SizeDelta = cur.SizeDelta, Color = cur.Color });
                sb.Clear();
            };
            Action newLine = () =>
            {
                flush();
                if (lines[lines.Count - 1].Runs.Count > 0) lines.Add(new Line());
            };
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '\r') { i++; continue; }
                if (c == '\n') { newLine(); i++; continue; }
                int end = c == '<' ? text.IndexOf('>', i) : -1;
                if (end < 0) { sb.Append(c); i++; continue; }
                string tag = text.Substring(i + 1, end - i - 1).Trim();
                i = end + 1;
                bool closing = tag.StartsWith("/");
                string name = (closing ? tag.Substring(1) : tag).Split(' ', '/', '\t')[0].ToLowerInvariant();
                flush();
                if (name == "br") { lines.Add(new Line()); continue; }
                if (name == "div" || name == "p")
                {
                    newLine();
                    if (!closing)
                    {
                        string align = Attr(tag, "align");
                        var line = lines[lines.Count - 1];
                        if (align == "center") line.Align = StringAlignment.Center;
                        else if (align == "right") line.Align = StringAlignment.Far;
                        else if (align == "left") line.Align = StringAlignment.Near;
                    }
                    continue;
                }
                // Tags other than b, strong, i, u, font, br, div and p are skipped here, and only
                // their text is kept. This means an <a href> link shows as plain text, whereas
                // DotNetBar's markup draws it as a link that can be clicked.
                if (name != "b" && name != "i" && name != "u" && name != "font" && name != "strong") continue;
                if (closing)
                {
                    if (styles.Count > 0) cur = styles.Pop();
                    continue;
                }
                styles.Push(cur);
                cur = new Run { Style = cur.Style, SizeDelta = cur.SizeDelta, Color = cur.Color };
                if (name == "b" || name == "strong") cur.Style |= FontStyle.Bold;
                else if (name == "i") cur.Style |= FontStyle.Italic;
                else if (name == "u") cur.Style |= FontStyle.Underline;
                else
                {
                    string color = Attr(tag, "color");
                    if (!string.IsNullOrEmpty(color))
                    {
                        try { cur.Color = ColorTranslator.FromHtml(color); } catch (Exception) { }
                    }
                    string size = Attr(tag, "size");
                    float delta;
                    if (!string.IsNullOrEmpty(size) && float.TryParse(size.TrimStart('+'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out delta))
                        cur.SizeDelta = delta;
                }
            }
            flush();
            if (lines.Count > 1 && lines[lines.Count - 1].Runs.Count == 0) lines.RemoveAt(lines.Count - 1);
            return lines;
        }

        /// <summary>Draws text (with or without markup) inside bounds.</summary>
        public static void Draw(Graphics g, string text, Font font, Color fore, Rectangle bounds, ContentAlignment align)
        {
            if (string.IsNullOrEmpty(text)) return;
            StringAlignment h = HAlign(align);
            var lines = Parse(text, fore);
            var fonts = new Dictionary<string, Font>();
            Func<Run, Font> fontOf = r =>
            {
                string key = r.Style + "|" + r.SizeDelta;
                Font f;
                if (!fonts.TryGetValue(key, out f))
                {
                    f = (r.Style == FontStyle.Regular && r.SizeDelta == 0) ? font : new Font(font.FontFamily, Math.Max(1f, font.Size + r.SizeDelta), font.Style | r.Style, font.Unit);
                    fonts[key] = f;
                }
                return f;
            };
            try
            {
                var widths = new int[lines.Count];
                var heights = new int[lines.Count];
                int total = 0;
                for (int l = 0; l < lines.Count; l++)
                {
                    int w = 0, hgt = TextRenderer.MeasureText(g, "A", font, Size.Empty, Flags).Height;
                    foreach (var r in lines[l].Runs)
                    {
                        Size s = TextRenderer.MeasureText(g, r.Text, fontOf(r), Size.Empty, Flags);
                        w += s.Width;
                        hgt = Math.Max(hgt, s.Height);
                    }
                    widths[l] = w;
                    heights[l] = hgt;
                    total += hgt;
                }
                int y = bounds.Top;
                StringAlignment v = VAlign(align);
                if (v == StringAlignment.Center) y += (bounds.Height - total) / 2;
                else if (v == StringAlignment.Far) y += bounds.Height - total;
                for (int l = 0; l < lines.Count; l++)
                {
                    StringAlignment lh = lines[l].Align ?? h;
                    int x = bounds.Left;
                    if (lh == StringAlignment.Center) x += (bounds.Width - widths[l]) / 2;
                    else if (lh == StringAlignment.Far) x += bounds.Width - widths[l];
                    foreach (var r in lines[l].Runs)
                    {
                        Font f = fontOf(r);
                        Size s = TextRenderer.MeasureText(g, r.Text, f, Size.Empty, Flags);
                        TextRenderer.DrawText(g, r.Text, f, new Rectangle(x, y + heights[l] - s.Height, s.Width + 1, s.Height), r.Color, Flags);
                        x += s.Width;
                    }
                    y += heights[l];
                }
            }
            finally
            {
                foreach (var f in fonts.Values) if (!ReferenceEquals(f, font)) f.Dispose();
            }
        }

        /// <summary>Size the text needs on one line per markup line.</summary>
        public static Size Measure(Graphics g, string text, Font font)
        {
            if (string.IsNullOrEmpty(text)) return Size.Empty;
            int w = 0, h = 0;
            foreach (var line in Parse(text, Color.Black))
            {
                int lw = 0, lh = TextRenderer.MeasureText(g, "A", font, Size.Empty, Flags).Height;
                foreach (var r in line.Runs)
                {
                    using (var f = new Font(font.FontFamily, Math.Max(1f, font.Size + r.SizeDelta), font.Style | r.Style, font.Unit))
                    {
                        Size s = TextRenderer.MeasureText(g, r.Text, f, Size.Empty, Flags);
                        lw += s.Width;
                        lh = Math.Max(lh, s.Height);
                    }
                }
                w = Math.Max(w, lw);
                h += lh;
            }
            return new Size(w, h);
        }

        public static StringAlignment HAlign(ContentAlignment a)
        {
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) return StringAlignment.Center;
            if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) return StringAlignment.Far;
            return StringAlignment.Near;
        }

        public static StringAlignment VAlign(ContentAlignment a)
        {
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) return StringAlignment.Center;
            if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) return StringAlignment.Far;
            return StringAlignment.Near;
        }

        /// <summary>Image drawn at a fixed size (ImageFixedSize); the original when no size is set.</summary>
        public static Image Fit(Image image, Size size)
        {
            if (image == null || size.Width <= 0 || size.Height <= 0 || image.Size == size) return image;
            var bmp = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, new Rectangle(Point.Empty, size));
            }
            return bmp;
        }

        /// <summary>The spinning dots of a running circular progress indicator.</summary>
        public static void DrawSpinner(Graphics g, Rectangle r, int step, Color color)
        {
            int d = Math.Min(r.Width, r.Height);
            if (d < 6) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float cx = r.Left + r.Width / 2f, cy = r.Top + r.Height / 2f;
            float radius = d / 2f - d / 8f, dot = Math.Max(2f, d / 7f);
            for (int i = 0; i < 8; i++)
            {
                double angle = Math.PI * 2 * i / 8 - Math.PI / 2;
                int age = (step - i + 8) % 8;
                int alpha = 255 - age * 28;
                using (var b = new SolidBrush(Color.FromArgb(Math.Max(30, alpha), color)))
                    g.FillEllipse(b, cx + (float)Math.Cos(angle) * radius - dot / 2, cy + (float)Math.Sin(angle) * radius - dot / 2, dot, dot);
            }
        }
    }
}
