// Stand-in for the BarcodeLib library, which no package registry serves. It has only what the
// program calls (MyGetSet) and hands the encoding of the bars to ZXing.Net.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZXing;

namespace BarcodeLib
{
    public enum TYPE { UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, EAN8, Interleaved2of5, Standard2of5, CODE39, CODE39Extended, Codabar, PostNet, BOOKLAND, JAN13, MSI_Mod10, CODE11, LOGMARS, CODE128, CODE128A, CODE128B, CODE128C, ITF14, CODE93, TELEPEN, FIM }
    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }
    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public class Barcode
    {
        // Quiet zone, in modules, kept free of bars on each side.
        private const int QuietModules = 5;

        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; } = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;

        /// <summary>
        /// Draws the bars of value in width x height pixels (before RotateFlipType is applied),
        /// each module a whole number of pixels wide. Throws NotSupportedException for a type ZXing
        /// cannot write, ArgumentException for a value the symbology rejects, and
        /// ArgumentException when the bars and quiet zones do not fit the width.
        /// </summary>
        public Image Encode(TYPE type, string value, Color foreColor, Color backColor, int width, int height)
        {
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
            BarcodeFormat format;
            switch (type)
            {
                // A value without its check digit gets it here, so that the label shows it too.
                case TYPE.UPCA: value = Check(value, 11); format = BarcodeFormat.UPC_A; break;
                case TYPE.UPCE: format = BarcodeFormat.UPC_E; break;
                // JAN-13 and Bookland are EAN-13 symbols; Bookland takes a 9 or 10 digit ISBN.
                case TYPE.BOOKLAND:
                    if (value.Length == 9 || value.Length == 10) value = "978" + value.Substring(0, 9);
                    value = Check(value, 12); format = BarcodeFormat.EAN_13; break;
                case TYPE.EAN13:
                case TYPE.JAN13: value = Check(value, 12); format = BarcodeFormat.EAN_13; break;
                case TYPE.EAN8: value = Check(value, 7); format = BarcodeFormat.EAN_8; break;
                case TYPE.ITF14: value = Check(value, 13); format = BarcodeFormat.ITF; break;
                case TYPE.Interleaved2of5: format = BarcodeFormat.ITF; break;
                case TYPE.Codabar: format = BarcodeFormat.CODABAR; break;
                // ZXing writes Full ASCII Code 39 by itself when the value needs it; LOGMARS is Code 39.
                case TYPE.CODE39:
                case TYPE.CODE39Extended:
                case TYPE.LOGMARS: format = BarcodeFormat.CODE_39; break;
                case TYPE.CODE93: format = BarcodeFormat.CODE_93; break;
                case TYPE.CODE128: format = BarcodeFormat.CODE_128; break;
                case TYPE.CODE128A: format = BarcodeFormat.CODE_128; hints[EncodeHintType.FORCE_CODE_SET] = "A"; break;
                case TYPE.CODE128B: format = BarcodeFormat.CODE_128; hints[EncodeHintType.FORCE_CODE_SET] = "B"; break;
                case TYPE.CODE128C: format = BarcodeFormat.CODE_128; hints[EncodeHintType.FORCE_CODE_SET] = "C"; break;
                case TYPE.MSI_Mod10:
                    // The Mod 10 (Luhn) check digit is appended; ZXing writes the digits as given.
                    int luhn = 0;
                    for (int i = 0; i < value.Length; i++) { int d = (value[value.Length - 1 - i] - '0') * (i % 2 == 0 ? 2 : 1); luhn += d / 10 + d % 10; }
                    value += (char)('0' + (10 - luhn % 10) % 10);
                    format = BarcodeFormat.MSI; break;
                default: throw new NotSupportedException("Barcode type " + type + " is not supported.");
            }
            // Width 0 gives one pixel per module: the bare symbol.
            var modules = new MultiFormatWriter().encode(value, format, 0, 1, hints);
            int count = modules.Width;
            int scale = width / (count + 2 * QuietModules);
            if (scale < 1)
            {
                throw new ArgumentException("The barcode needs at least " + (count + 2 * QuietModules) + " pixels of width.");
            }
            int labelHeight = IncludeLabel ? LabelFont.Height : 0;
            int barHeight = height - labelHeight;
            if (barHeight < 1)
            {
                throw new ArgumentException("The height leaves no room for the bars.");
            }
            int barsWidth = count * scale;
            int x0 = Alignment == AlignmentPositions.LEFT ? QuietModules * scale
                : Alignment == AlignmentPositions.RIGHT ? width - QuietModules * scale - barsWidth
                : (width - barsWidth) / 2;
            bool top = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.TOPCENTER || LabelPosition == LabelPositions.TOPRIGHT;
            int y0 = top ? labelHeight : 0;

            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (SolidBrush fore = new SolidBrush(foreColor))
            {
                g.Clear(backColor);
                for (int i = 0; i < count; i++)
                {
                    if (modules[i, 0])
                    {
                        g.FillRectangle(fore, x0 + i * scale, y0, scale, barHeight);
                    }
                }
                if (IncludeLabel)
                {
                    StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center };
                    sf.Alignment = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.BOTTOMLEFT ? StringAlignment.Near
                        : LabelPosition == LabelPositions.TOPRIGHT || LabelPosition == LabelPositions.BOTTOMRIGHT ? StringAlignment.Far
                        : StringAlignment.Center;
                    g.DrawString(value, LabelFont, fore, new RectangleF(0, top ? 0 : barHeight, width, labelHeight), sf);
                }
            }
            // libgdiplus flips no picture that a Graphics has drawn on, but flips a clone of it.
            bitmap = (Bitmap)bitmap.Clone();
            bitmap.RotateFlip(RotateFlipType);
            return bitmap;
        }

        // Digits one short of the symbol get the GS1 check digit (weights 3, 1, 3, ... from the right).
        private static string Check(string value, int length)
        {
            if (value.Length != length || value.Any(c => c < '0' || c > '9')) return value;
            int sum = 0;
            for (int i = 0; i < length; i++) sum += (value[length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return value + (char)('0' + (10 - sum % 10) % 10);
        }
    }
}
