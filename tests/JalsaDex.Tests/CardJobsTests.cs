/*
 * Runs whole card jobs through MainForm as a user would: a new folded card, an invitation
 * template, the templates button and the card size dialog. Afterwards it checks the sides, the
 * active side and the toolbar state. NewCard sets the shared blankformat and foldtype dialogs
 * directly, calls their apply methods and then presses toolStripButton64. Answer runs an action
 * that opens modal dialogs and has a timer answer each one, so ShowDialog returns without a user.
 * The four sides are static and shared, so tests clear them first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class CardJobsTests
    {
        // Runs act; each modal window on top gets fill (or its OK button) once, when it is up.
        static void Answer(Action act, Action<Form> fill = null)
        {
            // A Windows Forms timer ticks from the message loop that ShowDialog pumps, so the
            // handler still runs while act is blocked inside a modal window.
            Timer t = new Timer { Interval = 300 };
            // HashSet.Add returns false for a form already seen, so a dialog still open on a later
            // tick, for example one waiting on its own child dialog, is not answered twice.
            var done = new System.Collections.Generic.HashSet<Form>();
            t.Tick += (s, e) =>
            {
                // The last modal form in OpenForms is the one opened most recently, the one on
                // top.
                Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (open == null || !done.Add(open))
                    return;
                // After the tick: Mono's timer does not tick again while a window this opens is up.
                open.BeginInvoke((Action)(() =>
                {
                    if (fill != null)
                        fill(open);
                    else if (open.AcceptButton != null)
                        open.AcceptButton.PerformClick();
                    else
                        open.Close();
                }));
            };
            t.Start();
            // The finally stops and disposes the timer even when act throws, so no later ticks
            // reach the next test.
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
        }

        static TextLabel FrontText()
        {
            return Child1.child.Controls.OfType<TextLabel>().FirstOrDefault();
        }

        static MainForm NewCard(bool quater)
        {
            MainForm m = new MainForm(null);
            // All four sides are static singletons shared with other tests, so elements from
            // earlier cards are removed here.
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                side.Controls.Clear();
            blankformat.blankfrm.numericUpDown1.Value = 100;
            blankformat.blankfrm.numericUpDown2.Value = 80;
            // Apply_Size reports whether the 100 x 80 size was taken; the card would otherwise
            // keep an older size.
            Assert.True(blankformat.blankfrm.Apply_Size());
            (quater ? foldtype.foldtypefrm.radioButton3 : foldtype.foldtypefrm.radioButton2).Checked = true;
            foldtype.foldtypefrm.radioButton8.Checked = true;
            foldtype.foldtypefrm.Apply_Fold();
            m.toolStripButton64.PerformClick();
            return m;
        }

        [Fact]
        public void AQuarterFoldAtTheTopOffersFourSidesAndTheViewMenuShowsTheInsideLeft()
        {
            MainForm m = NewCard(true);

            Assert.Equal(Card_Orientation.QuaterTop, m.Get_MyCard_Orientation());
            Assert.True(m.toolStripButton65.Enabled && m.toolStripButton66.Enabled && m.toolStripButton67.Enabled);
            Assert.True(m.insideLeftToolStripMenuItem.Enabled);
            // On a quarter fold the inside side is expected to match the front in size.
            Assert.Equal(Child1.child.Size, Child3.child3.Size);

            // The menu item swaps panel1's content, so only the inside left side should remain in
            // it.
            m.insideLeftToolStripMenuItem.PerformClick();

            Assert.True(m.panel1.Controls.Contains(Child2.child2));
            Assert.False(m.panel1.Controls.Contains(Child1.child));
            Assert.Equal(Export_Side.Inner_Left, m.MyActiveSide);
        }

        [Fact]
        public void AnInvitationTemplateChosenForANewCardBringsItsIdentifiedTextToTheFront()
        {
            MainForm m = new MainForm(null);
            Child1.child.Controls.Clear();
            // These shared form's radio buttons pick the template this test expects; the finally
            // restores radioButton4 so later tests see the old choice.
            newlabel.nwlblfrm.radioButton1.Checked = true;
            newlabel.nwlblfrm.radioButton6.Checked = true;
            newlabel.nwlblfrm.radioButton3.Checked = true;
            try
            {
                // With no fill, Answer presses OK on the template dialog and on every dialog that
                // it opens.
                Answer(() => newlabel.nwlblfrm.ShowDialog());

                TextLabel name = FrontText();
                Assert.Equal("Name", (string)name.identification);
                Assert.Equal("Dear Guest", (string)name.Text1);
                Assert.Equal(Card_Orientation.Front, MySelectedTemplate.My_Template_Orienatation);
                Assert.True(m.panel1.Controls.Contains(Child1.child));
                Assert.False(m.toolStripButton67.Enabled);
                Assert.False(m.insideLeftToolStripMenuItem.Enabled);
            }
            finally
            {
                newlabel.nwlblfrm.radioButton4.Checked = true;
            }
        }

        [Fact]
        public void TheTemplatesButtonReplacesTheCardWithTheChosenTemplate()
        {
            MainForm m = NewCard(false);
            m.rectangleToolStripMenuItem3.PerformClick();

            // Next, OK, and No to saving the card it replaces.
            Answer(() => m.toolStripButton15.PerformClick(), f =>
            {
                if (f is SelectTemplateDilogForm || f is MyTemplate) f.AcceptButton.PerformClick();
                else f.DialogResult = DialogResult.No;
            });

            // The rectangle added before is gone, so the template replaced the card instead of
            // adding to it.
            Assert.Empty(Child1.child.Controls.OfType<UserControlrec>());
            Assert.Equal("Dear Guest", (string)FrontText().Text1);
            Assert.False(m.toolStripButton67.Enabled);
        }

        [Fact]
        public void CardSizeStartsFromTheCardAndScalesItsSidesAndElementsAtTheZoomShown()
        {
            MainForm m = NewCard(false);
            m.rectangleToolStripMenuItem3.PerformClick();
            // Zooming to 200% first checks that the size dialog starts from the card's size and
            // not from the zoomed pixel size.
            m.Zoomincon.PerformClick();
            UserControlrec rect = Child1.child.Controls.OfType<UserControlrec>().First();
            int width = rect.Width;
            decimal shownWidth = 0;

            Answer(() => m.cardSizeToolStripMenuItem.PerformClick(), f =>
            {
                labelnamesize size = (labelnamesize)f;
                shownWidth = size.numericUpDown1.Value;
                size.numericUpDown1.Value = 200;
                size.numericUpDown2.Value = 160;
                size.AcceptButton.PerformClick();
            });

            // At 200% zoom the dialog still shows 100, the card width NewCard set.
            Assert.Equal(100, shownWidth);
            Assert.Equal(200f, Child1.child.wd);
            // The back side is resized as well, and at the zoom still shown.
            Assert.Equal(754 * 2, Child4.child4.Width);
            // The element doubles with the card; the ±2 allows for integer rounding while scaling.
            Assert.InRange(rect.Width, width * 2 - 2, width * 2 + 2);
        }
    }
}
