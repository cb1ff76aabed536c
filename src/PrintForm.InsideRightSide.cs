/*
 * Draws one side of a card or disc layout onto a print Graphics in layers. The background is
 * filled inside the side's outline, which is also set as the clip. Optional watermark text and
 * grid lines come next, then the side's UserControl2 items in sorted order, then an optional
 * outline and a demo stamp. Each layer starts from ResetTransform plus the given scale, and layers
 * that must follow the fold add a 180-degree turn about a centre on top of that. Some steps write
 * back to the live controls (Region, line points and size, BackgroundImage), so printing changes
 * their state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Drawing.Imaging;
using BarcodeLib;
namespace JalsaDex
{
    public partial class PrintForm : Form
    {
        /// <summary>
        /// Renders one side onto My_Graphics at _NewPoint, scaled by X_Scaling and Y_Scaling in
        /// world units. When If_180_Rotate is set, every layer is turned 180 degrees about the
        /// side's centre, so the side reads correctly after the card is folded. A control that
        /// throws while it is drawn is passed over, the rest are still drawn, and the border,
        /// cleanup and demo stamp still run.
        /// </summary>
        private void MyPrint_Card_Funtion_Child_3(Graphics My_Graphics, Child3 Side, PointF _NewPoint, bool If_180_Rotate, Single X_Scaling, Single Y_Scaling)
        {
            #region " For Child Side 1"

            // The side's top-left corner in unscaled card units. Every rectangle below is offset
            // by it, and scaling is left to the Graphics transform rather than applied to
            // coordinates.
            Single _X = _NewPoint.X;
            Single _Y = _NewPoint.Y;
            // Stays 0 unless If_180_Rotate is set, and is read again only by the watermark so its
            // text turns with the side.
            int rotation = 0;
            float _X_Scaling = 1;
            float _Y_Scaling = 1;
            _X_Scaling = X_Scaling;
            _Y_Scaling = Y_Scaling;

            Graphics g = My_Graphics;

            // p holds the side's outline. It serves first as the clip for every layer and again as
            // the path for the optional border near the end, and is then disposed.
            GraphicsPath p = new GraphicsPath();
            // i, j, j1 and m start as placeholder white brushes and pen, and branches below
            // reassign them as needed. Without these initial objects the Dispose calls at the end
            // would meet null whenever no branch replaced them.
            Brush i = new SolidBrush(System.Drawing.Color.White);
            Brush j = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), System.Drawing.Color.White, System.Drawing.Color.White);
            Brush j1 = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), System.Drawing.Color.White, System.Drawing.Color.White);
            Pen m = new Pen(System.Drawing.Color.White);


            // For Line
            #region " For Line "

            StringFormat sf = new StringFormat();

            // fc and bc hold the fore and back colours of the item being drawn, rebuilt per item
            // with the item's transparency as alpha.
            Color fc = System.Drawing.Color.White;
            Color bc = System.Drawing.Color.White;

            #endregion



            #region "For BackGround"

            // Shape_Rectangle takes its size from HOLD_ORIGNAL_CARD_WIDTH and
            // HOLD_ORIGNAL_CARD_HEIGHT. The rounded outline, the rotation centres and the grid use
            // Side.Width and Side.Height instead.
            RectangleF Shape_Rectangle = new RectangleF(_X, _Y, HOLD_ORIGNAL_CARD_WIDTH, HOLD_ORIGNAL_CARD_HEIGHT);
            // Resetting first keeps any transform left on the Graphics from carrying over. Each
            // later layer repeats this reset-then-scale pair for the same reason.
            g.ResetTransform();
            g.ScaleTransform(_X_Scaling, _Y_Scaling);

            // gtshpe picks the outline by exact string match. A value matching none of the cases
            // leaves p empty.
            if (Side.gtshpe == "Rectangle")
            {
                p.AddRectangle(Shape_Rectangle);
            }
            if (Side.gtshpe == "Rounded Rectangle")
            {
                // Replaces p with a new path from RoundedRectangle.Create using corner radius 15,
                // with the corner truncated to int.
                p = RoundedRectangle.Create((int)_X, (int)_Y, Side.Width, Side.Height, 15);
            }

            if (Side.gtshpe == "Ellipse")
            {
                p.AddEllipse(Shape_Rectangle);
            }
            // Disc shapes use an outer ellipse plus a centred inner circle of My_Inner_Disc_Size.
            // Under GraphicsPath's default alternate fill mode the inner circle becomes a hole in
            // the clip. Example: width 120 and hole 15 put the hole's left edge at _X + 52.5.
            if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
            {
                int hole = MainForm.mainfrm.My_Inner_Disc_Size;
                // The hole is added only when it is strictly smaller than both sides. Otherwise
                // only the outer ellipse is used.
                if (Shape_Rectangle.Width > hole && Shape_Rectangle.Height > hole)
                {
                    p.AddEllipse((Shape_Rectangle.Width - hole) / 2 + _X, (Shape_Rectangle.Height - hole) / 2 + _Y, hole, hole);
                }
                p.AddEllipse(Shape_Rectangle);
            }
            // The clip stays on the Graphics for all layers below, including the items and the
            // demo stamp, because ResetTransform does not clear it.
            g.SetClip(p);

            // Turns the background about the side's centre by moving the centre to the origin,
            // rotating and moving back. Solid fills look unchanged, but gradients, hatches and
            // images come out upside down so they read correctly after folding.
            if (If_180_Rotate)
            {
                rotation = 180;

                g.ResetTransform();
                g.ScaleTransform(_X_Scaling, _Y_Scaling);
                g.TranslateTransform(_X + (float)(Side.Width / 2.0), _Y + (float)(Side.Height / 2.0));
                g.RotateTransform(180);
                g.TranslateTransform(-(_X + (float)(Side.Width / 2.0)), -(_Y + (float)(Side.Height / 2.0)));
            }

        
            // ctype picks the background fill by exact match. Any other value leaves the
            // background unfilled.
            if (Side.ctype == "Solid Color")
            {
                i = new SolidBrush(Side.clr);
                g.FillRectangle(i, Shape_Rectangle);
            }
            if (Side.ctype == "Gradient")
            {
                // anstyle, cast to float, is the gradient angle in degrees across Shape_Rectangle.
                i = new LinearGradientBrush(Shape_Rectangle, Side.clr, Side.clrg, (float)Side.anstyle);
                g.FillRectangle(i, Shape_Rectangle);
            }
            if (Side.ctype == "Image")
            {
                // Clears BackgroundImage on the live Side control before drawing. The printed
                // picture comes from dskimg or B3.
                Side.BackgroundImage = null;
                Bitmap cacheBitmap = null;
                // Stretch, Clamp and an empty value all draw dskimg scaled to fill Shape_Rectangle
                // exactly.
                if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller=="Clamp")
                {
                    g.DrawImage(Side.dskimg, Shape_Rectangle);
                }
                // Tile modes draw B3 into Shape_Rectangle only when B3 is not null. With B3 null
                // nothing is drawn for these modes.
                if (Side.imgfiller == "Tile" && B3 != null)
                {
                    g.DrawImage(B3, Shape_Rectangle);
                }
                if (Side.imgfiller == "TileFlipX" && B3 != null)
                {
                    g.DrawImage(B3, Shape_Rectangle);
                }
                if (Side.imgfiller == "TileFlipXY" && B3 != null)
                {
                    g.DrawImage(B3, Shape_Rectangle);
                }
                if (Side.imgfiller == "TileFlipY" && B3 != null)
                {
                    g.DrawImage(B3, Shape_Rectangle);
                }

                if (cacheBitmap != null)
                {
                    cacheBitmap.Dispose();
                    cacheBitmap = null;
                }

            }
            // style is the hatch pattern, clr its foreground colour and clrg its background
            // colour.
            if (Side.ctype == "Style")
            {
                i = new HatchBrush(Side.style, Side.clr, Side.clrg);
                g.FillRectangle(i, Shape_Rectangle);
            }

            ////start create child watermark text

            if (Side.watermarkcheck)
            {
                // The watermark starts again from plain scale, which drops the background's
                // rotation. The rotation is re-applied just below only when If_180_Rotate is set.
                g.ResetTransform();
                g.ScaleTransform(_X_Scaling, _Y_Scaling);
                StringFormat tempSF = new StringFormat();
                tempSF.Alignment = StringAlignment.Center;
                tempSF.Trimming = StringTrimming.None;
                tempSF.LineAlignment = StringAlignment.Center;
                // watermarkopacity becomes the alpha. This runs outside the item try blocks, so a
                // value outside 0 to 255 makes FromArgb throw out of this method.
                i = new SolidBrush(System.Drawing.Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));
                if (If_180_Rotate)
                {
                    g.TranslateTransform((Side.Width / 2 + _X), (Side.Height / 2 + _Y));
                    g.RotateTransform(rotation);
                    g.TranslateTransform(-(Side.Width / 2 + _X), -(Side.Height / 2 + _Y));
                }
                // Top, Center and Bottom set only vertical placement, and horizontal placement
                // stays centred. The diagonal options keep the vertical centring and rotate
                // instead.
                if (Side.watermarkposition == "Top")
                    tempSF.LineAlignment = StringAlignment.Near;
                if (Side.watermarkposition == "Center")
                    tempSF.LineAlignment = StringAlignment.Center;
                if (Side.watermarkposition == "Bottom")
                    tempSF.LineAlignment = StringAlignment.Far;
                // Diagonal turns are added after any 180-degree turn about the same centre. On a
                // rotated side the text therefore ends at 225 or 135 degrees in total.
                if (Side.watermarkposition == "Diagonal X")
                {
                    g.TranslateTransform((Side.Width / 2 + _X), (Side.Height / 2 + _Y));
                    g.RotateTransform(45);
                    g.TranslateTransform(-(Side.Width / 2 + _X), -(Side.Height / 2 + _Y));
                }
                if (Side.watermarkposition == "Diagonal Y")
                {
                    g.TranslateTransform((Side.Width / 2 + _X), (Side.Height / 2 + _Y));
                    g.RotateTransform(-45);
                    g.TranslateTransform(-(Side.Width / 2 + _X), -(Side.Height / 2 + _Y));
                }
                // Shrinks the font by (Size + 57) / 100 points, so a 43-point watermark font is
                // drawn at 42.
                Font f = new Font(Side.watermarkfont.Name, (float)(Side.watermarkfont.Size - ((Side.watermarkfont.Size + 57) / 100)), Side.watermarkfont.Style);
                // The text wraps to Shape_Rectangle's width and is cut to the side's outline by
                // the clip.
                g.DrawString(Side.watermarktext, f, i, Shape_Rectangle, tempSF);
            }

            ////end create child watermark text

            ////start to create child back ground grid

            if (Side.grid)
            {
                // Grid lines use plain scale and are never turned with the side.
                g.ResetTransform();
                g.ScaleTransform(_X_Scaling, _Y_Scaling);
                m = new Pen(Side.gridcolor);
                // Only the exact value "Checked Grid" draws lines. For other gridtype values
                // Side.grid has no visible effect.
                if (MainForm.mainfrm.gridtype == "Checked Grid")
                {
                    // Lines start one step in from the edge and stop before the far edge. With
                    // gridsize 20 and width 100 they fall at offsets 20, 40, 60 and 80, and the
                    // edges get no line.
                    for (int _row = Side.gridsize; _row < Side.Width; _row += Side.gridsize)
                        g.DrawLine(m, _row + _X, 0 + _Y, _row + _X, Side.Height + _Y);
                    for (int _col = Side.gridsize; _col < Side.Height; _col += Side.gridsize)
                        g.DrawLine(m, 0 + _X, _col + _Y, Side.Width + _X, _col + _Y);
                }
            }

            ////end to create child back ground grid

            ////start to draw UserControl


            try
            {

                // Collects the side's items into the shared mainlist, skipping the placeholder
                // named "UserControl2". Children of any other type are passed over.
                foreach (JalsaDex.Controls.UserControl2 li in Side.Controls.OfType<JalsaDex.Controls.UserControl2>())
                {
                    if (li.Name != "UserControl2")
                    {
                        mainlist.Add(li);
                    }
                }

                // Sorting fixes the drawing order, so later items paint over earlier ones.
                // mainlist is cleared when the loop finishes or when an exception ends it.
                mainlist.Sort(new Comparison<JalsaDex.Controls.UserControl2>(MyFunctions.sortMyInputs));

                // An item that throws while it is drawn is passed over; the items after it are still drawn.
                foreach (JalsaDex.Controls.UserControl2 c_Object in mainlist)
                try
                {
                    // A fresh path for each item, disposed at the end of the item's block. Some
                    // branches swap in a path from another call.
                    GraphicsPath my_Graphics_Path_Rec = new GraphicsPath();

                    // The item's rectangle in card units: the control's Location offset by
                    // _NewPoint and truncated to int, with the control's own size.
                    Rectangle rect = new Rectangle((int)(c_Object.Location.X + _X), (int)(c_Object.Location.Y + _Y), c_Object.Width, c_Object.Height);

                    g.ResetTransform();
                    g.ScaleTransform(_X_Scaling, _Y_Scaling);
                    if (If_180_Rotate)
                    {
                        // Mirrors the item inside the side. Example: _X 100, side width 300, item
                        // at 20 with width 50 spans 120 to 170, and after this it spans 330 to
                        // 380.
                        rect.X = (int)(Side.Width + _X - (rect.Location.X + rect.Width) + _X);
                        rect.Y = (int)(Side.Height + _Y - (rect.Location.Y + rect.Height) + _Y);
                        // Then turns the item 180 degrees about its own centre. Together with the
                        // mirrored position this equals turning the whole side, while each item's
                        // transform still starts from plain scale.
                        My_Graphics.TranslateTransform(rect.Location.X + rect.Width / 2, (float)(rect.Location.Y + rect.Height / 2));
                        My_Graphics.RotateTransform(180);
                        My_Graphics.TranslateTransform(-(rect.Location.X + rect.Width / 2), (float)(-(rect.Location.Y + rect.Height / 2)));
                    }

                    // sf is shared by all items and branches. Settings made for one item,
                    // including the new StringFormat made for wordart, carry into the next item
                    // unless it sets them again.
                    sf.Trimming = StringTrimming.None;
                    if (c_Object.stringalign == "Left")
                    {
                        sf.Alignment = StringAlignment.Near;
                    }
                    if (c_Object.stringalign == "Center")
                    {
                        sf.Alignment = StringAlignment.Center;
                    }
                    if (c_Object.stringalign == "Right")
                    {
                        sf.Alignment = StringAlignment.Far;
                    }
                    // gerfont copies the item's tfont for shape text and symbols. The Wingdings
                    // branch may replace it.
                    Font gerfont = new Font(c_Object.tfont.FontFamily, c_Object.tfont.Size, c_Object.tfont.Style);
                    // Names in this list are filled shapes: each builds a path, fills it,
                    // optionally strokes it and resets the transform. Name checks are exact and
                    // the branches are mutually exclusive.
                    if ((c_Object.Name == "UserControlrec") || (c_Object.Name == "UserControl_traingle") || (c_Object.Name == "UserControl1") || (c_Object.Name == "CustomPolygon") || (c_Object.Name == "Diamond") || (c_Object.Name == "Pieshape") || (c_Object.Name == "UserControl_star") || (c_Object.Name == "RoundedRec") || (c_Object.Name == "wordart") || (c_Object.Name == "balloon1rotate") || (c_Object.Name == "Arc"))
                    {
                        my_Graphics_Path_Rec.Reset();
                        // Disposes and clears the live control's Region. The printed outline comes
                        // only from my_Graphics_Path_Rec.
                        if (c_Object.Region != null)
                        {
                            c_Object.Region.Dispose();
                            c_Object.Region = null;
                        }

                        if (c_Object.Name == "UserControlrec")
                        {
                            my_Graphics_Path_Rec.AddRectangle(rect);
                        }
                        if (c_Object.Name == "UserControl_traingle")
                        {
                            // Triangle points: bottom-left, bottom-right and top-centre of rect.
                            my_Graphics_Path_Rec.AddPolygon(new Point[] { new Point(rect.Location.X, (rect.Location.Y + rect.Height)), new Point((rect.Location.X + rect.Width), ((rect.Location.Y + rect.Height))), new Point((rect.Location.X + (rect.Width / 2)), rect.Location.Y) });
                        }
                        if (c_Object.Name == "UserControl1")
                        {
                            my_Graphics_Path_Rec.AddEllipse(rect);
                        }

                        if (c_Object.Name == "CustomPolygon")
                        {
                            // Eight points: the four corners alternate with points pulled a
                            // quarter of the way inward from each edge's midpoint, giving a
                            // pinched four-pointed shape.
                            my_Graphics_Path_Rec.AddPolygon(new Point[]{
                                            new Point(rect.Location.X, rect.Location.Y), //P1
                                            new Point((rect.Location.X + (rect.Width / 2)), (rect.Location.Y + (rect.Height / 4))), //P2
                                            new Point((rect.Location.X + rect.Width), rect.Location.Y), // P3
                                            new Point((rect.Location.X + (rect.Width * 3 / 4)), (rect.Location.Y + rect.Height / 2)), // P4
                                            new Point((rect.Location.X + rect.Width), rect.Location.Y + rect.Height), // P5
                                            new Point((rect.Location.X + rect.Width / 2), (rect.Location.Y + (rect.Height * 3 / 4))), // P6
                                            new Point(rect.Location.X, rect.Location.Y + rect.Height), // P7
                                            new Point((rect.Location.X + (rect.Width / 4)), (rect.Location.Y + rect.Height / 2))}); // P8
                        }

                        if (c_Object.Name == "Diamond")
                        {

                            // Diamond corners sit at the midpoints of the left, top, right and
                            // bottom edges.
                            my_Graphics_Path_Rec.AddPolygon(new Point[]{
                                            new Point(rect.Location.X, (rect.Location.Y + (rect.Height / 2))), // P1
                                            new Point((rect.Location.X + (rect.Width / 2)), rect.Location.Y), // P2
                                            new Point((rect.Location.X + rect.Width), (rect.Location.Y + (rect.Height / 2))), // P3
                                             new Point((rect.Location.X + (rect.Width / 2)), (rect.Location.Y + (rect.Height))), // P4
                                            });
                        }

                        if (c_Object.Name == "Pieshape")
                        {
                            // GDI+ measures angles clockwise from the positive x-axis. The pie
                            // starts at the left, sweeps 270 degrees over the top and right to the
                            // bottom, and leaves the lower-left quarter open.
                            my_Graphics_Path_Rec.AddPie(rect, 180, 270);


                        }
                        if (c_Object.Name == "RoundedRec")
                        {
                            // Replaces the path with a rounded rectangle of corner radius 15 over
                            // rect.
                            my_Graphics_Path_Rec = RoundedRectangle.Create(rect.Location.X, rect.Location.Y, rect.Width, rect.Height, 15);
                        }
                        if (c_Object.Name == "wordart")
                        {
                            // These quality settings stay on g for every later item and layer.
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                            sf = new StringFormat();
                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Center;
                            // AddString turns the text into glyph outlines, so the fill, gradient
                            // and border apply to the letter shapes. The font's Size is used as
                            // the em size, centred in rect.
                            my_Graphics_Path_Rec.AddString(c_Object.Wordtext, gerfont.FontFamily, (int)gerfont.Style, (gerfont.Size) * 1.0f, rect, sf);

                        }

                        if (c_Object.Name == "Arc")
                        {
                            my_Graphics_Path_Rec.AddArc(rect, c_Object.arcstartangle, c_Object.arcsweepangle);
                        }
                        if (c_Object.Name == "UserControl_star")
                        {
                            // Ten points alternate outer tips and inner corners, given in 64ths of
                            // the box with integer division. For a 64 by 64 box at the origin they
                            // are (32,0), (42,19), (64,22), (48,38), (52,64), (32,52), (12,64),
                            // (16,38), (0,22) and (22,19).
                            PointF[] mypoints = new PointF[10];
                            mypoints[0].X = rect.X + rect.Width / 2;
                            mypoints[0].Y = rect.Y;
                            mypoints[1].X = rect.X + 42 * rect.Width / 64;
                            mypoints[1].Y = rect.Y + 19 * rect.Height / 64;
                            mypoints[2].X = rect.X + rect.Width;
                            mypoints[2].Y = rect.Y + 22 * rect.Height / 64;
                            mypoints[3].X = rect.X + 48 * rect.Width / 64;
                            mypoints[3].Y = rect.Y + 38 * rect.Height / 64;
                            mypoints[4].X = rect.X + 52 * rect.Width / 64;
                            mypoints[4].Y = rect.Y + rect.Height;
                            mypoints[5].X = rect.X + rect.Width / 2;
                            mypoints[5].Y = rect.Y + 52 * rect.Height / 64;
                            mypoints[6].X = rect.X + 12 * rect.Width / 64;
                            mypoints[6].Y = rect.Y + rect.Height;
                            mypoints[7].X = rect.X + rect.Width / 4;
                            mypoints[7].Y = rect.Y + 38 * rect.Height / 64;
                            mypoints[8].X = rect.X;
                            mypoints[8].Y = rect.Y + 22 * rect.Height / 64;
                            mypoints[9].X = rect.X + 22 * rect.Width / 64;
                            mypoints[9].Y = rect.Y + 19 * rect.Height / 64;
                            my_Graphics_Path_Rec.AddPolygon(mypoints);



                        }
                        // Clamps alpha to 1..255 so FromArgb gets a legal value. Transparency 0
                        // becomes 1 and 300 becomes 255.
                        fc = System.Drawing.Color.FromArgb(Math.Min(255, Math.Max(1, c_Object.transparency)), c_Object.color1);
                        bc = System.Drawing.Color.FromArgb(Math.Min(255, Math.Max(1, c_Object.transparency)), c_Object.color2);

                        // Only a positive rotate is applied, about the item's centre and added
                        // after any 180-degree turn. Zero or negative values leave the item
                        // unturned.
                        if (c_Object.rotate > 0)
                        {
                            g.TranslateTransform((float)(rect.Location.X + rect.Width / 2), (float)(rect.Location.Y + rect.Height / 2));
                            g.RotateTransform(c_Object.rotate);
                            g.TranslateTransform((float)(-(rect.Location.X + rect.Width / 2)), (float)(-(rect.Location.Y + rect.Height / 2)));
                        }
                        // Colour and gradient fills share one rule: equal colours give a solid
                        // brush, otherwise a gradient is used. A gradient angle of 0 or less
                        // becomes 1.
                        if ((c_Object.hatchstyle == "Fill Gradient :") || (c_Object.hatchstyle == "Fill Color :"))
                        {
                            if (fc == bc)
                            {
                                i = new SolidBrush(fc);
                            }
                            else
                            {
                                i = new LinearGradientBrush(rect, fc, bc, Math.Max(1, c_Object._gradientangle));
                            }
                        }
                        if (c_Object.hatchstyle == "Fill Style :")
                        {
                            i = new HatchBrush(c_Object.Hatch, fc, bc);
                        }
                        // None or empty fills with alpha-1 white, a barely visible layer. The
                        // border below is still drawn.
                        if ((c_Object.hatchstyle == "None") || (c_Object.hatchstyle == ""))
                        {
                            i = new SolidBrush(System.Drawing.Color.FromArgb(1, System.Drawing.Color.White));
                        }
                        // Image fill: backs up the shape path, takes a path from
                        // Get_Tool_Path.Get_ToolPath, draws img into an offscreen bitmap clipped
                        // by that path, and paints the bitmap into rect. It then restores the
                        // backup so the border follows the shape built above.
                        if (c_Object.hatchstyle == "Image :")
                        {
                            GraphicsPath My_Graphics_Path_Rec_Backup;
                            My_Graphics_Path_Rec_Backup = (GraphicsPath)(my_Graphics_Path_Rec.Clone());
                            my_Graphics_Path_Rec.Reset();

                            my_Graphics_Path_Rec = Get_Tool_Path.Get_ToolPath(c_Object, c_Object.Name, rect, gerfont, sf);

                            // The offscreen bitmap has the control's own size and no scaling. Its
                            // image is then stretched into rect on g.
                            Bitmap img1 = new Bitmap(c_Object.Width, c_Object.Height);
                            Graphics g2 = Graphics.FromImage(img1);
                            g2.ResetClip();
                            g2.SetClip(my_Graphics_Path_Rec);
                            g2.DrawImage(c_Object.img, new RectangleF(0, 0, c_Object.Width, c_Object.Height));
                            g.DrawImage(img1, rect);
                            g2.Dispose();
                            g2 = null;
                            img1.Dispose();
                            img1 = null;
                            GC.Collect();
                            my_Graphics_Path_Rec = (GraphicsPath)(My_Graphics_Path_Rec_Backup.Clone());
                            My_Graphics_Path_Rec_Backup.Dispose();
                            My_Graphics_Path_Rec_Backup = null;
                        }

                        // The image fill is already painted above, so only the other fills use
                        // FillPath here.
                        if (c_Object.hatchstyle != "Image :")
                        {
                            g.FillPath(i, my_Graphics_Path_Rec);
                        }

                        // The border uses the item's colour, width and dash style, and follows the
                        // same transform as the fill.
                        if (c_Object.toolbordercheck)
                        {
                            m = new Pen(c_Object._color, (float)c_Object._borderwidth);
                            m.DashStyle = c_Object._dashstyle;
                            g.DrawPath(m, my_Graphics_Path_Rec);
                        }
                        // Resets the transform so an item's rotation cannot reach later items or
                        // branches.
                        g.ResetTransform();
                    }
                    if (c_Object.Name == "Wingdingsfont")
                    {
                        sf.LineAlignment = StringAlignment.Center;
                        sf.Alignment = StringAlignment.Center;
                        // The symbol's em size equals the shorter side of rect, so 60 by 40 gives
                        // a 40-unit Wingfontname font. When the shorter side is 0, gerfont stays
                        // the copy of tfont.
                        int minwh = Math.Min(rect.Width, rect.Height);

                        if (minwh != 0)
                            gerfont = new Font(c_Object.Wingfontname, minwh);
                        // Unlike shapes, the alpha here is not clamped below. A negative
                        // transparency would make FromArgb throw, and the item is passed over.
                        fc = System.Drawing.Color.FromArgb(Math.Min(255, c_Object.transparency), c_Object.color1);
                        bc = System.Drawing.Color.FromArgb(Math.Min(255, c_Object.transparency), c_Object.color2);
                        if (c_Object.rotate > 0)
                        {
                            g.TranslateTransform((rect.Location.X + rect.Width / 2), (rect.Location.Y + rect.Height / 2));
                            g.RotateTransform(c_Object.rotate);
                            g.TranslateTransform(-(rect.Location.X + rect.Width / 2), -(rect.Location.Y + rect.Height / 2));
                        }
                        // j fills the symbol and j1 the shadow. j1 is a single-colour gradient in
                        // shdwcolr, so the shadow is plain colour.
                        if ((c_Object.hatchstyle == "Fill Gradient :") || (c_Object.hatchstyle == "Fill Color :"))
                        {

                            {
                                j = new LinearGradientBrush(rect, fc, bc, Math.Max(1, c_Object._gradientangle));
                                j1 = new LinearGradientBrush(rect, c_Object.shdwcolr, c_Object.shdwcolr, Math.Max(1, c_Object._gradientangle));
                            }
                        }
                        if (c_Object.hatchstyle == "Fill Style :")
                        {

                            j = new HatchBrush(c_Object.Hatch, fc, bc);
                            j1 = new HatchBrush(c_Object.Hatch, c_Object.shdwcolr, c_Object.shdwcolr);
                        }
                        if ((c_Object.hatchstyle == "None") || (c_Object.hatchstyle == ""))
                        {
                            j = new SolidBrush(System.Drawing.Color.FromArgb(1, System.Drawing.Color.White));
                            j1 = new SolidBrush(System.Drawing.Color.FromArgb(1, System.Drawing.Color.White));
                        }
                        if (c_Object.hatchstyle == "Image :")
                        {
                            // The texture brush tiles img across the symbol, while the shadow
                            // stays plain shdwcolr.
                            j = new System.Drawing.TextureBrush(c_Object.img);
                            j1 = new LinearGradientBrush(rect, c_Object.shdwcolr, c_Object.shdwcolr, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

                        }
                        if (c_Object.Region != null)
                        {
                            c_Object.Region.Dispose();
                            c_Object.Region = null;
                        }

                        // The em size is truncated to int before the glyph outline is built.
                        my_Graphics_Path_Rec.AddString(c_Object.Wingfonttext, gerfont.FontFamily, (int)gerfont.Style, (int)gerfont.Size, rect, sf);
                        g.FillPath(j, my_Graphics_Path_Rec);




                        if (c_Object.toolbordercheck)
                        {
                            m = new Pen(c_Object._color, (float)c_Object._borderwidth);
                            m.DashStyle = c_Object._dashstyle;
                            g.DrawPath(m, my_Graphics_Path_Rec);
                        }
                        // The shadow glyph is built in its own path, and the main symbol is filled
                        // again afterwards, so the main symbol lies on top of the shadow.
                        if (c_Object.shadowcheck)
                        {
                            // The shadow is offset by a percentage of the item's size, so width
                            // 200 with shdwangle1 10 moves it 20 units right. It keeps the same
                            // size as the symbol.
                            Rectangle hc = new Rectangle(rect.Location.X + (int)(rect.Width * c_Object.shdwangle1 / 100f), rect.Location.Y + (int)(rect.Height * c_Object.shdwangle2 / 100f), rect.Width, rect.Height);
                            GraphicsPath shadowPath = new GraphicsPath();
                            shadowPath.AddString(c_Object.Wingfonttext, gerfont.FontFamily, (int)gerfont.Style, (int)gerfont.Size, hc, sf);
                            g.FillPath(j1, shadowPath);

                            if (c_Object.toolbordercheck)
                            {
                                m = new Pen(c_Object._color, (float)c_Object._borderwidth);
                                m.DashStyle = c_Object._dashstyle;
                                g.DrawPath(m, shadowPath);
                            }
                            shadowPath.Dispose();
                            g.FillPath(j, my_Graphics_Path_Rec);
                            if (c_Object.toolbordercheck)
                                g.DrawPath(m, my_Graphics_Path_Rec);
                        }

                        g.ResetTransform();

                    }
                    if (c_Object.Name == "barcode" || c_Object.Name == "sign")
                    {


                        // Barcode and signature items draw their stored image scaled into rect.
                        // With no image nothing is drawn.
                        if (c_Object.img != null)
                        {
                            g.DrawImage(c_Object.img, rect);

                        }
                    }
                    if (c_Object.Name == "UserControl_picbox")
                    {
                        // A picture box with no image draws only its border.
                        if (c_Object.img != null)
                            g.DrawImage(c_Object.img, rect);
                        if (c_Object.Picturebordercheck)
                        {
                            m = new Pen(c_Object.Bordercolor1, (float)c_Object.Borderwidth1);
                            m.DashStyle = c_Object.Borderstyle1;
                            g.DrawRectangle(m, rect);
                        }
                    }
                    if (c_Object.Name == "line")
                    {

                        // Lines always print fully opaque, whatever the item's transparency.
                        fc = System.Drawing.Color.FromArgb(255, c_Object.linecolor);
                        i = new SolidBrush(fc);
                        m = new Pen(i, (float)c_Object.Borderwidth);
                        m.DashStyle = c_Object.Dashstyle;
                        m.StartCap = c_Object.startcap;
                        m.EndCap = c_Object.endcap;
                        // Endpoints are inset 15 from rect's edges and written back to the
                        // control. Example: rect at (100,50) and 200 wide gives (115,65) to
                        // (285,65). Horizontal and Vertical also resize the control to a thickness
                        // of 30.
                        if (c_Object.linedirection == "Horizontal")
                        {
                            c_Object.linepoint1 = new Point(rect.X + 15, rect.Y + 15);
                            c_Object.linepoint2 = new Point(rect.X + rect.Width - 15, rect.Y + 15);

                            c_Object.Size = new Size(rect.Width, 30);

                        }
                        if (c_Object.linedirection == "Vertical")
                        {
                            c_Object.linepoint1 = new Point(rect.X + 15, rect.Y + 15);
                            c_Object.linepoint2 = new Point(rect.X + 15, rect.Y + rect.Height - 15);

                            c_Object.Size = new Size(30, rect.Height);

                        }
                        if (c_Object.linedirection == "DownX")
                        {
                            c_Object.linepoint1 = new Point(rect.X + 15, rect.Y + 15);
                            c_Object.linepoint2 = new Point(rect.X + rect.Width - 15, rect.Y + rect.Height - 15);
                        }
                        // DownX runs top-left to bottom-right and DownY top-right to bottom-left.
                        // Any other direction draws the points already stored on the control.
                        if (c_Object.linedirection == "DownY")
                        {
                            c_Object.linepoint1 = new Point(rect.X + rect.Width - 15, rect.Y + 15);
                            c_Object.linepoint2 = new Point(rect.X + 15, rect.Y + rect.Height - 15);
                        }

                        g.DrawLine(m, c_Object.linepoint1, c_Object.linepoint2);

                        g.ResetTransform();
                    }
                    // Labels are skipped when rect has zero width or height, or when the text is
                    // only whitespace.
                    if (c_Object.Name == "TextLabel" && rect.Width != 0 && rect.Height != 0 && c_Object.Text1.Trim().Length > 0)
                    {
                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                        sf.Trimming = StringTrimming.None;
                        sf.LineAlignment = StringAlignment.Near;
                        if (c_Object.stringalign == "Left")
                        {
                            sf.Alignment = StringAlignment.Near;
                        }
                        if (c_Object.stringalign == "Center")
                        {
                            sf.Alignment = StringAlignment.Center;
                        }
                        if (c_Object.stringalign == "Right")
                        {
                            sf.Alignment = StringAlignment.Far;
                        }
                        Font gerfont1 = new Font(c_Object.tfont.Name, c_Object.tfont.Size, c_Object.tfont.Style);
                        // With neither auto-size nor shrink, alignment is forced to top-left and
                        // rect grows to the measured text plus 2, never shrinks. Example: measured
                        // 150 by 20 in a 100 by 30 rect gives 152 by 30.
                        if ((!c_Object.txtautochk) && (!c_Object.txtshrink))
                        {
                            sf.Alignment = StringAlignment.Near;
                            sf.LineAlignment = StringAlignment.Near;
                            // tfont is swapped for a 93 percent copy, so 12 points becomes 11.16.
                            // Both measuring and drawing use the reduced font.
                            c_Object.tfont = new Font(c_Object.tfont.Name, c_Object.tfont.Size * .93f, c_Object.tfont.Style);
                            Single width = g.MeasureString(c_Object.Text1, c_Object.tfont).Width + 2;
                            Single height = g.MeasureString(c_Object.Text1, c_Object.tfont).Height + 2;
                            rect = new Rectangle(rect.X, rect.Y, (int)Math.Max(width, rect.Width), (int)Math.Max(height, rect.Height));
                        }
                        else
                        {
                            c_Object.tfont = new Font(c_Object.tfont.Name, c_Object.tfont.Size * .93f, c_Object.tfont.Style);
                        }

                        // Transparent colours are swapped for alpha-1 white, so the equality
                        // checks and gradients below work with concrete colours.
                        Color clr1 = c_Object.backcolor1;
                        Color clr2 = c_Object.backcolor2;
                        Color clr3 = c_Object.forcolor1;
                        Color clr4 = c_Object.forcolor2;
                        if (clr1 == System.Drawing.Color.Transparent) { clr1 = System.Drawing.Color.FromArgb(1, System.Drawing.Color.White); }
                        if (clr2 == System.Drawing.Color.Transparent) { clr2 = System.Drawing.Color.FromArgb(1, System.Drawing.Color.White); }
                        if (clr3 == System.Drawing.Color.Transparent) { clr3 = System.Drawing.Color.FromArgb(1, System.Drawing.Color.White); }
                        if (clr4 == System.Drawing.Color.Transparent) { clr4 = System.Drawing.Color.FromArgb(1, System.Drawing.Color.White); }
                        if (clr1 == clr2)
                        {
                            j = new SolidBrush(clr1);

                        }
                        else
                        {
                            // A background gradient angle of 0 or less becomes 1.
                            j = new LinearGradientBrush(rect, clr1, clr2, Math.Max(1, c_Object.backangle));
                        }
                        if (clr3 == clr4)
                        {
                            j1 = new SolidBrush(clr3);
                        }
                        else
                        {
                            j1 = new LinearGradientBrush(rect, clr3, clr4, Math.Max(1, c_Object.forangle));
                        }
                        // A positive RotationAngle1 turns the label about its centre, after any
                        // 180-degree turn.
                        if (c_Object.RotationAngle1 > 0)
                        {
                            g.TranslateTransform((float)(rect.Location.X + rect.Width / 2), (float)(rect.Location.Y + rect.Height / 2));
                            g.RotateTransform(c_Object.RotationAngle1);
                            g.TranslateTransform((float)(-(rect.Location.X + rect.Width / 2)), (float)(-(rect.Location.Y + rect.Height / 2)));
                        }
                        if (!c_Object.txtautochk && !c_Object.shadowcheck)
                        {
                            g.FillRectangle(j, rect);
                            // Fills the label background, then draws the text wrapped within rect
                            // using the foreground brush j1.
                            g.DrawString(c_Object.Text1, c_Object.tfont, j1, (RectangleF)rect, sf);
                        }
                        else
                        {
                            g.FillRectangle(j, rect);
                            g.DrawString(c_Object.Text1, c_Object.tfont, j1, (RectangleF)rect, sf);
                        }
                        if (c_Object.Bordercheck)
                        {
                            m = new Pen(c_Object.Bordercolor1, (float)c_Object.Borderwidth1);
                            m.DashStyle = c_Object.Borderstyle1;
                            g.DrawRectangle(m, rect);
                        }
                        // Restores the saved font copy so the 0.93 reduction does not build up
                        // from one print to the next.
                        c_Object.tfont = gerfont1;
                    }

                    // Resets the transform and disposes this item's path before the next item. sf
                    // and the brushes carry on.
                    g.ResetTransform();
                    my_Graphics_Path_Rec.Dispose();
                    my_Graphics_Path_Rec = null;
                }
                catch (Exception)
                {
                }
                mainlist.Clear();

            }
            catch (Exception)
            {
                mainlist.Clear();
            }
            ////end to draw user control

            if (Side.borderflag)
            {
                // The side border uses plain scale and is not turned. It follows the same outline
                // p that served as the clip.
                g.ResetTransform();
                g.ScaleTransform(_X_Scaling, _Y_Scaling);
                m = new Pen(Side.chldbrdrclr, (float)Side.chldbrdrwd);
                m.DashStyle = Side.chlddash;
                g.DrawPath(m, p);
            }
            // Releases the outline, the brushes and pen currently held in i, j, j1 and m, and the
            // shared StringFormat. None of them is used after this point.
            p.Dispose();
            p = null;
            i.Dispose();
            i = null;
            j.Dispose();
            j = null;
            j1.Dispose();
            j1 = null;
            m.Dispose();
            m = null;
            sf.Dispose();
            sf = null;

            // The demo stamp is drawn only when MainForm.Demo is set. The anti-alias settings made
            // here stay on My_Graphics after the method returns.
            if (MainForm.Demo)
            {
                My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                My_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                My_Graphics.ResetTransform();
                My_Graphics.ScaleTransform(_X_Scaling, _Y_Scaling);
                // The stamp turns with the side when If_180_Rotate is set. Disc shapes get
                // DEMO.CD_STRING and other shapes DEMO.STRING, both laid out in Shape_Rectangle
                // under the side's clip.
                if (If_180_Rotate)
                {
                    My_Graphics.TranslateTransform((Shape_Rectangle.Width / 2) + Shape_Rectangle.X, (Shape_Rectangle.Height / 2) + Shape_Rectangle.Y);
                    My_Graphics.RotateTransform(180);
                    My_Graphics.TranslateTransform(-((Shape_Rectangle.Width / 2) + Shape_Rectangle.X), -((Shape_Rectangle.Height / 2) + Shape_Rectangle.Y));
                }
                if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
                {
                    My_Graphics.DrawString(DEMO.CD_STRING, DEMO.FONT, DEMO.BRUSH, Shape_Rectangle, DEMO.DEMO_VALIDATION_STRING_FORMAT());
                }
                else
                {
                    My_Graphics.DrawString(DEMO.STRING, DEMO.FONT, DEMO.BRUSH, Shape_Rectangle, DEMO.DEMO_VALIDATION_STRING_FORMAT());
                }
            }

            #endregion




            #endregion
        }
    }
}
