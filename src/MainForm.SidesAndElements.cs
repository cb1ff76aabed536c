using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BarcodeLib;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        public Banner _splash;
        public Demo_limit Demo_Limit_Obj;
        public Mail_Configuration Mail_Cnfgr;

        // Layout rectangle of the element being drawn by the paint code.
        public Rectangle nwrec;
        public TextureBrush tBrush;
        // Size of the symbol buttons in flowLayoutPanel1.
        public int bwidth = 60;
        public int bheight = 70;

        // status: false at the start, when MainForm_Load greys the commands out; the library
        // menu sets it and hands it to the library dialog (retflag).
        // status2: true after a cut, false after a copy (read through cutstatus).
        public bool status;
        public bool status2;
        // true while a design is open.
        public bool _enable;
        private bool _IN_Process;
        private bool _Error_in_Zoom;
        // The loaders clear Dirty after a design is read: the same flag as dirty.
        public bool Dirty { get => dirty; set => dirty = value; }
        public bool dirty;
        public bool dynamicflag;
        public bool tempflag;
        public string foldchoice = "";
        public string[] filePaths;
        public PictureBox[] pic;
        public UserControl2 copypastecontrol;

        // A zoom as if typed into tZoom and confirmed with Enter (the side shown uses it for Fit).
        public void ApplyZoom(int percent)
        {
            tZoom.Text = percent.ToString();
            tZoom_KeyDown(tZoom, new KeyEventArgs(Keys.Return));
            tZoom_KeyPress(tZoom, new KeyPressEventArgs('\r'));
        }

        public string gridtype = "";
        public string gridtype2 = "";
        public string gridtype3 = "";
        public string gridtype4 = "";
        public bool gridview;
        public bool gridview2;
        public bool gridview3;
        public bool gridview4;

        // Zoom state: currentzoom is the zoom text without "%", currentvalue and removevalue the
        // zoom applied now and last time, controlvalue the zoom at cut/copy time.
        public string currentzoom = "100";
        public int currentvalue = 100;
        public int removevalue = 100;
        public int controlvalue = 100;
        public int zoomlimit = 25;
        // Card size in mm at 100 percent.
        public float orignlwd;
        public float orignlht;
        public bool wdflag;
        public bool htflag;
        public double width;
        public double height;
        public int width1;
        public int height2;

        /// <summary>
        /// No design open (enable false): only New, Open and the menus that lead to them stay
        /// usable; the property tabs are greyed out.
        /// </summary>
        public void DisableControls(Control con, bool enable)
        {
            foreach (Control c in con.Controls)
            {
                if (c is TabControl)
                    c.Enabled = enable;
                else if (!(c is ToolStrip))
                    DisableControls(c, enable);
            }
            // The property panel is out of the form until something is selected.
            if (con == this && panel7.Parent == null)
                DisableControls(panel7, enable);
            if (con == this && !enable)
                disablecontrol();
        }

        /// <summary>
        /// Sets the commands to the document state: all on with a design open, else the
        /// no-design state of disablecontrol.
        /// </summary>
        public void enableControls()
        {
            if (_enable)
                enableallcontrols();
            else
                disablecontrol();
        }

        /// <summary>
        /// Turns on what disablecontrol turned off. The commands that need a selected element
        /// stay as disablecon left them.
        /// </summary>
        public void enableallcontrols()
        {
            DisableControls(this, true);
            panel1.Visible = true;
            toolStripMenuItem3.Enabled = true;
            toolStripButton10.Enabled = true;
            toolStripButton19.Enabled = true;
            toolStripButton9.Enabled = true;
            toolStripMenuItem6.Enabled = true;
            toolStripDropDownButton1.Enabled = true;
            toolStripButton2.Enabled = true;
            toolsToolStripMenuItem.Enabled = true;
            toolStripMenuItem1.Enabled = true;
            insertToolStripMenuItem.Enabled = true;
            helpToolStripMenuItem.Enabled = true;
            viewToolStripMenuItem.Enabled = true;
            saveAsImageToolStripMenuItem.Enabled = true;
            saveDesignlogAsToolStripMenuItem1.Enabled = true;
            printToolStripMenuItem1.Enabled = true;
            saveDesignLogAsToolStripMenuItem.Enabled = true;
            toolStripButton8.Enabled = true;
            toolStripButton6.Enabled = true;
            toolStripButton12.Enabled = true;
            Managedataset.Enabled = true;
            Zoomincon.Enabled = true;
            zoomoutcon.Enabled = true;
            tZoom.Enabled = true;
            ActualSize.Enabled = true;
            toolStripButton41.Enabled = true;
            Print.Enabled = true;
            Export.Enabled = true;
            Save.Enabled = true;
            SaveAs.Enabled = true;
            Open.Enabled = true;
            toolStripButton3.Enabled = true;
            messagetoolStripButton4.Enabled = true;
            toolStripButton4.Enabled = true;
            toolStripButton5.Enabled = true;
            toolStripButton7.Enabled = true;
        }

        public bool CloseDocument()
        {
            return CloseDocument2();
        }

        /// <summary>
        /// The background choice as clearcontrols puts it back for a new design: solid colour
        /// (radioButton1, panel3) on, picture fill stretched (comboBox1), picture layout
        /// (comboBox2), gradient, picture and style panels (panel4..6) off.
        /// </summary>
        public class backcolor : Form
        {
            public static backcolor backfrm = new backcolor();
            public RadioButton radioButton1 = new RadioButton();
            public ComboBox comboBox1 = new ComboBox();
            public ComboBox comboBox2 = new ComboBox();
            public Panel panel3 = new Panel();
            public Panel panel4 = new Panel();
            public Panel panel5 = new Panel();
            public Panel panel6 = new Panel();

            public backcolor()
            {
                Controls.AddRange(new Control[] { radioButton1, comboBox1, comboBox2, panel3, panel4, panel5, panel6 });
            }
        }

        #region sides

        private void toolStripButton64_Click(object sender, EventArgs e) { fronttool(); }
        private void toolStripButton65_Click(object sender, EventArgs e) { insideleft(); }
        private void toolStripButton66_Click(object sender, EventArgs e) { insideright(); }
        private void toolStripButton67_Click(object sender, EventArgs e) { back(); }

        public void fronttool() { showside(Child1.child, Export_Side.Front, toolStripButton64); }
        public void insideleft() { showside(Child2.child2, Export_Side.Inner_Left, toolStripButton65); }
        public void insideright() { showside(Child3.child3, Export_Side.Inner_Right, toolStripButton66); }
        public void back() { showside(Child4.child4, Export_Side.Back, toolStripButton67); }

        /// <summary>
        /// Puts one side alone into panel1, marks its button, centres it and loads its
        /// background into the property panel.
        /// </summary>
        private void showside(Control side, Export_Side which, ToolStripButton button)
        {
            PickBox.picbox.Remove();
            if (!_enable)
            {
                _enable = true;
                enableallcontrols();
            }
            foreach (Control c in new Control[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                if (c != side)
                    panel1.Controls.Remove(c);
            if (!panel1.Controls.Contains(side))
                panel1.Controls.Add(side);
            side.Show();
            side.BringToFront();
            MyActiveSide = which;
            // The zoom in effect, which the commands put back into tZoom, starts as the box shows it.
            if (tempcurrentzoom == null)
                tempcurrentzoom = tZoom.Text;
            foreach (ToolStripButton b in new[] { toolStripButton64, toolStripButton65, toolStripButton66, toolStripButton67 })
                b.BackColor = b == button ? SystemColors.ActiveCaption : Color.Transparent;
            label6.Text = "";
            My_Refresh();
            My_Panle_1_Refresh();
            if (which == Export_Side.Front) Child1_Center();
            if (which == Export_Side.Inner_Left) Child2_Center();
            if (which == Export_Side.Inner_Right) Child3_Center();
            if (which == Export_Side.Back) Child4_Center();
            side.Invalidate();
        }

        #endregion

        /// <summary>
        /// A new card from the template newlabel chose (MySelectedTemplate), taken as the
        /// Templates button takes one.
        /// </summary>
        public void Take_Selected_Template()
        {
            ActualSize.PerformClick();
            Clear_All_Sides_And_Set_Default_Setting();
            tabControl6.SelectedTab = tabPage2;
            Set_Selected_Template();
            toolStripButton64.PerformClick();
        }

        // Tools > Card Size: the size dialog resizes the card of the design open.
        private void cardSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the size of the card open (mm).
            labelnamesize.lblsizefrm.numericUpDown1.Value = (decimal)Math.Round(Child1.child.wd);
            labelnamesize.lblsizefrm.numericUpDown2.Value = (decimal)Math.Round(Child1.child.ht);
            labelnamesize.lblsizefrm.ShowDialog(this);
        }

        #region elements

        /// <summary>
        /// Adds a new element of the tool named s (the Text of the clicked menu item or button)
        /// to the side shown and selects it. Pencil lets the next drags on the side draw; a new
        /// signature takes the drags that follow.
        /// </summary>
        public void toolshape(string s)
        {
            try
            {
                tZoom.Text = tempcurrentzoom;
                CardSide side = shownside();
                if (side == null)
                    return;
                if (s == "Pencil")
                {
                    PickBox.picbox.Remove();
                    side.retgraphicstatus(true);
                    side.graphicstatus = true;
                    side.Cursor = Cursors.Cross;
                    return;
                }
                string kind = "";
                Size size = new Size(120, 120);
                switch (s)
                {
                    case "Text": kind = "TextLabel"; size = new Size(160, 50); break;
                    case "Rectangle": kind = "UserControlrec"; break;
                    case "Rounded Rectangle": kind = "RoundedRec"; break;
                    case "Ellipse": kind = "UserControl1"; break;
                    case "Triangle": kind = "UserControl_traingle"; break;
                    case "Star": kind = "UserControl_star"; break;
                    case "Diamond": kind = "Diamond"; break;
                    case "Pie": kind = "Pieshape"; break;
                    case "Arc": kind = "Arc"; break;
                    case "Custom Polygon": kind = "CustomPolygon"; break;
                    case "Line": kind = "line"; size = new Size(160, 20); break;
                    case "Signature": kind = "sign"; size = new Size(200, 80); break;
                    case "Word Art": kind = "wordart"; size = new Size(200, 80); break;
                    case "Barcode": kind = "barcode"; size = new Size(180, 80); break;
                }
                if (kind == "")
                    return;
                UserControl2 c = ControlFactory.CreateControltemp(kind, "", "", "Word Art");
                if (s == "Text")
                    c.Text1 = "Text";
                if (s == "Word Art")
                {
                    c.Wordtext = "Word Art";
                    c.tfont = c.duptxtfont = new Font("Arial", 36, FontStyle.Bold);
                }
                if (s == "Barcode")
                {
                    // Black bars of a sample value on white, until data is bound to it.
                    c.bardata = "123456789012";
                    c.color1 = Color.Black;
                    c.img = new Barcode().Encode(TYPE.CODE128, c.bardata, c.color1, c.color2, size.Width, size.Height);
                }
                addelement(side, c, size);
                if (s == "Signature")
                {
                    c.MouseDoubleClick += side.signature_click;
                    side.signature_click(c, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// A symbol button of flowLayoutPanel1: its character in its font becomes a Wingdingsfont
        /// element on the side shown.
        /// </summary>
        public void buttonAdd_Click(object sender, MouseEventArgs e)
        {
            try
            {
                Button b = (Button)sender;
                CardSide side = shownside();
                if (side == null)
                    return;
                Wingdingsfont c = new Wingdingsfont(b.Text, b.Font.Name);
                c.Wingfonttext = b.Text;
                c.Wingfontname = b.Font.Name;
                addelement(side, c, new Size(80, 80));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private CardSide shownside()
        {
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
                if (panel1.Controls.Contains(side))
                    return side;
            return null;
        }

        // The element goes into the middle of the side, is wired as a pasted one is, recorded
        // for undo and selected.
        internal void addelement(CardSide side, UserControl2 c, Size size)
        {
            PickBox.picbox.Remove();
            side.retgraphicstatus(true);
            c.ID = c.GetHashCode();
            c.enable = true;
            c.Size = size;
            c.Location = new Point(Math.Max(0, (side.Width - size.Width) / 2), Math.Max(0, (side.Height - size.Height) / 2));
            c.MouseClick += side.click;
            side.Controls.Add(c);
            c.TabIndex = tabindx(side);
            c.BringToFront();
            PickBox.picbox.WireControl(c);
            insertintolist(c);
            un.Enabled = undo.Enabled = true;
            side.click(c, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            side.Invalidate();
        }

        public void mouse_hover(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.LightSteelBlue;
        }

        public void mouse_leave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = SystemColors.Control;
        }

        public void fontstyles13(string s1, string s2, string s3, string s4, string s5)
        {
            symbolbuttons(s1, 65, 90, 36);
            symbolbuttons(s2, 65, 90, 30);
            symbolbuttons(s3, 65, 90, 30);
            symbolbuttons(s4, 97, 122, 30);
            symbolbuttons(s5, 65, 90, 30);
        }

        public void fontstyles14(string s1, string s2, string s3)
        {
            symbolbuttons(s1, 65, 90, 36);
            symbolbuttons(s2, 65, 90, 30);
            symbolbuttons(s3, 65, 90, 30);
        }

        public void fontstyles15(string s1, string s2, string s3)
        {
            symbolbuttons(s1, 65, 90, 36);
            symbolbuttons(s3, 97, 122, 30);
        }

        // The same symbol buttons fontstyles1..12 build, one per character from..to of font f;
        // an empty font name adds none.
        private void symbolbuttons(string f, int from, int to, int size)
        {
            if (f == "")
                return;
            bwidth = 60;
            bheight = 70;
            for (int i = from; i <= to; i++)
            {
                Button b = new Button();
                b.Size = new Size(bwidth, bheight);
                b.Text = ((char)i).ToString();
                b.Font = new Font(f, size);
                b.ForeColor = Color.SteelBlue;
                b.MouseClick += new MouseEventHandler(buttonAdd_Click);
                b.MouseEnter += mouse_hover;
                b.MouseLeave += mouse_leave;
                flowLayoutPanel1.Controls.Add(b);
            }
        }

        /// <summary>
        /// Shows the picture of the side's background image in the effect previews
        /// (pictureBox5 and the four presets) and enables the effect panel.
        /// </summary>
        public void changebackeffect(Image img)
        {
            if (img == null)
                return;
            panel9.Enabled = true;
            puteffects(img);
            // The four presets of chngcolor: scale, translation, hue turn, gamma.
            float[][] presets = { new[] { 1.1f, -0.05f, -108f, 1.55f }, new[] { 1.1f, 0f, 144f, 1.15f }, new[] { 1.25f, -0.2f, -52f, 2.45f }, new[] { 1f, 0f, -160f, 1f } };
            PictureBox[] boxes = { pictureBox33, pictureBox34, pictureBox35, pictureBox36 };
            Bitmap bm = new Bitmap(img);
            for (int i = 0; i < 4; i++)
            {
                QColorMatrix11 qm = new QColorMatrix11();
                qm.ScaleColors(presets[i][0], QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qm.TranslateColors(presets[i][1], QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                qm.RotateHue(presets[i][2]);
                boxes[i].BackgroundImage = qm.Adjust(bm, presets[i][3]);
            }
        }

        /// <summary>
        /// Spreadsheet-bound text elements of one side take the first batch row again.
        /// </summary>
        public void Refresh_ExcelBinding_TextControl(Export_Side side)
        {
            Control c = side == Export_Side.Front ? (Control)Child1.child : side == Export_Side.Inner_Left ? (Control)Child2.child2 : side == Export_Side.Inner_Right ? (Control)Child3.child3 : Child4.child4;
            foreach (Control x in c.Controls)
            {
                try
                {
                    if (x is TextLabel && ((TextLabel)x).barsource == "Excel")
                        ((TextLabel)x).Text1 = Get_First_Value_of_Batch_Table(int.Parse(((TextLabel)x).bardataset.Trim()) + 1);
                }
                catch (Exception)
                {
                }
            }
            c.Invalidate();
        }

        #endregion

        #region undo and redo

        // The history of the side shown (temp..temp3) and its redo list (undotemp..undotemp3).
        private Control historyside(out Template history, out Template redo)
        {
            history = redo = null;
            if (panel1.Controls.Contains(Child1.child)) { history = Child1.child.temp; redo = undotemp; return Child1.child; }
            if (panel1.Controls.Contains(Child2.child2)) { history = Child2.child2.temp1; redo = undotemp1; return Child2.child2; }
            if (panel1.Controls.Contains(Child3.child3)) { history = Child3.child3.temp2; redo = undotemp2; return Child3.child3; }
            if (panel1.Controls.Contains(Child4.child4)) { history = Child4.child4.temp3; redo = undotemp3; return Child4.child4; }
            return null;
        }

        // A new step on the side shown: what undo took back before it can no longer be redone.
        internal void newstep()
        {
            Template history, redo;
            if (historyside(out history, out redo) != null)
                redo.Clear();
            re.Enabled = Redo.Enabled = false;
        }

        private UserControl2 elementbyid(Control side, int id)
        {
            foreach (Control c in side.Controls)
                if (c is UserControl2 && ((UserControl2)c).ID == id)
                    return (UserControl2)c;
            return null;
        }

        /// <summary>
        /// Takes back the last step of the side shown. The history holds the element states in
        /// the order they came: 4 = cut (the element comes back), 1 = pasted (it goes), else a
        /// change, undone by the element's previous state, or by removing it when it has none.
        /// </summary>
        public void undodocument()
        {
            Template history, redo;
            Control side = historyside(out history, out redo);
            if (side == null || history.Count == 0)
                return;
            PickBox.picbox.Remove();
            Classinputstore last = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            redo.Add1(last);
            UserControl2 c = elementbyid(side, last.Id);
            Classinputstore before = null;
            for (int i = history.Count - 1; i >= 0 && before == null; i--)
                if (history[i].Id == last.Id)
                    before = history[i];
            if (last.frmval == 4)
                restoreelement(side, null, last);
            else if (last.frmval == 1 || before == null || before.frmval == 4)
            {
                if (c != null)
                    side.Controls.Remove(c);
            }
            else
                restoreelement(side, c, before);
            un.Enabled = undo.Enabled = history.Count > 0;
            re.Enabled = Redo.Enabled = true;
            side.Invalidate();
        }

        /// <summary>
        /// Does again the step undodocument took back last.
        /// </summary>
        public void redocontrol()
        {
            Template history, redo;
            Control side = historyside(out history, out redo);
            if (side == null || redo.Count == 0)
                return;
            PickBox.picbox.Remove();
            Classinputstore next = redo[redo.Count - 1];
            redo.RemoveAt(redo.Count - 1);
            history.Add1(next);
            UserControl2 c = elementbyid(side, next.Id);
            if (next.frmval == 4)
            {
                if (c != null)
                    side.Controls.Remove(c);
            }
            else
                restoreelement(side, c, next);
            re.Enabled = Redo.Enabled = redo.Count > 0;
            un.Enabled = undo.Enabled = true;
            side.Invalidate();
        }

        // Gives element c (a new one of the record's kind when c is null) the state of record r.
        private void restoreelement(Control side, UserControl2 c, Classinputstore r)
        {
            if (c == null)
            {
                c = ControlFactory.CreateControltemp(r.Name, r.fonttext, r.fonttype, r.WordText);
                c.Name = r.Name;
                c.ID = r.Id;
                PickBox.picbox.WireControl(c);
                side.Controls.Add(c);
                c.MouseClick += ((CardSide)side).click;
                if (c.Name == "sign")
                    c.MouseDoubleClick += ((CardSide)side).signature_click;
            }
            c.Width = r.Width;
            c.Height = r.Height;
            c.Location = r.Loc;
            if (r.ControlImage != null) c.BackgroundImage = r.ControlImage;
            c._wordtext = r.WordText;
            c.Color = r.Color;
            c.color1 = r.tbcolor1;
            c.color2 = r.tbcolor2;
            c.Borderwidth = r.borwidth;
            c.Dashstyle = r.borstyle;
            c.Hatch = r.hatch;
            c.hatchstyle = r.hatchstyle;
            c.rotate = r.trotateangle;
            c.transparency = r.transparency;
            c.gradientrotate = r.grayangle;
            c.backangle = r.bangle;
            c.backcolor1 = r.bcolor1;
            c.backcolor2 = r.bcolor2;
            c.Bordercheck = r.bordercheck;
            c.Bordercolor1 = r.bordercolor;
            c.Borderwidth1 = r.borderwidth;
            c.Borderstyle1 = r.borderstyle;
            c.forangle = r.fangle;
            c.forcolor1 = r.fcolor1;
            c.forcolor2 = r.fcolor2;
            c.textfont = r.font;
            c.duptxtfont = r.duptxtfont != null ? r.duptxtfont : r.font;
            c.Text1 = r.text;
            c.RotationAngle1 = r.rotateangle;
            c.Forcolorstyle = r.Forstyle;
            c.Backcolorstyle = r.Backstyle;
            c.Wingfonttext = r.fonttext;
            c.Wingfontname = r.fonttype;
            c.imgpath = r.Imagepath;
            if (r.Image != null) c.image = r.Image;
            c.Brightness = r.bright;
            c.Gamma = r.gamma;
            c.Contrast = r.contrast;
            c.Hue = r.hue;
            c.gray = r.gray;
            c.invert = r.invert;
            c.fliphorizontal = r.fliphorizontal;
            c.flipvertical = r.flipvertical;
            c.Picturebordercheck = r.picturecheck;
            c.shadowcheck = r.shdwcheck;
            c.shdwangle1 = r.shdwangle1;
            c.shdwangle2 = r.shdwangle2;
            c.shdwcolr = r.shdwclr;
            c.linecolor = r.linecolor;
            c.startcap = r.startcap;
            c.endcap = r.endcap;
            c.linedirection = r.linedir;
            c.linepoint1 = r.linepoint1;
            c.linepoint2 = r.linepoint2;
            c.toolbordercheck = r.ctrlbordrchk;
            c.stringalign = r.textalign;
            c.txtautochk = r.textautochk;
            c.arcstartangle = r.arcstartangle;
            c.arcsweepangle = r.arcsweepangle;
            c.identification = r.identification;
            c.enable = r.Enable;
            c.BringToFront();
        }

        #endregion
    }
}
