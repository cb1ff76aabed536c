/*
 * Defines the card's inside right side with a shared static instance and its own undo Template;
 * DrawCard sends it to Export_Image at scale 1.
 */
using System.Drawing;

namespace JalsaDex
{
    /// <summary>
    /// The inside right of the card.
    /// </summary>
    public class Child3 : CardSide
    {
        public static Child3 child3 = new Child3();
        // Undo store of this side.
        public Template temp2 = new Template();

        public Child3()
        {
            Name = "Child3";
        }

        public override void DrawCard(Graphics g, PointF origin)
        {
            Export_Image.MyPrint_Card_Funtion_Child_3(g, this, origin, false, 1f, 1f);
        }

        protected override string GridType()
        {
            MainForm f = MainForm.mainfrm;
            if (f == null)
                return base.GridType();
            // Sets grid from gridview3 first; when that is false the result is an empty string.
            grid = f.gridview3;
            return grid ? f.gridtype3 : "";
        }
    }
}
