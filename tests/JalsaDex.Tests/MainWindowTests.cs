using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class MainWindowTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // The form as Program.Main builds it, shown so that Load and Shown run; the new-card
        // dialog Shown opens is cancelled.
        static MainForm Start()
        {
            MainForm form = new MainForm(new Banner());
            Answer(() => { form.Show(); Application.DoEvents(); });
            return form;
        }

        // Runs act and closes each modal window it opens (after fill, if given, has worked on
        // it); returns the texts those windows showed.
        static List<string> Answer(Action act, Action<Form> fill = null)
        {
            List<string> seen = new List<string>();
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box draws its text itself and keeps it in msgbox_text.
                    FieldInfo text = open.GetType().GetField("msgbox_text", Any);
                    seen.Add(open.Text + ": " + (text != null ? text.GetValue(open) : string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text))));
                    if (fill != null)
                        fill(open);
                    else
                        open.Close();
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        // A new blank card of 100 x 80 mm folded at the side, through the new-card dialogs'
        // own steps, shown by the front side button.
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
            foldtype.foldtypefrm.radioButton2.Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;
            foldtype.foldtypefrm.Apply_Fold();
            m.toolStripButton64.PerformClick();
            return m;
        }

        static T Element<T>() where T : UserControl2
        {
            return Child1.child.Controls.OfType<T>().FirstOrDefault();
        }

        // The methods of every delegate a component's events hold.
        static IEnumerable<string> Handlers(Component c)
        {
            EventHandlerList list = (EventHandlerList)typeof(Component).GetProperty("Events", Any).GetValue(c, null);
            object entry = Field(list, "head");
            while (entry != null)
            {
                Delegate d = (Delegate)Field(entry, "handler");
                if (d != null)
                    foreach (Delegate one in d.GetInvocationList())
                        yield return one.Method.Name;
                entry = Field(entry, "next");
            }
        }

        // .NET names the list's fields head/next/handler, Mono _head/_next/_handler.
        static object Field(object o, string name)
        {
            return (o.GetType().GetField(name, Any) ?? o.GetType().GetField("_" + name, Any)).GetValue(o);
        }

        [Fact]
        public void StartShowsTheDemoTitleWithOnlyNewAndOpenUsable()
        {
            MainForm form = Start();
            try
            {
                Assert.Same(form, MainForm.mainfrm);
                Assert.Contains("(Demo)", form.Text);
                Assert.True(form.BUY_NOW_TOOL.Visible || form.BUY_NOW_TOOL.Available);
                Assert.True(form.Open.Enabled);
                Assert.True(form.toolStripButton1.Enabled);
                Assert.False(form.Save.Enabled);
                Assert.False(form.toolStripButton64.Enabled);
                Assert.False(form.tabControl1.Enabled);
            }
            finally
            {
                form.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
                form.Dispose();
            }
        }

        [Fact]
        public void EveryHandlerOfTheFormIsAttachedToTheControlItIsNamedAfter()
        {
            MainForm form = new MainForm(new Banner());
            try
            {
                Regex name = new Regex("^(.+)_(Click|SelectedIndexChanged|ValueChanged|CheckedChanged|TextChanged|KeyDown|KeyPress|MouseEnter|MouseLeave|Leave|Paint|BackgroundImageChanged|Load|Shown)$");
                List<string> unwired = new List<string>();
                foreach (MethodInfo m in typeof(MainForm).GetMethods(Any | BindingFlags.DeclaredOnly))
                {
                    Match match = name.Match(m.Name);
                    ParameterInfo[] p = m.GetParameters();
                    // buttonAdd_Click goes to each symbol button when a symbol group is chosen.
                    if (!match.Success || p.Length != 2 || !typeof(EventArgs).IsAssignableFrom(p[1].ParameterType) || m.Name == "buttonAdd_Click")
                        continue;
                    string owner = match.Groups[1].Value == "Actual" ? "ActualSize" : match.Groups[1].Value;
                    Component c = owner == "MainForm" ? form : typeof(MainForm).GetField(owner, Any)?.GetValue(form) as Component;
                    if (c == null || !Handlers(c).Contains(m.Name))
                        unwired.Add(m.Name);
                }
                Assert.Empty(unwired);
            }
            finally
            {
                form.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
                form.Dispose();
            }
        }

        [Fact]
        public void ASymbolGroupFillsTheSymbolPanelWithButtonsOfItsFonts()
        {
            MainForm form = Start();
            try
            {
                form.comboBox1.SelectedIndex = 2; // Birds
                Application.DoEvents();

                // BirdsAndFriends A..Z and BirdArt a..z; the empty font name adds none.
                Assert.Equal(52, form.flowLayoutPanel1.Controls.Count);
                Button first = (Button)form.flowLayoutPanel1.Controls[0];
                Assert.Equal("A", first.Text);
                Assert.Equal(new System.Drawing.Size(60, 70), first.Size);
            }
            finally
            {
                form.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
                form.Dispose();
            }
        }
    
        [Fact]
        public void ANewCardShowsItsFrontAndTheTextAndRectangleToolsAddElementsToIt()
        {
            MainForm m = NewCard();

            m.textToolStripMenuItem.PerformClick();
            m.rectangleToolStripMenuItem3.PerformClick();

            Assert.True(m.panel1.Controls.Contains(Child1.child));
            Assert.Equal(Export_Side.Front, m.MyActiveSide);
            Assert.True(m.Save.Enabled);
            Assert.True(m.toolStripButton67.Enabled);
            Assert.NotNull(Element<TextLabel>());
            UserControlrec rect = Element<UserControlrec>();
            Assert.Same(rect, Child1.child.selectcontrol);
            Assert.Equal("Rectangle Property", m.label6.Text);
        }

        [Fact]
        public void UndoTakesBackAFillColourAndRedoPutsItAgain()
        {
            MainForm m = NewCard();
            m.rectangleToolStripMenuItem3.PerformClick();
            UserControlrec rect = Element<UserControlrec>();
            Color before = rect.color1;
            // What the colour button does once the colour is picked.
            m.radioButton9.Checked = true;
            m.textBox19.BackColor = Color.Red;
            m.tooleffects();
            Assert.Equal(Color.Red.ToArgb(), rect.color1.ToArgb());

            m.un.PerformClick();
            Assert.Equal(before.ToArgb(), rect.color1.ToArgb());

            m.re.PerformClick();
            Assert.Equal(Color.Red.ToArgb(), rect.color1.ToArgb());

            // Taking back every step takes back the insertion too.
            for (int i = 0; i < 10 && Child1.child.temp.Count > 0; i++)
                m.un.PerformClick();
            Assert.Null(Element<UserControlrec>());
        }

        [Fact]
        public void SendMailAnswersThatTheDemoLacksIt()
        {
            MainForm m = Start();
            try
            {
                List<string> shown = Answer(() => m.sendMailToolStripMenuItem.PerformClick());

                Assert.Contains(shown, t => t.Contains("not available in Demo"));
            }
            finally
            {
                m.panel1.Controls.Clear(); // the sides are shared by every window and outlive it
                m.Dispose();
            }
        }
    
        [Fact]
        public void TheBackSideButtonShowsTheBackAlone()
        {
            MainForm m = NewCard();

            m.toolStripButton67.PerformClick();

            Assert.True(m.panel1.Controls.Contains(Child4.child4));
            Assert.False(m.panel1.Controls.Contains(Child1.child));
            Assert.Equal(Export_Side.Back, m.MyActiveSide);
        }

        [Fact]
        public void ZoomInDoublesTheZoomOfTheSides()
        {
            MainForm m = NewCard();

            m.Zoomincon.PerformClick();

            Assert.Equal("200%", m.tZoom.Text);
            Assert.Equal(2f, Child1.child.zoomper);
            m.ActualSize.PerformClick();
            Assert.Equal("100%", m.tZoom.Text);
        }

        [Fact]
        public void APictureOfTheBackgroundLibraryBecomesTheBackgroundOfTheSide()
        {
            MainForm m = NewCard();
            string folder = Path.Combine(Path.GetDirectoryName(typeof(MainWindowTests).Assembly.Location), "Backgrounds");
            m.createbackgrounds();
            // One thumbnail for each picture of the Backgrounds folder, the first one included.
            Assert.Equal(Directory.GetFiles(folder, "*.png").Length, m.tabPage1.Controls.OfType<PictureBox>().Count());
            // A thumbnail as createbackgrounds makes one for each picture of the Backgrounds folder.
            string file = Path.Combine(folder, "Background2.png");
            PictureBox thumb = new PictureBox { Image = Image.FromFile(file), ImageLocation = file };

            m.addbackground(thumb, EventArgs.Empty);

            Assert.Equal("Image", Child1.child.ctype);
            Assert.Equal(file, Child1.child.imgtext);
            Assert.NotNull(m.pictureBox33.BackgroundImage);
        }
    }
}
