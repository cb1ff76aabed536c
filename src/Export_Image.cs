/*
 * Paints one card side and the controls placed on it onto a Graphics supplied by the caller,
 * scaled and optionally turned half a turn, for image export or printing. Four static methods do
 * this with the same body, one for each side type from Child1 to Child4. Each call clips to the
 * side's outline chosen by gtshpe and fills the background by ctype. It then adds the watermark
 * and grid, copies the side's child controls into the static mainlist, sorts them with
 * MyFunctions.sortMyInputs and draws each one by its Name. Finally it strokes the outline and,
 * when MainForm.Demo is set, draws a string from DEMO on top. mainlist is shared by every call and
 * is emptied before each call returns, whether drawing finished or an exception was caught, and
 * the Graphics is left with its clip still set.
 */
using JalsaDex.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalsaDex
{
	/// <summary>
	/// Groups the four side-painting routines and the list they share; nothing in it needs an
	/// instance.
	/// </summary>
	internal class Export_Image
	{
		/// <summary>
		/// Scratch list of the side's child controls, filled, sorted and drawn inside one call and
		/// cleared before that call returns. Being static, it is a single list for all four
		/// methods, so calls must not overlap or their items would mix.
		/// </summary>
		private static List<UserControl2> mainlist;

		/// <summary>
		/// Creates the list once, before the class is first used, so the painting methods can add
		/// to it without a null check.
		/// </summary>
		static Export_Image()
		{
			Export_Image.mainlist = new List<UserControl2>();
		}

		/// <summary>
		/// Empty; every member the painting code uses is static.
		/// </summary>
		public Export_Image()
		{
		}

		/// <summary>
		/// Paints a Child1 side. _NewPoint is where the side's top-left corner lands before
		/// scaling. X_Scaling and Y_Scaling are applied again with ScaleTransform before each group
		/// of drawing. If_180_Rotate turns the background, watermark, items and demo text half a
		/// turn about the side's centre, while the grid and outline stay unturned. Exceptions while
		/// drawing items are swallowed, but those from the background or watermark steps reach the
		/// caller.
		/// </summary>
		public static void MyPrint_Card_Funtion_Child_1(Graphics My_Graphics, Child1 Side, PointF _NewPoint, bool If_180_Rotate, float X_Scaling, float Y_Scaling)
		{
			float x = _NewPoint.X;
			float y = _NewPoint.Y;
			// Stays 0 unless If_180_Rotate is set; only the watermark step reads it.
			int rotation = 0;
			float scaleX = X_Scaling;
			float scaleY = Y_Scaling;
			Graphics myGraphic = My_Graphics;
			// Outline of the side; it is the clip and later the path the side border follows. If
			// gtshpe matches none of the names below it stays empty.
			GraphicsPath clipPath = new GraphicsPath();
			// Placeholder objects so the Dispose calls near the end always find an object; the
			// steps below swap in new brushes and pens as they need them, so a variable can still
			// hold a brush from an earlier step.
			Brush fillBrush = new SolidBrush(Color.White);
			Brush backBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Brush foreBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Pen pen = new Pen(Color.White);
			// One StringFormat for all items. Settings an item makes carry over to the next, so an
			// item whose stringalign is not Left, Center or Right inherits the alignment of the
			// item drawn before it.
			StringFormat stringFormat = new StringFormat();
			Color firstColor = Color.White;
			Color secondColor = Color.White;
			// Side bounds in unscaled units. Example: _NewPoint (10, 20) and a 300 by 200 side
			// give (10, 20, 300, 200), which at scale 2 covers device pixels 20 to 620 across.
			RectangleF rectangleF = new RectangleF(x, y, (float)Side.Width, (float)Side.Height);
			// Resetting first drops any transform the caller left on the Graphics; each drawing
			// group below starts again from this scale-only state.
			myGraphic.ResetTransform();
			myGraphic.ScaleTransform(scaleX, scaleY);
			if (Side.gtshpe == "Rectangle")
			{
				clipPath.AddRectangle(rectangleF);
			}
			if (Side.gtshpe == "Rounded Rectangle")
			{
				// Replaces the empty path with the one RoundedRectangle.Create returns; x and y
				// are truncated to int, so an offset of (10.7, 5.2) becomes (10, 5).
				clipPath = RoundedRectangle.Create((int)x, (int)y, Side.Width, Side.Height, 15);
			}
			if (Side.gtshpe == "Ellipse")
			{
				clipPath.AddEllipse(rectangleF);
			}
			// The two disc shapes clip to a ring. The inner disc is added first and the outer
			// ellipse second, and under the path's default alternate fill mode the area inside
			// both is left out. Example: a 120 by 120 side at (0, 0) with My_Inner_Disc_Size 40
			// puts the hole at (40, 40) with size 40. No hole is added unless the side is larger
			// than the inner size in both directions.
			if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
			{
				int myInnerDiscSize = MainForm.mainfrm.My_Inner_Disc_Size;
				if (rectangleF.Width > (float)myInnerDiscSize && rectangleF.Height > (float)myInnerDiscSize)
				{
					clipPath.AddEllipse((rectangleF.Width - (float)myInnerDiscSize) / 2f + x, (rectangleF.Height - (float)myInnerDiscSize) / 2f + y, (float)myInnerDiscSize, (float)myInnerDiscSize);
				}
				clipPath.AddEllipse(rectangleF);
			}
			// The clip is set after scaling but before any flip, and this method never resets it,
			// so it still limits the caller's Graphics after return.
			myGraphic.SetClip(clipPath);
			// Flips about the side's centre: move the centre to the origin, turn 180 degrees, move
			// back. Example: with x 0 and width 100, a point 10 across lands at 90.
			if (If_180_Rotate)
			{
				rotation = 180;
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				myGraphic.TranslateTransform(x + Side.Width / 2f, y + Side.Height / 2f);
				myGraphic.RotateTransform(180f);
				myGraphic.TranslateTransform(-(x + Side.Width / 2f), -(y + Side.Height / 2f));
			}
			// The four ctype values are tested one after another; a side whose ctype matches none
			// of them gets no background painted.
			if (Side.ctype == "Solid Color")
			{
				fillBrush = new SolidBrush(Side.clr);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Gradient")
			{
				// anstyle is passed as the gradient angle in degrees from the x axis.
				fillBrush = new LinearGradientBrush(rectangleF, Side.clr, Side.clrg, (float)Side.anstyle);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Image")
			{
				// Works on a copy of dskimg. For Stretch, an empty value or Clamp the copy is
				// stretched over the whole side, so its aspect ratio follows the side rather than
				// the image.
				Image backImage = new Bitmap(Side.dskimg);
				// Stands in for the stretch case so the Dispose below always has a brush.
				Brush textureBrush = new SolidBrush(Color.White);
				if (Side.imgfiller == "Tile")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.Tile);
				}
				if (Side.imgfiller == "TileFlipX")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipX);
				}
				if (Side.imgfiller == "TileFlipXY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipXY);
				}
				if (Side.imgfiller == "TileFlipY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipY);
				}
				// Only seven imgfiller values draw anything; any other value leaves the background
				// image out.
				if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller == "Clamp")
				{
					myGraphic.DrawImage(backImage, rectangleF);
				}
				if (Side.imgfiller == "Tile" || Side.imgfiller == "TileFlipX" || Side.imgfiller == "TileFlipXY" || Side.imgfiller == "TileFlipY")
				{
					// Tiles are painted into a bitmap the size of the side, so the pattern starts
					// at that bitmap's top-left. Drawing the bitmap at rectangleF then puts the
					// first tile on the side's corner, not wherever the brush origin would fall on
					// the target Graphics.
					backImage = new Bitmap(Side.Width, Side.Height);
					Graphics tileGraphics = Graphics.FromImage(backImage);
					tileGraphics.FillRectangle(textureBrush, new RectangleF(0f, 0f, (float)Side.Width, (float)Side.Height));
					tileGraphics.Dispose();
					tileGraphics = null;
					myGraphic.DrawImage(backImage, rectangleF);
				}
				if (backImage != null)
				{
					backImage.Dispose();
					backImage = null;
				}
				if (textureBrush != null)
				{
					textureBrush.Dispose();
					textureBrush = null;
				}
			}
			if (Side.ctype == "Style")
			{
				// Hatch pattern from Side.style, with clr as the foreground lines and clrg as the
				// background.
				fillBrush = new HatchBrush(Side.style, Side.clr, Side.clrg);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			// The watermark starts from scale only and applies the flip again if set, so it turns
			// together with the background.
			if (Side.watermarkcheck)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				StringFormat watermarkFormat = new StringFormat()
				{
					Alignment = StringAlignment.Center,
					Trimming = StringTrimming.None,
					LineAlignment = StringAlignment.Center
				};
				// watermarkopacity becomes the alpha. Color.FromArgb throws ArgumentException
				// outside 0 to 255, and this step is outside the try, so the exception reaches the
				// caller.
				fillBrush = new SolidBrush(Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));
				if (If_180_Rotate)
				{
					// rotation is 180 here, so this repeats the background flip for the watermark
					// text.
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform((float)rotation);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				// Top, Center and Bottom only move the text up or down within the side. Diagonal X
				// and Diagonal Y keep it centred and turn it 45 degrees one way or the other, on
				// top of any flip. Any other value leaves it centred.
				if (Side.watermarkposition == "Top")
				{
					watermarkFormat.LineAlignment = StringAlignment.Near;
				}
				if (Side.watermarkposition == "Center")
				{
					watermarkFormat.LineAlignment = StringAlignment.Center;
				}
				if (Side.watermarkposition == "Bottom")
				{
					watermarkFormat.LineAlignment = StringAlignment.Far;
				}
				if (Side.watermarkposition == "Diagonal X")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				if (Side.watermarkposition == "Diagonal Y")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(-45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				// Shrinks the watermark font slightly. Size 43 gives 43 - (43 + 57) / 100 = 42,
				// and because Size is a float, size 20 gives 20 - 0.77 = 19.23.
				Font watermarkFont = new Font(Side.watermarkfont.Name, Side.watermarkfont.Size - (Side.watermarkfont.Size + 57) / 100, Side.watermarkfont.Style);
				myGraphic.DrawString(Side.watermarktext, watermarkFont, fillBrush, rectangleF, watermarkFormat);
			}
			// The grid starts from scale only, so it is never flipped. gridtype is read from
			// MainForm.mainfrm; for any value other than Checked Grid the pen is made but no lines
			// are drawn.
			if (Side.grid)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.gridcolor);
				if (MainForm.mainfrm.gridtype == "Checked Grid")
				{
					int gridX = Side.gridsize;
					while ((float)gridX < (float)Side.Width)
					{
						myGraphic.DrawLine(pen, (float)gridX + x, 0f + y, (float)gridX + x, (float)Side.Height + y);
						gridX = gridX + Side.gridsize;
					}
					int gridY = Side.gridsize;
					while ((float)gridY < (float)Side.Height)
					{
						myGraphic.DrawLine(pen, x, (float)gridY + y, x + (float)Side.Width, (float)gridY + y);
						gridY = gridY + Side.gridsize;
					}
				}
			}
			// From here any exception stops drawing the remaining items, is swallowed, and empties
			// mainlist. The outline, disposal and demo steps after the catch still run.
			try
			{
				// The foreach casts every child to UserControl2, so a child of another type throws
				// InvalidCastException. The catch then swallows it, and no item is drawn.
				foreach (UserControl2 control in Side.Controls)
				{
					// Children named UserControl2 are left out of the drawing.
					if (control.Name != "UserControl2")
					{
						Export_Image.mainlist.Add(control);
					}
				}
				// MyFunctions.sortMyInputs sets the drawing order; items later in the sorted list
				// paint over earlier ones.
				Export_Image.mainlist.Sort((UserControl2 first, UserControl2 second) => MyFunctions.sortMyInputs(first, second));
				foreach (UserControl2 item in Export_Image.mainlist)
				{
					GraphicsPath itemPath = new GraphicsPath();
					// Item box in side coordinates, truncated to whole units. An item at (12, 8)
					// with offset (10.7, 5.2) gets (22, 13).
					Rectangle rectangle = new Rectangle((int)(item.Location.X + x), (int)(item.Location.Y + y), item.Width, item.Height);
					// Every item starts from scale only. The branches below end with a full
					// ResetTransform, so this is the step that puts the scale back for the next
					// item.
					myGraphic.ResetTransform();
					myGraphic.ScaleTransform(scaleX, scaleY);
					if (If_180_Rotate)
					{
						// Mirrors the box inside the side, then turns it about its own centre, so
						// the item ends up flipped in place. Example: offset 10, side width 200,
						// item at 20 with width 50: the box starts at 30 and moves to 200 + 10 -
						// 80 + 10 = 140. That is 130 from the side's left edge, the mirror image
						// of 20.
						rectangle.X = (int)((float)Side.Width + x - ((float)rectangle.Location.X + (float)rectangle.Width) + x);
						rectangle.Y = (int)((float)Side.Height + y - ((float)rectangle.Location.Y + (float)rectangle.Height) + y);
						// My_Graphics and myGraphic are the same object, so a transform applied
						// through either name affects all later drawing.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform(180f);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
					}
					stringFormat.Trimming = StringTrimming.None;
					// Alignment is taken from stringalign before the Name tests, so shape, glyph
					// and label items all start from it.
					if (item.stringalign == "Left")
					{
						stringFormat.Alignment = StringAlignment.Near;
					}
					if (item.stringalign == "Center")
					{
						stringFormat.Alignment = StringAlignment.Center;
					}
					if (item.stringalign == "Right")
					{
						stringFormat.Alignment = StringAlignment.Far;
					}
					// Working copy of the item's font. It is used for wordart text, for the Image
					// fill path, and as the fallback when a glyph box has zero size.
					Font itemFont = new Font(item.tfont.FontFamily, item.tfont.Size, item.tfont.Style);
					// Shape items. Each Name adds its figure to itemPath, then the path is turned
					// by item.rotate, filled according to hatchstyle and optionally outlined.
					if (item.Name == "UserControlrec" || item.Name == "UserControl_traingle" || item.Name == "UserControl1" || item.Name == "CustomPolygon" || item.Name == "Diamond" || item.Name == "Pieshape" || item.Name == "UserControl_star" || item.Name == "RoundedRec" || item.Name == "wordart" || item.Name == "balloon1rotate" || item.Name == "Arc")
					{
						itemPath.Reset();
						// Clears Region on the live control, not on a copy, so the control on
						// screen is left without a region after export.
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						if (item.Name == "UserControlrec")
						{
							itemPath.AddRectangle(rectangle);
						}
						if (item.Name == "UserControl_traingle")
						{
							// Triangle with its base along the bottom edge and the apex at the top
							// middle. A 60 by 40 box at (0, 0) gives (0, 40), (60, 40) and (30,
							// 0).
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y) });
						}
						if (item.Name == "UserControl1")
						{
							itemPath.AddEllipse(rectangle);
						}
						if (item.Name == "CustomPolygon")
						{
							// Eight points that pull each edge in towards the centre. An 80 by 80
							// box at (0, 0) gives (0, 0), (40, 20), (80, 0), (60, 40), (80, 80),
							// (40, 60), (0, 80) and (20, 40). Width * 3 / 4 multiplies before
							// dividing, so odd sizes are truncated only once.
							itemPath.AddPolygon(new Point[] {
								new Point(rectangle.Location.X, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height / 4),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width * 3 / 4, rectangle.Location.Y + rectangle.Height / 2),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height * 3 / 4),
								new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 4, rectangle.Location.Y + rectangle.Height / 2) });
						}
						if (item.Name == "Diamond")
						{
							// Edge midpoints in the order left, top, right, bottom. An 80 by 60
							// box gives (0, 30), (40, 0), (80, 30) and (40, 60).
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height) });
						}
						if (item.Name == "Pieshape")
						{
							// Angles run clockwise from the x axis. The pie therefore starts at
							// the left, sweeps through the top and the right to the bottom, and
							// leaves out the bottom-left quarter.
							itemPath.AddPie(rectangle, 180f, 270f);
						}
						if (item.Name == "RoundedRec")
						{
							// Replaces itemPath with a new path; the fill, clone and dispose steps
							// below then work on this one.
							itemPath = RoundedRectangle.Create(rectangle.Location.X, rectangle.Location.Y, rectangle.Width, rectangle.Height, 15);
						}
						if (item.Name == "wordart")
						{
							// These settings are made on the shared Graphics and stay for every
							// later item and after the call; TextLabel items change the text hint
							// again.
							My_Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
							My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
							// A fresh centred format replaces the shared one. Every item drawn
							// after a wordart item therefore starts with these alignments, and
							// this is the object disposed at the end.
							stringFormat = new StringFormat()
							{
								LineAlignment = StringAlignment.Center,
								Alignment = StringAlignment.Center
							};
							// The text becomes an outline in the path, so it is filled and
							// bordered like the other shapes; the font's Size value is passed as
							// the em size unchanged.
							itemPath.AddString(item.Wordtext, itemFont.FontFamily, (int)itemFont.Style, itemFont.Size * 1f, rectangle, stringFormat);
						}
						if (item.Name == "Arc")
						{
							// An open arc. FillPath closes it with a straight chord and fills the
							// segment between arc and chord, while DrawPath strokes only the arc.
							itemPath.AddArc(rectangle, (float)item.arcstartangle, (float)item.arcsweepangle);
						}
						if (item.Name == "UserControl_star")
						{
							// Ten points that alternate between outer tips and inner corners, in
							// 64ths of the box. A 64 by 64 box at (0, 0) gives (32, 0), (42, 19),
							// (64, 22), (48, 38), (52, 64), (32, 52), (12, 64), (16, 38), (0, 22)
							// and (22, 19). The product comes before the division, so width 100
							// gives 42 * 100 / 64 = 65.
							PointF[] starPoints = new PointF[10];
							starPoints[0].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[0].Y = (float)rectangle.Y;
							starPoints[1].X = (float)(rectangle.X + 42 * rectangle.Width / 64);
							starPoints[1].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							starPoints[2].X = (float)(rectangle.X + rectangle.Width);
							starPoints[2].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[3].X = (float)(rectangle.X + 48 * rectangle.Width / 64);
							starPoints[3].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[4].X = (float)(rectangle.X + 52 * rectangle.Width / 64);
							starPoints[4].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[5].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[5].Y = (float)(rectangle.Y + 52 * rectangle.Height / 64);
							starPoints[6].X = (float)(rectangle.X + 12 * rectangle.Width / 64);
							starPoints[6].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[7].X = (float)(rectangle.X + rectangle.Width / 4);
							starPoints[7].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[8].X = (float)rectangle.X;
							starPoints[8].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[9].X = (float)(rectangle.X + 22 * rectangle.Width / 64);
							starPoints[9].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							itemPath.AddPolygon(starPoints);
						}
						// transparency becomes the alpha of both fill colours. A value outside 0
						// to 255 makes Color.FromArgb throw, which ends the item loop through the
						// catch.
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						// Turns by item.rotate degrees about the box centre, on top of any flip
						// already set for this item.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						// Both labels give a two-colour linear gradient at _gradientangle; whether
						// it looks solid depends on color1 and color2.
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							fillBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							fillBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
						}
						// Both colours are fully transparent, so the fill is invisible but a
						// border can still be drawn. A hatchstyle that matches none of these
						// labels leaves fillBrush holding whatever brush an earlier step set.
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							fillBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
						}
						// For Image fills the shape itself is not filled. Instead the image is
						// drawn into an item-sized bitmap through a clip taken from
						// Get_Tool_Path.Get_ToolPath, and the bitmap is drawn at the box. itemPath
						// is cloned first and restored afterwards, so the border below still
						// follows the shape built above.
						if (item.hatchstyle == "Image :")
						{
							GraphicsPath savedPath = (GraphicsPath)itemPath.Clone();
							itemPath.Reset();
							itemPath = Get_Tool_Path.Get_ToolPath(item, item.Name, rectangle, itemFont, stringFormat);
							Image imageBitmap = new Bitmap(item.Width, item.Height);
							Graphics imageGraphics = Graphics.FromImage(imageBitmap);
							imageGraphics.ResetClip();
							// The clip applies in the bitmap's own coordinates, where the image
							// covers 0, 0 to Width, Height.
							imageGraphics.SetClip(itemPath);
							imageGraphics.DrawImage(item.img, new RectangleF(0f, 0f, (float)item.Width, (float)item.Height));
							myGraphic.DrawImage(imageBitmap, rectangle);
							imageGraphics.Dispose();
							imageGraphics = null;
							imageBitmap.Dispose();
							imageBitmap = null;
							// Forces a full garbage collection after every image fill.
							GC.Collect();
							itemPath = (GraphicsPath)savedPath.Clone();
							savedPath.Dispose();
							savedPath = null;
						}
						// Image items were already drawn above, so only the other fills go through
						// FillPath.
						if (item.hatchstyle != "Image :")
						{
							myGraphic.FillPath(fillBrush, itemPath);
						}
						// The border is drawn after the fill under the same transform, so it turns
						// with the shape.
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						// Full reset, scale included; nothing more is drawn for this item until
						// the next pass of the loop sets the scale again.
						myGraphic.ResetTransform();
					}
					// Glyph items: the text in Wingfonttext becomes a path sized to the box, which
					// is filled, outlined and optionally shadowed.
					if (item.Name == "Wingdingsfont")
					{
						// These alignments are written to the shared format and carry over to
						// later items.
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Center;
						// The font size follows the smaller side of the box: 50 by 30 gives a
						// 30-point font, and AddString below truncates the size to the whole
						// number 30. A box with zero width or height keeps the copy of tfont.
						int symbolSize = Math.Min(rectangle.Width, rectangle.Height);
						if (symbolSize != 0)
						{
							itemFont = new Font(item.Wingfontname, (float)symbolSize);
						}
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						// backBrush fills the glyph from color1 and color2. foreBrush is always in
						// shdwcolr and is used only for the shadow.
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							backBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							backBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
							foreBrush = new HatchBrush(item.Hatch, item.shdwcolr, item.shdwcolr);
						}
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							backBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						// The glyph is filled with item.img as a texture, which tiles by default.
						if (item.hatchstyle == "Image :")
						{
							backBrush = new TextureBrush(item.img);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						// The same Region clearing as in the shape branch.
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						// itemPath is still empty for this Name, so the glyph is the only figure
						// in it.
						itemPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, rectangle, stringFormat);
						myGraphic.FillPath(backBrush, itemPath);
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						if (item.shadowcheck)
						{
							// The shadow is offset by shdwangle1 and shdwangle2 percent of the box
							// size. Example: an 80×60 box with 10 and 20 shifts by (8, 12). The
							// shadow copy has a path of its own, and the glyph is filled and
							// outlined again over it.
							Rectangle shadowRect = new Rectangle(rectangle.Location.X + (int)((float)rectangle.Width * item.shdwangle1 / 100f), rectangle.Location.Y + (int)((float)rectangle.Height * item.shdwangle2 / 100f), rectangle.Width, rectangle.Height);
							GraphicsPath shadowPath = new GraphicsPath();
							shadowPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, shadowRect, stringFormat);
							myGraphic.FillPath(foreBrush, shadowPath);
							myGraphic.FillPath(backBrush, itemPath);
							if (item.toolbordercheck)
							{
								pen = new Pen(item._color, (float)item._borderwidth)
								{
									DashStyle = item._dashstyle
								};
								myGraphic.DrawPath(pen, itemPath);
							}
						}
						myGraphic.ResetTransform();
					}
					// Images for these two Names are stretched to the box; a null img draws
					// nothing.
					if (item.Name == "barcode" || item.Name == "sign")
					{
						if (item.img != null)
						{
							myGraphic.DrawImage(item.img, rectangle);
						}
					}
					// Picture items draw their image stretched to the box, plus a rectangle in
					// Bordercolor1, Borderwidth1 and Borderstyle1 when Picturebordercheck is set.
					if (item.Name == "UserControl_picbox")
					{
						if (item.img != null)
							myGraphic.DrawImage(item.img, rectangle);
						if (item.Picturebordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
					}
					// Lines ignore transparency and item.rotate. The colour's alpha is forced to
					// 255, and only the item flip, if any, applies.
					if (item.Name == "line")
					{
						firstColor = Color.FromArgb(255, item.linecolor);
						fillBrush = new SolidBrush(firstColor);
						pen = new Pen(fillBrush, (float)item.Borderwidth)
						{
							DashStyle = item.Dashstyle,
							StartCap = item.startcap,
							EndCap = item.endcap
						};
						// Endpoints sit 15 units in from the box edges. Example: a 200 by 30 box
						// at (100, 50) gives a line from (115, 65) to (285, 65). The live
						// control's stored points are overwritten, and for Horizontal and Vertical
						// so is its Size, set to 30 in the thin direction.
						if (item.linedirection == "Horizontal")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.Size = new System.Drawing.Size(rectangle.Width, 30);
						}
						if (item.linedirection == "Vertical")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
							item.Size = new System.Drawing.Size(30, rectangle.Height);
						}
						// DownX runs from top-left to bottom-right and DownY from top-right to
						// bottom-left. For any other linedirection the line uses the points
						// already stored on the item.
						if (item.linedirection == "DownX")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + rectangle.Height - 15);
						}
						if (item.linedirection == "DownY")
						{
							item.linepoint1 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
						}
						myGraphic.DrawLine(pen, item.linepoint1, item.linepoint2);
						myGraphic.ResetTransform();
					}
					// Labels with a zero-size box or blank text are skipped. A null Text1 throws
					// here and ends the loop through the catch.
					if (item.Name == "TextLabel" && rectangle.Width != 0 && rectangle.Height != 0 && item.Text1.Trim().Length > 0)
					{
						// Set on the shared Graphics and left there for later items and after
						// return.
						myGraphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
						stringFormat.Trimming = StringTrimming.None;
						stringFormat.LineAlignment = StringAlignment.Near;
						if (item.stringalign == "Left")
						{
							stringFormat.Alignment = StringAlignment.Near;
						}
						if (item.stringalign == "Center")
						{
							stringFormat.Alignment = StringAlignment.Center;
						}
						if (item.stringalign == "Right")
						{
							stringFormat.Alignment = StringAlignment.Far;
						}
						// The font is swapped on the item while the label is drawn and restored
						// from this copy at the end.
						Font originalFont = new Font(item.tfont.Name, item.tfont.Size, item.tfont.Style);
						// Both branches draw at 93 percent of the font size, so 20 becomes 18.6.
						// Only when neither txtautochk nor txtshrink is set is the text forced to
						// the top-left and the box grown to fit it.
						if (item.txtautochk || item.txtshrink)
						{
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
						}
						else
						{
							stringFormat.Alignment = StringAlignment.Near;
							stringFormat.LineAlignment = StringAlignment.Near;
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
							// The measured size plus 2 becomes the box size when it is larger; the
							// box never shrinks. Example: text measuring 150 by 24 in a 120 by 30
							// box gives a 152 by 30 box.
							float width = myGraphic.MeasureString(item.Text1, item.tfont).Width + 2f;
							float height = myGraphic.MeasureString(item.Text1, item.tfont).Height + 2f;
							rectangle = new Rectangle(rectangle.X, rectangle.Y, (int)Math.Max(width, (float)rectangle.Width), (int)Math.Max(height, (float)rectangle.Height));
						}
						Color backColor1 = item.backcolor1;
						Color backColor2 = item.backcolor2;
						Color foreColor1 = item.forcolor1;
						Color foreColor2 = item.forcolor2;
						// Only the named Color.Transparent matches, because Color equality also
						// compares the name, so an ARGB colour with zero alpha is not replaced. A
						// match becomes white with alpha 1.
						if (backColor1 == Color.Transparent)
						{
							backColor1 = Color.FromArgb(1, Color.White);
						}
						if (backColor2 == Color.Transparent)
						{
							backColor2 = Color.FromArgb(1, Color.White);
						}
						if (foreColor1 == Color.Transparent)
						{
							foreColor1 = Color.FromArgb(1, Color.White);
						}
						if (foreColor2 == Color.Transparent)
						{
							foreColor2 = Color.FromArgb(1, Color.White);
						}
						// Equal colours, including two replaced transparent ones, give a solid
						// brush. Otherwise the gradient angle is at least 1, so a backangle of 0
						// draws at 1 degree.
						if (backColor1 == backColor2)
						{
							backBrush = new SolidBrush(backColor1);
						}
						else
						{
							backBrush = new LinearGradientBrush(rectangle, backColor1, backColor2, (float)Math.Max(1, item.backangle));
						}
						// The text brush follows the same rule, using forangle.
						if (foreColor1 == foreColor2)
						{
							foreBrush = new SolidBrush(foreColor1);
						}
						else
						{
							foreBrush = new LinearGradientBrush(rectangle, foreColor1, foreColor2, (float)Math.Max(1, item.forangle));
						}
						// The label turns by RotationAngle1 about the centre of its box, including
						// any growth from the measuring step.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.RotationAngle1);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						// The background fill, the text and the border all use the same turned
						// box.
						myGraphic.FillRectangle(backBrush, rectangle);
						myGraphic.DrawString(item.Text1, item.tfont, foreBrush, rectangle, stringFormat);
						if (item.Bordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
						// Puts back a font with the original name, size and style.
						item.tfont = originalFont;
					}
					// Full reset, then this item's path is disposed before the next item.
					myGraphic.ResetTransform();
					itemPath.Dispose();
					itemPath = null;
				}
				// Emptied here so the next call, from any of the four methods, starts with no
				// items.
				Export_Image.mainlist.Clear();
			}
			catch (Exception)
			{
				Export_Image.mainlist.Clear();
			}
			// The outline is drawn from scale only, so it is never flipped, and after all items,
			// so it lies over them. The clip set earlier is still active and matches the outline,
			// so only the half of the pen width inside the shape shows; for disc shapes both
			// circles are stroked.
			if (Side.borderflag)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.chldbrdrclr, (float)Side.chldbrdrwd)
				{
					DashStyle = Side.chlddash
				};
				myGraphic.DrawPath(pen, clipPath);
			}
			// Disposes what the locals hold at this point; the demo text below uses DEMO's own
			// font, brush and format.
			clipPath.Dispose();
			clipPath = null;
			fillBrush.Dispose();
			fillBrush = null;
			backBrush.Dispose();
			backBrush = null;
			foreBrush.Dispose();
			foreBrush = null;
			pen.Dispose();
			pen = null;
			stringFormat.Dispose();
			stringFormat = null;
			// When MainForm.Demo is set, a string from DEMO is drawn across the side with
			// anti-aliasing, flipped with the side when If_180_Rotate is set. These rendering
			// settings stay on the Graphics after return.
			if (MainForm.Demo)
			{
				My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				My_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				My_Graphics.ResetTransform();
				My_Graphics.ScaleTransform(scaleX, scaleY);
				if (If_180_Rotate)
				{
					My_Graphics.TranslateTransform(rectangleF.Width / 2f + rectangleF.X, rectangleF.Height / 2f + rectangleF.Y);
					My_Graphics.RotateTransform(180f);
					My_Graphics.TranslateTransform(-(rectangleF.Width / 2f + rectangleF.X), -(rectangleF.Height / 2f + rectangleF.Y));
				}
				// Disc shapes get DEMO.CD_STRING and every other shape gets DEMO.STRING; the
				// return only skips that second call.
				if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
				{
					My_Graphics.DrawString(DEMO.CD_STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
					return;
				}
				My_Graphics.DrawString(DEMO.STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
			}
		}

		/// <summary>
		/// Paints a Child2 side with the same steps, in the same order, as
		/// MyPrint_Card_Funtion_Child_1; only the parameter type differs, so a change to one body
		/// has to be made in all four.
		/// </summary>
		public static void MyPrint_Card_Funtion_Child_2(Graphics My_Graphics, Child2 Side, PointF _NewPoint, bool If_180_Rotate, float X_Scaling, float Y_Scaling)
		{
			// _NewPoint is added to every coordinate by hand rather than applied as a translation,
			// so the flip and item arithmetic below can use x and y directly.
			float x = _NewPoint.X;
			float y = _NewPoint.Y;
			// Becomes 180 only when If_180_Rotate is true; the watermark step reads it.
			int rotation = 0;
			float scaleX = X_Scaling;
			float scaleY = Y_Scaling;
			Graphics myGraphic = My_Graphics;
			// Filled according to gtshpe; it serves both as the clip and, at the end, as the path
			// the side border is drawn along.
			GraphicsPath clipPath = new GraphicsPath();
			Brush fillBrush = new SolidBrush(Color.White);
			// backBrush and foreBrush are replaced only by glyph and label items; everything else
			// uses fillBrush.
			Brush backBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Brush foreBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Pen pen = new Pen(Color.White);
			StringFormat stringFormat = new StringFormat();
			Color firstColor = Color.White;
			Color secondColor = Color.White;
			// Example: _NewPoint (0, 0) and an 85 by 54 side give (0, 0, 85, 54).
			RectangleF rectangleF = new RectangleF(x, y, (float)Side.Width, (float)Side.Height);
			// The scale is set before the outline is built and clipped, so the clip follows the
			// scaled side.
			myGraphic.ResetTransform();
			myGraphic.ScaleTransform(scaleX, scaleY);
			if (Side.gtshpe == "Rectangle")
			{
				clipPath.AddRectangle(rectangleF);
			}
			if (Side.gtshpe == "Rounded Rectangle")
			{
				// Uses the truncated corner position and the Side's integer size; the last
				// argument is 15 for every side.
				clipPath = RoundedRectangle.Create((int)x, (int)y, Side.Width, Side.Height, 15);
			}
			if (Side.gtshpe == "Ellipse")
			{
				clipPath.AddEllipse(rectangleF);
			}
			// The test is strictly greater than: a 120 by 120 side with My_Inner_Disc_Size 120
			// gets no hole and is clipped to a full disc.
			if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
			{
				int myInnerDiscSize = MainForm.mainfrm.My_Inner_Disc_Size;
				if (rectangleF.Width > (float)myInnerDiscSize && rectangleF.Height > (float)myInnerDiscSize)
				{
					// The hole is centred in the side. An 80 by 80 side with inner size 20 puts it
					// at (30 + x, 30 + y) with size 20.
					clipPath.AddEllipse((rectangleF.Width - (float)myInnerDiscSize) / 2f + x, (rectangleF.Height - (float)myInnerDiscSize) / 2f + y, (float)myInnerDiscSize, (float)myInnerDiscSize);
				}
				clipPath.AddEllipse(rectangleF);
			}
			// Clipped before the flip, and the clip is not undone at the end of the method.
			myGraphic.SetClip(clipPath);
			if (If_180_Rotate)
			{
				// The same half turn applies on the vertical axis: with y 0 and height 54, a point
				// on row 4 lands on row 50.
				rotation = 180;
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				myGraphic.TranslateTransform(x + Side.Width / 2f, y + Side.Height / 2f);
				myGraphic.RotateTransform(180f);
				myGraphic.TranslateTransform(-(x + Side.Width / 2f), -(y + Side.Height / 2f));
			}
			// A ctype other than Solid Color, Gradient, Image or Style leaves the area inside the
			// clip as it already was on the Graphics.
			if (Side.ctype == "Solid Color")
			{
				fillBrush = new SolidBrush(Side.clr);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Gradient")
			{
				fillBrush = new LinearGradientBrush(rectangleF, Side.clr, Side.clrg, (float)Side.anstyle);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Image")
			{
				// The copy is drawn over the side's full rectangle, so a 400 by 300 image on a 300
				// by 300 side is squeezed horizontally.
				Image backImage = new Bitmap(Side.dskimg);
				Brush textureBrush = new SolidBrush(Color.White);
				if (Side.imgfiller == "Tile")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.Tile);
				}
				if (Side.imgfiller == "TileFlipX")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipX);
				}
				if (Side.imgfiller == "TileFlipXY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipXY);
				}
				if (Side.imgfiller == "TileFlipY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipY);
				}
				// Clamp draws the same way as Stretch; no brush is built for it.
				if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller == "Clamp")
				{
					myGraphic.DrawImage(backImage, rectangleF);
				}
				if (Side.imgfiller == "Tile" || Side.imgfiller == "TileFlipX" || Side.imgfiller == "TileFlipXY" || Side.imgfiller == "TileFlipY")
				{
					// The tile bitmap is in unscaled side units; the scale is applied when it is
					// drawn, so the tiles grow and shrink with the side.
					backImage = new Bitmap(Side.Width, Side.Height);
					Graphics tileGraphics = Graphics.FromImage(backImage);
					tileGraphics.FillRectangle(textureBrush, new RectangleF(0f, 0f, (float)Side.Width, (float)Side.Height));
					tileGraphics.Dispose();
					tileGraphics = null;
					myGraphic.DrawImage(backImage, rectangleF);
				}
				if (backImage != null)
				{
					backImage.Dispose();
					backImage = null;
				}
				if (textureBrush != null)
				{
					textureBrush.Dispose();
					textureBrush = null;
				}
			}
			if (Side.ctype == "Style")
			{
				// HatchBrush draws Side.style lines in clr over clrg.
				fillBrush = new HatchBrush(Side.style, Side.clr, Side.clrg);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			// The watermark is drawn over the background and under the grid and items.
			if (Side.watermarkcheck)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				StringFormat watermarkFormat = new StringFormat()
				{
					Alignment = StringAlignment.Center,
					Trimming = StringTrimming.None,
					LineAlignment = StringAlignment.Center
				};
				fillBrush = new SolidBrush(Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));
				if (If_180_Rotate)
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform((float)rotation);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				// Position names are compared exactly, so a value that differs only in letter case
				// keeps the centred default.
				if (Side.watermarkposition == "Top")
				{
					watermarkFormat.LineAlignment = StringAlignment.Near;
				}
				if (Side.watermarkposition == "Center")
				{
					watermarkFormat.LineAlignment = StringAlignment.Center;
				}
				if (Side.watermarkposition == "Bottom")
				{
					watermarkFormat.LineAlignment = StringAlignment.Far;
				}
				if (Side.watermarkposition == "Diagonal X")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				if (Side.watermarkposition == "Diagonal Y")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(-45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				// Example: size 12 gives 12 - 0.69 = 11.31.
				Font watermarkFont = new Font(Side.watermarkfont.Name, Side.watermarkfont.Size - (Side.watermarkfont.Size + 57) / 100, Side.watermarkfont.Style);
				// The text is laid out in the whole side rectangle, so long text wraps at the
				// side's width.
				myGraphic.DrawString(Side.watermarktext, watermarkFont, fillBrush, rectangleF, watermarkFormat);
			}
			// The grid is drawn after the watermark, from scale only.
			if (Side.grid)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.gridcolor);
				if (MainForm.mainfrm.gridtype == "Checked Grid")
				{
					// Example: an 85 by 54 side with gridsize 10 gets vertical lines at 10 to 80
					// across and horizontal lines at 10 to 50 down.
					int gridX = Side.gridsize;
					while ((float)gridX < (float)Side.Width)
					{
						myGraphic.DrawLine(pen, (float)gridX + x, 0f + y, (float)gridX + x, (float)Side.Height + y);
						gridX = gridX + Side.gridsize;
					}
					int gridY = Side.gridsize;
					while ((float)gridY < (float)Side.Height)
					{
						myGraphic.DrawLine(pen, x, (float)gridY + y, x + (float)Side.Width, (float)gridY + y);
						gridY = gridY + Side.gridsize;
					}
				}
			}
			// An exception from any item skips the rest of the items, and the catch empties the
			// shared list.
			try
			{
				// Only direct children of the side are collected.
				foreach (UserControl2 control in Side.Controls)
				{
					if (control.Name != "UserControl2")
					{
						Export_Image.mainlist.Add(control);
					}
				}
				// The sort is in place on the shared list, and the drawing order follows it.
				Export_Image.mainlist.Sort((UserControl2 first, UserControl2 second) => MyFunctions.sortMyInputs(first, second));
				foreach (UserControl2 item in Export_Image.mainlist)
				{
					GraphicsPath itemPath = new GraphicsPath();
					// The casts truncate rather than round: an item at (5, 5) with offset (0.9,
					// 0.9) gets (5, 5).
					Rectangle rectangle = new Rectangle((int)(item.Location.X + x), (int)(item.Location.Y + y), item.Width, item.Height);
					myGraphic.ResetTransform();
					myGraphic.ScaleTransform(scaleX, scaleY);
					if (If_180_Rotate)
					{
						// Vertical mirror: with side height 54 and y 0, an item on row 4 with
						// height 10 moves to 54 - 14 = 40.
						rectangle.X = (int)((float)Side.Width + x - ((float)rectangle.Location.X + (float)rectangle.Width) + x);
						rectangle.Y = (int)((float)Side.Height + y - ((float)rectangle.Location.Y + (float)rectangle.Height) + y);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform(180f);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
					}
					stringFormat.Trimming = StringTrimming.None;
					// Alignments are applied one item at a time; the value set here can be
					// overwritten by a wordart, glyph or label branch below.
					if (item.stringalign == "Left")
					{
						stringFormat.Alignment = StringAlignment.Near;
					}
					if (item.stringalign == "Center")
					{
						stringFormat.Alignment = StringAlignment.Center;
					}
					if (item.stringalign == "Right")
					{
						stringFormat.Alignment = StringAlignment.Far;
					}
					// A fresh font built from tfont for each item, so later size changes for
					// glyphs do not touch tfont.
					Font itemFont = new Font(item.tfont.FontFamily, item.tfont.Size, item.tfont.Style);
					// Names are compared exactly; an item whose Name appears in none of the
					// branches is skipped.
					if (item.Name == "UserControlrec" || item.Name == "UserControl_traingle" || item.Name == "UserControl1" || item.Name == "CustomPolygon" || item.Name == "Diamond" || item.Name == "Pieshape" || item.Name == "UserControl_star" || item.Name == "RoundedRec" || item.Name == "wordart" || item.Name == "balloon1rotate" || item.Name == "Arc")
					{
						itemPath.Reset();
						// Clears the control's own Region before its path is drawn.
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						if (item.Name == "UserControlrec")
						{
							itemPath.AddRectangle(rectangle);
						}
						if (item.Name == "UserControl_traingle")
						{
							// Example: a 40 by 40 box at (10, 10) gives the points (10, 50), (50,
							// 50) and (30, 10).
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y) });
						}
						if (item.Name == "UserControl1")
						{
							itemPath.AddEllipse(rectangle);
						}
						if (item.Name == "CustomPolygon")
						{
							// Example with an odd width of 41: the quarter points use 41 * 3 / 4 =
							// 30 and 41 / 4 = 10.
							itemPath.AddPolygon(new Point[] {
								new Point(rectangle.Location.X, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height / 4),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width * 3 / 4, rectangle.Location.Y + rectangle.Height / 2),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height * 3 / 4),
								new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 4, rectangle.Location.Y + rectangle.Height / 2) });
						}
						if (item.Name == "Diamond")
						{
							// Example: a 50 by 50 box at (100, 0) gives (100, 25), (125, 0), (150,
							// 25) and (125, 50).
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height) });
						}
						if (item.Name == "Pieshape")
						{
							// Three quarters of an ellipse; the open quarter is the one between
							// the bottom and the left.
							itemPath.AddPie(rectangle, 180f, 270f);
						}
						if (item.Name == "RoundedRec")
						{
							// The earlier empty path is dropped for the rounded one.
							itemPath = RoundedRectangle.Create(rectangle.Location.X, rectangle.Location.Y, rectangle.Width, rectangle.Height, 15);
						}
						if (item.Name == "wordart")
						{
							// High-quality settings for the wordart outline, which remain on the
							// Graphics for later items.
							My_Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
							My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
							stringFormat = new StringFormat()
							{
								LineAlignment = StringAlignment.Center,
								Alignment = StringAlignment.Center
							};
							itemPath.AddString(item.Wordtext, itemFont.FontFamily, (int)itemFont.Style, itemFont.Size * 1f, rectangle, stringFormat);
						}
						if (item.Name == "Arc")
						{
							// arcstartangle and arcsweepangle are used as clockwise degrees from
							// the x axis.
							itemPath.AddArc(rectangle, (float)item.arcstartangle, (float)item.arcsweepangle);
						}
						if (item.Name == "UserControl_star")
						{
							// Example for a 128 by 128 box at (0, 0): point 1 is at 42 * 128 / 64
							// = 84 across and 19 * 128 / 64 = 38 down.
							PointF[] starPoints = new PointF[10];
							starPoints[0].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[0].Y = (float)rectangle.Y;
							starPoints[1].X = (float)(rectangle.X + 42 * rectangle.Width / 64);
							starPoints[1].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							starPoints[2].X = (float)(rectangle.X + rectangle.Width);
							starPoints[2].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[3].X = (float)(rectangle.X + 48 * rectangle.Width / 64);
							starPoints[3].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[4].X = (float)(rectangle.X + 52 * rectangle.Width / 64);
							starPoints[4].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[5].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[5].Y = (float)(rectangle.Y + 52 * rectangle.Height / 64);
							starPoints[6].X = (float)(rectangle.X + 12 * rectangle.Width / 64);
							starPoints[6].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[7].X = (float)(rectangle.X + rectangle.Width / 4);
							starPoints[7].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[8].X = (float)rectangle.X;
							starPoints[8].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[9].X = (float)(rectangle.X + 22 * rectangle.Width / 64);
							starPoints[9].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							itemPath.AddPolygon(starPoints);
						}
						// A transparency of 128 gives both colours about half opacity.
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						// The rotation pivot is the centre of the mirrored box when the side is
						// flipped.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							fillBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							fillBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
						}
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							fillBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
						}
						// The bitmap has the item's unscaled size; the current scale applies when
						// it is drawn at the box, so it lines up with the other items.
						if (item.hatchstyle == "Image :")
						{
							GraphicsPath savedPath = (GraphicsPath)itemPath.Clone();
							itemPath.Reset();
							itemPath = Get_Tool_Path.Get_ToolPath(item, item.Name, rectangle, itemFont, stringFormat);
							Image imageBitmap = new Bitmap(item.Width, item.Height);
							Graphics imageGraphics = Graphics.FromImage(imageBitmap);
							imageGraphics.ResetClip();
							imageGraphics.SetClip(itemPath);
							imageGraphics.DrawImage(item.img, new RectangleF(0f, 0f, (float)item.Width, (float)item.Height));
							myGraphic.DrawImage(imageBitmap, rectangle);
							imageGraphics.Dispose();
							imageGraphics = null;
							imageBitmap.Dispose();
							imageBitmap = null;
							// A forced collection on every image-filled item.
							GC.Collect();
							itemPath = (GraphicsPath)savedPath.Clone();
							savedPath.Dispose();
							savedPath = null;
						}
						// Every fill other than Image goes through FillPath with the brush chosen
						// above.
						if (item.hatchstyle != "Image :")
						{
							myGraphic.FillPath(fillBrush, itemPath);
						}
						// The border pen uses _color, _borderwidth and _dashstyle.
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						myGraphic.ResetTransform();
					}
					// The glyph path is built in the box, centred by the alignment set below.
					if (item.Name == "Wingdingsfont")
					{
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Center;
						// Example: a 20 by 60 box gives a 20-point font.
						int symbolSize = Math.Min(rectangle.Width, rectangle.Height);
						if (symbolSize != 0)
						{
							itemFont = new Font(item.Wingfontname, (float)symbolSize);
						}
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							backBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							backBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
							foreBrush = new HatchBrush(item.Hatch, item.shdwcolr, item.shdwcolr);
						}
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							backBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						if (item.hatchstyle == "Image :")
						{
							// Unlike the shape branch, Image fills here use a texture brush, so
							// the image tiles inside the glyph outline.
							backBrush = new TextureBrush(item.img);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						itemPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, rectangle, stringFormat);
						myGraphic.FillPath(backBrush, itemPath);
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						if (item.shadowcheck)
						{
							// The shadow copy is filled first, then the glyph again over it.
							Rectangle shadowRect = new Rectangle(rectangle.Location.X + (int)((float)rectangle.Width * item.shdwangle1 / 100f), rectangle.Location.Y + (int)((float)rectangle.Height * item.shdwangle2 / 100f), rectangle.Width, rectangle.Height);
							GraphicsPath shadowPath = new GraphicsPath();
							shadowPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, shadowRect, stringFormat);
							myGraphic.FillPath(foreBrush, shadowPath);
							myGraphic.FillPath(backBrush, itemPath);
							if (item.toolbordercheck)
							{
								pen = new Pen(item._color, (float)item._borderwidth)
								{
									DashStyle = item._dashstyle
								};
								myGraphic.DrawPath(pen, itemPath);
							}
						}
						myGraphic.ResetTransform();
					}
					// Barcode and signature images are drawn only when present.
					if (item.Name == "barcode" || item.Name == "sign")
					{
						if (item.img != null)
						{
							myGraphic.DrawImage(item.img, rectangle);
						}
					}
					// The image is stretched to fill the box.
					if (item.Name == "UserControl_picbox")
					{
						if (item.img != null)
							myGraphic.DrawImage(item.img, rectangle);
						if (item.Picturebordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
					}
					// The line colour is always fully opaque.
					if (item.Name == "line")
					{
						firstColor = Color.FromArgb(255, item.linecolor);
						fillBrush = new SolidBrush(firstColor);
						pen = new Pen(fillBrush, (float)item.Borderwidth)
						{
							DashStyle = item.Dashstyle,
							StartCap = item.startcap,
							EndCap = item.endcap
						};
						if (item.linedirection == "Horizontal")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.Size = new System.Drawing.Size(rectangle.Width, 30);
						}
						// Example: a 30 by 100 box at (0, 0) gives a line from (15, 15) to (15,
						// 85), and the item's Size becomes 30 by 100.
						if (item.linedirection == "Vertical")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
							item.Size = new System.Drawing.Size(30, rectangle.Height);
						}
						if (item.linedirection == "DownX")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + rectangle.Height - 15);
						}
						if (item.linedirection == "DownY")
						{
							item.linepoint1 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
						}
						myGraphic.DrawLine(pen, item.linepoint1, item.linepoint2);
						myGraphic.ResetTransform();
					}
					// Labels need a nonzero box and text that is not blank.
					if (item.Name == "TextLabel" && rectangle.Width != 0 && rectangle.Height != 0 && item.Text1.Trim().Length > 0)
					{
						myGraphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
						stringFormat.Trimming = StringTrimming.None;
						stringFormat.LineAlignment = StringAlignment.Near;
						if (item.stringalign == "Left")
						{
							stringFormat.Alignment = StringAlignment.Near;
						}
						if (item.stringalign == "Center")
						{
							stringFormat.Alignment = StringAlignment.Center;
						}
						if (item.stringalign == "Right")
						{
							stringFormat.Alignment = StringAlignment.Far;
						}
						Font originalFont = new Font(item.tfont.Name, item.tfont.Size, item.tfont.Style);
						// Example: a 14-point font draws at 13.02 points in either branch.
						if (item.txtautochk || item.txtshrink)
						{
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
						}
						else
						{
							stringFormat.Alignment = StringAlignment.Near;
							stringFormat.LineAlignment = StringAlignment.Near;
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
							// Measured with the current transform, so the box grows in world
							// units.
							float width = myGraphic.MeasureString(item.Text1, item.tfont).Width + 2f;
							float height = myGraphic.MeasureString(item.Text1, item.tfont).Height + 2f;
							rectangle = new Rectangle(rectangle.X, rectangle.Y, (int)Math.Max(width, (float)rectangle.Width), (int)Math.Max(height, (float)rectangle.Height));
						}
						Color backColor1 = item.backcolor1;
						Color backColor2 = item.backcolor2;
						Color foreColor1 = item.forcolor1;
						Color foreColor2 = item.forcolor2;
						// Transparent label colours become nearly invisible white before the
						// brushes are built.
						if (backColor1 == Color.Transparent)
						{
							backColor1 = Color.FromArgb(1, Color.White);
						}
						if (backColor2 == Color.Transparent)
						{
							backColor2 = Color.FromArgb(1, Color.White);
						}
						if (foreColor1 == Color.Transparent)
						{
							foreColor1 = Color.FromArgb(1, Color.White);
						}
						if (foreColor2 == Color.Transparent)
						{
							foreColor2 = Color.FromArgb(1, Color.White);
						}
						// A gradient is used only when the two colours differ after that
						// substitution.
						if (backColor1 == backColor2)
						{
							backBrush = new SolidBrush(backColor1);
						}
						else
						{
							backBrush = new LinearGradientBrush(rectangle, backColor1, backColor2, (float)Math.Max(1, item.backangle));
						}
						if (foreColor1 == foreColor2)
						{
							foreBrush = new SolidBrush(foreColor1);
						}
						else
						{
							foreBrush = new LinearGradientBrush(rectangle, foreColor1, foreColor2, (float)Math.Max(1, item.forangle));
						}
						// The label rotation uses RotationAngle1, not item.rotate.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.RotationAngle1);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						myGraphic.FillRectangle(backBrush, rectangle);
						myGraphic.DrawString(item.Text1, item.tfont, foreBrush, rectangle, stringFormat);
						if (item.Bordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
						// The item keeps its own font after export.
						item.tfont = originalFont;
					}
					myGraphic.ResetTransform();
					itemPath.Dispose();
					itemPath = null;
				}
				// Cleared on the normal path.
				Export_Image.mainlist.Clear();
			}
			catch (Exception)
			{
				// Cleared after an error as well, so a failed item never leaks into the next side.
				Export_Image.mainlist.Clear();
			}
			// The border follows the clip outline and is not flipped.
			if (Side.borderflag)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.chldbrdrclr, (float)Side.chldbrdrwd)
				{
					DashStyle = Side.chlddash
				};
				myGraphic.DrawPath(pen, clipPath);
			}
			// Disposal comes before the demo step, which needs none of these objects.
			clipPath.Dispose();
			clipPath = null;
			fillBrush.Dispose();
			fillBrush = null;
			backBrush.Dispose();
			backBrush = null;
			foreBrush.Dispose();
			foreBrush = null;
			pen.Dispose();
			pen = null;
			stringFormat.Dispose();
			stringFormat = null;
			// The demo text is flipped with the side and reapplies the scale first.
			if (MainForm.Demo)
			{
				My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				My_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				My_Graphics.ResetTransform();
				My_Graphics.ScaleTransform(scaleX, scaleY);
				if (If_180_Rotate)
				{
					My_Graphics.TranslateTransform(rectangleF.Width / 2f + rectangleF.X, rectangleF.Height / 2f + rectangleF.Y);
					My_Graphics.RotateTransform(180f);
					My_Graphics.TranslateTransform(-(rectangleF.Width / 2f + rectangleF.X), -(rectangleF.Height / 2f + rectangleF.Y));
				}
				// Disc shapes return right after their string; every other shape draws
				// DEMO.STRING.
				if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
				{
					My_Graphics.DrawString(DEMO.CD_STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
					return;
				}
				My_Graphics.DrawString(DEMO.STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
			}
		}

		/// <summary>
		/// Paints a Child3 side with the same body as MyPrint_Card_Funtion_Child_1 and
		/// MyPrint_Card_Funtion_Child_2; only the Side type differs.
		/// </summary>
		public static void MyPrint_Card_Funtion_Child_3(Graphics My_Graphics, Child3 Side, PointF _NewPoint, bool If_180_Rotate, float X_Scaling, float Y_Scaling)
		{
			float x = _NewPoint.X;
			float y = _NewPoint.Y;
			int rotation = 0;
			float scaleX = X_Scaling;
			float scaleY = Y_Scaling;
			Graphics myGraphic = My_Graphics;
			// An empty path until gtshpe picks a shape.
			GraphicsPath clipPath = new GraphicsPath();
			Brush fillBrush = new SolidBrush(Color.White);
			Brush backBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Brush foreBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Pen pen = new Pen(Color.White);
			StringFormat stringFormat = new StringFormat();
			Color firstColor = Color.White;
			Color secondColor = Color.White;
			// Unscaled side rectangle at the offset; the background, watermark and demo text are
			// all laid out in it.
			RectangleF rectangleF = new RectangleF(x, y, (float)Side.Width, (float)Side.Height);
			myGraphic.ResetTransform();
			myGraphic.ScaleTransform(scaleX, scaleY);
			if (Side.gtshpe == "Rectangle")
			{
				clipPath.AddRectangle(rectangleF);
			}
			if (Side.gtshpe == "Rounded Rectangle")
			{
				// RoundedRectangle.Create takes integer coordinates, so a fractional offset is
				// dropped here while the other shapes keep it.
				clipPath = RoundedRectangle.Create((int)x, (int)y, Side.Width, Side.Height, 15);
			}
			if (Side.gtshpe == "Ellipse")
			{
				clipPath.AddEllipse(rectangleF);
			}
			// Both names are only compared as labels; the actual sizes come from Side and
			// My_Inner_Disc_Size.
			if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
			{
				int myInnerDiscSize = MainForm.mainfrm.My_Inner_Disc_Size;
				if (rectangleF.Width > (float)myInnerDiscSize && rectangleF.Height > (float)myInnerDiscSize)
				{
					clipPath.AddEllipse((rectangleF.Width - (float)myInnerDiscSize) / 2f + x, (rectangleF.Height - (float)myInnerDiscSize) / 2f + y, (float)myInnerDiscSize, (float)myInnerDiscSize);
				}
				clipPath.AddEllipse(rectangleF);
			}
			// From here on, nothing drawn outside the outline reaches the Graphics.
			myGraphic.SetClip(clipPath);
			if (If_180_Rotate)
			{
				rotation = 180;
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				// The translation comes before the scale in the transform, so the centre is given
				// in unscaled units: at scale 2, a 100-wide side at x 0 turns about 50, which
				// lands at device pixel 100.
				myGraphic.TranslateTransform(x + Side.Width / 2f, y + Side.Height / 2f);
				myGraphic.RotateTransform(180f);
				myGraphic.TranslateTransform(-(x + Side.Width / 2f), -(y + Side.Height / 2f));
			}
			if (Side.ctype == "Solid Color")
			{
				fillBrush = new SolidBrush(Side.clr);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Gradient")
			{
				fillBrush = new LinearGradientBrush(rectangleF, Side.clr, Side.clrg, (float)Side.anstyle);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Image")
			{
				// The image is copied from dskimg before any drawing.
				Image backImage = new Bitmap(Side.dskimg);
				Brush textureBrush = new SolidBrush(Color.White);
				if (Side.imgfiller == "Tile")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.Tile);
				}
				if (Side.imgfiller == "TileFlipX")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipX);
				}
				if (Side.imgfiller == "TileFlipXY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipXY);
				}
				if (Side.imgfiller == "TileFlipY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipY);
				}
				// Stretch fills the side exactly, whatever the image's proportions.
				if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller == "Clamp")
				{
					myGraphic.DrawImage(backImage, rectangleF);
				}
				if (Side.imgfiller == "Tile" || Side.imgfiller == "TileFlipX" || Side.imgfiller == "TileFlipXY" || Side.imgfiller == "TileFlipY")
				{
					// The tiled pattern is rendered once into a side-sized bitmap and then drawn
					// as a whole.
					backImage = new Bitmap(Side.Width, Side.Height);
					Graphics tileGraphics = Graphics.FromImage(backImage);
					tileGraphics.FillRectangle(textureBrush, new RectangleF(0f, 0f, (float)Side.Width, (float)Side.Height));
					tileGraphics.Dispose();
					tileGraphics = null;
					myGraphic.DrawImage(backImage, rectangleF);
				}
				if (backImage != null)
				{
					backImage.Dispose();
					backImage = null;
				}
				if (textureBrush != null)
				{
					textureBrush.Dispose();
					textureBrush = null;
				}
			}
			if (Side.ctype == "Style")
			{
				// A Style background fills the whole rectangle; the clip trims it to the outline.
				fillBrush = new HatchBrush(Side.style, Side.clr, Side.clrg);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			// The watermark is drawn only when watermarkcheck is set.
			if (Side.watermarkcheck)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				StringFormat watermarkFormat = new StringFormat()
				{
					Alignment = StringAlignment.Center,
					Trimming = StringTrimming.None,
					LineAlignment = StringAlignment.Center
				};
				fillBrush = new SolidBrush(Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));
				if (If_180_Rotate)
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform((float)rotation);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				// LineAlignment moves the text inside the side rectangle: Near is the top, Far the
				// bottom.
				if (Side.watermarkposition == "Top")
				{
					watermarkFormat.LineAlignment = StringAlignment.Near;
				}
				if (Side.watermarkposition == "Center")
				{
					watermarkFormat.LineAlignment = StringAlignment.Center;
				}
				if (Side.watermarkposition == "Bottom")
				{
					watermarkFormat.LineAlignment = StringAlignment.Far;
				}
				// Both turns use the same centre, so on a flipped side Diagonal X ends at 180 + 45
				// = 225 degrees.
				if (Side.watermarkposition == "Diagonal X")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				if (Side.watermarkposition == "Diagonal Y")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(-45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				// Example: size 30 gives 30 - 0.87 = 29.13.
				Font watermarkFont = new Font(Side.watermarkfont.Name, Side.watermarkfont.Size - (Side.watermarkfont.Size + 57) / 100, Side.watermarkfont.Style);
				myGraphic.DrawString(Side.watermarktext, watermarkFont, fillBrush, rectangleF, watermarkFormat);
			}
			if (Side.grid)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.gridcolor);
				// The grid lines are drawn with a pen in Side.gridcolor, one unit wide.
				if (MainForm.mainfrm.gridtype == "Checked Grid")
				{
					int gridX = Side.gridsize;
					while ((float)gridX < (float)Side.Width)
					{
						myGraphic.DrawLine(pen, (float)gridX + x, 0f + y, (float)gridX + x, (float)Side.Height + y);
						gridX = gridX + Side.gridsize;
					}
					int gridY = Side.gridsize;
					while ((float)gridY < (float)Side.Height)
					{
						myGraphic.DrawLine(pen, x, (float)gridY + y, x + (float)Side.Width, (float)gridY + y);
						gridY = gridY + Side.gridsize;
					}
				}
			}
			// Item drawing is wrapped so that a failure does not stop the outline or the demo
			// text.
			try
			{
				foreach (UserControl2 control in Side.Controls)
				{
					if (control.Name != "UserControl2")
					{
						Export_Image.mainlist.Add(control);
					}
				}
				// Items are reordered before drawing; the comparison comes from
				// MyFunctions.sortMyInputs.
				Export_Image.mainlist.Sort((UserControl2 first, UserControl2 second) => MyFunctions.sortMyInputs(first, second));
				foreach (UserControl2 item in Export_Image.mainlist)
				{
					GraphicsPath itemPath = new GraphicsPath();
					// Item location plus the offset gives the box in the same coordinates as
					// rectangleF.
					Rectangle rectangle = new Rectangle((int)(item.Location.X + x), (int)(item.Location.Y + y), item.Width, item.Height);
					myGraphic.ResetTransform();
					myGraphic.ScaleTransform(scaleX, scaleY);
					if (If_180_Rotate)
					{
						// After mirroring, the per-item half turn below turns the item's contents
						// around its own centre.
						rectangle.X = (int)((float)Side.Width + x - ((float)rectangle.Location.X + (float)rectangle.Width) + x);
						rectangle.Y = (int)((float)Side.Height + y - ((float)rectangle.Location.Y + (float)rectangle.Height) + y);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform(180f);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
					}
					stringFormat.Trimming = StringTrimming.None;
					if (item.stringalign == "Left")
					{
						stringFormat.Alignment = StringAlignment.Near;
					}
					if (item.stringalign == "Center")
					{
						stringFormat.Alignment = StringAlignment.Center;
					}
					if (item.stringalign == "Right")
					{
						stringFormat.Alignment = StringAlignment.Far;
					}
					// A per-item copy of the font; AddString and the Image fill read from it.
					Font itemFont = new Font(item.tfont.FontFamily, item.tfont.Size, item.tfont.Style);
					if (item.Name == "UserControlrec" || item.Name == "UserControl_traingle" || item.Name == "UserControl1" || item.Name == "CustomPolygon" || item.Name == "Diamond" || item.Name == "Pieshape" || item.Name == "UserControl_star" || item.Name == "RoundedRec" || item.Name == "wordart" || item.Name == "balloon1rotate" || item.Name == "Arc")
					{
						itemPath.Reset();
						// Region is disposed and cleared on the control itself.
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						if (item.Name == "UserControlrec")
						{
							itemPath.AddRectangle(rectangle);
						}
						if (item.Name == "UserControl_traingle")
						{
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y) });
						}
						if (item.Name == "UserControl1")
						{
							itemPath.AddEllipse(rectangle);
						}
						if (item.Name == "CustomPolygon")
						{
							itemPath.AddPolygon(new Point[] {
								new Point(rectangle.Location.X, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height / 4),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width * 3 / 4, rectangle.Location.Y + rectangle.Height / 2),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height * 3 / 4),
								new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 4, rectangle.Location.Y + rectangle.Height / 2) });
						}
						if (item.Name == "Diamond")
						{
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height) });
						}
						if (item.Name == "Pieshape")
						{
							// Fixed start and sweep angles; only the box changes between items.
							itemPath.AddPie(rectangle, 180f, 270f);
						}
						if (item.Name == "RoundedRec")
						{
							// The corner argument is 15 for every item, whatever its size.
							itemPath = RoundedRectangle.Create(rectangle.Location.X, rectangle.Location.Y, rectangle.Width, rectangle.Height, 15);
						}
						if (item.Name == "wordart")
						{
							// Only wordart items change these Graphics settings in this branch.
							My_Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
							My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
							stringFormat = new StringFormat()
							{
								LineAlignment = StringAlignment.Center,
								Alignment = StringAlignment.Center
							};
							itemPath.AddString(item.Wordtext, itemFont.FontFamily, (int)itemFont.Style, itemFont.Size * 1f, rectangle, stringFormat);
						}
						if (item.Name == "Arc")
						{
							// With a sweep of 360 or more the arc is a full ellipse outline.
							itemPath.AddArc(rectangle, (float)item.arcstartangle, (float)item.arcsweepangle);
						}
						if (item.Name == "UserControl_star")
						{
							// The star's points depend only on the box, so stretching the box
							// stretches the star.
							PointF[] starPoints = new PointF[10];
							starPoints[0].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[0].Y = (float)rectangle.Y;
							starPoints[1].X = (float)(rectangle.X + 42 * rectangle.Width / 64);
							starPoints[1].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							starPoints[2].X = (float)(rectangle.X + rectangle.Width);
							starPoints[2].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[3].X = (float)(rectangle.X + 48 * rectangle.Width / 64);
							starPoints[3].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[4].X = (float)(rectangle.X + 52 * rectangle.Width / 64);
							starPoints[4].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[5].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[5].Y = (float)(rectangle.Y + 52 * rectangle.Height / 64);
							starPoints[6].X = (float)(rectangle.X + 12 * rectangle.Width / 64);
							starPoints[6].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[7].X = (float)(rectangle.X + rectangle.Width / 4);
							starPoints[7].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[8].X = (float)rectangle.X;
							starPoints[8].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[9].X = (float)(rectangle.X + 22 * rectangle.Width / 64);
							starPoints[9].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							itemPath.AddPolygon(starPoints);
						}
						// Both colours share the same alpha taken from transparency.
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							fillBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							fillBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
						}
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							fillBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
						}
						// The path is saved and restored around the image drawing, so the border
						// still uses the shape's outline.
						if (item.hatchstyle == "Image :")
						{
							GraphicsPath savedPath = (GraphicsPath)itemPath.Clone();
							itemPath.Reset();
							itemPath = Get_Tool_Path.Get_ToolPath(item, item.Name, rectangle, itemFont, stringFormat);
							Image imageBitmap = new Bitmap(item.Width, item.Height);
							Graphics imageGraphics = Graphics.FromImage(imageBitmap);
							imageGraphics.ResetClip();
							imageGraphics.SetClip(itemPath);
							imageGraphics.DrawImage(item.img, new RectangleF(0f, 0f, (float)item.Width, (float)item.Height));
							myGraphic.DrawImage(imageBitmap, rectangle);
							imageGraphics.Dispose();
							imageGraphics = null;
							imageBitmap.Dispose();
							imageBitmap = null;
							GC.Collect();
							itemPath = (GraphicsPath)savedPath.Clone();
							savedPath.Dispose();
							savedPath = null;
						}
						// Shapes without an Image fill are filled with the brush chosen above.
						if (item.hatchstyle != "Image :")
						{
							myGraphic.FillPath(fillBrush, itemPath);
						}
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						myGraphic.ResetTransform();
					}
					// Glyph items use the font named by Wingfontname and the text in Wingfonttext.
					if (item.Name == "Wingdingsfont")
					{
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Center;
						// A zero side in either direction keeps the tfont copy as the glyph font.
						int symbolSize = Math.Min(rectangle.Width, rectangle.Height);
						if (symbolSize != 0)
						{
							itemFont = new Font(item.Wingfontname, (float)symbolSize);
						}
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						// The shadow brush uses shdwcolr for both of its colours, so the shadow is
						// one flat colour.
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							backBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							backBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
							foreBrush = new HatchBrush(item.Hatch, item.shdwcolr, item.shdwcolr);
						}
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							backBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						// The image brush is used only for the glyph; the shadow stays in
						// shdwcolr.
						if (item.hatchstyle == "Image :")
						{
							backBrush = new TextureBrush(item.img);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						itemPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, rectangle, stringFormat);
						myGraphic.FillPath(backBrush, itemPath);
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						if (item.shadowcheck)
						{
							// The shadow offset is a percentage of the box size; the glyph is
							// filled again over the shadow.
							Rectangle shadowRect = new Rectangle(rectangle.Location.X + (int)((float)rectangle.Width * item.shdwangle1 / 100f), rectangle.Location.Y + (int)((float)rectangle.Height * item.shdwangle2 / 100f), rectangle.Width, rectangle.Height);
							GraphicsPath shadowPath = new GraphicsPath();
							shadowPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, shadowRect, stringFormat);
							myGraphic.FillPath(foreBrush, shadowPath);
							myGraphic.FillPath(backBrush, itemPath);
							if (item.toolbordercheck)
							{
								pen = new Pen(item._color, (float)item._borderwidth)
								{
									DashStyle = item._dashstyle
								};
								myGraphic.DrawPath(pen, itemPath);
							}
						}
						myGraphic.ResetTransform();
					}
					// The image is drawn at the box without any rotation of its own.
					if (item.Name == "barcode" || item.Name == "sign")
					{
						if (item.img != null)
						{
							myGraphic.DrawImage(item.img, rectangle);
						}
					}
					// The border is drawn after the image, so it lies on top.
					if (item.Name == "UserControl_picbox")
					{
						if (item.img != null)
							myGraphic.DrawImage(item.img, rectangle);
						if (item.Picturebordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
					}
					// A line's width comes from Borderwidth and its ends from startcap and endcap.
					if (item.Name == "line")
					{
						firstColor = Color.FromArgb(255, item.linecolor);
						fillBrush = new SolidBrush(firstColor);
						pen = new Pen(fillBrush, (float)item.Borderwidth)
						{
							DashStyle = item.Dashstyle,
							StartCap = item.startcap,
							EndCap = item.endcap
						};
						if (item.linedirection == "Horizontal")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.Size = new System.Drawing.Size(rectangle.Width, 30);
						}
						if (item.linedirection == "Vertical")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
							item.Size = new System.Drawing.Size(30, rectangle.Height);
						}
						if (item.linedirection == "DownX")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + rectangle.Height - 15);
						}
						if (item.linedirection == "DownY")
						{
							// Example: a 100 by 100 box at (0, 0) gives a line from (85, 15) to
							// (15, 85).
							item.linepoint1 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
						}
						myGraphic.DrawLine(pen, item.linepoint1, item.linepoint2);
						myGraphic.ResetTransform();
					}
					// Only text labels pass this test; other Names skip it.
					if (item.Name == "TextLabel" && rectangle.Width != 0 && rectangle.Height != 0 && item.Text1.Trim().Length > 0)
					{
						myGraphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
						stringFormat.Trimming = StringTrimming.None;
						stringFormat.LineAlignment = StringAlignment.Near;
						if (item.stringalign == "Left")
						{
							stringFormat.Alignment = StringAlignment.Near;
						}
						if (item.stringalign == "Center")
						{
							stringFormat.Alignment = StringAlignment.Center;
						}
						if (item.stringalign == "Right")
						{
							stringFormat.Alignment = StringAlignment.Far;
						}
						Font originalFont = new Font(item.tfont.Name, item.tfont.Size, item.tfont.Style);
						// Either flag keeps the box as it is; otherwise the box is grown to fit
						// the text.
						if (item.txtautochk || item.txtshrink)
						{
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
						}
						else
						{
							stringFormat.Alignment = StringAlignment.Near;
							stringFormat.LineAlignment = StringAlignment.Near;
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
							float width = myGraphic.MeasureString(item.Text1, item.tfont).Width + 2f;
							float height = myGraphic.MeasureString(item.Text1, item.tfont).Height + 2f;
							// Width and height grow independently, each to the larger of the
							// measured and the original size.
							rectangle = new Rectangle(rectangle.X, rectangle.Y, (int)Math.Max(width, (float)rectangle.Width), (int)Math.Max(height, (float)rectangle.Height));
						}
						Color backColor1 = item.backcolor1;
						Color backColor2 = item.backcolor2;
						Color foreColor1 = item.forcolor1;
						Color foreColor2 = item.forcolor2;
						// Each of the four colours is checked on its own.
						if (backColor1 == Color.Transparent)
						{
							backColor1 = Color.FromArgb(1, Color.White);
						}
						if (backColor2 == Color.Transparent)
						{
							backColor2 = Color.FromArgb(1, Color.White);
						}
						if (foreColor1 == Color.Transparent)
						{
							foreColor1 = Color.FromArgb(1, Color.White);
						}
						if (foreColor2 == Color.Transparent)
						{
							foreColor2 = Color.FromArgb(1, Color.White);
						}
						// The gradient spans the label box at the given angle.
						if (backColor1 == backColor2)
						{
							backBrush = new SolidBrush(backColor1);
						}
						else
						{
							backBrush = new LinearGradientBrush(rectangle, backColor1, backColor2, (float)Math.Max(1, item.backangle));
						}
						if (foreColor1 == foreColor2)
						{
							foreBrush = new SolidBrush(foreColor1);
						}
						else
						{
							foreBrush = new LinearGradientBrush(rectangle, foreColor1, foreColor2, (float)Math.Max(1, item.forangle));
						}
						// The pivot is the centre of the final box.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.RotationAngle1);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						myGraphic.FillRectangle(backBrush, rectangle);
						myGraphic.DrawString(item.Text1, item.tfont, foreBrush, rectangle, stringFormat);
						if (item.Bordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
						// Restores the font saved before the size change.
						item.tfont = originalFont;
					}
					myGraphic.ResetTransform();
					itemPath.Dispose();
					itemPath = null;
				}
				// Emptied once all items are drawn.
				Export_Image.mainlist.Clear();
			}
			catch (Exception)
			{
				Export_Image.mainlist.Clear();
			}
			// The outline is stroked only when borderflag is set, in chldbrdrclr at width
			// chldbrdrwd.
			if (Side.borderflag)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.chldbrdrclr, (float)Side.chldbrdrwd)
				{
					DashStyle = Side.chlddash
				};
				myGraphic.DrawPath(pen, clipPath);
			}
			// The clip path is disposed after the border has used it.
			clipPath.Dispose();
			clipPath = null;
			fillBrush.Dispose();
			fillBrush = null;
			backBrush.Dispose();
			backBrush = null;
			foreBrush.Dispose();
			foreBrush = null;
			pen.Dispose();
			pen = null;
			stringFormat.Dispose();
			stringFormat = null;
			// MainForm.Demo is read on every call.
			if (MainForm.Demo)
			{
				My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				My_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				My_Graphics.ResetTransform();
				My_Graphics.ScaleTransform(scaleX, scaleY);
				if (If_180_Rotate)
				{
					My_Graphics.TranslateTransform(rectangleF.Width / 2f + rectangleF.X, rectangleF.Height / 2f + rectangleF.Y);
					My_Graphics.RotateTransform(180f);
					My_Graphics.TranslateTransform(-(rectangleF.Width / 2f + rectangleF.X), -(rectangleF.Height / 2f + rectangleF.Y));
				}
				if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
				{
					My_Graphics.DrawString(DEMO.CD_STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
					return;
				}
				My_Graphics.DrawString(DEMO.STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
			}
		}

		/// <summary>
		/// Paints a Child4 side; the body is the same as in the other three methods, step for step.
		/// </summary>
		public static void MyPrint_Card_Funtion_Child_4(Graphics My_Graphics, Child4 Side, PointF _NewPoint, bool If_180_Rotate, float X_Scaling, float Y_Scaling)
		{
			float x = _NewPoint.X;
			float y = _NewPoint.Y;
			int rotation = 0;
			float scaleX = X_Scaling;
			float scaleY = Y_Scaling;
			Graphics myGraphic = My_Graphics;
			// Starts empty; both the clip and the side border use it.
			GraphicsPath clipPath = new GraphicsPath();
			Brush fillBrush = new SolidBrush(Color.White);
			Brush backBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Brush foreBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Pen pen = new Pen(Color.White);
			StringFormat stringFormat = new StringFormat();
			Color firstColor = Color.White;
			Color secondColor = Color.White;
			// Example: _NewPoint (5, 5) and a 100 by 60 side give (5, 5, 100, 60).
			RectangleF rectangleF = new RectangleF(x, y, (float)Side.Width, (float)Side.Height);
			myGraphic.ResetTransform();
			myGraphic.ScaleTransform(scaleX, scaleY);
			if (Side.gtshpe == "Rectangle")
			{
				clipPath.AddRectangle(rectangleF);
			}
			if (Side.gtshpe == "Rounded Rectangle")
			{
				// A rounded outline built from the integer offset and size.
				clipPath = RoundedRectangle.Create((int)x, (int)y, Side.Width, Side.Height, 15);
			}
			if (Side.gtshpe == "Ellipse")
			{
				clipPath.AddEllipse(rectangleF);
			}
			// For the disc names, the clip is a ring whenever the side is larger than the inner
			// disc in both directions.
			if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
			{
				int myInnerDiscSize = MainForm.mainfrm.My_Inner_Disc_Size;
				if (rectangleF.Width > (float)myInnerDiscSize && rectangleF.Height > (float)myInnerDiscSize)
				{
					clipPath.AddEllipse((rectangleF.Width - (float)myInnerDiscSize) / 2f + x, (rectangleF.Height - (float)myInnerDiscSize) / 2f + y, (float)myInnerDiscSize, (float)myInnerDiscSize);
				}
				clipPath.AddEllipse(rectangleF);
			}
			// The clip stays in force for the rest of the call and afterwards.
			myGraphic.SetClip(clipPath);
			if (If_180_Rotate)
			{
				rotation = 180;
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				// Example: with x 5 and width 100 the pivot is at 55 across.
				myGraphic.TranslateTransform(x + Side.Width / 2f, y + Side.Height / 2f);
				myGraphic.RotateTransform(180f);
				myGraphic.TranslateTransform(-(x + Side.Width / 2f), -(y + Side.Height / 2f));
			}
			if (Side.ctype == "Solid Color")
			{
				fillBrush = new SolidBrush(Side.clr);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Gradient")
			{
				fillBrush = new LinearGradientBrush(rectangleF, Side.clr, Side.clrg, (float)Side.anstyle);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.ctype == "Image")
			{
				// A copy of the desktop image is used, so dskimg itself is not drawn into.
				Image backImage = new Bitmap(Side.dskimg);
				Brush textureBrush = new SolidBrush(Color.White);
				if (Side.imgfiller == "Tile")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.Tile);
				}
				if (Side.imgfiller == "TileFlipX")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipX);
				}
				if (Side.imgfiller == "TileFlipXY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipXY);
				}
				if (Side.imgfiller == "TileFlipY")
				{
					textureBrush = new TextureBrush(Side.dskimg, WrapMode.TileFlipY);
				}
				if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller == "Clamp")
				{
					myGraphic.DrawImage(backImage, rectangleF);
				}
				// All four tile modes share this drawing path and differ only in the brush's
				// WrapMode.
				if (Side.imgfiller == "Tile" || Side.imgfiller == "TileFlipX" || Side.imgfiller == "TileFlipXY" || Side.imgfiller == "TileFlipY")
				{
					backImage = new Bitmap(Side.Width, Side.Height);
					Graphics tileGraphics = Graphics.FromImage(backImage);
					tileGraphics.FillRectangle(textureBrush, new RectangleF(0f, 0f, (float)Side.Width, (float)Side.Height));
					tileGraphics.Dispose();
					tileGraphics = null;
					myGraphic.DrawImage(backImage, rectangleF);
				}
				if (backImage != null)
				{
					backImage.Dispose();
					backImage = null;
				}
				if (textureBrush != null)
				{
					textureBrush.Dispose();
					textureBrush = null;
				}
			}
			if (Side.ctype == "Style")
			{
				// clr and clrg also serve as the two gradient colours; here they are the hatch's
				// line and background colours.
				fillBrush = new HatchBrush(Side.style, Side.clr, Side.clrg);
				myGraphic.FillRectangle(fillBrush, rectangleF);
			}
			if (Side.watermarkcheck)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				StringFormat watermarkFormat = new StringFormat()
				{
					Alignment = StringAlignment.Center,
					Trimming = StringTrimming.None,
					LineAlignment = StringAlignment.Center
				};
				// The watermark colour is watermrkclr with watermarkopacity as its alpha.
				fillBrush = new SolidBrush(Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));
				if (If_180_Rotate)
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform((float)rotation);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				if (Side.watermarkposition == "Top")
				{
					watermarkFormat.LineAlignment = StringAlignment.Near;
				}
				if (Side.watermarkposition == "Center")
				{
					watermarkFormat.LineAlignment = StringAlignment.Center;
				}
				if (Side.watermarkposition == "Bottom")
				{
					watermarkFormat.LineAlignment = StringAlignment.Far;
				}
				// The diagonal positions keep the centred LineAlignment set when the format was
				// created.
				if (Side.watermarkposition == "Diagonal X")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				if (Side.watermarkposition == "Diagonal Y")
				{
					myGraphic.TranslateTransform((float)(Side.Width / 2) + x, (float)(Side.Height / 2) + y);
					myGraphic.RotateTransform(-45f);
					myGraphic.TranslateTransform(-((float)(Side.Width / 2) + x), -((float)(Side.Height / 2) + y));
				}
				// A font with the watermark's name and style at the reduced size.
				Font watermarkFont = new Font(Side.watermarkfont.Name, Side.watermarkfont.Size - (Side.watermarkfont.Size + 57) / 100, Side.watermarkfont.Style);
				myGraphic.DrawString(Side.watermarktext, watermarkFont, fillBrush, rectangleF, watermarkFormat);
			}
			if (Side.grid)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.gridcolor);
				// Only Checked Grid draws lines; the grid type is shared by all sides through
				// MainForm.mainfrm.
				if (MainForm.mainfrm.gridtype == "Checked Grid")
				{
					int gridX = Side.gridsize;
					while ((float)gridX < (float)Side.Width)
					{
						myGraphic.DrawLine(pen, (float)gridX + x, 0f + y, (float)gridX + x, (float)Side.Height + y);
						gridX = gridX + Side.gridsize;
					}
					int gridY = Side.gridsize;
					// Example: height 60 with gridsize 20 gives lines at 20 and 40 down.
					while ((float)gridY < (float)Side.Height)
					{
						myGraphic.DrawLine(pen, x, (float)gridY + y, x + (float)Side.Width, (float)gridY + y);
						gridY = gridY + Side.gridsize;
					}
				}
			}
			// If an item fails, the items drawn before it stay on the Graphics.
			try
			{
				foreach (UserControl2 control in Side.Controls)
				{
					if (control.Name != "UserControl2")
					{
						Export_Image.mainlist.Add(control);
					}
				}
				// The whole list is sorted before the first item is drawn.
				Export_Image.mainlist.Sort((UserControl2 first, UserControl2 second) => MyFunctions.sortMyInputs(first, second));
				foreach (UserControl2 item in Export_Image.mainlist)
				{
					GraphicsPath itemPath = new GraphicsPath();
					// The box keeps the item's own size; only its position is offset.
					Rectangle rectangle = new Rectangle((int)(item.Location.X + x), (int)(item.Location.Y + y), item.Width, item.Height);
					myGraphic.ResetTransform();
					myGraphic.ScaleTransform(scaleX, scaleY);
					if (If_180_Rotate)
					{
						// Example on a 100-wide side at offset 0: an item at 0 with width 20 moves
						// to 80.
						rectangle.X = (int)((float)Side.Width + x - ((float)rectangle.Location.X + (float)rectangle.Width) + x);
						rectangle.Y = (int)((float)Side.Height + y - ((float)rectangle.Location.Y + (float)rectangle.Height) + y);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform(180f);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
					}
					stringFormat.Trimming = StringTrimming.None;
					if (item.stringalign == "Left")
					{
						stringFormat.Alignment = StringAlignment.Near;
					}
					if (item.stringalign == "Center")
					{
						stringFormat.Alignment = StringAlignment.Center;
					}
					if (item.stringalign == "Right")
					{
						stringFormat.Alignment = StringAlignment.Far;
					}
					// The font copy keeps tfont's family, size and style.
					Font itemFont = new Font(item.tfont.FontFamily, item.tfont.Size, item.tfont.Style);
					// The Names listed here share the fill and border steps that follow the
					// figure.
					if (item.Name == "UserControlrec" || item.Name == "UserControl_traingle" || item.Name == "UserControl1" || item.Name == "CustomPolygon" || item.Name == "Diamond" || item.Name == "Pieshape" || item.Name == "UserControl_star" || item.Name == "RoundedRec" || item.Name == "wordart" || item.Name == "balloon1rotate" || item.Name == "Arc")
					{
						itemPath.Reset();
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						if (item.Name == "UserControlrec")
						{
							itemPath.AddRectangle(rectangle);
						}
						if (item.Name == "UserControl_traingle")
						{
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y) });
						}
						if (item.Name == "UserControl1")
						{
							itemPath.AddEllipse(rectangle);
						}
						if (item.Name == "CustomPolygon")
						{
							itemPath.AddPolygon(new Point[] {
								new Point(rectangle.Location.X, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height / 4),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y),
								new Point(rectangle.Location.X + rectangle.Width * 3 / 4, rectangle.Location.Y + rectangle.Height / 2),
								new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height * 3 / 4),
								new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height),
								new Point(rectangle.Location.X + rectangle.Width / 4, rectangle.Location.Y + rectangle.Height / 2) });
						}
						if (item.Name == "Diamond")
						{
							itemPath.AddPolygon(new Point[] { new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y), new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height / 2), new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y + rectangle.Height) });
						}
						if (item.Name == "Pieshape")
						{
							itemPath.AddPie(rectangle, 180f, 270f);
						}
						if (item.Name == "RoundedRec")
						{
							// Uses the same integer box as the other shapes.
							itemPath = RoundedRectangle.Create(rectangle.Location.X, rectangle.Location.Y, rectangle.Width, rectangle.Height, 15);
						}
						if (item.Name == "wordart")
						{
							My_Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
							My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
							stringFormat = new StringFormat()
							{
								LineAlignment = StringAlignment.Center,
								Alignment = StringAlignment.Center
							};
							// With the centred format the text sits in the middle of the box.
							itemPath.AddString(item.Wordtext, itemFont.FontFamily, (int)itemFont.Style, itemFont.Size * 1f, rectangle, stringFormat);
						}
						if (item.Name == "Arc")
						{
							// The arc's angles come from the item, unlike the pie's fixed ones.
							itemPath.AddArc(rectangle, (float)item.arcstartangle, (float)item.arcsweepangle);
						}
						if (item.Name == "UserControl_star")
						{
							PointF[] starPoints = new PointF[10];
							starPoints[0].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[0].Y = (float)rectangle.Y;
							starPoints[1].X = (float)(rectangle.X + 42 * rectangle.Width / 64);
							starPoints[1].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							starPoints[2].X = (float)(rectangle.X + rectangle.Width);
							starPoints[2].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[3].X = (float)(rectangle.X + 48 * rectangle.Width / 64);
							starPoints[3].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[4].X = (float)(rectangle.X + 52 * rectangle.Width / 64);
							starPoints[4].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[5].X = (float)(rectangle.X + rectangle.Width / 2);
							starPoints[5].Y = (float)(rectangle.Y + 52 * rectangle.Height / 64);
							starPoints[6].X = (float)(rectangle.X + 12 * rectangle.Width / 64);
							starPoints[6].Y = (float)(rectangle.Y + rectangle.Height);
							starPoints[7].X = (float)(rectangle.X + rectangle.Width / 4);
							starPoints[7].Y = (float)(rectangle.Y + 38 * rectangle.Height / 64);
							starPoints[8].X = (float)rectangle.X;
							starPoints[8].Y = (float)(rectangle.Y + 22 * rectangle.Height / 64);
							starPoints[9].X = (float)(rectangle.X + 22 * rectangle.Width / 64);
							starPoints[9].Y = (float)(rectangle.Y + 19 * rectangle.Height / 64);
							// The ten points are joined in order and closed into one polygon.
							itemPath.AddPolygon(starPoints);
						}
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						// Rotation happens after the figure is built, so the whole figure turns.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							fillBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							fillBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
						}
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							fillBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
						}
						if (item.hatchstyle == "Image :")
						{
							GraphicsPath savedPath = (GraphicsPath)itemPath.Clone();
							itemPath.Reset();
							// The clip path comes from Get_Tool_Path.Get_ToolPath, given the item,
							// its Name, the box, the font copy and the format.
							itemPath = Get_Tool_Path.Get_ToolPath(item, item.Name, rectangle, itemFont, stringFormat);
							Image imageBitmap = new Bitmap(item.Width, item.Height);
							Graphics imageGraphics = Graphics.FromImage(imageBitmap);
							imageGraphics.ResetClip();
							imageGraphics.SetClip(itemPath);
							imageGraphics.DrawImage(item.img, new RectangleF(0f, 0f, (float)item.Width, (float)item.Height));
							myGraphic.DrawImage(imageBitmap, rectangle);
							imageGraphics.Dispose();
							imageGraphics = null;
							imageBitmap.Dispose();
							imageBitmap = null;
							GC.Collect();
							itemPath = (GraphicsPath)savedPath.Clone();
							savedPath.Dispose();
							savedPath = null;
						}
						if (item.hatchstyle != "Image :")
						{
							// The Image fill was drawn above, so FillPath runs only for the other
							// fills.
							myGraphic.FillPath(fillBrush, itemPath);
						}
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						myGraphic.ResetTransform();
					}
					// The glyph branch runs only for items named Wingdingsfont.
					if (item.Name == "Wingdingsfont")
					{
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.Alignment = StringAlignment.Center;
						int symbolSize = Math.Min(rectangle.Width, rectangle.Height);
						if (symbolSize != 0)
						{
							itemFont = new Font(item.Wingfontname, (float)symbolSize);
						}
						firstColor = Color.FromArgb(item.transparency, item.color1);
						secondColor = Color.FromArgb(item.transparency, item.color2);
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.rotate);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						// backBrush and foreBrush are always set together here.
						if (item.hatchstyle == "Fill Gradient :" || item.hatchstyle == "Fill Color :")
						{
							backBrush = new LinearGradientBrush(rectangle, firstColor, secondColor, (float)item._gradientangle);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, (float)item._gradientangle);
						}
						if (item.hatchstyle == "Fill Style :")
						{
							backBrush = new HatchBrush(item.Hatch, firstColor, secondColor);
							foreBrush = new HatchBrush(item.Hatch, item.shdwcolr, item.shdwcolr);
						}
						if (item.hatchstyle == "None" || item.hatchstyle == "")
						{
							backBrush = new LinearGradientBrush(rectangle, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						if (item.hatchstyle == "Image :")
						{
							backBrush = new TextureBrush(item.img);
							foreBrush = new LinearGradientBrush(rectangle, item.shdwcolr, item.shdwcolr, LinearGradientMode.Horizontal);
						}
						if (item.Region != null)
						{
							item.Region.Dispose();
							item.Region = null;
						}
						// The glyph size is truncated to an int before it is passed to AddString.
						itemPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, rectangle, stringFormat);
						myGraphic.FillPath(backBrush, itemPath);
						if (item.toolbordercheck)
						{
							pen = new Pen(item._color, (float)item._borderwidth)
							{
								DashStyle = item._dashstyle
							};
							myGraphic.DrawPath(pen, itemPath);
						}
						if (item.shadowcheck)
						{
							// The shadow is shifted by percentages of the box and drawn under the
							// glyph, which is filled again over it.
							Rectangle shadowRect = new Rectangle(rectangle.Location.X + (int)((float)rectangle.Width * item.shdwangle1 / 100f), rectangle.Location.Y + (int)((float)rectangle.Height * item.shdwangle2 / 100f), rectangle.Width, rectangle.Height);
							GraphicsPath shadowPath = new GraphicsPath();
							shadowPath.AddString(item.Wingfonttext, itemFont.FontFamily, (int)itemFont.Style, (int)itemFont.Size, shadowRect, stringFormat);
							myGraphic.FillPath(foreBrush, shadowPath);
							myGraphic.FillPath(backBrush, itemPath);
							if (item.toolbordercheck)
							{
								pen = new Pen(item._color, (float)item._borderwidth)
								{
									DashStyle = item._dashstyle
								};
								myGraphic.DrawPath(pen, itemPath);
							}
						}
						myGraphic.ResetTransform();
					}
					// Nothing is drawn when img is null.
					if (item.Name == "barcode" || item.Name == "sign")
					{
						if (item.img != null)
						{
							myGraphic.DrawImage(item.img, rectangle);
						}
					}
					// An empty picture box can still show its border.
					if (item.Name == "UserControl_picbox")
					{
						if (item.img != null)
							myGraphic.DrawImage(item.img, rectangle);
						if (item.Picturebordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
					}
					// No rotation step is applied to lines.
					if (item.Name == "line")
					{
						firstColor = Color.FromArgb(255, item.linecolor);
						fillBrush = new SolidBrush(firstColor);
						pen = new Pen(fillBrush, (float)item.Borderwidth)
						{
							DashStyle = item.Dashstyle,
							StartCap = item.startcap,
							EndCap = item.endcap
						};
						// Horizontal lines sit 15 units below the box top, and the item's height
						// becomes 30.
						if (item.linedirection == "Horizontal")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.Size = new System.Drawing.Size(rectangle.Width, 30);
						}
						if (item.linedirection == "Vertical")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
							item.Size = new System.Drawing.Size(30, rectangle.Height);
						}
						if (item.linedirection == "DownX")
						{
							item.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + rectangle.Height - 15);
						}
						if (item.linedirection == "DownY")
						{
							item.linepoint1 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
							item.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
						}
						myGraphic.DrawLine(pen, item.linepoint1, item.linepoint2);
						myGraphic.ResetTransform();
					}
					// Label drawing needs Text1 to be set and not blank.
					if (item.Name == "TextLabel" && rectangle.Width != 0 && rectangle.Height != 0 && item.Text1.Trim().Length > 0)
					{
						myGraphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
						stringFormat.Trimming = StringTrimming.None;
						stringFormat.LineAlignment = StringAlignment.Near;
						if (item.stringalign == "Left")
						{
							stringFormat.Alignment = StringAlignment.Near;
						}
						if (item.stringalign == "Center")
						{
							stringFormat.Alignment = StringAlignment.Center;
						}
						if (item.stringalign == "Right")
						{
							stringFormat.Alignment = StringAlignment.Far;
						}
						Font originalFont = new Font(item.tfont.Name, item.tfont.Size, item.tfont.Style);
						// Both branches reduce the font; only the else branch changes the layout
						// box.
						if (item.txtautochk || item.txtshrink)
						{
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
						}
						else
						{
							stringFormat.Alignment = StringAlignment.Near;
							stringFormat.LineAlignment = StringAlignment.Near;
							item.tfont = new Font(item.tfont.Name, item.tfont.Size * 0.93f, item.tfont.Style);
							float width = myGraphic.MeasureString(item.Text1, item.tfont).Width + 2f;
							float height = myGraphic.MeasureString(item.Text1, item.tfont).Height + 2f;
							rectangle = new Rectangle(rectangle.X, rectangle.Y, (int)Math.Max(width, (float)rectangle.Width), (int)Math.Max(height, (float)rectangle.Height));
						}
						Color backColor1 = item.backcolor1;
						Color backColor2 = item.backcolor2;
						Color foreColor1 = item.forcolor1;
						Color foreColor2 = item.forcolor2;
						// The four colour checks run before any brush is built.
						if (backColor1 == Color.Transparent)
						{
							backColor1 = Color.FromArgb(1, Color.White);
						}
						if (backColor2 == Color.Transparent)
						{
							backColor2 = Color.FromArgb(1, Color.White);
						}
						if (foreColor1 == Color.Transparent)
						{
							foreColor1 = Color.FromArgb(1, Color.White);
						}
						if (foreColor2 == Color.Transparent)
						{
							foreColor2 = Color.FromArgb(1, Color.White);
						}
						// Two equal colours give a solid brush instead of a gradient.
						if (backColor1 == backColor2)
						{
							backBrush = new SolidBrush(backColor1);
						}
						else
						{
							backBrush = new LinearGradientBrush(rectangle, backColor1, backColor2, (float)Math.Max(1, item.backangle));
						}
						if (foreColor1 == foreColor2)
						{
							foreBrush = new SolidBrush(foreColor1);
						}
						else
						{
							foreBrush = new LinearGradientBrush(rectangle, foreColor1, foreColor2, (float)Math.Max(1, item.forangle));
						}
						// The label is turned about the centre of its final box.
						My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
						My_Graphics.RotateTransform((float)item.RotationAngle1);
						My_Graphics.TranslateTransform((float)(-(rectangle.Location.X + rectangle.Width / 2)), (float)(-(rectangle.Location.Y + rectangle.Height / 2)));
						myGraphic.FillRectangle(backBrush, rectangle);
						myGraphic.DrawString(item.Text1, item.tfont, foreBrush, rectangle, stringFormat);
						if (item.Bordercheck)
						{
							pen = new Pen(item.Bordercolor1, (float)item.Borderwidth1)
							{
								DashStyle = item.Borderstyle1
							};
							myGraphic.DrawRectangle(pen, rectangle);
						}
						// The item's font is set back to a copy of the original.
						item.tfont = originalFont;
					}
					myGraphic.ResetTransform();
					itemPath.Dispose();
					itemPath = null;
				}
				// Cleared after the last item.
				Export_Image.mainlist.Clear();
			}
			catch (Exception)
			{
				// Cleared after any error as well.
				Export_Image.mainlist.Clear();
			}
			// The side border follows clipPath and is never flipped.
			if (Side.borderflag)
			{
				myGraphic.ResetTransform();
				myGraphic.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.chldbrdrclr, (float)Side.chldbrdrwd)
				{
					DashStyle = Side.chlddash
				};
				myGraphic.DrawPath(pen, clipPath);
			}
			// Disposal before the demo step.
			clipPath.Dispose();
			clipPath = null;
			fillBrush.Dispose();
			fillBrush = null;
			backBrush.Dispose();
			backBrush = null;
			foreBrush.Dispose();
			foreBrush = null;
			pen.Dispose();
			pen = null;
			stringFormat.Dispose();
			stringFormat = null;
			// When MainForm.Demo is set, DEMO text is drawn last, over everything else.
			if (MainForm.Demo)
			{
				My_Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				My_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				My_Graphics.ResetTransform();
				My_Graphics.ScaleTransform(scaleX, scaleY);
				if (If_180_Rotate)
				{
					My_Graphics.TranslateTransform(rectangleF.Width / 2f + rectangleF.X, rectangleF.Height / 2f + rectangleF.Y);
					My_Graphics.RotateTransform(180f);
					My_Graphics.TranslateTransform(-(rectangleF.Width / 2f + rectangleF.X), -(rectangleF.Height / 2f + rectangleF.Y));
				}
				// Disc shapes use DEMO.CD_STRING and return; all other shapes fall through to
				// DEMO.STRING.
				if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
				{
					My_Graphics.DrawString(DEMO.CD_STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
					return;
				}
				My_Graphics.DrawString(DEMO.STRING, DEMO.FONT, DEMO.BRUSH, rectangleF, DEMO.DEMO_VALIDATION_STRING_FORMAT());
			}
		}
	}
}
