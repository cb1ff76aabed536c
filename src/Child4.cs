/*
 * Defines the card's back side with a shared static instance and its own undo Template; DrawCard
 * sends it to Export_Image at scale 1.
 */
using System.Drawing;

namespace JalsaDex
{
    /// <summary>
    /// The back of the card.
    /// </summary>
    public class Child4 : CardSide
    {
        public static Child4 child4 = new Child4();
        // Undo store of this side.
        public Template temp3 = new Template();

        public Child4()
        {
            Name = "Child4";
        }

        public override void DrawCard(Graphics g, PointF origin)
        {
            Export_Image.MyPrint_Card_Funtion_Child_4(g, this, origin, false, 1f, 1f);
        }

        protected override string GridType()
        {
            MainForm f = MainForm.mainfrm;
            if (f == null)
                return base.GridType();
            // Sets grid from gridview4 first; when that is false the result is an empty string.
            grid = f.gridview4;
            return grid ? f.gridtype4 : "";
        }
    }
}
