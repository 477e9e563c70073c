/*
 * Draws a Code 128 barcode into a new bitmap. ZXing encodes the text as a one-row module matrix,
 * each dark module becomes a filled rectangle scaled to the image width, and an optional centred
 * label goes below the bars. The result is then rotated or flipped as RotateFlipType says, and the
 * caller owns the returned image.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using ZXing;
using ZXing.Common;
using ZXing.OneD;

namespace LorvaBex.Code.vBarCode
{
    /// <summary>
    /// 条码图片: 条码由ZXing编码, 按给定的前景色、背景色和大小画出, 可在条码下方写上编码的文字
    /// </summary>
    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; }
        public bool IncludeLabel { get; set; }
        public RotateFlipType RotateFlipType { get; set; }
        public LabelPositions LabelPosition { get; set; }

        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            // ZXing按宽度放大并居中, 两侧各留10个模块的空白
            BitMatrix matrix = new Code128Writer().encode(StringToEncode, BarcodeFormat.CODE_128, Width, 1);
            // scale maps matrix columns onto image pixels: it is 1 when the matrix is exactly
            // Width wide, and below 1 when a wider matrix must be squeezed in.
            float scale = (float)Width / matrix.Width;
            Bitmap image = new Bitmap(Width, Height);
            using (Graphics graphics = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Brush foreBrush = new SolidBrush(ForeColor))
            {
                graphics.Clear(BackColor);
                graphics.SmoothingMode = SmoothingMode.None;
                int labelHeight = IncludeLabel ? font.Height + 2 : 0;
                // The label area is taken from the bottom, so Height must exceed labelHeight for
                // the bars to show.
                int barHeight = Height - labelHeight;
                for (int x = 0; x < matrix.Width; x++)
                {
                    if (matrix[x, 0])
                        graphics.FillRectangle(foreBrush, x * scale, 0, scale, barHeight);
                }
                if (IncludeLabel)
                {
                    StringFormat format = new StringFormat() { Alignment = StringAlignment.Center };
                    graphics.DrawString(StringToEncode, font, foreBrush, new RectangleF(0, barHeight, Width, labelHeight), format);
                }
            }
            // Rotation happens after drawing, so a 90 or 270 degree type swaps the returned
            // image's width and height.
            image.RotateFlip(RotateFlipType);
            return image;
        }

        /// <summary>
        /// 是否只含数字0-9
        /// </summary>
        internal static bool au(object value)
        {
            // value must be a string; an empty string fails because + needs at least one digit.
            return Regex.IsMatch((string)value, "^[0-9]+$");
        }
    }
}
