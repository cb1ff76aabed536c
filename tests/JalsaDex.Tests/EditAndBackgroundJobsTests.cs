/*
 * Tests editing and background jobs on a single 100 x 80 mm card made through the new-card
 * dialogs: copy and paste, undo and redo, a hatch background and fit to window. NewCard also
 * empties Child1.child.temp and m.undotemp, so no undo history from earlier tests carries over.
 * The side stays shared, so the fit test returns the zoom to 100%.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class EditAndBackgroundJobsTests
    {
        // A new blank card of 100 x 80 mm, single, through the new-card dialogs' own steps.
        static MainForm NewCard()
        {
            MainForm m = new MainForm(null);
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                side.Controls.Clear();
            Child1.child.temp.Clear();
            m.undotemp.Clear();
            blankformat.blankfrm.numericUpDown1.Value = 100;
            blankformat.blankfrm.numericUpDown2.Value = 80;
            Assert.True(blankformat.blankfrm.Apply_Size());
            foldtype.foldtypefrm.radioButton1.Checked = true;
            foldtype.foldtypefrm.Apply_Fold();
            m.toolStripButton64.PerformClick();
            return m;
        }

        [Fact]
        public void CopyAndPasteAddASecondRectangleBesideTheFirst()
        {
            MainForm m = NewCard();
            m.rectangleToolStripMenuItem3.PerformClick();
            UserControlrec first = Child1.child.Controls.OfType<UserControlrec>().Single();

            m.CopyControl.PerformClick();
            // Only the third flag is set, which these tests use as paste.
            m.CutCopyPasteDelete(false, false, true);

            UserControlrec copy = Child1.child.Controls.OfType<UserControlrec>().Single(r => r != first);
            // A paste lands 20 pixels right of and below the copied element.
            Assert.Equal(first.Location + new Size(20, 20), copy.Location);
        }

        [Fact]
        public void RedoBringsBackThePastedCopyAndANewStepEndsTheOldRedo()
        {
            MainForm m = NewCard();
            m.rectangleToolStripMenuItem3.PerformClick();
            UserControlrec first = Child1.child.Controls.OfType<UserControlrec>().Single();
            Point at = first.Location;
            m.CopyControl.PerformClick();
            m.CutCopyPasteDelete(false, false, true);

            // Undo takes the paste back and redo puts it back: two rectangles, with the first one
            // unmoved.
            m.undodocument();
            m.redocontrol();

            Assert.Equal(2, Child1.child.Controls.OfType<UserControlrec>().Count());
            Assert.Equal(at, first.Location);

            // Clicking the side's element selects it, so Delete acts on it.
            Child1.child.click(first, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0));
            m.DeleteControl.PerformClick();
            m.undodocument();
            // Delete leaves one rectangle, undo brings back two, and this paste makes three; the
            // new step clears the old redo, so redocontrol then changes nothing.
            m.CutCopyPasteDelete(false, false, true);

            Assert.False(m.Redo.Enabled);
            m.redocontrol();
            Assert.Equal(3, Child1.child.Controls.OfType<UserControlrec>().Count());
        }

        [Fact]
        public void AStyleBackgroundIsDrawnWithTheHatchChosenInTheList()
        {
            MainForm m = NewCard();
            m.radioButton12.Checked = true;
            m.comboBox13.Text = "DiagonalCross";
            m.backgroundeffects();

            // Painting the side into a bitmap runs its paint code with the hatch style just
            // chosen.
            using (Bitmap b = new Bitmap(Child1.child.Width, Child1.child.Height))
                Child1.child.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));

            Assert.Equal("Style", Child1.child.ctype);
            Assert.Equal(HatchStyle.DiagonalCross, Child1.child.style);
        }

        [Fact]
        public void FitZoomsTheSideShownToTheLargestSizeThatFitsThePanel()
        {
            MainForm m = NewCard();

            m.toolStripButton41.PerformClick();

            Size room = m.panel1.ClientSize, side = Child1.child.Size;
            Assert.NotEqual("100%", m.tZoom.Text);
            Assert.True(side.Width <= room.Width && side.Height <= room.Height);
            // Fit stops when one direction is within 30 pixels of the panel and neither overflows.
            Assert.True(room.Width - side.Width <= 30 || room.Height - side.Height <= 30);
            // The sides are shared by every window: the next test starts from 100 %.
            m.ApplyZoom(100);
        }
    }
}
