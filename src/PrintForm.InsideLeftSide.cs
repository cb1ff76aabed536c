/*
 * Paints one card side held by a Child2 panel onto a Graphics surface, placing it at a given
 * point, scaling it and optionally turning it 180 degrees. It first clips drawing to the side's
 * outline, then fills the background and draws an optional watermark and grid. It then paints the
 * item controls found on the panel, passing them through the form's shared mainlist, where they
 * are sorted before painting and cleared afterwards, so a call expects that list to be empty on
 * entry. Shapes, glyphs, pictures, lines and text labels each get their own branch chosen by the
 * control's Name. The side border and any demo text are drawn last, over everything else.
 */
using JalsaDex;
using JalsaDex.Controls;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace JalsaDex
{
	public partial class PrintForm : Form
	{
		/// <summary>
		/// _NewPoint and the control sizes are in unscaled units. X_Scaling and Y_Scaling are
		/// applied through ScaleTransform, which each step reapplies after resetting the transform.
		/// If_180_Rotate turns the whole side about its own centre.
		/// </summary>
		private void MyPrint_Card_Funtion_Child_2(Graphics My_Graphics, Child2 Side, PointF _NewPoint, bool If_180_Rotate, float X_Scaling, float Y_Scaling)
		{
			float offsetX = _NewPoint.X;
			float offsetY = _NewPoint.Y;
			// rotationAngle stays 0 unless the side is turned, and is read again only when the
			// watermark reapplies the turn.
			int rotationAngle = 0;
			float scaleX = 1f;
			float scaleY = 1f;
			scaleX = X_Scaling;
			scaleY = Y_Scaling;
			Graphics graphics = My_Graphics;
			GraphicsPath graphicsPath = new GraphicsPath();
			// These brushes, the pen and the format start as placeholders so that each variable
			// holds a valid object even when no branch replaces it; the objects held at the end
			// are disposed before the method returns.
			Brush brush = new SolidBrush(Color.White);
			Brush primaryBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Brush secondaryBrush = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
			Pen pen = new Pen(Color.White);
			StringFormat stringFormat = new StringFormat();
			Color backcolor = Color.White;
			Color forecolor = Color.White;
			// The outline and background use the stored card size, while rotation centres, grid
			// bounds and item mirroring below use Side.Width and Side.Height.
			RectangleF rectangleF = new RectangleF(offsetX, offsetY, this.HOLD_ORIGNAL_CARD_WIDTH, this.HOLD_ORIGNAL_CARD_HEIGHT);
			graphics.ResetTransform();
			graphics.ScaleTransform(scaleX, scaleY);
			// Shape names are matched as exact strings; a name matching none of them leaves the
			// path empty.
			if (Side.gtshpe == "Rectangle")
			{
				graphicsPath.AddRectangle(rectangleF);
			}
			if (Side.gtshpe == "Rounded Rectangle")
			{
				graphicsPath = RoundedRectangle.Create((int)offsetX, (int)offsetY, Side.Width, Side.Height, 15);
			}
			if (Side.gtshpe == "Ellipse")
			{
				graphicsPath.AddEllipse(rectangleF);
			}
			// For the two disc sizes the path holds an inner disc and the outer ellipse; with the
			// path's default alternate fill mode the overlap becomes a hole, so the clip leaves
			// the centre unpainted. The inner disc is added only when the card is larger than
			// My_Inner_Disc_Size on both axes; a 400 by 400 card with a disc size of 100 puts the
			// hole at the offset plus 150 on each axis.
			if (Side.gtshpe == "Standard Size (120 * 120)" || Side.gtshpe == "Mini Size (80 * 80)")
			{
				int mySize = MainForm.mainfrm.My_Inner_Disc_Size;
				if (rectangleF.Width > (float)mySize && rectangleF.Height > (float)mySize)
				{
					graphicsPath.AddEllipse((rectangleF.Width - (float)mySize) / 2f + offsetX, (rectangleF.Height - (float)mySize) / 2f + offsetY, (float)mySize, (float)mySize);
				}
				graphicsPath.AddEllipse(rectangleF);
			}
			// Everything drawn from here to the end of the method is cut to this outline,
			// including the items and the watermark.
			graphics.SetClip(graphicsPath);
			if (If_180_Rotate)
			{
				rotationAngle = 180;
				graphics.ResetTransform();
				graphics.ScaleTransform(scaleX, scaleY);
				graphics.TranslateTransform(offsetX + (float)Side.Width / 2f, offsetY + (float)Side.Height / 2f);
				graphics.RotateTransform(180f);
				graphics.TranslateTransform(-(offsetX + (float)Side.Width / 2f), -(offsetY + (float)Side.Height / 2f));
			}
			// Each background style fills the whole rectangle and relies on the clip to trim it.
			// Solid uses clr; Gradient runs from clr to clrg at the anstyle angle.
			if (Side.ctype == "Solid Color")
			{
				brush = new SolidBrush(Side.clr);
				graphics.FillRectangle(brush, rectangleF);
			}
			if (Side.ctype == "Gradient")
			{
				brush = new LinearGradientBrush(rectangleF, Side.clr, Side.clrg, (float)Side.anstyle);
				graphics.FillRectangle(brush, rectangleF);
			}
			if (Side.ctype == "Image")
			{
				// This clears the panel's own BackgroundImage before drawing; the image fills here
				// come from dskimg or from the form's B2 bitmap.
				Side.BackgroundImage = null;
				// An empty filler mode is treated like Stretch. The tile modes draw the B2 bitmap
				// and are skipped when B2 is null.
				if (Side.imgfiller == "Stretch" || Side.imgfiller == "" || Side.imgfiller == "Clamp")
				{
					graphics.DrawImage(Side.dskimg, rectangleF);
				}
				if (Side.imgfiller == "Tile" && this.B2 != null)
				{
					graphics.DrawImage(this.B2, rectangleF);
				}
				if (Side.imgfiller == "TileFlipX" && this.B2 != null)
				{
					graphics.DrawImage(this.B2, rectangleF);
				}
				if (Side.imgfiller == "TileFlipXY" && this.B2 != null)
				{
					graphics.DrawImage(this.B2, rectangleF);
				}
				if (Side.imgfiller == "TileFlipY" && this.B2 != null)
				{
					graphics.DrawImage(this.B2, rectangleF);
				}
			}
			// The hatch style fills with clr as foreground and clrg as background.
			if (Side.ctype == "Style")
			{
				brush = new HatchBrush(Side.style, Side.clr, Side.clrg);
				graphics.FillRectangle(brush, rectangleF);
			}
			// The watermark starts again from the plain scaled transform and then reapplies the
			// 180-degree turn, so its rotation does not stack on the one set for the background.
			if (Side.watermarkcheck)
			{
				graphics.ResetTransform();
				graphics.ScaleTransform(scaleX, scaleY);
				StringFormat watermarkFormat = new StringFormat();
				watermarkFormat.Alignment = StringAlignment.Center;
				watermarkFormat.Trimming = StringTrimming.None;
				watermarkFormat.LineAlignment = StringAlignment.Center;
				brush = new SolidBrush(Color.FromArgb(Side.watermarkopacity, Side.watermrkclr));
				if (If_180_Rotate)
				{
					graphics.TranslateTransform((float)(Side.Width / 2) + offsetX, (float)(Side.Height / 2) + offsetY);
					graphics.RotateTransform((float)rotationAngle);
					graphics.TranslateTransform(-((float)(Side.Width / 2) + offsetX), -((float)(Side.Height / 2) + offsetY));
				}
				// Top, Center and Bottom change only the vertical alignment. The two diagonal
				// modes keep centred alignment and add a 45-degree turn in either direction about
				// the side's centre, on top of any 180-degree turn.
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
					graphics.TranslateTransform((float)(Side.Width / 2) + offsetX, (float)(Side.Height / 2) + offsetY);
					graphics.RotateTransform(45f);
					graphics.TranslateTransform(-((float)(Side.Width / 2) + offsetX), -((float)(Side.Height / 2) + offsetY));
				}
				if (Side.watermarkposition == "Diagonal Y")
				{
					graphics.TranslateTransform((float)(Side.Width / 2) + offsetX, (float)(Side.Height / 2) + offsetY);
					graphics.RotateTransform(-45f);
					graphics.TranslateTransform(-((float)(Side.Width / 2) + offsetX), -((float)(Side.Height / 2) + offsetY));
				}
				// The watermark font is reduced by (size + 57) / 100 points; a 12-point font
				// becomes 12 - 0.69 = 11.31 points.
				Font font = new Font(Side.watermarkfont.Name, Side.watermarkfont.Size - (Side.watermarkfont.Size + 57f) / 100f, Side.watermarkfont.Style);
				graphics.DrawString(Side.watermarktext, font, brush, rectangleF, watermarkFormat);
			}
			// The grid is drawn only when the side's grid flag is set and the main form's grid
			// type is Checked Grid.
			if (Side.grid)
			{
				graphics.ResetTransform();
				graphics.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.gridcolor);
				if (MainForm.mainfrm.gridtype == "Checked Grid")
				{
					// Lines sit at each multiple of gridsize strictly inside the side, so none is
					// drawn on the left or top edge; with a width of 100 and a gridsize of 30 the
					// vertical lines fall at 30, 60 and 90. gridsize must be positive for these
					// loops to end.
					int i = Side.gridsize;
					while (i < Side.Width)
					{
						graphics.DrawLine(pen, (float)i + offsetX, 0f + offsetY, (float)i + offsetX, (float)Side.Height + offsetY);
						i += Side.gridsize;
					}
					int j = Side.gridsize;
					while (j < Side.Height)
					{
						graphics.DrawLine(pen, offsetX, (float)j + offsetY, offsetX + (float)Side.Width, (float)j + offsetY);
						j += Side.gridsize;
					}
				}
			}
			try
			{
				// Only the UserControl2 children are taken; a child of any other type is passed over.
				foreach (UserControl2 childControl in Side.Controls.OfType<UserControl2>())
				{
					// A child whose Name is UserControl2 is left out of the list.
					if (childControl.Name != "UserControl2")
					{
						// Items are collected into the shared mainlist so they can be sorted into
						// paint order. The list is cleared after the pass, or in the catch when an
						// exception ends it.
						this.mainlist.Add(childControl);
					}
				}
				// Sorting with MyFunctions.sortMyInputs sets the paint order; an item later in the
				// list is drawn over the earlier ones.
				this.mainlist.Sort(new Comparison<UserControl2>(MyFunctions.sortMyInputs));
				using (List<UserControl2>.Enumerator enumerator = this.mainlist.GetEnumerator())
				{
					// An item that throws while it is drawn is passed over; the items after it are still drawn.
					while (enumerator.MoveNext())
					try
					{
						UserControl2 toolControl = enumerator.Current;
						GraphicsPath toolPath = new GraphicsPath();
						Point location = toolControl.Location;
						// Each item's bounds are its control location shifted by the side's
						// offset, in unscaled units, with the control's own size.
						Rectangle rectangle = new Rectangle((int)((float)location.X + offsetX), (int)((float)toolControl.Location.Y + offsetY), toolControl.Width, toolControl.Height);
						graphics.ResetTransform();
						graphics.ScaleTransform(scaleX, scaleY);
						if (If_180_Rotate)
						{
							// On a turned side the item rectangle is mirrored inside the side and
							// then rotated about its own centre, which gives the same result as
							// turning the whole side. With an offset of 10, a side width of 200
							// and an item at X 20 with width 50, the item spans 30 to 80 and moves
							// to 200 + 10 - 80 + 10 = 140.
							rectangle.X = (int)((float)Side.Width + offsetX - (float)(rectangle.Location.X + rectangle.Width) + offsetX);
							rectangle.Y = (int)((float)Side.Height + offsetY - (float)(rectangle.Location.Y + rectangle.Height) + offsetY);
							My_Graphics.TranslateTransform((float)(rectangle.Location.X + rectangle.Width / 2), (float)(rectangle.Location.Y + rectangle.Height / 2));
							My_Graphics.RotateTransform(180f);
							My_Graphics.TranslateTransform(-(float)(rectangle.Location.X + rectangle.Width / 2), (float)(-(float)(rectangle.Location.Y + rectangle.Height / 2)));
						}
						// This alignment is set on the shared stringFormat, which carries over
						// from item to item unless a branch below replaces it.
						stringFormat.Trimming = StringTrimming.None;
						if (toolControl.stringalign == "Left")
						{
							stringFormat.Alignment = StringAlignment.Near;
						}
						if (toolControl.stringalign == "Center")
						{
							stringFormat.Alignment = StringAlignment.Center;
						}
						if (toolControl.stringalign == "Right")
						{
							stringFormat.Alignment = StringAlignment.Far;
						}
						Font toolFont = new Font(toolControl.tfont.FontFamily, toolControl.tfont.Size, toolControl.tfont.Style);
						// The shape branch covers exactly these eleven names. Each one builds an
						// outline in toolPath from the item rectangle, then fills it and
						// optionally draws its border.
						if (toolControl.Name == "UserControlrec" || toolControl.Name == "UserControl_traingle" || toolControl.Name == "UserControl1" || toolControl.Name == "CustomPolygon" || toolControl.Name == "Diamond" || toolControl.Name == "Pieshape" || toolControl.Name == "UserControl_star" || toolControl.Name == "RoundedRec" || toolControl.Name == "wordart" || toolControl.Name == "balloon1rotate" || toolControl.Name == "Arc")
						{
							toolPath.Reset();
							// Disposing and clearing the control's Region changes the live
							// control, not only the printout.
							if (toolControl.Region != null)
							{
								toolControl.Region.Dispose();
								toolControl.Region = null;
							}
							if (toolControl.Name == "UserControlrec")
							{
								toolPath.AddRectangle(rectangle);
							}
							if (toolControl.Name == "UserControl_traingle")
							{
								GraphicsPath trianglePath = toolPath;
								Point[] trianglePoints = new Point[3];
								// The triangle's base lies along the bottom edge and its apex at
								// the top centre.
								trianglePoints[0] = new Point(rectangle.Location.X, rectangle.Location.Y + rectangle.Height);
								trianglePoints[1] = new Point(rectangle.Location.X + rectangle.Width, rectangle.Location.Y + rectangle.Height);
								trianglePoints[2] = new Point(rectangle.Location.X + rectangle.Width / 2, rectangle.Location.Y);
								trianglePath.AddPolygon(trianglePoints);
							}
							if (toolControl.Name == "UserControl1")
							{
								toolPath.AddEllipse(rectangle);
							}
							if (toolControl.Name == "CustomPolygon")
							{
								GraphicsPath polygonPath = toolPath;
								// The eight points alternate between corners and inward notches at
								// the middle of each edge. For a 100 by 80 rectangle at the origin
								// they are (0,0), (50,20), (100,0), (75,40), (100,80), (50,60),
								// (0,80) and (25,40).
								Point[] polygonPoints = new Point[8];
								polygonPoints[0] = new Point(rectangle.Location.X, rectangle.Location.Y);
								ref Point polygonPoint1 = ref polygonPoints[1];
								int polygonX1 = rectangle.Location.X + rectangle.Width / 2;
								location = rectangle.Location;
								polygonPoint1 = new Point(polygonX1, location.Y + rectangle.Height / 4);
								ref Point polygonPoint2 = ref polygonPoints[2];
								location = rectangle.Location;
								int polygonX2 = location.X + rectangle.Width;
								location = rectangle.Location;
								polygonPoint2 = new Point(polygonX2, location.Y);
								ref Point polygonPoint3 = ref polygonPoints[3];
								location = rectangle.Location;
								int polygonX3 = location.X + rectangle.Width * 3 / 4;
								location = rectangle.Location;
								polygonPoint3 = new Point(polygonX3, location.Y + rectangle.Height / 2);
								ref Point polygonPoint4 = ref polygonPoints[4];
								location = rectangle.Location;
								int polygonX4 = location.X + rectangle.Width;
								location = rectangle.Location;
								polygonPoint4 = new Point(polygonX4, location.Y + rectangle.Height);
								ref Point polygonPoint5 = ref polygonPoints[5];
								location = rectangle.Location;
								int polygonX5 = location.X + rectangle.Width / 2;
								location = rectangle.Location;
								polygonPoint5 = new Point(polygonX5, location.Y + rectangle.Height * 3 / 4);
								ref Point polygonPoint6 = ref polygonPoints[6];
								location = rectangle.Location;
								int polygonX6 = location.X;
								location = rectangle.Location;
								polygonPoint6 = new Point(polygonX6, location.Y + rectangle.Height);
								ref Point polygonPoint7 = ref polygonPoints[7];
								location = rectangle.Location;
								int polygonX7 = location.X + rectangle.Width / 4;
								location = rectangle.Location;
								polygonPoint7 = new Point(polygonX7, location.Y + rectangle.Height / 2);
								polygonPath.AddPolygon(polygonPoints);
							}
							if (toolControl.Name == "Diamond")
							{
								GraphicsPath diamondPath = toolPath;
								// The four points are the midpoints of the left, top, right and
								// bottom edges, in that order.
								Point[] diamondPoints = new Point[4];
								ref Point diamondPoint0 = ref diamondPoints[0];
								location = rectangle.Location;
								int diamondX0 = location.X;
								location = rectangle.Location;
								diamondPoint0 = new Point(diamondX0, location.Y + rectangle.Height / 2);
								ref Point diamondPoint1 = ref diamondPoints[1];
								location = rectangle.Location;
								int diamondX1 = location.X + rectangle.Width / 2;
								location = rectangle.Location;
								diamondPoint1 = new Point(diamondX1, location.Y);
								ref Point diamondPoint2 = ref diamondPoints[2];
								location = rectangle.Location;
								int diamondX2 = location.X + rectangle.Width;
								location = rectangle.Location;
								diamondPoint2 = new Point(diamondX2, location.Y + rectangle.Height / 2);
								ref Point diamondPoint3 = ref diamondPoints[3];
								location = rectangle.Location;
								int diamondX3 = location.X + rectangle.Width / 2;
								location = rectangle.Location;
								diamondPoint3 = new Point(diamondX3, location.Y + rectangle.Height);
								diamondPath.AddPolygon(diamondPoints);
							}
							if (toolControl.Name == "Pieshape")
							{
								// The pie starts at 180 degrees (left) and sweeps 270 degrees
								// clockwise to 90 (bottom), leaving out the lower-left quarter.
								toolPath.AddPie(rectangle, 180f, 270f);
							}
							if (toolControl.Name == "RoundedRec")
							{
								location = rectangle.Location;
								int x = location.X;
								location = rectangle.Location;
								toolPath = RoundedRectangle.Create(x, location.Y, rectangle.Width, rectangle.Height, 15);
							}
							if (toolControl.Name == "wordart")
							{
								// Word art is drawn as an outline path of the text, centred in the
								// rectangle. A new StringFormat replaces the shared one, so later
								// items in this pass start from these centred settings.
								graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
								graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
								stringFormat = new StringFormat();
								stringFormat.LineAlignment = StringAlignment.Center;
								stringFormat.Alignment = StringAlignment.Center;
								toolPath.AddString(toolControl.Wordtext, toolFont.FontFamily, (int)toolFont.Style, toolFont.Size * 1f, rectangle, stringFormat);
							}
							if (toolControl.Name == "Arc")
							{
								toolPath.AddArc(rectangle, (float)toolControl.arcstartangle, (float)toolControl.arcsweepangle);
							}
							if (toolControl.Name == "UserControl_star")
							{
								// The ten star points alternate between tips and inner corners and
								// are given in 64ths of the rectangle. For a 64 by 64 rectangle at
								// the origin the first three are (32,0), (42,19) and (64,22).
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
								toolPath.AddPolygon(starPoints);
							}
							// Transparency is clamped to the range 1 to 255 before it is used as
							// alpha; 0 becomes 1 and 300 becomes 255.
							backcolor = Color.FromArgb(Math.Min(255, Math.Max(1, toolControl.transparency)), toolControl.color1);
							forecolor = Color.FromArgb(Math.Min(255, Math.Max(1, toolControl.transparency)), toolControl.color2);
							// A positive rotate value turns the item about the centre of its
							// rectangle, while zero or a negative value leaves it unturned. This
							// turn adds to any transform already set for a turned side.
							if (toolControl.rotate > 0)
							{
								Graphics centerGraphics = graphics;
								location = rectangle.Location;
								float centerX = (float)(location.X + rectangle.Width / 2);
								location = rectangle.Location;
								centerGraphics.TranslateTransform(centerX, (float)(location.Y + rectangle.Height / 2));
								graphics.RotateTransform((float)toolControl.rotate);
								Graphics restoreGraphics = graphics;
								location = rectangle.Location;
								float restoreX = (float)(-((float)(location.X + rectangle.Width / 2)));
								location = rectangle.Location;
								restoreGraphics.TranslateTransform(restoreX, (float)(-((float)(location.Y + rectangle.Height / 2))));
							}
							if (toolControl.hatchstyle == "Fill Gradient :" || toolControl.hatchstyle == "Fill Color :")
							{
								// Equal colours give a solid brush. Otherwise the gradient angle
								// is at least 1, so an angle of 0 becomes 1.
								if (backcolor == forecolor)
								{
									brush = new SolidBrush(backcolor);
								}
								else
								{
									brush = new LinearGradientBrush(rectangle, backcolor, forecolor, (float)Math.Max(1, toolControl._gradientangle));
								}
							}
							if (toolControl.hatchstyle == "Fill Style :")
							{
								brush = new HatchBrush(toolControl.Hatch, backcolor, forecolor);
							}
							if (toolControl.hatchstyle == "None" || toolControl.hatchstyle == "")
							{
								// A style of None or an empty style fills with white at alpha 1,
								// which is nearly invisible.
								brush = new SolidBrush(Color.FromArgb(1, Color.White));
							}
							if (toolControl.hatchstyle == "Image :")
							{
								// For an image fill the outline is saved first. A path from
								// Get_Tool_Path then clips an off-screen bitmap of the control's
								// size, the image is drawn into that bitmap, and the bitmap is
								// stretched into the item rectangle. The saved outline is restored
								// so that the border below follows the original shape.
								GraphicsPath savedPath = (GraphicsPath)toolPath.Clone();
								toolPath.Reset();
								toolPath = Get_Tool_Path.Get_ToolPath(toolControl, toolControl.Name, rectangle, toolFont, stringFormat);
								Bitmap toolBitmap = new Bitmap(toolControl.Width, toolControl.Height);
								Graphics toolGraphics = Graphics.FromImage(toolBitmap);
								toolGraphics.ResetClip();
								toolGraphics.SetClip(toolPath);
								toolGraphics.DrawImage(toolControl.img, new RectangleF(0f, 0f, (float)toolControl.Width, (float)toolControl.Height));
								graphics.DrawImage(toolBitmap, rectangle);
								toolGraphics.Dispose();
								toolGraphics = null;
								toolBitmap.Dispose();
								toolBitmap = null;
								GC.Collect();
								toolPath = (GraphicsPath)savedPath.Clone();
								savedPath.Dispose();
								savedPath = null;
							}
							// An image fill has already been painted, so only the other styles
							// fill the path here.
							if (toolControl.hatchstyle != "Image :")
							{
								graphics.FillPath(brush, toolPath);
							}
							if (toolControl.toolbordercheck)
							{
								pen = new Pen(toolControl._color, (float)toolControl._borderwidth);
								pen.DashStyle = toolControl._dashstyle;
								graphics.DrawPath(pen, toolPath);
							}
							// Resetting here also drops the scale; the next item restores it at
							// the top of the loop.
							graphics.ResetTransform();
						}
						// A Wingdingsfont item draws its glyph text as a path centred in the
						// rectangle.
						if (toolControl.Name == "Wingdingsfont")
						{
							stringFormat.LineAlignment = StringAlignment.Center;
							stringFormat.Alignment = StringAlignment.Center;
							// The glyph's font size equals the shorter side of the rectangle, so a
							// 60 by 40 item gets size 40. When that side is zero, the item's own
							// font is kept.
							int glyphSize = Math.Min(rectangle.Width, rectangle.Height);
							if (glyphSize != 0)
							{
								toolFont = new Font(toolControl.Wingfontname, (float)glyphSize);
							}
							// Transparency is capped at 255 here and used as the alpha of both
							// colours.
							backcolor = Color.FromArgb(Math.Min(255, toolControl.transparency), toolControl.color1);
							forecolor = Color.FromArgb(Math.Min(255, toolControl.transparency), toolControl.color2);
							if (toolControl.rotate > 0)
							{
								Graphics centerGraphics = graphics;
								location = rectangle.Location;
								float centerX = (float)(location.X + rectangle.Width / 2);
								location = rectangle.Location;
								centerGraphics.TranslateTransform(centerX, (float)(location.Y + rectangle.Height / 2));
								graphics.RotateTransform((float)toolControl.rotate);
								Graphics restoreGraphics = graphics;
								location = rectangle.Location;
								float restoreX = (float)(-((float)(location.X + rectangle.Width / 2)));
								location = rectangle.Location;
								restoreGraphics.TranslateTransform(restoreX, (float)(-((float)(location.Y + rectangle.Height / 2))));
							}
							// primaryBrush paints the glyph and secondaryBrush paints its shadow
							// in the solid shadow colour; both follow the same fill style.
							if (toolControl.hatchstyle == "Fill Gradient :" || toolControl.hatchstyle == "Fill Color :")
							{
								primaryBrush = new LinearGradientBrush(rectangle, backcolor, forecolor, (float)Math.Max(1, toolControl._gradientangle));
								secondaryBrush = new LinearGradientBrush(rectangle, toolControl.shdwcolr, toolControl.shdwcolr, (float)Math.Max(1, toolControl._gradientangle));
							}
							if (toolControl.hatchstyle == "Fill Style :")
							{
								primaryBrush = new HatchBrush(toolControl.Hatch, backcolor, forecolor);
								secondaryBrush = new HatchBrush(toolControl.Hatch, toolControl.shdwcolr, toolControl.shdwcolr);
							}
							if (toolControl.hatchstyle == "None" || toolControl.hatchstyle == "")
							{
								primaryBrush = new SolidBrush(Color.FromArgb(1, Color.White));
								secondaryBrush = new SolidBrush(Color.FromArgb(1, Color.White));
							}
							if (toolControl.hatchstyle == "Image :")
							{
								// The image style tiles the item's picture through the glyph with
								// a TextureBrush.
								primaryBrush = new TextureBrush(toolControl.img);
								secondaryBrush = new LinearGradientBrush(rectangle, toolControl.shdwcolr, toolControl.shdwcolr, LinearGradientMode.Horizontal);
							}
							if (toolControl.Region != null)
							{
								toolControl.Region.Dispose();
								toolControl.Region = null;
							}
							// The font size is cut to a whole number before the text is added to
							// the path.
							toolPath.AddString(toolControl.Wingfonttext, toolFont.FontFamily, (int)toolFont.Style, (float)((int)toolFont.Size), rectangle, stringFormat);
							graphics.FillPath(primaryBrush, toolPath);
							if (toolControl.toolbordercheck)
							{
								pen = new Pen(toolControl._color, (float)toolControl._borderwidth);
								pen.DashStyle = toolControl._dashstyle;
								graphics.DrawPath(pen, toolPath);
							}
							if (toolControl.shadowcheck)
							{
								location = rectangle.Location;
								// The shadow is offset by shdwangle1 and shdwangle2, taken as
								// percentages of the width and height; a 200-wide item with
								// shdwangle1 set to 10 moves the shadow 20 units to the right.
								int shadowX = location.X + (int)((float)rectangle.Width * toolControl.shdwangle1 / 100f);
								location = rectangle.Location;
								Rectangle layoutRectangle = new Rectangle(shadowX, location.Y + (int)((float)rectangle.Height * toolControl.shdwangle2 / 100f), rectangle.Width, rectangle.Height);
								// The shadow text is built in its own path, and the main glyph is
								// painted again afterwards so that it stays on top of the shadow.
								using (GraphicsPath shadowPath = new GraphicsPath())
								{
									shadowPath.AddString(toolControl.Wingfonttext, toolFont.FontFamily, (int)toolFont.Style, (float)((int)toolFont.Size), layoutRectangle, stringFormat);
									graphics.FillPath(secondaryBrush, shadowPath);
									if (toolControl.toolbordercheck)
									{
										pen = new Pen(toolControl._color, (float)toolControl._borderwidth);
										pen.DashStyle = toolControl._dashstyle;
										graphics.DrawPath(pen, shadowPath);
									}
								}
								graphics.FillPath(primaryBrush, toolPath);
								if (toolControl.toolbordercheck)
								{
									// pen is the last one assigned, which is the border pen made
									// for the shadow with the same settings.
									graphics.DrawPath(pen, toolPath);
								}
							}
							graphics.ResetTransform();
						}
						// Barcodes and signatures are drawn from their stored image and skipped
						// when it is null.
						if ((toolControl.Name == "barcode" || toolControl.Name == "sign") && toolControl.img != null)
						{
							graphics.DrawImage(toolControl.img, rectangle);
						}
						if (toolControl.Name == "UserControl_picbox")
						{
							// The picture is drawn only when one is set; the border is still drawn
							// either way.
							if (toolControl.img != null)
							{
								graphics.DrawImage(toolControl.img, rectangle);
							}
							if (toolControl.Picturebordercheck)
							{
								pen = new Pen(toolControl.Bordercolor1, (float)toolControl.Borderwidth1);
								pen.DashStyle = toolControl.Borderstyle1;
								graphics.DrawRectangle(pen, rectangle);
							}
						}
						if (toolControl.Name == "line")
						{
							// The line colour is forced to be fully opaque.
							backcolor = Color.FromArgb(255, toolControl.linecolor);
							brush = new SolidBrush(backcolor);
							pen = new Pen(brush, (float)toolControl.Borderwidth);
							pen.DashStyle = toolControl.Dashstyle;
							pen.StartCap = toolControl.startcap;
							pen.EndCap = toolControl.endcap;
							// The endpoints are set 15 units inside the rectangle and written back
							// to the control, and Horizontal and Vertical also resize the control
							// to 30 units across. DownX runs from top-left to bottom-right and
							// DownY from top-right to bottom-left. Any other direction keeps the
							// endpoints already stored.
							if (toolControl.linedirection == "Horizontal")
							{
								toolControl.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
								toolControl.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
								toolControl.Size = new Size(rectangle.Width, 30);
							}
							if (toolControl.linedirection == "Vertical")
							{
								toolControl.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
								toolControl.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
								toolControl.Size = new Size(30, rectangle.Height);
							}
							if (toolControl.linedirection == "DownX")
							{
								toolControl.linepoint1 = new Point(rectangle.X + 15, rectangle.Y + 15);
								toolControl.linepoint2 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + rectangle.Height - 15);
							}
							if (toolControl.linedirection == "DownY")
							{
								toolControl.linepoint1 = new Point(rectangle.X + rectangle.Width - 15, rectangle.Y + 15);
								toolControl.linepoint2 = new Point(rectangle.X + 15, rectangle.Y + rectangle.Height - 15);
							}
							graphics.DrawLine(pen, toolControl.linepoint1, toolControl.linepoint2);
							graphics.ResetTransform();
						}
						// A label is drawn only when it has a non-zero size and non-blank text.
						if (toolControl.Name == "TextLabel" && rectangle.Width != 0 && rectangle.Height != 0 && toolControl.Text1.Trim().Length > 0)
						{
							graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
							stringFormat.Trimming = StringTrimming.None;
							stringFormat.LineAlignment = StringAlignment.Near;
							if (toolControl.stringalign == "Left")
							{
								stringFormat.Alignment = StringAlignment.Near;
							}
							if (toolControl.stringalign == "Center")
							{
								stringFormat.Alignment = StringAlignment.Center;
							}
							if (toolControl.stringalign == "Right")
							{
								stringFormat.Alignment = StringAlignment.Far;
							}
							// The item's font is scaled by 0.93 for drawing and restored from this
							// copy once the label is done.
							Font savedFont = new Font(toolControl.tfont.Name, toolControl.tfont.Size, toolControl.tfont.Style);
							// Without auto size or shrink, the text is placed top-left and the
							// rectangle grows to at least the measured text size plus 2. A 50 by
							// 20 box holding text measured at 80 by 18 becomes 82 by 20.
							if (!toolControl.txtautochk && !toolControl.txtshrink)
							{
								stringFormat.Alignment = StringAlignment.Near;
								stringFormat.LineAlignment = StringAlignment.Near;
								toolControl.tfont = new Font(toolControl.tfont.Name, toolControl.tfont.Size * 0.93f, toolControl.tfont.Style);
								float textWidth = graphics.MeasureString(toolControl.Text1, toolControl.tfont).Width + 2f;
								float textHeight = graphics.MeasureString(toolControl.Text1, toolControl.tfont).Height + 2f;
								rectangle = new Rectangle(rectangle.X, rectangle.Y, (int)Math.Max(textWidth, (float)rectangle.Width), (int)Math.Max(textHeight, (float)rectangle.Height));
							}
							else
							{
								toolControl.tfont = new Font(toolControl.tfont.Name, toolControl.tfont.Size * 0.93f, toolControl.tfont.Style);
							}
							Color backColorStart = toolControl.backcolor1;
							Color backColorEnd = toolControl.backcolor2;
							Color foreColorStart = toolControl.forcolor1;
							Color foreColorEnd = toolControl.forcolor2;
							// Transparent colours are replaced with white at alpha 1 before the
							// brushes are made.
							if (backColorStart == Color.Transparent)
							{
								backColorStart = Color.FromArgb(1, Color.White);
							}
							if (backColorEnd == Color.Transparent)
							{
								backColorEnd = Color.FromArgb(1, Color.White);
							}
							if (foreColorStart == Color.Transparent)
							{
								foreColorStart = Color.FromArgb(1, Color.White);
							}
							if (foreColorEnd == Color.Transparent)
							{
								foreColorEnd = Color.FromArgb(1, Color.White);
							}
							if (backColorStart == backColorEnd)
							{
								primaryBrush = new SolidBrush(backColorStart);
							}
							else
							{
								primaryBrush = new LinearGradientBrush(rectangle, backColorStart, backColorEnd, (float)Math.Max(1, toolControl.backangle));
							}
							if (foreColorStart == foreColorEnd)
							{
								secondaryBrush = new SolidBrush(foreColorStart);
							}
							else
							{
								secondaryBrush = new LinearGradientBrush(rectangle, foreColorStart, foreColorEnd, (float)Math.Max(1, toolControl.forangle));
							}
							if (toolControl.RotationAngle1 > 0)
							{
								Graphics centerGraphics = graphics;
								location = rectangle.Location;
								float centerX = (float)(location.X + rectangle.Width / 2);
								location = rectangle.Location;
								centerGraphics.TranslateTransform(centerX, (float)(location.Y + rectangle.Height / 2));
								graphics.RotateTransform((float)toolControl.RotationAngle1);
								Graphics restoreGraphics = graphics;
								location = rectangle.Location;
								float restoreX = -((float)(location.X + rectangle.Width / 2));
								location = rectangle.Location;
								restoreGraphics.TranslateTransform(restoreX, (float)(-((float)(location.Y + rectangle.Height / 2))));
							}
							// The background is filled first and the text drawn after it, so the
							// text lies on top.
							if (!toolControl.txtautochk && !toolControl.shadowcheck)
							{
								graphics.FillRectangle(primaryBrush, rectangle);
								graphics.DrawString(toolControl.Text1, toolControl.tfont, secondaryBrush, rectangle, stringFormat);
							}
							else
							{
								graphics.FillRectangle(primaryBrush, rectangle);
								graphics.DrawString(toolControl.Text1, toolControl.tfont, secondaryBrush, rectangle, stringFormat);
							}
							if (toolControl.Bordercheck)
							{
								pen = new Pen(toolControl.Bordercolor1, (float)toolControl.Borderwidth1);
								pen.DashStyle = toolControl.Borderstyle1;
								graphics.DrawRectangle(pen, rectangle);
							}
							// Restoring the saved font keeps the 0.93 scaling from building up
							// over repeated prints.
							toolControl.tfont = savedFont;
						}
						graphics.ResetTransform();
						toolPath.Dispose();
						toolPath = null;
					}
					catch (Exception)
					{
					}
				}
				// Clearing the shared list keeps the next call from painting these items again.
				this.mainlist.Clear();
			}
			catch (Exception)
			{
				this.mainlist.Clear();
			}
			// The side border follows the clip outline and is drawn after all the items, over
			// them.
			if (Side.borderflag)
			{
				graphics.ResetTransform();
				graphics.ScaleTransform(scaleX, scaleY);
				pen = new Pen(Side.chldbrdrclr, (float)Side.chldbrdrwd);
				pen.DashStyle = Side.chlddash;
				graphics.DrawPath(pen, graphicsPath);
			}
			graphicsPath.Dispose();
			graphicsPath = null;
			brush.Dispose();
			brush = null;
			primaryBrush.Dispose();
			primaryBrush = null;
			secondaryBrush.Dispose();
			secondaryBrush = null;
			pen.Dispose();
			pen = null;
			stringFormat.Dispose();
			stringFormat = null;
			// In demo mode a notice is drawn over the side and turned with it. The disc sizes use
			// the CD text and return at once, while the other shapes use the general text.
			if (MainForm.Demo)
			{
				My_Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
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
	}
}
