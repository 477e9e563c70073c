/*
 * Encodes an order-style number as a 300 by 80 Code 128 image with a centred label, reads it back
 * with ZXing, then checks the bottom strip for label text.
 */
using System.Drawing;
using LorvaBex.Code.vBarCode;
using Xunit;

namespace LMS.Tests.LorvaBex
{
    public class BarcodeTests
    {
        [Fact]
        public void Code128ImageDecodesBackAndCarriesItsLabel()
        {
            // As CreateOrderForm draws the order number.
            Barcode barcode = new Barcode();
            barcode.Alignment = AlignmentPositions.CENTER;
            barcode.IncludeLabel = true;
            barcode.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
            barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
            // Returned as an Image and cast to Bitmap so its pixels can be read.
            Bitmap image = (Bitmap)barcode.Encode(TYPE.CODE128, "BJ201408030001", Color.Black, Color.White, 300, 80);

            Assert.Equal(new Size(300, 80), image.Size);
            Assert.Equal("BJ201408030001", new ZXing.BarcodeReader().Decode(image)?.Text);
            // Below the bars the label: dark pixels, but not the bar pattern of the top row.
            bool dark = false, differs = false;
            // The top row is pure bar pattern; the bottom 12 rows must hold some dark pixel and
            // some pixel unlike its column's top pixel, which bars alone would not give.
            for (int x = 0; x < image.Width; x++)
            {
                // A red channel below 128 counts as dark.
                bool top = image.GetPixel(x, 0).R < 128;
                for (int y = image.Height - 12; y < image.Height; y++)
                {
                    bool below = image.GetPixel(x, y).R < 128;
                    dark |= below;
                    differs |= below != top;
                }
            }
            Assert.True(dark && differs);
        }
    }
}
