/*
 * Holds the main card designer window: fixed card size limits, the export side, undo templates,
 * per-face lock lists, and the handlers that load a card, set a face background and fill the glyph
 * palette. deserializeonlydata reads a saved card file as eight binary records in a fixed order:
 * four Template control lists, then four Template1 face records. It applies the four face records
 * and rebuilds only the first face's controls, so panel1 is left showing Child1.child alone.
 * addbackground puts a clicked picture on whichever faces panel1 holds, resets their image
 * adjustments and fills four hue-shifted previews. comboBox1 selection throws away the glyph
 * buttons in flowLayoutPanel1 and rebuilds them through the fontstyles methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JalsaDex;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Read-only value that is always 100; with no setter, callers can read it but never change
        /// it.
        /// </summary>
        public int My_Inner_Disc_Size
        {
            get { return 100; }

        }

        #region Card Size Varaiy
        /// <summary>
        /// Upper bound on card width, in millimetres as Show_CardLimit_Message states; it pairs
        /// with MyCard_Height_Limit (400) to give a 320x400 maximum.
        /// </summary>
        public float MyCard_Width_Limit
        {
            get
            {
                return 320F;
            }
        }
        public float MyCard_Height_Limit
        {
            get
            {
                return 400F;
            }
        }
        /// <summary>
        /// Only shows the notice. It compares no sizes itself, so callers must check a chosen size
        /// against the two limits before calling it.
        /// </summary>
        public void Show_CardLimit_Message()
        {
            MessageBox.Show("Selected paper size is not supported.\nMaximum paper size should be (320x400)mm.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        #region Export Active Side
        /// <summary>
        /// Starts on the front side until a caller assigns another Export_Side value.
        /// </summary>
        private Export_Side _MyActiveSide = Export_Side.Front;
        public Export_Side MyActiveSide
        {
            get { return _MyActiveSide; }
            set { _MyActiveSide = value; }
        }
        #endregion

        #region MY CARD SIZE RETRIVVING
        /// <summary>
        /// Starts as an empty SizeF (0 by 0) until a caller sets it, so readers must allow for a
        /// zero size before a card size is chosen.
        /// </summary>
        private SizeF _MyCardSize = new SizeF();
        public SizeF MyCardSize
        {
            get { return _MyCardSize; }
            set { _MyCardSize = value; }
        }

        #endregion

        public List<UserControl2> mainlist = new List<UserControl2>();
        public string storetext = "";

        public bool brngfrontflag = true;
        public string datasettxt = "";

        public bool controlsizeflag = true;

        /// <summary>
        /// Four separate Template instances, each created empty when the form is constructed, so
        /// none of them is null before first use.
        /// </summary>
        public Template undotemp = new Template();
        public Template undotemp1 = new Template();
        public Template undotemp2 = new Template();
        public Template undotemp3 = new Template();


        /// <summary>
        /// Loads the card file at path s1 onto the designer. The outer try catches failures before
        /// the file opens, such as a missing path thrown by FileMode.Open. The inner try catches
        /// failures while reading and rebuilding. Both report through a message box instead of
        /// throwing to the caller.
        /// </summary>
        public void deserializeonlydata(string s1)
        {
            try
            {
                // Reset at the start of every load, before any control on the face is touched.
                dynamicflag = false;

                // Every child of Child1.child is cast to UserControl2, so any other control type
                // there throws and ends the load in the outer catch. Removal waits for the second
                // loop because removing controls while walking this same collection would change
                // it mid-loop.
                foreach (JalsaDex.Controls.UserControl2 user in Child1.child.Controls)
                {
                    // Controls named TextLabel stay on the face. Every other control is queued for
                    // removal.
                    if (user.Name != "TextLabel")
                    {
                        removelist.Add(user);
                    }
                }
                foreach (JalsaDex.Controls.UserControl2 user in removelist)
                {
                    Child1.child.Controls.Remove(user);
                }
                // The shared scratch list is emptied so it holds nothing stale the next time it is
                // used.
                removelist.Clear();

                // All four faces are taken off panel1 and only the first face is put back.
                // ControlCollection.Remove does nothing for a control the panel does not hold, so
                // it does not matter which face was showing before.
                panel1.Controls.Remove(Child1.child);
                panel1.Controls.Remove(Child2.child2);
                panel1.Controls.Remove(Child3.child3);
                panel1.Controls.Remove(Child4.child4);
                panel1.Visible = true;
                panel1.Controls.Add(Child1.child);

                #region Ineramx

                // Placeholders only; each one is replaced by the matching record read from the
                // stream below.
                Template controls1 = new Template();
                Template controls2 = new Template();
                Template controls3 = new Template();
                Template controls4 = new Template();

                Template1 childRecord1 = new Template1();
                Template1 childRecord2 = new Template1();
                Template1 childRecord3 = new Template1();
                Template1 childRecord4 = new Template1();

                JalsaDex.Controls.UserControl2 bar;

                // Opened read-only; a missing or locked file throws here, which skips the inner
                // catch and reaches the outer one.
                using (FileStream fs = new FileStream(s1, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        // Types named in the stream are resolved through CardFileBinder while
                        // deserializing.
                        BinaryFormatter formatters = new BinaryFormatter { Binder = new CardFileBinder() };
                        // The stream is read strictly in sequence: four Template records, then
                        // four Template1 records. The reads must match the order in which the file
                        // was written. If any of the eight reads fails, no face is changed,
                        // because the retchildrecord1 calls come only after all eight succeed.
                        controls1 = (Template)formatters.Deserialize(fs);
                        controls2 = (Template)formatters.Deserialize(fs);
                        controls3 = (Template)formatters.Deserialize(fs);
                        controls4 = (Template)formatters.Deserialize(fs);

                        childRecord1 = (Template1)formatters.Deserialize(fs);
                        childRecord2 = (Template1)formatters.Deserialize(fs);
                        childRecord3 = (Template1)formatters.Deserialize(fs);
                        childRecord4 = (Template1)formatters.Deserialize(fs);

                        // Each face gets its own record, in order: record 1 to Child1.child
                        // through record 4 to Child4.child4. Every call passes true together with
                        // the current foldchoice.
                        Child1.child.retchildrecord1(childRecord1, true, foldchoice);
                        Child2.child2.retchildrecord1(childRecord2, true, foldchoice);
                        Child3.child3.retchildrecord1(childRecord3, true, foldchoice);
                        Child4.child4.retchildrecord1(childRecord4, true, foldchoice);


                        // All data is in memory by now, so the file is released before the slower
                        // control rebuilding starts. The second dispose by the using block is
                        // harmless for a FileStream.
                        fs.Close();
                        fs.Dispose();

                        // Only controls1 is turned into live controls, and they go onto the first
                        // face, the only face left in panel1.
                        foreach (Classinputstore item in controls1)
                        {
                            // The factory builds the control from the stored name plus font text,
                            // font type and word text. Its Name at this point is the factory's
                            // type name, which the checks below depend on.
                            bar = ControlFactory.CreateControltemp(item.Name, item.fonttext, item.fonttype, item.WordText);

                            // Stored text labels are not rebuilt. This matches the removal loop
                            // above, which left the face's existing TextLabel controls in place.
                            if (bar.Name != "TextLabel")
                            {

                                // Picture controls try to relink their image to a file under the
                                // application folder. The folder is searched recursively for files
                                // with the saved extension, and a found file whose name equals the
                                // saved file name becomes imgpath. For example, a saved path
                                // ending in \old\rose.png and a found file ending in
                                // \Images\rose.png give the found path. The extension test uses
                                // Contains, so it matches ".png" anywhere in the path.
                                if (bar == UserControl_picbox.picbox)
                                {
                                    if (item.Imagepath.Contains(".dld"))
                                    {
                                        filePaths = Directory
            .GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                                    }
                                    if (item.Imagepath.Contains(".png"))
                                    {
                                        filePaths = Directory
            .GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                                    }
                                    if (item.Imagepath.Contains(".gif"))
                                    {
                                        filePaths = Directory
            .GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                                    }

                                    if (filePaths != null)
                                    {
                                        // Every match is assigned, so when several files share the
                                        // name, the last one returned by the search wins.
                                        foreach (string file in filePaths)
                                        {
                                            FileInfo foundFile = new FileInfo(file);
                                            FileInfo savedFile = new FileInfo(item.Imagepath);

                                            string name = foundFile.Name;
                                            string namew = savedFile.Name;

                                            if (name == namew)
                                            {
                                                bar.imgpath = file;

                                            }
                                        }
                                    }
                                    bar.BackgroundImage = item.ControlImage;

                                    // With no matching file found, imgpath falls back to the path
                                    // stored in the file, so it is not left null.
                                    if (bar.imgpath == null)
                                    {
                                        bar.imgpath = item.Imagepath;
                                    }

                                    if (item.Image != null)
                                    {
                                        bar.image = item.Image;
                                    }

                                }
                                // Filled shapes copy the image, path and rendered background only
                                // when the record holds an image. Shapes without one keep whatever
                                // the factory gave them.
                                if ((bar.Name == "UserControlrec" && item.Image != null) || (bar.Name == "UserControl1" && item.Image != null) ||
                                    (bar.Name == "Arc" && item.Image != null) || (bar.Name == "UserControl_traingle" && item.Image != null) ||
                                    (bar.Name == "RoundedRec" && item.Image != null) || (bar.Name == "Wingdingsfont" && item.Image != null))
                                {
                                    bar.BackgroundImage = item.ControlImage;

                                    bar.img = item.Image;
                                    bar.imgpath = item.Imagepath;

                                }
                                if ((bar.Name == "UserControl_star" && item.Image != null) || (bar.Name == "wordart" && item.Image != null) ||
                                    (bar.Name == "Pieshape" && item.Image != null) || (bar.Name == "Diamond" && item.Image != null) || (bar.Name == "CustomPolygon" && item.Image != null))
                                {
                                    bar.BackgroundImage = item.ControlImage;

                                    bar.img = item.Image;
                                    bar.imgpath = item.Imagepath;

                                }
                                // Barcode and signature controls always copy image data, even when
                                // the stored image is null.
                                if (bar.Name == "barcode" || bar.Name == "sign")
                                {
                                    bar.BackgroundImage = item.ControlImage;

                                    bar.img = item.Image;
                                    bar.imgpath = item.Imagepath;

                                }

                                // Sets the display name from the factory type name. This mapping
                                // must run before bar.Name is overwritten with item.Name below.
                                // After that point these comparisons would test the stored name
                                // instead.
                                if (bar.Name == "UserControlrec")
                                {
                                    bar.controlname = "Rectangle";
                                }
                                else if (bar.Name == "UserControl1")
                                {
                                    bar.controlname = "Ellipse";
                                }
                                else if (bar.Name == "Arc")
                                {
                                    bar.controlname = "Arc";
                                }
                                else if (bar.Name == "UserControl_traingle")
                                {
                                    bar.controlname = "Traingle";
                                }
                                else if (bar.Name == "RoundedRec")
                                {
                                    bar.controlname = "RoundedRectangle";
                                }
                                else if (bar.Name == "Wingdingsfont")
                                {
                                    bar.controlname = "Style";
                                }
                                else if (bar.Name == "UserControl_star")
                                {
                                    bar.controlname = "Star";
                                }
                                else if (bar.Name == "wordart")
                                {
                                    bar.controlname = "WordArt";
                                }
                                else if (bar.Name == "Pieshape")
                                {
                                    bar.controlname = "Pie";
                                }
                                else if (bar.Name == "Diamond")
                                {
                                    bar.controlname = "Diamond";
                                }
                                else if (bar.Name == "CustomPolygon")
                                {
                                    bar.controlname = "CustomPolygon";
                                }
                                else if (bar.Name == "balloon1rotate")
                                {
                                    bar.controlname = "Right Callout";
                                }
                                else if (bar.Name == "ballon2rotate")
                                {
                                    bar.controlname = "Left Callout";
                                }
                                else if (bar.Name == "UserControl_picbox")
                                {
                                    bar.controlname = "Picture";
                                }
                                else if (bar.Name == "barcode")
                                {
                                    bar.controlname = "Barcode";
                                }
                                else if (bar.Name == "sign")
                                {
                                    bar.controlname = "Signature";
                                }
                                else if (bar.Name == "line")
                                {
                                    bar.controlname = "Line";
                                }
                                else if (bar.Name == "TextLabel")
                                {
                                    bar.controlname = "Text";
                                }

                                // From here the control takes its saved name and settings. Several
                                // properties are assigned twice in this block, and the later
                                // assignment is the one that remains. toolbordercheck ends as
                                // ctrlbordrchk, stringalign as textalign, txtautochk as
                                // textautochk, and dupshdw1/dupshdw2 as the shadow angles.
                                bar.Name = item.Name;
                                bar.toolbordercheck = item.toolbordrchk;
                                bar.stringalign = item.stringalign;
                                bar.txtautochk = item.wrap;
                                bar.txtshrink = item.shrink;
                                bar.dupshdw1 = item.dupshdwangle1;
                                bar.dupshdw2 = item.dupshdwangle2;
                                bar.barchk = item.barcodechk;
                                bar.pencilshape = item.pencilshapes;
                                bar.duptxtfont = item.duptxtfont;

                                // Size and then position come from the record, so the control
                                // lands where it was saved on the face.
                                bar.Width = item.Width;
                                bar.Height = item.Height;

                                bar.ID = item.Id;
                                bar.Location = item.Loc;

                                bar._wordtext = item.WordText;
                                bar.Color = item.Color;
                                bar.color1 = item.tbcolor1;
                                bar.color2 = item.tbcolor2;
                                bar.Borderwidth = item.borwidth;
                                bar.Dashstyle = item.borstyle;

                                bar.Hatch = item.hatch;
                                bar.hatchstyle = item.hatchstyle;
                                bar.rotate = item.trotateangle;
                                bar.transparency = item.transparency;
                                bar.gradientrotate = item.grayangle;

                                bar.Control = item.controlstatus;
                                bar.backangle = item.bangle;
                                bar.backcolor1 = item.bcolor1;
                                bar.backcolor2 = item.bcolor2;
                                bar.Bordercheck = item.bordercheck;
                                bar.Bordercolor1 = item.bordercolor;

                                // Both branches give Borderwidth1 the stored borderwidth. A zero
                                // width stays zero.
                                if (item.borderwidth == 0)
                                {
                                    bar.Borderwidth1 = 0;
                                }
                                if (item.borderwidth != 0)
                                {
                                    bar.Borderwidth1 = item.borderwidth;
                                }
                                bar.Borderstyle1 = item.borderstyle;
                                bar.forangle = item.fangle;
                                bar.forcolor1 = item.fcolor1;
                                bar.forcolor2 = item.fcolor2;
                                bar.textfont = item.font;
                                // A record with no duplicate text font falls back to its main
                                // font, so duptxtfont is never left null when item.font is set.
                                if (item.duptxtfont != null)
                                {
                                    bar.duptxtfont = item.duptxtfont;
                                }
                                else
                                {
                                    bar.duptxtfont = item.font;
                                }
                                bar.Text1 = item.text;
                                bar.RotationAngle1 = item.rotateangle;
                                bar.Forcolorstyle = item.Forstyle;
                                bar.Backcolorstyle = item.Backstyle;

                                bar.toolbordercheck = item.ctrlbordrchk;
                                bar.Wingfonttext = item.fonttext;
                                bar.Wingfontname = item.fonttype;

                                bar.Brightness = item.bright;
                                bar.Gamma = item.gamma;
                                bar.Contrast = item.contrast;
                                bar.Hue = item.hue;
                                bar.gray = item.gray;
                                bar.invert = item.invert;
                                bar.fliphorizontal = item.fliphorizontal;
                                bar.flipvertical = item.flipvertical;
                                bar.Picturebordercheck = item.picturecheck;

                                bar.baralign = item.baralign;
                                bar.barlblloc = item.barlblloc;
                                bar.barsource = item.barsource;
                                bar.bardataset = item.bardataset;
                                bar.barencode = item.barencode;
                                bar.barrotate = item.barrotate;
                                bar.bardata = item.bartable;
                                bar.barsize = item.barsize;
                                // A missing rotation type defaults to "Rotate". Any stored value,
                                // even an empty string, is kept as it is.
                                if (item.textrotatetype == null)
                                {
                                    bar.textOrientation = "Rotate";
                                }
                                if (item.textrotatetype != null)
                                {
                                    bar.textOrientation = item.textrotatetype;
                                }
                                bar.shadowcheck = item.shdwcheck;
                                bar.shdwangle1 = item.shdwangle1;
                                bar.shdwangle2 = item.shdwangle2;
                                // The duplicate shadow angles are copied from the values just
                                // loaded, replacing the dupshdwangle values set earlier.
                                bar.dupshdw1 = bar.shdwangle1;
                                bar.dupshdw2 = bar.shdwangle2;
                                bar.shdwcolr = item.shdwclr;

                                bar.linecolor = item.linecolor;
                                bar.startcap = item.startcap;
                                bar.endcap = item.endcap;
                                bar.linedirection = item.linedir;

                                bar.linepoint1 = item.linepoint1;
                                bar.linepoint2 = item.linepoint2;
                                bar.toolbordercheck = item.ctrlbordrchk;
                                bar.stringalign = item.textalign;
                                bar.txtautochk = item.textautochk;
                                bar.arcstartangle = item.arcstartangle;
                                bar.arcsweepangle = item.arcsweepangle;
                                bar.identification = item.identification;

                                // Every loaded control starts with Control false, overriding the
                                // stored controlstatus assigned above. Only enable keeps its saved
                                // value.
                                bar.Control = false;
                                bar.enable = item.Enable;
                                Child1.child.Controls.Add(bar);
                                // Disabled controls are also recorded in lockcontrols, the first
                                // face's lock list.
                                if (bar.enable == false)
                                {
                                    lockcontrols.Add(bar);
                                }
                                // Each control is registered with PickBox.picbox and gets the
                                // first face's click handler, so it can be picked and clicked like
                                // a newly added control.
                                PickBox.picbox.WireControl(bar);
                                bar.MouseClick += Child1.child.click;

                                // Double-click handlers depend on the control: the barcode
                                // instance opens the image handler, and a control now named "sign"
                                // gets the signature handler.
                                if (bar == barcode.bar)
                                {
                                    bar.DoubleClick += Child1.child.img_click;
                                }
                                else if (bar.Name == "sign")
                                {
                                    bar.MouseDoubleClick += Child1.child.signature_click;
                                }
                                bar.Show();


                            }
                        }
                        // Zoom is applied once per entry of the first face's record, so with
                        // several entries the last one decides the final zoom.
                        foreach (input item in childRecord1)
                        {
                            Child1.child.ZoomInOutfittowindow(item.currentsize, item.fitwindwsize);
                        }

                        // Cleared only when the whole load succeeds. If any exception is caught,
                        // Dirty keeps the value it had before the load.
                        Dirty = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                #endregion
            }

            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// One lock list per face, numbered to match Child1 through Child4.
        /// </summary>
        public List<JalsaDex.Controls.UserControl2> lockcontrols = new List<JalsaDex.Controls.UserControl2>();
        public List<JalsaDex.Controls.UserControl2> lockcontrols2 = new List<JalsaDex.Controls.UserControl2>();
        public List<JalsaDex.Controls.UserControl2> lockcontrols3 = new List<JalsaDex.Controls.UserControl2>();
        public List<JalsaDex.Controls.UserControl2> lockcontrols4 = new List<JalsaDex.Controls.UserControl2>();

        public string savefile2 = "";

        private bool flag = true;

        private string openfile = "";

        private System.Drawing.Font arialFont = new System.Drawing.Font("Arial", 7);

        /// <summary>
        /// Scratch list used by deserializeonlydata to collect controls before removing them from
        /// the first face.
        /// </summary>
        private List<JalsaDex.Controls.UserControl2> removelist = new List<JalsaDex.Controls.UserControl2>();
        public string Temp_Zoom_Index = "";
        /// <summary>
        /// Zoom is kept as text, starting at "100".
        /// </summary>
        public string _Last_Zoom_Value = "100";
        private int _tempIndex = 1;

        /// <summary>
        /// Stores the banner and sets mainfrm to this form before building the components. It then
        /// places the window at the top-left corner and sizes it to the primary screen's working
        /// area. Any exception here is caught without any message.
        /// </summary>
        public MainForm(Banner ban)
        {
            try
            {
                _splash = ban;

                mainfrm = this;

                InitializeComponent();

                this.Location = new System.Drawing.Point(0, 0);
                this.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                Mail_Cnfgr = new Mail_Configuration();


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Has an effect only when Demo is true. It then creates the demo limit object and shows
        /// and enables the buy entries; otherwise nothing changes.
        /// </summary>
        private void DEMO_MODE()
        {
            if (MainForm.Demo)
            {
                Demo_Limit_Obj = new Demo_limit();
                BUY_NOW_TOOL.Visible = true;

                buyToolStripMenuItem.Visible = true;

                buyToolStripMenuItem.Enabled = true;
            }

        }

        /// <summary>
        /// The demo title and the Demo flag are set before DEMO_MODE runs, because DEMO_MODE reads
        /// Demo. Any error during load is shown in a message box.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (Program.YES_ITS_DEMO)
                {

                    Software_Name = "ELTETIX Birthday Card Designer Software (Demo) ";
                    Demo = true;


                }

                this.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                this.WindowState = FormWindowState.Maximized;


                this.Text = Software_Name;
                DEMO_MODE();
                // Choosing index 0 raises SelectedIndexChanged when the index actually changes,
                // which fills the glyph palette for the first category.
                comboBox1.SelectedIndex = 0;

                toolStripButton64.Enabled = false;
                toolStripButton65.Enabled = false;
                toolStripButton66.Enabled = false;
                toolStripButton67.Enabled = false;
                // When status is false, the design panel is hidden and the form's controls are
                // disabled; otherwise enableControls turns them on.
                if (status == false)
                {
                    panel1.Visible = false;
                    DisableControls(this, false);
                }
                else
                {
                    enableControls();
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        

        /// <summary>
        /// Click handler whose sender must be a PictureBox; any other sender fails the cast and the
        /// exception is caught silently. The current selection is cleared first. A Bitmap copy of
        /// the clicked image then feeds four colour-matrix previews, and the image is applied as a
        /// tiled background to each face that panel1 currently holds.
        /// </summary>
        public void addbackground(Object sender, EventArgs e)
        {
            try
            {
                PickBox.picbox.Remove();
                PictureBox arg = (PictureBox)sender;
                arg.Focus();

                mainfrm.panel9.Enabled = true;

                // Each preview chains scale (prepended), translate (appended) and a hue rotation,
                // then calls Adjust with its own factor. For example, the first scales colours by
                // 1.1, shifts them by -0.05, rotates hue by -108 and uses 1.55.
                QColorMatrix11 qm = new QColorMatrix11();
                qm.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qm.TranslateColors(-0.05f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);

                qm.RotateHue(-108);
                Bitmap bm = new Bitmap(arg.Image);
                pictureBox33.BackgroundImage = qm.Adjust(bm, 1.5500001f);

                QColorMatrix11 qm1 = new QColorMatrix11();
                qm1.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qm1.TranslateColors(0f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                qm1.RotateHue(144);
                pictureBox34.BackgroundImage = qm1.Adjust(bm, 1.15f);

                QColorMatrix11 qm2 = new QColorMatrix11();
                qm2.ScaleColors(1.25f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qm2.TranslateColors(-0.2f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);

                qm2.RotateHue(-52);
                pictureBox35.BackgroundImage = qm2.Adjust(bm, 2.45f);

                // The fourth preview uses a scale of 1 and a shift of 0, so only its hue rotation
                // of -160 alters the colours before Adjust with 1.
                QColorMatrix11 qm3 = new QColorMatrix11();
                qm3.ScaleColors(1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qm3.TranslateColors(0, QColorMatrix11.MatrixOrder.MatrixOrderAppend);

                qm3.RotateHue(-160);
                pictureBox36.BackgroundImage = qm3.Adjust(bm, 1f);
                // Every face found in panel1 gets the same reset: gamma 20, brightness 0, contrast
                // 20, hue 0. The image location is also written to textBox26. Only the first face
                // also stores the image in backimg.
                if (panel1.Controls.Contains(Child1.child))
                {
                    Child1.child.imgtext = arg.ImageLocation;
                    textBox26.Text = arg.ImageLocation;
                    newimage = arg.Image;
                    backimg = arg.Image;
                    Child1.child.gamma = 20;
                    Child1.child.brightness = 0;
                    Child1.child.contrast = 20;
                    Child1.child.hue = 0;
                    Child1.child.getcolor(Color.White, Color.White, "Image", 0, arg.Image, "Tile", Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.gtshpe);
                }
                if (panel1.Controls.Contains(Child2.child2))
                {
                    Child2.child2.imgtext = arg.ImageLocation;
                    textBox26.Text = arg.ImageLocation;
                    newimage = arg.Image;

                    Child2.child2.gamma = 20;
                    Child2.child2.brightness = 0;
                    Child2.child2.contrast = 20;
                    Child2.child2.hue = 0;
                    Child2.child2.getcolor(Color.White, Color.White, "Image", 0, arg.Image, "Tile", Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd, Child2.child2.chlddash, arg.Image);
                }

                if (panel1.Controls.Contains(Child3.child3))
                {
                    Child3.child3.gamma = 20;
                    Child3.child3.brightness = 0;
                    Child3.child3.contrast = 20;
                    Child3.child3.hue = 0;

                    Child3.child3.imgtext = arg.ImageLocation;
                    textBox26.Text = arg.ImageLocation;
                    newimage = arg.Image;
                    Child3.child3.getcolor(Color.White, Color.White, "Image", 0, arg.Image, "Tile", Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash, arg.Image);
                }
                if (panel1.Controls.Contains(Child4.child4))
                {
                    Child4.child4.gamma = 20;
                    Child4.child4.brightness = 0;
                    Child4.child4.contrast = 20;
                    Child4.child4.hue = 0;

                    Child4.child4.imgtext = arg.ImageLocation;
                    textBox26.Text = arg.ImageLocation;
                    newimage = arg.Image;
                    Child4.child4.getcolor(Color.White, Color.White, "Image", 0, arg.Image, "Tile", Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, arg.Image);
                }

                // The track bars are set to the same four values just written to the faces, so the
                // sliders match the reset image settings.
                trackBarGamma.Value = 20;
                trackBar2.Value = 0;
                trackBar3.Value = 20;
                trackBar4.Value = 0;
                panel1.PerformLayout();

                // After the background change, Last_Load_Properties and label6 both read "Change"
                // before changeback is called.
                Last_Load_Properties = "Change";
                label6.Text = "Change";
                changeback();

            }
            catch (Exception ex)
            {

            }
        }

        #region Dynamic Font

        /// <summary>
        /// Rebuilds the glyph palette for the chosen category. ToList takes a snapshot first,
        /// because disposing a child removes it from the panel during the loop. Each button's font
        /// is disposed with it, unless it is the panel's own font, which the panel still uses.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Control c in flowLayoutPanel1.Controls.Cast<Control>().ToList())
                {
                    Font f = c.Font;
                    c.Dispose();
                    if (!ReferenceEquals(f, flowLayoutPanel1.Font)) f.Dispose();
                }
                flowLayoutPanel1.Controls.Clear();
                // Category text must match exactly. The categories are all different, so at most
                // one fontstyles method runs, and an unlisted text leaves the palette empty.
                if (comboBox1.Text == "Birthday")
                {
                    fontstyles13("Birthdaze",
                         "FAD Omega Birthday Bats", "KR Christmas Candles", "Xmas 97", "Christmas3");
                }

                if (comboBox1.Text == "Bubbles")
                {
                    fontstyles14("Carr Balloons",
                         "ButtonButton AOE", "Komika Bubbles");
                }
                if (comboBox1.Text == "Birds")
                {
                    fontstyles15("BirdsAndFriends",
                         "", "BirdArt");
                }
                if (comboBox1.Text == "Mixed Style")
                {

                    fontstyles1(
                          "Webdings", "Wingdings", "Wingdings 2");


                }
                if (comboBox1.Text == "Teddy Bears")
                {

                    fontstyles2("Destiny's Teddy Dings One", "BearBats", "TeddyBears2", "TeddyBears", "Destinys Teddybear Dings Three");

                }
                if (comboBox1.Text == "Bunnies")
                {
                    fontstyles3("Easterdc", "Bizzy Bunny", "");
                }
                if (comboBox1.Text == "Butterflies")
                {
                    fontstyles4("Butterflies", "Tribal Butterflies", "");
                }
                if (comboBox1.Text == "Patterns")
                {
                    fontstyles5("Peoni Patterns",
                         "SVGfont 1", "Rosette110621");
                }
                if (comboBox1.Text == "Flower")
                {
                    fontstyles6("Flowers3",
                          "Flower Shower", "WWFloralCorner");
                }
                if (comboBox1.Text == "Children")
                {
                    fontstyles7("ChildrenSketchings",
                         "Children", "");
                }
                if (comboBox1.Text == "Frames")
                {
                    fontstyles8("ap_hearts",
                         "Celtic Frames", "Frames", "", "Chay's Frames", "ap fancy frames");
                }
                if (comboBox1.Text == "Shapes")
                {
                    fontstyles9("Super Stars",
                         "Symmetric Things 2", "", "WWFreebie");
                }
                if (comboBox1.Text == "Cartoons")
                {
                    fontstyles10("chamaco",
                         "KartoonKutz2", "", "SouthBats");
                }

                if (comboBox1.Text == "Alphabets")
                {
                    fontstyles11("",
                        "", "Oh, Balloney");
                }
                if (comboBox1.Text == "Symbols")
                {
                    fontstyles12("Wingdings 3", "Flood");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Adds one button for each character code in three ranges, one range per font. s1 covers
        /// 40 to 123 (84 buttons), and s2 and s3 each cover 40 to 126 (87 buttons each), for 258
        /// buttons in total. Each button is 60 by 70, shows its character at 36 points and shares
        /// the click, hover and leave handlers. For example, code 65 gives a button labelled "A"
        /// drawn in that font.
        /// </summary>
        public void fontstyles1(string s1, string s2, string s3)
        {
            try
            {
                // bwidth and bheight are form fields, so each palette call resets them before
                // making buttons.
                bwidth = 60;
                bheight = 70;
                char x;
                for (int i = 40; i <= 123; i++)
                {
                    Button b = new Button();
                    b.Size = new Size(bwidth, bheight);
                    x = (char)i;
                    b.Text = x.ToString();
                    b.ForeColor = Color.SteelBlue;
                    b.Font = new Font(s1, 36);
                    b.MouseClick += new MouseEventHandler(buttonAdd_Click);
                    b.MouseEnter += mouse_hover;
                    b.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(b);
                }
                for (int i = 40; i <= 126; i++)
                {
                    Button b = new Button();
                    b.Size = new Size(bwidth, bheight);
                    x = (char)i;
                    b.Text = x.ToString();
                    b.Font = new Font(s2, 36);
                    b.ForeColor = Color.SteelBlue;
                    b.MouseClick += new MouseEventHandler(buttonAdd_Click);
                    b.MouseEnter += mouse_hover;
                    b.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(b);
                }
                for (int i = 40; i <= 126; i++)
                {
                    Button b = new Button();
                    b.Size = new Size(bwidth, bheight);
                    x = (char)i;
                    b.Text = x.ToString();
                    b.Font = new Font(s3, 36);
                    b.ForeColor = Color.SteelBlue;
                    b.MouseClick += new MouseEventHandler(buttonAdd_Click);
                    b.MouseEnter += mouse_hover;
                    b.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(b);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Builds the palette from three fonts: s2 for codes 70 to 75 (6 buttons at 36 points), and
        /// s3 and s4 for codes 67 to 87 (21 buttons each at 30 points), 48 buttons in total. s1 and
        /// s5 are not used in this method.
        /// </summary>
        public void fontstyles2(string s1, string s2, string s3, string s4, string s5)
        {
            try
            {
                bwidth = 60;
                bheight = 70;
                char x;
                // Both bounds are included, so 70 through 75 gives six buttons.
                for (int i = 70; i <= 75; i++)
                {
                    Button b = new Button();
                    b.Size = new Size(bwidth, bheight);
                    x = (char)i;
                    b.Text = x.ToString();
                    b.Font = new Font(s2, 36);
                    b.ForeColor = Color.SteelBlue;
                    b.MouseClick += new MouseEventHandler(buttonAdd_Click);
                    b.MouseEnter += mouse_hover;
                    b.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(b);
                }
                // Codes 67 to 87 include both bounds, giving 21 buttons at 30 points, smaller than
                // the 36 points used in the first range.
                for (int i = 67; i <= 87; i++)
                {
                    Button b = new Button();
                    b.Size = new Size(bwidth, bheight);
                    x = (char)i;
                    b.Text = x.ToString();
                    b.Font = new Font(s3, 30);
                    b.ForeColor = Color.SteelBlue;
                    b.MouseClick += new MouseEventHandler(buttonAdd_Click);
                    b.MouseEnter += mouse_hover;
                    b.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(b);
                }
                for (int i = 67; i <= 87; i++)
                {
                    Button b = new Button();
                    b.Size = new Size(bwidth, bheight);
                    x = (char)i;
                    b.Text = x.ToString();
                    b.Font = new Font(s4, 30);
                    b.ForeColor = Color.SteelBlue;
                    b.MouseClick += new MouseEventHandler(buttonAdd_Click);
                    b.MouseEnter += mouse_hover;
                    b.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(b);
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
    }
}
