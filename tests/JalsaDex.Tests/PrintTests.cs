/*
 * Drives PrintForm against a one-colour front card: tests swap its private print document onto a
 * PreviewPrintController, click the print button and read colours from the page image, or check
 * how a loaded profile and the gap setting change the cells per page, or answer the dialogs of
 * saving a new profile. OpenPrintForm builds the card and makes sure the Formats folder holds
 * Default.wdd; private members are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace JalsaDex.Tests
{
    public class PrintTests
    {
        // A front card of 200 x 120 pixels in one colour, opened in PrintForm as MainForm.printfile does.
        private static PrintForm OpenPrintForm()
        {
            // Tests stop here without an installed printer; the message points to the setup
            // script.
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "no printer: run tests/printer.sh");
            // PrintForm reads the Formats folder beside the running program (here the test runner).
            string formats = Path.Combine(Application.StartupPath, "Formats");
            Directory.CreateDirectory(formats);
            // Copied only when absent, since File.Copy throws on an existing target; when
            // StartupPath and BaseDirectory are the same folder the file is already there.
            if (!File.Exists(Path.Combine(formats, "Default.wdd")))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Formats", "Default.wdd"), Path.Combine(formats, "Default.wdd"));
            Child1 side = new Child1();
            side.Size = new Size(200, 120);
            side.gtshpe = "Rectangle";
            side.ctype = "Solid Color";
            side.clr = Color.Red;
            // Watermark, grid and border are off so the card prints as plain red, which the pixel
            // checks rely on.
            side.watermarkcheck = false;
            side.grid = false;
            side.borderflag = false;
            PrintForm pf = new PrintForm();
            pf.MySide1 = side;
            pf.MySide2 = new Child2();
            pf.MySide3 = new Child3();
            pf.MySide4 = new Child4();
            pf.Mycard_orentation = Card_Orientation.Front;
            pf.Orignal_Card_Size = new SizeF(200, 120);
            pf.Show();
            return pf;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void PrintPutsTheCardsInTheCellsTheLayoutComputes()
        {
            PrintForm pf = OpenPrintForm();
            // With numericUpDown6 at 2 the first two cells are red and the third white, so this
            // setting caps the cards printed.
            Find<NumericUpDown>(pf, "numericUpDown6").Value = 2;
            // The private ThePrintDocument gets a preview controller, so printing renders pages to
            // images that GetPreviewPageInfo returns instead of sending them to the printer.
            PreviewPrintController pages = new PreviewPrintController();
            ((PrintDocument)typeof(PrintForm).GetField("ThePrintDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pf)).PrintController = pages;

            Find<Button>(pf, "button2").PerformClick();

            // Change_Position gives the next cell's origin after one at (0, 0): the card width 200
            // plus a 3.77 px gap.
            PointF second = (PointF)typeof(PrintForm).GetMethod("Change_Position", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pf, new object[] { new PointF(0, 0), Card_Orientation.Front });
            PointF third = new PointF(second.X * 2, 0);
            pf.Close();
            Bitmap page = (Bitmap)pages.GetPreviewPageInfo()[0].Image;
            // Page units are 1/100 inch, the card is in 1/96 inch pixels: PrintForm scales by 100/96.
            Func<PointF, Color> cellCentre = p => page.GetPixel((int)((p.X + 100) * 100 / 96f), (int)(60 * 100 / 96f));
            // For the first cell the centre (100, 60) px lands on page pixel (104, 62).
            Assert.Equal(new PointF(200 + 3.77f, 0), second);
            Assert.Equal(Color.Red.ToArgb(), cellCentre(new PointF(0, 0)).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), cellCentre(second).ToArgb());
            Assert.Equal(Color.White.ToArgb(), cellCentre(third).ToArgb());
        }

        [Fact]
        public void ASymbolIsPrintedOverItsShadow()
        {
            PrintForm pf = OpenPrintForm();
            // A full block in the middle of the card, its grey shadow 10 % down and right.
            Wingdingsfont symbol = new Wingdingsfont("\u2588", FontFamily.GenericSansSerif.Name);
            symbol.Wingfonttext = "\u2588";
            symbol.Wingfontname = FontFamily.GenericSansSerif.Name;
            symbol.Bounds = new Rectangle(40, 20, 120, 80);
            symbol.hatchstyle = "Fill Color :";
            symbol.color1 = symbol.color2 = Color.Blue;
            symbol.transparency = 255;
            symbol.shadowcheck = true;
            symbol.shdwangle1 = symbol.shdwangle2 = 10;
            symbol.shdwcolr = Color.Gray;
            pf.MySide1.Controls.Add(symbol);
            PreviewPrintController pages = new PreviewPrintController();
            ((PrintDocument)typeof(PrintForm).GetField("ThePrintDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pf)).PrintController = pages;

            Find<Button>(pf, "button2").PerformClick();

            pf.Close();
            Bitmap page = (Bitmap)pages.GetPreviewPageInfo()[0].Image;
            // The left of the block, which its shadow does not reach, and the middle, which it does.
            Assert.Equal(Color.Blue.ToArgb(), page.GetPixel((int)(74 * 100 / 96f), (int)(60 * 100 / 96f)).ToArgb());
            // Both points must be blue: the middle one is inside the shadow too, so grey there
            // would mean the shadow was drawn over the block.
            Assert.Equal(Color.Blue.ToArgb(), page.GetPixel((int)(100 * 100 / 96f), (int)(60 * 100 / 96f)).ToArgb());
        }

        [Fact]
        public void CellsPerPageFollowThePageMarginsAndTheSpaceBetweenCells()
        {
            PageSettings a4 = new PageSettings();
            a4.PaperSize = new PaperSize("A4", 827, 1169);
            a4.Landscape = false;
            a4.Margins = new Margins(100, 100, 100, 100);
            string file = Path.Combine(Application.StartupPath, "Formats", "Inch margins.wdd");
            PrintForm pf = OpenPrintForm();
            try
            {
                // A profile file holds a BinaryFormatter-serialized List<save_print_profile>; here
                // one profile made from the A4 settings.
                using (FileStream fs = new FileStream(file, FileMode.Create))
                    new BinaryFormatter().Serialize(fs, new List<save_print_profile> { new save_print_profile(a4) });
                // Reloads the profile list so the new file can be selected; selecting it applies
                // its margins.
                pf.Refresh_listbox_f();
                Find<ListBox>(pf, "listBox1").SelectedItem = "Inch margins.wdd";
                // textBox6 shows the one-inch margin as 25.4, in millimetres.
                NumericUpDown cells = Find<NumericUpDown>(pf, "numericUpDown4");
                // 793.92 x 1122.24 px less 96 px margins; cards 200 x 120 px, 1 mm apart: 2 x 7.
                Assert.Equal("25.4", Find<TextBox>(pf, "textBox6").Text);
                // The usable area is 601.92 x 930.24 px: two 200 px cards with one 3.77 px gap
                // need 403.77 and a third would need 607.54; seven 120 px rows need 862.62 and an
                // eighth would pass 930.
                Assert.Equal(14, cells.Value);

                // Raising the gap to 10 leaves two columns and six rows.
                Find<NumericUpDown>(pf, "numericUpDown3").Value = 10;

                Assert.Equal(12, cells.Value);
            }
            finally
            {
                pf.Close();
                File.Delete(file);
            }
        }

        [Fact]
        public void ANewProfileIsSavedListedAndSelected()
        {
            PrintForm pf = OpenPrintForm();
            string file = Path.Combine(Application.StartupPath, "Formats", "Cards.wdd");
            // button4 returns only after its modal dialogs close, so the timer answers them: the
            // name prompt gets 'Cards', any other form above pf has its AcceptButton clicked, and
            // then the timer stops.
            Timer answer = new Timer();
            answer.Interval = 200;
            answer.Tick += (sender, e) =>
            {
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (top is PrintProfileName)
                {
                    Find<TextBox>(top, "textBox1").Text = "Cards";
                    Find<Button>(top, "button1").PerformClick();
                }
                else if (top != pf)
                {
                    answer.Stop();
                    ((Button)top.AcceptButton).PerformClick();
                }
            };
            try
            {
                answer.Start();
                Find<Button>(pf, "button4").PerformClick();

                ListBox profiles = Find<ListBox>(pf, "listBox1");
                Assert.True(profiles.Items.Contains("Default.wdd"));
                // Only Default.wdd and Cards.wdd may be in the folder, so this relies on the other
                // tests deleting their profiles.
                Assert.Equal(2, profiles.Items.Count);
                Assert.Equal("Cards.wdd", profiles.SelectedItem);
                Assert.Equal("PDF", Find<ComboBox>(pf, "comboBox1").SelectedItem);
            }
            finally
            {
                answer.Stop();
                pf.Close();
                File.Delete(file);
            }
        }
    }
}
