/*
 * Draws one card side, a Child4 control, onto a Graphics object for printing, and lists the saved
 * format files. The drawing clips to the side's shape, fills the background, then adds an optional
 * watermark and grid. It then draws each UserControl2 child in sorted order, a border and, in demo
 * mode, an overlay string. Each stage resets the transform to the plain scale and, when the side
 * is flipped, adds a 180 degree turn about the relevant centre again, so transforms from one stage
 * never carry into the next. The shared mainlist field is filled and emptied within each call, so
 * it holds nothing between calls.
 */
using System;
using System.Linq;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class PrintForm : Form
    {
        #region MyPrint_Card_Funtion_Child_4

        /// <summary>
        /// Draws Side with its top-left corner at _NewPoint, given in unscaled units. X_Scaling and
        /// Y_Scaling are applied by ScaleTransform at every stage, and If_180_Rotate turns the
        /// whole side upside down on the page. Clip, transform, text hint and smoothing are all set
        /// on the caller's Graphics and are left in place when the method returns.
        /// </summary>
        private void MyPrint_Card_Funtion_Child_4(Graphics My_Graphics, Child4 Side, PointF _NewPoint, bool If_180_Rotate, float X_Scaling, float Y_Scaling)
        {
            float X = _NewPoint.X;
            float Y = _NewPoint.Y;
            int backrotate = 0;
            float X_Scale = 1;
            float Y_Scale = 1;
            X_Scale = X_Scaling;
            Y_Scale = Y_Scaling;
            // My_Graphics1 refers to the same Graphics object as My_Graphics, so a transform or
            // clip set through either name affects both.
            Graphics My_Graphics1 = My_Graphics;

            // The path, brushes, pen and format start as real objects so the Dispose calls at the
            // end always have something to release, even when no branch replaces them.
            GraphicsPath My_GraphicsPath = new GraphicsPath();
            Brush My_Brush = new SolidBrush(Color.White);
            Brush My_gBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
            Brush My_sBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
            Pen My_Pen = new Pen(Color.White);
            StringFormat StringFormat1 = new StringFormat();
            Color Temp_color1 = Color.White;
            Color Temp_color2 = Color.White;
            // Rectangle, Ellipse, the disc shapes, the fills and the watermark use this held card
            // size. The rounded rectangle, the rotation centres, the grid and the child mirroring
            // use Side.Width and Side.Height instead.
            RectangleF Child_Rect = new RectangleF(X, Y, HOLD_ORIGNAL_CARD_WIDTH, HOLD_ORIGNAL_CARD_HEIGHT);

            // Reset first so a transform left by an earlier call or stage is not compounded; only
            // the scale is active while the clip shape is built and set.
            My_Graphics1.ResetTransform();
            My_Graphics1.ScaleTransform(X_Scale, Y_Scale);

            if (Side.gtshpe == "Rectangle")
            {
                My_GraphicsPath.AddRectangle(Child_Rect);
            }

            if (Side.gtshpe == "Rounded Rectangle")
            {
                // Replaces the empty path with a rounded rectangle whose corner radius is 15,
                // built at the truncated integer origin.
                My_GraphicsPath = RoundedRectangle.Create(((int)X), ((int)Y), Side.Width, Side.Height, 15);
            }

            if (Side.gtshpe == "Ellipse")
            {
                My_GraphicsPath.AddEllipse(Child_Rect);
            }

            // Disc shapes add an inner ellipse and the outer ellipse to one path. With the path's
            // default alternate fill mode, the overlap is left out, so the clip becomes a ring
            // with a hole. For example, a 400 by 400 side at (10, 20) with a disc size of 60 puts
            // the hole at (180, 190), 60 across.
            if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
            {
                int Disc_Size = MainForm.mainfrm.My_Inner_Disc_Size;
                // The hole is added only when the side is wider and taller than the disc size;
                // otherwise the clip is the full outer ellipse.
                if (Child_Rect.Width > Disc_Size && Child_Rect.Height > (Disc_Size))
                {
                    My_GraphicsPath.AddEllipse((Child_Rect.Width - Disc_Size) / 2 + X, ((Child_Rect.Height - Disc_Size) / 2) + Y, Disc_Size, (Disc_Size));
                }
                My_GraphicsPath.AddEllipse(Child_Rect);

            }

            // The clip is set while only the scale is active and is stored in device space, so the
            // 180 degree turn applied next does not move it.
            My_Graphics1.SetClip(My_GraphicsPath);

            // Translate to the side's centre, rotate and translate back, so the side turns in
            // place: the point (X, Y) maps to (X + Width, Y + Height). backrotate records the turn
            // so the watermark stage can apply it again after its own reset.
            if (If_180_Rotate)
            {
                backrotate = 180;
                My_Graphics1.ResetTransform();
                My_Graphics1.ScaleTransform(X_Scale, Y_Scale);
                My_Graphics1.TranslateTransform(X + Side.Width / 2f, Y + Side.Height / 2f);
                My_Graphics1.RotateTransform(180);
                My_Graphics1.TranslateTransform(-(X + Side.Width / 2f), -(Y + Side.Height / 2f));

            }
            // Every fill covers the whole Child_Rect; the clip trims it to the chosen shape.
            if (Side.ctype == "Solid Color")
            {
                My_Brush = new SolidBrush(Side.clr);

                My_Graphics1.FillRectangle(My_Brush, Child_Rect);
            }

            if (Side.ctype == "Gradient")
            {
                // The gradient spans Child_Rect from clr to clrg, with the direction given by
                // anstyle.
                My_Brush = new LinearGradientBrush(Child_Rect, Side.clr, Side.clrg, Side.anstyle);

                My_Graphics1.FillRectangle(My_Brush, Child_Rect);
            }

            // Stretch, an empty value and Clamp all draw dskimg stretched to Child_Rect. The four
            // tile values each draw B4 into Child_Rect with the same call, and only when B4 is not
            // null.
            if (Side.ctype == "Image")
            {
                // This clears the BackgroundImage of the live Side control itself, not a copy; the
                // drawing below does not read it.
                Side.BackgroundImage = null;
                Bitmap bitmap_BG = null;

                if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller == "Clamp")
                {
                    My_Graphics1.DrawImage(Side.dskimg, Child_Rect);
                }


                if (Side.imgfiller == "Tile" && B4 != null)
                {
                    My_Graphics1.DrawImage(B4, Child_Rect);
                }

                if (Side.imgfiller == "TileFlipX" && B4 != null)
                {
                    My_Graphics1.DrawImage(B4, Child_Rect);
                }

                if (Side.imgfiller == "TileFlipXY" && B4 != null)
                {
                    My_Graphics1.DrawImage(B4, Child_Rect);
                }

                if (Side.imgfiller == "TileFlipY" && B4 != null)
                {
                    My_Graphics1.DrawImage(B4, Child_Rect);
                }

                if (bitmap_BG != null)
                {
                    bitmap_BG.Dispose();
                    bitmap_BG = null;
                }
            }

            if (Side.ctype == "Style")
            {
                // Hatch fill uses clr for the pattern lines and clrg for the background.
                My_Brush = new HatchBrush(Side.style, Side.clr, Side.clrg);

                My_Graphics1.FillRectangle(My_Brush, Child_Rect);
            }

            // The reset drops any side rotation, so it is added again below from backrotate, which
            // is 0 or 180. Horizontal alignment is always centred, and only the vertical placement
            // or a diagonal turn changes by position.
            if (Side.watermarkcheck)
            {
                My_Graphics1.ResetTransform();
                My_Graphics1.ScaleTransform(X_Scale, Y_Scale);

                StringFormat format_wmk = new StringFormat();
                format_wmk.Alignment = StringAlignment.Center;
                format_wmk.Trimming = StringTrimming.None;
                format_wmk.LineAlignment = StringAlignment.Center;

                // Alpha comes from watermarkopacity; Color.FromArgb throws ArgumentException for
                // values outside 0 to 255.
                My_Brush = new SolidBrush(Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));

                if (If_180_Rotate)
                {
                    // Integer halves are used for the centre: a width of 345 gives 172.
                    My_Graphics1.TranslateTransform((int)(Side.Width / 2) + X, (int)(Side.Height / 2) + Y);
                    My_Graphics1.RotateTransform(backrotate);
                    My_Graphics1.TranslateTransform(-((int)(Side.Width / 2) + X), -((int)(Side.Height / 2) + Y));
                }

                if (Side.watermarkposition == "Top")
                {
                    format_wmk.LineAlignment = StringAlignment.Near;
                }
                if (Side.watermarkposition == "Center")
                {
                    format_wmk.LineAlignment = StringAlignment.Center;
                }
                if (Side.watermarkposition == "Bottom")
                {
                    format_wmk.LineAlignment = StringAlignment.Far;
                }
                // Diagonal turns are added after any 180 degree turn, about the same centre: 45
                // degrees for Diagonal X and -45 degrees for Diagonal Y.
                if (Side.watermarkposition == "Diagonal X")
                {
                    My_Graphics1.TranslateTransform((int)(Side.Width / 2) + X, (int)(Side.Height / 2) + Y);
                    My_Graphics1.RotateTransform(45);
                    My_Graphics1.TranslateTransform(-((int)(Side.Width / 2) + X), -((int)(Side.Height / 2) + Y));
                }
                if (Side.watermarkposition == "Diagonal Y")
                {
                    My_Graphics1.TranslateTransform((int)(Side.Width / 2) + X, (int)(Side.Height / 2) + Y);
                    My_Graphics1.RotateTransform(-45);
                    My_Graphics1.TranslateTransform(-((int)(Side.Width / 2) + X), -((int)(Side.Height / 2) + Y));
                }

                // The font shrinks by (Size + 57) / 100 in float arithmetic. For example, size 12
                // becomes 12 - 0.69 = 11.31, and size 43 becomes 42.
                Font watermarkfont1 = new Font(Side.watermarkfont.Name, Side.watermarkfont.Size - ((Side.watermarkfont.Size + 57) / (100)), Side.watermarkfont.Style);
                My_Graphics1.DrawString(Side.watermarktext, watermarkfont1, My_Brush, Child_Rect, format_wmk);
            }

            // Grids
            if (Side.grid)
            {
                // Grid lines are drawn after the reset with only the scale, so they are never
                // turned with a flipped side. They appear only when the main form's gridtype is
                // "Checked Grid".
                My_Graphics1.ResetTransform();
                My_Graphics1.ScaleTransform(X_Scale, Y_Scale);
                My_Pen = new Pen(Side.gridcolor);

                if (MainForm.mainfrm.gridtype == "Checked Grid")
                {
                    // Lines fall at every multiple of gridsize that is strictly inside the side,
                    // never on its edges: a width of 100 with a grid size of 30 gives offsets 30,
                    // 60 and 90.
                    for (int i = Side.gridsize; i < Side.Width; i += Side.gridsize)
                    {
                        My_Graphics1.DrawLine(My_Pen, i + X, 0 + Y, i + X, Side.Height + Y);
                    }
                    for (int i = Side.gridsize; i < Side.Height; i += Side.gridsize)
                    {
                        My_Graphics1.DrawLine(My_Pen, 0 + X, i + Y, Side.Width + X, i + Y);
                    }
                }
            }

            // for user controls
            try
            {

                // Only children of Side that are UserControl2 are taken; any other control type
                // is passed over.
                foreach (Controls.UserControl2 temp1 in Side.Controls.OfType<Controls.UserControl2>())
                {
                    // A child whose Name is exactly "UserControl2" is left out of printing.
                    if (temp1.Name != "UserControl2")
                    {
                        // mainlist is a shared field. It is filled here and emptied after the
                        // loop, or in the catch below if an exception ends the loop early.
                        mainlist.Add(temp1);
                    }
                }

                // The comparison from MyFunctions.sortMyInputs fixes the drawing order; items
                // later in the list are painted over earlier ones.
                mainlist.Sort(new Comparison<Controls.UserControl2>(MyFunctions.sortMyInputs));

                // An item that throws while it is drawn is passed over; the items after it are still drawn.
                foreach (Controls.UserControl2 temp in mainlist)
                try
                {
                    // A new path for each item; it is disposed at the end of that item's drawing.
                    GraphicsPath textPath = new GraphicsPath();

                    // The item's location is relative to the side, so the side origin is added to
                    // place it on the page.
                    Rectangle newChildRect
                        = new Rectangle((int)(temp.Location.X + X), (int)(temp.Location.Y + Y), temp.Width, temp.Height);

                    // Each item starts from the plain scale, so nothing from the previous item's
                    // drawing carries over.
                    My_Graphics.ResetTransform();

                    My_Graphics.ScaleTransform(X_Scale, Y_Scale);

                    if (If_180_Rotate)
                    {
                        // Mirrors the item inside the side: new X = (Width + X) - (item right
                        // edge) + X. With X = 10, Width = 300 and the item at offset 50 and 40
                        // wide (page X 60), the result is 310 - 100 + 10 = 220, offset 210 = 300 -
                        // 90. The item is then turned 180 degrees about its own centre, which
                        // together match a turn of the whole side.
                        newChildRect.X = (int)((Side.Width + X) - (newChildRect.Location.X + newChildRect.Width) + X);
                        newChildRect.Y = (int)((Side.Height + Y) - (newChildRect.Location.Y + newChildRect.Height) + Y);
                        My_Graphics.TranslateTransform(newChildRect.Location.X + (newChildRect.Width / 2), newChildRect.Location.Y + (newChildRect.Height / 2));
                        My_Graphics.RotateTransform(180);
                        My_Graphics.TranslateTransform(-(newChildRect.Location.X + (int)(newChildRect.Width / 2)), -(newChildRect.Location.Y + (int)(newChildRect.Height / 2)));
                    }

                    // StringFormat1 is shared across items, and each branch sets only the fields
                    // it needs, so values set for an earlier item stay until they are overwritten.
                    StringFormat1.Trimming = StringTrimming.None;

                    if (temp.stringalign == "Left")
                    {
                        StringFormat1.Alignment = StringAlignment.Near;

                    }

                    if (temp.stringalign == "Center")
                    {
                        StringFormat1.Alignment = StringAlignment.Center;

                    }

                    if (temp.stringalign == "Right")
                    {
                        StringFormat1.Alignment = StringAlignment.Far;
                    }

                    // A copy of the item's font; the Wingdings branch may replace it with a size
                    // fitted to the item.
                    Font newFont1 = new Font(temp.tfont.FontFamily, temp.tfont.Size, temp.tfont.Style);
                    // Shape items build a path in page units, fill it according to hatchstyle and
                    // optionally trace a border along it.
                    if ((temp.Name == "UserControlrec")
                        || (temp.Name == "UserControl_traingle")
                        || (temp.Name == "UserControl1")
                        || (temp.Name == "CustomPolygon")
                        || (temp.Name == "Diamond")
                        || (temp.Name == "Pieshape")
                        || (temp.Name == "UserControl_star")
                        || (temp.Name == "RoundedRec")
                        || (temp.Name == "wordart")
                        || (temp.Name == "balloon1rotate")
                        || (temp.Name == "Arc")
                        )
                    {

                        textPath.Reset();



                        // This disposes and clears the Region of the live control, not of a copy.
                        if (temp.Region != null)
                        {
                            temp.Region.Dispose();
                            temp.Region = null;
                        }

                        if (temp.Name == "UserControlrec")
                        {
                            textPath.AddRectangle(newChildRect);
                        }
                        if (temp.Name == "UserControl_traingle")
                        {


                            // Triangle with its base along the bottom edge and its apex at the top
                            // middle.
                            textPath.AddPolygon(new Point[]{
                    new Point(newChildRect.Location.X,newChildRect.Location.Y+newChildRect.Height),
                    new Point(newChildRect.Location.X+newChildRect.Width,newChildRect.Location.Y+newChildRect.Height),
                    new Point(newChildRect.Location.X+newChildRect.Width/2,newChildRect.Location.Y)});
                        }
                        if (temp.Name == "UserControl1")
                        {

                            textPath.AddEllipse(newChildRect);
                        }
                        if (temp.Name == "CustomPolygon")
                        {


                            // Eight points go around the rectangle, alternating between the four
                            // corners and points pulled a quarter of the way in from the middle of
                            // each side.
                            textPath.AddPolygon(new Point[]{
                    new Point(newChildRect.Location.X,newChildRect.Location.Y),
                    new Point(newChildRect.Location.X+newChildRect.Width/2,newChildRect.Location.Y+newChildRect.Height/4),
                    new Point ((newChildRect.Location.X+newChildRect.Width),newChildRect.Location.Y),
                    new Point(newChildRect.Location.X+newChildRect.Width*3/4,newChildRect.Location.Y+newChildRect.Height/2),
                    new Point ((newChildRect.Location.X+newChildRect.Width),newChildRect.Location.Y+newChildRect.Height),
                    new Point(newChildRect.Location.X+newChildRect.Width/2,(newChildRect.Location.Y+newChildRect.Height*3/4)),
                    new Point(newChildRect.Location.X,newChildRect.Location.Y+newChildRect.Height),
                    new Point(newChildRect.Location.X+newChildRect.Width/4,newChildRect.Location.Y+newChildRect.Height/2)});
                        }
                        if (temp.Name == "Diamond")
                        {


                            textPath.AddPolygon(new Point[]{
                    new Point(newChildRect.Location.X,newChildRect.Location.Y+newChildRect.Height/2),
                    new Point(newChildRect.Location.X+newChildRect.Width/2,newChildRect.Location.Y),
                    new Point(newChildRect.Location.X+newChildRect.Width,+newChildRect.Location.Y+newChildRect.Height/2),
                    new Point(newChildRect.Location.X+newChildRect.Width/2,+newChildRect.Location.Y+newChildRect.Height)});
                        }
                        if (temp.Name == "Pieshape")
                        {


                            // GDI+ angles run clockwise from the right. Starting at 180 and
                            // sweeping 270 covers left, top, right and bottom, leaving out the
                            // quarter between the bottom and the left.
                            textPath.AddPie(newChildRect, 180, 270);
                        }
                        if (temp.Name == "RoundedRec")
                        {

                            // Replaces the path object with a rounded rectangle whose corner
                            // radius is 15.
                            textPath = RoundedRectangle.Create(newChildRect.Location.X, newChildRect.Location.Y, newChildRect.Width, newChildRect.Height, 15);
                        }




                        if (temp.Name == "wordart")
                        {

                            // These quality settings stay on the shared Graphics for every item
                            // drawn after this one.
                            My_Graphics1.InterpolationMode = InterpolationMode.HighQualityBilinear;
                            My_Graphics1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                            // A new centred format replaces the shared one, so later items inherit
                            // centred alignment unless they set their own.
                            StringFormat1 = new StringFormat();
                            StringFormat1.LineAlignment = StringAlignment.Center;
                            StringFormat1.Alignment = StringAlignment.Center;
                            // The text becomes glyph outlines in the path, so the same fill, image
                            // and border code used for shapes applies to the letters.
                            textPath.AddString(temp.Wordtext, newFont1.FontFamily, (int)newFont1.Style,
                            (float)((newFont1.Size) * 1), newChildRect, StringFormat1);

                        }


                        if (temp.Name == "Arc")
                        {
                            // The arc is an open figure; FillPath closes it with a straight chord,
                            // while DrawPath traces only the curve.
                            textPath.AddArc(newChildRect, temp.arcstartangle, temp.arcsweepangle);

                        }
                        if (temp.Name == "UserControl_star")
                        {

                            // Ten points on a grid of 64ths of the rectangle, alternating between
                            // the outer tips and the inner corners. For a 64 by 64 rectangle at
                            // the origin, they are (32,0), (42,19), (64,22), (48,38), (52,64),
                            // (32,52), (12,64), (16,38), (0,22) and (22,19). Integer division
                            // truncates for other sizes.
                            PointF[] star1 = new PointF[10];

                            star1[0].X = (float)(newChildRect.X + newChildRect.Width / 2);
                            star1[0].Y = (float)(newChildRect.Y);

                            star1[1].X = (float)(newChildRect.X + newChildRect.Width * 42 / 64);
                            star1[1].Y = (float)(newChildRect.Y + newChildRect.Height * 19 / 64); ;

                            star1[2].X = (float)(newChildRect.X + newChildRect.Width);
                            star1[2].Y = (float)(newChildRect.Y + newChildRect.Height * 22 / 64); ;

                            star1[3].X = (float)(newChildRect.X + newChildRect.Width * 48 / 64);
                            star1[3].Y = (float)(newChildRect.Y + newChildRect.Height * 38 / 64); ;

                            star1[4].X = (float)(newChildRect.X + newChildRect.Width * 52 / 64);
                            star1[4].Y = (float)(newChildRect.Y + newChildRect.Height);

                            star1[5].X = (float)(newChildRect.X + newChildRect.Width / 2);
                            star1[5].Y = (float)(newChildRect.Y + newChildRect.Height * 52 / 64); ;

                            star1[6].X = (float)(newChildRect.X + newChildRect.Width * 12 / 64);
                            star1[6].Y = (float)(newChildRect.Y + newChildRect.Height);

                            star1[7].X = (float)(newChildRect.X + newChildRect.Width / 4);
                            star1[7].Y = (float)(newChildRect.Y + newChildRect.Height * 38 / 64); ;

                            star1[8].X = newChildRect.X;
                            star1[8].Y = (float)(newChildRect.Y + newChildRect.Height * 22 / 64);

                            star1[9].X = (float)(newChildRect.X + newChildRect.Width * 22 / 64);
                            star1[9].Y = (float)(newChildRect.Y + newChildRect.Height * 19 / 64); ;

                            textPath.AddPolygon(star1);
                        }

                        // Alpha is clamped to 1 to 255: a transparency of 0 becomes 1 and 300
                        // becomes 255, so the value passed to FromArgb is always in range.
                        Temp_color1 = Color.FromArgb(Math.Min(255, Math.Max(1, temp.transparency)), temp.color1);
                        Temp_color2 = Color.FromArgb(Math.Min(255, Math.Max(1, temp.transparency)), temp.color2);

                        // The item's own rotation is added on top of the scale and any 180 degree
                        // turn, about the item's centre; zero or negative values add no rotation.
                        if (temp.rotate > 0)
                        {
                            My_Graphics1.TranslateTransform(newChildRect.Location.X + (newChildRect.Width / 2), newChildRect.Location.Y + (newChildRect.Height / 2));
                            My_Graphics1.RotateTransform(temp.rotate);
                            My_Graphics1.TranslateTransform(-(newChildRect.Location.X + (int)(newChildRect.Width / 2)), -(newChildRect.Location.Y + (int)(newChildRect.Height / 2)));
                        }

                        // Gradient and colour fills share one rule: equal colours give a solid
                        // brush, otherwise a gradient whose angle is at least 1, so an angle of 0
                        // is drawn at 1 degree.
                        if (temp.hatchstyle == "Fill Gradient :" || temp.hatchstyle == "Fill Color :")
                        {
                            if (Temp_color1 == Temp_color2)
                            {
                                My_Brush = new SolidBrush(Temp_color1);
                            }
                            else
                            {
                                My_Brush = new LinearGradientBrush(newChildRect, Temp_color1, Temp_color2, Math.Max(1, temp._gradientangle));
                            }
                        }
                        if (temp.hatchstyle == "Fill Style :")
                        {
                            // Hatch uses color1 for the pattern and color2 for the background,
                            // both with the clamped alpha.
                            My_Brush = new HatchBrush(temp.Hatch, Temp_color1, Temp_color2);
                        }

                        if (temp.hatchstyle == "None" || temp.hatchstyle == "")
                        {
                            // No fill is drawn with white at alpha 1, which leaves the area all
                            // but invisible.
                            My_Brush = new SolidBrush(Color.FromArgb(1, Color.White));
                        }
                        // A copy of the path is kept while Get_Tool_Path.Get_ToolPath supplies the
                        // clip for a bitmap of the item's size. The image is stretched into that
                        // bitmap, which is then drawn into the item rectangle, and the saved path
                        // is put back so the border below follows the shape.
                        if (temp.hatchstyle == "Image :")
                        {
                            GraphicsPath gp = (GraphicsPath)textPath.Clone();
                            textPath.Reset();
                            textPath = Get_Tool_Path.Get_ToolPath(temp, temp.Name, newChildRect, newFont1, StringFormat1);
                            Bitmap mygimg = new Bitmap(temp.Width, temp.Height);
                            Graphics mygrp = Graphics.FromImage(mygimg);
                            mygrp.ResetClip();
                            mygrp.SetClip(textPath);
                            mygrp.DrawImage(temp.img, new RectangleF(0, 0, temp.Width, temp.Height));
                            My_Graphics1.DrawImage(mygimg, newChildRect);

                            mygrp.Dispose();
                            mygrp = null;

                            mygimg.Dispose();
                            mygimg = null;

                            GC.Collect();

                            textPath = (GraphicsPath)gp.Clone();
                            gp.Dispose();
                            gp = null;
                        }

                        if (temp.hatchstyle != "Image :")
                        {

                            // Image items are already drawn through the bitmap above, so only the
                            // other fills paint the path.
                            My_Graphics1.FillPath(My_Brush, textPath);
                        }

                        // The border pen takes the item's colour, width and dash style, and is
                        // drawn over the fill.
                        if (temp.toolbordercheck)
                        {
                            My_Pen = new Pen(temp._color, temp._borderwidth);
                            My_Pen.DashStyle = temp._dashstyle;
                            My_Graphics1.DrawPath(My_Pen, textPath);
                        }
                        // This clears the scale as well; the reset at the top of the next item
                        // restores it.
                        My_Graphics1.ResetTransform();
                    }

                    // Wingdings text is drawn from a path. The glyph size is the smaller side of
                    // the rectangle in em units, and a zero side keeps the item's own font.
                    if (temp.Name == "Wingdingsfont")
                    {
                        StringFormat1.LineAlignment = StringAlignment.Center;
                        StringFormat1.Alignment = StringAlignment.Center;
                        int textsize = Math.Min(newChildRect.Width, newChildRect.Height);
                        if (textsize != 0)
                            newFont1 = new Font(temp.Wingfontname, textsize);
                        // Alpha here is limited only from above, to 255.
                        Temp_color1 = Color.FromArgb(Math.Min(255, temp.transparency), temp.color1);
                        Temp_color2 = Color.FromArgb(Math.Min(255, temp.transparency), temp.color2);
                        if (temp.rotate > 0)
                        {
                            My_Graphics1.TranslateTransform(newChildRect.Location.X + (newChildRect.Width / 2), newChildRect.Location.Y + (newChildRect.Height / 2));
                            My_Graphics1.RotateTransform(temp.rotate);
                            My_Graphics1.TranslateTransform(-(newChildRect.Location.X + (int)(newChildRect.Width / 2)), -(newChildRect.Location.Y + (int)(newChildRect.Height / 2)));
                        }
                        if (temp.hatchstyle == "Fill Gradient :" || temp.hatchstyle == "Fill Color :")
                        {
                            // My_gBrush fills the glyph and My_sBrush fills its shadow, which
                            // always uses the single shdwcolr.
                            My_gBrush = new LinearGradientBrush(newChildRect, Temp_color1, Temp_color2, Math.Max(1, temp._gradientangle)); My_sBrush = new LinearGradientBrush(newChildRect, temp.shdwcolr, temp.shdwcolr, Math.Max(1, temp._gradientangle));
                        }
                        if (temp.hatchstyle == "Fill Style :")
                        {
                            My_gBrush = new HatchBrush(temp.Hatch, Temp_color1, Temp_color2); My_sBrush = new HatchBrush(temp.Hatch, temp.shdwcolr, temp.shdwcolr);
                        }
                        if (temp.hatchstyle == "None" || temp.hatchstyle == "")
                        {
                            My_gBrush = new SolidBrush(Color.FromArgb(1, Color.White)); My_sBrush = new SolidBrush(Color.FromArgb(1, Color.White));
                        }
                        if (temp.hatchstyle == "Image :")
                        {
                            // The image fill tiles temp.img as a texture across the glyph.
                            My_gBrush = new TextureBrush(temp.img); My_sBrush = new LinearGradientBrush(newChildRect, temp.shdwcolr, temp.shdwcolr, LinearGradientMode.Horizontal);
                        }

                        if (temp.Region != null)
                        {
                            temp.Region.Dispose();
                            temp.Region = null;
                        }

                        // The size is truncated to a whole number before the glyph is added.
                        textPath.AddString(temp.Wingfonttext, newFont1.FontFamily, (int)newFont1.Style,
                        (float)(int)newFont1.Size, newChildRect, StringFormat1);

                        My_Graphics1.FillPath(My_gBrush, textPath);

                        if (temp.toolbordercheck)
                        {
                            My_Pen = new Pen(temp._color, temp._borderwidth);
                            My_Pen.DashStyle = temp._dashstyle;
                            My_Graphics1.DrawPath(My_Pen, textPath);
                        }

                        if (temp.shadowcheck)
                        {

                            // The shadow is offset by shdwangle1 and shdwangle2 percent of the
                            // width and height: a width of 80 with shdwangle1 at 10 moves it 8
                            // units right.
                            Rectangle shadowrect =
                                new Rectangle(newChildRect.Location.X + (int)(newChildRect.Width * temp.shdwangle1 / 100f)
                                    , newChildRect.Location.Y + (int)(newChildRect.Height * temp.shdwangle2 / 100f), newChildRect.Width, newChildRect.Height);

                            // The path is emptied before the shadow glyph is added, so the
                            // shadow fill covers only the shadow glyph; the main glyph is then
                            // filled again over it.
                            textPath.Reset();
                            textPath.AddString(temp.Wingfonttext, newFont1.FontFamily, (int)newFont1.Style,
                            (float)(int)newFont1.Size, shadowrect, StringFormat1);

                            // The shadow is painted after the first glyph, which is why the main
                            // glyph is added and filled again below so that it ends up on top.
                            My_Graphics1.FillPath(My_sBrush, textPath);

                            if (temp.toolbordercheck)
                            {
                                My_Pen = new Pen(temp._color, temp._borderwidth);
                                My_Pen.DashStyle = temp._dashstyle;
                                My_Graphics1.DrawPath(My_Pen, textPath);
                            }
                            textPath.Reset();
                            textPath.AddString(temp.Wingfonttext, newFont1.FontFamily, (int)newFont1.Style,
                            (float)(int)newFont1.Size, newChildRect, StringFormat1);
                            My_Graphics1.FillPath(My_gBrush, textPath);
                            if (temp.toolbordercheck)
                                My_Graphics1.DrawPath(My_Pen, textPath);
                        }


                        My_Graphics1.ResetTransform();
                    }

                    // Barcode and signature items are images stretched to the item rectangle;
                    // nothing is drawn when there is no image.
                    if (temp.Name == "barcode" || temp.Name == "sign")
                    {
                        if (temp.img != null)
                        {
                            My_Graphics1.DrawImage(temp.img, newChildRect);
                        }
                    }

                    // The picture is stretched to the rectangle, with an optional rectangular
                    // border drawn over it.
                    if (temp.Name == "UserControl_picbox")
                    {

                        if (temp.img != null)
                            My_Graphics1.DrawImage(temp.img, newChildRect);

                        if (temp.Picturebordercheck)
                        {
                            My_Pen = new Pen(temp.Bordercolor1, temp.Borderwidth1);
                            My_Pen.DashStyle = temp.Borderstyle1;
                            My_Graphics1.DrawRectangle(My_Pen, newChildRect);
                        }
                    }


                    // Line endpoints sit 15 units inside the rectangle. A horizontal line in a 200
                    // by 30 rectangle at (100, 50) runs from (115, 65) to (285, 65). The points
                    // and, for horizontal and vertical lines, the control's Size are written back
                    // to the live control.
                    if (temp.Name == "line")
                    {
                        Temp_color1 = Color.FromArgb(255, temp.linecolor);
                        My_Brush = new SolidBrush(Temp_color1);
                        My_Pen = new Pen(My_Brush, temp.Borderwidth);
                        My_Pen.DashStyle = temp.Dashstyle;
                        My_Pen.StartCap = temp.startcap;
                        My_Pen.EndCap = temp.endcap;
                        if (temp.linedirection == "Horizontal")
                        {
                            temp.linepoint1 = new Point(newChildRect.X + 15, newChildRect.Y + 15);
                            temp.linepoint2 = new Point(newChildRect.X + newChildRect.Width - 15, newChildRect.Y + 15);
                            temp.Size = new Size(newChildRect.Width, 30);
                        }
                        if (temp.linedirection == "Vertical")
                        {
                            temp.linepoint1 = new Point(newChildRect.X + 15, newChildRect.Y + 15);
                            temp.linepoint2 = new Point(newChildRect.X + 15, newChildRect.Y + newChildRect.Height - 15);
                            temp.Size = new Size(30, newChildRect.Height);
                        }
                        if (temp.linedirection == "DownX")
                        {

                            temp.linepoint1 = new Point(newChildRect.X + 15, newChildRect.Y + 15);
                            temp.linepoint2 = new Point(newChildRect.X + newChildRect.Width - 15, newChildRect.Y + newChildRect.Height - 15);
                        }
                        if (temp.linedirection == "DownY")
                        {
                            temp.linepoint1 = new Point(newChildRect.X + newChildRect.Width - 15, newChildRect.Y + 15);
                            temp.linepoint2 = new Point(newChildRect.X + 15, newChildRect.Y + newChildRect.Height - 15);
                        }

                        My_Graphics1.DrawLine(My_Pen, temp.linepoint1, temp.linepoint2);
                        My_Graphics1.ResetTransform();
                    }
                    // Labels with an empty rectangle or blank text are passed over.
                    if (temp.Name == "TextLabel" && newChildRect.Width != 0 && newChildRect.Height != 0 && temp.Text1.Trim().Length > 0)
                    {

                        My_Graphics1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                        StringFormat1.Trimming = StringTrimming.None;
                        StringFormat1.LineAlignment = StringAlignment.Near;
                        if (temp.stringalign == "Left")
                        {
                            StringFormat1.Alignment = StringAlignment.Near;
                        }
                        if (temp.stringalign == "Center")
                        {
                            StringFormat1.Alignment = StringAlignment.Center;
                        }

                        if (temp.stringalign == "Right")
                        {
                            StringFormat1.Alignment = StringAlignment.Far;
                        }
                        // The original font is saved here so it can be put back after the 0.93
                        // scaling below; a size of 20 is drawn at 18.6.
                        Font newFont = new Font(temp.tfont.Name, temp.tfont.Size, temp.tfont.Style);

                        // Without auto size or shrink, the text is placed at the top left and the
                        // rectangle grows to the measured text plus 2 units, but never shrinks.
                        if (!temp.txtautochk && !temp.txtshrink)
                        {
                            StringFormat1.Alignment = StringAlignment.Near;
                            StringFormat1.LineAlignment = StringAlignment.Near;
                            temp.tfont = new Font(temp.tfont.Name, temp.tfont.Size * 0.93F, temp.tfont.Style);
                            float autowidth = (My_Graphics1.MeasureString(temp.Text1, temp.tfont).Width) + 2;
                            float autoheight = My_Graphics1.MeasureString(temp.Text1, temp.tfont).Height + 2;
                            newChildRect = new Rectangle(newChildRect.X, newChildRect.Y, (int)Math.Max(autowidth, newChildRect.Width), (int)Math.Max(autoheight, newChildRect.Height));
                        }
                        else
                        {
                            temp.tfont = new Font(temp.tfont.Name, temp.tfont.Size * 0.93F, temp.tfont.Style);
                        }
                        Color cbackcolor1 = temp.backcolor1;
                        Color cbackcolor2 = temp.backcolor2;
                        Color cforecolor1 = temp.forcolor1;
                        Color cforecolor2 = temp.forcolor2;

                        // Transparent colours become white at alpha 1, so the equality tests and
                        // brushes below always work with a concrete colour.
                        if (cbackcolor1 == Color.Transparent)
                            cbackcolor1 = Color.FromArgb(1, Color.White);
                        if (cbackcolor2 == Color.Transparent)
                            cbackcolor2 = Color.FromArgb(1, Color.White);
                        if (cforecolor1 == Color.Transparent)
                            cforecolor1 = Color.FromArgb(1, Color.White);
                        if (cforecolor2 == Color.Transparent)
                            cforecolor2 = Color.FromArgb(1, Color.White);

                        // Equal colours give a solid brush; otherwise a gradient is used, with 0
                        // degrees taken as 1.
                        if (cbackcolor1 == cbackcolor2)
                        {
                            My_gBrush = new SolidBrush(cbackcolor1);
                        }
                        else
                        {
                            My_gBrush = new LinearGradientBrush(newChildRect, cbackcolor1, cbackcolor2, Math.Max(1, temp.backangle));
                        }
                        if (cforecolor1 == cforecolor2)
                        {
                            My_sBrush = new SolidBrush(cforecolor1);
                        }
                        else
                        {
                            My_sBrush = new LinearGradientBrush(newChildRect, cforecolor1, cforecolor2, Math.Max(1, temp.forangle));
                        }

                        // Label rotation is added about the rectangle's centre, on top of the
                        // scale and any flip.
                        if (temp.RotationAngle1 > 0)
                        {
                            My_Graphics1.TranslateTransform(newChildRect.Location.X + (newChildRect.Width / 2), newChildRect.Location.Y + (newChildRect.Height / 2));
                            My_Graphics1.RotateTransform(temp.RotationAngle1);
                            My_Graphics1.TranslateTransform(-(newChildRect.Location.X + (int)(newChildRect.Width / 2)), -(newChildRect.Location.Y + (int)(newChildRect.Height / 2)));
                        }
                        if (!temp.txtautochk && !temp.shadowcheck)
                        {
                            My_Graphics1.FillRectangle(My_gBrush, newChildRect);
                            My_Graphics1.DrawString(temp.Text1, temp.tfont, My_sBrush, newChildRect, StringFormat1);
                        }
                        else
                        {
                            My_Graphics1.FillRectangle(My_gBrush, newChildRect);
                            My_Graphics1.DrawString(temp.Text1, temp.tfont, My_sBrush, newChildRect, StringFormat1);
                        }
                        if (temp.Bordercheck)
                        {
                            My_Pen = new Pen(temp.Bordercolor1, temp.Borderwidth1);
                            My_Pen.DashStyle = temp.Borderstyle1;
                            My_Graphics1.DrawRectangle(My_Pen, newChildRect);
                        }
                        // Restoring the saved font keeps the 0.93 factor from building up each
                        // time the card is printed.
                        temp.tfont = newFont;
                    }

                    // The per-item path is released whatever branch ran.
                    My_Graphics1.ResetTransform();
                    textPath.Dispose();
                    textPath = null;
                }
                catch (Exception)
                {
                }
                // The list is emptied so the next call starts with no items.
                mainlist.Clear();
            }
            catch (Exception)
            {
                // An exception while collecting or sorting ends the item loop early; the list is
                // still emptied.
                mainlist.Clear();
            }
            // The side border follows the clip shape under the plain scale.
            if (Side.borderflag)
            {
                My_Graphics1.ResetTransform();
                My_Graphics1.ScaleTransform(X_Scale, Y_Scale);
                My_Pen = new Pen(Side.chldbrdrclr, Side.chldbrdrwd);
                My_Pen.DashStyle = Side.chlddash;
                My_Graphics1.DrawPath(My_Pen, My_GraphicsPath);
            }

            My_GraphicsPath.Dispose();
            My_GraphicsPath = null;

            My_Brush.Dispose();
            My_Brush = null;

            My_gBrush.Dispose();
            My_gBrush = null;

            My_sBrush.Dispose();
            My_sBrush = null;

            My_Pen.Dispose();
            My_Pen = null;

            StringFormat1.Dispose();
            StringFormat1 = null;
            // In demo mode an overlay string from DEMO is drawn across the side, turned with it
            // when flipped; disc shapes get the CD_STRING variant.
            if (JalsaDex.MainForm.Demo)
            {
                My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                My_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                My_Graphics.ResetTransform();
                My_Graphics.ScaleTransform(X_Scale, Y_Scale);
                if (If_180_Rotate)
                {

                    My_Graphics.TranslateTransform(Child_Rect.Width / 2 + Child_Rect.X, Child_Rect.Height / 2 + Child_Rect.Y);
                    My_Graphics.RotateTransform(180);
                    My_Graphics.TranslateTransform(-(Child_Rect.Width / 2 + Child_Rect.X), -(Child_Rect.Height / 2 + Child_Rect.Y));
                }

                if ((Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)"))
                {
                    My_Graphics.DrawString(DEMO.CD_STRING, DEMO.FONT, ((Brush)DEMO.BRUSH), Child_Rect, DEMO.DEMO_VALIDATION_STRING_FORMAT());
                }
                else
                {
                    My_Graphics.DrawString(DEMO.STRING, DEMO.FONT, ((Brush)DEMO.BRUSH), Child_Rect, DEMO.DEMO_VALIDATION_STRING_FORMAT());
                }

            }
        #endregion
        }
        /// <summary>
        /// Fills listBox1 with the names of the .wdd files directly under the Formats folder beside
        /// the executable and selects the first, if any. Directory.GetFiles throws if that folder
        /// does not exist.
        /// </summary>
        public void Refresh_listbox_f()
        {
            listBox1.Items.Clear();
            string[] filePaths = Directory.GetFiles(Application.StartupPath + "\\Formats\\", "*.wdd", SearchOption.TopDirectoryOnly);
            foreach (string mys in filePaths)
            {
                // Splitting on either separator keeps only the file name, including its extension.
                string[] parts = mys.Split(new char[] { '\\', '/' });
                // The last part is the file name, for example Formats\card.wdd gives card.wdd.
                string fileName = parts[parts.Length - 1];
                listBox1.Items.Add(fileName);
            }
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
        }

    }
}
