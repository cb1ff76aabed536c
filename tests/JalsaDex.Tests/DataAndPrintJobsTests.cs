/*
 * Drives the main window of the card designer through its buttons and menu items, with xUnit. A
 * modal window blocks the click that opened it, so a Windows Forms timer, whose ticks run inside
 * that window's message loop, works each window while the click is still waiting. NewCard puts the
 * four shared card sides and the shared size and fold dialogs back to one known card before each
 * test. Answer records what every modal window showed. Pages takes over a PrintForm's print
 * controller so that each printed page becomes a picture and the front's text on it is noted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class DataAndPrintJobsTests
    {
        /// <summary>
        /// Instance members of any visibility, so reflection can reach private fields such as
        /// msgbox_text and ThePrintDocument.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // Runs act and hands each modal window it opens to work; returns what those windows showed.
        static List<string> Answer(Action act, Action<Form> work)
        {
            List<string> seen = new List<string>();
            // The timer keeps ticking while act blocks in a modal loop, because that loop also
            // dispatches the timer's messages.
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because work may close forms and change
                // Application.OpenForms during the loop. A form that stays open is met again on
                // the next tick, so seen can hold the same entry more than once.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The program's message windows keep their text in a field named msgbox_text;
                    // any other window is reported by its title.
                    FieldInfo text = open.GetType().GetField("msgbox_text", Any);
                    seen.Add(open.GetType().Name + ": " + (text != null ? text.GetValue(open) : open.Text));
                    work(open);
                }
            };
            t.Start();
            // The timer is stopped even when act throws, so it cannot go on answering windows in
            // later tests.
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        // A blank card of 100 x 80 mm folded at the side, text on the front, an ellipse on the back.
        static MainForm NewCard()
        {
            MainForm m = new MainForm(null);
            // The sides are static instances shared by every window, so elements left by an
            // earlier test would still be on them.
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                side.Controls.Clear();
            blankformat.blankfrm.numericUpDown1.Value = 100;
            blankformat.blankfrm.numericUpDown2.Value = 80;
            // Apply_Size reports whether the size was taken; a false here would leave every later
            // step on the wrong card.
            Assert.True(blankformat.blankfrm.Apply_Size());
            foldtype.foldtypefrm.radioButton2.Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;
            foldtype.foldtypefrm.Apply_Fold();
            // toolStripButton64 shows the front and toolStripButton67 the back. Each tool adds its
            // element to the side that is shown, and the last click leaves the front shown.
            m.toolStripButton64.PerformClick();
            m.textToolStripMenuItem.PerformClick();
            m.toolStripButton67.PerformClick();
            m.ellipseToolStripMenuItem3.PerformClick();
            m.toolStripButton64.PerformClick();
            return m;
        }

        [Fact]
        public void ThePrintButtonPrintsTheCardOnThePrinterAfterAPreview()
        {
            // The test counts files in this folder before and after printing and expects exactly
            // one more, the printed job.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            MainForm m = NewCard();
            // busy makes the PrintForm be worked only once, although later ticks still find it
            // open.
            bool busy = false, previewed = false;

            List<string> seen = Answer(() => m.Print.PerformClick(), f =>
            {
                // Any other modal window is closed unanswered; the assertion on seen then fails if
                // one appeared.
                if (!(f is PrintForm))
                    f.Close();
                else if (!busy)
                {
                    busy = true;
                    // The preview runs its own modal loop: a second timer closes it.
                    Timer closer = new Timer { Interval = 500 };
                    closer.Tick += (s, e) => { foreach (PrintPreviewDialog p in Application.OpenForms.OfType<PrintPreviewDialog>().ToList()) { previewed = true; p.Close(); } };
                    closer.Start();
                    // button1 opens the preview and returns only once the closer timer has shut
                    // it, which sets previewed.
                    Find<Button>(f, "button1").PerformClick();
                    closer.Dispose();
                    Find<Button>(f, "button2").PerformClick();
                    f.Close();
                }
            });

            // The output file can appear after the click returns, so the test waits up to 50 x 200
            // ms = 10 s for it.
            for (int i = 0; i < 50 && Directory.GetFiles(folder).Length == before; i++)
                System.Threading.Thread.Sleep(200);
            // Distinct folds the repeated entries from later ticks into one, leaving only the
            // PrintForm, titled Print.
            Assert.Equal(new[] { "PrintForm: Print" }, seen.Distinct().ToArray());
            Assert.True(previewed);
            Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void AColumnBoundInTheDetailsFillsEachPrintedCellFromItsRow()
        {
            string xlsx = Path.Combine(Path.GetTempPath(), "jalsadex-jobs.xlsx");
            // A header row, Name, and two data rows, so two cards are expected.
            NewCardAndDataDialogsTests.Write_Xlsx(xlsx, new[] { new[] { "Name" }, new[] { "Asha" }, new[] { "Ravi" } });
            MainForm m = NewCard();
            TextLabel guest = Child1.child.Controls.OfType<TextLabel>().First();
            guest.identification = "Guest";
            Pages pages = new Pages();
            try
            {
                Assert.True(InvitationDetails.Load_Spreadsheet(xlsx, true));
                // Entry 1 of the third control in panel1, then button3, binds the label; the
                // barsource check confirms that it is bound to the spreadsheet.
                Answer(() => m.toolStripButton16.PerformClick(), f =>
                {
                    ((ComboBox)f.Controls.Find("panel1", true)[0].Controls[2]).SelectedIndex = 1;
                    ((InvitationDetails)f).button3.PerformClick();
                });
                Assert.Equal("Excel", (string)guest.barsource);

                Answer(() => m.Print.PerformClick(), f =>
                {
                    // With the data bound, the print dialog arrives with checkBox3 ticked and
                    // numericUpDown6 at 2, one per data row.
                    Assert.True(Find<CheckBox>(f, "checkBox3").Checked);
                    Assert.Equal(2, Find<NumericUpDown>(f, "numericUpDown6").Value);
                    pages.PrintOnePerPage((PrintForm)f);
                });
            }
            finally
            {
                // The batch table and flag are static, so they are cleared even when an assertion
                // fails, or later prints would run as batches.
                MyExcel_BatchProcessing.MyBatchTable = null;
                MyExcel_BatchProcessing.EnableExcelBatchProcessing = false;
                File.Delete(xlsx);
            }
            // One page per row, in row order, each with that row's name in the front's text.
            Assert.Equal(new[] { "Asha", "Ravi" }, pages.Names.ToArray());
        }

        [Fact]
        public void BirthdayDetailsThatFailOnAnEmptyZoomBoxGiveTheSelectionHandlesBack()
        {
            MainForm m = NewCard();
            // An empty zoom box makes a number parse fail with the framework's "Input string ..."
            // message.
            m.tZoom.Text = "";
            List<string> seen = Answer(() => m.toolStripButton17.PerformClick(), f => f.DialogResult = DialogResult.OK);
            // Exactly one window must show, and it must carry that parse error. It is answered
            // with OK.
            Assert.Contains("Input string", Assert.Single(seen));
            Assert.False(PickBox.Run_From_Template);
        }

        [Fact]
        public void ANewCardFromATemplateAndASpreadsheetPrintsABatchOfCardsFilledFromTheRows()
        {
            string xlsx = Path.Combine(Path.GetTempPath(), "jalsadex-batch.xlsx");
            NewCardAndDataDialogsTests.Write_Xlsx(xlsx, new[] { new[] { "Name" }, new[] { "Asha" }, new[] { "Ravi" } });
            Pages pages = new Pages();
            // Showing this window opens the chain of dialogs: new card, template, details, then
            // print.
            MainForm m = new MainForm(new Banner());
            HashSet<Form> done = new HashSet<Form>();
            // Each dialog is worked on once, later in its own loop, so that the next one opens freely.
            Answer(() => { m.Show(); Application.DoEvents(); }, f =>
            {
                // Later ticks find a form that is being worked on still open, and HashSet.Add
                // returning false skips it.
                if (!done.Add(f))
                    return;
                Action work = () => f.Close();
                if (f is newlabel n)
                    work = () =>
                    {
                        // These choices ask for a card from a template with a spreadsheet batch;
                        // the path of the spreadsheet follows.
                        n.radioButton1.Checked = n.radioButton5.Checked = n.checkBox5.Checked = n.radioButton7.Checked = n.checkBox1.Checked = true;
                        n.textBox1.Text = xlsx;
                        Find<Button>(n, "button1").PerformClick();
                    };
                else if (f is MyTemplate)
                    work = () => Find<Button>(f, "button1").PerformClick();
                else if (f is InvitationDetails d)
                    work = () =>
                    {
                        ((ComboBox)d.Controls.Find("panel1", true)[0].Controls[2]).SelectedIndex = 1;
                        d.button3.PerformClick();
                    };
                else if (f is PrintForm)
                    work = () => pages.PrintOnePerPage((PrintForm)f);
                // BeginInvoke lets the tick handler return before work runs, so the next dialog's
                // modal loop is not started inside this handler.
                f.BeginInvoke(work);
            });
            MyExcel_BatchProcessing.MyBatchTable = null;
            MyExcel_BatchProcessing.EnableExcelBatchProcessing = false;
            File.Delete(xlsx);
            m.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
            m.Dispose();
            // The new-card dialog is shared by every window: back to a blank card, no batch.
            newlabel.nwlblfrm.radioButton4.Checked = newlabel.nwlblfrm.radioButton3.Checked = newlabel.nwlblfrm.radioButton6.Checked = true;
            newlabel.nwlblfrm.checkBox1.Checked = newlabel.nwlblfrm.checkBox5.Checked = false;

            // The batch prints one card for each data row, in order.
            Assert.Equal(new[] { "Asha", "Ravi" }, pages.Names.ToArray());
        }

        [Fact]
        public void AnOpenedDesignKeepsItsSideFoldForPrinting()
        {
            string file = Path.Combine(Path.GetTempPath(), "jalsadex-fold.bdd");
            MainForm m = NewCard();
            try
            {
                // Any window that saving shows is closed.
                Answer(() => m.SerializeDatacontrols(file), f => f.Close());

                // A fresh window reads the file back. The orientation is then read through the
                // static MainForm.mainfrm.
                new MainForm(null).DeserializeData2(file);

                // HalfSide is the orientation expected for the side fold that NewCard chose.
                Assert.Equal(Card_Orientation.HalfSide, MainForm.mainfrm.Get_MyCard_Orientation());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TheMessageToolPutsTheChosenMessageInTheSelectedText()
        {
            MainForm m = NewCard();
            TextLabel text = Child1.child.Controls.OfType<TextLabel>().First();
            m.textToolStripMenuItem.PerformClick();
            // A second label becomes selected; the selection is then moved back to the first, so
            // only that one may change.
            TextLabel other = (TextLabel)Child1.child.selectcontrol;
            Child1.child.selectcontrol = text;

            Answer(() => m.messagetoolStripButton4.PerformClick(), f =>
            {
                // Message 2 of the list, with button1 to accept it.
                Find<ListBox>(f, "listBox1").SelectedIndex = 2;
                Find<Button>(f, "button1").PerformClick();
            });

            Assert.Equal("Many happy returns of the day.", (string)text.text);
            // The other label keeps the text a new label starts with.
            Assert.Equal("Text", (string)other.text);
        }

        // Prints a PrintForm one cell a page into pictures, noting the front's text on each page.
        class Pages : PreviewPrintController
        {
            /// <summary>
            /// One entry per printed page, in print order.
            /// </summary>
            public List<string> Names = new List<string>();
            PrintForm form;

            public void PrintOnePerPage(PrintForm f)
            {
                form = f;
                // numericUpDown4 at 1 gives one cell per page, so each page carries exactly one
                // row.
                Find<NumericUpDown>(f, "numericUpDown4").Value = 1;
                ((PrintDocument)typeof(PrintForm).GetField("ThePrintDocument", Any).GetValue(f)).PrintController = this;
                Find<Button>(f, "button2").PerformClick();
                f.Close();
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                // At the end of each page the front side holds that page's row, so its first
                // label's text names the row.
                Names.Add(form.MySide1.Controls.OfType<TextLabel>().First().Text1);
                base.OnEndPage(document, e);
            }
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Controls.Find with true searches nested controls too; [0] throws when no control has
            // that name.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
