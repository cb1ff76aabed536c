 /*
  * A user control set up to paint over a transparent background. It turns on transparent-backcolor
  * support and opaque painting, and it changes its window style bits in CreateParams. It starts at
  * 100 by 100 pixels.
  */
 using JalsaDex.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalsaDex
{
	[global::System.Runtime.InteropServices.ComVisible(true), global::System.ComponentModel.DesignTimeVisible(true)]
	public class Wingdingsfont : UserControl2
	{
		private GraphicsPath path = new GraphicsPath();

		private IContainer components;

		public string _wingfont;

		public Font ofont;

		public int sangle1;

		public int sangle2;

		/// <summary>
		/// A shared instance created the first time the class is used.
		/// </summary>
		public static Wingdingsfont wingshape = new Wingdingsfont("s", "f");

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// A mask with all bits set but one clears just that single window style bit. The
				// next line sets one extended style bit.
				createParams.Style &= -33554433;
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		public Wingdingsfont(string s, string font)
		{
			base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			base.SetStyle(ControlStyles.Opaque, true);
			base.BackColor = Color.Transparent;
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer component container when it exists, then lets the base control
		/// release its handle.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.Name = "Wingdingsfont";
			base.Size = new Size(100, 100);
			base.ResumeLayout(false);
		}
	}
}
