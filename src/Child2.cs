using System.Drawing;

namespace JalsaDex
{
    /// <summary>
    /// The inside left of the card.
    /// </summary>
    public class Child2 : CardSide
    {
        public static Child2 child2 = new Child2();
        // Undo store of this side.
        public Template temp1 = new Template();
        // Set on the copy the print code makes of this side.
        public bool Validate_Object;

        public Child2()
        {
            Name = "Child2";
        }

        public override void DrawCard(Graphics g, PointF origin)
        {
            Export_Image.MyPrint_Card_Funtion_Child_2(g, this, origin, false, 1f, 1f);
        }

        protected override string GridType()
        {
            MainForm f = MainForm.mainfrm;
            if (f == null)
                return base.GridType();
            grid = f.gridview2;
            return grid ? f.gridtype2 : "";
        }
    }
}
