/*
 * Rotates an image by an angle in degrees onto a new bitmap sized to the rotated rectangle's
 * bounding box. The box size comes from the sine and cosine of the angle times the original sides.
 * The drawing uses the three-point DrawImage overload, which maps the source's top-left, top-right
 * and bottom-left corners to the given points.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalsaDex
{
    public sealed class Utilities
    {
        // Private Constructor 
        private Utilities()
        {
        }

        /// <summary>
        /// Example: a 100x50 image at 30 degrees has cos 0.866 and sin 0.5. That gives newWidth =
        /// 86.6 + 25 = 111.6, rounded up to 112, and newHeight = 43.3 + 50 = 93.3, rounded up to
        /// 94.
        /// </summary>
        public static Bitmap RotateImage(Image image, float angle)
        {
            if (image == null)
                throw new ArgumentNullException("image");


            double OrigWidth = image.Width;
            double OrigHeight = image.Height;

            double angleRadian = (angle * Math.PI) / 180.0;
            double RotaSlice = angleRadian;

            // Only negative angles are wrapped into range. Values of 2π or more are not reduced,
            // so they fall to the final branches.
            while (RotaSlice < 0.0)
                RotaSlice += 2.0 * Math.PI;

            double newWidth, newHeight;
            double adjacentTop, oppositeTop, adjacentBottom, oppositeBottom;

            // In the first and third quadrants the bounding box is built from the width's
            // projections on top and the height's projections below. In the other two quadrants
            // the roles swap.
            if (((RotaSlice >= 0.0) && (RotaSlice < (Math.PI / 2.0))) || ((RotaSlice >= Math.PI) && (RotaSlice < ((3.0 * Math.PI) / 2.0))))
            {
                adjacentTop = Math.Abs(Math.Cos(RotaSlice)) * OrigWidth;
                oppositeTop = Math.Abs(Math.Sin(RotaSlice)) * OrigWidth;
                adjacentBottom = Math.Abs(Math.Cos(RotaSlice)) * OrigHeight;
                oppositeBottom = Math.Abs(Math.Sin(RotaSlice)) * OrigHeight;
            }
            else
            {
                adjacentTop = Math.Abs(Math.Sin(RotaSlice)) * OrigHeight;
                oppositeTop = Math.Abs(Math.Cos(RotaSlice)) * OrigHeight;
                adjacentBottom = Math.Abs(Math.Sin(RotaSlice)) * OrigWidth;
                oppositeBottom = Math.Abs(Math.Cos(RotaSlice)) * OrigWidth;
            }

            newWidth = adjacentTop + oppositeBottom;
            newHeight = adjacentBottom + oppositeTop;

            int newWidthAux = (int)Math.Ceiling(newWidth);
            int newHeightAux = (int)Math.Ceiling(newHeight);

            Bitmap rotatedBitmap = new Bitmap(newWidthAux, newHeightAux);
            using (Graphics rotatedImageGraphics = Graphics.FromImage(rotatedBitmap))
            {
                try
                {
                    Point[] p = null;
                    // Continuing the 30-degree example, the corners land at (25,0), (112,50) and
                    // (0,43). On screen this turns the image clockwise.
                    if (((RotaSlice >= 0.0) && (RotaSlice < (Math.PI / 2.0))))
                        p = new Point[] { new Point((int)oppositeBottom, 0), new Point(newWidthAux, (int)oppositeTop), new Point(0, (int)adjacentBottom) };
                    else if ((RotaSlice >= (Math.PI / 2.0)) && (RotaSlice < Math.PI))
                        p = new Point[] { new Point(newWidthAux, (int)oppositeTop), new Point((int)adjacentTop, newHeightAux), new Point((int)oppositeBottom, 0) };
                    else if ((RotaSlice >= Math.PI) && (RotaSlice < ((3.0 * Math.PI) / 2.0)))
                        p = new Point[] { new Point((int)adjacentTop, newHeightAux), new Point(0, (int)adjacentBottom), new Point(newWidthAux, (int)oppositeTop) };
                    else
                        p = new Point[] { new Point(0, (int)adjacentBottom), new Point((int)oppositeBottom, 0), new Point((int)adjacentTop, newHeightAux) };

                    // The source image is disposed after drawing, so the caller must not use the
                    // Image it passed in. If DrawImage throws, the source is not disposed.
                    rotatedImageGraphics.DrawImage(image, p); if (image != null) { image.Dispose(); image = null; }
                }
                catch (Exception ex)
                {
                    // On failure a message box is shown and the bitmap is still returned, blank
                    // but at the computed size.
                    MessageBox.Show(ex.Message);
                }




            }
            return rotatedBitmap;
        }
    }
}
