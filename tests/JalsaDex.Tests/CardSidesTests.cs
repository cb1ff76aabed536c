/*
 * Exercises card side controls directly, without MainForm: moving and resizing through PickBox's
 * mouse handlers, selecting by click, pencil drawing and zoom. Element places a 100 x 60
 * UserControlrec at (40, 30) on a side, and Left builds left-button mouse arguments. Each test
 * makes its own side instance instead of using the shared static ones.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class CardSidesTests
    {
        private static UserControlrec Element(CardSide side)
        {
            UserControlrec el = new UserControlrec();
            el.enable = true;
            el.Bounds = new Rectangle(40, 30, 100, 60);
            side.Controls.Add(el);
            return el;
        }

        private static MouseEventArgs Left(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        [Fact]
        public void DraggingTheElementMovesItAndDraggingAHandleResizesIt()
        {
            Child1 side = new Child1();
            UserControlrec el = Element(side);
            PickBox pick = new PickBox();
            pick.WireControl(el);

            // Down at (5, 5) and up at (25, 15) is a drag of (20, 10), so (40, 30) moves to (60,
            // 40).
            pick.ctl_MouseDown(el, Left(5, 5));
            pick.ctl_MouseMove(el, Left(25, 15));
            pick.ctl_MouseUp(el, Left(25, 15));
            Assert.Equal(new Point(60, 40), el.Location);
            // The handles are put on the element's side, which the next steps rely on.
            Assert.Same(side, pick.lbl[4].Parent);

            UserControl2 bottomRight = pick.lbl[4];
            // Dragging the bottom-right handle from (2, 2) to (32, 22) adds (30, 20): 100 x 60
            // becomes 130 x 80, with the corner at (60, 40) kept.
            pick.lbl_MouseDown(bottomRight, Left(2, 2));
            pick.lbl_MouseMove(bottomRight, Left(32, 22));
            pick.lbl_MouseUp(bottomRight, Left(32, 22));
            Assert.Equal(new Rectangle(60, 40, 130, 80), el.Bounds);
        }

        [Fact]
        public void ClickingAnElementMakesItTheSidesSelection()
        {
            Child3 side = new Child3();
            UserControlrec el = Element(side);

            side.click(el, Left(3, 3));

            Assert.Same(el, side.selectcontrol);
            Assert.True(side.controlflag);
        }

        private class DrawingSide : Child2
        {
            /// <summary>
            /// OnMouseDown and the others are protected, so the subclass calls them: down at the
            /// first point, a move for each later one, and up at the last.
            /// </summary>
            public void Drag(params Point[] pts)
            {
                OnMouseDown(Left(pts[0].X, pts[0].Y));
                foreach (Point p in pts.Skip(1))
                    OnMouseMove(Left(p.X, p.Y));
                OnMouseUp(Left(pts[pts.Length - 1].X, pts[pts.Length - 1].Y));
            }
        }

        [Fact]
        public void APencilDragBecomesADrawingElementInThePencilColour()
        {
            // graphicstatus and ShapeNum put the side in the drawing mode this test drives; the
            // stroke is a horizontal line through y = 50.
            DrawingSide side = new DrawingSide { Size = new Size(300, 200), graphicstatus = true, CurrentColour = Color.Red, ShapeNum = 4 };

            side.Drag(new Point(20, 50), new Point(80, 50), new Point(140, 50));

            sign drawing = side.Controls.OfType<sign>().Single();
            Bitmap bmp = (Bitmap)((UserControl2)drawing).pencilshape;
            // Side coordinates become bitmap coordinates by subtracting the element's location;
            // (80, 50) lies in the middle of the stroke.
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(80 - drawing.Left, 50 - drawing.Top).ToArgb());
            Assert.Equal(1, side.pencilshapecount);
        }

        [Fact]
        public void ZoomSizesTheSideFromItsCardSizeAndScalesTheElements()
        {
            Child4 side = new Child4();
            side.blankfrmtsize(80, 100);
            UserControlrec el = Element(side);
            ((UserControl2)el).tfont = new Font("Arial", 10);

            // Every expectation doubles the element: (40, 30, 100, 60) becomes (80, 60, 200, 120),
            // and the 10 pt font becomes 20 pt.
            side.ZoomInOutfittowindow(100, 200);

            Assert.Equal(new Size(754, 603), side.Size);
            Assert.Equal(new Rectangle(80, 60, 200, 120), el.Bounds);
            Assert.Equal(20f, ((Font)((UserControl2)el).tfont).Size);
        }
    }
}
