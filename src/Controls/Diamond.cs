using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
    /// <summary>
    /// Diamond shape element (vertices at the middles of the edges). The side's paint code and
    /// Export_Image draw it from the UserControl2 settings.
    /// </summary>
    public class Diamond : UserControl2
    {
        public Diamond()
        {
            // Transparent BackColor is only accepted once SupportsTransparentBackColor is enabled;
            // Opaque skips the background erase so the side beneath shows through.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, true);
            BackColor = Color.Transparent;
            Name = "Diamond";
            _controlname = "Diamond";
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~0x2000000;  // Turn off WS_CLIPCHILDREN
                cp.ExStyle |= 0x20;      // WS_EX_TRANSPARENT: siblings beneath paint first
                return cp;
            }
        }
    }
}
