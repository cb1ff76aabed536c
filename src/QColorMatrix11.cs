using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace JalsaDex
{
    /// <summary>
    /// A 5x5 colour matrix in the GDI+ layout: a pixel is the row (r, g, b, a, 1) times the
    /// matrix, so row 4 holds the offsets. Each step is combined with the steps before it.
    /// </summary>
    public class QColorMatrix11
    {
        public enum MatrixOrder { MatrixOrderPrepend, MatrixOrderAppend }

        protected float[][] m = Identity();

        protected static float[][] Identity()
        {
            float[][] a = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                a[i] = new float[5];
                a[i][i] = 1f;
            }
            return a;
        }

        /// <summary>
        /// Prepend: n acts before the steps so far; Append: n acts after them.
        /// </summary>
        protected void Multiply(float[][] n, MatrixOrder order)
        {
            float[][] a = order == MatrixOrder.MatrixOrderPrepend ? n : m;
            float[][] b = order == MatrixOrder.MatrixOrderPrepend ? m : n;
            float[][] r = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                r[i] = new float[5];
                for (int j = 0; j < 5; j++)
                {
                    for (int k = 0; k < 5; k++)
                    {
                        r[i][j] += a[i][k] * b[k][j];
                    }
                }
            }
            m = r;
        }

        /// <summary>
        /// Multiplies red, green and blue by scale.
        /// </summary>
        public void ScaleColors(float scale, MatrixOrder order)
        {
            float[][] n = Identity();
            n[0][0] = n[1][1] = n[2][2] = scale;
            Multiply(n, order);
        }

        /// <summary>
        /// Adds offset (1 = full channel) to red, green and blue.
        /// </summary>
        public void TranslateColors(float offset, MatrixOrder order)
        {
            float[][] n = Identity();
            n[4][0] = n[4][1] = n[4][2] = offset;
            Multiply(n, order);
        }

        /// <summary>
        /// Turns the colours by degrees about the grey axis (grey stays grey); +120 takes red to
        /// green, green to blue and blue to red. Acts after the steps so far.
        /// </summary>
        public void RotateHue(float degrees)
        {
            double t = degrees * Math.PI / 180.0;
            float c = (float)Math.Cos(t);
            float s = (float)(Math.Sin(t) / Math.Sqrt(3.0));
            float d = (1f - c) / 3f;
            float[][] n = Identity();
            // Row i is input channel i; input r goes to g with +s, to b with -s, and so on round.
            for (int i = 0; i < 3; i++)
            {
                n[i][i] = c + d;
                n[i][(i + 1) % 3] = d + s;
                n[i][(i + 2) % 3] = d - s;
            }
            Multiply(n, MatrixOrder.MatrixOrderAppend);
        }

        public ColorMatrix ToColorMatrix()
        {
            return new ColorMatrix(m);
        }

        /// <summary>
        /// Returns a new bitmap: bm through the matrix, then the gamma (above 1 darkens). bm is
        /// left as it is.
        /// </summary>
        public Bitmap Adjust(Bitmap bm, float gamma)
        {
            Bitmap result = new Bitmap(bm.Width, bm.Height);
            using (ImageAttributes attributes = new ImageAttributes())
            using (Graphics g = Graphics.FromImage(result))
            {
                attributes.SetColorMatrix(ToColorMatrix());
                attributes.SetGamma(gamma);
                g.DrawImage(bm, new Rectangle(0, 0, bm.Width, bm.Height), 0, 0, bm.Width, bm.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }
    }
}
