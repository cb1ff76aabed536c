/*
 * Paints the inside-right preview onto panel28. It uses the settings in Child3.child3 and the list
 * of UserControl2 children. It fills a background outline with a colour, gradient, image or hatch,
 * then draws an optional grid and an optional watermark over it. Next it draws every child control
 * itself onto the panel surface in the order set by sortMyInputs, and last it strokes the
 * background outline if borderflag is set. The fields discsize11, discsize22, minidiscsize1,
 * minidiscsize2, tBrush, nwrec and mainlist are shared form state that this handler overwrites on
 * each paint. mainlist is cleared at the end of each paint, so it does not grow from one paint to
 * the next.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace JalsaDex
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Layers are drawn in a fixed order: background fill, grid, watermark, child controls,
		/// then the border. Each layer paints over the ones before it. Several measurements come
		/// from panel26's size, while the background shapes use panel28's size.
		/// </summary>
		private void panel28_Paint(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			// This pen is used only at the end, to stroke the background outline when borderflag
			// is true, and is disposed there.
			Pen pen = new Pen(Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd);
			pen.DashStyle = Child3.child3.chlddash;
			// These sizes scale inversely with Child3.child3.ft. For example, ft = 100 gives 40, 80, 60
			// and 120. An ft of 0 makes the quotient infinite, so Convert.ToInt32 throws outside
			// the try block below.
			discsize11 = Convert.ToInt32(4000.0 / Child3.child3.ft);
			discsize22 = Convert.ToInt32(8000.0 / Child3.child3.ft);
			minidiscsize1 = Convert.ToInt32(6000.0 / Child3.child3.ft);
			minidiscsize2 = Convert.ToInt32(12000.0 / Child3.child3.ft);
			// Holds the background outline. The same path is filled here and stroked again at the
			// end, so both always share one shape.
			GraphicsPath graphicsPath = new GraphicsPath();
			// Centred on both axes; only the two diagonal watermark positions use this format.
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.Trimming = StringTrimming.None;
			stringFormat.LineAlignment = StringAlignment.Center;
			// The watermark colour takes its alpha from watermarkopacity, which Color.FromArgb
			// accepts only in the range 0 to 255.
			Brush brush = new SolidBrush(Color.FromArgb(Child3.child3.watermarkopacity, Child3.child3.watermrkclr));
			// If gtshpe matches none of these names, the path stays empty, so neither the fill nor
			// the border draws anything.
			if (Child3.child3.gtshpe == "Rectangle")
			{
				graphicsPath.AddRectangle(new Rectangle(0, 0, panel28.Width, panel28.Height));
			}
			else if (Child3.child3.gtshpe == "Rounded Rectangle")
			{
				// Replaces the path object with a new rounded path whose corner value is 15.
				graphicsPath = RoundedRectangle.Create(0, 0, panel28.Width, panel28.Height, 15);
			}
			else if (Child3.child3.gtshpe == "Ellipse")
			{
				graphicsPath.AddEllipse(0, 0, panel28.Width, panel28.Height);
			}
			else if (Child3.child3.gtshpe == "Standard Size (120 * 120)")
			{
				// The inner disc is centred on the panel. For example, ft = 100 and a 300-pixel
				// width give x = 150 - 40 = 110 and a diameter of 80. Under the path's default
				// alternate fill mode, this inner circle is left unfilled, as a hole inside the
				// outer ellipse.
				int x = panel28.Width / 2 - discsize11;
				int y = panel28.Height / 2 - discsize11;
				graphicsPath.AddEllipse(x, y, discsize22, discsize22);
				graphicsPath.AddEllipse(0, 0, panel28.Width, panel28.Height);
			}
			else if (Child3.child3.gtshpe == "Mini Size (80 * 80)")
			{
				// Same hole construction with the mini sizes. For example, ft = 100 and a
				// 300-pixel width give x2 = 150 - 60 = 90 and a diameter of 120.
				int x2 = panel28.Width / 2 - minidiscsize1;
				int y2 = panel28.Height / 2 - minidiscsize1;
				graphicsPath.AddEllipse(x2, y2, minidiscsize2, minidiscsize2);
				graphicsPath.AddEllipse(0, 0, panel28.Width, panel28.Height);
			}
			// Chooses the background fill. A ctype matching none of the four names leaves the
			// outline unfilled.
			if (Child3.child3.ctype == "Solid Color")
			{
				SolidBrush solidBrush = new SolidBrush(Child3.child3.clr);
				e.Graphics.FillPath(solidBrush, graphicsPath);
				solidBrush.Dispose();
			}
			else if (Child3.child3.ctype == "Gradient")
			{
				// The gradient spans a rectangle the size of panel26 and blends clr into clrg,
				// using anstyle for direction.
				LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Rectangle(0, 0, panel26.Width, panel26.Height), Child3.child3.clr, Child3.child3.clrg, Child3.child3.anstyle);
				e.Graphics.FillPath(linearGradientBrush, graphicsPath);
				linearGradientBrush.Dispose();
			}
			else if (Child3.child3.ctype == "Image")
			{
				// A fresh Bitmap is built from dskimg on each paint and disposed after the fill.
				Bitmap img = new Bitmap(Child3.child3.dskimg);
				tBrush = null;
				// Stretch, or an empty setting, scales one copy of the image to cover panel28. For
				// example, a 200x100 image on a 400x300 panel is scaled by 2 horizontally and 3
				// vertically.
				if (Child3.child3.imgfiller == "Stretch" || Child3.child3.imgfiller == "")
				{
					tBrush = new TextureBrush(img, new Rectangle(0, 0, img.Width, img.Height));
					tBrush.ScaleTransform((float)panel28.Width / img.Width, (float)panel28.Height / img.Height);
				}
				if (Child3.child3.imgfiller == "Tile")
				{
					tBrush = new TextureBrush(img, WrapMode.Tile, new Rectangle(0, 0, img.Width, img.Height));
				}
				if (Child3.child3.imgfiller == "TileFlipX")
				{
					tBrush = new TextureBrush(img, WrapMode.TileFlipX, new Rectangle(0, 0, img.Width, img.Height));
				}
				if (Child3.child3.imgfiller == "TileFlipXY")
				{
					tBrush = new TextureBrush(img, WrapMode.TileFlipXY, new Rectangle(0, 0, img.Width, img.Height));
				}
				if (Child3.child3.imgfiller == "TileFlipY")
				{
					tBrush = new TextureBrush(img, WrapMode.TileFlipY, new Rectangle(0, 0, img.Width, img.Height));
				}
				if (Child3.child3.imgfiller == "Clamp")
				{
					tBrush = new TextureBrush(img, WrapMode.Clamp, new Rectangle(0, 0, img.Width, img.Height));
				}
				// Any other imgfiller value falls back to an unscaled brush with the default
				// tiling.
				if (tBrush == null)
				{
					tBrush = new TextureBrush(img, new Rectangle(0, 0, img.Width, img.Height));
				}
				e.Graphics.FillPath(tBrush, graphicsPath);
				tBrush.Dispose();
				img.Dispose();
			}
			else if (Child3.child3.ctype == "Style")
			{
				// stylefiller runs before the HatchBrush reads Child3.child3.style.
				Child1.child.stylefiller(Child3.child3.imgfiller);
				HatchBrush hatchBrush = new HatchBrush(Child3.child3.style, Child3.child3.clr, Child3.child3.clrg);
				e.Graphics.FillPath(hatchBrush, graphicsPath);
				hatchBrush.Dispose();
			}
			// High-quality smoothing applies to the grid lines and watermark drawn next.
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			Pen pen2 = new Pen(Child3.child3.gridcolor);
			// Child3.child3.grid is rewritten from mainfrm.gridview3 on every paint. Lines start at one
			// gridsize in from the edge and stop before the far edge. For example, gridsize 20 and
			// width 100 give vertical lines at 20, 40, 60 and 80. gridsize must be positive, or
			// the loops never reach the edge.
			if (mainfrm.gridview3)
			{
				Child3.child3.grid = true;
				// Only "Checked Grid" draws lines. Any other gridtype3 still sets grid to true but
				// draws nothing.
				if (mainfrm.gridtype3 == "Checked Grid")
				{
					int num = Child3.child3.gridsize;
					while (num < panel26.Width)
					{
						graphics.DrawLine(pen2, num, 0, num, panel26.Height);
						num += Child3.child3.gridsize;
					}
					int num2 = Child3.child3.gridsize;
					while (num2 < panel26.Height)
					{
						graphics.DrawLine(pen2, 0, num2, panel26.Width, num2);
						num2 += Child3.child3.gridsize;
					}
				}
			}
			pen2.Dispose();
			// Keeps the grid flag in step with gridview3 when the grid is off.
			if (!mainfrm.gridview3)
			{
				Child3.child3.grid = false;
			}
			// Both measurements are the same. sizeF is reshaped below into the watermark box,
			// while sizeF2 keeps the measured height for the Center and Bottom positions.
			SizeF sizeF = e.Graphics.MeasureString(Child3.child3.watermarktext, Child3.child3.watermarkfont);
			SizeF sizeF2 = e.Graphics.MeasureString(Child3.child3.watermarktext, Child3.child3.watermarkfont);
			if (Child3.child3.watermarkcheck)
			{
				Child3.child3.watermarkcheck = true;
				// Caps the box width at panel26's width before the width buckets are chosen.
				if (sizeF.Width > (float)panel26.Width)
				{
					sizeF.Width = panel26.Width;
				}
				// Wider text gets a taller box so it can wrap onto more lines; the height is
				// multiplied by 2, 4, 6, 8, 10 or 12 as the width grows. For example, a width of
				// 500, a height of 20 and a border of 2 give a 498x120 box. Widths of exactly 120,
				// 380, 760, 1140 or 1520 match no branch and keep the measured size.
				if (sizeF.Width > 380f && sizeF.Width < 760f)
				{
					sizeF = new Size(Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height * 6f));
				}
				else if (sizeF.Width > 120f && sizeF.Width < 380f)
				{
					sizeF = new Size(Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height * 4f));
				}
				else if (sizeF.Width < 120f)
				{
					// Narrow text gains 10 pixels of width instead of losing the border width.
					sizeF = new Size(Convert.ToInt32(sizeF.Width + 10f), Convert.ToInt32(sizeF.Height * 2f));
				}
				else if (sizeF.Width > 760f && sizeF.Width < 1140f)
				{
					sizeF = new Size(Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height * 8f));
				}
				else if (sizeF.Width > 1140f && sizeF.Width < 1520f)
				{
					sizeF = new Size(Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height * 10f));
				}
				else if (sizeF.Width > 1520f)
				{
					sizeF = new Size(Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height * 12f));
				}
				if (Child3.child3.watermarkposition == "Top")
				{
					// Centres the box horizontally and places it 20 pixels from the top, shifted
					// right by the border width. For example, a 400-pixel panel and a 200-pixel
					// box give x3 = 100. The extra 15 pixels of height leave room below the last
					// line.
					int x3 = (int)Math.Abs(panel26.Width / 2 - sizeF.Width / 2f);
					Rectangle r = new Rectangle(x3 + Child3.child3.chldbrdrwd, 20, Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height) + 15);
					e.Graphics.DrawString(Child3.child3.watermarktext, Child3.child3.watermarkfont, brush, r);
				}
				if (Child3.child3.watermarkposition == "Center")
				{
					int x4 = (int)Math.Abs(panel26.Width / 2 - sizeF.Width / 2f);
					// The vertical centre uses the unenlarged height in sizeF2, while the box
					// itself uses the enlarged sizeF height, so the box extends downward from
					// there.
					int y3 = (int)Math.Abs(panel26.Height / 2 - sizeF2.Height / 2f);
					Rectangle r2 = new Rectangle(x4 + Child3.child3.chldbrdrwd, y3, Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height) + 15);
					e.Graphics.DrawString(Child3.child3.watermarktext, Child3.child3.watermarkfont, brush, r2);
				}
				if (Child3.child3.watermarkposition == "Bottom")
				{
					int x5 = (int)Math.Abs(panel26.Width / 2 - sizeF.Width / 2f);
					// Places the top of the box one measured text height above panel26's bottom
					// edge.
					int y4 = (int)Math.Abs((float)panel26.Height - sizeF2.Height);
					Rectangle r3 = new Rectangle(x5 + Child3.child3.chldbrdrwd, y4, Convert.ToInt32(sizeF.Width - (float)Child3.child3.chldbrdrwd), Convert.ToInt32(sizeF.Height) + 15);
					e.Graphics.DrawString(Child3.child3.watermarktext, Child3.child3.watermarkfont, brush, r3);
				}
				if (Child3.child3.watermarkposition == "Diagonal X")
				{
					// Rotates 50 degrees about panel26's centre and draws the text centred in the
					// whole panel rectangle. Diagonal Y uses 310 degrees, which is the same tilt
					// the other way.
					e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
					e.Graphics.RotateTransform(50f);
					e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
					Rectangle r4 = new Rectangle(0, 0, panel26.Width, panel26.Height);
					e.Graphics.DrawString(Child3.child3.watermarktext, Child3.child3.watermarkfont, brush, r4, stringFormat);
				}
				if (Child3.child3.watermarkposition == "Diagonal Y")
				{
					e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
					e.Graphics.RotateTransform(310f);
					e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
					Rectangle r5 = new Rectangle(0, 0, panel26.Width, panel26.Height);
					e.Graphics.DrawString(Child3.child3.watermarktext, Child3.child3.watermarkfont, brush, r5, stringFormat);
				}
			}
			else
			{
				Child3.child3.watermarkcheck = false;
			}
			// Clears any diagonal rotation so the child controls start from the untransformed
			// surface.
			e.Graphics.ResetTransform();
			// An exception while drawing the children stops the remaining children for this paint.
			// The border step after the catch still runs.
			try
			{
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
				graphics.CompositingQuality = CompositingQuality.HighQuality;
				graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
				// This ClearTypeGridFit setting replaces the AntiAlias text hint set just above,
				// so it is the one in effect.
				graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
				// One path is reused for every child and is reset or replaced before each shape is
				// built.
				GraphicsPath graphicsPath2 = new GraphicsPath();
				// Each child is cast to UserControl2, so a child of any other type throws
				// InvalidCastException, which the catch below handles.
				foreach (JalsaDex.Controls.UserControl2 control in panel28.Controls)
				{
					mainlist.Add(control);
				}
				// The order of the sorted list is the drawing order: later items paint over
				// earlier ones.
				mainlist.Sort(sortMyInputs);
				foreach (JalsaDex.Controls.UserControl2 item in mainlist)
				{
					// Alignment follows stringalign. Any other value keeps the default Near
					// alignment. This format is used by wordart and Wingdings text.
					StringFormat stringFormat2 = new StringFormat();
					if (item.stringalign == "Left")
					{
						stringFormat2.Alignment = StringAlignment.Near;
					}
					if (item.stringalign == "Center")
					{
						stringFormat2.Alignment = StringAlignment.Center;
					}
					if (item.stringalign == "Right")
					{
						stringFormat2.Alignment = StringAlignment.Far;
					}
					stringFormat2.Trimming = StringTrimming.None;
					// Works on a copy of tfont; the Wingdings branch may replace it with a font
					// sized to the control.
					Font font = new Font(item.tfont.FontFamily, item.tfont.Size, item.tfont.Style);
					// These names are drawn as filled outlines. A Name matching no branch in this
					// handler draws nothing.
					if (item.Name == "UserControlrec" || item.Name == "UserControl_traingle" || item.Name == "UserControl1" || item.Name == "CustomPolygon" || item.Name == "Diamond" || item.Name == "Pieshape" || item.Name == "UserControl_star" || item.Name == "RoundedRec" || item.Name == "wordart" || item.Name == "balloon1rotate" || item.Name == "Arc")
					{
						graphicsPath2.Reset();
						// Disposes the control's clipping Region and clears it, so after this
						// paint the control keeps no custom region.
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						if (item.Name == "UserControlrec")
						{
							// nwrec holds the current item's Bounds, which are in panel28
							// coordinates because the items are panel28's children.
							nwrec = item.Bounds;
							graphicsPath2.AddRectangle(nwrec);
						}
						if (item.Name == "UserControl_traingle")
						{
							nwrec = item.Bounds;
							// The apex sits at top centre. For example, bounds (10, 10, 100, 60)
							// give the points (10, 70), (110, 70) and (60, 10).
							Point[] points = new Point[3]
							{
								new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
								new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y)
							};
							graphicsPath2.AddPolygon(points);
						}
						if (item.Name == "UserControl1")
						{
							nwrec = item.Bounds;
							graphicsPath2.AddEllipse(nwrec);
						}
						if (item.Name == "CustomPolygon")
						{
							nwrec = item.Bounds;
							// Alternates the four corners with four points pulled toward the
							// centre, at W/2,H/4, 3W/4,H/2, W/2,3H/4 and W/4,H/2. For 100x100
							// bounds at the origin, the inner points are (50, 25), (75, 50), (50,
							// 75) and (25, 50).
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
							graphicsPath2.AddPolygon(points);
						}
						if (item.Name == "Diamond")
						{
							nwrec = item.Bounds;
							// Joins the midpoints of the four edges of the bounds.
							Point[] points = new Point[4]
							{
								new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height / 2),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y),
								new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height / 2),
								new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height)
							};
							graphicsPath2.AddPolygon(points);
						}
						if (item.Name == "Pieshape")
						{
							nwrec = item.Bounds;
							// Angles run clockwise from the positive x axis. Starting at 180
							// degrees and sweeping 270 covers left, top, right and bottom, leaving
							// the lower-left quarter out of the pie.
							graphicsPath2.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180f, 270f);
						}
						if (item.Name == "RoundedRec")
						{
							nwrec = item.Bounds;
							// Replaces the shared path object, so the items after this one build
							// their shapes on the rounded path's object.
							graphicsPath2 = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
						}
						if (item.Name == "wordart")
						{
							nwrec = item.Bounds;
							// The em size is truncated to an int, so a 10.5-point font is added at
							// size 10, in world units.
							graphicsPath2.AddString(item.Wordtext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
						}
						if (item.Name == "Arc")
						{
							nwrec = item.Bounds;
							// An open arc; FillPath closes it with a straight chord.
							graphicsPath2.AddArc(nwrec, item.arcstartangle, item.arcsweepangle);
						}
						if (item.Name == "UserControl_star")
						{
							nwrec = item.Bounds;
							// Ten points alternate between outer tips and inner notches, using
							// 64ths of the bounds. The integer arithmetic drops fractions before
							// each value is stored as a float. For example, 64x64 bounds at the
							// origin put point 1 at (42, 19).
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
						// Rotates by item.rotate degrees about the centre of the bounds. For
						// example, bounds (10, 20, 100, 50) rotate about (60, 45).
						e.Graphics.ResetTransform();
						e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
						e.Graphics.RotateTransform(item.rotate);
						e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
						// The transparency value becomes the alpha of both colours and must lie
						// between 0 and 255.
						Color color = Color.FromArgb(item.transparency, item.color1);
						Color color2 = Color.FromArgb(item.transparency, item.color2);
						Pen pen3 = new Pen(item._color, item._borderwidth);
						pen3.DashStyle = item._dashstyle;
						// Both labels use a gradient from color1 to color2 at _gradientangle. The
						// border, when enabled, is drawn after the fill so it sits on top.
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(nwrec, color, color2, item._gradientangle);
							graphics.FillPath(linearGradientBrush2, graphicsPath2);
							if (item.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							linearGradientBrush2.Dispose();
						}
						if (item.hatchstyle == "Fill Style :")
						{
							HatchBrush hatchBrush2 = new HatchBrush(item.Hatch, color, color2);
							graphics.FillPath(hatchBrush2, graphicsPath2);
							if (item.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							hatchBrush2.Dispose();
						}
						// The fill is fully transparent, so only the optional border shows.
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							graphics.FillPath(linearGradientBrush2, graphicsPath2);
							if (item.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							linearGradientBrush2.Dispose();
						}
						// The texture is used at the image's own size with the default tiling; it
						// is not scaled to the shape.
						if (item.hatchstyle == "Image :")
						{
							Bitmap image = new Bitmap(item.img);
							TextureBrush textureBrush2 = new TextureBrush(image, new Rectangle(0, 0, image.Width, image.Height));
							graphics.FillPath(textureBrush2, graphicsPath2);
							if (item.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							image.Dispose();
						}
						// Resets the transform so the next item starts unrotated.
						e.Graphics.ResetTransform();
						pen3.Dispose();
						stringFormat2.Dispose();
					}
					// Draws the text in Wingfontname as an outline. The fill branches below reset
					// the path and rebuild it before each fill.
					if (item.Name == "Wingdingsfont")
					{
						nwrec = item.Bounds;
						// The shadow rectangle is the bounds shifted by the rounded dupshdw1 and
						// dupshdw2 values. For example, 4 and 3 move it 4 pixels right and 3
						// pixels down.
						Rectangle rectangle = new Rectangle(nwrec.Location.X + Convert.ToInt32(item.dupshdw1), nwrec.Location.Y + Convert.ToInt32(item.dupshdw2), nwrec.Width, nwrec.Height);
						// Sizes the glyphs to the smaller side of the bounds; for example, 80x50
						// bounds give a size of 50. A zero side keeps the copy of tfont.
						int num3 = Math.Min(nwrec.Width, nwrec.Height);
						if (num3 != 0)
						{
							font = new Font(item.Wingfontname, num3);
						}
						graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
						Color color = Color.FromArgb(item.transparency, item.color1);
						Color color2 = Color.FromArgb(item.transparency, item.color2);
						Pen pen3 = new Pen(item._color, item._borderwidth);
						pen3.DashStyle = item._dashstyle;
						graphics.ResetTransform();
						graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
						graphics.RotateTransform(item.rotate);
						graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(nwrec, color, color2, item._gradientangle);
							// The shadow brush uses shdwcolr at both ends, so the shadow is a
							// single colour.
							LinearGradientBrush linearGradientBrush3 = new LinearGradientBrush(nwrec, item.shdwcolr, item.shdwcolr, item._gradientangle);
							if (item.shadowcheck)
							{
								// With a shadow, the path is emptied before each AddString, so each
								// fill covers only the glyph just added. The main text is filled
								// first, then the offset copy in the shadow brush, and the main
								// text again last, so it ends up above the shadow.
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush2, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, rectangle, stringFormat2);
								// In the shadow sequence, the border pen outlines only the offset
								// copy.
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush3, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush2, graphicsPath2);
							}
							// Without a shadow, the outline is stroked after the glyph is added
							// and before the fill, so the fill covers the inner half of the
							// stroke.
							if (!item.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush2, graphicsPath2);
							}
							linearGradientBrush2.Dispose();
						}
						// Same order as the gradient case but with hatch brushes. The shadow hatch
						// uses shdwcolr for both foreground and background, so it shows as a solid
						// shade.
						if (item.hatchstyle == "Fill Style :")
						{
							HatchBrush hatchBrush2 = new HatchBrush(item.Hatch, color, color2);
							HatchBrush hatchBrush3 = new HatchBrush(item.Hatch, item.shdwcolr, item.shdwcolr);
							if (item.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(hatchBrush2, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, rectangle, stringFormat2);
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(hatchBrush3, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(hatchBrush2, graphicsPath2);
							}
							if (!item.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(hatchBrush2, graphicsPath2);
							}
							hatchBrush2.Dispose();
						}
						// The main glyphs are filled with a transparent colour, so only the shadow
						// and the optional border show.
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							LinearGradientBrush linearGradientBrush3 = new LinearGradientBrush(nwrec, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
							if (item.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush2, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, rectangle, stringFormat2);
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush3, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(linearGradientBrush2, graphicsPath2);
							}
							if (!item.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush2, graphicsPath2);
							}
							linearGradientBrush2.Dispose();
						}
						if (item.hatchstyle == "Image :")
						{
							Bitmap image2 = new Bitmap(item.img);
							// The texture tiles at the image's size. The shadow uses a
							// single-colour gradient of shdwcolr.
							TextureBrush textureBrush2 = new TextureBrush(image2);
							LinearGradientBrush linearGradientBrush3 = new LinearGradientBrush(nwrec, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
							if (item.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(textureBrush2, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, rectangle, stringFormat2);
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(linearGradientBrush3, graphicsPath2);
								graphicsPath2.Reset();
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								graphics.FillPath(textureBrush2, graphicsPath2);
							}
							if (!item.shadowcheck)
							{
								graphicsPath2.Reset();
								if (item.Region != null)
								{
									item.Region.Dispose();
									item.Region = null;
								}
								graphicsPath2.AddString(item.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec, stringFormat2);
								if (item.toolbordercheck)
								{
									graphics.DrawPath(pen3, graphicsPath2);
								}
								graphics.FillPath(textureBrush2, graphicsPath2);
							}
							// After either branch, the path holds the main text at nwrec, so it is
							// filled and, if enabled, outlined once more.
							graphics.FillPath(textureBrush2, graphicsPath2);
							if (item.toolbordercheck)
							{
								graphics.DrawPath(pen3, graphicsPath2);
							}
							textureBrush2.Dispose();
							image2.Dispose();
						}
						e.Graphics.ResetTransform();
						pen3.Dispose();
					}
					// Stretches the stored image into the bounds. Nothing is drawn when img is
					// null.
					if (item.Name == "barcode" || item.Name == "sign")
					{
						nwrec = item.Bounds;
						if (item.img != null)
						{
							graphics.DrawImage(item.img, nwrec);
						}
					}
					if (item.Name == "UserControl_picbox")
					{
						nwrec = item.Bounds;
						// The border is drawn after the image so it lies on top. Without
						// Picturebordercheck, only the image is drawn.
						if (item.Picturebordercheck)
						{
							Pen pen4 = new Pen(item.Bordercolor1, item.Borderwidth1);
							pen4.DashStyle = item.Borderstyle1;
							if (item.img != null)
								graphics.DrawImage(item.img, nwrec);
							graphics.DrawRectangle(pen4, nwrec);
							pen4.Dispose();
						}
						else
						{
							Pen pen4 = new Pen(item.Bordercolor1, item.Borderwidth1);
							pen4.DashStyle = DashStyle.Solid;
							if (item.img != null)
								graphics.DrawImage(item.img, nwrec);
							pen4.Dispose();
						}
					}
					if (item.Name == "line")
					{
						nwrec = item.Bounds;
						// The alpha is forced to 255, and the same colour sits at both gradient
						// ends, so the line is opaque and a single colour.
						Color color3 = Color.FromArgb(255, item.linecolor);
						LinearGradientBrush linearGradientBrush4 = new LinearGradientBrush(nwrec, color3, color3, LinearGradientMode.Horizontal);
						Pen pen5 = new Pen(linearGradientBrush4, item.Borderwidth);
						pen5.DashStyle = item.Dashstyle;
						pen5.StartCap = item.startcap;
						pen5.EndCap = item.endcap;
						// The endpoints sit 15 pixels inside the bounds. Horizontal and Vertical
						// also resize the control to 30 pixels across, which changes its Bounds
						// for the next paint. For example, bounds (0, 0, 200, 40) give a line from
						// (15, 15) to (185, 15) and a new size of 200x30. A direction matching
						// none of the four keeps the previous endpoints.
						if (item.linedirection == "Horizontal")
						{
							item.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
							item.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
							item.Size = new Size(nwrec.Width, 30);
						}
						if (item.linedirection == "Vertical")
						{
							item.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
							item.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
							item.Size = new Size(30, nwrec.Height);
						}
						if (item.linedirection == "DownX")
						{
							item.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
							item.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
						}
						if (item.linedirection == "DownY")
						{
							item.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
							item.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
						}
						graphics.DrawLine(pen5, item.linepoint1, item.linepoint2);
						pen5.Dispose();
					}
					if (item.Name == "TextLabel")
					{
						nwrec = item.Bounds;
						// Skips labels with a zero side, so no gradient brush is built on an empty
						// rectangle.
						if (nwrec.Width != 0 && nwrec.Height != 0)
						{
							graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
							StringFormat stringFormat3 = new StringFormat();
							if (item.stringalign == "Left")
							{
								stringFormat3.Alignment = StringAlignment.Near;
							}
							if (item.stringalign == "Center")
							{
								stringFormat3.Alignment = StringAlignment.Center;
							}
							if (item.stringalign == "Right")
							{
								stringFormat3.Alignment = StringAlignment.Far;
							}
							stringFormat3.Trimming = StringTrimming.None;
							LinearGradientBrush linearGradientBrush5 = new LinearGradientBrush(nwrec, item.backcolor1, item.backcolor2, item.backangle);
							LinearGradientBrush textBrush = new LinearGradientBrush(nwrec, item.forcolor1, item.forcolor2, item.forangle);
							// Only the "Rotate" orientation draws. It fills the background
							// gradient, draws Text1 in tfont with the text gradient, then adds the
							// optional border, all rotated by RotationAngle1 about the label's
							// centre.
							if (item.textOrientation == "Rotate")
							{
								e.Graphics.ResetTransform();
								e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
								e.Graphics.RotateTransform(item.RotationAngle1);
								e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
								Rectangle r6 = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height);
								graphics.FillRectangle(linearGradientBrush5, r6);
								graphics.DrawString(item.Text1, item.tfont, textBrush, r6, stringFormat3);
								if (item.Bordercheck)
								{
									Pen pen6 = new Pen(item.Bordercolor1, item.Borderwidth1);
									pen6.DashStyle = item.Borderstyle1;
									graphics.DrawRectangle(pen6, r6);
								}
								graphics.ResetTransform();
							}
							linearGradientBrush5.Dispose();
							textBrush.Dispose();
							stringFormat3.Dispose();
						}
					}
					// Resets the transform before the next item is drawn.
					e.Graphics.ResetTransform();
				}
				// Empties the shared list so the next paint refills it from panel28's current
				// children.
				mainlist.Clear();
			}
			catch (Exception ex)
			{
				// Shows the exception message and clears the list, so a failed paint leaves no
				// stale entries for the next one.
				MessageBox.Show(ex.Message);
				mainlist.Clear();
			}
			// The border is stroked last, over the children, using the background path and the pen
			// built from Child3's border settings.
			if (Child3.child3.borderflag)
			{
				e.Graphics.DrawPath(pen, graphicsPath);
			}
			graphicsPath.Dispose();
			pen.Dispose();
		}
	}
}
