using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace JalsaDex.Tests
{
    public class MainWindowTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // The form as Program.Main builds it, shown so that Load and Shown run.
        static MainForm Start()
        {
            MainForm form = new MainForm(new Banner());
            form.Show();
            Application.DoEvents();
            return form;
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
                form.Dispose();
            }
        }
    }
}
