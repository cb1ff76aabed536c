/*
 * Checks that ControlFactory builds each element kind from its type name, falling back to a plain
 * UserControl2 for unknown names, and that cloning keeps an element's settings. Also checks
 * BarcodeLib encoding: drawn bars for Code 128, and an ArgumentException for a bad EAN-13 check
 * digit or a width too small for the bars.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using BarcodeLib;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class ElementControlsTests
    {
        [Fact]
        public void FactoryCreatesEveryKindByNameAndFallsBackToPlainElement()
        {
            Type[] kinds = { typeof(TextLabel), typeof(Arc), typeof(UserControl_picbox), typeof(UserControl_star), typeof(line), typeof(UserControl_traingle), typeof(UserControl1), typeof(UserControlrec), typeof(wordart), typeof(Wingdingsfont), typeof(CustomPolygon), typeof(Pieshape), typeof(Diamond), typeof(RoundedRec), typeof(barcode), typeof(sign) };
            foreach (Type kind in kinds)
            {
                // The four empty strings are enough here; the factory finds each kind by its name.
                UserControl2 element = ControlFactory.CreateControl(kind.Name, "", "", "", "");
                Assert.IsType(kind, element);
                Assert.Equal(kind.Name, element.Name);
            }
            // An unknown type and assembly give a plain UserControl2 instead of throwing.
            UserControl2 plain = ControlFactory.CreateControl("NoSuchElement", "NoSuchAssembly", "", "", "");
            Assert.IsType<UserControl2>(plain);
            Assert.Equal("UserControl2", plain.Name);
        }

        [Fact]
        public void CloneCarriesTheElementSettings()
        {
            TextLabel label = (TextLabel)ControlFactory.CreateControl("TextLabel", "", "", "", "");
            // The settings are written through one set of members and read back through another on
            // the copy, such as text and Text1.
            label.text = "Happy Birthday";
            label.fcolor1 = Color.Red;
            label.rotationAngle = 30;
            label._bordercheck = true;
            label.Borderstyle1 = DashStyle.Dot;
            label.Location = new Point(12, 34);

            TextLabel copy = Assert.IsType<TextLabel>(ControlFactory.CloneCtrl_Orignal(label));

            Assert.Equal("Happy Birthday", copy.Text1);
            Assert.Equal(Color.Red, copy.forcolor1);
            Assert.Equal(30, copy.RotationAngle1);
            Assert.True(copy.Bordercheck);
            Assert.Equal(DashStyle.Dot, copy.borderstyle);
            Assert.Equal(new Point(12, 34), copy.Location);
        }

        [Fact]
        public void Code128EncodeDrawsDarkBars()
        {
            Bitmap image = (Bitmap)new Barcode().Encode(TYPE.CODE128, "12345678", Color.Black, Color.White, 300, 80);

            int dark = 0;
            for (int x = 0; x < image.Width; x++)
            {
                // Counting dark pixels along the middle row shows bars were drawn, and the 30 to
                // 200 range shows the row is neither empty nor solid black.
                if (image.GetPixel(x, 40).GetBrightness() < 0.5f) dark++;
            }
            Assert.Equal(new Size(300, 80), image.Size);
            Assert.InRange(dark, 30, 200);
            // The top-left pixel has to stay the white background colour.
            Assert.Equal(Color.White.ToArgb(), image.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void Ean13WithAWrongCheckDigitThrows()
        {
            // The last digit of this 13-digit code doesn't match its check digit, so encoding
            // throws.
            Assert.ThrowsAny<ArgumentException>(() => new Barcode().Encode(TYPE.EAN13, "4006381333932", Color.Black, Color.White, 300, 80));
        }

        [Fact]
        public void BarsWiderThanTheWidthThrowSoTheCallerCanWiden()
        {
            // At 40 pixels wide the bars don't fit, so Encode throws, and a caller can retry with
            // a wider image.
            Assert.ThrowsAny<ArgumentException>(() => new Barcode().Encode(TYPE.CODE128, "12345678", Color.Black, Color.White, 40, 80));
        }
    }
}
