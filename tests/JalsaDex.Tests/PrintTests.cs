using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalsaDex.Tests
{
    public class PrintTests
    {
        [Fact]
        public void Probe()
        {
            string formats = Path.Combine(Application.StartupPath, "Formats");
            Directory.CreateDirectory(formats);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Formats", "Default.wdd"), Path.Combine(formats, "Default.wdd"), true);
            Child1 c1 = new Child1(); c1.Size = new Size(200, 120);
            c1.gtshpe = "Rectangle"; c1.ctype = "Solid Color"; c1.clr = Color.Red; c1.watermarkcheck = false; c1.grid = false; c1.borderflag = false;
            PrintForm pf = new PrintForm();
            pf.MySide1 = c1; pf.MySide2 = new Child2(); pf.MySide3 = new Child3(); pf.MySide4 = new Child4();
            pf.Mycard_orentation = Card_Orientation.Front;
            pf.Orignal_Card_Size = new SizeF(200, 120);
            pf.Show();
            ListBox lb = (ListBox)pf.Controls.Find("listBox1", true)[0];
            ComboBox cb = (ComboBox)pf.Controls.Find("comboBox1", true)[0];
            NumericUpDown cells = (NumericUpDown)pf.Controls.Find("numericUpDown4", true)[0];
            NumericUpDown total = (NumericUpDown)pf.Controls.Find("numericUpDown6", true)[0];
            string s = "dr=" + pf.DialogResult + " lb=" + string.Join(",", lb.Items.Cast<object>()) + " sel=" + lb.SelectedItem + " cb=" + cb.SelectedItem + " cells=" + cells.Value + " total=" + total.Value + " paper=" + pf.Controls.Find("textBox1", true)[0].Text;
            total.Value = 2;
            PrintDocument doc = (PrintDocument)typeof(PrintForm).GetField("ThePrintDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pf);
            PreviewPrintController pc = new PreviewPrintController();
            doc.PrintController = pc;
            ((Button)pf.Controls.Find("button2", true)[0]).PerformClick();
            PreviewPageInfo[] pages = pc.GetPreviewPageInfo();
            s += " pages=" + pages.Length;
            if (pages.Length > 0) { s += " img=" + pages[0].Image.GetType() + " " + pages[0].Image.Size + " phys=" + pages[0].PhysicalSize; new Bitmap(pages[0].Image).Save("/tmp/m8/probe/page.png"); }
            File.WriteAllText("/tmp/m8/probe/sp.txt", s);
            pf.Close();
        }
    }
}
