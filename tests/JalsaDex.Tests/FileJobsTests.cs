/*
 * Drives the main window through its file jobs (saving and reopening a card, reading a template,
 * saving and loading data, exporting, the help and about windows, and the prompts of New and Exit)
 * and checks what comes back. Answer runs an action while a timer answers each modal window it
 * opens and records what that window showed. Start shows a window as Program does and waits until
 * a file named on the command line has been opened. NewCard builds a blank card through the size
 * and fold dialogs' shared instances. The card sides and those dialogs are shared objects, so each
 * test clears the sides first and empties panel1 before disposing a window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class FileJobsTests
    {
        // Runs act; each modal window it opens is noted (type, title, texts) and closed with reply.
        static List<string> Answer(Action act, DialogResult reply = DialogResult.Cancel)
        {
            List<string> seen = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, and the
            // modal loop of a dialog or message box pumps them, so the tick runs while act is
            // blocked waiting on that window.
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing a form through DialogResult
                // changes Application.OpenForms while it would still be enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box keeps its text in msgbox_text.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Other windows are recorded by their type name and their controls' texts, so
                    // the Help window gives an entry starting "Help: ", which the help test checks
                    // for.
                    seen.Add(open.GetType().Name + ": " + (text != null ? text.GetValue(open) : string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text))));
                    // Setting DialogResult ends the form's modal loop, so the call that opened it
                    // gets reply back.
                    open.DialogResult = reply;
                }
            };
            t.Start();
            // The timer is stopped even when act throws, so it cannot go on answering windows
            // opened by later tests.
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        // The main window as Program starts it; the new-card dialog Shown opens is cancelled.
        static MainForm Start()
        {
            MainForm m = new MainForm(new Banner());
            // MainForm_Shown clears Program.argumnt once it has opened the file named there.
            Answer(() =>
            {
                m.Show();
                // The first pass always runs so that Show's Load and Shown get pumped. After that
                // the loop waits in 100 ms steps, at most 50 rounds or about 5 s, until
                // Program.argumnt has been cleared.
                for (int i = 0; i < 50 && (i == 0 || Program.argumnt != ""); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            });
            return m;
        }

        // A new blank card of 100 x 80 mm, with the fold of the given button at the side, front shown;
        // made in the started window when shown is set.
        static MainForm NewCard(RadioButton fold, bool shown = false)
        {
            // A window built with null and never shown skips Load and Shown; the tests then drive
            // its controls directly.
            MainForm m = shown ? Start() : new MainForm(null);
            // Elements left on the shared sides by an earlier test would otherwise be counted by
            // this one's asserts.
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                side.Controls.Clear();
            blankformat.blankfrm.numericUpDown1.Value = 100;
            blankformat.blankfrm.numericUpDown2.Value = 80;
            Assert.True(blankformat.blankfrm.Apply_Size());
            fold.Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;
            foldtype.foldtypefrm.Apply_Fold();
            // The front side button puts Child1 on panel1, so the tools that follow add to the
            // front.
            m.toolStripButton64.PerformClick();
            return m;
        }

        [Fact]
        public void ACardSavedWithSaveComesBackTheSameFromTheCommandLine()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bdd");
            MainForm m = NewCard(foldtype.foldtypefrm.radioButton3);
            m.textToolStripMenuItem.PerformClick();
            Child1.child.Controls.OfType<TextLabel>().First().Text1 = "Hello";
            m.starToolStripMenuItem1.PerformClick();
            Rectangle star = Child1.child.Controls.OfType<UserControl_star>().First().Bounds;
            Child1.child.clr = Color.Yellow;
            watermarkpro.water.checkBox1.Checked = true;
            watermarkpro.water.textBox1.Text = "DRAFT";
            watermarkpro.water.Show();
            watermarkpro.water.button3.PerformClick();
            watermarkpro.water.Hide();
            // The back side button makes the ellipse land on Child4, where exactly one
            // UserControl1 is expected after reopening.
            m.toolStripButton67.PerformClick();
            m.ellipseToolStripMenuItem3.PerformClick();
            // The reopened window must report this same path in savefile2, as asserted below.
            m.savefile2 = file;
            try
            {
                Assert.Contains(Answer(() => m.Save.PerformClick()), t => t.Contains("File saved"));

                // Start opens the file named here as if it came from the command line, and waits
                // until the argument is cleared.
                Program.argumnt = file;
                MainForm opened = Start();

                Assert.Equal("Hello", Child1.child.Controls.OfType<TextLabel>().Single().Text1);
                Assert.Equal(star, Child1.child.Controls.OfType<UserControl_star>().Single().Bounds);
                Assert.Single(Child4.child4.Controls.OfType<UserControl1>());
                Assert.Equal(Color.Yellow.ToArgb(), Child1.child.clr.ToArgb());
                Assert.Equal("DRAFT", Child1.child.watermarktext);
                // The fold of radioButton3, chosen in NewCard, reads back as "QuaterSide".
                Assert.Equal("QuaterSide", Child1.child.cardside);
                Assert.Equal(100, Child1.child.ft);
                // After reopening this card, all three side buttons are enabled.
                Assert.True(opened.toolStripButton65.Enabled && opened.toolStripButton66.Enabled && opened.toolStripButton67.Enabled);
                Assert.Equal(file, opened.savefile2);
                opened.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
                opened.Dispose();
            }
            finally
            {
                // Resetting the argument keeps later Start calls from reopening the deleted file.
                Program.argumnt = "";
                File.Delete(file);
            }
        }

        [Fact]
        public void ATemplateReadBackPutsEachPagesElementsOnItsOwnSide()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bdd");
            MainForm m = NewCard(foldtype.foldtypefrm.radioButton2);
            m.starToolStripMenuItem1.PerformClick();
            m.toolStripButton67.PerformClick();
            m.ellipseToolStripMenuItem3.PerformClick();
            m.savefile2 = file;
            try
            {
                Answer(() => m.Save.PerformClick());
                m.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
                m.Dispose();

                // This new window is never shown, so the template is read only through
                // Deserializetemplate, into the shared sides.
                MainForm read = new MainForm(null);
                read.Deserializetemplate(file);

                Assert.Single(Child1.child.Controls.OfType<UserControl_star>());
                Assert.Single(Child4.child4.Controls.OfType<UserControl1>());
                read.panel1.Controls.Clear();
                read.Dispose();
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SaveDataAndLoadDataBringBackBothSidesOfATwoSidedCard()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bdd");
            MainForm m = NewCard(foldtype.foldtypefrm.radioButton2, true);
            m.textToolStripMenuItem.PerformClick();
            m.toolStripButton67.PerformClick();
            m.rectangleToolStripMenuItem3.PerformClick();
            m.ellipseToolStripMenuItem3.PerformClick();
            try
            {
                // changeback hides the panel each time a side's background shows; it is shown as at the start.
                m.panel25.Visible = true;
                // textBox31 holds the path that button2 saves the data to; textBox32 and button3
                // load it back below.
                m.textBox31.Text = file;
                Answer(() => m.button2.PerformClick());
                m.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
                m.Dispose();

                // The loading window starts from a different fold, radioButton1, so the side
                // buttons asserted below come from the loaded file.
                MainForm loaded = NewCard(foldtype.foldtypefrm.radioButton1, true);
                loaded.panel25.Visible = true;
                loaded.textBox32.Text = file;
                Answer(() => loaded.button3.PerformClick());

                Assert.True(loaded.toolStripButton67.Enabled && !loaded.toolStripButton65.Enabled && !loaded.toolStripButton66.Enabled);
                Assert.Single(Child1.child.Controls.OfType<TextLabel>());
                // The rectangle and the ellipse were both added on the back. OfType also counts
                // subclasses, so both are found as UserControl2.
                Assert.Equal(2, Child4.child4.Controls.OfType<UserControl2>().Count());
                loaded.panel1.Controls.Clear();
                loaded.Dispose();
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TheExportButtonWritesARealIconAndARealMetafile()
        {
            string ico = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ico");
            string emf = Path.ChangeExtension(ico, ".emf");
            MainForm m = NewCard(foldtype.foldtypefrm.radioButton1);
            m.rectangleToolStripMenuItem3.PerformClick();
            foreach (string file in new[] { ico, emf })
            {
                // Each export gets its own timer, which ticks until an ExportCard window is open.
                // It then stops itself, so button2 is pressed once, choosing the format from the
                // file's extension.
                Timer t = new Timer { Interval = 300 };
                t.Tick += (s, e) =>
                {
                    ExportCard ec = Application.OpenForms.OfType<ExportCard>().FirstOrDefault();
                    if (ec == null) return;
                    t.Stop();
                    ec.comboBox2.SelectedItem = file == ico ? Export_File_Formate.ico : Export_File_Formate.emf;
                    ec.textBox1.Text = file;
                    ec.button2.PerformClick();
                };
                t.Start();
                m.Export.PerformClick();
                t.Dispose();
            }
            try
            {
                // 100 x 80 mm at most 256 pixels a side.
                using (Icon icon = new Icon(ico))
                    Assert.InRange(icon.Height, 200, 208);
                // An EMF file begins with a header record of type 1 and carries the signature "
                // EMF" at byte 40.
                byte[] head = File.ReadAllBytes(emf).Take(44).ToArray();
                Assert.Equal(1, head[0]);
                Assert.Equal(" EMF", System.Text.Encoding.ASCII.GetString(head, 40, 4));
            }
            finally
            {
                File.Delete(ico);
                File.Delete(emf);
            }
        }

        [Fact]
        public void HelpAndAboutOpenTheirWindowsAndBuyDoesNotFailWithoutABrowser()
        {
            MainForm m = Start();
            List<string> shown = Answer(() =>
            {
                m.helpToolStripMenuItem1.PerformClick();
                m.aboutUsToolStripMenuItem.PerformClick();
                m.buyToolStripMenuItem.PerformClick();
                m.BUY_NOW_TOOL.PerformClick();
            });

            // Exactly two windows are expected, Help then AboutUs; the two buy items must open no
            // window of their own.
            Assert.Equal(2, shown.Count);
            Assert.StartsWith("Help:", shown[0]);
            Assert.StartsWith("AboutUs:", shown[1]);
            Assert.Contains("Demo Edition", shown[1]);
            m.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
            m.Dispose();
        }

        [Fact]
        public void NewAsksToSaveAChangedCardAndCancelKeepsIt()
        {
            MainForm m = NewCard(foldtype.foldtypefrm.radioButton1);
            m.textToolStripMenuItem.PerformClick();

            // Cancel on the save prompt must leave the card as it was: the text label stays, and
            // the front side stays on panel1.
            List<string> shown = Answer(() => m.newToolStripMenuItem.PerformClick(), DialogResult.Cancel);

            Assert.Contains(shown, t => t.Contains("Do you want to save document"));
            Assert.Single(Child1.child.Controls.OfType<TextLabel>());
            Assert.True(m.panel1.Controls.Contains(Child1.child));
            m.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
            m.Dispose();
        }

        [Fact]
        public void ExitAsksFirstAndClosesOnlyOnYes()
        {
            MainForm m = Start();

            // No must keep the window alive; Yes below must dispose it.
            Assert.Contains(Answer(() => m.closeToolStripMenuItem.PerformClick(), DialogResult.No), t => t.Contains("Do you want to Exit?"));
            Assert.False(m.IsDisposed);

            // The panel is emptied before Yes, because the window is disposed by the close and
            // would otherwise take the shared sides with it.
            m.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
            Answer(() => m.closeToolStripMenuItem.PerformClick(), DialogResult.Yes);
            Assert.True(m.IsDisposed);
        }
    }
}
