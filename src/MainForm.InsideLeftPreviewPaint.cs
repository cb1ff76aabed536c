/*
 * Paints the panel27 preview in layers, reading almost every setting from Child2.child2. First it
 * builds an outline path from the shape setting and fills it with a solid colour, gradient, image
 * or hatch brush. Then it optionally adds grid lines and watermark text. Next it gathers the
 * UserControl2 children of panel27 into mainlist, sorts them with sortMyInputs and redraws each
 * one on the panel according to its Name. Last comes the optional outline border. Along the way it
 * writes the grid and watermark flags back to Child2.child2, and it writes points and sizes back
 * to line controls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.IsolatedStorage;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Linq;
using BarcodeLib;
using JalsaDex.Controls;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace JalsaDex
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Runs on every repaint of panel27. It reuses the fields discsize11, discsize22,
		/// minidiscsize1, minidiscsize2, tBrush, nwrec and mainlist as scratch state. mainlist is
		/// filled and emptied within a single call.
		/// </summary>
		private void panel27_Paint(object sender, PaintEventArgs e)
		{
			// graphics and e.Graphics are the same object, so a transform set through one name
			// also applies to drawing done through the other.
			Graphics graphics = e.Graphics;
			// This pen is used only at the very end, to stroke the outline path when borderflag is
			// set.
			Pen pen = new Pen(Child2.child2.chldbrdrclr, (float)Child2.child2.chldbrdrwd);
			pen.DashStyle = Child2.child2.chlddash;
			// The disc sizes scale inversely with ft; for example, ft = 100 gives 40, 80, 60 and
			// 120. If ft is zero, the division yields Infinity and Convert.ToInt32 throws before
			// the try block, so the exception leaves the handler.
			discsize11 = Convert.ToInt32(4000.0 / Child2.child2.ft);
			discsize22 = Convert.ToInt32(8000.0 / Child2.child2.ft);
			minidiscsize1 = Convert.ToInt32(6000.0 / Child2.child2.ft);
			minidiscsize2 = Convert.ToInt32(12000.0 / Child2.child2.ft);
			// This path serves as both the fill region for the background and the outline stroked
			// at the end.
			GraphicsPath graphicsPath = new GraphicsPath();
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.Trimming = StringTrimming.None;
			stringFormat.LineAlignment = StringAlignment.Center;
			// The watermark brush takes watermarkopacity as alpha, and Color.FromArgb rejects
			// values outside 0 to 255.
			Brush brush = new SolidBrush(Color.FromArgb(Child2.child2.watermarkopacity, Child2.child2.watermrkclr));
			// Shape names are matched exactly. An unrecognised name leaves the path empty, so
			// neither the fill nor the final border draws anything.
			if (Child2.child2.gtshpe == "Rectangle")
			{
				graphicsPath.AddRectangle(new Rectangle(0, 0, panel27.Width, panel27.Height));
			}
			else if (Child2.child2.gtshpe == "Rounded Rectangle")
			{
				// This replaces the empty path created above with the one returned by
				// RoundedRectangle.Create, with 15 passed as its last argument.
				graphicsPath = RoundedRectangle.Create(0, 0, panel27.Width, panel27.Height, 15);
			}
			else if (Child2.child2.gtshpe == "Ellipse")
			{
				graphicsPath.AddEllipse(0, 0, panel27.Width, panel27.Height);
			}
			else if (Child2.child2.gtshpe == "Standard Size (120 * 120)")
			{
				// The inner disc is centred on the panel. With a 400-wide panel and ft = 100,
				// discsize11 is 40, giving x = 160 and an 80-wide ellipse spanning 160 to 240.
				// Both ellipses share one path, and the path's default Alternate fill mode leaves
				// the inner circle unfilled, which produces a ring.
				int x = panel27.Width / 2 - discsize11;
				int y = panel27.Height / 2 - discsize11;
				graphicsPath.AddEllipse(x, y, discsize22, discsize22);
				graphicsPath.AddEllipse(0, 0, panel27.Width, panel27.Height);
			}
			else if (Child2.child2.gtshpe == "Mini Size (80 * 80)")
			{
				// This is the same ring construction using the 6000/12000 sizes. With ft = 100 the
				// hole is 120 wide, centred on the panel.
				int x2 = panel27.Width / 2 - minidiscsize1;
				int y2 = panel27.Height / 2 - minidiscsize1;
				graphicsPath.AddEllipse(x2, y2, minidiscsize2, minidiscsize2);
				graphicsPath.AddEllipse(0, 0, panel27.Width, panel27.Height);
			}
			// A ctype matching none of the four names leaves the shape unfilled.
			if (Child2.child2.ctype == "Solid Color")
			{
				SolidBrush solidBrush = new SolidBrush(Child2.child2.clr);
				e.Graphics.FillPath(solidBrush, graphicsPath);
				solidBrush.Dispose();
			}
			else if (Child2.child2.ctype == "Gradient")
			{
				// The gradient spans panel26's rectangle, with anstyle as the angle in degrees,
				// while the path it fills is sized from panel27.
				LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Rectangle(0, 0, panel26.Width, panel26.Height), Child2.child2.clr, Child2.child2.clrg, (float)Child2.child2.anstyle);
				e.Graphics.FillPath(linearGradientBrush, graphicsPath);
				linearGradientBrush.Dispose();
			}
			else if (Child2.child2.ctype == "Image")
			{
				// A fresh Bitmap is built from dskimg for this paint. It and the texture brush are
				// disposed right after the fill.
				Bitmap bitmap = new Bitmap(Child2.child2.dskimg);
				tBrush = null;
				// For Stretch or an empty setting, the texture is scaled so one copy of the image
				// covers the panel. For example, a 200x100 image on a 400x400 panel is scaled by 2
				// horizontally and 4 vertically.
				if (Child2.child2.imgfiller == "Stretch" || Child2.child2.imgfiller == "")
				{
					tBrush = new TextureBrush(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
					tBrush.ScaleTransform((float)panel27.Width / bitmap.Width, (float)panel27.Height / bitmap.Height);
				}
				// The tiling modes keep the image at its native size and repeat or mirror it from
				// the panel origin. Clamp draws a single copy at the origin.
				if (Child2.child2.imgfiller == "Tile")
				{
					tBrush = new TextureBrush(bitmap, WrapMode.Tile, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				}
				if (Child2.child2.imgfiller == "TileFlipX")
				{
					tBrush = new TextureBrush(bitmap, WrapMode.TileFlipX, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				}
				if (Child2.child2.imgfiller == "TileFlipXY")
				{
					tBrush = new TextureBrush(bitmap, WrapMode.TileFlipXY, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				}
				if (Child2.child2.imgfiller == "TileFlipY")
				{
					tBrush = new TextureBrush(bitmap, WrapMode.TileFlipY, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				}
				if (Child2.child2.imgfiller == "Clamp")
				{
					tBrush = new TextureBrush(bitmap, WrapMode.Clamp, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				}
				// Any other imgfiller value falls back to an unscaled, default-wrapped texture.
				if (tBrush == null)
				{
					tBrush = new TextureBrush(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				}
				e.Graphics.FillPath(tBrush, graphicsPath);
				tBrush.Dispose();
				bitmap.Dispose();
			}
			else if (Child2.child2.ctype == "Style")
			{
				// stylefiller is called with imgfiller before Child2.child2.style is read for the
				// hatch brush, and that order is kept here.
				Child1.child.stylefiller(Child2.child2.imgfiller);
				HatchBrush hatchBrush = new HatchBrush(Child2.child2.style, Child2.child2.clr, Child2.child2.clrg);
				e.Graphics.FillPath(hatchBrush, graphicsPath);
				hatchBrush.Dispose();
			}
			// High-quality smoothing applies to the grid lines and everything drawn after them.
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			Pen pen2 = new Pen(Child2.child2.gridcolor);
			// gridview2 is copied into Child2.child2.grid in both cases. Only the "Checked Grid"
			// type draws lines.
			if (mainfrm.gridview2)
			{
				Child2.child2.grid = true;
				if (mainfrm.gridtype2 == "Checked Grid")
				{
					// Lines start one gridsize in from the edge. With gridsize 20 and width 100,
					// vertical lines fall at 20, 40, 60 and 80. gridsize must be positive for
					// these loops to advance and end.
					for (int i = Child2.child2.gridsize; i < panel26.Width; i += Child2.child2.gridsize)
					{
						graphics.DrawLine(pen2, i, 0, i, panel26.Height);
					}
					for (int i = Child2.child2.gridsize; i < panel26.Height; i += Child2.child2.gridsize)
					{
						graphics.DrawLine(pen2, 0, i, panel26.Width, i);
					}
				}
			}
			pen2.Dispose();
			if (!mainfrm.gridview2)
			{
				Child2.child2.grid = false;
			}
			// Both sizes are measured identically. layoutRectangle is then clamped and enlarged,
			// while text keeps the raw height for vertical placement.
			SizeF layoutRectangle = e.Graphics.MeasureString(Child2.child2.watermarktext, Child2.child2.watermarkfont);
			SizeF text = e.Graphics.MeasureString(Child2.child2.watermarktext, Child2.child2.watermarkfont);
			if (Child2.child2.watermarkcheck)
			{
				Child2.child2.watermarkcheck = true;
				// Clamping happens before the width band is picked, so an overlong watermark is
				// handled in the band for the panel width.
				if (layoutRectangle.Width > (float)panel26.Width)
				{
					layoutRectangle.Width = panel26.Width;
				}
				// Each width band trims the border width and multiplies the height so the text has
				// room to wrap. For example, a 200x20 measurement with a 2-pixel border becomes
				// 198x80, and a 100x20 one becomes 110x40. Widths of exactly 120, 380, 760, 1140
				// or 1520 match no band and stay unchanged.
				if (layoutRectangle.Width > 380f && layoutRectangle.Width < 760f)
				{
					layoutRectangle = new Size(Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height * 6f));
				}
				else if (layoutRectangle.Width > 120f && layoutRectangle.Width < 380f)
				{
					layoutRectangle = new Size(Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height * 4f));
				}
				else if (layoutRectangle.Width < 120f)
				{
					layoutRectangle = new Size(Convert.ToInt32(layoutRectangle.Width + 10f), Convert.ToInt32(layoutRectangle.Height * 2f));
				}
				else if (layoutRectangle.Width > 760f && layoutRectangle.Width < 1140f)
				{
					layoutRectangle = new Size(Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height * 8f));
				}
				else if (layoutRectangle.Width > 1140f && layoutRectangle.Width < 1520f)
				{
					layoutRectangle = new Size(Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height * 10f));
				}
				else if (layoutRectangle.Width > 1520f)
				{
					layoutRectangle = new Size(Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height * 12f));
				}
				if (Child2.child2.watermarkposition == "Top")
				{
					// The text is centred horizontally at a fixed y of 20. For example, a 500-wide
					// panel with a 198-wide layout gives x3 = 250 − 99 = 151, which is then
					// shifted right by the border width.
					int x3 = (int)Math.Abs(panel26.Width / 2 - layoutRectangle.Width / 2f);
					int y3 = Top;
					Rectangle layoutRectangle2 = new Rectangle(x3 + Child2.child2.chldbrdrwd, 20, Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height) + 15);
					e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, brush, layoutRectangle2);
				}
				if (Child2.child2.watermarkposition == "Center")
				{
					int x3 = (int)Math.Abs(panel26.Width / 2 - layoutRectangle.Width / 2f);
					// Vertical centring uses the raw measured height, not the enlarged layout
					// height, so the text's first line sits near the middle.
					int num = (int)Math.Abs(panel26.Height / 2 - text.Height / 2f);
					Rectangle layoutRectangle3 = new Rectangle(x3 + Child2.child2.chldbrdrwd, num, Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height) + 15);
					e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, brush, layoutRectangle3);
				}
				if (Child2.child2.watermarkposition == "Bottom")
				{
					int x3 = (int)Math.Abs(panel26.Width / 2 - layoutRectangle.Width / 2f);
					// The text box starts one measured line height above the bottom edge of
					// panel26.
					int num = (int)Math.Abs((float)panel26.Height - text.Height);
					Rectangle layoutRectangle4 = new Rectangle(x3 + Child2.child2.chldbrdrwd, num, Convert.ToInt32(layoutRectangle.Width - (float)Child2.child2.chldbrdrwd), Convert.ToInt32(layoutRectangle.Height) + 15);
					e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, brush, layoutRectangle4);
				}
				if (Child2.child2.watermarkposition == "Diagonal X")
				{
					// Rotating about the panel centre means translating there, rotating 50 degrees
					// and translating back. The centred StringFormat then places the text in the
					// middle of the whole panel. Diagonal Y does the same with 310 degrees, which
					// mirrors the slant.
					e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
					e.Graphics.RotateTransform(50f);
					e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
					Rectangle layoutRectangle5 = new Rectangle(0, 0, panel26.Width, panel26.Height);
					e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, brush, layoutRectangle5, stringFormat);
				}
				if (Child2.child2.watermarkposition == "Diagonal Y")
				{
					e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
					e.Graphics.RotateTransform(310f);
					e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
					Rectangle layoutRectangle6 = new Rectangle(0, 0, panel26.Width, panel26.Height);
					e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, brush, layoutRectangle6, stringFormat);
				}
			}
			else
			{
				// When the watermark is off, the flag is written back as false.
				Child2.child2.watermarkcheck = false;
			}
			// Clears any diagonal watermark rotation so it does not affect the child drawing
			// below.
			e.Graphics.ResetTransform();
			// Any exception while drawing children is shown in a message box. mainlist is also
			// cleared in that path, so the next paint does not start with stale entries.
			try
			{
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				graphics.CompositingQuality = CompositingQuality.HighQuality;
				graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
				// This later assignment replaces the AntiAlias hint, so ClearTypeGridFit is the
				// one in effect.
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
				// One path object is reused for every child and reset before each shape is built.
				GraphicsPath graphicsPath2 = new GraphicsPath();
				// Each control in panel27.Controls is cast to UserControl2. A control of another
				// type throws InvalidCastException, which ends up in the catch below.
				foreach (UserControl2 item in panel27.Controls)
				{
					mainlist.Add(item);
				}
				// The sorted order is the paint order, so children later in mainlist are drawn
				// over earlier ones.
				mainlist.Sort(sortMyInputs);
				foreach (UserControl2 item2 in mainlist)
				{
					// Alignment values other than Left, Center or Right keep the default of Near.
					StringFormat stringFormat2 = new StringFormat();
					if (item2.stringalign == "Left")
					{
						stringFormat2.Alignment = StringAlignment.Near;
					}
					if (item2.stringalign == "Center")
					{
						stringFormat2.Alignment = StringAlignment.Center;
					}
					if (item2.stringalign == "Right")
					{
						stringFormat2.Alignment = StringAlignment.Far;
					}
					stringFormat2.Trimming = StringTrimming.None;
					System.Drawing.Font font = new System.Drawing.Font(item2.tfont.FontFamily, item2.tfont.Size, item2.tfont.Style);
					// These shapes are all built from the child's Bounds, which are relative to
					// panel27. That is why drawing on the panel's Graphics lands where each
					// control sits.
					if (item2.Name == "UserControlrec" || item2.Name == "UserControl_traingle" || item2.Name == "UserControl1" || item2.Name == "CustomPolygon" || item2.Name == "Diamond" || item2.Name == "Pieshape" || item2.Name == "UserControl_star" || item2.Name == "RoundedRec" || item2.Name == "wordart" || item2.Name == "balloon1rotate" || item2.Name == "Arc")
					{
						graphicsPath2.Reset();
						// Any existing Region on the child control is disposed and cleared, so the
						// control's window becomes its full rectangle again.
						if (item2.Region != null)
						{
							item2.Region.Dispose();
							item2.Region = null;
						}
						if (item2.Name == "UserControlrec")
						{
							nwrec = item2.Bounds;
							graphicsPath2.AddRectangle(nwrec);
						}
						if (item2.Name == "UserControl_traingle")
						{
							nwrec = item2.Bounds;
							GraphicsPath graphicsPath3 = graphicsPath2;
							// The triangle points are the bottom-left corner, the bottom-right
							// corner and the top middle.
							Point[] points = new Point[3]
							{
								new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
								new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y)
							};
							graphicsPath3.AddPolygon(points);
						}
						if (item2.Name == "UserControl1")
						{
							nwrec = item2.Bounds;
							graphicsPath2.AddEllipse(nwrec);
						}
						if (item2.Name == "CustomPolygon")
						{
							nwrec = item2.Bounds;
							GraphicsPath graphicsPath4 = graphicsPath2;
							// Corners alternate with points pulled a quarter of the way inward.
							// For Bounds (0,0,100,100) the points are (0,0), (50,25), (100,0),
							// (75,50), (100,100), (50,75), (0,100) and (25,50), which gives a
							// four-pointed concave shape.
							Point[] points = new Point[8]
							{
								new Point(nwrec.Location.X, nwrec.Location.Y),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 4),
								new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y),
								new Point(nwrec.Location.X + nwrec.Width * 3 / 4, nwrec.Location.Y + nwrec.Height / 2),
								new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height * 3 / 4),
								new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
								new Point(nwrec.Location.X + nwrec.Width / 4, nwrec.Location.Y + nwrec.Height / 2)
							};
							graphicsPath4.AddPolygon(points);
						}
						if (item2.Name == "Diamond")
						{
							nwrec = item2.Bounds;
							GraphicsPath graphicsPath5 = graphicsPath2;
							// The diamond's corners are the midpoints of the four edges of Bounds.
							Point[] points = new Point[4]
							{
								new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height / 2),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y),
								new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height / 2),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height)
							};
							graphicsPath5.AddPolygon(points);
						}
						if (item2.Name == "Pieshape")
						{
							nwrec = item2.Bounds;
							// GDI+ measures angles clockwise from the positive x axis, with y
							// pointing down. Starting at 180 and sweeping 270 therefore covers
							// left, top and right, leaving out the bottom-left quarter.
							graphicsPath2.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180f, 270f);
						}
						if (item2.Name == "RoundedRec")
						{
							nwrec = item2.Bounds;
							// Create returns a new path object, and that replaces graphicsPath2
							// for this child and for every later child in the loop.
							graphicsPath2 = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
						}
						if (item2.Name == "wordart")
						{
							nwrec = item2.Bounds;
							// The font size is truncated to an integer before it becomes the em
							// size, so 12.75 is added as 12.
							graphicsPath2.AddString(item2.Wordtext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
						}
						if (item2.Name == "Arc")
						{
							nwrec = item2.Bounds;
							// The arc is an open figure. FillPath closes it with a straight chord
							// when filling.
							graphicsPath2.AddArc(nwrec, item2.arcstartangle, item2.arcsweepangle);
						}
						if (item2.Name == "UserControl_star")
						{
							nwrec = item2.Bounds;
							// The star points use integer arithmetic before each value is stored
							// as a float. For Bounds (0,0,64,64) the points are (32,0), (42,19),
							// (64,22), (48,38), (52,64), (32,52), (12,64), (16,38), (0,22) and
							// (22,19).
							PointF[] points2 = new PointF[10];
							points2[0].X = nwrec.X + nwrec.Width / 2;
							points2[0].Y = nwrec.Y;
							points2[1].X = nwrec.X + 42 * nwrec.Width / 64;
							points2[1].Y = nwrec.Y + 19 * nwrec.Height / 64;
							points2[2].X = nwrec.X + nwrec.Width;
							points2[2].Y = nwrec.Y + 22 * nwrec.Height / 64;
							points2[3].X = nwrec.X + 48 * nwrec.Width / 64;
							points2[3].Y = nwrec.Y + 38 * nwrec.Height / 64;
							points2[4].X = nwrec.X + 52 * nwrec.Width / 64;
							points2[4].Y = nwrec.Y + nwrec.Height;
							points2[5].X = nwrec.X + nwrec.Width / 2;
							points2[5].Y = nwrec.Y + 52 * nwrec.Height / 64;
							points2[6].X = nwrec.X + 12 * nwrec.Width / 64;
							points2[6].Y = nwrec.Y + nwrec.Height;
							points2[7].X = nwrec.X + nwrec.Width / 4;
							points2[7].Y = nwrec.Y + 38 * nwrec.Height / 64;
							points2[8].X = nwrec.X;
							points2[8].Y = nwrec.Y + 22 * nwrec.Height / 64;
							points2[9].X = nwrec.X + 22 * nwrec.Width / 64;
							points2[9].Y = nwrec.Y + 19 * nwrec.Height / 64;
							graphicsPath2.AddPolygon(points2);
						}
						// The transform rotates by item2.rotate degrees about the centre of
						// Bounds. The later ResetTransform keeps this rotation from reaching the
						// next child.
						e.Graphics.ResetTransform();
						e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
						e.Graphics.RotateTransform(item2.rotate);
						e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
						// The child's transparency becomes the alpha of both fill colours.
						Color color = Color.FromArgb(item2.transparency, item2.color1);
						Color color2 = Color.FromArgb(item2.transparency, item2.color2);
						Pen pen3 = new Pen(item2._color, item2._borderwidth);
						pen3.DashStyle = item2._dashstyle;
						// The fill comes first and the border second, so the full border stroke
						// stays visible on top of the fill.
						if (item2.hatchstyle == "Fill Gradient :" || item2.hatchstyle == "Fill Color :")
						{
							LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(nwrec, color, color2, item2._gradientangle);
							graphics.FillPath(linearGradientBrush2, graphicsPath2);
							if (item2.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							linearGradientBrush2.Dispose();
						}
						if (item2.hatchstyle == "Fill Style :")
						{
							HatchBrush hatchBrush = new HatchBrush(item2.Hatch, color, color2);
							graphics.FillPath(hatchBrush, graphicsPath2);
							if (item2.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							hatchBrush.Dispose();
						}
						// With no fill style, the shape is filled with a fully transparent colour,
						// so only the optional border shows.
						if (item2.hatchstyle == "None" || item2.hatchstyle == "")
						{
							LinearGradientBrush linearGradientBrush3 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							graphics.FillPath(linearGradientBrush3, graphicsPath2);
							if (item2.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							linearGradientBrush3.Dispose();
						}
						// The image texture is not scaled to the shape. It repeats at native size
						// from the panel origin.
						if (item2.hatchstyle == "Image :")
						{
							Bitmap bitmap2 = new Bitmap(item2.img);
							TextureBrush brush2 = new TextureBrush(bitmap2, new Rectangle(0, 0, bitmap2.Width, bitmap2.Height));
							graphics.FillPath(brush2, graphicsPath2);
							if (item2.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							bitmap2.Dispose();
						}
						e.Graphics.ResetTransform();
						pen3.Dispose();
						stringFormat2.Dispose();
					}
					// The glyph size in points is the smaller side of Bounds; for example, 80x50
					// gives 50. If either side is zero, the tfont copy is kept. The shadow
					// rectangle is the Bounds rectangle offset by dupshdw1 to the right and
					// dupshdw2 down.
					if (item2.Name == "Wingdingsfont")
					{
						nwrec = item2.Bounds;
						Rectangle layoutRectangle7 = new Rectangle(nwrec.Location.X + Convert.ToInt32(item2.dupshdw1), nwrec.Location.Y + Convert.ToInt32(item2.dupshdw2), nwrec.Width, nwrec.Height);
						int num2 = Math.Min(nwrec.Width, nwrec.Height);
						if (num2 != 0)
						{
							font = new System.Drawing.Font(item2.Wingfontname, num2);
						}
						graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
						Color color3 = Color.FromArgb(item2.transparency, item2.color1);
						Color color4 = Color.FromArgb(item2.transparency, item2.color2);
						Pen pen4 = new Pen(item2._color, item2._borderwidth);
						pen4.DashStyle = item2._dashstyle;
						// Rotation for the glyph works like the shapes above: by item2.rotate
						// degrees about the centre of Bounds.
						graphics.ResetTransform();
						graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
						graphics.RotateTransform(item2.rotate);
						graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
						if (item2.hatchstyle == "Fill Gradient :" || item2.hatchstyle == "Fill Color :")
						{
							LinearGradientBrush linearGradientBrush4 = new LinearGradientBrush(nwrec, color3, color4, item2._gradientangle);
							LinearGradientBrush linearGradientBrush5 = new LinearGradientBrush(nwrec, item2.shdwcolr, item2.shdwcolr, item2._gradientangle);
							// The path is reset before the shadow string is added, so the shadow
							// fill covers the shadow alone. The face is filled first, then the
							// shadow in the shadow colour, and finally the face again in the face
							// brush, so the face colour ends on top.
							if (item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush4, graphicsPath2);
								graphicsPath2.Reset();
								// The shadow glyph is drawn in layoutRectangle7. With dupshdw1 = 3
								// and dupshdw2 = 3, it sits 3 pixels right of and 3 pixels below
								// the face.
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, layoutRectangle7, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush5, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush4, graphicsPath2);
							}
							// Without a shadow, the glyph outline is stroked and then filled, so
							// the fill covers the inner half of the border stroke.
							if (!item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush4, graphicsPath2);
							}
							linearGradientBrush4.Dispose();
						}
						if (item2.hatchstyle == "Fill Style :")
						{
							HatchBrush hatchBrush2 = new HatchBrush(item2.Hatch, color3, color4);
							// Using shdwcolr as both the fore and back colour makes the hatch
							// pattern invisible, so the shadow is a solid colour.
							HatchBrush hatchBrush3 = new HatchBrush(item2.Hatch, item2.shdwcolr, item2.shdwcolr);
							if (item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(hatchBrush2, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, layoutRectangle7, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(hatchBrush3, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(hatchBrush2, graphicsPath2);
							}
							if (!item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(hatchBrush2, graphicsPath2);
							}
							hatchBrush2.Dispose();
						}
						// The face fill here is fully transparent. When the shadow is on, the
						// shadow and its optional border are what show.
						if (item2.hatchstyle == "None" || item2.hatchstyle == "")
						{
							LinearGradientBrush linearGradientBrush6 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							LinearGradientBrush linearGradientBrush7 = new LinearGradientBrush(nwrec, item2.shdwcolr, item2.shdwcolr, LinearGradientMode.Horizontal);
							if (item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush6, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, layoutRectangle7, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush7, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush6, graphicsPath2);
							}
							if (!item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush6, graphicsPath2);
							}
							linearGradientBrush6.Dispose();
						}
						// Both shadow branches leave the path holding the face glyph at nwrec. The
						// fill and border after them therefore paint the face again, with the
						// border ending on top of the texture.
						if (item2.hatchstyle == "Image :")
						{
							Bitmap bitmap3 = new Bitmap(item2.img);
							TextureBrush textureBrush = new TextureBrush(bitmap3);
							LinearGradientBrush linearGradientBrush8 = new LinearGradientBrush(nwrec, item2.shdwcolr, item2.shdwcolr, LinearGradientMode.Horizontal);
							if (item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(textureBrush, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, layoutRectangle7, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush8, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(textureBrush, graphicsPath2);
							}
							if (!item2.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item2.Region != null)
								{
									item2.Region.Dispose();
									item2.Region = null;
								}
								graphicsPath2.AddString(item2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item2.toolbordercheck)
								{
									graphics.DrawPath(pen4, graphicsPath2);
								}
								graphics.FillPath(textureBrush, graphicsPath2);
							}
							graphics.FillPath(textureBrush, graphicsPath2);
							if (item2.toolbordercheck)
							{
								graphics.DrawPath(pen4, graphicsPath2);
							}
							textureBrush.Dispose();
							bitmap3.Dispose();
						}
						e.Graphics.ResetTransform();
						pen4.Dispose();
					}
					// The stored image is stretched into Bounds. A child with no image draws
					// nothing.
					if (item2.Name == "barcode" || item2.Name == "sign")
					{
						nwrec = item2.Bounds;
						if (item2.img != null)
						{
							graphics.DrawImage(item2.img, nwrec);
						}
					}
					// With Picturebordercheck set, the image is drawn first and the rectangle
					// border over it. Otherwise only the image is drawn.
					if (item2.Name == "UserControl_picbox")
					{
						nwrec = item2.Bounds;
						if (item2.Picturebordercheck)
						{
							Color color5 = Color.FromArgb(item2.transparency, item2.color1);
							Color color6 = Color.FromArgb(item2.transparency, item2.color2);
							Pen pen5 = new Pen(item2.Bordercolor1, item2.Borderwidth1);
							pen5.DashStyle = item2.Borderstyle1;
							if (item2.img != null)
								graphics.DrawImage(item2.img, nwrec);
							graphics.DrawRectangle(pen5, nwrec);
							pen5.Dispose();
						}
						else
						{
							Color color7 = Color.FromArgb(item2.transparency, item2.color1);
							Color color8 = Color.FromArgb(item2.transparency, item2.color2);
							Pen pen6 = new Pen(item2.Bordercolor1, item2.Borderwidth1);
							pen6.DashStyle = DashStyle.Solid;
							if (item2.img != null)
								graphics.DrawImage(item2.img, nwrec);
							pen6.Dispose();
						}
					}
					// Both gradient colours are the same, so the line is solid. Its alpha is
					// forced to 255 whatever linecolor holds.
					if (item2.Name == "line")
					{
						nwrec = item2.Bounds;
						Color color9 = Color.FromArgb(255, item2.linecolor);
						LinearGradientBrush brush3 = new LinearGradientBrush(nwrec, color9, color9, LinearGradientMode.Horizontal);
						Pen pen7 = new Pen(brush3, item2.Borderwidth);
						{
							pen7.DashStyle = item2.Dashstyle;
							pen7.StartCap = item2.startcap;
							pen7.EndCap = item2.endcap;
							if (item2.linedirection == "Horizontal")
							{
								// Endpoints are inset 15 pixels from the Bounds corners, and the
								// computed points are written back to the control. For example,
								// Bounds (10,20,200,50) drawn horizontally gives (25,35) to
								// (195,35), and the control is resized to 200x30. Horizontal and
								// Vertical reset the thickness to 30. DownX runs from top-left to
								// bottom-right and DownY from top-right to bottom-left. Any other
								// direction draws the points already stored on the control.
								item2.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
								item2.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
								item2.Size = new Size(nwrec.Width, 30);
							}
							if (item2.linedirection == "Vertical")
							{
								item2.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
								item2.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
								item2.Size = new Size(30, nwrec.Height);
							}
							if (item2.linedirection == "DownX")
							{
								item2.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
								item2.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
							}
							if (item2.linedirection == "DownY")
							{
								item2.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
								item2.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
							}
							graphics.DrawLine(pen7, item2.linepoint1, item2.linepoint2);
						}
						pen7.Dispose();
					}
					if (item2.Name == "TextLabel")
					{
						nwrec = item2.Bounds;
						// A zero-width or zero-height Bounds is skipped, since a
						// LinearGradientBrush cannot be built on an empty rectangle.
						if (nwrec.Width != 0 && nwrec.Height != 0)
						{
							graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
							StringFormat stringFormat3 = new StringFormat();
							if (item2.stringalign == "Left")
							{
								stringFormat3.Alignment = StringAlignment.Near;
							}
							if (item2.stringalign == "Center")
							{
								stringFormat3.Alignment = StringAlignment.Center;
							}
							if (item2.stringalign == "Right")
							{
								stringFormat3.Alignment = StringAlignment.Far;
							}
							stringFormat3.Trimming = StringTrimming.None;
							int num3 = (int)graphics.MeasureString(item2.Text1, item2.tfont).Width;
							int num4 = (int)graphics.MeasureString(item2.Text1, item2.tfont).Height;
							LinearGradientBrush linearGradientBrush9 = new LinearGradientBrush(nwrec, item2.backcolor1, item2.backcolor2, item2.backangle);
							LinearGradientBrush brush4 = new LinearGradientBrush(nwrec, item2.forcolor1, item2.forcolor2, item2.forangle);
							// Only labels with the "Rotate" orientation are painted here. They
							// rotate by RotationAngle1 about their centre, then fill the
							// background gradient, draw the text, and finally draw the optional
							// border.
							if (item2.textOrientation == "Rotate")
							{
								e.Graphics.ResetTransform();
								e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
								e.Graphics.RotateTransform(item2.RotationAngle1);
								e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
								Rectangle layoutRectangle8 = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height);
								graphics.FillRectangle(linearGradientBrush9, layoutRectangle8);
								graphics.DrawString(item2.Text1, item2.tfont, brush4, layoutRectangle8, stringFormat3);
								if (item2.Bordercheck)
								{
									Pen pen8 = new Pen(item2.Bordercolor1, item2.Borderwidth1);
									pen8.DashStyle = item2.Borderstyle1;
									graphics.DrawRectangle(pen8, layoutRectangle8);
								}
								graphics.ResetTransform();
							}
							linearGradientBrush9.Dispose();
							brush4.Dispose();
							stringFormat3.Dispose();
						}
					}
					// The transform is reset after each child so no rotation carries over to the
					// next one.
					e.Graphics.ResetTransform();
				}
				// mainlist is emptied after a successful pass, because it is refilled from
				// panel27.Controls on every paint.
				mainlist.Clear();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				mainlist.Clear();
			}
			// The border is stroked last so it lies above the fill, watermark and children. For
			// the disc shapes, both ellipses are outlined.
			if (Child2.child2.borderflag)
			{
				e.Graphics.DrawPath(pen, graphicsPath);
			}
			graphicsPath.Dispose();
			pen.Dispose();
		}
	}
}
