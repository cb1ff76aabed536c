/*
 * Paints the panel26 design surface on each repaint. It builds a background path from
 * Child1.child.gtshpe: a rectangle, a rounded rectangle, an ellipse, or an outer ellipse with an
 * inner hole for the two disc sizes. It fills that path with a solid, gradient, texture or hatch
 * brush, then adds an optional grid and a translucent watermark. Next it copies the panel's
 * controls into mainlist, sorts them with sortMyInputs, and redraws each one from its own
 * properties according to its Name, rotating about the control's centre. The background outline is
 * stroked last when borderflag is set.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Painting has side effects. It writes Child1.child.grid and Child1.child.watermarkcheck,
        /// clears the Region of shape controls, and moves the end points and Size of line controls.
        /// Code that reads those values sees what the last paint left.
        /// </summary>
        private void panel26_Paint(object sender, PaintEventArgs e)
        {
            // g and e.Graphics are the same object, so a transform set through one also applies to
            // drawing through the other. Every rotation below is therefore followed by a
            // ResetTransform.
            Graphics g = e.Graphics;
            // This pen is used only at the end, to stroke the background path when borderflag is
            // set.
            Pen blackpen = new Pen(Child1.child.chldbrdrclr, Child1.child.chldbrdrwd);
            // These are the radius (discsize11) and diameter (discsize22) of the inner hole for
            // the standard disc, both scaled by ft. For example, ft = 100 gives 40 and 80. The
            // lines before the try block are not guarded: an ft of 0 makes the quotient infinite,
            // and Convert.ToInt32 then throws OverflowException.
            discsize11 = Convert.ToInt32(4000.0 / Child1.child.ft);
            discsize22 = Convert.ToInt32(8000.0 / Child1.child.ft);
            // These are the same two values for the mini disc. ft = 100 gives a radius of 60 and a
            // diameter of 120.
            minidiscsize1 = Convert.ToInt32(6000.0 / Child1.child.ft);
            minidiscsize2 = Convert.ToInt32(12000.0 / Child1.child.ft);
            blackpen.DashStyle = Child1.child.chlddash;
            // This centred format is used only by the two diagonal watermark positions.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.None;
            sf.LineAlignment = StringAlignment.Center;
            // watermarkopacity becomes the alpha channel. Color.FromArgb accepts only 0–255, so
            // the opacity must stay in that range.
            Brush brwatermrk = new SolidBrush(Color.FromArgb(Child1.child.watermarkopacity, Child1.child.watermrkclr));
            // The path starts empty. If gtshpe matches none of the names below, the fill and the
            // final border draw nothing.
            GraphicsPath path = new GraphicsPath();
            if (Child1.child.gtshpe == "Rectangle")
            {
                path.AddRectangle((Rectangle) new Rectangle(0, 0, panel26.Width, panel26.Height));
            }

            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                // This replaces path with the object returned by RoundedRectangle.Create, using a
                // corner radius of 15.
                path = RoundedRectangle.Create(0, 0, panel26.Width, panel26.Height, 15);
            }

            if (Child1.child.gtshpe == "Ellipse")
            {
                path.AddEllipse(0, 0, panel26.Width, panel26.Height);
            }

            // Both ellipses go into one path. With GraphicsPath's default Alternate fill mode, the
            // inner circle becomes an unfilled hole. For example, a 300×300 panel with ft = 100
            // puts the hole at (110,110), size 80.
            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                int num = panel26.Width / 2 - discsize11;
                int y = panel26.Height / 2 - discsize11;
                path.AddEllipse(num, y, discsize22, discsize22);
                path.AddEllipse(0, 0, panel26.Width, panel26.Height);
            }

            // This works the same way as the standard disc but uses the larger mini radius. With
            // ft = 100 on a 300×300 panel, the hole sits at (90,90), size 120.
            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                int x = panel26.Width / 2 - minidiscsize1;
                int y = panel26.Height / 2 - minidiscsize1;
                path.AddEllipse(x, y, minidiscsize2, minidiscsize2);
                path.AddEllipse(0, 0, panel26.Width, panel26.Height);
            }

            // ctype selects the background brush. Any other value leaves the shape unfilled.
            if (Child1.child.ctype == "Solid Color")
            {
                SolidBrush brush = new SolidBrush(Child1.child.clr);
                e.Graphics.FillPath(brush, path);
                brush.Dispose();
            }
            else if (Child1.child.ctype == "Gradient")
            {
                // The gradient runs across the whole panel rectangle in the anstyle direction,
                // whatever the shape. A zero-sized panel makes LinearGradientBrush throw, and this
                // code is outside the try block.
                LinearGradientBrush brush2 = new LinearGradientBrush(
                    new Rectangle(0, 0, panel26.Width, panel26.Height), Child1.child.clr, Child1.child.clrg,
                    Child1.child.anstyle);
                e.Graphics.FillPath(brush2, path);
                brush2.Dispose();
            }
            else if (Child1.child.ctype == "Image")
            {
                // The new Bitmap is a copy of dskimg, so it can be disposed after the fill without
                // affecting dskimg.
                Bitmap image = new Bitmap(Child1.child.dskimg);
                tBrush = null;
                // Stretch, or an empty value, scales one copy of the image to the panel size. For
                // example, a 600×400 image on a 300×300 panel is scaled by 0.5 horizontally and
                // 0.75 vertically.
                if (Child1.child.imgfiller == "Stretch" || Child1.child.imgfiller == "")
                {
                    tBrush = new TextureBrush(image,
                        new Rectangle(0, 0, image.Width, image.Height));
                    tBrush.ScaleTransform((float)panel26.Width / image.Width, (float)panel26.Height / image.Height);
                }

                // The tile modes repeat the image at its own size. The flip variants mirror
                // alternate tiles along X, Y or both.
                if (Child1.child.imgfiller == "Tile")
                {
                    tBrush = new TextureBrush(image, WrapMode.Tile,
                        new Rectangle(0, 0, image.Width, image.Height));
                }

                if (Child1.child.imgfiller == "TileFlipX")
                {
                    tBrush = new TextureBrush(image, WrapMode.TileFlipX,
                        new Rectangle(0, 0, image.Width, image.Height));
                }

                if (Child1.child.imgfiller == "TileFlipXY")
                {
                    tBrush = new TextureBrush(image, WrapMode.TileFlipXY,
                        new Rectangle(0, 0, image.Width, image.Height));
                }

                if (Child1.child.imgfiller == "TileFlipY")
                {
                    tBrush = new TextureBrush(image, WrapMode.TileFlipY,
                        new Rectangle(0, 0, image.Width, image.Height));
                }

                // Clamp paints the image once. Outside the image, the path is not painted by this
                // brush.
                if (Child1.child.imgfiller == "Clamp")
                {
                    tBrush = new TextureBrush(image, WrapMode.Clamp,
                        new Rectangle(0, 0, image.Width, image.Height));
                }

                // This fallback covers any imgfiller value not named above. It uses TextureBrush's
                // default tiling.
                if (tBrush == null)
                {
                    tBrush = new TextureBrush(image,
                        new Rectangle(0, 0, image.Width, image.Height));
                }

                e.Graphics.FillPath(tBrush, path);
                // tBrush is a field. After this Dispose it still refers to the disposed brush
                // until the next image fill replaces it.
                tBrush.Dispose();
                image.Dispose();
            }
            else if (Child1.child.ctype == "Style")
            {
                // stylefiller is called with imgfiller before Child1.child.style is read for the
                // hatch, so these two statements must stay in this order.
                Child1.child.stylefiller(Child1.child.imgfiller);
                HatchBrush brush3 =
                    new HatchBrush(Child1.child.style, Child1.child.clr, Child1.child.clrg);
                e.Graphics.FillPath(brush3, path);
                brush3.Dispose();
            }

            // HighQuality smoothing is set after the background fill. The fill uses whatever mode
            // the Graphics object arrived with, and the grid and watermark use this one.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            Pen gridpen = new Pen(Child1.child.gridcolor);
            // Child1.child.grid mirrors mainfrm.gridview on every paint. Only the "Checked Grid"
            // type draws lines.
            if (mainfrm.gridview)
            {
                Child1.child.grid = true;
                if (mainfrm.gridtype == "Checked Grid")
                {
                    // Lines start one gridsize in from the edge, not at 0. For example, gridsize
                    // 20 on a 100-wide panel draws x = 20, 40, 60 and 80. gridsize must be
                    // positive for these loops to end.
                    int x = Child1.child.gridsize;
                    while (x < panel26.Width)
                    {
                        g.DrawLine(gridpen, x, 0, x, panel26.Height);
                        x += Child1.child.gridsize;
                    }

                    int y = Child1.child.gridsize;
                    while (y < panel26.Height)
                    {
                        g.DrawLine(gridpen, 0, y, panel26.Width, y);
                        y += Child1.child.gridsize;
                    }
                }
            }

            gridpen.Dispose();
            if (!mainfrm.gridview) Child1.child.grid = false;

            // sfentr is reshaped below into the box the text wraps in. sfentrD keeps the single
            // measured size and is used for vertical placement at Center and Bottom.
            SizeF sfentr = e.Graphics.MeasureString(Child1.child.watermarktext, Child1.child.watermarkfont);
            SizeF sfentrD = e.Graphics.MeasureString(Child1.child.watermarktext, Child1.child.watermarkfont);
            if (Child1.child.watermarkcheck)
            {
                Child1.child.watermarkcheck = true;
                // The box is never wider than the panel before the width bands below are applied.
                if (sfentr.Width > panel26.Width)
                {
                    sfentr.Width = panel26.Width;
                }

                // A wider measured text gets a taller box, so DrawString has room to wrap it over
                // more lines. For example, a 500×30 measure with a border width of 2 becomes
                // 498×180. Widths of exactly 120, 380, 760, 1140 or 1520 match no band and keep
                // their measured size.
                if (sfentr.Width > 380f && sfentr.Width < 760f)
                {
                    sfentr = new SizeF(Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd),
                        Convert.ToInt32(sfentr.Height * 6f));
                }
                else if (sfentr.Width > 120f && sfentr.Width < 380f)
                {
                    sfentr = new SizeF(Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd),
                        Convert.ToInt32(sfentr.Height * 4f));
                }
                else if (sfentr.Width < 120f)
                {
                    // Short text is widened by 10 instead of narrowed by the border width. For
                    // example, 100×20 becomes 110×40.
                    sfentr = new SizeF(Convert.ToInt32(sfentr.Width + 10f), Convert.ToInt32(sfentr.Height * 2f));
                }
                else if (sfentr.Width > 760f && sfentr.Width < 1140f)
                {
                    sfentr = new SizeF(Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd),
                        Convert.ToInt32(sfentr.Height * 8f));
                }
                else if (sfentr.Width > 1140f && sfentr.Width < 1520f)
                {
                    sfentr = new SizeF(Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd),
                        Convert.ToInt32(sfentr.Height * 10f));
                }
                else if (sfentr.Width > 1520f)
                {
                    sfentr = new SizeF(Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd),
                        Convert.ToInt32(sfentr.Height * 12f));
                }

                // Top centres the box horizontally at y = 20. Because panel26.Width / 2 uses
                // integer division, a 300-wide panel with a 200-wide box gives x = 50. The
                // rectangle is then shifted right and narrowed by the border width, and it is 15
                // taller than the box.
                if (Child1.child.watermarkposition == "Top")
                {
                    int x = (int)Math.Abs(panel26.Width / 2 - sfentr.Width / 2f);
                    Rectangle rect = new Rectangle(x + Child1.child.chldbrdrwd, 20,
                        Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd), Convert.ToInt32(sfentr.Height) + 15);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brwatermrk,
                        rect);
                }

                if (Child1.child.watermarkposition == "Center")
                {
                    int x = (int)Math.Abs(panel26.Width / 2 - sfentr.Width / 2f);
                    // The box is centred vertically using the single measured height, not the
                    // taller box height. The taller box therefore extends below the centre line.
                    int y = (int)Math.Abs(panel26.Height / 2 - sfentrD.Height / 2f);
                    Rectangle rect = new Rectangle(x + Child1.child.chldbrdrwd, y,
                        Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd), Convert.ToInt32(sfentr.Height) + 15);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brwatermrk,
                        rect);
                }

                if (Child1.child.watermarkposition == "Bottom")
                {
                    int x = (int)Math.Abs(panel26.Width / 2 - sfentr.Width / 2f);
                    // The top of the box sits one measured line height above the panel's bottom
                    // edge. A taller box extends past that edge.
                    int y = (int)Math.Abs(panel26.Height - sfentrD.Height);
                    Rectangle rect = new Rectangle(x + Child1.child.chldbrdrwd, y,
                        Convert.ToInt32(sfentr.Width - Child1.child.chldbrdrwd), Convert.ToInt32(sfentr.Height) + 15);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brwatermrk,
                        rect);
                }

                if (Child1.child.watermarkposition == "Diagonal X")
                {
                    // The text is rotated 50° about the panel centre. GDI+ angles turn clockwise
                    // on screen, so the text runs from upper left to lower right. It is drawn
                    // centred in the full panel rectangle. The rotation stays in force until the
                    // ResetTransform after this block.
                    e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
                    e.Graphics.RotateTransform(50f);
                    e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
                    Rectangle rect = new Rectangle(0, 0, panel26.Width, panel26.Height);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brwatermrk,
                        rect, sf);
                }

                if (Child1.child.watermarkposition == "Diagonal Y")
                {
                    e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
                    // 310° is −50°, so this diagonal runs from lower left to upper right.
                    e.Graphics.RotateTransform(310f);
                    e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
                    Rectangle rect = new Rectangle(0, 0, panel26.Width, panel26.Height);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brwatermrk,
                        rect, sf);
                }
            }
            else
            {
                Child1.child.watermarkcheck = false;
            }

            // This clears a diagonal watermark rotation so the controls are drawn in plain panel
            // coordinates.
            e.Graphics.ResetTransform();
            // Only control drawing is guarded. An exception skips the remaining controls for this
            // paint, but the background border is still stroked after the catch.
            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                // This second assignment replaces the AntiAlias text hint set two lines above, so
                // ClearTypeGridFit is the hint in effect.
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // One path object is shared by every control. Each shape branch resets it before
                // adding its outline, and the RoundedRec branch replaces it with a new path.
                GraphicsPath pth = new GraphicsPath();
                // The typed foreach casts every child control. A control of any other type throws
                // InvalidCastException, which the catch below handles.
                foreach (UserControl2 uc in panel26.Controls)
                {
                    mainlist.Add(uc);
                }

                // The sorted order is the painting order, so later entries cover earlier ones.
                // mainlist is a field and must be empty here; both exits of the try clear it so
                // the next paint does not draw controls twice.
                mainlist.Sort(sortMyInputs);
                foreach (UserControl2 uc in mainlist)
                {
                    // Alignment follows stringalign. Values other than Left, Center and Right keep
                    // the default Near. This format is used only by the wordart and Wingdings
                    // outlines.
                    StringFormat sformat = new StringFormat();
                    if (uc.stringalign == "Left")
                    {
                        sformat.Alignment = StringAlignment.Near;
                    }

                    if (uc.stringalign == "Center")
                    {
                        sformat.Alignment = StringAlignment.Center;
                    }

                    if (uc.stringalign == "Right")
                    {
                        sformat.Alignment = StringAlignment.Far;
                    }

                    sformat.Trimming = StringTrimming.None;
                    // font1 starts as a copy of the control's font. The Wingdings branch may
                    // replace it with a glyph font sized to the bounds.
                    Font font1 = new Font(uc.tfont.FontFamily, uc.tfont.Size, uc.tfont.Style);
                    // These names are outline shapes. Each one is built in panel coordinates from
                    // uc.Bounds and painted on the panel, not inside the control.
                    if ((uc.Name == "UserControlrec") || (uc.Name == "UserControl_traingle") ||
                        (uc.Name == "UserControl1") || (uc.Name == "CustomPolygon") ||
                        (uc.Name == "Diamond") || (uc.Name == "Pieshape") ||
                        (uc.Name == "UserControl_star") || (uc.Name == "RoundedRec") ||
                        (uc.Name == "wordart") || (uc.Name == "balloon1rotate") || (uc.Name == "Arc"))
                    {
                        pth.Reset();
                        // Any shaped Region on the control is disposed and removed, which leaves
                        // the control's window as its full rectangle.
                        if (uc.Region != null)
                        {
                            uc.Region.Dispose();
                            uc.Region = null;
                        }

                        if (uc.Name == "UserControlrec")
                        {
                            nwrec = uc.Bounds;
                            pth.AddRectangle(nwrec);
                        }

                        if (uc.Name == "UserControl_traingle")
                        {
                            nwrec = uc.Bounds;
                            // The apex is at the top centre and the base runs along the bottom
                            // edge. For example, bounds (10,10,100,50) give (10,60), (110,60) and
                            // (60,10).
                            pth.AddPolygon(new Point[]
                            {
                                new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y),
                            });
                        }

                        if (uc.Name == "UserControl1")
                        {
                            nwrec = uc.Bounds;
                            pth.AddEllipse(nwrec);
                        }

                        if (uc.Name == "CustomPolygon")
                        {
                            nwrec = uc.Bounds;
                            // This outline has eight points: the four corners, alternating with
                            // inward points a quarter of the way in. For a 100×100 box at the
                            // origin, the points are (0,0), (50,25), (100,0), (75,50), (100,100),
                            // (50,75), (0,100) and (25,50).
                            pth.AddPolygon(new[]
                            {
                                new Point(nwrec.Location.X, nwrec.Location.Y),
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 4),
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y),
                                new Point(nwrec.Location.X + nwrec.Width * 3 / 4, nwrec.Location.Y + nwrec.Height / 2),
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height * 3 / 4),
                                new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                                new Point(nwrec.Location.X + nwrec.Width / 4, nwrec.Location.Y + nwrec.Height / 2),
                            });
                        }

                        if (uc.Name == "Diamond")
                        {
                            nwrec = uc.Bounds;
                            // The four points are the midpoints of the bounds' edges, giving a
                            // diamond that touches each side.
                            pth.AddPolygon(new[]
                            {
                                new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height / 2),
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y),
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height / 2),
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height)
                            });
                        }

                        if (uc.Name == "Pieshape")
                        {
                            nwrec = uc.Bounds;
                            // The pie starts at 180° (the left) and sweeps 270° clockwise through
                            // the top and right to the bottom. This leaves the lower-left quarter
                            // out.
                            pth.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180f,
                                270f);
                        }

                        if (uc.Name == "RoundedRec")
                        {
                            nwrec = uc.Bounds;
                            // A new path replaces pth here. Later shape branches reset this new
                            // object.
                            pth = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width,
                                nwrec.Height, 15);
                        }

                        if (uc.Name == "wordart")
                        {
                            nwrec = uc.Bounds;
                            // AddString takes emSize in world units (pixels here), not points, and
                            // (int) drops any fractional size. For example, 10.5 becomes 10.
                            pth.AddString(uc.Wordtext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                nwrec, sformat);
                        }

                        if (uc.Name == "Arc")
                        {
                            nwrec = uc.Bounds;
                            // This arc is an open figure. FillPath closes it with a straight
                            // chord, so the fill is the segment between the arc and that chord.
                            pth.AddArc(nwrec, uc.arcstartangle, uc.arcsweepangle);
                        }

                        if (uc.Name == "UserControl_star")
                        {
                            nwrec = uc.Bounds;
                            // The ten points alternate between tips and inner corners, placed in
                            // 64ths of the bounds. The arithmetic is integer before it is stored
                            // as float. For a 64×64 box at the origin, the points run (32,0),
                            // (42,19), (64,22), (48,38), (52,64), (32,52), (12,64), (16,38),
                            // (0,22), (22,19).
                            PointF[] points = new PointF[10];
                            points[0].X = nwrec.X + nwrec.Width / 2;
                            points[0].Y = nwrec.Y;
                            points[1].X = nwrec.X + 42 * nwrec.Width / 64;
                            points[1].Y = nwrec.Y + 19 * nwrec.Height / 64;
                            points[2].X = nwrec.X + nwrec.Width;
                            points[2].Y = nwrec.Y + 22 * nwrec.Height / 64;
                            points[3].X = nwrec.X + 48 * nwrec.Width / 64;
                            points[3].Y = nwrec.Y + 38 * nwrec.Height / 64;
                            points[4].X = nwrec.X + 52 * nwrec.Width / 64;
                            points[4].Y = nwrec.Y + nwrec.Height;
                            points[5].X = nwrec.X + nwrec.Width / 2;
                            points[5].Y = nwrec.Y + 52 * nwrec.Height / 64;
                            points[6].X = nwrec.X + 12 * nwrec.Width / 64;
                            points[6].Y = nwrec.Y + nwrec.Height;
                            points[7].X = nwrec.X + nwrec.Width / 4;
                            points[7].Y = nwrec.Y + 38 * nwrec.Height / 64;
                            points[8].X = nwrec.X;
                            points[8].Y = nwrec.Y + 22 * nwrec.Height / 64;
                            points[9].X = nwrec.X + 22 * nwrec.Width / 64;
                            points[9].Y = nwrec.Y + 19 * nwrec.Height / 64;
                            pth.AddPolygon(points);
                        }

                        // The shape is rotated by uc.rotate degrees about the centre of its
                        // bounds, using integer halves. For example, bounds (100,50,40,20) rotate
                        // about (120,60).
                        e.Graphics.ResetTransform();
                        e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        e.Graphics.RotateTransform(uc.rotate);
                        e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                        // transparency becomes the alpha of both fill colours. The border pen uses
                        // _color as it stands.
                        Color opaco1 = Color.FromArgb(uc.transparency, uc.color1);
                        Color opaco2 = Color.FromArgb(uc.transparency, uc.color2);
                        Pen toolpen = new Pen(uc._color, uc._borderwidth);
                        toolpen.DashStyle = uc._dashstyle;
                        // Both labels use the color1-to-color2 gradient at _gradientangle. The
                        // border is stroked after the fill so it sits on top. A zero-sized bounds
                        // makes the brush constructor throw into the catch.
                        if (uc.hatchstyle == "Fill Gradient :" || uc.hatchstyle == "Fill Color :")
                        {
                            LinearGradientBrush brush30 =
                                new LinearGradientBrush(nwrec, opaco1, opaco2, uc._gradientangle);
                            g.FillPath(brush30,
                                pth);
                            if (uc.toolbordercheck)
                            {
                                g.DrawPath(toolpen, pth);
                            }

                            brush30.Dispose();
                        }

                        if (uc.hatchstyle == "Fill Style :")
                        {
                            HatchBrush brush33 = new HatchBrush(uc.Hatch, opaco1, opaco2);
                            g.FillPath(brush33,
                                pth);
                            if (uc.toolbordercheck)
                            {
                                g.DrawPath(toolpen, pth);
                            }

                            brush33.Dispose();
                        }

                        // The fill brush is fully transparent, so only the border shows, and only
                        // when toolbordercheck is set.
                        if (uc.hatchstyle == "None" || uc.hatchstyle == "")
                        {
                            LinearGradientBrush brush35 = new LinearGradientBrush(nwrec,
                                Color.Transparent, Color.Transparent,
                                LinearGradientMode.Horizontal);
                            g.FillPath(brush35,
                                pth);
                            if (uc.toolbordercheck)
                            {
                                g.DrawPath(toolpen, pth);
                            }

                            brush35.Dispose();
                        }

                        if (uc.hatchstyle == "Image :")
                        {
                            // A TextureBrush tiles from the drawing origin, not from the control's
                            // corner. The part of the picture that shows therefore depends on
                            // where the control sits.
                            Bitmap image = new Bitmap(uc.img);
                            TextureBrush brush = new TextureBrush(image,
                                new Rectangle(0, 0, image.Width, image.Height));
                            g.FillPath(brush, pth);
                            if (uc.toolbordercheck)
                            {
                                g.DrawPath(toolpen, pth);
                            }

                            image.Dispose();
                        }

                        // This clears the rotation so the next control starts untransformed.
                        e.Graphics.ResetTransform();
                        toolpen.Dispose();
                        sformat.Dispose();
                    }

                    // The glyph font size is the smaller side of the bounds. rect is the bounds
                    // offset by dupshdw1 and dupshdw2 for the shadow copy. For example, bounds of
                    // 80×50 give size 50, and offsets of 3 and 4 move rect 3 right and 4 down.
                    if (uc.Name == "Wingdingsfont")
                    {
                        nwrec = uc.Bounds;
                        Rectangle rect = new Rectangle(nwrec.Location.X + Convert.ToInt32(uc.dupshdw1),
                            nwrec.Location.Y + Convert.ToInt32(uc.dupshdw2),
                            nwrec.Width, nwrec.Height);
                        int fontsize = Math.Min(nwrec.Width, nwrec.Height);
                        // A zero-sized bounds keeps font1 from tfont, because a Font of size 0
                        // cannot be created.
                        if (fontsize != 0)
                        {
                            font1 = new Font(uc.Wingfontname, fontsize);
                        }

                        // Every hatchstyle branch below resets pth first, so this outline survives
                        // only when hatchstyle matches none of them.
                        pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                            nwrec, sformat);
                        Color opaco1 = Color.FromArgb(uc.transparency, uc.color1);
                        Color opaco2 = Color.FromArgb(uc.transparency, uc.color2);
                        Pen toolpen = new Pen(uc._color, uc._borderwidth);
                        toolpen.DashStyle = uc._dashstyle;
                        // This rotates the glyph about the centre of its bounds by uc.rotate, the
                        // same way as the shape branch.
                        g.ResetTransform();
                        g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        g.RotateTransform(uc.rotate);
                        g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                        if (uc.hatchstyle == "Fill Gradient :" || uc.hatchstyle == "Fill Color :")
                        {
                            LinearGradientBrush brush30 =
                                new LinearGradientBrush(nwrec, opaco1, opaco2, uc._gradientangle);
                            LinearGradientBrush brushShad =
                                new LinearGradientBrush(nwrec, uc.shdwcolr, uc.shdwcolr, uc._gradientangle);
                            // With a shadow, the glyph is filled first. Then the offset copy at
                            // rect gets the border and the shadow colour. Then the glyph is filled
                            // again, so it sits above its own shadow.
                            if (uc.shadowcheck)
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush30,
                                    pth);
                                // pth is emptied before each AddString, so every fill and border
                                // covers only the outline just added: the offset copy at rect, then
                                // the glyph at nwrec.
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    rect, sformat);
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brushShad,
                                    pth);
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush30,
                                    pth);
                            }

                            if (!(uc.shadowcheck))
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                // The border is stroked before the fill, so the fill paints over
                                // the inner half of the stroke.
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brush30,
                                    pth);
                            }

                            brush30.Dispose();
                        }

                        if (uc.hatchstyle == "Fill Style :")
                        {
                            HatchBrush brush33 = new HatchBrush(uc.Hatch, opaco1, opaco2);
                            // Both hatch colours are shdwcolr, so the shadow comes out in a single
                            // solid colour.
                            HatchBrush brushShad = new HatchBrush(uc.Hatch, uc.shdwcolr, uc.shdwcolr);
                            if (uc.shadowcheck)
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush33,
                                    pth);
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    rect, sformat);
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brushShad,
                                    pth);
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush33,
                                    pth);
                            }

                            if (!(uc.shadowcheck))
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brush33,
                                    pth);
                            }

                            brush33.Dispose();
                        }

                        // The glyph fill is transparent. Only the shadow copy, filled with
                        // shdwcolr, and any borders are visible.
                        if (uc.hatchstyle == "None" || uc.hatchstyle == "")
                        {
                            LinearGradientBrush brush35 = new LinearGradientBrush(nwrec,
                                Color.Transparent, Color.Transparent,
                                LinearGradientMode.Horizontal);
                            LinearGradientBrush brushShad =
                                new LinearGradientBrush(nwrec, uc.shdwcolr, uc.shdwcolr, LinearGradientMode.Horizontal);
                            if (uc.shadowcheck)
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush35,
                                    pth);
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    rect, sformat);
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brushShad,
                                    pth);
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush35,
                                    pth);
                            }

                            if (!(uc.shadowcheck))
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brush35,
                                    pth);
                            }

                            brush35.Dispose();
                        }

                        if (uc.hatchstyle == "Image :")
                        {
                            Bitmap image = new Bitmap(uc.img);
                            // This constructor tiles the whole image from the drawing origin. The
                            // shadow is painted in the solid shdwcolr.
                            TextureBrush brush = new TextureBrush(image);
                            LinearGradientBrush brushShad =
                                new LinearGradientBrush(nwrec, uc.shdwcolr, uc.shdwcolr, LinearGradientMode.Horizontal);
                            if (uc.shadowcheck)
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush,
                                    pth);
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    rect, sformat);
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brushShad,
                                    pth);
                                pth.Reset();
                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                g.FillPath(brush,
                                    pth);
                            }

                            if (!(uc.shadowcheck))
                            {
                                pth.Reset();
                                if (uc.Region != null)
                                {
                                    uc.Region.Dispose();
                                    uc.Region = null;
                                }

                                pth.AddString(uc.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size,
                                    nwrec, sformat);
                                if (uc.toolbordercheck)
                                {
                                    g.DrawPath(toolpen, pth);
                                }

                                g.FillPath(brush,
                                    pth);
                            }

                            // pth still holds the glyph at nwrec after either branch. It is filled
                            // again and, when toolbordercheck is set, outlined again on top.
                            g.FillPath(brush, pth);
                            if (uc.toolbordercheck)
                            {
                                g.DrawPath(toolpen, pth);
                            }

                            brush.Dispose();
                            image.Dispose();
                        }

                        e.Graphics.ResetTransform();
                        toolpen.Dispose();
                    }

                    // The image is stretched to the control's bounds with no rotation. A null img
                    // draws nothing.
                    if ((uc.Name == "barcode") || (uc.Name == "sign"))
                    {
                        nwrec = uc.Bounds;
                        if (uc.img != null)
                        {
                            g.DrawImage(uc.img, nwrec);
                        }
                    }

                    if (uc.Name == "UserControl_picbox")
                    {
                        nwrec = uc.Bounds;
                        // Picturebordercheck only decides whether a border rectangle is stroked
                        // after the picture.
                        if (uc.Picturebordercheck)
                        {
                            Color opaco1 = Color.FromArgb(uc.transparency, uc.color1);
                            Color opaco2 = Color.FromArgb(uc.transparency, uc.color2);
                            Pen blackpen2 = new Pen(uc.Bordercolor1, uc.Borderwidth1);
                            blackpen2.DashStyle = uc.Borderstyle1;
                            // DrawImage stretches the picture to the bounds; a null uc.img draws
                            // no picture. The border is then stroked over the picture, centred on the
                            // edge.
                            if (uc.img != null)
                                g.DrawImage(uc.img, nwrec);
                            g.DrawRectangle(blackpen2, nwrec);
                            blackpen2.Dispose();
                        }
                        else
                        {
                            Color opaco1 = Color.FromArgb(uc.transparency, uc.color1);
                            Color opaco2 = Color.FromArgb(uc.transparency, uc.color2);
                            Pen blackpen2 = new Pen(uc.Bordercolor1, uc.Borderwidth1);
                            blackpen2.DashStyle = DashStyle.Solid;
                            if (uc.img != null)
                                g.DrawImage(uc.img, nwrec);
                            blackpen2.Dispose();
                        }
                    }

                    // Both gradient stops are the same fully opaque colour, so the pen draws a
                    // solid line in linecolor. The end points are inset 15 from the bounds.
                    // Unknown directions keep the last stored points.
                    if (uc.Name == "line")
                    {
                        nwrec = uc.Bounds;
                        Color opaco = Color.FromArgb(255, uc.linecolor);
                        LinearGradientBrush brush30 = new LinearGradientBrush(nwrec, opaco, opaco,
                            LinearGradientMode.Horizontal);
                        Pen toolpen = new Pen(brush30, uc.Borderwidth);
                        toolpen.DashStyle = uc.Dashstyle;
                        toolpen.StartCap = uc.startcap;
                        toolpen.EndCap = uc.endcap;
                        if (uc.linedirection == "Horizontal")
                        {
                            // A horizontal line runs 15 below the top of the bounds, and the
                            // control height is forced to 30, so the line is centred in that
                            // strip. For example, bounds (40,100,200,60) give (55,115) to
                            // (225,115) and a size of 200×30.
                            uc.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            uc.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            uc.Size = new Size(nwrec.Width, 30);
                        }

                        if (uc.linedirection == "Vertical")
                        {
                            // A vertical line mirrors the horizontal one: it is 15 in from the
                            // left edge, and the width is forced to 30.
                            uc.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            uc.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                            uc.Size = new Size(30, nwrec.Height);
                        }

                        if (uc.linedirection == "DownX")
                        {
                            // DownX runs from the inset top-left corner to the inset bottom-right
                            // corner. DownY runs from the top-right corner to the bottom-left.
                            uc.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            uc.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
                        }

                        if (uc.linedirection == "DownY")
                        {
                            uc.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            uc.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                        }

                        g.DrawLine(toolpen, uc.linepoint1, uc.linepoint2);
                        toolpen.Dispose();
                    }

                    if (uc.Name == "TextLabel")
                    {
                        nwrec = uc.Bounds;
                        // Zero-sized bounds are skipped because the LinearGradientBrush
                        // constructors below reject an empty rectangle.
                        if ((nwrec.Width != 0) && (nwrec.Height != 0))
                        {
                            g.TextRenderingHint =
                                System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                            StringFormat labelformat = new StringFormat();
                            if (uc.stringalign == "Left")
                            {
                                labelformat.Alignment = StringAlignment.Near;
                            }

                            if (uc.stringalign == "Center")
                            {
                                labelformat.Alignment = StringAlignment.Center;
                            }

                            if (uc.stringalign == "Right")
                            {
                                labelformat.Alignment = StringAlignment.Far;
                            }

                            labelformat.Trimming = StringTrimming.None;
                            int width = (int)g.MeasureString(uc.Text1, uc.tfont).Width;
                            int height = (int)g.MeasureString(uc.Text1, uc.tfont).Height;
                            LinearGradientBrush backbrush = new LinearGradientBrush(nwrec, uc.backcolor1,
                                uc.backcolor2,
                                uc.backangle);
                            LinearGradientBrush forebrush = new LinearGradientBrush(nwrec, uc.forcolor1,
                                uc.forcolor2, uc.forangle);
                            // Only the "Rotate" orientation paints anything. With any other value
                            // the brushes are created and disposed without drawing.
                            if (uc.textOrientation == "Rotate")
                            {
                                e.Graphics.ResetTransform();
                                // The label is rotated by RotationAngle1 about its centre. The
                                // background, text and optional border are then drawn in the same
                                // rotated rectangle.
                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform(uc.RotationAngle1);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                                Rectangle rectangle = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width,
                                    nwrec.Height);
                                g.FillRectangle(backbrush, rectangle);
                                g.DrawString(uc.Text1, uc.tfont, forebrush, rectangle, labelformat);
                                if (uc.Bordercheck)
                                {
                                    Pen tooldraw = new Pen(uc.Bordercolor1, uc.Borderwidth1);
                                    tooldraw.DashStyle = uc.Borderstyle1;
                                    g.DrawRectangle(tooldraw, rectangle);
                                }

                                e.Graphics.ResetTransform();
                            }

                            backbrush.Dispose();
                            forebrush.Dispose();
                            labelformat.Dispose();
                        }
                    }

                    // This resets the transform after every control, whichever branch ran.
                    e.Graphics.ResetTransform();
                }

                // Emptying the shared list leaves it ready for the next paint.
                mainlist.Clear();
            }
            catch (Exception exc)
            {
                // The message appears and the remaining controls stay undrawn for this paint.
                // Clearing the list still has to happen here, so the next paint starts from an
                // empty list.
                MessageBox.Show(exc.Message);
                mainlist.Clear();
            }

            // The border is stroked after the controls, so it sits on top of them. For the disc
            // shapes, the path holds both ellipses, so the inner hole is outlined too.
            if (Child1.child.borderflag)
            {
                e.Graphics.DrawPath(blackpen, path);
            }

            // path may be the object from RoundedRectangle.Create, and it is disposed here along
            // with the border pen.
            path.Dispose();
            blackpen.Dispose();
        }
    }
}
