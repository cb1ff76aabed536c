using System.Drawing;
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
            MainForm main = MainForm.mainfrm ?? new MainForm(new Banner());
            main.panel1 ??= new Panel();
            main.tZoom ??= new ToolStripComboBox();
            main.tZoom.Text = "100%";
            Child1.child = new Child1();
            Child1.child.Size = new Size(300, 200);
            Child1.child.gtshpe = "Rectangle";
            Child1.child.ctype = "Solid Color";
            Child1.child.clr = Color.White;
            Child1.child.grid = false;
            Child1.child.borderflag = false;
            main.panel1.Controls.Clear();
            main.panel1.Controls.Add(Child1.child);
            return main;
        }

        private static void ClickOk(Form dialog, Button ok)
        {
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
                    if (c.B > 200 && c.R < 60 && c.G < 60) blue++;
                }
            Assert.True(blue > 200, "blue watermark pixels: " + blue);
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
    }
}
