/*
 * Holds shared demo watermark text, a default font and a gradient brush, plus helpers that build a
 * centered text layout and a Times New Roman font scaled to an area's width and height.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace JalsaDex
{
    class DEMO
    {
        #region DEMO_VARIABLE

        /// <summary>
        /// Fourteen copies of the same phrase join into one long banner line.
        /// </summary>
        public static string CD_STRING =
   "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo " +
   "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo " +
   "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo " + "ELTETIX Demo ";
        public static string STRING = "Designed using ELTETIX Birthday Card Designer Software[Demo]" + "\n" +
            "www.vendor.example";


        public static Font FONT = new Font("Times New Roman", 12);
        /// <summary>
        /// The gradient runs from red to black along the diagonal of a 30 by 30 square.
        /// </summary>
        public static LinearGradientBrush BRUSH = new LinearGradientBrush(new Rectangle(0, 0, 30, 30), Color.Red, Color.Black, LinearGradientMode.ForwardDiagonal);
        #endregion

        /// <summary>
        /// Each call builds a new StringFormat that centers text both ways in its layout rectangle.
        /// </summary>
        public static StringFormat DEMO_VALIDATION_STRING_FORMAT()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            return sf;
        }


        public static Font DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(int Width, int Height)
        {
            float mul = 1;
            Font f = new Font("Times New Roman", 12);

            // Each later threshold overwrites the multiplier, so the largest band both sides
            // exceed wins; for 1200 by 800 only this one passes, giving a 24-point font.
            if (Width > 500 && Height > 500)
            {
                mul = 2f;
            }
            if (Width > 1000 && Height > 1000)
            {
                mul = 4f;
            }
            if (Width > 1500 && Height > 1500)
            {
                mul = 8f;
            }
            if (Width > 2000 && Height > 2000)
            {
                mul = 12f;
            }
            if (Width > 2500 && Height > 2500)
            {
                mul = 14f;
            }

            f = new Font("Times New Roman", f.Size * mul);
            return f;
        }
    }
}
