// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): writes a rendered page as an EMF metafile. Mono's
// libgdiplus plays back polygon records but not bitmap or text records, so the page's non-white pixels are written
// as rectangles (runs of one colour, merged down the rows), one solid brush per colour.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Reporting.WinForms
{
    internal static class EmfWriter
    {
        private const int EmrHeader = 1, EmrEof = 14, EmrSelectObject = 37, EmrCreateBrushIndirect = 39, EmrDeleteObject = 40, EmrPolyPolygon16 = 91;
        private const uint NullPen = 0x80000008, WhiteBrush = 0x80000000;
        private const int MaxPolygonsPerRecord = 4000;

        /// <summary>
        /// ReportViewer's EMF output keeps text and pictures as EMF records. This stub writes only
        /// filled rectangles, with each channel cut to 4 bits. It also leaves out any pixel whose
        /// alpha is under 128 or whose channels are all at least 0xF0.
        /// </summary>
        public static void Write(Bitmap page, Stream stream)
        {
            int w = page.Width, h = page.Height;
            var rects = Runs(page);

            var body = new MemoryStream();
            var bw = new BinaryWriter(body);
            int records = 0;
            Record(bw, EmrSelectObject, NullPen); records++;
            foreach (var pair in rects)
            {
                int rgb = pair.Key;
                // COLORREF is 0x00BBGGRR.
                uint colorRef = (uint)(((rgb & 0xFF) << 16) | (rgb & 0xFF00) | ((rgb >> 16) & 0xFF));
                Record(bw, EmrCreateBrushIndirect, 1, 0, colorRef, 0); records++;
                Record(bw, EmrSelectObject, 1); records++;
                for (int start = 0; start < pair.Value.Count; start += MaxPolygonsPerRecord)
                {
                    int n = Math.Min(MaxPolygonsPerRecord, pair.Value.Count - start);
                    int minX = int.MaxValue, minY = int.MaxValue, maxX = 0, maxY = 0;
                    for (int i = start; i < start + n; i++)
                    {
                        var r = pair.Value[i];
                        minX = Math.Min(minX, r.Left); minY = Math.Min(minY, r.Top); maxX = Math.Max(maxX, r.Right); maxY = Math.Max(maxY, r.Bottom);
                    }
                    bw.Write(EmrPolyPolygon16);
                    bw.Write(8 + 16 + 8 + 4 * n + 16 * n);
                    bw.Write(minX); bw.Write(minY); bw.Write(maxX); bw.Write(maxY);
                    bw.Write(n);
                    bw.Write(4 * n);
                    for (int i = 0; i < n; i++) bw.Write(4);
                    for (int i = start; i < start + n; i++)
                    {
                        var r = pair.Value[i];
                        Point16(bw, r.Left, r.Top); Point16(bw, r.Right, r.Top); Point16(bw, r.Right, r.Bottom); Point16(bw, r.Left, r.Bottom);
                    }
                    records++;
                }
                Record(bw, EmrSelectObject, WhiteBrush); records++;
                Record(bw, EmrDeleteObject, 1); records++;
            }
            Record(bw, EmrEof, 0, 16, 20); records++;
            bw.Flush();

            // Header: bounds in pixels, frame in 0.01 mm, a reference device of the page's size at 96 dpi.
            const int headerSize = 88;
            var hw = new BinaryWriter(stream);
            hw.Write(EmrHeader); hw.Write(headerSize);
            hw.Write(0); hw.Write(0); hw.Write(w - 1); hw.Write(h - 1);
            hw.Write(0); hw.Write(0); hw.Write(w * 2540 / 96); hw.Write(h * 2540 / 96);
            hw.Write(0x464D4520); hw.Write(0x10000);
            hw.Write(headerSize + (int)body.Length);
            hw.Write(records + 1);
            hw.Write((short)2); hw.Write((short)0);
            hw.Write(0); hw.Write(0); hw.Write(0);
            hw.Write(w); hw.Write(h);
            hw.Write(w * 254 / 960); hw.Write(h * 254 / 960);
            body.WriteTo(stream);
            hw.Flush();
        }

        private static void Record(BinaryWriter bw, int type, params uint[] values)
        {
            bw.Write(type);
            bw.Write(8 + 4 * values.Length);
            foreach (var v in values) bw.Write(v);
        }

        private static void Record(BinaryWriter bw, int type, params int[] values)
        {
            bw.Write(type);
            bw.Write(8 + 4 * values.Length);
            foreach (var v in values) bw.Write(v);
        }

        private static void Point16(BinaryWriter bw, int x, int y)
        {
            bw.Write((short)x);
            bw.Write((short)y);
        }

        /// <summary>Rectangles of the non-white pixels by colour (RGB, 4 bits a channel): row runs, joined with the same run of the row above.</summary>
        private static Dictionary<int, List<Rectangle>> Runs(Bitmap page)
        {
            int w = page.Width, h = page.Height;
            var data = page.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var pixels = new int[w * h];
            for (int y = 0; y < h; y++)
                Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * w, w);
            page.UnlockBits(data);

            var result = new Dictionary<int, List<Rectangle>>();
            var above = new Dictionary<long, int>();
            for (int y = 0; y < h; y++)
            {
                var here = new Dictionary<long, int>();
                int x = 0;
                while (x < w)
                {
                    int color = Quantize(pixels[y * w + x]);
                    int x0 = x;
                    while (x < w && Quantize(pixels[y * w + x]) == color) x++;
                    if (color == 0xFFFFFF) continue;
                    List<Rectangle> list;
                    if (!result.TryGetValue(color, out list)) result[color] = list = new List<Rectangle>();
                    long key = ((long)color << 32) | ((long)x0 << 16) | (long)x;
                    int index;
                    if (above.TryGetValue(key, out index) && list[index].Bottom == y)
                    {
                        var r = list[index];
                        list[index] = new Rectangle(r.X, r.Y, r.Width, r.Height + 1);
                    }
                    else
                    {
                        index = list.Count;
                        list.Add(new Rectangle(x0, y, x - x0, 1));
                    }
                    here[key] = index;
                }
                above = here;
            }
            return result;
        }

        /// <summary>RGB with 4 bits a channel (spread back to 8); transparent and near-white pixels count as white.</summary>
        private static int Quantize(int argb)
        {
            int a = (argb >> 24) & 0xFF, r = (argb >> 16) & 0xFF, g = (argb >> 8) & 0xFF, b = argb & 0xFF;
            if (a < 128 || (r >= 0xF0 && g >= 0xF0 && b >= 0xF0)) return 0xFFFFFF;
            r = (r >> 4) * 17; g = (g >> 4) * 17; b = (b >> 4) * 17;
            return (r << 16) | (g << 8) | b;
        }
    }
}
