/*
 * Prints one card side, a Child1 panel, and the UserControl2 elements on it onto a Graphics
 * object. Coordinates are in unscaled card units: the page offset comes from _NewPoint, and the
 * X/Y factors are applied through ScaleTransform. The method first builds the side's outline path
 * and uses it as the clip. It then paints the background, watermark and grid, and draws each child
 * control according to its Name: vector shapes, symbol glyphs with shadows, images, lines and text
 * labels. After that come the side border and, in demo mode, an overlay text. The transform is
 * reset and rescaled before most stages, because earlier stages leave 180-degree or per-control
 * rotations on it. The class-level mainlist holds the sorted controls during one call and is
 * emptied before the method returns.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class PrintForm : Form
    {
        #region old

        /// <summary>
        /// _NewPoint is the top-left of the card in unscaled units and is added to every control
        /// location. If_180_Rotate turns the whole side upside down about its centre, and each
        /// control is mirrored to match. Drawing errors inside the control stage are caught and
        /// ignored, so a failing control does not stop the border or the demo overlay from being
        /// drawn.
        /// </summary>
        private void MyPrint_Card_Funtion_Child_1(Graphics My_Graphics, Child1 Side, PointF _NewPoint, 
                             bool If_180_Rotate, float X_Scaling, float Y_Scaling)
        {

            // X and Y are the card origin. Every rectangle below, including each control's rec, is
            // shifted by them.
            float X = _NewPoint.X;
            float Y = _NewPoint.Y;
            int Angle = 0;
            float xscale = 1.0f;
            float yscale = 1.0f;
            // The 1.0 defaults set just above are always overwritten by the caller's factors.
            xscale = X_Scaling;
            yscale = Y_Scaling;
            // mygraphics and My_Graphics are the same object, so any transform set through one
            // name affects drawing through the other.
            Graphics mygraphics = My_Graphics;

            // The outline path serves twice: as the clip for everything drawn on the side, and as
            // the line the side border follows at the end.
            GraphicsPath path = new GraphicsPath();
            // These brushes and the pen are placeholders, so the Dispose calls at the end never
            // reach null even when no branch below assigns them.
            Brush brush = new SolidBrush(Color.White);
            Brush brush1 = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
            Brush brush2 = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
            Pen pen = new Pen(Color.White);
            // One StringFormat is shared by all controls. Settings a control leaves on it, such as
            // LineAlignment or a replacement object from the wordart branch, carry into later
            // controls unless they are overwritten.
            StringFormat format = new StringFormat();
            Color clr = Color.White;
            Color clrg = Color.White;
            // The fill and clip rectangle uses the stored original card size. The rounded outline
            // and the rotation centres use Side.Width and Side.Height instead.
            RectangleF rect = new RectangleF(X, Y, HOLD_ORIGNAL_CARD_WIDTH, HOLD_ORIGNAL_CARD_HEIGHT);

            // Scaling is set before the path is built, so the path stays in card units and is
            // scaled only when it is used.
            mygraphics.ResetTransform();
            mygraphics.ScaleTransform(xscale, yscale);
            if (Side.gtshpe == "Rectangle")
            {
                path.AddRectangle(rect);
            }
            if (Side.gtshpe == "Rounded Rectangle")
            {
                // This replaces the empty path with a new rounded rectangle of radius 15, sized
                // from the side's own width and height.
                path = RoundedRectangle.Create((int)X, (int)Y, Side.Width, Side.Height, 15);
            }
            if (Side.gtshpe == "Ellipse")
            {
                path.AddEllipse(rect);
            }
            // The two disc shapes get an outer ellipse plus, when it fits, a centred inner
            // ellipse. The path's default alternate fill mode makes the inner one a hole in the
            // clip.
            if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
            {
                // The inner hole size is read from the main form, so the printout follows whatever
                // value is set there.
                int disc_size = MainForm.mainfrm.My_Inner_Disc_Size;

                // The hole is added only when the card is larger than the disc in both dimensions.
                // For example, a 400x400 card with a 100-unit disc puts the hole at X+150, Y+150.
                if (rect.Width > disc_size && rect.Height > disc_size)
                    path.AddEllipse((rect.Width - disc_size) / 2 + X, (rect.Height - disc_size) / 2 + Y, disc_size, disc_size);
                path.AddEllipse(rect);

            }

            // The clip is fixed in device space at this moment and is not reset anywhere in the
            // method. Later rotations therefore do not move it, and all controls and the demo text
            // are cut to this shape.
            mygraphics.SetClip(path);
            // Angle records the flip so the watermark stage can rebuild the same rotation after
            // its own reset.
            if (If_180_Rotate)
            {
                Angle = 180;
                mygraphics.ResetTransform();
                mygraphics.ScaleTransform(xscale, yscale);
                // The flip turns about the side's centre. For example, X=50, Y=20, Width 300 and
                // Height 200 give a centre of (200,120).
                mygraphics.TranslateTransform(X + Side.Width / 2.0f, Y + Side.Height / 2.0f);
                mygraphics.RotateTransform(180);
                mygraphics.TranslateTransform(-(X + Side.Width / 2.0f), -(Y + Side.Height / 2.0f));
            }
            // The background fills the whole card rectangle. Under the flip the same rectangle
            // maps onto itself, so the background covers the same area.
            if (Side.ctype == "Solid Color")
            {
                brush = new SolidBrush(Side.clr);
                mygraphics.FillRectangle(brush, rect);
            }
            if (Side.ctype == "Gradient")
            {


                // The gradient runs from clr to clrg in the direction given by the side's anstyle
                // mode.
                brush = new LinearGradientBrush(rect, Side.clr, Side.clrg, Side.anstyle);
                mygraphics.FillRectangle(brush, rect);
            }
            if (Side.ctype == "Image")
            {
                // Clearing BackgroundImage changes the live Side control as well as the printout.
                Side.BackgroundImage = null;                
                // An empty fill mode is treated like Stretch and Clamp: the side's stored image is
                // scaled to fill the card rectangle.
                if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller == "Clamp")
                {

                    mygraphics.DrawImage(Side.dskimg, rect);
                }
                // Each tiling mode draws the form-level bitmap B1 scaled into the card rectangle.
                // That bitmap must already be built, and nothing is drawn when it is null.
                if (Side.imgfiller == "Tile")
                {
                    if (B1 != null)
                        mygraphics.DrawImage(B1, rect);
                }
                if (Side.imgfiller == "TileFlipX")
                {
                    if (B1 != null)
                        mygraphics.DrawImage(B1, rect);
                }
                if (Side.imgfiller == "TileFlipXY")
                {
                    if (B1 != null)
                        mygraphics.DrawImage(B1, rect);
                }
                if (Side.imgfiller == "TileFlipY")
                {
                    if (B1 != null)
                        mygraphics.DrawImage(B1, rect);
                }
            }
            
                
            // A hatch style background uses clr as the foreground colour and clrg as the
            // background colour.
            if (Side.ctype == "Style")
            {
                brush = new HatchBrush(Side.style, Side.clr, Side.clrg);
                mygraphics.FillRectangle(brush, rect);
            }
            // The watermark rebuilds its transform from the scale alone. It then applies the flip
            // again (Angle is 180 only when flipping) and, for the diagonal modes, an extra turn
            // of ±45 degrees about the same centre.
            if (Side.watermarkcheck)
            {
                mygraphics.ResetTransform();
                mygraphics.ScaleTransform(xscale, yscale);
                // The watermark format starts centred both ways. Top, Center and Bottom change
                // only the vertical placement, and the diagonal modes keep the text centred.
                StringFormat watermarkformat = new StringFormat();
                watermarkformat.Alignment = StringAlignment.Center;
                watermarkformat.Trimming = StringTrimming.None;
                watermarkformat.LineAlignment = StringAlignment.Center;

                // The watermark opacity is used as the alpha value, so it has to lie between 0 and
                // 255 for FromArgb to accept it.
                brush = new SolidBrush(Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));
                if (If_180_Rotate)
                {
                    mygraphics.TranslateTransform(Side.Width / 2 + X, Side.Height / 2 + Y);
                    mygraphics.RotateTransform(Angle);
                    mygraphics.TranslateTransform(-(Side.Width / 2 + X), -(Side.Height / 2 + Y));

                }


                if (Side.watermarkposition == "Top")
                 {  watermarkformat.LineAlignment = StringAlignment.Near; }
                if (Side.watermarkposition == "Center")
                { watermarkformat.LineAlignment = StringAlignment.Center; }
                if (Side.watermarkposition == "Bottom")
                { watermarkformat.LineAlignment = StringAlignment.Far; }

                if (Side.watermarkposition == "Diagonal X")
                {
                    mygraphics.TranslateTransform(Side.Width / 2 + X, Side.Height / 2 + Y);
                    mygraphics.RotateTransform(45);
                    mygraphics.TranslateTransform(-(Side.Width / 2 + X), -(Side.Height / 2 + Y));
                }
                if (Side.watermarkposition == "Diagonal Y")
                {
                    mygraphics.TranslateTransform(Side.Width / 2 + X, Side.Height / 2 + Y);
                    mygraphics.RotateTransform(-45);
                    mygraphics.TranslateTransform(-(Side.Width / 2 + X), -(Side.Height / 2 + Y));
                }

                
                // The watermark font is shrunk slightly in float arithmetic. For example, size 43
                // becomes 43 - (100/100) = 42, and size 12 becomes 12 - 0.69 = 11.31.
                Font fs = new Font(Side.watermarkfont.Name,
                                  Side.watermarkfont.Size - ((Side.watermarkfont.Size + 57) / 100),
                                  Side.watermarkfont.Style);
                // The watermark text is laid out inside the card rectangle and is also limited by
                // the side's clip.
                mygraphics.DrawString(Side.watermarktext, fs, brush, rect, watermarkformat);

            }
            // The grid is drawn only when the side has it enabled and the main form's grid type is
            // "Checked Grid". It is drawn after a reset, so it is never flipped.
            if (Side.grid)
            {
                mygraphics.ResetTransform();
                mygraphics.ScaleTransform(xscale, yscale);
                pen = new Pen(Side.gridcolor);
                if (MainForm.mainfrm.gridtype == "Checked Grid")
                {
                    // Lines start one step in and stop before the edge. With Width 100 and
                    // gridsize 25, vertical lines fall at X+25, X+50 and X+75.
                    for (int i = Side.gridsize; i < Side.Width; i += Side.gridsize)
                        mygraphics.DrawLine(pen, i + X, 0 + Y, i + X, Side.Height + Y);
                    for (int i = Side.gridsize; i < Side.Height; i += Side.gridsize)
                        mygraphics.DrawLine(pen, X, i + Y, X + Side.Width, i + Y);
                }

            }
            
            #region Draw Rectangle
            // An exception while collecting or sorting skips the whole control stage. The finally
            // block still empties mainlist, and the border and demo stages run afterwards.
            try
            {

                #region optimised
                // Only UserControl2 children are gathered, and any child literally named
                // "UserControl2" is left out.
                foreach (UserControl2 con in Side.Controls.OfType<UserControl2>())
                {
                    if (con.Name != "UserControl2")
                    {
                        mainlist.Add(con);
                    }

                }
                // The comparison fixes the painting order: controls later in the list are painted
                // over earlier ones.
                mainlist.Sort(new Comparison<UserControl2>(MyFunctions.sortMyInputs));
                foreach (UserControl2 con in mainlist)
                {
                    GraphicsPath con_pth = new GraphicsPath();
                    // rec is the control's bounds on the page in card units. The fractional part
                    // of the card origin is truncated to whole units.
                    Rectangle rec = new Rectangle((int)(con.Location.X + X), (int)(con.Location.Y + Y), con.Width, con.Height);
                    mygraphics.ResetTransform();
                    mygraphics.ScaleTransform(xscale, yscale);
                    // This per-control try means an error in one control skips only that control,
                    // and the loop goes on with the next one.
                    try
                    {
                        if (If_180_Rotate)
                        {
                            // The rectangle is mirrored inside the card. With X=50, Side.Width 300
                            // and a control spanning 70 to 130, the new X is 300+50-130+50 = 270,
                            // which is 20 units from the right edge as it was from the left.
                            rec.X = (int)(Side.Width + X - (rec.Location.X + rec.Width) + X);
                            rec.Y = (int)(Side.Height + Y - (rec.Location.Y + rec.Height) + Y);
                            // After mirroring, the control turns 180 degrees about its new centre,
                            // so it appears upside down in its mirrored place. Integer halves are
                            // used for the centre.
                            My_Graphics.TranslateTransform(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height / 2);
                            My_Graphics.RotateTransform(180);
                            My_Graphics.TranslateTransform(-(rec.Location.X + rec.Width / 2), -(rec.Location.Y + rec.Height / 2));
                        }
                        // Horizontal alignment is set again for every control. Other format
                        // settings from earlier controls remain.
                        format.Trimming = StringTrimming.None;
                        if (con.stringalign == "Left")
                            format.Alignment = StringAlignment.Near;
                        if (con.stringalign == "Center")
                            format.Alignment = StringAlignment.Center;
                        if (con.stringalign == "Right")
                            format.Alignment = StringAlignment.Far;
                        // This copy of the control font is used for wordart text and as the
                        // fallback size for symbol glyphs.
                        Font font = new Font(con.tfont.FontFamily, con.tfont.Size, con.tfont.Style);

                        string control_name = con.Name;
                        // These names are drawn as one vector path, then filled and optionally
                        // outlined. Any other name falls through to the branches further down.
                        if (control_name == "UserControlrec" || control_name == "UserControl_traingle" || control_name == "UserControl1" || control_name == "CustomPolygon" || control_name == "Diamond" || control_name == "Pieshape" || control_name == "UserControl_star" || control_name == "RoundedRec" || control_name == "wordart" || control_name == "balloon1rotate" || control_name == "Arc")
                        {
                            // Removing previously added points from graphicspath
                            con_pth.Reset();

                            // Releasing memory of used past resources
                            if (con.Region != null)
                            {
                                // Disposing and clearing Region changes the on-screen control's
                                // shape as well as the printout.
                                con.Region.Dispose();
                                con.Region = null;
                            }

                            // Drawing controls according to their given parameters
                            if (con.Name == "UserControlrec")
                                con_pth.AddRectangle(rec);
                            if (con.Name == "UserControl_traingle")
                            {
                                // The triangle points upward: bottom-left, bottom-right, then the
                                // top middle.
                                con_pth.AddPolygon(new Point[] { new Point(rec.Location.X, rec.Location.Y + rec.Height), new Point(rec.Location.X + rec.Width, rec.Location.Y + rec.Height), new Point(rec.Location.X + rec.Width / 2, rec.Location.Y) });
                            }
                            if (con.Name == "UserControl1")
                                con_pth.AddEllipse(rec);
                            if (con.Name == "CustomPolygon")
                            {
                                // The eight-point outline joins the four corners through points
                                // pushed a quarter inward from each edge midpoint, which gives an
                                // inward-curved four-pointed shape.
                                con_pth.AddPolygon(new Point[] { new Point(rec.Location.X, rec.Location.Y), new Point(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height / 4), new Point(rec.Location.X + rec.Width, rec.Location.Y), new Point(rec.Location.X + rec.Width * 3 / 4, rec.Location.Y + rec.Height / 2), new Point(rec.Location.X + rec.Width, rec.Location.Y + rec.Height), new Point(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height * 3 / 4), new Point(rec.Location.X, rec.Location.Y + rec.Height), new Point(rec.Location.X + rec.Width / 4, rec.Location.Y + rec.Height / 2) });
                            }
                            if (con.Name == "Diamond")
                            {
                                // The diamond joins the midpoints of the four edges.
                                con_pth.AddPolygon(new Point[] { new Point(rec.Location.X, rec.Location.Y + rec.Height / 2), new Point(rec.Location.X + rec.Width / 2, rec.Location.Y), new Point(rec.Location.X + rec.Width, rec.Location.Y + rec.Height / 2), new Point(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height) });
                            }
                            // The pie starts at the left edge (180 degrees) and sweeps 270 degrees
                            // clockwise. This leaves the bottom-left quarter empty.
                            if (con.Name == "Pieshape")
                                con_pth.AddPie(rec, 180, 270);
                            if (con.Name == "RoundedRec")
                            {
                                // The reset path is replaced by a new rounded path with radius 15.
                                con_pth = RoundedRectangle.Create(rec.Location.X, rec.Location.Y, rec.Width, rec.Height, 15);
                            }
                            if (con.Name == "wordart")
                            {
                                // These rendering hints remain on the shared Graphics for every
                                // control drawn later.
                                My_Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                                My_Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                                // This replaces the shared format with a centred one. Later
                                // controls keep its vertical centring because only the horizontal
                                // alignment is set again per control.
                                format = new StringFormat();
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                // The wordart text becomes path outlines, using the font size as
                                // the em size, so it can be filled with any of the brush types
                                // below.
                                con_pth.AddString(con.Wordtext, font.FontFamily, Convert.ToInt32(font.Style), font.Size * 1, rec, format);
                            }
                            if (con.Name == "Arc")
                            {
                                // An arc is an open path. FillPath closes it with a straight chord
                                // when it fills it.
                                con_pth.AddArc(rec, con.arcstartangle, con.arcsweepangle);
                            }
                            if (con.Name == "UserControl_star")
                            {
                                // The star's ten points are set in 64ths of the box using integer
                                // arithmetic. With a width of 64, P[1].X is rec.X+42 and P[3].X is
                                // rec.X+48.
                                PointF[] P = new PointF[10];
                                P[0].X = rec.X + rec.Width / 2;
                                P[0].Y = rec.Y;

                                P[1].X = rec.X + 42 * rec.Width / 64;
                                P[1].Y = rec.Y + 19 * rec.Height / 64;

                                P[2].X = rec.X + rec.Width;
                                P[2].Y = rec.Y + 22 * rec.Height / 64;

                                P[3].X = rec.X + 48 * rec.Width / 64;
                                P[3].Y = rec.Y + 38 * rec.Height / 64;

                                P[4].X = rec.X + 52 * rec.Width / 64;
                                P[4].Y = rec.Y + rec.Height;

                                P[5].X = rec.X + rec.Width / 2;
                                P[5].Y = rec.Y + 52 * rec.Height / 64;

                                P[6].X = rec.X + 12 * rec.Width / 64;
                                P[6].Y = rec.Y + rec.Height;

                                P[7].X = rec.X + rec.Width / 4;
                                P[7].Y = rec.Y + 38 * rec.Height / 64;

                                P[8].X = rec.X;
                                P[8].Y = rec.Y + 22 * rec.Height / 64;

                                P[9].X = rec.X + 22 * rec.Width / 64;
                                P[9].Y = rec.Y + 19 * rec.Height / 64;

                                con_pth.AddPolygon(P);
                            }

                            // Assigning current color 1 from main properties
                            clr = Color.FromArgb(Math.Min(255, Math.Max(1, con.transparency)), con.color1);

                            // Assigning current color 2 from main properties
                            clrg = Color.FromArgb(Math.Min(255, Math.Max(1, con.transparency)), con.color2);

                            // Rotating path of controls
                            if (con.rotate > 0)
                            {
                                // Only positive angles rotate the control, about its centre. The
                                // rotation is added after any flip already on the transform.
                                mygraphics.TranslateTransform(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height / 2);
                                mygraphics.RotateTransform(con.rotate);
                                mygraphics.TranslateTransform(-(rec.Location.X + rec.Width / 2), -(rec.Location.Y + rec.Height / 2));
                            }

                            // Assigning brush for drawing controls as fill gradient of fill color
                            if (con.hatchstyle == "Fill Gradient :" || con.hatchstyle == "Fill Color :")
                            {
                                // When both colours are equal a solid brush is used. Otherwise the
                                // gradient angle is raised to at least 1, so an angle of 0 becomes
                                // 1.
                                if (clr == clrg)
                                    brush = new SolidBrush(clr);
                                else
                                    brush = new LinearGradientBrush(rec, clr, clrg, Math.Max(1, con._gradientangle));
                            }

                            // Assigning brush for drawing controls as path of style ex. brickwall, diamond, circle etc.
                            if (con.hatchstyle == "Fill Style :")
                            {
                                // Hatch fills use the control's hatch pattern, with colour 1 over
                                // colour 2.
                                brush = new HatchBrush(con.Hatch, clr, clrg);
                            }

                            // Assigning transparent color to brush
                            if (con.hatchstyle == "None" || con.hatchstyle == "")
                            {
                                // An alpha of 1 white gives a practically invisible fill, so only
                                // the border shows.
                                brush = new SolidBrush(Color.FromArgb(1, Color.White));
                            }

                            // Drawing controls filled with an image
                            if (con.hatchstyle == "Image :")
                            {
                                // The shape path is kept aside, because the image fill draws
                                // through a path from Get_Tool_Path. The kept path is restored
                                // afterwards so the border below follows the original shape.
                                GraphicsPath tmp_path = (GraphicsPath)con_pth.Clone();
                                con_pth.Reset();
                                con_pth = Get_Tool_Path.Get_ToolPath(con, con.Name, rec, font, format);
                                // The image is drawn into a bitmap of the control's size, cut to
                                // the tool path there, and the bitmap is then stretched into rec
                                // under the current transform.
                                Bitmap Path_img = new Bitmap(con.Width, con.Height);
                                Graphics gg = Graphics.FromImage(Path_img);
                                gg.ResetClip();
                                gg.SetClip(con_pth);
                                gg.DrawImage(con.img, new RectangleF(0, 0, con.Width, con.Height));
                                My_Graphics.DrawImage(Path_img, rec);
                                gg.Dispose();
                                gg = null;
                                Path_img.Dispose();
                                Path_img = null;
                                // A full garbage collection is forced after every image-filled
                                // control.
                                System.GC.Collect();
                                con_pth = (GraphicsPath)tmp_path.Clone();
                                tmp_path.Dispose();
                                tmp_path = null;
                            }

                            // Drawing controls on current cards
                            if (con.hatchstyle != "Image :")
                            {
                                // Image-filled controls are already painted, so only the other
                                // fill styles go through FillPath.
                                My_Graphics.FillPath(brush, con_pth);
                            }

                            // Drawing border of controls
                            if (con.toolbordercheck)
                            {
                                // The border is stroked along the same path that was filled, using
                                // the control's colour, width and dash style.
                                pen = new Pen(con._color, con._borderwidth);
                                pen.DashStyle = con._dashstyle;
                                My_Graphics.DrawPath(pen, con_pth);
                            }

                            // Reversing tranformation
                            My_Graphics.ResetTransform();
                        }
                        // A symbol glyph is drawn as path text in the control's own font name. A
                        // shadow copy can be drawn under it.
                        if (control_name == "Wingdingsfont")
                        {

                            format.LineAlignment = StringAlignment.Center;
                            format.Alignment = StringAlignment.Center;

                            // The glyph size is the smaller side of the box: an 80x50 box gives a
                            // 50-point font. A zero side keeps the font from the control's text
                            // settings.
                            int min = Math.Min(rec.Width, rec.Height);
                            if (min != 0)
                            {
                                                          
                                font = new Font(con.Wingfontname, min);
                            }

                            // Assigning current color 1 from main properties
                            clr = Color.FromArgb(Math.Min(255, con.transparency), con.color1);

                            // Assigning current color 2 from main properties
                            clrg = Color.FromArgb(Math.Min(255, con.transparency), con.color2);

                            // Rotating path of controls
                            if (con.rotate > 0)
                            {
                                // A positive rotate value turns the glyph about its box centre, on
                                // top of any flip.
                                mygraphics.TranslateTransform(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height / 2);
                                mygraphics.RotateTransform(con.rotate);
                                mygraphics.TranslateTransform(-(rec.Location.X + rec.Width / 2), -(rec.Location.Y + rec.Height / 2));
                            }

                            // Assigning brush for drawing controls as fill gradient of fill color
                            if (con.hatchstyle == "Fill Gradient :" || con.hatchstyle == "Fill Color :")
                            {
                                // brush2 is a two-stop gradient of the same shadow colour, so it
                                // paints the shadow in one uniform colour.
                                brush1 = new LinearGradientBrush(rec, clr, clrg, Math.Max(1, con._gradientangle));
                                brush2 = new LinearGradientBrush(rec, con.shdwcolr, con.shdwcolr, Math.Max(1, con._gradientangle));
                            }

                            // Assigning brush for drawing controls as path of style ex. brickwall, diamond, circle etc.
                            if (con.hatchstyle == "Fill Style :")
                            {
                                brush1 = new HatchBrush(con.Hatch, clr, clrg);
                                brush2 = new HatchBrush(con.Hatch, con.shdwcolr, con.shdwcolr);
                            }

                            // Assigning transparent color to brush
                            if (con.hatchstyle == "None" || con.hatchstyle == "")
                            {
                                brush1 = new SolidBrush(Color.FromArgb(1, Color.White));
                                brush2 = new SolidBrush(Color.FromArgb(1, Color.White));
                            }

                            // Assigning brush for drawing controls as Image
                            if (con.hatchstyle == "Image :")
                            {
                                // The texture brush tiles the control's image from the origin of
                                // the drawing space instead of stretching it into rec.
                                brush1 = new TextureBrush(con.img);
                                brush2 = new LinearGradientBrush(rec, con.shdwcolr, con.shdwcolr, LinearGradientMode.Horizontal);
                            }

                            // Releasing memory of used past resources
                            if (con.Region != null)
                            {
                                con.Region.Dispose();
                                con.Region = null;
                            }

                            // Drawing controls on current cards
                            con_pth.AddString(con.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, rec, format);
                            // The glyph is filled once here. When a shadow is on, it is filled
                            // again after the shadow is drawn.
                            mygraphics.FillPath(brush1, con_pth);

                            // Drawing border of controls
                            if (con.toolbordercheck)
                            {
                                pen = new Pen(con._color, con._borderwidth);
                                pen.DashStyle = con._dashstyle;
                                mygraphics.DrawPath(pen, con_pth);
                            }

                            // Drawing shadow of controls
                            if (con.shadowcheck)
                            {
                                // The shadow offset is a percentage of the box size. With a width
                                // of 80 and shdwangle1 of 10, the shadow moves 8 units to the
                                // right.
                                Rectangle topRec1 = new Rectangle(rec.Location.X + ((int)(rec.Width * con.shdwangle1 / 100.0f)),
                                                                   rec.Location.Y + ((int)(rec.Height * con.shdwangle2 / 100.0f)),
                                                                   rec.Width, rec.Height);
                                // The shadow glyph gets its own path, so the fill with brush2
                                // paints only the shadow outline; the symbol is filled again over it.
                                GraphicsPath shdw_pth = new GraphicsPath();
                                shdw_pth.AddString(con.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, topRec1, format);
                                mygraphics.FillPath(brush2, shdw_pth);
                                if (con.toolbordercheck)
                                {
                                    pen = new Pen(con._color, (float)con._borderwidth);
                                    pen.DashStyle = con._dashstyle;
                                    mygraphics.DrawPath(pen, shdw_pth);
                                }
                                shdw_pth.Dispose();
                                // Filling the glyph again puts it over its shadow. The border is
                                // redrawn with the pen made just above for the shadow, which has
                                // the same settings.
                                mygraphics.FillPath(brush1, con_pth);
                                if (con.toolbordercheck)
                                    mygraphics.DrawPath(pen, con_pth);

                            }
                            // The reset removes the glyph rotation and the flip. The next control
                            // rebuilds its own transform at the top of the loop.
                            mygraphics.ResetTransform();
                        }

                        // Barcode and signature images are stretched into rec, and nothing is
                        // drawn when no image is set.
                        if (control_name == "barcode" || control_name == "sign")
                        {
                            if (con.img != null)
                                mygraphics.DrawImage(con.img, rec);
                        }
                        if (control_name == "UserControl_picbox")
                        {
                            if (con.img != null)
                                mygraphics.DrawImage(con.img, rec);
                            if (con.Picturebordercheck)
                            {
                                // The picture border is a plain rectangle stroked on rec, drawn
                                // over the image.
                                pen = new Pen(con.Bordercolor1, con.Borderwidth1);
                                pen.DashStyle = con.Borderstyle1;
                                mygraphics.DrawRectangle(pen, rec);
                            }
                        }
                        if (control_name == "line")
                        {
                            // Lines are always drawn at full alpha in the line colour, whatever
                            // transparency value the control has.
                            clr = Color.FromArgb(255, con.linecolor);
                            brush = new SolidBrush(clr);
                            pen = new Pen(brush, con.Borderwidth);
                            pen.DashStyle = con.Dashstyle;
                            pen.StartCap = con.startcap;
                            pen.EndCap = con.endcap;

                            if (con.linedirection == "Horizontal")
                            {
                                // The end points sit 15 units inside the box. With rec at (100,40)
                                // and width 200, a horizontal line runs from (115,55) to (285,55).
                                con.linepoint1 = new Point(rec.X + 15, rec.Y + 15);
                                con.linepoint2 = new Point(rec.X + rec.Width - 15, rec.Y + 15);
                                // The computed points and size are written back to the live
                                // control. For horizontal lines the height is forced to 30, and
                                // for vertical lines the width is.
                                con.Size = new Size(rec.Width, 30);
                            }
                            if (con.linedirection == "Vertical")
                            {
                                con.linepoint1 = new Point(rec.X + 15, rec.Y + 15);
                                con.linepoint2 = new Point(rec.X + 15, rec.Y + rec.Height - 15);
                                con.Size = new Size(30, rec.Height);
                            }
                            // DownX runs from the top-left to the bottom-right. DownY runs from
                            // the top-right to the bottom-left.
                            if (con.linedirection == "DownX")
                            {
                                con.linepoint1 = new Point(rec.X + 15, rec.Y + 15);
                                con.linepoint2 = new Point(rec.X + rec.Width - 15, rec.Y + rec.Height - 15);
                            }
                            if (con.linedirection == "DownY")
                            {
                                con.linepoint1 = new Point(rec.X + rec.Width - 15, rec.Y + 15);
                                con.linepoint2 = new Point(rec.X + 15, rec.Y + rec.Height - 15);
                            }

                            mygraphics.DrawLine(pen, con.linepoint1, con.linepoint2);
                            mygraphics.ResetTransform();
                        }
                        if (control_name == "TextLabel")
                        {
                            // Labels with a zero-size box or blank text are skipped entirely.
                            if (rec.Width != 0 && rec.Height != 0 && con.Text1.Trim().Length > 0)
                            {

                                mygraphics.TextRenderingHint =  TextRenderingHint.AntiAliasGridFit; 
                                format.Trimming = StringTrimming.None;
                                format.LineAlignment = StringAlignment.Near;

                                if (con.stringalign == "Left")
                                    format.Alignment = StringAlignment.Near;
                                if (con.stringalign == "Center")
                                    format.Alignment = StringAlignment.Center;
                                if (con.stringalign == "Right")
                                    format.Alignment = StringAlignment.Far;

                                // The original font is kept, because con.tfont is swapped for a
                                // copy at 93% of its size while drawing and is restored
                                // afterwards. For example, 20 points becomes 18.6.
                                Font tfont = new Font(con.tfont.Name, con.tfont.Size, con.tfont.Style);

                                // When neither auto-size nor shrink is set, the text is aligned
                                // top-left and rec grows to the measured text plus 2 in each
                                // dimension, but never shrinks. A measured size of 120x30 in a
                                // 100x40 box gives 122x40.
                                if (!con.txtautochk && !con.txtshrink)
                                {
                                    format.Alignment = StringAlignment.Near;
                                    format.LineAlignment = StringAlignment.Near;
                                    con.tfont = new Font(con.tfont.Name, con.tfont.Size * 0.93f, con.tfont.Style);
                                    float width = mygraphics.MeasureString(con.Text1, con.tfont).Width+2;
                                    float height = mygraphics.MeasureString(con.Text1, con.tfont).Height+2;
                                    rec = new Rectangle(rec.X, rec.Y, (int)Math.Max(width, rec.Width), (int)Math.Max(height, rec.Height));
                                }
                                else
                                    con.tfont = new Font(con.tfont.Name, con.tfont.Size * 0.93f, con.tfont.Style);

                                // Assigning backcolor1 from main properties
                                Color bclr = con.backcolor1;

                                // Assigning backcolor2 from main properties
                                Color bclrg = con.backcolor2;

                                // Assigning forecolor1 from main properties
                                Color tclr = con.forcolor1;

                                // Assigning forecolor2 from main properties
                                Color tclrg = con.forcolor2;

                                // Assigning transparency to backcolor1 and backcolor2
                                if (bclr == Color.Transparent)
                                    bclr = Color.FromArgb(1, Color.White);
                                // A fully transparent back or fore colour becomes alpha 1 white,
                                // so the equal-colour test below can still choose a solid brush.
                                if (bclrg == Color.Transparent)
                                    bclrg = Color.FromArgb(1, Color.White);

                                // Assigning transparency to forecolor1 and forecolor2
                                if (tclr == Color.Transparent)
                                    tclr = Color.FromArgb(1, Color.White);
                                if (tclrg == Color.Transparent)
                                    tclrg = Color.FromArgb(1, Color.White);

                                // Assigning brush for background fill gradient of fill solid,gradient
                                if (bclr == bclrg)
                                    brush1 = new SolidBrush(bclr);
                                else
                                    brush1 = new LinearGradientBrush(rec, bclr, bclrg, Math.Max(1, con.backangle));

                                // Assigning brush for forground fill gradient of fill solid,gradient
                                if (tclr == tclrg)
                                    brush2 = new SolidBrush(tclr);
                                else
                                    brush2 = new LinearGradientBrush(rec, tclr, tclrg, Math.Max(1, con.forangle));

                                // Rotating controls
                                if (con.RotationAngle1 > 0)
                                {
                                    // A positive RotationAngle1 turns the label about the centre
                                    // of its box, which may already have grown.
                                    mygraphics.TranslateTransform(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height / 2);
                                    mygraphics.RotateTransform(con.RotationAngle1);
                                    mygraphics.TranslateTransform(-(rec.Location.X + rec.Width / 2), -(rec.Location.Y + rec.Height / 2));
                                }

                                // Drawing controls without shadow
                                if (!con.txtautochk && !con.shadowcheck)
                                {
                                    {
                                        //for background
                                        mygraphics.FillRectangle(brush1, rec);
                                        //for fore
                                        mygraphics.DrawString(con.Text1, con.tfont, brush2, (RectangleF)rec, format);
                                    }

                                }
                                else
                                {
                                    // Both branches fill the background first and then draw the
                                    // text in the box, so the shadow and auto-size flags give the
                                    // same result here.
                                    mygraphics.FillRectangle(brush1, rec);
                                    mygraphics.DrawString(con.Text1, con.tfont, brush2, (RectangleF)rec, format);
                                }
                                if (con.Bordercheck)
                                {
                                    // The label border uses the same rec, so a grown label gets a
                                    // larger border.
                                    pen = new Pen(con.Bordercolor1, con.Borderwidth1);
                                    pen.DashStyle = con.Borderstyle1;
                                    mygraphics.DrawRectangle(pen, rec);
                                }

                                // The unscaled font goes back on the control, so the 93% reduction
                                // does not build up over repeated prints.
                                con.tfont = tfont;
                            }
                        }
                        // Each control ends with an empty transform and its path disposed. The
                        // next control starts again from the scale alone.
                        mygraphics.ResetTransform();
                        con_pth.Dispose();
                        con_pth = null;
                    }
                    catch (Exception)
                    {
                    }
                }
                // Emptying mainlist lets the next call build its list from scratch. The finally
                // block below does the same when the loop throws.
                mainlist.Clear();
            }
            catch (Exception)
            {
            }
            finally
            {
                mainlist.Clear();
            }

            #endregion
            #endregion

            #region Draw SideBorder
            // The side border follows the outline path with only the scale applied. For the disc
            // shapes that includes the inner hole ellipse.
            if (Side.borderflag)
            {
                mygraphics.ResetTransform();
                mygraphics.ScaleTransform(xscale, yscale);

                pen = new Pen(Side.chldbrdrclr, Side.chldbrdrwd);
                pen.DashStyle = Side.chlddash;
                mygraphics.DrawPath(pen, path);

            }

            // The brushes and pen released here are the ones left from the last assignment made
            // above.
            path.Dispose();
            path = null;
            brush.Dispose();
            brush = null;
            brush1.Dispose();
            brush1 = null;
            brush2.Dispose();
            brush2 = null;

            pen.Dispose();
            pen = null;
            format.Dispose();
            format = null;


            #endregion
            // In demo mode a text overlay is drawn across the card, flipped with it and still
            // limited by the side's clip. Disc-shaped sides use their own demo string.
            if (MainForm.Demo)
            {
                My_Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                My_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                My_Graphics.ResetTransform();
                My_Graphics.ScaleTransform(xscale, yscale);

                if (If_180_Rotate)
                {
                    My_Graphics.TranslateTransform(rect.Width / 2 + rect.X, rect.Height / 2 + rect.Y);
                    My_Graphics.RotateTransform(180);
                    My_Graphics.TranslateTransform(-(rect.Width / 2 + rect.X), -(rect.Height / 2 + rect.Y));
                }
                if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
                {
                    My_Graphics.DrawString(DEMO.CD_STRING, DEMO.FONT, DEMO.BRUSH, rect, DEMO.DEMO_VALIDATION_STRING_FORMAT());
                }
                else
                {
                    My_Graphics.DrawString(DEMO.STRING, DEMO.FONT, DEMO.BRUSH, rect, DEMO.DEMO_VALIDATION_STRING_FORMAT());
                }
            }
           
            
        }

        #endregion
    }
}
