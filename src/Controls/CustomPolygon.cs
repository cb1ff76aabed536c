using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
    /// <summary>
    /// Eight-point polygon shape element. The side's paint code and Export_Image draw it from the
    /// UserControl2 settings.
    /// </summary>
    public class CustomPolygon : UserControl2
    {
        public CustomPolygon()
        {
            // Transparent BackColor is only accepted once SupportsTransparentBackColor is enabled;
            // Opaque skips the background erase so the side beneath shows through.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, true);
            BackColor = Color.Transparent;
            Name = "CustomPolygon";
            _controlname = "CustomPolygon";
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
