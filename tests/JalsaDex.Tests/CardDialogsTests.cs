/*
 * Drives the watermark, grid and export dialogs against the shared front side, Child1.child, and
 * checks what reaches that side and the files it writes. FrontShown resets the static side to a
 * plain white 300 x 200 rectangle in panel1 at 100%, because the side keeps its state between
 * tests. ClickOk lets each dialog's own OK handler copy the settings onto the side. Rendered
 * bitmaps are checked by counting pixels of one colour, and the PDF is checked by reading it back.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using JalsaDex;
using Xunit;

namespace JalsaDex.Tests
{
    public class CardDialogsTests
    {
        // The main window as Program makes it, with the front side shown in panel1 at 100%.
        private static MainForm FrontShown()
        {
            // The ?? keeps a main window made by an earlier test, so only the first call builds
            // one.
            MainForm main = MainForm.mainfrm ?? new MainForm(new Banner());
            main.tZoom.Text = "100%";
            // Controls left by earlier tests are removed so the pixel counts below see only the
            // background and what the dialog adds.
            Child1.child.Controls.Clear();
            Child1.child.Size = new Size(300, 200);
            Child1.child.gtshpe = "Rectangle";
            Child1.child.ctype = "Solid Color";
            Child1.child.clr = Color.White;
            Child1.child.grid = false;
            Child1.child.borderflag = false;
            Child1.child.watermarkcheck = false;
            main.panel1.Controls.Clear();
            main.panel1.Controls.Add(Child1.child);
            return main;
        }

        private static void ClickOk(Form dialog, Button ok)
        {
            // PerformClick raises Click only when the button can be selected, which needs its form
            // visible; hence the Show before it and the Hide after.
            dialog.Show();
            ok.PerformClick();
            dialog.Hide();
        }

        [Fact]
        public void WatermarkSetThroughTheDialogIsDrawnInTheExportedSide()
        {
            FrontShown();
            watermarkpro water = watermarkpro.water;
            water.checkBox1.Checked = true;
            water.textBox1.Text = "WWWW";
            water.textBox2.BackColor = Color.Blue;
            water.fontDialog1.Font = new Font("DejaVu Sans", 48, FontStyle.Bold);
            ClickOk(water, water.button3);

            // The side is rendered through the export routine at scale 1 onto a bitmap of its own
            // size, so each pixel here is one pixel of the side.
            Bitmap picture = new Bitmap(300, 200);
            using (Graphics g = Graphics.FromImage(picture))
            {
                Export_Image.MyPrint_Card_Funtion_Child_1(g, Child1.child, new PointF(0, 0), false, 1f, 1f);
            }
            int blue = 0;
            for (int x = 0; x < 300; x++)
                for (int y = 0; y < 200; y++)
                {
                    Color c = picture.GetPixel(x, y);
                    // On a white side with no elements, only the watermark text can give strongly
                    // blue pixels; more than 200 means text was drawn, not a stray edge.
                    if (c.B > 200 && c.R < 60 && c.G < 60) blue++;
                }
            Assert.True(blue > 200, "blue watermark pixels: " + blue);
            // The test never picks a position, so this is what OK leaves on the side by itself.
            Assert.Equal("Center", Child1.child.watermarkposition);
        }

        [Fact]
        public void GridSizeSetThroughTheDialogReachesTheSideShown()
        {
            FrontShown();
            GridProperty.grid.numericUpDown1.Value = 35;
            GridProperty.grid.textBox1.BackColor = Color.Green;
            ClickOk(GridProperty.grid, GridProperty.grid.button1);

            Assert.Equal(35, (int)Child1.child.gridsize);
            Assert.Equal(Color.Green, (Color)Child1.child.gridcolor);
        }
    
        [Fact]
        public void ExportWritesAPngAndAPdfOfTheFrontWithTheDemoMark()
        {
            FrontShown();
            // With demo mode on, the exported image is expected to carry the red demo mark counted
            // below.
            MainForm.Demo = true;
            string png = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            string pdf = Path.ChangeExtension(png, ".pdf");
            ExportCard ec = new ExportCard();
            ec.Mycard_orentation = Card_Orientation.Front;
            ec.MySide1 = Child1.child;
            ec.MySide2 = new Child2();
            ec.MySide3 = new Child3();
            ec.MySide4 = new Child4();
            ec.Show();
            // With 96 in numericUpDown1 the PNG is expected at the side's own 300 x 200 pixels.
            ec.numericUpDown1.Value = 96;
            ec.textBox1.Text = png;
            // This first export uses whatever format comboBox2 starts with; the RawFormat assert
            // below checks that it was PNG.
            ec.button2.PerformClick();
            ec.comboBox2.SelectedItem = Export_File_Formate.Pdf;
            ec.textBox1.Text = pdf;
            ec.button2.PerformClick();
            ec.Close();

            using (Bitmap picture = new Bitmap(png))
            {
                Assert.Equal(ImageFormat.Png, picture.RawFormat);
                Assert.Equal(new Size(300, 200), picture.Size);
                int red = 0;
                for (int x = 0; x < 300; x++)
                    for (int y = 0; y < 200; y++)
                    {
                        Color c = picture.GetPixel(x, y);
                        if (c.R > 150 && c.G < 80 && c.B < 80) red++;
                    }
                Assert.True(red > 20, "red demo-mark pixels: " + red);
            }
            PdfSharp.Pdf.PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
            Assert.Equal(1, document.PageCount);
            // The precision argument 0 rounds both widths to whole points before comparing them.
            Assert.Equal(245.0, document.Pages[0].Width.Point, 0);
            File.Delete(png);
            File.Delete(pdf);
        }
    }
}
