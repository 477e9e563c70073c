// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): the page layout of the plain renderer — blocks (title,
// parameter lines, tables with a header row repeated on each page) flowed down pages drawn with System.Drawing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Draws a fixed, simple layout (title, parameter lines, tables) onto bitmaps, unlike
    /// ReportViewer, which places and sizes report items as the .rdlc defines them.
    /// </summary>
    internal class ReportPages
    {
        private readonly PageSettings page;
        private readonly bool sharpText;
        private readonly List<Bitmap> pages = new List<Bitmap>();
        private Graphics g;
        private float y;
        private readonly Font titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
        private readonly Font subtitleFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
        private readonly Font textFont = new Font(FontFamily.GenericSansSerif, 9);
        private readonly Font headerFont = new Font(FontFamily.GenericSansSerif, 8.5f, FontStyle.Bold);
        private readonly Font cellFont = new Font(FontFamily.GenericSansSerif, 8.5f);

        public ReportPages(PageSettings page, bool sharpText)
        {
            this.page = page;
            this.sharpText = sharpText;
            NewPage();
        }

        private float Left { get { return page.Left; } }
        private float Width { get { return page.Width - page.Left - page.Right; } }
        private float Bottom { get { return page.Height - page.Bottom - 20; } }

        private void NewPage()
        {
            if (g != null) g.Dispose();
            var bmp = new Bitmap(Math.Max(page.Width, 50), Math.Max(page.Height, 50));
            pages.Add(bmp);
            g = Graphics.FromImage(bmp);
            g.Clear(Color.White);
            g.TextRenderingHint = sharpText ? TextRenderingHint.SingleBitPerPixelGridFit : TextRenderingHint.AntiAliasGridFit;
            y = page.Top;
        }

        /// <summary>Starts a new page when h does not fit below the current position (unless the page is empty).</summary>
        private void Room(float h)
        {
            if (y + h > Bottom && y > page.Top) NewPage();
        }

        public void Title(string text)
        {
            var size = g.MeasureString(text, titleFont, (int)Width);
            Room(size.Height);
            g.DrawString(text, titleFont, Brushes.Black, new RectangleF(Left, y, Width, size.Height + 2), new StringFormat { Alignment = StringAlignment.Center });
            y += size.Height + 10;
        }

        public void Subtitle(string text)
        {
            var size = g.MeasureString(text, subtitleFont, (int)Width);
            Room(size.Height + 40);
            y += 8;
            g.DrawString(text, subtitleFont, Brushes.Black, new RectangleF(Left, y, Width, size.Height + 2));
            y += size.Height + 2;
            g.DrawLine(Pens.Black, Left, y, Left + Width, y);
            y += 6;
        }

        /// <summary>"label: value", or the image when imagePath names one.</summary>
        public void Parameter(string label, string value, string imagePath)
        {
            if (imagePath != null)
            {
                using (var img = Image.FromFile(imagePath))
                {
                    float scale = Math.Min(1f, Math.Min(200f / img.Width, 80f / img.Height));
                    Room(img.Height * scale);
                    g.DrawImage(img, Left, y, img.Width * scale, img.Height * scale);
                    y += img.Height * scale + 4;
                }
                return;
            }
            string text = label + ": " + value;
            var size = g.MeasureString(text, textFont, (int)Width);
            Room(size.Height);
            g.DrawString(text, textFont, Brushes.Black, new RectangleF(Left, y, Width, size.Height + 2));
            y += size.Height + 2;
        }

        /// <summary>
        /// A table of the data source: the columns are the report's fields that name columns of the data (header: field
        /// name), else the data's columns (header: caption).
        /// </summary>
        public void Table(ReportDataSource source, List<KeyValuePair<string, string>> fields)
        {
            // Only a DataTable or a DataView becomes a table here, and any other value is skipped
            // without a message, whereas ReportViewer also takes enumerable business objects as
            // data.
            var table = source.Value as DataTable ?? (source.Value is DataView ? ((DataView)source.Value).ToTable() : null);
            if (table == null) return;
            var columns = new List<KeyValuePair<string, DataColumn>>();
            if (fields != null)
                foreach (var f in fields)
                {
                    var column = table.Columns.Contains(f.Value) ? table.Columns[f.Value] : table.Columns.Contains(f.Key) ? table.Columns[f.Key] : null;
                    if (column != null) columns.Add(new KeyValuePair<string, DataColumn>(f.Key, column));
                }
            if (columns.Count == 0)
                foreach (DataColumn column in table.Columns)
                    columns.Add(new KeyValuePair<string, DataColumn>(column.Caption, column));
            if (columns.Count == 0) return;

            // Column widths follow the longest text (of the header and the first 50 rows), scaled to the page.
            var widths = columns.Select(c => Math.Max(g.MeasureString(c.Key, headerFont).Width,
                table.Rows.Cast<DataRow>().Take(50).Select(r => g.MeasureString(Text(r[c.Value]), cellFont).Width).DefaultIfEmpty(0).Max()) + 8).ToArray();
            // Widths here come from measured text and shrink to fit the page, whereas ReportViewer
            // takes column widths from the .rdlc.
            float total = widths.Sum();
            if (total > Width)
                for (int i = 0; i < widths.Length; i++) widths[i] = widths[i] * Width / total;
            float rowH = g.MeasureString("Ag", cellFont).Height + 6;

            Room(rowH * 2);
            Header(columns, widths, rowH);
            var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            foreach (DataRow row in table.Rows)
            {
                if (y + rowH > Bottom)
                {
                    NewPage();
                    Header(columns, widths, rowH);
                }
                float x = Left;
                for (int i = 0; i < columns.Count; i++)
                {
                    g.DrawRectangle(Pens.Gray, x, y, widths[i], rowH);
                    g.DrawString(Text(row[columns[i].Value]), cellFont, Brushes.Black, new RectangleF(x + 3, y, widths[i] - 4, rowH), format);
                    x += widths[i];
                }
                y += rowH;
            }
            y += 10;
        }

        private void Header(List<KeyValuePair<string, DataColumn>> columns, float[] widths, float rowH)
        {
            float x = Left;
            var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            for (int i = 0; i < columns.Count; i++)
            {
                g.FillRectangle(Brushes.LightGray, x, y, widths[i], rowH);
                g.DrawRectangle(Pens.Gray, x, y, widths[i], rowH);
                g.DrawString(columns[i].Key, headerFont, Brushes.Black, new RectangleF(x + 3, y, widths[i] - 4, rowH), format);
                x += widths[i];
            }
            y += rowH;
        }

        /// <summary>
        /// Dates and numbers get fixed formats here (yyyy-MM-dd, at most two decimals), whereas
        /// ReportViewer formats a value by its text box's Format property and the report's
        /// language.
        /// </summary>
        private static string Text(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime)
            {
                var d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm");
            }
            if (value is decimal || value is double || value is float) return Convert.ToDecimal(value).ToString("0.##");
            return Convert.ToString(value);
        }

        /// <summary>The pages, each with its number "n / total" at the foot.</summary>
        public List<Bitmap> Finish()
        {
            g.Dispose();
            g = null;
            // Every page gets an "n / total" footer here, whereas ReportViewer shows page numbers
            // only where the report's layout places them, for example through Globals!PageNumber.
            for (int i = 0; i < pages.Count; i++)
                using (var pg = Graphics.FromImage(pages[i]))
                {
                    pg.TextRenderingHint = sharpText ? TextRenderingHint.SingleBitPerPixelGridFit : TextRenderingHint.AntiAliasGridFit;
                    pg.DrawString((i + 1) + " / " + pages.Count, textFont, Brushes.Black,
                        new RectangleF(0, page.Height - page.Bottom - 18, page.Width, 18), new StringFormat { Alignment = StringAlignment.Center });
                }
            foreach (var f in new[] { titleFont, subtitleFont, textFont, headerFont, cellFont }) f.Dispose();
            return pages;
        }
    }
}
