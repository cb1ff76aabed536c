 /*
  * Keeps four static panels, one each of Child1 to Child4, and reloads them from four given side
  * panels. For each side it copies size and appearance settings, disposes the panel's old children
  * and adds clones of the source's children made by ControlFactory.CloneCtrl_Orignal. The panels
  * are created on first use and then reused. Null_My_All_Sides disposes them and sets them to
  * null, so the next Normalize_Panel call builds fresh ones.
  */
 using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
	internal class SubNormalize
	{
		/// <summary>
		/// The working copy of side 1. It is shared through static state, so every caller sees the
		/// same instance until Null_My_All_Sides clears it.
		/// </summary>
		public static Child1 My_SubSide1
		{
			get;
			set;
		}

		public static Child2 My_SubSide2
		{
			get;
			set;
		}

		public static Child3 My_SubSide3
		{
			get;
			set;
		}

		public static Child4 My_SubSide4
		{
			get;
			set;
		}

		/// <summary>
		/// Handles the sides one after another in the same steps: create the panel if missing, copy
		/// its properties, clear its children, clone the new children. Each Side argument is read
		/// without a null check, so all four must be non-null.
		/// </summary>
		public static void Normalize_Panel(Card_Orientation My_Template_Orienatation, Child1 Side1, Child2 Side2, Child3 Side3, Child4 Side4)
		{
			if (My_SubSide1 == null)
			{
				My_SubSide1 = new Child1();
			}
			// If width or height holds a fraction, the cast to int drops it, so 120.7 becomes 120.
			My_SubSide1.Size = new Size((int)Side1.width, (int)Side1.height);
			My_SubSide1.chldbrdrclr = Side1.chldbrdrclr;
			My_SubSide1.chldbrdrwd = Side1.chldbrdrwd;
			My_SubSide1.ft = Side1.ft;
			My_SubSide1.chlddash = Side1.chlddash;
			My_SubSide1.watermarkopacity = Side1.watermarkopacity;
			My_SubSide1.watermrkclr = Side1.watermrkclr;
			My_SubSide1.gtshpe = Side1.gtshpe;
			My_SubSide1.clr = Side1.clr;
			My_SubSide1.clrg = Side1.clrg;
			My_SubSide1.anstyle = Side1.anstyle;
			My_SubSide1.dskimg = Side1.dskimg;
			My_SubSide1.imgfiller = Side1.imgfiller;
			My_SubSide1.ctype = Side1.ctype;
			My_SubSide1.style = Side1.style;
			My_SubSide1.gridcolor = Side1.gridcolor;
			My_SubSide1.gridsize = Side1.gridsize;
			My_SubSide1.grid = Side1.grid;
			My_SubSide1.borderflag = Side1.borderflag;
			My_SubSide1.chldbrdrwd = Side1.chldbrdrwd;
			My_SubSide1.watermarktext = Side1.watermarktext;
			My_SubSide1.watermarkfont = Side1.watermarkfont;
			My_SubSide1.watermarkcheck = Side1.watermarkcheck;
			My_SubSide1.watermarkposition = Side1.watermarkposition;
			My_SubSide1.dummyimage = Side1.dummyimage;
			My_SubSide1.imgtext = Side1.imgtext;
			My_SubSide1.gamma = Side1.gamma;
			My_SubSide1.brightness = Side1.brightness;
			My_SubSide1.contrast = Side1.contrast;
			My_SubSide1.hue = Side1.hue;
			// Only side 1 records the orientation, as the string form of the passed value.
			My_SubSide1.cardside = Convert.ToString(My_Template_Orienatation);
			// Clearing first means calling Normalize_Panel again does not pile old children on top
			// of the new clones.
			Clear_Children(My_SubSide1);
			// Clones are added instead of the originals. In WinForms, adding a control to another
			// parent removes it from Side1.Controls, which would empty the source side and change
			// the collection during the loop.
			foreach (Control control in Side1.Controls)
			{
				Control control2 = ControlFactory.CloneCtrl_Orignal(control);
				My_SubSide1.Controls.Add(control2);
			}
			if (My_SubSide2 == null)
			{
				My_SubSide2 = new Child2();
			}
			// Only side 2 is explicitly made visible here.
			My_SubSide2.Visible = true;
			My_SubSide2.Size = new Size((int)Side2.width, (int)Side2.height);
			My_SubSide2.chldbrdrclr = Side2.chldbrdrclr;
			My_SubSide2.chldbrdrwd = Side2.chldbrdrwd;
			My_SubSide2.ft = Side2.ft;
			My_SubSide2.chlddash = Side2.chlddash;
			My_SubSide2.watermarkopacity = Side2.watermarkopacity;
			My_SubSide2.watermrkclr = Side2.watermrkclr;
			My_SubSide2.gtshpe = Side2.gtshpe;
			My_SubSide2.clr = Side2.clr;
			My_SubSide2.clrg = Side2.clrg;
			My_SubSide2.anstyle = Side2.anstyle;
			My_SubSide2.dskimg = Side2.dskimg;
			My_SubSide2.imgfiller = Side2.imgfiller;
			My_SubSide2.ctype = Side2.ctype;
			My_SubSide2.style = Side2.style;
			My_SubSide2.gridcolor = Side2.gridcolor;
			My_SubSide2.gridsize = Side2.gridsize;
			My_SubSide2.grid = Side2.grid;
			My_SubSide2.watermarktext = Side2.watermarktext;
			My_SubSide2.watermarkfont = Side2.watermarkfont;
			My_SubSide2.watermarkcheck = Side2.watermarkcheck;
			My_SubSide2.chldbrdrwd = Side2.chldbrdrwd;
			My_SubSide2.watermarkposition = Side2.watermarkposition;
			My_SubSide2.borderflag = Side2.borderflag;
			My_SubSide2.dummyimage = Side2.dummyimage;
			My_SubSide2.imgtext = Side2.imgtext;
			My_SubSide2.gamma = Side2.gamma;
			My_SubSide2.brightness = Side2.brightness;
			My_SubSide2.contrast = Side2.contrast;
			My_SubSide2.hue = Side2.hue;
			// Same clear-then-clone step as side 1, so this panel shows only Side2's current
			// children.
			Clear_Children(My_SubSide2);
			foreach (Control control3 in Side2.Controls)
			{
				Control control4 = ControlFactory.CloneCtrl_Orignal(control3);
				My_SubSide2.Controls.Add(control4);
			}
			if (My_SubSide3 == null)
			{
				My_SubSide3 = new Child3();
			}
			My_SubSide3.Size = new Size((int)Side3.width, (int)Side3.height);
			My_SubSide3.chldbrdrclr = Side3.chldbrdrclr;
			My_SubSide3.chldbrdrwd = Side3.chldbrdrwd;
			My_SubSide3.ft = Side3.ft;
			My_SubSide3.chlddash = Side3.chlddash;
			My_SubSide3.watermarkopacity = Side3.watermarkopacity;
			My_SubSide3.watermrkclr = Side3.watermrkclr;
			My_SubSide3.gtshpe = Side3.gtshpe;
			My_SubSide3.clr = Side3.clr;
			My_SubSide3.clrg = Side3.clrg;
			My_SubSide3.anstyle = Side3.anstyle;
			My_SubSide3.dskimg = Side3.dskimg;
			My_SubSide3.imgfiller = Side3.imgfiller;
			My_SubSide3.ctype = Side3.ctype;
			My_SubSide3.style = Side3.style;
			My_SubSide3.gridcolor = Side3.gridcolor;
			My_SubSide3.gridsize = Side3.gridsize;
			My_SubSide3.grid = Side3.grid;
			My_SubSide3.watermarktext = Side3.watermarktext;
			My_SubSide3.watermarkfont = Side3.watermarkfont;
			My_SubSide3.watermarkcheck = Side3.watermarkcheck;
			My_SubSide3.chldbrdrwd = Side3.chldbrdrwd;
			My_SubSide3.watermarkposition = Side3.watermarkposition;
			My_SubSide3.borderflag = Side3.borderflag;
			My_SubSide3.dummyimage = Side3.dummyimage;
			My_SubSide3.imgtext = Side3.imgtext;
			My_SubSide3.gamma = Side3.gamma;
			My_SubSide3.brightness = Side3.brightness;
			My_SubSide3.contrast = Side3.contrast;
			My_SubSide3.hue = Side3.hue;
			Clear_Children(My_SubSide3);
			foreach (Control control5 in Side3.Controls)
			{
				Control control6 = ControlFactory.CloneCtrl_Orignal(control5);
				My_SubSide3.Controls.Add(control6);
			}
			if (My_SubSide4 == null)
			{
				My_SubSide4 = new Child4();
			}
			My_SubSide4.Size = new Size((int)Side4.width, (int)Side4.height);
			My_SubSide4.chldbrdrclr = Side4.chldbrdrclr;
			My_SubSide4.chldbrdrwd = Side4.chldbrdrwd;
			My_SubSide4.ft = Side4.ft;
			My_SubSide4.chlddash = Side4.chlddash;
			My_SubSide4.watermarkopacity = Side4.watermarkopacity;
			My_SubSide4.watermrkclr = Side4.watermrkclr;
			My_SubSide4.gtshpe = Side4.gtshpe;
			My_SubSide4.clr = Side4.clr;
			My_SubSide4.clrg = Side4.clrg;
			My_SubSide4.anstyle = Side4.anstyle;
			My_SubSide4.dskimg = Side4.dskimg;
			My_SubSide4.imgfiller = Side4.imgfiller;
			My_SubSide4.ctype = Side4.ctype;
			My_SubSide4.style = Side4.style;
			My_SubSide4.gridcolor = Side4.gridcolor;
			My_SubSide4.gridsize = Side4.gridsize;
			My_SubSide4.grid = Side4.grid;
			My_SubSide4.watermarktext = Side4.watermarktext;
			My_SubSide4.watermarkfont = Side4.watermarkfont;
			My_SubSide4.watermarkcheck = Side4.watermarkcheck;
			My_SubSide4.chldbrdrwd = Side4.chldbrdrwd;
			My_SubSide4.watermarkposition = Side4.watermarkposition;
			My_SubSide4.borderflag = Side4.borderflag;
			My_SubSide4.dummyimage = Side4.dummyimage;
			My_SubSide4.imgtext = Side4.imgtext;
			My_SubSide4.gamma = Side4.gamma;
			My_SubSide4.brightness = Side4.brightness;
			My_SubSide4.contrast = Side4.contrast;
			My_SubSide4.hue = Side4.hue;
			Clear_Children(My_SubSide4);
			foreach (Control control7 in Side4.Controls)
			{
				Control control8 = ControlFactory.CloneCtrl_Orignal(control7);
				My_SubSide4.Controls.Add(control8);
			}
		}

		/// <summary>
		/// Disposes each existing panel, which also disposes its child controls, and then sets the
		/// field to null. Because of the null checks, calling this twice or before any
		/// Normalize_Panel does nothing.
		/// </summary>
		public static void Null_My_All_Sides()
		{
			if (My_SubSide1 != null)
			{
				My_SubSide1.Dispose();
				My_SubSide1 = null;
			}
			if (My_SubSide2 != null)
			{
				My_SubSide2.Dispose();
				My_SubSide2 = null;
			}
			if (My_SubSide3 != null)
			{
				My_SubSide3.Dispose();
				My_SubSide3 = null;
			}
			if (My_SubSide4 != null)
			{
				My_SubSide4.Dispose();
				My_SubSide4 = null;
			}
		}

		/// <summary>
		/// Takes the child at index 0 each time, which avoids changing the collection during a
		/// foreach. Each child is detached before it is disposed, and the loop ends when Count
		/// reaches zero.
		/// </summary>
		private static void Clear_Children(Control panel)
		{
			while (panel.Controls.Count > 0)
			{
				Control child = panel.Controls[0];
				panel.Controls.RemoveAt(0);
				child.Dispose();
			}
		}
	}
}
