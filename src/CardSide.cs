using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// What the four card sides (Child1..Child4) share: the background, border, grid and watermark
    /// state the save code writes into an input record, the element selection, zoom, and the
    /// pencil and signature drawing.
    /// </summary>
    public class CardSide : UserControl
    {
        // Background: ctype is "Solid Color", "Gradient", "Image" or "Style"; gtshpe is the outline.
        public Color clr = Color.White;
        public Color clrg = Color.White;
        public HatchStyle style = HatchStyle.Horizontal;
        public Image dskimg;
        public Image dummyimage;
        public string gtshpe = "Rectangle";
        public string ctype = "Solid Color";
        public int anstyle;
        public string imgfiller = "Tile";
        public string imgtext = "";
        public int brightness = 0;
        public int contrast = 20;
        public int gamma = 20;
        public int hue = 0;
        // Border of the side.
        public bool borderflag;
        public Color chldbrdrclr = Color.Black;
        public int chldbrdrwd = 1;
        public DashStyle chlddash = DashStyle.Solid;
        // Grid.
        public bool grid;
        public Color gridcolor = Color.Black;
        public int gridsize = 20;
        // Watermark.
        public bool watermarkcheck;
        public string watermarktext = "";
        public Font watermarkfont = new Font("Arial", 12, FontStyle.Regular);
        public Font waterfont1 = new Font("Arial", 12, FontStyle.Regular);
        public string watermarkposition = "Center";
        public int watermarkopacity = 255;
        public Color watermrkclr = Color.Black;
        public Image watermarkimage;
        public string watermarkpath = "";
        // Size: wd/ht in mm, wd1/ht1 (and sze) the unzoomed mm size, width/height the pixels at 100 %.
        public float wd, ht, wd1, ht1;
        public float width, height;
        public SizeF sze;
        public int ft = 100;
        public string cardside = "Front";
        public string filename = "";
        // Zoom.
        public string currentzoom = "100%";
        public float zoomper = 1;
        public int current = 100;
        // Pencil and signature tools.
        public Color CurrentColour = Color.Black;
        public int ShapeNum = 2;
        public int pencilshapecount;
        public int eraserwidth = 10;
        public bool graphicstatus;
        // Flags the main window and the template loaders set.
        public bool controlflag;
        public bool tempflag;
        public bool clipbackflag;
        public bool RunFromTemplate;
        public bool RunForPrivew;
        public string RunPrivewZoomValue = "100";
        public bool sizestatus;
        // Selection.
        public UserControl2 selectcontrol;
        public Control _My_Last_Used_Control = new Label();

        private UserControl2 signtarget;
        private List<Point> stroke;
        private MouseButtons strokebutton;

        public CardSide()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        #region selection
        /// <summary>
        /// MouseClick of every element: the drawing tool ends, the element becomes the selection,
        /// gets the pick handles, and the main window shows its properties; the right button opens
        /// the element menu.
        /// </summary>
        public void click(object sender, MouseEventArgs e)
        {
            UserControl2 con = sender as UserControl2;
            if (con == null || (graphicstatus && (con == signtarget || (signtarget == null && con is sign))))
                return;
            retgraphicstatus(true);
            selectcontrol = con;
            _My_Last_Used_Control = con;
            controlflag = true;
            PickBox.picbox.SelectControl(con, EventArgs.Empty);
            if (MainForm.mainfrm == null)
                return;
            MainForm.mainfrm.enablecon();
            if (e.Button == MouseButtons.Right)
            {
                Child1.child.contextMenuStrip1.Show(con, e.Location);
                return;
            }
            // A locked element goes to clickproperty, which asks for it to be unlocked.
            if (con.Name == "barcode" && con.enable == true)
                barcodecontrol(con);
            else if (con.Name == "sign" && con.enable == true)
                signatuecontrol(con);
            else
                MainForm.mainfrm.clickproperty(con);
        }

        /// <summary>Double click on a barcode: opens its properties.</summary>
        public void img_click(object sender, EventArgs e)
        {
            if (sender is UserControl2 con)
            {
                selectcontrol = con;
                barcodecontrol(con);
            }
        }

        /// <summary>Double click on a signature: the next drags on the side draw into it.</summary>
        public void signature_click(object sender, MouseEventArgs e)
        {
            if (sender is UserControl2 con)
            {
                selectcontrol = con;
                signatuecontrol(con);
                signtarget = con;
                graphicstatus = true;
                Cursor = Cursors.Cross;
                DrawOver(con);
            }
        }

        // The mouse on the signature being edited, or with the pencil on a pencil drawing, draws
        // as on the side beneath it.
        private void DrawOver(UserControl2 con)
        {
            con.MouseDown -= SignDown;
            con.MouseMove -= SignMove;
            con.MouseUp -= SignUp;
            con.MouseDown += SignDown;
            con.MouseMove += SignMove;
            con.MouseUp += SignUp;
        }

        private static MouseEventArgs OnSide(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            return new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta);
        }

        private void SignDown(object sender, MouseEventArgs e)
        {
            if (graphicstatus && (signtarget == null || sender == signtarget))
                OnMouseDown(OnSide(sender, e));
        }

        private void SignMove(object sender, MouseEventArgs e)
        {
            if (stroke != null)
                OnMouseMove(OnSide(sender, e));
        }

        private void SignUp(object sender, MouseEventArgs e)
        {
            if (stroke != null)
                OnMouseUp(OnSide(sender, e));
        }

        /// <summary>The barcode types of MyGetSet.Value_Changer's switch, with their BarcodeLib types below.</summary>
        public static readonly string[] barnames = { "UPC-A", "UPC-E", "UPC 2 Digit Ext.", "UPC 5 Digit Ext.", "EAN-13", "JAN-13", "EAN-8", "ITF-14", "Codabar", "PostNet", "Bookland/ISBN", "Code 11", "Code 39", "Code 39 Extended", "Code 93", "LOGMARS", "MSI", "Interleaved 2 of 5", "Standard 2 of 5", "Code 128", "Code 128-A", "Code 128-B", "Code 128-C", "Telepen", "FIM" };
        private static readonly TYPE[] bartypes = { TYPE.UPCA, TYPE.UPCE, TYPE.UPC_SUPPLEMENTAL_2DIGIT, TYPE.UPC_SUPPLEMENTAL_5DIGIT, TYPE.EAN13, TYPE.JAN13, TYPE.EAN8, TYPE.ITF14, TYPE.Codabar, TYPE.PostNet, TYPE.BOOKLAND, TYPE.CODE11, TYPE.CODE39, TYPE.CODE39Extended, TYPE.CODE93, TYPE.LOGMARS, TYPE.MSI_Mod10, TYPE.Interleaved2of5, TYPE.Standard2of5, TYPE.CODE128, TYPE.CODE128A, TYPE.CODE128B, TYPE.CODE128C, TYPE.TELEPEN, TYPE.FIM };

        /// <summary>Shows the barcode editor (panel30) filled from the barcode's settings.</summary>
        public void barcodecontrol(UserControl2 con)
        {
            MainForm f = MainForm.mainfrm;
            if (f == null)
                return;
            f.comboBox17.Text = con.barencode;
            f.textBox34.Text = con.bardata;
            f.comboBox18.Text = con.barsource;
            f.comboBox19.Items.Clear();
            f.comboBox19.Items.AddRange(Directory.GetFiles(Application.StartupPath + "\\dataset").Select(Path.GetFileName).ToArray());
            f.comboBox19.Text = con.bardataset;
            f.checkBox13.Checked = con._bordercheck;
            f.comboBox20.Text = con.barlblloc;
            f.barfont(con.duptxtfont);
            f.comboBox21.Text = con.baralign;
            f.comboBox22.Text = con.barrotate;
            f.numericUpDown22.Value = con.barsize.Width;
            f.numericUpDown23.Value = con.barsize.Height;
            f.textBox36.BackColor = con.color1;
            f.textBox37.BackColor = con.color2;
            f.checkBox14.Checked = con.barchk;
            ToolPanel("Barcode Property");
        }

        /// <summary>
        /// Apply of the barcode editor: the selected barcode is encoded from the editor with the
        /// BarcodeLib calls of MyGetSet.Value_Changer, keeps the settings, takes the size of its
        /// bars, is recorded and redrawn. A value the type refuses shows the encoder's message and
        /// leaves the barcode as it was.
        /// </summary>
        public void barcodeapply()
        {
            MainForm f = MainForm.mainfrm;
            UserControl2 con = selectcontrol;
            Size mm = new Size((int)f.numericUpDown22.Value, (int)f.numericUpDown23.Value);
            Barcode barcode = new Barcode();
            barcode.LabelFont = f.fontDialog1.Font;
            barcode.LabelPosition = (LabelPositions)Enum.Parse(typeof(LabelPositions), f.comboBox20.Text);
            barcode.Alignment = (AlignmentPositions)Enum.Parse(typeof(AlignmentPositions), f.comboBox21.Text, true);
            barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), f.comboBox22.Text);
            barcode.IncludeLabel = f.checkBox13.Checked;
            Bitmap bars;
            try
            {
                bars = (Bitmap)barcode.Encode(bartypes[f.comboBox17.SelectedIndex], f.textBox34.Text.Trim(), f.textBox36.BackColor, f.textBox37.BackColor, Convert.ToInt32(mm.Width * 3.779527559055118), Convert.ToInt32(mm.Height * 3.779527559055118));
            }
            catch (Exception ex)
            {
                MessageBox.Show(f, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (f.checkBox14.Checked)
                bars.MakeTransparent(bars.GetPixel(0, 0));
            con.img = bars;
            con.barencode = f.comboBox17.Text;
            con.bardata = f.textBox34.Text.Trim();
            con.barsource = f.comboBox18.Text;
            con.bardataset = f.comboBox19.Text;
            con._bordercheck = f.checkBox13.Checked;
            con.barlblloc = f.comboBox20.Text;
            con.duptxtfont = f.fontDialog1.Font;
            con.baralign = f.comboBox21.Text;
            con.barrotate = f.comboBox22.Text;
            con.barsize = mm;
            con.color1 = f.textBox36.BackColor;
            con.color2 = f.textBox37.BackColor;
            con.barchk = f.checkBox14.Checked;
            con.Size = new Size((int)(bars.Width * zoomper), (int)(bars.Height * zoomper));
            PickBox.picbox.SelectControl(con, EventArgs.Empty);
            f.insertintolist(con);
            Invalidate(true);
        }

        /// <summary>
        /// Shows the pen editor (panel31) with what signatures and pencil drawings on this side are
        /// drawn with: pen colour, pen width and eraser width.
        /// </summary>
        public void signatuecontrol(UserControl2 con)
        {
            MainForm f = MainForm.mainfrm;
            if (f == null)
                return;
            f.textBox38.BackColor = CurrentColour;
            f.numericUpDown24.Value = ShapeNum;
            f.numericUpDown25.Value = eraserwidth;
            ToolPanel("Signature Property");
        }

        // The title picks the editor (MainForm.label6_TextChanged); the element tabs are hidden.
        private void ToolPanel(string title)
        {
            MainForm f = MainForm.mainfrm;
            f.label6.Text = title;
            f.tabControl2.Visible = false;
            f.tabControl3.Visible = false;
            f.tabControl4.Visible = false;
            f.tabControl5.Visible = false;
            f.tabControl6.Visible = false;
            f.panel12.Controls.Add(f.panel7);
            f.resize();
        }

        /// <summary>
        /// A click on the side itself drops the selection and shows the side's background
        /// properties; the right button opens the side menu.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (graphicstatus)
                return;
            selectcontrol = null;
            controlflag = false;
            PickBox.picbox.Remove();
            if (MainForm.mainfrm != null)
            {
                MainForm.mainfrm.disablecon();
                MainForm.mainfrm.changeback();
                if (e.Button == MouseButtons.Right)
                    Child1.child.contextMenuStrip2.Show(this, e.Location);
            }
        }
        #endregion

        #region pencil and signature
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!graphicstatus)
                return;
            stroke = new List<Point> { e.Location };
            strokebutton = e.Button;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (stroke == null)
                return;
            stroke.Add(e.Location);
            Control on = signtarget != null && Controls.Contains(signtarget) ? (Control)signtarget : this;
            using (Graphics g = on.CreateGraphics())
            using (Pen p = StrokePen())
            {
                if (on != this)
                    g.TranslateTransform(-on.Left, -on.Top);
                if (strokebutton != MouseButtons.Right)
                    g.DrawLine(p, stroke[stroke.Count - 2], e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (stroke == null)
                return;
            List<Point> pts = stroke;
            stroke = null;
            if (pts.Count > 1)
                EndStroke(pts.ToArray());
            Invalidate();
        }

        private Pen StrokePen()
        {
            Pen p = strokebutton == MouseButtons.Right ? new Pen(Color.Transparent, eraserwidth) : new Pen(CurrentColour, ShapeNum);
            p.StartCap = p.EndCap = LineCap.Round;
            p.LineJoin = LineJoin.Round;
            return p;
        }

        /// <summary>
        /// A finished stroke goes into the signature being edited, or else becomes a new pencil
        /// drawing element (a sign holding the stroke in pencilshape, and in img, which the side
        /// draws). The right button erases.
        /// </summary>
        internal void EndStroke(Point[] pts)
        {
            UserControl2 target = signtarget != null && Controls.Contains(signtarget) ? signtarget : null;
            if (target == null && strokebutton == MouseButtons.Right)
                return;
            if (target == null)
            {
                Rectangle r = Rectangle.Inflate(Bounding(pts), ShapeNum + 2, ShapeNum + 2);
                sign s = new sign();
                s.Name = "sign";
                s.Bounds = r;
                s.enable = true;
                PickBox.picbox.WireControl(s);
                s.MouseClick += click;
                s.MouseDoubleClick += signature_click;
                DrawOver(s);
                Controls.Add(s);
                s.BringToFront();
                pencilshapecount++;
                target = s;
            }
            Bitmap bmp = target.pencilshape as Bitmap;
            if (bmp == null || bmp.Width != target.Width || bmp.Height != target.Height)
            {
                Bitmap nb = new Bitmap(Math.Max(1, target.Width), Math.Max(1, target.Height));
                if (bmp != null)
                    using (Graphics g = Graphics.FromImage(nb))
                        g.DrawImage(bmp, new Rectangle(0, 0, nb.Width, nb.Height));
                bmp = nb;
            }
            for (int i = 0; i < pts.Length; i++)
                pts[i].Offset(-target.Left, -target.Top);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen p = StrokePen())
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (strokebutton == MouseButtons.Right)
                    g.CompositingMode = CompositingMode.SourceCopy;
                g.DrawLines(p, pts);
            }
            target.pencilshape = bmp;
            target.img = bmp;
            target.Invalidate();
            if (MainForm.mainfrm != null)
                MainForm.mainfrm.insertintolist(target);
        }

        private static Rectangle Bounding(Point[] pts)
        {
            int l = int.MaxValue, t = int.MaxValue, r = int.MinValue, b = int.MinValue;
            foreach (Point p in pts)
            {
                l = Math.Min(l, p.X); t = Math.Min(t, p.Y);
                r = Math.Max(r, p.X); b = Math.Max(b, p.Y);
            }
            return Rectangle.FromLTRB(l, t, r + 1, b + 1);
        }

        /// <summary>With reset true the drawing tool ends and a stroke in progress is dropped.</summary>
        public void retgraphicstatus(bool reset)
        {
            if (reset)
            {
                graphicstatus = false;
                signtarget = null;
                stroke = null;
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region background
        /// <summary>Sets the whole background at once, as the library picture choice does.</summary>
        public void getcolor(Color c1, Color c2, string type, int angle, Image img, string filler, Color bordercolor, int borderwidth, DashStyle dash, object shape)
        {
            clr = c1;
            clrg = c2;
            ctype = type;
            anstyle = angle;
            dskimg = img;
            dummyimage = img;
            imgfiller = filler;
            chldbrdrclr = bordercolor;
            chldbrdrwd = borderwidth;
            chlddash = dash;
            if (shape is string s)
                gtshpe = s;
            Invalidate();
        }

        /// <summary>
        /// A picture chosen from disk (Insert > Picture from File, the Picture tool) becomes a new
        /// picture element in the middle of the side, 150 px on its longer edge.
        /// </summary>
        public void getdesktopimg(Image img, string path)
        {
            UserControl_picbox pic = new UserControl_picbox();
            pic.image = img;
            pic.imgpath = path;
            Size size = img.Width >= img.Height ? new Size(150, Math.Max(1, 150 * img.Height / img.Width)) : new Size(Math.Max(1, 150 * img.Width / img.Height), 150);
            MainForm.mainfrm.addelement(this, pic, size);
        }

        /// <summary>Sets the outline of the card (Rectangle, Ellipse, the discs ...).</summary>
        public void getshape(string s)
        {
            gtshpe = s;
            Invalidate();
        }

        /// <summary>Hatch style of a pattern name; also becomes this side's style.</summary>
        public HatchStyle stylefiller(string name)
        {
            HatchStyle h;
            if (name != null && Enum.TryParse(name.Replace(" ", ""), true, out h))
                style = h;
            return style;
        }

        /// <summary>Reads the side's grid switch from the main window.</summary>
        protected virtual string GridType()
        {
            return grid ? "Checked Grid" : "";
        }

        /// <summary>
        /// Draws the side with its elements into g as Export_Image draws it, with the side's
        /// top-left corner at origin: the side and each element show their part of it on screen.
        /// </summary>
        public virtual void DrawCard(Graphics g, PointF origin)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The hatch of a "Style" background is named by imgfiller, as the side panels' Paint reads it.
            if (ctype == "Style")
                stylefiller(imgfiller);
            // GridType refreshes the grid flag that the drawing reads.
            string gridtype = GridType();
            DrawCard(g, PointF.Empty);
            g.ResetTransform();
            g.ResetClip();
            if (gridtype == "Checked Grid" && gridsize > 0)
            {
                using (Pen gp = new Pen(gridcolor))
                {
                    for (int x = gridsize; x < Width; x += gridsize)
                        g.DrawLine(gp, x, 0, x, Height);
                    for (int y = gridsize; y < Height; y += gridsize)
                        g.DrawLine(gp, 0, y, Width, y);
                }
            }
        }

        #endregion

        #region size and zoom
        /// <summary>New card size in mm (height first): sizes the side at the current zoom.</summary>
        public void blankfrmtsize(float h, float w)
        {
            ht = ht1 = h;
            wd = wd1 = w;
            width = w * 3.77f;
            height = h * 3.77f;
            // current: the zoom the main window hands over before the size change.
            zoomper = current / 100f;
            Size = new Size((int)(width * zoomper), (int)(height * zoomper));
            sze = new SizeF(wd1, ht1);
            if (MainForm.mainfrm != null)
                MainForm.mainfrm.childhtwd(Width, Height);
            CenterDrawingArea(1.0);
        }

        /// <summary>Stores the dynamic sizing state the main window passes to every side.</summary>
        public void retsizestatus(bool a)
        {
            sizestatus = a;
            // Fit (false): the side shown takes the largest zoom, 25 to 300 %, at which the card
            // fits panel1, applied as a zoom typed into the zoom box.
            MainForm f = MainForm.mainfrm;
            if (!a && f != null && Parent == f.panel1 && wd > 0 && ht > 0)
            {
                Size room = f.panel1.ClientSize;
                int z = (int)(Math.Min((room.Width - 20) / (wd * 3.77f), (room.Height - 20) / (ht * 3.77f)) * 100);
                f.ApplyZoom(Math.Max(25, Math.Min(300, z)));
            }
        }

        /// <summary>
        /// Card size change: every element grows (flag true) or shrinks (flag false) by the given
        /// fraction in place and size.
        /// </summary>
        public void resizetemprorycontrol(double widthper, double heightper, bool wdflag, bool htflag)
        {
            double fx = wdflag ? 1 + widthper : 1 - widthper;
            double fy = htflag ? 1 + heightper : 1 - heightper;
            foreach (Control c in Controls)
            {
                if (c is UserControl2)
                    c.Bounds = new Rectangle((int)(c.Left * fx), (int)(c.Top * fy), Math.Max(1, (int)(c.Width * fx)), Math.Max(1, (int)(c.Height * fy)));
            }
            PickBox.picbox.Remove();
        }

        /// <summary>
        /// Zooms the side from oldzoom to newzoom (percent): the side takes its unzoomed size
        /// (wd1, ht1) times newzoom, and the watermark and the elements scale by newzoom / oldzoom
        /// the way the main window's ZoomInOut1 scales them back to 100 %.
        /// </summary>
        public void ZoomInOutfittowindow(double oldzoom, double newzoom)
        {
            if (oldzoom <= 0)
                oldzoom = 100;
            if (newzoom <= 0)
                newzoom = 100;
            double f = newzoom / oldzoom;
            float w = wd1 > 0 ? wd1 : wd;
            float h = ht1 > 0 ? ht1 : ht;
            if (w > 0 && h > 0)
                Size = new Size((int)(w * 3.77 * newzoom / 100), (int)(h * 3.77 * newzoom / 100));
            if (f != 1)
            {
                if (watermarktext != "" && Convert.ToInt32(watermarkfont.Size * f) > 0)
                    watermarkfont = new Font(watermarkfont.FontFamily, Convert.ToInt32(watermarkfont.Size * f), watermarkfont.Style);
                foreach (Control c in Controls)
                {
                    UserControl2 u = c as UserControl2;
                    if (u == null)
                        continue;
                    if (u.Name != "UserControl2")
                    {
                        u.Size = new Size(Convert.ToInt32(u.Width * f), Convert.ToInt32(u.Height * f));
                        int tfsize = Convert.ToInt32(u.tfont.Size * f);
                        u.tfont = new Font(u.tfont.FontFamily, tfsize <= 0 ? 3 : tfsize, u.tfont.Style);
                    }
                    u.Location = new Point(Convert.ToInt32(u.Left * f), Convert.ToInt32(u.Top * f));
                    if (u.Name == "Wingdingsfont" && u.shadowcheck == true)
                    {
                        u.dupshdw1 = Convert.ToInt32(u.dupshdw1 * f);
                        u.dupshdw2 = Convert.ToInt32(u.dupshdw2 * f);
                    }
                }
            }
            zoomper = (float)(newzoom / 100);
            current = (int)newzoom;
            currentzoom = (int)newzoom + "%";
            if (MainForm.mainfrm != null)
                MainForm.mainfrm.childhtwd(Width, Height);
            CenterDrawingArea(1.0);
            PickBox.picbox.Remove();
            Invalidate();
        }

        /// <summary>
        /// Centres the side in its parent panel (10 px in from the centre, as the main window's
        /// centring does); a side larger than the panel stays at the top left corner.
        /// </summary>
        public void CenterDrawingArea(double scale)
        {
            if (Parent == null)
                return;
            Size s = Parent.ClientSize;
            int x = s.Width > Width ? (s.Width - Width) / 2 + 10 : 10;
            int y = s.Height > Height ? (s.Height - Height) / 2 + 10 : 10;
            if (Parent is ScrollableControl sc)
            {
                x += sc.AutoScrollPosition.X;
                y += sc.AutoScrollPosition.Y;
            }
            Location = new Point((int)(x * scale), (int)(y * scale));
        }
        #endregion

        #region saved record
        /// <summary>
        /// Applies the side's saved record (the input written when the design was saved): when
        /// load is true the background and its picture too. While the main window's foldchoice is
        /// empty, the card side is taken from the record.
        /// </summary>
        public void retchildrecord1(Template1 record, bool load, string foldchoice)
        {
            foreach (input p in record)
            {
                if (string.IsNullOrEmpty(foldchoice))
                {
                    if (p.frmval == 1) cardside = "Front";
                    if (p.frmval == 2) cardside = "HalfTop";
                    if (p.frmval == 4) cardside = "QuaterTop";
                    // The first side's record also names its fold (side or top).
                    if (!string.IsNullOrEmpty(p.cardside)) cardside = p.cardside;
                }
                if (load)
                {
                    ctype = p.type;
                    dskimg = p.Image;
                    dummyimage = p.orignalimage;
                    imgtext = p.imgpath;
                    imgfiller = p.imgfiller;
                    clr = p.color1;
                    clrg = p.color2;
                    style = p.hatch;
                    anstyle = p.colorangle;
                    brightness = p.bright;
                    contrast = p.contrast;
                    gamma = p.gamma;
                    hue = p.hue;
                }
                gtshpe = p.shape;
                borderflag = p.borflag;
                chldbrdrclr = p.Borcolor;
                chldbrdrwd = p.Borwidth;
                chlddash = p.Bordash;
                ft = p.fitwindwsize;
                watermarkcheck = !string.IsNullOrEmpty(p.watertext);
                watermarktext = p.watertext ?? "";
                watermrkclr = p.watercolor;
                if (p.waterfont != null)
                    watermarkfont = p.waterfont;
                if (p.waterfont1 != null)
                    waterfont1 = p.waterfont1;
                watermarkposition = p.waterposition;
                watermarkopacity = p.wateropacity;
                gridcolor = p.gridcolor;
                gridsize = p.GridSize;
                CurrentColour = p.pencilcolor;
                ShapeNum = p.pencilwidth;
                eraserwidth = p.eraserwidth;
                pencilshapecount = p.pencilshpecount;
                wd = wd1 = p.formwidth;
                ht = ht1 = p.formheight;
                width = wd * 3.77f;
                height = ht * 3.77f;
                sze = p.size;
                Size = new Size((int)(width * zoomper), (int)(height * zoomper));
            }
            Invalidate();
        }
        #endregion
    }
}
