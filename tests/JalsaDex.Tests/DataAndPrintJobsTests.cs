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
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // Runs act; each modal window it opens goes to work (or is closed if work leaves it open).
        static List<string> Answer(Action act, Action<Form> work)
        {
            List<string> seen = new List<string>();
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", Any);
                    seen.Add(open.GetType().Name + ": " + (text != null ? text.GetValue(open) : open.Text));
                    work(open);
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        // A blank card of 100 x 80 mm folded at the side, text on the front, an ellipse on the back.
        static MainForm NewCard()
        {
            MainForm m = new MainForm(null);
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                side.Controls.Clear();
            blankformat.blankfrm.numericUpDown1.Value = 100;
            blankformat.blankfrm.numericUpDown2.Value = 80;
            Assert.True(blankformat.blankfrm.Apply_Size());
            foldtype.foldtypefrm.radioButton2.Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;
            foldtype.foldtypefrm.Apply_Fold();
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
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            MainForm m = NewCard();
            bool busy = false, previewed = false;

            List<string> seen = Answer(() => m.Print.PerformClick(), f =>
            {
                if (!(f is PrintForm))
                    f.Close();
                else if (!busy)
                {
                    busy = true;
                    // The preview runs its own modal loop: a second timer closes it.
                    Timer closer = new Timer { Interval = 500 };
                    closer.Tick += (s, e) => { foreach (PrintPreviewDialog p in Application.OpenForms.OfType<PrintPreviewDialog>().ToList()) { previewed = true; p.Close(); } };
                    closer.Start();
                    Find<Button>(f, "button1").PerformClick();
                    closer.Dispose();
                    Find<Button>(f, "button2").PerformClick();
                    f.Close();
                }
            });

            for (int i = 0; i < 50 && Directory.GetFiles(folder).Length == before; i++)
                System.Threading.Thread.Sleep(200);
            Assert.Equal(new[] { "PrintForm: Print" }, seen.Distinct().ToArray());
            Assert.True(previewed);
            Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void AColumnBoundInTheDetailsFillsEachPrintedCellFromItsRow()
        {
            string xlsx = Path.Combine(Path.GetTempPath(), "jalsadex-jobs.xlsx");
            NewCardAndDataDialogsTests.Write_Xlsx(xlsx, new[] { new[] { "Name" }, new[] { "Asha" }, new[] { "Ravi" } });
            MainForm m = NewCard();
            TextLabel guest = Child1.child.Controls.OfType<TextLabel>().First();
            guest.identification = "Guest";
            guest.tfont = new Font("DejaVu Sans", 28);
            PreviewPrintController pages = new PreviewPrintController();
            try
            {
                Assert.True(InvitationDetails.Load_Spreadsheet(xlsx, true));
                Answer(() => m.toolStripButton16.PerformClick(), f =>
                {
                    ((ComboBox)f.Controls.Find("panel1", true)[0].Controls[2]).SelectedIndex = 1;
                    ((InvitationDetails)f).button3.PerformClick();
                });
                Assert.Equal("Excel", (string)guest.barsource);

                Answer(() => m.Print.PerformClick(), f =>
                {
                    Assert.True(Find<CheckBox>(f, "checkBox3").Checked);
                    Assert.Equal(2, Find<NumericUpDown>(f, "numericUpDown6").Value);
                    ((PrintDocument)typeof(PrintForm).GetField("ThePrintDocument", Any).GetValue(f)).PrintController = pages;
                    Find<Button>(f, "button2").PerformClick();
                    f.Close();
                });
            }
            finally
            {
                MyExcel_BatchProcessing.MyBatchTable = null;
                MyExcel_BatchProcessing.EnableExcelBatchProcessing = false;
                File.Delete(xlsx);
            }
            // Cells of 80 mm, 1 mm apart, one above the other: the names are drawn in the right half.
            Bitmap page = (Bitmap)pages.GetPreviewPageInfo()[0].Image;
            int asha = InkWidth(page, 0, 318), ravi = InkWidth(page, 318, 636);
            Assert.InRange(ravi, 40, asha - 6);
        }

        static int InkWidth(Bitmap page, int top, int bottom)
        {
            int left = page.Width, right = 0;
            for (int y = top; y < bottom; y++)
                for (int x = page.Width / 2; x < page.Width; x++)
                    if (page.GetPixel(x, y).R < 128) { left = Math.Min(left, x); right = Math.Max(right, x); }
            return right - left;
        }

        [Fact]
        public void AnOpenedDesignKeepsItsSideFoldForPrinting()
        {
            string file = Path.Combine(Path.GetTempPath(), "jalsadex-fold.bdd");
            MainForm m = NewCard();
            try
            {
                Answer(() => m.SerializeDatacontrols(file), f => f.Close());

                new MainForm(null).DeserializeData2(file);

                Assert.Equal(Card_Orientation.HalfSide, MainForm.mainfrm.Get_MyCard_Orientation());
            }
            finally
            {
                File.Delete(file);
            }
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
