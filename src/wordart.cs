/*
 * A transparent user control held in the static field wrdshape, which starts as an instance built
 * with "ABCD". Its painting and window styles are set as in Arc.
 */
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class wordart : UserControl2
    {
 
        public static wordart wrdshape  = new wordart("ABCD");
  
        public wordart(string s)
        {
            // Every construction, including the static one, replaces wrdshape, so the field refers
            // to the latest wordart.
            wrdshape = this;

            InitializeComponent();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Opaque, true);
            // This overrides the designer's ControlLightLight back colour, and it is allowed only
            // because the style above was set first.
            BackColor = Color.Transparent;
        }
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~0x2000000;  // Turn off WS_CLIPCHILDREN
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

    }
}
