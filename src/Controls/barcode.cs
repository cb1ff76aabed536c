using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
    /// <summary>
    /// Barcode element; img holds the bars MyGetSet encodes from its bar* settings. The side's
    /// paint code and Export_Image draw it from the UserControl2 settings.
    /// </summary>
    public class barcode : UserControl2
    {
        /// <summary>
        /// The barcode created last: the load code compares a new element with it to know that
        /// it is a barcode.
        /// </summary>
        public static barcode bar;

        public string _barlblloc = "BOTTOMCENTER";

        public barcode()
        {
            bar = this;
            // Transparent BackColor is only accepted once SupportsTransparentBackColor is enabled;
            // Opaque skips the background erase so the side beneath shows through.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, true);
            BackColor = Color.Transparent;
            Name = "barcode";
            _controlname = "Barcode";
        }

        public override string barlblloc { get => _barlblloc; set => _barlblloc = value; }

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
