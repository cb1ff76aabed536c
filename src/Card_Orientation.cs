/*
 * Lists the five orientation values a card template can have.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace JalsaDex
{
    public enum Card_Orientation
    {
        QuaterSide,
        QuaterTop,
        HalfSide,
        HalfTop,
        Front
    }
}
