using System.Drawing;
using System.Drawing.Drawing2D;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// The outline of a shape element, as the side paint code draws it (panel26_Paint).
    /// </summary>
    public class Get_Tool_Path
    {
        /// <summary>
        /// The path is built in the element's own coordinates, in a box of rectangle's size at
        /// (0,0): the callers clip an element-sized bitmap with it. An unknown name gives an empty
        /// path.
        /// </summary>
        public static GraphicsPath Get_ToolPath(UserControl2 element, string name, Rectangle rectangle, Font font, StringFormat format)
        {
            GraphicsPath path = new GraphicsPath();
            int w = rectangle.Width;
            int h = rectangle.Height;
            Rectangle box = new Rectangle(0, 0, w, h);
            // Names are distinct, so at most one branch applies. RoundedRec hands back a new path
            // from RoundedRectangle.Create in place of the empty one.
            if (name == "UserControlrec")
            {
                path.AddRectangle(box);
            }
            if (name == "UserControl_traingle")
            {
                path.AddPolygon(new Point[] { new Point(0, h), new Point(w, h), new Point(w / 2, 0) });
            }
            if (name == "UserControl1")
            {
                path.AddEllipse(box);
            }
            if (name == "CustomPolygon")
            {
                path.AddPolygon(new Point[] {
                    new Point(0, 0), new Point(w / 2, h / 4), new Point(w, 0), new Point(w * 3 / 4, h / 2),
                    new Point(w, h), new Point(w / 2, h * 3 / 4), new Point(0, h), new Point(w / 4, h / 2) });
            }
            if (name == "Diamond")
            {
                path.AddPolygon(new Point[] { new Point(0, h / 2), new Point(w / 2, 0), new Point(w, h / 2), new Point(w / 2, h) });
            }
            if (name == "Pieshape")
            {
                // Starts at the left and sweeps 270° clockwise, leaving out the lower-left
                // quarter.
                path.AddPie(box, 180f, 270f);
            }
            if (name == "RoundedRec")
            {
                path = RoundedRectangle.Create(0, 0, w, h, 15);
            }
            if (name == "wordart")
            {
                // font.Size is the em size in path units; the text is laid out inside the box by
                // format.
                path.AddString(element.Wordtext, font.FontFamily, (int)font.Style, font.Size, box, format);
            }
            if (name == "Arc")
            {
                path.AddArc(box, (float)element.arcstartangle, (float)element.arcsweepangle);
            }
            if (name == "UserControl_star")
            {
                // Points are in 64ths of the box, worked in integers before PointF: w = 100 gives
                // 42 * 100 / 64 = 65.
                path.AddPolygon(new PointF[] {
                    new PointF(w / 2, 0), new PointF(42 * w / 64, 19 * h / 64), new PointF(w, 22 * h / 64),
                    new PointF(48 * w / 64, 38 * h / 64), new PointF(52 * w / 64, h), new PointF(w / 2, 52 * h / 64),
                    new PointF(12 * w / 64, h), new PointF(w / 4, 38 * h / 64), new PointF(0, 22 * h / 64),
                    new PointF(22 * w / 64, 19 * h / 64) });
            }
            return path;
        }
    }
}
