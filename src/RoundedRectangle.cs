 /*
  * Builds closed GraphicsPath outlines of rectangles in which any chosen mix of corners is
  * rounded. The full Create overload does the work, and the shorter overloads fill in the missing
  * arguments: all corners, then a radius of 5. The outline is traced clockwise from the top-left
  * corner.
  */
 using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalsaDex
{
	public abstract class RoundedRectangle
	{
		/// <summary>
		/// Bit flags that can be combined, so TopLeft | BottomRight rounds just those two corners.
		/// All (0xF) is the four corner bits together.
		/// </summary>
		[Flags]
		public enum RectangleCorners
		{
			None = 0,
			TopLeft = 1,
			TopRight = 2,
			BottomLeft = 4,
			BottomRight = 8,
			All = 0xF
		}

		/// <summary>
		/// Each rounded corner is a 90-degree arc in a square of side 2*radius, and each square
		/// corner is two short lines. For example, x=0, y=0, width=100, height=50, radius=5 gives
		/// right=100, bottom=50, arc diameter 10, and the top-right arc box starts at (90, 0).
		/// </summary>
		public static GraphicsPath Create(int x, int y, int width, int height, int radius, RectangleCorners corners)
		{
			int num = x + width;
			int num2 = y + height;
			int num3 = num - radius;
			int num4 = num2 - radius;
			int num5 = x + radius;
			int num6 = y + radius;
			int num7 = radius * 2;
			int num8 = num - num7;
			int num9 = num2 - num7;
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.StartFigure();
			// The straight edges between corners always run from radius in to radius in, so a
			// square corner and an arc meet the same edge endpoints.
			if ((corners & RectangleCorners.TopLeft) != 0)
			{
				graphicsPath.AddArc(x, y, num7, num7, 180f, 90f);
			}
			else
			{
				graphicsPath.AddLine(x, num6, x, y);
				graphicsPath.AddLine(x, y, num5, y);
			}
			graphicsPath.AddLine(num5, y, num3, y);
			if ((corners & RectangleCorners.TopRight) != 0)
			{
				graphicsPath.AddArc(num8, y, num7, num7, 270f, 90f);
			}
			else
			{
				graphicsPath.AddLine(num3, y, num, y);
				graphicsPath.AddLine(num, y, num, num6);
			}
			graphicsPath.AddLine(num, num6, num, num4);
			if ((corners & RectangleCorners.BottomRight) != 0)
			{
				graphicsPath.AddArc(num8, num9, num7, num7, 0f, 90f);
			}
			else
			{
				graphicsPath.AddLine(num, num4, num, num2);
				graphicsPath.AddLine(num, num2, num3, num2);
			}
			graphicsPath.AddLine(num3, num2, num5, num2);
			if ((corners & RectangleCorners.BottomLeft) != 0)
			{
				graphicsPath.AddArc(x, num9, num7, num7, 90f, 90f);
			}
			else
			{
				graphicsPath.AddLine(num5, num2, x, num2);
				graphicsPath.AddLine(x, num2, x, num4);
			}
			graphicsPath.AddLine(x, num4, x, num6);
			graphicsPath.CloseFigure();
			return graphicsPath;
		}

		public static GraphicsPath Create(Rectangle rect, int radius, RectangleCorners c)
		{
			return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, c);
		}

		public static GraphicsPath Create(int x, int y, int width, int height, int radius)
		{
			return Create(x, y, width, height, radius, RectangleCorners.All);
		}

		public static GraphicsPath Create(Rectangle rect, int radius)
		{
			return Create(rect.X, rect.Y, rect.Width, rect.Height, radius);
		}

		/// <summary>
		/// Falls back to a radius of 5 and rounds all four corners.
		/// </summary>
		public static GraphicsPath Create(int x, int y, int width, int height)
		{
			return Create(x, y, width, height, 5);
		}

		public static GraphicsPath Create(Rectangle rect)
		{
			return Create(rect.X, rect.Y, rect.Width, rect.Height);
		}
	}
}
