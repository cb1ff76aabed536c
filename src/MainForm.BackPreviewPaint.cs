/*
 * Paints the preview on panel29 in layers. It builds an outer shape from the gtshpe setting and
 * fills it with a solid, gradient, image or hatch background. It then adds an optional grid and
 * watermark, draws every UserControl2 child of the panel in the order sortMyInputs gives, and
 * strokes the outer border last so it sits on top. All settings are read from Child4.child4 and
 * the mainfrm grid flags, and the method writes back to Child4.child4.grid,
 * Child4.child4.watermarkcheck and the form fields mainlist, nwrec, tBrush and the four disc
 * sizes. The transform is reset between stages so one element's rotation never carries over to the
 * next.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BarcodeLib;
using JalsaDex.Controls;

namespace JalsaDex
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs on every repaint of panel29, so everything is recomputed from the current settings
        /// each time and nothing drawn here survives to the next paint.
        /// </summary>
        private void panel29_Paint(object sender, PaintEventArgs e)
        {
            // graphics and e.Graphics are the same object, so a transform set through one is seen
            // through the other; the code below uses both names interchangeably.
            Graphics graphics = e.Graphics;
            // The outer border pen is built here but used only after all children are drawn, which
            // puts the border above every other layer.
            Pen pen = new Pen(Child4.child4.chldbrdrclr, (float)Child4.child4.chldbrdrwd);
            pen.DashStyle = Child4.child4.chlddash;
            // The disc sizes scale inversely with ft: each 11/1 value is the half-size of the
            // centre hole and each 22/2 value is its full diameter. For example, ft = 100 gives
            // discsize11 = 40, discsize22 = 80, minidiscsize1 = 60 and minidiscsize2 = 120. If ft
            // is zero the division yields infinity, Convert.ToInt32 throws OverflowException, and
            // this happens before any drawing.
            this.discsize11 = Convert.ToInt32(4000.0 / (double)Child4.child4.ft);
            this.discsize22 = Convert.ToInt32(8000.0 / (double)Child4.child4.ft);
            this.minidiscsize1 = Convert.ToInt32(6000.0 / (double)Child4.child4.ft);
            this.minidiscsize2 = Convert.ToInt32(12000.0 / (double)Child4.child4.ft);
            // This centred, untrimmed format is used only by the two diagonal watermark positions,
            // where the text is laid out in the full panel rectangle.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.Trimming = StringTrimming.None;
            format.LineAlignment = StringAlignment.Center;
            // watermarkopacity becomes the alpha channel of the watermark colour. Color.FromArgb
            // throws ArgumentException for a value outside 0 to 255, and this call sits outside
            // the try block.
            Brush brush = new SolidBrush(Color.FromArgb(Child4.child4.watermarkopacity, Child4.child4.watermrkclr));
            // The path starts empty. If gtshpe matches none of the names below, the background
            // fill and the final border both draw nothing, but the grid, watermark and children
            // are still painted.
            GraphicsPath path = new GraphicsPath();
            if (Child4.child4.gtshpe == "Rectangle")
            {
                // The rectangle covers the whole panel from its own origin, because the panel's
                // client coordinates start at (0, 0).
                path.AddRectangle(new Rectangle(0, 0, panel29.Width, panel29.Height));
            }
            else if (Child4.child4.gtshpe == "Rounded Rectangle")
            {
                // RoundedRectangle.Create returns a new path that takes the place of the empty
                // one; 15 is passed as its last argument.
                path = RoundedRectangle.Create(0, 0, panel29.Width, panel29.Height, 15);
            }
            else if (Child4.child4.gtshpe == "Ellipse")
            {
                path.AddEllipse(0, 0, panel29.Width, panel29.Height);
            }
            else if (Child4.child4.gtshpe == "Standard Size (120 * 120)")
            {
                // Both ellipses go into one path. Under GraphicsPath's default Alternate fill
                // mode, the overlap of the small centred ellipse becomes a hole, so the fill is a
                // ring. For example, a 300x300 panel with ft = 100 gives x = y = 150 - 40 = 110
                // and an 80-pixel hole spanning 110 to 190.
                int x = panel29.Width / 2 - this.discsize11;
                int y = panel29.Height / 2 - this.discsize11;
                path.AddEllipse(x, y, this.discsize22, this.discsize22);
                path.AddEllipse(0, 0, panel29.Width, panel29.Height);
            }
            else if (Child4.child4.gtshpe == "Mini Size (80 * 80)")
            {
                // This is the same ring as above with the mini sizes. A 300x300 panel with ft =
                // 100 gives x = y = 150 - 60 = 90 and a 120-pixel hole, so with these constants
                // the mini hole is larger than the standard one.
                int x2 = panel29.Width / 2 - this.minidiscsize1;
                int y2 = panel29.Height / 2 - this.minidiscsize1;
                path.AddEllipse(x2, y2, this.minidiscsize2, this.minidiscsize2);
                path.AddEllipse(0, 0, panel29.Width, panel29.Height);
            }
            // ctype selects the background. An unrecognised value leaves the shape unfilled, so
            // the panel's own background shows through.
            if (Child4.child4.ctype == "Solid Color")
            {
                SolidBrush brush2 = new SolidBrush(Child4.child4.clr);
                e.Graphics.FillPath(brush2, path);
                brush2.Dispose();
            }
            else if (Child4.child4.ctype == "Gradient")
            {
                // The gradient is laid over the full panel rectangle rather than the path's
                // bounds, so in the ring shapes the colour at a point depends on its panel
                // position. anstyle is the angle in degrees. LinearGradientBrush throws when the
                // panel has zero width or height.
                LinearGradientBrush brush3 = new LinearGradientBrush(new Rectangle(0, 0, panel29.Width, panel29.Height), Child4.child4.clr, Child4.child4.clrg, (float)Child4.child4.anstyle);
                e.Graphics.FillPath(brush3, path);
                brush3.Dispose();
            }
            else if (Child4.child4.ctype == "Image")
            {
                // dskimg is loaded as a file path on every paint. A missing or unreadable file
                // throws here, before the try block, so the catch below does not handle it.
                Bitmap image = new Bitmap(Child4.child4.dskimg);
                this.tBrush = null;
                // Stretch, and an empty setting, scale the texture so one copy of the image
                // exactly covers the panel. For example, a 600x400 image on a 300x200 panel gets a
                // scale of 0.5 by 0.5.
                if (Child4.child4.imgfiller == "Stretch" || Child4.child4.imgfiller == "")
                {
                    this.tBrush = new TextureBrush(image, new Rectangle(0, 0, image.Width, image.Height));
                    this.tBrush.ScaleTransform((float)panel29.Width / image.Width, (float)panel29.Height / image.Height);
                }
                if (Child4.child4.imgfiller == "Tile")
                {
                    // The tile modes repeat the image at its native size, starting from the panel
                    // origin. Each WrapMode mirrors alternate copies along the named axis, and
                    // Clamp draws a single copy with no repetition.
                    this.tBrush = new TextureBrush(image, WrapMode.Tile, new Rectangle(0, 0, image.Width, image.Height));
                }
                if (Child4.child4.imgfiller == "TileFlipX")
                {
                    this.tBrush = new TextureBrush(image, WrapMode.TileFlipX, new Rectangle(0, 0, image.Width, image.Height));
                }
                if (Child4.child4.imgfiller == "TileFlipXY")
                {
                    this.tBrush = new TextureBrush(image, WrapMode.TileFlipXY, new Rectangle(0, 0, image.Width, image.Height));
                }
                if (Child4.child4.imgfiller == "TileFlipY")
                {
                    this.tBrush = new TextureBrush(image, WrapMode.TileFlipY, new Rectangle(0, 0, image.Width, image.Height));
                }
                if (Child4.child4.imgfiller == "Clamp")
                {
                    this.tBrush = new TextureBrush(image, WrapMode.Clamp, new Rectangle(0, 0, image.Width, image.Height));
                }
                // If imgfiller matches none of the names, the result is a plain unscaled texture
                // with the TextureBrush default tiling.
                if (this.tBrush == null)
                {
                    this.tBrush = new TextureBrush(image, new Rectangle(0, 0, image.Width, image.Height));
                }
                e.Graphics.FillPath(this.tBrush, path);
                // tBrush is a form field but is disposed at the end of every image paint, so
                // between paints it refers to a disposed brush and must be recreated before any
                // further use.
                this.tBrush.Dispose();
                image.Dispose();
            }
            else if (Child4.child4.ctype == "Style")
            {
                // Child1.child.stylefiller receives imgfiller before Child4.child4.style is read
                // for the hatch brush. Keep this order, because the brush reads style only after
                // that call has run.
                Child1.child.stylefiller(Child4.child4.imgfiller);
                // Hatch lines use clr and the gaps use clrg, so the two colours of the gradient
                // setting are reused here as foreground and background.
                HatchBrush brush4 = new HatchBrush(Child4.child4.style, Child4.child4.clr, Child4.child4.clrg);
                e.Graphics.FillPath(brush4, path);
                brush4.Dispose();
            }
            // HighQuality smoothing is switched on only after the background fill, so the fill
            // uses whatever mode the Graphics started with, while the grid and later layers get
            // smoothing.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            Pen pen2 = new Pen(Child4.child4.gridcolor);
            // gridview4 both decides whether the grid is drawn and is copied into
            // Child4.child4.grid, so after each paint that flag mirrors the current grid view
            // state.
            if (mainfrm.gridview4)
            {
                Child4.child4.grid = true;
                // Only the "Checked Grid" type draws lines here. Any other gridtype4 still sets
                // the grid flag but paints nothing.
                if (mainfrm.gridtype4 == "Checked Grid")
                {
                    // Lines start one gridsize in from the edge and stop before the far edge, so
                    // none falls on the panel border. For example, gridsize 20 on a 100-wide panel
                    // gives vertical lines at 20, 40, 60 and 80. gridsize must be positive: with
                    // zero the counter never advances and the loop does not end.
                    int num14 = Child4.child4.gridsize;

                    while (num14 < panel29.Width)
                    {
                        graphics.DrawLine(pen2, num14, 0, num14, panel29.Height);
                        num14 += Child4.child4.gridsize;
                    }
                    // The horizontal lines follow the same rule along the height. A 70-high panel
                    // with gridsize 20 gets lines at 20, 40 and 60.
                    int num15 = Child4.child4.gridsize;

                    while (num15 < panel29.Height)
                    {
                        graphics.DrawLine(pen2, 0, num15, panel29.Width, num15);
                        num15 += Child4.child4.gridsize;
                    }
                }
            }
            pen2.Dispose();
            if (!mainfrm.gridview4)
            {
                Child4.child4.grid = false;
            }
            // num16 and top receive the watermark's left and top offsets; they stay 0 for the
            // diagonal positions, which lay out in the full panel.
            int num16 = 0;
            int top = 0;
            // Both sizes measure the same text. sizeF is reshaped below into a wrapping box, while
            // sizeF2 keeps the single-line height used for vertical placement in the Center and
            // Bottom cases.
            SizeF sizeF = e.Graphics.MeasureString(Child4.child4.watermarktext, Child4.child4.watermarkfont);
            SizeF sizeF2 = e.Graphics.MeasureString(Child4.child4.watermarktext, Child4.child4.watermarkfont);
            // The watermark is drawn only when watermarkcheck is set. The flag stays true in this
            // branch and is forced false in the else branch.
            if (Child4.child4.watermarkcheck)
            {
                Child4.child4.watermarkcheck = true;
                // The width is clamped to the panel before the bands are checked, so the wider
                // bands can be reached only when the panel itself is that wide.
                if (sizeF.Width > panel29.Width)
                {
                    sizeF.Width = panel29.Width;
                }
                // The clamped width picks a band, and each band multiplies the line height by 2,
                // 4, 6, 8, 10 or 12 so wrapped text has room. For example, width 500, height 20
                // and border width 2 give a 498x120 box. Widths exactly at 120, 380, 760, 1140 or
                // 1520 match no band and keep their measured size. new Size converts back to SizeF
                // implicitly.
                if (sizeF.Width > 380f && sizeF.Width < 760f)
                {
                    sizeF = new Size(Convert.ToInt32(sizeF.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height * 6f));
                }
                else if (sizeF.Width > 120f && sizeF.Width < 380f)
                {
                    sizeF = new Size(Convert.ToInt32(sizeF.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height * 4f));
                }
                else if (sizeF.Width < 120f)
                {
                    // Only the narrowest band grows the width, adding 10 instead of subtracting
                    // the border width, which leaves a short text a little side padding.
                    sizeF = new Size(Convert.ToInt32(sizeF.Width + 10f), Convert.ToInt32(sizeF.Height * 2f));
                }
                else if (sizeF.Width > 760f && sizeF.Width < 1140f)
                {
                    sizeF = new Size(Convert.ToInt32(sizeF.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height * 8f));
                }
                else if (sizeF.Width > 1140f && sizeF.Width < 1520f)
                {
                    sizeF = new Size(Convert.ToInt32(sizeF.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height * 10f));
                }
                else if (sizeF.Width > 1520f)
                {
                    sizeF = new Size(Convert.ToInt32(sizeF.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height * 12f));
                }
                // Each position is a separate test, so an unrecognised watermarkposition draws no
                // watermark even though the box was sized.
                if (Child4.child4.watermarkposition == "Top")
                {
                    // The box is centred horizontally using half the panel width, which is
                    // integer-divided, minus half the box width. Math.Abs keeps x non-negative if
                    // the box is wider than the panel. For example, a 300-wide panel with measured
                    // width 500 is clamped to 300, falls in the 120 to 380 band and becomes 298
                    // with border 2, giving num16 = |150 - 149| = 1.
                    num16 = (int)Math.Abs((float)(panel29.Width / 2) - sizeF.Width / 2f);
                    top = base.Top;
                    // The layout rectangle is moved right by the border width and narrowed by it
                    // again, starts at a fixed y of 20, and gets 15 pixels of extra height.
                    // Continuing the example, x = 1 + 2 = 3 and width = 298 - 2 = 296.
                    Rectangle layoutRectangle = new Rectangle(num16 + Child4.child4.chldbrdrwd, 20, Convert.ToInt32(sizeF.Width - (float)Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height) + 15);
                    e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, brush, layoutRectangle);
                }
                if (Child4.child4.watermarkposition == "Center")
                {
                    num16 = (int)Math.Abs((float)(panel29.Width / 2) - sizeF.Width / 2f);
                    // Vertical centring uses sizeF2, the single-line height, so the first line is
                    // centred rather than the whole wrapped box. For example, panel height 200 and
                    // line height 20 give top = |100 - 10| = 90.
                    top = (int)Math.Abs((float)(panel29.Height / 2) - sizeF2.Height / 2f);
                    Rectangle layoutRectangle2 = new Rectangle(num16 + Child4.child4.chldbrdrwd, top, Convert.ToInt32(sizeF.Width - (float)Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height) + 15);
                    e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, brush, layoutRectangle2);
                }
                if (Child4.child4.watermarkposition == "Bottom")
                {
                    num16 = (int)Math.Abs((float)(panel29.Width / 2) - sizeF.Width / 2f);
                    // The box top is placed one line height above the bottom edge, so only the
                    // first line is sure to fit above the bottom. Any further wrapped lines fall
                    // below the panel edge and are clipped.
                    top = (int)Math.Abs((float)panel29.Height - sizeF2.Height);
                    Rectangle layoutRectangle3 = new Rectangle(num16 + Child4.child4.chldbrdrwd, top, Convert.ToInt32(sizeF.Width - (float)Child4.child4.chldbrdrwd), Convert.ToInt32(sizeF.Height) + 15);
                    e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, brush, layoutRectangle3);
                }
                if (Child4.child4.watermarkposition == "Diagonal X")
                {
                    // Rotation about the panel centre: move the centre to the origin, rotate 50
                    // degrees (clockwise on screen because y points down), then move back. The
                    // text is then centred in the full panel rectangle along that diagonal.
                    e.Graphics.TranslateTransform((float)(panel29.Width / 2), (float)(panel29.Height / 2));
                    e.Graphics.RotateTransform(50f);
                    e.Graphics.TranslateTransform((float)(-(float)(panel29.Width / 2)), (float)(-(float)(panel29.Height / 2)));
                    Rectangle layoutRectangle4 = new Rectangle(0, 0, panel29.Width, panel29.Height);
                    e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, brush, layoutRectangle4, format);
                }
                if (Child4.child4.watermarkposition == "Diagonal Y")
                {
                    e.Graphics.TranslateTransform((float)(panel29.Width / 2), (float)(panel29.Height / 2));
                    // 310 degrees equals -50 degrees, which gives the mirror-image diagonal of the
                    // "Diagonal X" case.
                    e.Graphics.RotateTransform(310f);
                    e.Graphics.TranslateTransform((float)(-(float)(panel29.Width / 2)), (float)(-(float)(panel29.Height / 2)));
                    Rectangle layoutRectangle5 = new Rectangle(0, 0, panel29.Width, panel29.Height);
                    e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, brush, layoutRectangle5, format);
                }
            }
            else
            {
                Child4.child4.watermarkcheck = false;
            }
            // This clears any diagonal watermark rotation before the children are drawn. Without
            // it every child would inherit the watermark's rotation.
            e.Graphics.ResetTransform();
            // The try block covers only the child drawing. On any exception the message is shown
            // and mainlist is cleared, so the next paint does not start with leftover entries.
            try
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                // The text hint is assigned twice; ClearTypeGridFit, set last, is the one in
                // effect for the text drawn below.
                graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                // One path object is shared by every child. Each branch resets it and refills it
                // from the child's bounds before drawing.
                GraphicsPath graphicsPath = new GraphicsPath();
                // The foreach casts every panel child to UserControl2. A child of any other type
                // throws InvalidCastException, which the catch below turns into a message box.
                foreach (UserControl2 userControl in panel29.Controls)
                {
                    this.mainlist.Add(userControl);
                }
                // sortMyInputs sets the paint order, and later items are painted over earlier
                // ones, so this comparison decides which overlapping element ends up on top.
                this.mainlist.Sort(new Comparison<UserControl2>(sortMyInputs));
                foreach (UserControl2 userControl2 in this.mainlist)
                {
                    // A new format is built per child. Its alignment applies to the shape branch's
                    // word art and to the Wingdings glyphs. A stringalign value other than Left,
                    // Center or Right leaves the default Near alignment.
                    StringFormat format2 = new StringFormat();
                    if (userControl2.stringalign == "Left")
                    {
                        format2.Alignment = StringAlignment.Near;
                    }
                    if (userControl2.stringalign == "Center")
                    {
                        format2.Alignment = StringAlignment.Center;
                    }
                    if (userControl2.stringalign == "Right")
                    {
                        format2.Alignment = StringAlignment.Far;
                    }
                    format2.Trimming = StringTrimming.None;
                    // A copy of the child's font is taken here because the Wingdings branch may
                    // swap in a font sized to the control.
                    Font font = new Font(userControl2.tfont.FontFamily, userControl2.tfont.Size, userControl2.tfont.Style);
                    // These shape names share one routine: clear the control's Region, build an
                    // outline from the control's Bounds in panel coordinates, rotate it about the
                    // outline's centre, and fill and optionally stroke it according to hatchstyle.
                    if (userControl2.Name == "UserControlrec" || userControl2.Name == "UserControl_traingle" || userControl2.Name == "UserControl1" || userControl2.Name == "CustomPolygon" || userControl2.Name == "Diamond" || userControl2.Name == "Pieshape" || userControl2.Name == "UserControl_star" || userControl2.Name == "RoundedRec" || userControl2.Name == "wordart" || userControl2.Name == "balloon1rotate" || userControl2.Name == "Arc")
                    {
                        graphicsPath.Reset();
                        // Setting Region to null returns the child control to a plain rectangular
                        // window. The outline is drawn on the panel's Graphics rather than being
                        // kept as the control's shape.
                        if (userControl2.Region != null)
                        {
                            userControl2.Region.Dispose();
                            userControl2.Region = null;
                        }
                        if (userControl2.Name == "UserControlrec")
                        {
                            // nwrec is a form field shared by all branches. Each branch copies the
                            // child's Bounds into it before use, so it always describes the
                            // element currently being drawn.
                            this.nwrec = userControl2.Bounds;
                            graphicsPath.AddRectangle(this.nwrec);
                        }
                        if (userControl2.Name == "UserControl_traingle")
                        {
                            this.nwrec = userControl2.Bounds;
                            // Triangle points: bottom-left, bottom-right, then top-centre.
                            graphicsPath.AddPolygon(new Point[]
                            {
                                new Point(this.nwrec.Location.X, this.nwrec.Location.Y + this.nwrec.Height),
                                new Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y + this.nwrec.Height),
                                new Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y)
                            });
                        }
                        if (userControl2.Name == "UserControl1")
                        {
                            this.nwrec = userControl2.Bounds;
                            graphicsPath.AddEllipse(this.nwrec);
                        }
                        if (userControl2.Name == "CustomPolygon")
                        {
                            this.nwrec = userControl2.Bounds;
                            // Eight points alternate between the corners and points pulled inward
                            // from each edge midpoint. For a 100x100 box at the origin they are
                            // (0,0), (50,25), (100,0), (75,50), (100,100), (50,75), (0,100),
                            // (25,50), giving four sharp corners with each side pinched in by a
                            // quarter.
                            graphicsPath.AddPolygon(new Point[]
                            {
                                new Point(this.nwrec.Location.X, this.nwrec.Location.Y),
                                new Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height / 4),
                                new Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y),
                                new Point(this.nwrec.Location.X + this.nwrec.Width * 3 / 4, this.nwrec.Location.Y + this.nwrec.Height / 2),
                                new Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y + this.nwrec.Height),
                                new Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height * 3 / 4),
                                new Point(this.nwrec.Location.X, this.nwrec.Location.Y + this.nwrec.Height),
                                new Point(this.nwrec.Location.X + this.nwrec.Width / 4, this.nwrec.Location.Y + this.nwrec.Height / 2)
                            });
                        }
                        if (userControl2.Name == "Diamond")
                        {
                            this.nwrec = userControl2.Bounds;
                            // Diamond points are the midpoints of the left, top, right and bottom
                            // edges, taken in that order.
                            graphicsPath.AddPolygon(new Point[]
                            {
                                new Point(this.nwrec.Location.X, this.nwrec.Location.Y + this.nwrec.Height / 2),
                                new Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y),
                                new Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y + this.nwrec.Height / 2),
                                new Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height)
                            });
                        }
                        if (userControl2.Name == "Pieshape")
                        {
                            this.nwrec = userControl2.Bounds;
                            // GDI+ measures angles clockwise from the positive x axis. Starting at
                            // 180 degrees (left) and sweeping 270 covers top, right and bottom, so
                            // the bottom-left quarter is left out.
                            graphicsPath.AddPie(this.nwrec.Location.X, this.nwrec.Location.Y, this.nwrec.Width, this.nwrec.Height, 180f, 270f);
                        }
                        if (userControl2.Name == "RoundedRec")
                        {
                            this.nwrec = userControl2.Bounds;
                            // This branch replaces graphicsPath with a new path, and later Reset
                            // calls in this paint act on that new object.
                            graphicsPath = RoundedRectangle.Create(this.nwrec.Location.X, this.nwrec.Location.Y, this.nwrec.Width, this.nwrec.Height, 15);
                        }
                        if (userControl2.Name == "wordart")
                        {
                            this.nwrec = userControl2.Bounds;
                            // Word art is the text itself turned into a path. The font size is
                            // truncated to an integer and passed as an em height in path units,
                            // which are pixels here, not points.
                            graphicsPath.AddString(userControl2.Wordtext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                        }
                        if (userControl2.Name == "Arc")
                        {
                            this.nwrec = userControl2.Bounds;
                            // An arc is an open figure. FillPath closes it with a straight chord,
                            // so the fill is the segment between the arc and that chord.
                            graphicsPath.AddArc(this.nwrec, (float)userControl2.arcstartangle, (float)userControl2.arcsweepangle);
                        }
                        if (userControl2.Name == "UserControl_star")
                        {
                            this.nwrec = userControl2.Bounds;
                            // Ten points alternate outer tips and inner corners, using
                            // sixty-fourths of the box. For a 64x64 box at the origin they are
                            // (32,0), (42,19), (64,22), (48,38), (52,64), (32,52), (12,64),
                            // (16,38), (0,22), (22,19). Each product is computed in integers
                            // before the cast, so small boxes round down.
                            PointF[] array = new PointF[10];
                            array[0].X = (float)(this.nwrec.X + this.nwrec.Width / 2);
                            array[0].Y = (float)this.nwrec.Y;
                            array[1].X = (float)(this.nwrec.X + 42 * this.nwrec.Width / 64);
                            array[1].Y = (float)(this.nwrec.Y + 19 * this.nwrec.Height / 64);
                            array[2].X = (float)(this.nwrec.X + this.nwrec.Width);
                            array[2].Y = (float)(this.nwrec.Y + 22 * this.nwrec.Height / 64);
                            array[3].X = (float)(this.nwrec.X + 48 * this.nwrec.Width / 64);
                            array[3].Y = (float)(this.nwrec.Y + 38 * this.nwrec.Height / 64);
                            array[4].X = (float)(this.nwrec.X + 52 * this.nwrec.Width / 64);
                            array[4].Y = (float)(this.nwrec.Y + this.nwrec.Height);
                            array[5].X = (float)(this.nwrec.X + this.nwrec.Width / 2);
                            array[5].Y = (float)(this.nwrec.Y + 52 * this.nwrec.Height / 64);
                            array[6].X = (float)(this.nwrec.X + 12 * this.nwrec.Width / 64);
                            array[6].Y = (float)(this.nwrec.Y + this.nwrec.Height);
                            array[7].X = (float)(this.nwrec.X + this.nwrec.Width / 4);
                            array[7].Y = (float)(this.nwrec.Y + 38 * this.nwrec.Height / 64);
                            array[8].X = (float)this.nwrec.X;
                            array[8].Y = (float)(this.nwrec.Y + 22 * this.nwrec.Height / 64);
                            array[9].X = (float)(this.nwrec.X + 22 * this.nwrec.Width / 64);
                            array[9].Y = (float)(this.nwrec.Y + 19 * this.nwrec.Height / 64);
                            graphicsPath.AddPolygon(array);
                        }
                        // This rotates the drawing about the centre of nwrec by the child's rotate
                        // value in degrees. The centre uses integer halves, so an odd size pivots
                        // half a pixel left of and above the true centre.
                        e.Graphics.ResetTransform();
                        e.Graphics.TranslateTransform((float)(this.nwrec.Location.X + this.nwrec.Width / 2), (float)(this.nwrec.Location.Y + this.nwrec.Height / 2));
                        e.Graphics.RotateTransform((float)userControl2.rotate);
                        e.Graphics.TranslateTransform((float)(-(float)(this.nwrec.Location.X + this.nwrec.Width / 2)), (float)(-(float)(this.nwrec.Location.Y + this.nwrec.Height / 2)));
                        // transparency is applied as the alpha of both fill colours and must stay
                        // within 0 to 255, otherwise Color.FromArgb throws.
                        Color color = Color.FromArgb(userControl2.transparency, userControl2.color1);
                        Color color2 = Color.FromArgb(userControl2.transparency, userControl2.color2);
                        Pen pen3 = new Pen(userControl2._color, (float)userControl2._borderwidth);
                        pen3.DashStyle = userControl2._dashstyle;
                        // "Fill Color :" takes the same gradient path as "Fill Gradient :", so a
                        // single solid colour comes out only when color1 and color2 are equal.
                        if (userControl2.hatchstyle == "Fill Gradient :" || userControl2.hatchstyle == "Fill Color :")
                        {
                            LinearGradientBrush brush2 = new LinearGradientBrush(this.nwrec, color, color2, (float)userControl2._gradientangle);
                            graphics.FillPath(brush2, graphicsPath);
                            if (userControl2.toolbordercheck)
                            {
                                graphics.DrawPath(pen3, graphicsPath);
                            }
                            brush2.Dispose();
                        }
                        if (userControl2.hatchstyle == "Fill Style :")
                        {
                            HatchBrush brush3 = new HatchBrush(userControl2.Hatch, color, color2);
                            graphics.FillPath(brush3, graphicsPath);
                            if (userControl2.toolbordercheck)
                            {
                                graphics.DrawPath(pen3, graphicsPath);
                            }
                            brush3.Dispose();
                        }
                        // "None" and an empty value fill with fully transparent colours, so only
                        // the optional border is visible.
                        if (userControl2.hatchstyle == "None" || userControl2.hatchstyle == "")
                        {
                            LinearGradientBrush brush4 = new LinearGradientBrush(this.nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                            graphics.FillPath(brush4, graphicsPath);
                            if (userControl2.toolbordercheck)
                            {
                                graphics.DrawPath(pen3, graphicsPath);
                            }
                            brush4.Dispose();
                        }
                        if (userControl2.hatchstyle == "Image :")
                        {
                            // The image texture is anchored at the panel origin, not at the
                            // shape's corner. Moving a shape therefore slides the picture seen
                            // inside it.
                            Bitmap image2 = new Bitmap(userControl2.img);
                            TextureBrush brush5 = new TextureBrush(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                            graphics.FillPath(brush5, graphicsPath);
                            if (userControl2.toolbordercheck)
                            {
                                graphics.DrawPath(pen3, graphicsPath);
                            }
                            image2.Dispose();
                        }
                        // The transform is reset after each shape so the next child starts
                        // unrotated.
                        e.Graphics.ResetTransform();
                        pen3.Dispose();
                        format2.Dispose();
                    }
                    // Wingdings glyphs are sized to the smaller side of the control. For example,
                    // 80x50 bounds give a 50-unit font. Zero-size bounds keep the copied tfont
                    // instead.
                    if (userControl2.Name == "Wingdingsfont")
                    {
                        this.nwrec = userControl2.Bounds;
                        // rectangle is the control's bounds shifted by dupshdw1 and dupshdw2. The
                        // shadow copy of the glyphs is laid out in it.
                        Rectangle rectangle = new Rectangle(this.nwrec.Location.X + Convert.ToInt32(userControl2.dupshdw1), this.nwrec.Location.Y + Convert.ToInt32(userControl2.dupshdw2), this.nwrec.Width, this.nwrec.Height);
                        int num4 = Math.Min(this.nwrec.Width, this.nwrec.Height);
                        if (num4 != 0)
                        {
                            font = new Font(userControl2.Wingfontname, (float)num4);
                        }
                        graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                        Color color3 = Color.FromArgb(userControl2.transparency, userControl2.color1);
                        Color color4 = Color.FromArgb(userControl2.transparency, userControl2.color2);
                        Pen pen4 = new Pen(userControl2._color, (float)userControl2._borderwidth);
                        pen4.DashStyle = userControl2._dashstyle;
                        graphics.ResetTransform();
                        graphics.TranslateTransform((float)(this.nwrec.Location.X + this.nwrec.Width / 2), (float)(this.nwrec.Location.Y + this.nwrec.Height / 2));
                        graphics.RotateTransform((float)userControl2.rotate);
                        graphics.TranslateTransform((float)(-(float)(this.nwrec.Location.X + this.nwrec.Width / 2)), (float)(-(float)(this.nwrec.Location.Y + this.nwrec.Height / 2)));
                        // With a shadow, the glyphs are filled at their own position, then the
                        // offset copy is filled with the shadow colour, then the glyphs are filled
                        // again so they cover the shadow. Dropping the last fill would leave the
                        // shadow on top of the text.
                        if (userControl2.hatchstyle == "Fill Gradient :" || userControl2.hatchstyle == "Fill Color :")
                        {
                            LinearGradientBrush brush6 = new LinearGradientBrush(this.nwrec, color3, color4, (float)userControl2._gradientangle);
                            LinearGradientBrush brush7 = new LinearGradientBrush(this.nwrec, userControl2.shdwcolr, userControl2.shdwcolr, (float)userControl2._gradientangle);
                            if (userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush6, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush7, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush6, graphicsPath);
                            }
                            if (!userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush6, graphicsPath);
                            }
                            brush6.Dispose();
                        }
                        // This hatch variant follows the same three-step shadow order, with the
                        // shadow hatch using shdwcolr for both its lines and its gaps so it reads
                        // as a solid tone.
                        if (userControl2.hatchstyle == "Fill Style :")
                        {
                            HatchBrush brush8 = new HatchBrush(userControl2.Hatch, color3, color4);
                            HatchBrush brush9 = new HatchBrush(userControl2.Hatch, userControl2.shdwcolr, userControl2.shdwcolr);
                            if (userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush8, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush9, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush8, graphicsPath);
                            }
                            if (!userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush8, graphicsPath);
                            }
                            brush8.Dispose();
                        }
                        // With no fill style the glyphs are transparent. With a shadow, only the
                        // offset shadow and any border show, which gives a cut-out look.
                        if (userControl2.hatchstyle == "None" || userControl2.hatchstyle == "")
                        {
                            LinearGradientBrush brush10 = new LinearGradientBrush(this.nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                            LinearGradientBrush brush11 = new LinearGradientBrush(this.nwrec, userControl2.shdwcolr, userControl2.shdwcolr, LinearGradientMode.Horizontal);
                            if (userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush10, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush11, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush10, graphicsPath);
                            }
                            if (!userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush10, graphicsPath);
                            }
                            brush10.Dispose();
                        }
                        // The image variant fills glyphs with the unscaled picture tiled from the
                        // panel origin, and the shadow uses a flat shdwcolr gradient.
                        if (userControl2.hatchstyle == "Image :")
                        {
                            Bitmap image3 = new Bitmap(userControl2.img);
                            TextureBrush brush12 = new TextureBrush(image3);
                            LinearGradientBrush brush13 = new LinearGradientBrush(this.nwrec, userControl2.shdwcolr, userControl2.shdwcolr, LinearGradientMode.Horizontal);
                            if (userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush12, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush13, graphicsPath);
                                graphicsPath.Reset();
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                graphics.FillPath(brush12, graphicsPath);
                            }
                            if (!userControl2.shadowcheck)
                            {
                                graphicsPath.Reset();
                                if (userControl2.Region != null)
                                {
                                    userControl2.Region.Dispose();
                                    userControl2.Region = null;
                                }
                                graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, format2);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                graphics.FillPath(brush12, graphicsPath);
                            }
                            graphics.FillPath(brush12, graphicsPath);
                            if (userControl2.toolbordercheck)
                            {
                                graphics.DrawPath(pen4, graphicsPath);
                            }
                            brush12.Dispose();
                            image3.Dispose();
                        }
                        e.Graphics.ResetTransform();
                        pen4.Dispose();
                    }
                    // Barcodes and signatures are stored as ready-made images and are stretched
                    // into the control's bounds. When img is null nothing is drawn.
                    if (userControl2.Name == "barcode" || userControl2.Name == "sign")
                    {
                        this.nwrec = userControl2.Bounds;
                        if (userControl2.img != null)
                        {
                            graphics.DrawImage(userControl2.img, this.nwrec);
                        }
                    }
                    if (userControl2.Name == "UserControl_picbox")
                    {
                        this.nwrec = userControl2.Bounds;
                        // With the border option on, the image is drawn first and the rectangle
                        // border is stroked over its edge. With it off, only the image is drawn.
                        if (userControl2.Picturebordercheck)
                        {
                            Color.FromArgb(userControl2.transparency, userControl2.color1);
                            Color.FromArgb(userControl2.transparency, userControl2.color2);
                            Pen pen5 = new Pen(userControl2.Bordercolor1, (float)userControl2.Borderwidth1);
                            pen5.DashStyle = userControl2.Borderstyle1;
                            if (userControl2.img != null)
                                graphics.DrawImage(userControl2.img, this.nwrec);
                            graphics.DrawRectangle(pen5, this.nwrec);
                            pen5.Dispose();
                        }
                        else
                        {
                            Color.FromArgb(userControl2.transparency, userControl2.color1);
                            Color.FromArgb(userControl2.transparency, userControl2.color2);
                            Pen pen6 = new Pen(userControl2.Bordercolor1, (float)userControl2.Borderwidth1);
                            pen6.DashStyle = DashStyle.Solid;
                            if (userControl2.img != null)
                                graphics.DrawImage(userControl2.img, this.nwrec);
                            pen6.Dispose();
                        }
                    }
                    // Line endpoints are inset 15 pixels from the control's bounds. Horizontal and
                    // Vertical also force the control to be 30 pixels thick. For example, bounds
                    // at (10,10) sized 200x40 with Horizontal give points (25,25) and (195,25) and
                    // resize the control to 200x30.
                    if (userControl2.Name == "line")
                    {
                        this.nwrec = userControl2.Bounds;
                        Color color5 = Color.FromArgb(255, userControl2.linecolor);
                        // A gradient brush whose two colours are equal acts as a solid brush, and
                        // the alpha is forced to 255 so lines are always opaque.
                        LinearGradientBrush brush14 = new LinearGradientBrush(this.nwrec, color5, color5, LinearGradientMode.Horizontal);
                        Pen pen7 = new Pen(brush14, (float)userControl2.Borderwidth);
                        pen7.DashStyle = userControl2.Dashstyle;
                        pen7.StartCap = userControl2.startcap;
                        pen7.EndCap = userControl2.endcap;
                        // DownX runs from top-left to bottom-right and DownY from top-right to
                        // bottom-left. Any other direction keeps the linepoints already stored on
                        // the control.
                        if (userControl2.linedirection == "Horizontal")
                        {
                            userControl2.linepoint1 = new Point(this.nwrec.X + 15, this.nwrec.Y + 15);
                            userControl2.linepoint2 = new Point(this.nwrec.X + this.nwrec.Width - 15, this.nwrec.Y + 15);
                            userControl2.Size = new Size(this.nwrec.Width, 30);
                        }
                        if (userControl2.linedirection == "Vertical")
                        {
                            userControl2.linepoint1 = new Point(this.nwrec.X + 15, this.nwrec.Y + 15);
                            userControl2.linepoint2 = new Point(this.nwrec.X + 15, this.nwrec.Y + this.nwrec.Height - 15);
                            userControl2.Size = new Size(30, this.nwrec.Height);
                        }
                        if (userControl2.linedirection == "DownX")
                        {
                            userControl2.linepoint1 = new Point(this.nwrec.X + 15, this.nwrec.Y + 15);
                            userControl2.linepoint2 = new Point(this.nwrec.X + this.nwrec.Width - 15, this.nwrec.Y + this.nwrec.Height - 15);
                        }
                        if (userControl2.linedirection == "DownY")
                        {
                            userControl2.linepoint1 = new Point(this.nwrec.X + this.nwrec.Width - 15, this.nwrec.Y + 15);
                            userControl2.linepoint2 = new Point(this.nwrec.X + 15, this.nwrec.Y + this.nwrec.Height - 15);
                        }
                        graphics.DrawLine(pen7, userControl2.linepoint1, userControl2.linepoint2);
                        pen7.Dispose();
                    }
                    // Labels are painted here only when textOrientation is "Rotate". Zero-size
                    // bounds are skipped because LinearGradientBrush throws on an empty rectangle.
                    if (userControl2.Name == "TextLabel")
                    {
                        this.nwrec = userControl2.Bounds;
                        if (this.nwrec.Width != 0 && this.nwrec.Height != 0)
                        {
                            graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                            StringFormat format3 = new StringFormat();
                            if (userControl2.stringalign == "Left")
                            {
                                format3.Alignment = StringAlignment.Near;
                            }
                            if (userControl2.stringalign == "Center")
                            {
                                format3.Alignment = StringAlignment.Center;
                            }
                            if (userControl2.stringalign == "Right")
                            {
                                format3.Alignment = StringAlignment.Far;
                            }
                            format3.Trimming = StringTrimming.None;
                            // The back brush fills the label box, and the fore brush colours the
                            // text with its own gradient and angle.
                            LinearGradientBrush brush15 = new LinearGradientBrush(this.nwrec, userControl2.backcolor1, userControl2.backcolor2, (float)userControl2.backangle);
                            LinearGradientBrush brush16 = new LinearGradientBrush(this.nwrec, userControl2.forcolor1, userControl2.forcolor2, (float)userControl2.forangle);
                            if (userControl2.textOrientation == "Rotate")
                            {
                                // The label rotates about its own centre by RotationAngle1, so the
                                // background, text and border turn together.
                                e.Graphics.ResetTransform();
                                e.Graphics.TranslateTransform((float)(this.nwrec.Location.X + this.nwrec.Width / 2), (float)(this.nwrec.Location.Y + this.nwrec.Height / 2));
                                e.Graphics.RotateTransform((float)userControl2.RotationAngle1);
                                e.Graphics.TranslateTransform((float)(-(float)(this.nwrec.Location.X + this.nwrec.Width / 2)), (float)(-(float)(this.nwrec.Location.Y + this.nwrec.Height / 2)));
                                Rectangle rectangle2 = new Rectangle(this.nwrec.Location.X, this.nwrec.Location.Y, this.nwrec.Width, this.nwrec.Height);
                                graphics.FillRectangle(brush15, rectangle2);
                                // The text uses the control's tfont directly, not the copy made
                                // earlier in the loop.
                                graphics.DrawString(userControl2.Text1, userControl2.tfont, brush16, rectangle2, format3);
                                if (userControl2.Bordercheck)
                                {
                                    Pen pen8 = new Pen(userControl2.Bordercolor1, (float)userControl2.Borderwidth1);
                                    pen8.DashStyle = userControl2.Borderstyle1;
                                    graphics.DrawRectangle(pen8, rectangle2);
                                }
                                graphics.ResetTransform();
                            }
                            brush15.Dispose();
                            brush16.Dispose();
                            format3.Dispose();
                        }
                    }
                    // The transform is reset after every child, whatever its type, so no branch
                    // can leave a rotation behind for the next one.
                    e.Graphics.ResetTransform();
                }
                // mainlist is rebuilt from panel29.Controls on each paint, so it is cleared once
                // drawing ends.
                this.mainlist.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.mainlist.Clear();
            }
            // The border flag is checked last and the transform has already been reset, so the
            // outer shape is stroked unrotated and over all children.
            if (Child4.child4.borderflag)
            {
                e.Graphics.DrawPath(pen, path);
            }
            path.Dispose();
            pen.Dispose();
        }
    }
}
