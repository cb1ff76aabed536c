/*
 * Adds each kind of card element through the main window's tools and editor panels, and checks
 * what reaches the front side, Child1.child. Most checks render the side to a bitmap with DrawCard
 * and compare pixels before and after. NewCard empties the four shared sides, the front's temp
 * list and the window's undo list, then applies a 100 x 80 mm side-folded card. Mouse raises the
 * protected mouse handlers of a control by reflection, so drags run without real input.
 * MainWindowTestsAnswer works modal dialogs from a timer while the click that opened them still
 * blocks. Pictures come from the Library folder next to the test assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarcodeLib;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class ElementJobsTests
    {
        /// <summary>
        /// Reaches protected and private instance members, such as OnMouseDown and the paint
        /// handlers of the preview panels.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // A new blank card of 100 x 80 mm folded at the side, its front shown.
        static MainForm NewCard()
        {
            MainForm m = new MainForm(null);
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                side.Controls.Clear();
            // These lists are emptied with the sides, so nothing from an earlier test is carried
            // into this card.
            Child1.child.temp.Clear();
            m.undotemp.Clear();
            blankformat.blankfrm.numericUpDown1.Value = 100;
            blankformat.blankfrm.numericUpDown2.Value = 80;
            Assert.True(blankformat.blankfrm.Apply_Size());
            foldtype.foldtypefrm.radioButton2.Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;
            foldtype.foldtypefrm.Apply_Fold();
            m.toolStripButton64.PerformClick();
            return m;
        }

        // The front as it shows on screen, through the paint path of the side and its elements.
        static Bitmap Front()
        {
            // The bitmap is the size of the side, and the side draws at the origin, so pixel
            // coordinates match element bounds.
            Bitmap b = new Bitmap(Child1.child.Width, Child1.child.Height);
            using (Graphics g = Graphics.FromImage(b))
                Child1.child.DrawCard(g, PointF.Empty);
            return b;
        }

        static bool Differs(Bitmap a, Bitmap b, Rectangle r)
        {
            // The rectangle is clipped to the image, so GetPixel stays in range. An element at x
            // 90, 30 wide, on a side 100 wide is scanned only from column 90 to 99.
            r.Intersect(new Rectangle(Point.Empty, a.Size));
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return true;
            // The first differing pixel ends the scan; false means every pixel in the clipped area
            // matched.
            return false;
        }

        static string Library(string name)
        {
            // The pictures are looked up beside the test assembly, whatever the working directory.
            return Path.Combine(Path.GetDirectoryName(typeof(ElementJobsTests).Assembly.Location), "Library", name);
        }

        static void Mouse(Control c, string on, int x, int y)
        {
            // The handler is looked up on Control, but reflection calls virtual methods virtually,
            // so the element's own override runs. The event is a single left-button press at (x,
            // y).
            typeof(Control).GetMethod(on, Any).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void EveryToolAddsItsElementToTheShownSideWhichDrawsIt()
        {
            MainForm m = NewCard();
            // Index 2 of comboBox1 fills flowLayoutPanel1 with symbol buttons; the first of them
            // is handed to buttonAdd_Click.
            m.comboBox1.SelectedIndex = 2;
            Button symbol = (Button)m.flowLayoutPanel1.Controls[0];
            var tools = new List<Tuple<string, Action>>
            {
                Tuple.Create<string, Action>("TextLabel", () => m.textToolStripMenuItem.PerformClick()),
                Tuple.Create<string, Action>("UserControlrec", () => m.rectangleToolStripMenuItem3.PerformClick()),
                Tuple.Create<string, Action>("RoundedRec", () => m.roundedRectangleToolStripMenuItem2.PerformClick()),
                Tuple.Create<string, Action>("UserControl1", () => m.ellipseToolStripMenuItem3.PerformClick()),
                Tuple.Create<string, Action>("UserControl_traingle", () => m.traingleToolStripMenuItem1.PerformClick()),
                Tuple.Create<string, Action>("UserControl_star", () => m.starToolStripMenuItem1.PerformClick()),
                Tuple.Create<string, Action>("Diamond", () => m.diamondToolStripMenuItem.PerformClick()),
                Tuple.Create<string, Action>("Pieshape", () => m.pieToolStripMenuItem1.PerformClick()),
                Tuple.Create<string, Action>("Arc", () => m.arcToolStripMenuItem1.PerformClick()),
                Tuple.Create<string, Action>("CustomPolygon", () => m.customPolygonToolStripMenuItem1.PerformClick()),
                Tuple.Create<string, Action>("line", () => m.toolStripButton19.PerformClick()),
                Tuple.Create<string, Action>("wordart", () => m.wordArtToolStripMenuItem.PerformClick()),
                Tuple.Create<string, Action>("barcode", () => m.barcodeToolStripMenuItem.PerformClick()),
                Tuple.Create<string, Action>("Wingdingsfont", () => m.buttonAdd_Click(symbol, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))),
                // What Insert > Picture from File does with the file chosen.
                Tuple.Create<string, Action>("UserControl_picbox", () => Child1.child.getdesktopimg(Image.FromFile(Library("Heart.png")), Library("Heart.png"))),
            };
            foreach (var tool in tools)
            {
                // Only the element kept by name survives, so the next drawing differs from before
                // only by the new element.
                foreach (Control c in Child1.child.Controls.OfType<UserControl2>().Where(c => c.Name != "UserControl2").ToList())
                    Child1.child.Controls.Remove(c);
                Bitmap before = Front();

                tool.Item2();

                // Each tool selects the element it adds, so the selection names what was just
                // added.
                UserControl2 added = Child1.child.selectcontrol;
                Assert.Equal(tool.Item1, added.Name);
                Assert.Same(Child1.child, added.Parent);
                // The pick handles are on the side as well; the side still draws the element.
                Assert.Same(Child1.child, PickBox.picbox.lbl[0].Parent);
                // The drawing must change inside the new element's bounds. The tool's name is the
                // failure message.
                Assert.True(Differs(before, Front(), added.Bounds), tool.Item1);
            }
        }

        [Fact]
        public void ALibraryPictureBecomesAPictureElementOfTheShownSide()
        {
            MainForm m = NewCard();

            MainWindowTestsAnswer(() => m.toolStripButton3.PerformClick(), f =>
            {
                PictureBox first = ((libraryimages)f).panel2.Controls.OfType<PictureBox>().First();
                // The private double-click handler of the first library picture is called
                // directly, as a double-click would.
                typeof(libraryimages).GetMethod("picture_DoubleClick", Any).Invoke(f, new object[] { first, EventArgs.Empty });
            });

            UserControl_picbox pic = Child1.child.Controls.OfType<UserControl_picbox>().Single();
            Assert.NotNull(pic.img);
            Assert.Same(pic, Child1.child.selectcontrol);
            // Selecting the picture switches the editor panel's caption to its properties.
            Assert.Equal("Picture Property", m.label6.Text);
        }

        [Fact]
        public void DragsOverANewSignatureDrawIntoItWithThePenOfTheSignatureEditor()
        {
            MainForm m = NewCard();
            m.toolStripButton5.PerformClick();
            sign s = (sign)Child1.child.selectcontrol;
            Point at = s.Location;

            // The signature editor's pen colour is the back colour of textBox38.
            m.textBox38.BackColor = Color.Red;
            // A drag from (20, 40) through (100, 40) to (180, 40).
            Mouse(s, "OnMouseDown", 20, 40);
            Mouse(s, "OnMouseMove", 100, 40);
            Mouse(s, "OnMouseUp", 180, 40);

            // The drag draws into the signature and does not move it.
            Assert.Equal(at, s.Location);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)s.img).GetPixel(100, 40).ToArgb());
        }

        [Fact]
        public void TheBarcodeEditorEncodesTheChosenTypeAndValueAndKeepsTheBarsForARefusedValue()
        {
            MainForm m = NewCard();
            m.barcodeToolStripMenuItem.PerformClick();
            UserControl2 bar = Child1.child.selectcontrol;

            m.comboBox17.Text = "EAN-13";
            m.textBox34.Text = "590123412345";
            Mouse(m.button43, "OnClick", 0, 0);
            Bitmap ean = (Bitmap)bar.img;
            // 189 x 57 is the size the editor gives the element. EAN-13 has 95 modules, so 189 /
            // (95 + 2 * 5) gives one pixel per module. The twelve digits get check digit 7
            // (weighted sum 83) inside Encode.
            Bitmap expected = (Bitmap)new Barcode().Encode(TYPE.EAN13, "590123412345", Color.Black, Color.White, 189, 57);
            Assert.Equal(expected.Size, ean.Size);
            // Row 20 crosses the bars, so every column compares bar against bar.
            Assert.All(Enumerable.Range(0, ean.Width), x => Assert.Equal(expected.GetPixel(x, 20), ean.GetPixel(x, 20)));

            m.textBox34.Text = "ABCDEFGHIJKL";
            // Letters are refused by EAN-13; the error window is closed.
            MainWindowTestsAnswer(() => Mouse(m.button43, "OnClick", 0, 0), f => f.Close());
            Assert.Same(ean, bar.img);
            // bardata keeps the value as typed, without the check digit Encode adds.
            Assert.Equal("590123412345", bar.bardata);
        }

        [Fact]
        public void PanelChangesReachTheSelectedElement()
        {
            MainForm m = NewCard();
            m.textToolStripMenuItem.PerformClick();
            TextLabel text = (TextLabel)Child1.child.selectcontrol;

            m.textBox5.Text = "Happy Birthday";
            Assert.Equal("Happy Birthday", text.Text1);

            m.rectangleToolStripMenuItem3.PerformClick();
            UserControl2 rect = Child1.child.selectcontrol;
            // The trackbar and the up-down box write straight to the selected rectangle.
            m.transparencytrackBar1.Value = 100;
            m.numericUpDown15.Value = 30;
            Assert.Equal(100, rect.transparency);
            Assert.Equal(30, rect.rotate);
        }

        [Fact]
        public void TheSidePreviewsPaintTheWholeShadowUnderAnUnfilledSymbol()
        {
            MainForm m = NewCard();
            foreach (Panel preview in new[] { m.panel26, m.panel27, m.panel28, m.panel29 })
            {
                // A full block with no fill, its grey shadow 10 px to the right: in the middle the shadow shows through.
                Wingdingsfont symbol = new Wingdingsfont("\u2588", FontFamily.GenericSansSerif.Name);
                symbol.Wingfonttext = "\u2588";
                symbol.Wingfontname = FontFamily.GenericSansSerif.Name;
                symbol.Bounds = new Rectangle(40, 20, 120, 80);
                symbol.shadowcheck = true;
                symbol.dupshdw1 = 10;
                symbol.shdwcolr = Color.Gray;
                preview.Size = new Size(200, 120);
                preview.Controls.Add(symbol);
                Bitmap b = new Bitmap(200, 120);
                using (Graphics g = Graphics.FromImage(b))
                    typeof(MainForm).GetMethod(preview.Name + "_Paint", Any).Invoke(m, new object[] { preview, new PaintEventArgs(g, new Rectangle(0, 0, 200, 120)) });
                preview.Controls.Clear();
                // The symbol spans 40..160 x 20..100 and its shadow spans 50..170, so the centre
                // (100, 60) lies under both, and with no fill it must show the shadow's grey.
                Assert.Equal(Color.Gray.ToArgb(), b.GetPixel(100, 60).ToArgb());
            }
        }

        [Fact]
        public void GrayTurnsTheSelectedPictureGray()
        {
            MainForm m = NewCard();
            Child1.child.getdesktopimg(Image.FromFile(Library("Heart.png")), Library("Heart.png"));
            UserControl2 pic = Child1.child.selectcontrol;

            m.checkBox4.Checked = true;

            Bitmap b = (Bitmap)pic.img;
            // The centre pixel lies inside the heart picture.
            Color mid = b.GetPixel(b.Width / 2, b.Height / 2);
            Assert.True(pic.gray);
            Assert.True(mid.R == mid.G && mid.G == mid.B, mid.ToString());
        }

        [Fact]
        public void FlipsMirrorThePicture()
        {
            MainForm m = NewCard();
            string file = Path.Combine(Path.GetTempPath(), "corner.png");
            using (Bitmap b = new Bitmap(40, 40))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    // A red 10 x 10 corner on white marks the top left.
                    g.FillRectangle(Brushes.Red, 0, 0, 10, 10);
                }
                b.Save(file);
            }
            Child1.child.getdesktopimg(Image.FromFile(file), file);
            UserControl2 pic = Child1.child.selectcontrol;

            m.checkBox6.Checked = true;
            // checkBox6 gives the vertical flip and checkBox7 the horizontal one; each image is
            // read while its flip alone is on.
            Bitmap vertical = (Bitmap)pic.img;
            m.checkBox6.Checked = false;
            m.checkBox7.Checked = true;
            Bitmap horizontal = (Bitmap)pic.img;

            // The red top-left corner goes to the bottom left, or to the top right.
            Func<Bitmap, float, float, bool> red = (b, x, y) => b.GetPixel((int)(x * (b.Width - 1)), (int)(y * (b.Height - 1))).G < 100;
            Assert.True(red(vertical, 0, 1) && !red(vertical, 0, 0) && !red(vertical, 1, 1));
            Assert.True(red(horizontal, 1, 0) && !red(horizontal, 0, 0) && !red(horizontal, 1, 1));
        }

        // Runs act and hands each modal window it opens to fill.
        static void MainWindowTestsAnswer(Action act, Action<Form> fill)
        {
            // The same loop as Answer in the other test class, without recording what the windows
            // showed.
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    fill(open);
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
        }
    }
}
