/*
 * Draws a text watermark onto a copy of an image with System.Drawing and hands the copy back.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LorvaBex.Code.vImage
{
    /// <summary>
    /// 图片水印
    /// </summary>
    public class WaterImageManage
    {
        /// <summary>
        /// 在图片右下角写上半透明的文字, 返回加了水印的新图片; 原图不变, 原图为空时返回null
        /// </summary>
        public Image AddTextToImg(Image vImage, string Text)
        {
            if (vImage == null) return null;
            // The copy leaves the caller's image unchanged, and empty text returns it unmarked.
            Bitmap image = new Bitmap(vImage);
            if (string.IsNullOrEmpty(Text)) return image;
            // Font size is Height / 30 pixels with a floor of 12, so a 600 px tall image gets 20
            // px and a 300 px one gets 12 px.
            using (Graphics graphics = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, System.Math.Max(12, image.Height / 30), FontStyle.Bold, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(Color.FromArgb(128, Color.Gray)))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                SizeF size = graphics.MeasureString(Text, font);
                graphics.DrawString(Text, font, brush, image.Width - size.Width - 10, image.Height - size.Height - 10);
            }
            return image;
        }
    }
}
