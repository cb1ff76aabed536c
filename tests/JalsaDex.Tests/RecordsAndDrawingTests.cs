/*
 * Checks the colour-matrix classes and the tool-path builder numerically: each colour test fills a
 * small bitmap with one colour, passes it through QColorMatrix11.Adjust or, for QColorMatrix,
 * through ImageAttributes, and compares one pixel within 2 per channel to allow for rounding. The
 * last test checks the outline Get_ToolPath builds for a star.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using JalsaDex;
using Xunit;

namespace JalsaDex.Tests
{
    public class RecordsAndDrawingTests
    {
        private static Bitmap OnePixel(Color c)
        {
            // Every pixel gets the same colour, so any pixel read back stands for the whole image.
            Bitmap b = new Bitmap(4, 4);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(c);
            }
            return b;
        }

        private static Color Preset(QColorMatrix11 cm, Color c, float gamma = 1f)
        {
            return cm.Adjust(OnePixel(c), gamma).GetPixel(1, 1);
        }

        // As MainForm.Put_My_Effects applies an element's picture effects.
        private static Color Effects(QColorMatrix cm, Color c)
        {
            Bitmap src = OnePixel(c);
            Bitmap dst = new Bitmap(4, 4);
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(cm.ToColorMatrix());
            using (Graphics g = Graphics.FromImage(dst))
            {
                g.DrawImage(src, new Rectangle(0, 0, 4, 4), 0, 0, 4, 4, GraphicsUnit.Pixel, attributes);
            }
            return dst.GetPixel(1, 1);
        }

        private static void Near(int r, int g, int b, Color c)
        {
            Assert.True(System.Math.Abs(c.R - r) <= 2 && System.Math.Abs(c.G - g) <= 2 && System.Math.Abs(c.B - b) <= 2, c.ToString());
        }

        [Fact]
        public void ScaleColorsMultipliesEveryChannel()
        {
            QColorMatrix11 cm = new QColorMatrix11();
            cm.ScaleColors(2f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
            // 2 x (100, 50, 20) = (200, 100, 40).
            Near(200, 100, 40, Preset(cm, Color.FromArgb(100, 50, 20)));
        }

        [Fact]
        public void TranslateAfterScaleAddsToTheScaledChannels()
        {
            QColorMatrix11 cm = new QColorMatrix11();
            cm.ScaleColors(2f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
            // Appended after the scale, 0.2 of 255 = 51 is added to the doubled channels: 200 +
            // 51, 100 + 51, 40 + 51.
            cm.TranslateColors(0.2f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
            Near(251, 151, 91, Preset(cm, Color.FromArgb(100, 50, 20)));
        }

        [Fact]
        public void RotateHueBy120TurnsRedIntoGreen()
        {
            QColorMatrix11 cm = new QColorMatrix11();
            cm.RotateHue(120f);
            Near(0, 255, 0, Preset(cm, Color.Red));
        }

        [Fact]
        public void AdjustWithGammaAboveOneDarkensMidGrey()
        {
            // Gamma 2 maps 128 to 255 x (128 / 255)² ≈ 64.
            Near(64, 64, 64, Preset(new QColorMatrix11(), Color.FromArgb(128, 128, 128), 2f));
        }

        [Fact]
        public void SetBrightnessAddsToEveryChannel()
        {
            QColorMatrix cm = new QColorMatrix();
            cm.SetBrightness(0.2f);
            // 0.2 x 255 = 51 is added to each of 100, 50 and 20.
            Near(151, 101, 71, Effects(cm, Color.FromArgb(100, 50, 20)));
        }

        [Fact]
        public void SetContrastPushesChannelsAwayFromMidGrey()
        {
            QColorMatrix cm = new QColorMatrix();
            cm.SetContrast(2f);
            // The expected values equal 2c − 127.5 per channel: 100 gives 72.5, 155 gives 182.5,
            // 128 gives 128.5, within the tolerance.
            Near(73, 182, 128, Effects(cm, Color.FromArgb(100, 155, 128)));
        }

        [Fact]
        public void SetSaturation2OfZeroGivesGreyOfTheSameLuminance()
        {
            QColorMatrix cm = new QColorMatrix();
            cm.SetSaturation2(0f);
            // (200, 100, 50) must come out grey, all channels near 127.
            Near(127, 127, 127, Effects(cm, Color.FromArgb(200, 100, 50)));
        }

        [Fact]
        public void ToolPathOfAStarIsInTheElementsOwnBoxAndLeavesItsCornersOut()
        {
            // The element's rectangle sits at (200, 100), yet the path's bounds start at (0, 0),
            // so the path is in the element's own coordinates; the centre is inside and points
            // near two corners are outside the star.
            GraphicsPath path = Get_Tool_Path.Get_ToolPath(null, "UserControl_star", new Rectangle(200, 100, 64, 64), SystemFonts.DefaultFont, new StringFormat());
            RectangleF bounds = path.GetBounds();
            Assert.Equal(new RectangleF(0, 0, 64, 64), bounds);
            Assert.True(path.IsVisible(32, 32));
            Assert.False(path.IsVisible(2, 2));
            Assert.False(path.IsVisible(62, 62));
        }
    }
}
