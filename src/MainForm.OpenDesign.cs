/*
 * Rebuilds a saved four-page design from the file at s1. The current pages and lock lists are
 * emptied first. Then one BinaryFormatter stream is read in a fixed order: four page stores, then
 * four page records. Each store item becomes a UserControl2 through ControlFactory, gets its saved
 * properties and image paths, is added to its child page, and is wired to PickBox and that page's
 * click handlers. Each record then sets its page's zoom from the zoom box, and page 1 items also
 * decide which page buttons show. Any failure while reading or rebuilding detaches the pages and
 * reports an invalid file.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JalsaDex.Controls;
using JalsaDex.Properties;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Replaces whatever Child1 to Child4 hold with the design stored at s1. Errors raised
        /// before the stream is read, such as a path that cannot be opened, reach the outer catch,
        /// which shows the full exception text. Errors raised while deserializing or rebuilding
        /// controls reach the inner catch. That catch detaches the pages, resets the enable state
        /// and shows a short invalid-file message instead.
        /// </summary>
        public void DeserializeData2(string s1)
        {
            try
            {
                // The four lock lists hold the controls that were restored with enable set to
                // false, one list per page. They are emptied before anything else so entries from
                // the previous design never sit beside controls from the new file.
                lockcontrols.Clear();
                lockcontrols2.Clear();
                lockcontrols3.Clear();
                lockcontrols4.Clear();
                // The toolbar and two of its buttons are repainted right after the lock lists are
                // emptied, before any page content changes.
                toolStrip18.Refresh();
                toolStripButton14.Invalidate();
                toolStripButton15.Invalidate();
                // dynamicflag is set to false on every load, and nothing later in this method sets
                // it again.
                dynamicflag = false;
                // foldchoice is emptied only when all four page buttons are disabled. If any of
                // them is enabled, the earlier foldchoice survives, and that value is handed to
                // retchildrecord1 for all four pages below.
                if (!toolStripButton64.Enabled && !toolStripButton65.Enabled && !toolStripButton66.Enabled && !toolStripButton67.Enabled)
                {
                    foldchoice = "";
                }
                // Each page's control collection is cleared before the store loops run. The loops
                // therefore add onto empty pages rather than merging with the previous design.
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                removegraphics();
                // All four pages are detached from panel1 and only Child1 is added back, so page 1
                // is the page on view once loading ends. Pages 2 to 4 are filled by the loops
                // below while they are not on panel1.
                this.panel1.Controls.Remove(Child1.child);
                this.panel1.Controls.Remove(Child2.child2);
                this.panel1.Controls.Remove(Child3.child3);
                this.panel1.Controls.Remove(Child4.child4);
                this.panel1.Visible = true;
                panel1.Controls.Add(Child1.child);
                // Each of these eight objects is replaced by a Deserialize result before it is
                // first read. A failed read therefore never reaches the loops with an empty
                // object; it jumps to the inner catch instead.
                Template store1 = new Template();
                Template store2 = new Template();
                Template store3 = new Template();
                Template store4 = new Template();
                Template1 record1 = new Template1();
                Template1 record2 = new Template1();
                Template1 record3 = new Template1();
                Template1 record4 = new Template1();
                // The stream is opened read-only outside the inner try. A failure to open it, such
                // as a missing file or a denied path, skips the invalid-file handling and ends in
                // the outer catch.
                FileStream stream = new FileStream(s1, FileMode.Open, FileAccess.Read);

                try
                {
                    // CardFileBinder is set as the formatter's Binder, so the type of every object
                    // read from this stream is resolved through it.
                    BinaryFormatter formatter = new BinaryFormatter { Binder = new CardFileBinder() };
                    // The read order must match the writer exactly: four Template objects for
                    // pages 1 to 4, then four Template1 objects for pages 1 to 4. A shorter file,
                    // or one with another layout, throws or fails a cast and lands in the inner
                    // catch.
                    store1 = (Template)formatter.Deserialize(stream);
                    store2 = (Template)formatter.Deserialize(stream);
                    store3 = (Template)formatter.Deserialize(stream);
                    store4 = (Template)formatter.Deserialize(stream);
                    record1 = (Template1)formatter.Deserialize(stream);
                    record2 = (Template1)formatter.Deserialize(stream);
                    record3 = (Template1)formatter.Deserialize(stream);
                    record4 = (Template1)formatter.Deserialize(stream);
                    // Each page's record object is passed to its child together with true and the
                    // current foldchoice. This happens before any control from the stores is added
                    // to the pages.
                    Child1.child.retchildrecord1(record1, true, foldchoice);
                    Child2.child2.retchildrecord1(record2, true, foldchoice);
                    Child3.child3.retchildrecord1(record3, true, foldchoice);
                    Child4.child4.retchildrecord1(record4, true, foldchoice);
                    // The stream is closed once all eight objects are in memory. The loops below
                    // work only on the deserialized objects and do not touch the file.
                    stream.Close();
                    stream.Dispose();
                    // Page 1 is rebuilt first. Each Classinputstore item yields exactly one new
                    // control on Child1.
                    foreach (Classinputstore item1 in store1)
                    {
                        // frmval on each page 1 item selects the visible page buttons: 1 shows
                        // only 64, 2 shows 64 and 67, 4 shows all four. Any other value leaves the
                        // buttons as they were. The check repeats for every item, so the last
                        // item's value wins, and an empty page 1 store changes no buttons at all.
                        int pageCount = item1.frmval;
                        if (pageCount == 1)
                        {
                            toolStripButton64.Enabled = true;
                            toolStripButton65.Enabled = false;
                            toolStripButton66.Enabled = false;
                            toolStripButton67.Enabled = false;
                            toolStripButton64.Visible = true;
                            toolStripButton65.Visible = false;
                            toolStripButton66.Visible = false;
                            toolStripButton67.Visible = false;
                        }
                        // For two pages the first and fourth buttons are enabled and shown, while
                        // 65 and 66 are disabled and hidden.
                        if (pageCount == 2)
                        {
                            toolStripButton64.Enabled = true;
                            toolStripButton65.Enabled = false;
                            toolStripButton66.Enabled = false;
                            toolStripButton67.Enabled = true;
                            toolStripButton64.Visible = true;
                            toolStripButton65.Visible = false;
                            toolStripButton66.Visible = false;
                            toolStripButton67.Visible = true;
                        }
                        // For four pages all four page buttons are enabled and shown.
                        if (pageCount == 4)
                        {
                            toolStripButton64.Enabled = true;
                            toolStripButton65.Enabled = true;
                            toolStripButton66.Enabled = true;
                            toolStripButton67.Enabled = true;
                            toolStripButton64.Visible = true;
                            toolStripButton65.Visible = true;
                            toolStripButton66.Visible = true;
                            toolStripButton67.Visible = true;
                        }
                        // The factory builds the control from the stored name, font text, font
                        // type and word text. The branches below test ctrl1.Name as the factory
                        // set it, because the stored name is written over it only further down.
                        UserControl2 ctrl1 = ControlFactory.CreateControltemp(item1.Name, item1.fonttext, item1.fonttype, item1.WordText);
                        // The picture branch runs only when the new control compares equal to the
                        // static UserControl_picbox.picbox instance. A control that merely carries
                        // a picture name does not enter it.
                        if (ctrl1 == UserControl_picbox.picbox)
                        {
                            // The extension tests are case-sensitive substring checks on the
                            // stored path. When a path matches several of them, the later search
                            // replaces the earlier one; for example, a path containing both .png
                            // and .gif ends up with the .gif list. A null Imagepath throws here
                            // and ends the load in the inner catch.
                            if (item1.Imagepath.Contains(".dld"))
                            {
                                // The search covers the application's startup folder and every
                                // folder below it, and returns full paths.
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.dld", System.IO.SearchOption.AllDirectories);
                            }
                            if (item1.Imagepath.Contains(".png"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.png", System.IO.SearchOption.AllDirectories);
                            }
                            if (item1.Imagepath.Contains(".gif"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.gif", System.IO.SearchOption.AllDirectories);
                            }
                            // filePaths is a form field that is not reset for each item. When the
                            // stored path contains none of the three extensions, any list left
                            // from an earlier picture in this or a previous load is scanned
                            // instead.
                            if (filePaths != null)
                            {
                                // The saved picture is relinked by file name alone. For a stored
                                // path ending in logo.png, any file named logo.png under the
                                // startup folder becomes imgpath. If several files match, the last
                                // one in the search result is kept, because later matches
                                // overwrite earlier ones.
                                foreach (string asd in filePaths)
                                {
                                    FileInfo fi1 = new FileInfo(asd);
                                    FileInfo fi2 = new FileInfo(item1.Imagepath);
                                    string fi11 = fi1.Name;
                                    string fi22 = fi2.Name;

                                    // Only the name parts are compared, with ordinal
                                    // case-sensitive equality, so the folder recorded in the
                                    // stored path plays no part in the match.
                                    if (fi11 == fi22)
                                    {
                                        ctrl1.imgpath = asd;
                                    }

                                }
                            }

                            // On page 1 both stored images go through SET_IMAGE_DIMENSION before
                            // they are assigned. The matching branches for pages 2 to 4 assign the
                            // stored images directly.
                            if (item1.ControlImage != null)
                            {
                                ctrl1.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(item1.ControlImage);
                            }
                            // If no file of the same name was found by the scan and imgpath is
                            // still null, the path keeps the value stored in the file.
                            if (ctrl1.imgpath == null)
                            {
                                ctrl1.imgpath = item1.Imagepath;
                            }
                            // The image is assigned only when the file holds one, so a null stored
                            // image leaves the control's current value in place.
                            if (item1.Image != null)
                            {
                                ctrl1.image = MyGetSet.SET_IMAGE_DIMENSION(item1.Image);
                            }
                        }
                        // The shape branch fires only when the factory name is one of the eleven
                        // listed shapes and item1.Image is not null. A shape saved without a fill
                        // picture skips it, so its image fields and path keep what the factory
                        // gave it.
                        if (ctrl1.Name == "UserControlrec" && item1.Image != null || ctrl1.Name == "UserControl1" && item1.Image != null || ctrl1.Name == "Arc" && item1.Image != null || ctrl1.Name == "UserControl_traingle" && item1.Image != null || ctrl1.Name == "RoundedRec" && item1.Image != null || ctrl1.Name == "Wingdingsfont" && item1.Image != null || ctrl1.Name == "UserControl_star" && item1.Image != null || ctrl1.Name == "wordart" && item1.Image != null || ctrl1.Name == "Pieshape" && item1.Image != null || ctrl1.Name == "Diamond" && item1.Image != null || ctrl1.Name == "CustomPolygon" && item1.Image != null)
                        {
                            if (item1.ControlImage != null)
                            {
                                ctrl1.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(item1.ControlImage);
                            }
                            // Shapes keep their fill picture in img, whereas the picture branch
                            // above uses image. Both stored pictures pass through
                            // SET_IMAGE_DIMENSION on this page.
                            ctrl1.img = MyGetSet.SET_IMAGE_DIMENSION(item1.Image);
                            ctrl1.imgpath = item1.Imagepath;
                        }
                        // Barcode and signature controls take their images and path whether or not
                        // item1.Image is null. SET_IMAGE_DIMENSION is called with whatever value
                        // the file holds.
                        if (ctrl1.Name == "barcode" || ctrl1.Name == "sign")
                        {
                            if (item1.ControlImage != null)
                            {
                                ctrl1.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(item1.ControlImage);
                            }
                            ctrl1.img = MyGetSet.SET_IMAGE_DIMENSION(item1.Image);
                            ctrl1.imgpath = item1.Imagepath;

                        }

                        // controlname is the display label picked from the factory-assigned Name;
                        // for example, UserControl1 is labelled Ellipse. A name not in this chain
                        // leaves controlname unchanged.
                        if (ctrl1.Name == "UserControlrec")
                        {
                            ctrl1.controlname = "Rectangle";
                        }
                        else if (ctrl1.Name == "UserControl1")
                        {
                            ctrl1.controlname = "Ellipse";
                        }
                        else if (ctrl1.Name == "Arc")
                        {
                            ctrl1.controlname = "Arc";
                        }
                        else if (ctrl1.Name == "UserControl_traingle")
                        {
                            ctrl1.controlname = "Traingle";
                        }
                        else if (ctrl1.Name == "RoundedRec")
                        {
                            ctrl1.controlname = "RoundedRectangle";
                        }
                        else if (ctrl1.Name == "Wingdingsfont")
                        {
                            ctrl1.controlname = "Style";
                        }
                        else if (ctrl1.Name == "UserControl_star")
                        {
                            ctrl1.controlname = "Star";
                        }
                        else if (ctrl1.Name == "wordart")
                        {
                            ctrl1.controlname = "WordArt";
                        }
                        else if (ctrl1.Name == "Pieshape")
                        {
                            ctrl1.controlname = "Pie";
                        }
                        else if (ctrl1.Name == "Diamond")
                        {
                            ctrl1.controlname = "Diamond";
                        }
                        else if (ctrl1.Name == "CustomPolygon")
                        {
                            ctrl1.controlname = "CustomPolygon";
                        }
                        else if (ctrl1.Name == "balloon1rotate")
                        {
                            // The two callout names are spelled differently, balloon1rotate and
                            // ballon2rotate. Each one must equal the factory's Name exactly for
                            // the control to receive its label.
                            ctrl1.controlname = "Right Callout";
                        }
                        else if (ctrl1.Name == "ballon2rotate")
                        {
                            ctrl1.controlname = "Left Callout";
                        }
                        else if (ctrl1.Name == "UserControl_picbox")
                        {
                            ctrl1.controlname = "Picture";
                        }
                        else if (ctrl1.Name == "barcode")
                        {
                            ctrl1.controlname = "Barcode";
                        }
                        else if (ctrl1.Name == "sign")
                        {
                            ctrl1.controlname = "Signature";
                        }
                        else if (ctrl1.Name == "line")
                        {
                            ctrl1.controlname = "Line";
                        }
                        else if (ctrl1.Name == "TextLabel")
                        {
                            ctrl1.controlname = "Text";
                        }
                        // From here on Name holds the stored name. The later barcode test and the
                        // double-click choice therefore compare the saved name, not the factory's.
                        ctrl1.Name = item1.Name;
                        ctrl1.TabIndex = item1.tabindx;
                        // Several properties in this block are assigned twice, such as
                        // toolbordercheck, stringalign, txtautochk, dupshdw1, dupshdw2 and
                        // duptxtfont. In each case the later assignment is the value that stays.
                        ctrl1.toolbordercheck = item1.toolbordrchk;
                        ctrl1.stringalign = item1.stringalign;
                        ctrl1.txtautochk = item1.wrap;
                        ctrl1.txtshrink = item1.shrink;
                        ctrl1.dupshdw1 = item1.dupshdwangle1;
                        ctrl1.dupshdw2 = item1.dupshdwangle2;
                        ctrl1.barchk = item1.barcodechk;
                        ctrl1.pencilshape = item1.pencilshapes;
                        ctrl1.duptxtfont = item1.duptxtfont;
                        // Size is applied before Location. Both values come straight from the
                        // store without scaling; the page's zoom record is applied only after the
                        // whole page is built.
                        ctrl1.Width = item1.Width;
                        ctrl1.Height = item1.Height;

                        // A control saved under the name barcode gets this form's hash code as its
                        // ID, not the stored Id. Every barcode restored by the same form instance,
                        // on any of the four pages, therefore receives the same ID.
                        if (ctrl1.Name == "barcode")
                        {
                            ctrl1.ID = this.GetHashCode();
                        }
                        else
                        {
                            ctrl1.ID = item1.Id;
                        }
                        ctrl1.Location = item1.Loc;
                        ctrl1._wordtext = item1.WordText;
                        ctrl1.Color = item1.Color;
                        ctrl1.color1 = item1.tbcolor1;
                        ctrl1.color2 = item1.tbcolor2;
                        ctrl1.Borderwidth = item1.borwidth;
                        ctrl1.Dashstyle = item1.borstyle;
                        ctrl1.Hatch = item1.hatch;
                        ctrl1.hatchstyle = item1.hatchstyle;
                        ctrl1.rotate = item1.trotateangle;
                        ctrl1.transparency = item1.transparency;
                        ctrl1.gradientrotate = item1.grayangle;
                        ctrl1.Control = item1.controlstatus;
                        ctrl1.backangle = item1.bangle;
                        ctrl1.backcolor1 = item1.bcolor1;
                        ctrl1.backcolor2 = item1.bcolor2;
                        ctrl1.Bordercheck = item1.bordercheck;
                        ctrl1.Bordercolor1 = item1.bordercolor;
                        // Taken together, the two checks always assign item1.borderwidth. A stored
                        // 0 gives 0, and a stored 3 gives 3.
                        if (item1.borderwidth == 0)
                        {
                            ctrl1.Borderwidth1 = 0;
                        }
                        if (item1.borderwidth != 0)
                        {
                            ctrl1.Borderwidth1 = item1.borderwidth;
                        }
                        ctrl1.Borderstyle1 = item1.borderstyle;
                        ctrl1.forangle = item1.fangle;
                        ctrl1.forcolor1 = item1.fcolor1;
                        ctrl1.forcolor2 = item1.fcolor2;
                        ctrl1.textfont = item1.font;
                        // duptxtfont falls back to the main text font when the file holds none.
                        // This replaces the possibly null value copied from item1.duptxtfont a few
                        // lines earlier.
                        if (item1.duptxtfont != null)
                        {
                            ctrl1.duptxtfont = item1.duptxtfont;
                        }
                        else
                        {
                            ctrl1.duptxtfont = item1.font;

                        }
                        ctrl1.Text1 = item1.text;
                        ctrl1.RotationAngle1 = item1.rotateangle;
                        ctrl1.Forcolorstyle = item1.Forstyle;
                        ctrl1.Backcolorstyle = item1.Backstyle;
                        ctrl1.toolbordercheck = item1.ctrlbordrchk;
                        ctrl1.Wingfonttext = item1.fonttext;
                        ctrl1.Wingfontname = item1.fonttype;
                        // The picture adjustments, namely brightness, gamma, contrast, hue, gray,
                        // invert and both flips, are copied exactly as stored. No range check is
                        // made on them here.
                        ctrl1.Brightness = item1.bright;
                        ctrl1.Gamma = item1.gamma;
                        ctrl1.Contrast = item1.contrast;
                        ctrl1.Hue = item1.hue;
                        ctrl1.gray = item1.gray;
                        ctrl1.invert = item1.invert;
                        ctrl1.fliphorizontal = item1.fliphorizontal;
                        ctrl1.flipvertical = item1.flipvertical;
                        ctrl1.Picturebordercheck = item1.picturecheck;
                        // Barcode settings are copied onto every control, not only barcodes. The
                        // stored bartable goes into bardata.
                        ctrl1.baralign = item1.baralign;
                        ctrl1.barlblloc = item1.barlblloc;
                        ctrl1.barsource = item1.barsource;
                        ctrl1.bardataset = item1.bardataset;
                        ctrl1.barencode = item1.barencode;
                        ctrl1.barrotate = item1.barrotate;
                        ctrl1.bardata = item1.bartable;
                        ctrl1.barsize = item1.barsize;
                        // Exactly one of the two orientation assignments runs. A file without a
                        // text rotation type gets Rotate; otherwise the stored type is used.
                        if (item1.textrotatetype == null)
                        {
                            ctrl1.textOrientation = "Rotate";
                        }
                        if (item1.textrotatetype != null)
                        {
                            ctrl1.textOrientation = item1.textrotatetype;
                        }
                        ctrl1.shadowcheck = item1.shdwcheck;
                        ctrl1.shdwangle1 = item1.shdwangle1;
                        ctrl1.shdwangle2 = item1.shdwangle2;
                        // The duplicate shadow angles are overwritten with the current shadow
                        // angles. The dupshdwangle values copied earlier therefore do not survive
                        // on the control.
                        ctrl1.dupshdw1 = ctrl1.shdwangle1;
                        ctrl1.dupshdw2 = ctrl1.shdwangle2;
                        ctrl1.shdwcolr = item1.shdwclr;
                        ctrl1.linecolor = item1.linecolor;
                        ctrl1.startcap = item1.startcap;
                        ctrl1.endcap = item1.endcap;
                        ctrl1.linedirection = item1.linedir;
                        ctrl1.linepoint1 = item1.linepoint1;
                        ctrl1.linepoint2 = item1.linepoint2;
                        ctrl1.toolbordercheck = item1.ctrlbordrchk;
                        // stringalign and txtautochk now come from textalign and textautochk.
                        // These replace the values taken from stringalign and wrap near the top of
                        // the block.
                        ctrl1.stringalign = item1.textalign;
                        ctrl1.txtautochk = item1.textautochk;
                        ctrl1.arcstartangle = item1.arcstartangle;
                        ctrl1.arcsweepangle = item1.arcsweepangle;
                        ctrl1.identification = item1.identification;
                        // Control is forced to false after being copied from controlstatus. Every
                        // restored control therefore starts with Control false, whatever the file
                        // held.
                        ctrl1.Control = false;
                        // On page 1, enable is set here, just before MyUpdates_in_Deseriazilation
                        // runs and before the lock-list test reads it.
                        ctrl1.enable = item1.Enable;
                        // This call runs once all stored properties are in place and before the
                        // control is added to its page.
                        MyUpdates_in_Deseriazilation(ctrl1);
                        Child1.child.Controls.Add(ctrl1);
                        // Controls stored with enable false are listed in lockcontrols, the page 1
                        // lock list that was emptied at the start of the method.
                        if (!ctrl1.enable)
                        {
                            lockcontrols.Add(ctrl1);
                        }
                        // The control is wired to PickBox only after it has been added to Child1.
                        PickBox.picbox.WireControl(ctrl1);

                        // Every restored control gets the page's single-click handler, whatever
                        // its type.
                        ctrl1.MouseClick += new MouseEventHandler(Child1.child.click);
                        // The barcode double-click handler is chosen by comparing with the static
                        // barcode.bar instance, while the signature handler is chosen by name. A
                        // control matching neither gets no double-click handler here.
                        if (ctrl1 == barcode.bar)
                        {
                            ctrl1.DoubleClick += new EventHandler(Child1.child.img_click);
                        }
                        else if (ctrl1.Name == "sign")
                        {
                            // Signature controls subscribe to MouseDoubleClick, which passes mouse
                            // arguments, rather than to DoubleClick.
                            ctrl1.MouseDoubleClick += new MouseEventHandler(Child1.child.signature_click);

                        }
                        ctrl1.Show();
                    }
                    // Each page 1 record sets the page size against the current zoom. If the file
                    // holds several records, each one is applied in turn and the last call decides
                    // the final result.
                    foreach (input rec1 in record1)
                    {
                        string ho = this.tZoom.Text.ToString();

                        // The zoom box text must be a whole number with an optional percent sign;
                        // for example, 75% gives 75. Text that does not parse throws, and the
                        // inner catch then reports the file as invalid.
                        int zoom1 = int.Parse(ho.Trim('%'));
                        double size1 = rec1.currentsize;
                        // A stored size of 0 is treated as 100. With currentsize 0 and a zoom box
                        // showing 75%, the page receives ZoomInOutfittowindow(100, 75).
                        if (size1 == 0)
                        {
                            size1 = 100;
                        }
                        Child1.child.ZoomInOutfittowindow(size1, zoom1);
                    }
                    // Page 2 repeats the page 1 steps, with two differences: it never touches the
                    // page buttons, and it assigns stored images without SET_IMAGE_DIMENSION.
                    foreach (Classinputstore item2 in store2)
                    {
                        UserControl2 ctrl2 = ControlFactory.CreateControltemp(item2.Name, item2.fonttext, item2.fonttype, item2.WordText);
                        // The picture relinking works as on page 1. filePaths may still hold the
                        // list produced by the last picture searched on page 1.
                        if (ctrl2 == UserControl_picbox.picbox)
                        {
                            if (item2.Imagepath.Contains(".dld"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.dld", System.IO.SearchOption.AllDirectories);
                            }
                            if (item2.Imagepath.Contains(".png"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.png", System.IO.SearchOption.AllDirectories);
                            }
                            if (item2.Imagepath.Contains(".gif"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.gif", System.IO.SearchOption.AllDirectories);
                            }
                            // When none of the three extension tests matched, the list scanned
                            // here is whatever filePaths held before this item.
                            if (filePaths != null)
                            {
                                foreach (string asd in filePaths)
                                {
                                    FileInfo fi1 = new FileInfo(asd);
                                    FileInfo fi2 = new FileInfo(item2.Imagepath);
                                    string fi11 = fi1.Name;
                                    string fi22 = fi2.Name;

                                    if (fi11 == fi22)
                                    {
                                        ctrl2.imgpath = asd;

                                    }
                                }

                            }
                            // BackgroundImage is assigned unconditionally on this page, so it
                            // becomes null when the file stores no control image.
                            ctrl2.BackgroundImage = item2.ControlImage;
                            if (ctrl2.imgpath == null)
                            {
                                ctrl2.imgpath = item2.Imagepath;
                            }
                            if (item2.Image != null)
                            {
                                ctrl2.image = item2.Image;
                            }
                        }
                        // On this page the barcode and signature branch runs before the shape
                        // branch. Their name sets do not overlap, so at most one of the two
                        // applies to any control.
                        if (ctrl2.Name == "barcode" || ctrl2.Name == "sign")
                        {
                            ctrl2.BackgroundImage = item2.ControlImage;
                            ctrl2.img = item2.Image;
                            ctrl2.imgpath = item2.Imagepath;

                        }
                        // Shapes with a stored fill picture copy ControlImage, img and the path
                        // exactly as stored.
                        if (ctrl2.Name == "UserControlrec" && item2.Image != null || ctrl2.Name == "UserControl1" && item2.Image != null || ctrl2.Name == "Arc" && item2.Image != null || ctrl2.Name == "UserControl_traingle" && item2.Image != null || ctrl2.Name == "RoundedRec" && item2.Image != null || ctrl2.Name == "Wingdingsfont" && item2.Image != null || ctrl2.Name == "UserControl_star" && item2.Image != null || ctrl2.Name == "wordart" && item2.Image != null || ctrl2.Name == "Pieshape" && item2.Image != null || ctrl2.Name == "Diamond" && item2.Image != null || ctrl2.Name == "CustomPolygon" && item2.Image != null)
                        {
                            ctrl2.BackgroundImage = item2.ControlImage;
                            ctrl2.img = item2.Image;
                            ctrl2.imgpath = item2.Imagepath;
                        }
                        // Labels come from the factory-assigned Name, using the same mapping as
                        // page 1.
                        if (ctrl2.Name == "UserControlrec")
                        {
                            ctrl2.controlname = "Rectangle";
                        }
                        else if (ctrl2.Name == "UserControl1")
                        {
                            ctrl2.controlname = "Ellipse";
                        }
                        else if (ctrl2.Name == "Arc")
                        {
                            ctrl2.controlname = "Arc";
                        }
                        else if (ctrl2.Name == "UserControl_traingle")
                        {
                            ctrl2.controlname = "Traingle";
                        }
                        else if (ctrl2.Name == "RoundedRec")
                        {
                            ctrl2.controlname = "RoundedRectangle";
                        }

                        else if (ctrl2.Name == "Wingdingsfont")
                        {
                            ctrl2.controlname = "Style";
                        }
                        else if (ctrl2.Name == "UserControl_star")
                        {
                            ctrl2.controlname = "Star";
                        }
                        else if (ctrl2.Name == "wordart")
                        {
                            ctrl2.controlname = "WordArt";
                        }
                        else if (ctrl2.Name == "Pieshape")
                        {
                            ctrl2.controlname = "Pie";
                        }
                        else if (ctrl2.Name == "Diamond")
                        {
                            ctrl2.controlname = "Diamond";
                        }
                        else if (ctrl2.Name == "CustomPolygon")
                        {
                            ctrl2.controlname = "CustomPolygon";
                        }
                        else if (ctrl2.Name == "balloon1rotate")
                        {
                            ctrl2.controlname = "Right Callout";
                        }
                        else if (ctrl2.Name == "ballon2rotate")
                        {
                            ctrl2.controlname = "Left Callout";
                        }
                        else if (ctrl2.Name == "UserControl_picbox")
                        {
                            ctrl2.controlname = "Picture";
                        }
                        else if (ctrl2.Name == "barcode")
                        {
                            ctrl2.controlname = "Barcode";
                        }
                        else if (ctrl2.Name == "sign")
                        {
                            ctrl2.controlname = "Signature";
                        }
                        else if (ctrl2.Name == "line")
                        {
                            ctrl2.controlname = "Line";
                        }
                        else if (ctrl2.Name == "TextLabel")
                        {
                            ctrl2.controlname = "Text";
                        }
                        // The stored name replaces the factory name here. identification is set
                        // right after it rather than near the end, as on page 1.
                        ctrl2.Name = item2.Name;
                        ctrl2.TabIndex = item2.tabindx;
                        ctrl2.identification = item2.identification;
                        ctrl2.toolbordercheck = item2.toolbordrchk;
                        ctrl2.stringalign = item2.stringalign;
                        ctrl2.txtautochk = item2.wrap;
                        ctrl2.txtshrink = item2.shrink;
                        ctrl2.dupshdw1 = item2.dupshdwangle1;
                        ctrl2.dupshdw2 = item2.dupshdwangle2;
                        ctrl2.barchk = item2.barcodechk;
                        ctrl2.pencilshape = item2.pencilshapes;
                        // This copy of duptxtfont may be null; the fallback further down replaces
                        // it with the main font in that case.
                        ctrl2.duptxtfont = item2.duptxtfont;
                        // As on page 1, a control stored as barcode takes the form's hash code as
                        // its ID.
                        if (ctrl2.Name == "barcode")
                        {
                            ctrl2.ID = this.GetHashCode();
                        }
                        else
                        {
                            ctrl2.ID = item2.Id;
                        }
                        // toolbordercheck is set again, now from ctrlbordrchk, which replaces the
                        // toolbordrchk value assigned just above.
                        ctrl2.toolbordercheck = item2.ctrlbordrchk;
                        ctrl2.Width = item2.Width;
                        ctrl2.Height = item2.Height;
                        ctrl2.Location = item2.Loc;
                        ctrl2._wordtext = item2.WordText;
                        ctrl2.Color = item2.Color;
                        ctrl2.color1 = item2.tbcolor1;
                        ctrl2.color2 = item2.tbcolor2;
                        ctrl2.Borderwidth = item2.borwidth;
                        ctrl2.Dashstyle = item2.borstyle;
                        ctrl2.Hatch = item2.hatch;
                        ctrl2.hatchstyle = item2.hatchstyle;
                        ctrl2.rotate = item2.trotateangle;
                        ctrl2.transparency = item2.transparency;
                        ctrl2.gradientrotate = item2.grayangle;
                        // controlstatus is copied here but is overwritten with false before the
                        // control is added to the page.
                        ctrl2.Control = item2.controlstatus;
                        ctrl2.backangle = item2.bangle;
                        ctrl2.backcolor1 = item2.bcolor1;
                        ctrl2.backcolor2 = item2.bcolor2;
                        ctrl2.Bordercheck = item2.bordercheck;
                        ctrl2.bardata = item2.bartable;
                        // Page 2 sets enable among the appearance values. It must be in place
                        // before the lock-list test that follows the add.
                        ctrl2.enable = item2.Enable;
                        ctrl2.Bordercolor1 = item2.bordercolor;
                        // Both checks together assign item2.borderwidth, so a stored 0 gives 0.
                        if (item2.borderwidth == 0)
                        {
                            ctrl2.Borderwidth1 = 0;
                        }
                        if (item2.borderwidth != 0)
                        {
                            ctrl2.Borderwidth1 = item2.borderwidth;
                        }
                        ctrl2.Borderstyle1 = item2.borderstyle;
                        ctrl2.forangle = item2.fangle;
                        ctrl2.forcolor1 = item2.fcolor1;
                        ctrl2.forcolor2 = item2.fcolor2;
                        ctrl2.textfont = item2.font;
                        // When the file holds no duplicate font, the main text font is used in its
                        // place.
                        if (item2.duptxtfont != null)
                        {
                            ctrl2.duptxtfont = item2.duptxtfont;
                        }
                        else
                        {
                            ctrl2.duptxtfont = item2.font;

                        }
                        ctrl2.Text1 = item2.text;
                        ctrl2.RotationAngle1 = item2.rotateangle;
                        ctrl2.Forcolorstyle = item2.Forstyle;
                        ctrl2.Backcolorstyle = item2.Backstyle;
                        ctrl2.Wingfonttext = item2.fonttext;
                        ctrl2.Wingfontname = item2.fonttype;
                        ctrl2.Brightness = item2.bright;
                        ctrl2.Gamma = item2.gamma;
                        ctrl2.Contrast = item2.contrast;
                        ctrl2.Hue = item2.hue;
                        ctrl2.gray = item2.gray;
                        ctrl2.invert = item2.invert;
                        ctrl2.fliphorizontal = item2.fliphorizontal;
                        ctrl2.flipvertical = item2.flipvertical;
                        ctrl2.Picturebordercheck = item2.picturecheck;
                        ctrl2.baralign = item2.baralign;
                        ctrl2.barlblloc = item2.barlblloc;
                        ctrl2.barsource = item2.barsource;
                        ctrl2.bardataset = item2.bardataset;
                        ctrl2.barencode = item2.barencode;
                        ctrl2.barrotate = item2.barrotate;
                        ctrl2.barsize = item2.barsize;
                        // A missing rotation type becomes Rotate; otherwise the stored type is
                        // used.
                        if (item2.textrotatetype == null)
                        {
                            ctrl2.textOrientation = "Rotate";
                        }
                        if (item2.textrotatetype != null)
                        {
                            ctrl2.textOrientation = item2.textrotatetype;
                        }
                        ctrl2.shadowcheck = item2.shdwcheck;
                        ctrl2.shdwangle1 = item2.shdwangle1;
                        ctrl2.shdwangle2 = item2.shdwangle2;
                        // The shadow angles overwrite the duplicate angles copied from the store
                        // earlier in this block.
                        ctrl2.dupshdw1 = ctrl2.shdwangle1;
                        ctrl2.dupshdw2 = ctrl2.shdwangle2;
                        ctrl2.shdwcolr = item2.shdwclr;
                        ctrl2.linecolor = item2.linecolor;
                        ctrl2.startcap = item2.startcap;
                        ctrl2.endcap = item2.endcap;
                        ctrl2.linedirection = item2.linedir;
                        ctrl2.linepoint1 = item2.linepoint1;
                        ctrl2.linepoint2 = item2.linepoint2;
                        ctrl2.toolbordercheck = item2.ctrlbordrchk;
                        ctrl2.stringalign = item2.textalign;
                        ctrl2.txtautochk = item2.textautochk;
                        ctrl2.arcstartangle = item2.arcstartangle;
                        ctrl2.arcsweepangle = item2.arcsweepangle;
                        // Control is cleared here whatever controlstatus held.
                        ctrl2.Control = false;
                        MyUpdates_in_Deseriazilation(ctrl2);
                        // Page 2 controls go onto Child2, which is not attached to panel1 at this
                        // point.
                        Child2.child2.Controls.Add(ctrl2);

                        // Disabled page 2 controls are recorded in lockcontrols2.
                        if (!ctrl2.enable)
                        {
                            lockcontrols2.Add(ctrl2);
                        }
                        PickBox.picbox.WireControl(ctrl2);

                        ctrl2.MouseClick += new MouseEventHandler(Child2.child2.click);
                        // The double-click handlers are chosen exactly as on page 1, but from
                        // Child2.
                        if (ctrl2 == barcode.bar)
                        {
                            ctrl2.DoubleClick += new EventHandler(Child2.child2.img_click);
                        }
                        else if (ctrl2.Name == "sign")
                        {
                            ctrl2.MouseDoubleClick += new MouseEventHandler(Child2.child2.signature_click);

                        }
                        ctrl2.Show();
                    }
                    // Page 2 zoom uses the same percent parsing and the same rule of turning a
                    // size of 0 into 100.
                    foreach (input rec2 in record2)
                    {
                        string ho1 = this.tZoom.Text.ToString();
                        int zoom2 = int.Parse(ho1.Trim('%'));
                        double size2 = rec2.currentsize;
                        if (size2 == 0)
                        {
                            size2 = 100;
                        }
                        Child2.child2.ZoomInOutfittowindow(size2, zoom2);
                    }
                    // Page 3 repeats the page 2 steps against Child3 and lockcontrols3.
                    foreach (Classinputstore item3 in store3)
                    {
                        UserControl2 ctrl3 = ControlFactory.CreateControltemp(item3.Name, item3.fonttext, item3.fonttype, item3.WordText);
                        // Picture relinking works as on the earlier pages; filePaths can still
                        // hold a list from page 1 or page 2.
                        if (ctrl3 == UserControl_picbox.picbox)
                        {
                            if (item3.Imagepath.Contains(".dld"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.dld", System.IO.SearchOption.AllDirectories);
                            }
                            if (item3.Imagepath.Contains(".png"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.png", System.IO.SearchOption.AllDirectories);
                            }
                            if (item3.Imagepath.Contains(".gif"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.gif", System.IO.SearchOption.AllDirectories);
                            }
                            // When no extension matched, this scan runs over the list left by an
                            // earlier search.
                            if (filePaths != null)
                            {
                                foreach (string asd in filePaths)
                                {
                                    FileInfo fi1 = new FileInfo(asd);
                                    FileInfo fi2 = new FileInfo(item3.Imagepath);
                                    string fi11 = fi1.Name;
                                    string fi22 = fi2.Name;

                                    if (fi11 == fi22)
                                    {
                                        ctrl3.imgpath = asd;

                                    }

                                }

                            }
                            // Assigned even when null, as on page 2.
                            ctrl3.BackgroundImage = item3.ControlImage;
                            if (ctrl3.imgpath == null)
                            {
                                ctrl3.imgpath = item3.Imagepath;
                            }
                            if (item3.Image != null)
                            {
                                ctrl3.image = item3.Image;
                            }
                        }
                        // Barcode and signature images are copied exactly as stored, even when
                        // they are null.
                        if (ctrl3.Name == "barcode" || ctrl3.Name == "sign")
                        {
                            ctrl3.BackgroundImage = item3.ControlImage;
                            ctrl3.img = item3.Image;
                            ctrl3.imgpath = item3.Imagepath;

                        }
                        // The shape branch again requires a non-null stored Image.
                        if (ctrl3.Name == "UserControlrec" && item3.Image != null || ctrl3.Name == "UserControl1" && item3.Image != null || ctrl3.Name == "Arc" && item3.Image != null || ctrl3.Name == "UserControl_traingle" && item3.Image != null || ctrl3.Name == "RoundedRec" && item3.Image != null || ctrl3.Name == "Wingdingsfont" && item3.Image != null || ctrl3.Name == "UserControl_star" && item3.Image != null || ctrl3.Name == "wordart" && item3.Image != null || ctrl3.Name == "Pieshape" && item3.Image != null || ctrl3.Name == "Diamond" && item3.Image != null || ctrl3.Name == "CustomPolygon" && item3.Image != null)
                        {
                            ctrl3.BackgroundImage = item3.ControlImage;
                            ctrl3.img = item3.Image;
                            ctrl3.imgpath = item3.Imagepath;
                        }
                        // Labels are chosen from the factory Name before the stored name replaces
                        // it.
                        if (ctrl3.Name == "UserControlrec")
                        {
                            ctrl3.controlname = "Rectangle";
                        }
                        else if (ctrl3.Name == "UserControl1")
                        {
                            ctrl3.controlname = "Ellipse";
                        }
                        else if (ctrl3.Name == "Arc")
                        {
                            ctrl3.controlname = "Arc";
                        }
                        else if (ctrl3.Name == "UserControl_traingle")
                        {
                            ctrl3.controlname = "Traingle";
                        }
                        else if (ctrl3.Name == "RoundedRec")
                        {
                            ctrl3.controlname = "RoundedRectangle";
                        }
                        else if (ctrl3.Name == "Wingdingsfont")
                        {
                            ctrl3.controlname = "Style";
                        }
                        else if (ctrl3.Name == "UserControl_star")
                        {
                            ctrl3.controlname = "Star";
                        }
                        else if (ctrl3.Name == "wordart")
                        {
                            ctrl3.controlname = "WordArt";
                        }
                        else if (ctrl3.Name == "Pieshape")
                        {
                            ctrl3.controlname = "Pie";
                        }
                        else if (ctrl3.Name == "Diamond")
                        {
                            ctrl3.controlname = "Diamond";
                        }
                        else if (ctrl3.Name == "CustomPolygon")
                        {
                            ctrl3.controlname = "CustomPolygon";
                        }
                        else if (ctrl3.Name == "balloon1rotate")
                        {
                            ctrl3.controlname = "Right Callout";
                        }
                        else if (ctrl3.Name == "ballon2rotate")
                        {
                            ctrl3.controlname = "Left Callout";
                        }
                        else if (ctrl3.Name == "UserControl_picbox")
                        {
                            ctrl3.controlname = "Picture";
                        }
                        else if (ctrl3.Name == "barcode")
                        {
                            ctrl3.controlname = "Barcode";
                        }
                        else if (ctrl3.Name == "sign")
                        {
                            ctrl3.controlname = "Signature";
                        }
                        else if (ctrl3.Name == "line")
                        {
                            ctrl3.controlname = "Line";
                        }
                        else if (ctrl3.Name == "TextLabel")
                        {
                            ctrl3.controlname = "Text";
                        }
                        // Page 3 sets identification before the stored name and the tab index.
                        ctrl3.identification = item3.identification;
                        ctrl3.Name = item3.Name;
                        ctrl3.TabIndex = item3.tabindx;
                        ctrl3.toolbordercheck = item3.toolbordrchk;
                        ctrl3.stringalign = item3.stringalign;
                        ctrl3.txtautochk = item3.wrap;
                        ctrl3.txtshrink = item3.shrink;
                        ctrl3.dupshdw1 = item3.dupshdwangle1;
                        ctrl3.dupshdw2 = item3.dupshdwangle2;
                        ctrl3.barchk = item3.barcodechk;
                        ctrl3.pencilshape = item3.pencilshapes;
                        ctrl3.duptxtfont = item3.duptxtfont;
                        // The barcode ID comes from the form's hash code, as on the other pages.
                        if (ctrl3.Name == "barcode")
                        {
                            ctrl3.ID = this.GetHashCode();
                        }
                        else
                        {
                            ctrl3.ID = item3.Id;
                        }
                        ctrl3.toolbordercheck = item3.ctrlbordrchk;
                        ctrl3.Width = item3.Width;
                        ctrl3.Height = item3.Height;
                        ctrl3.Location = item3.Loc;
                        ctrl3._wordtext = item3.WordText;
                        ctrl3.Color = item3.Color;
                        ctrl3.color1 = item3.tbcolor1;
                        ctrl3.color2 = item3.tbcolor2;
                        ctrl3.Borderwidth = item3.borwidth;
                        ctrl3.Dashstyle = item3.borstyle;
                        ctrl3.Hatch = item3.hatch;
                        ctrl3.hatchstyle = item3.hatchstyle;
                        ctrl3.rotate = item3.trotateangle;
                        ctrl3.transparency = item3.transparency;
                        ctrl3.gradientrotate = item3.grayangle;
                        // This value is overwritten with false before the add.
                        ctrl3.Control = item3.controlstatus;
                        ctrl3.backangle = item3.bangle;
                        ctrl3.backcolor1 = item3.bcolor1;
                        ctrl3.backcolor2 = item3.bcolor2;
                        ctrl3.Bordercheck = item3.bordercheck;
                        ctrl3.bardata = item3.bartable;
                        // enable must be set before the lockcontrols3 test below reads it.
                        ctrl3.enable = item3.Enable;
                        ctrl3.Bordercolor1 = item3.bordercolor;
                        // Together the two checks assign item3.borderwidth unchanged.
                        if (item3.borderwidth == 0)
                        {
                            ctrl3.Borderwidth1 = 0;
                        }
                        if (item3.borderwidth != 0)
                        {
                            ctrl3.Borderwidth1 = item3.borderwidth;
                        }
                        ctrl3.Borderstyle1 = item3.borderstyle;
                        ctrl3.forangle = item3.fangle;
                        ctrl3.forcolor1 = item3.fcolor1;
                        ctrl3.forcolor2 = item3.fcolor2;
                        ctrl3.textfont = item3.font;
                        // The main font stands in for a missing duplicate font.
                        if (item3.duptxtfont != null)
                        {
                            ctrl3.duptxtfont = item3.duptxtfont;
                        }
                        else
                        {
                            ctrl3.duptxtfont = item3.font;

                        }
                        ctrl3.Text1 = item3.text;
                        ctrl3.RotationAngle1 = item3.rotateangle;
                        ctrl3.Forcolorstyle = item3.Forstyle;
                        ctrl3.Backcolorstyle = item3.Backstyle;
                        ctrl3.Wingfonttext = item3.fonttext;
                        ctrl3.Wingfontname = item3.fonttype;
                        ctrl3.Brightness = item3.bright;
                        ctrl3.Gamma = item3.gamma;
                        ctrl3.Contrast = item3.contrast;
                        ctrl3.Hue = item3.hue;
                        ctrl3.gray = item3.gray;
                        ctrl3.invert = item3.invert;
                        ctrl3.fliphorizontal = item3.fliphorizontal;
                        ctrl3.flipvertical = item3.flipvertical;
                        ctrl3.Picturebordercheck = item3.picturecheck;
                        ctrl3.baralign = item3.baralign;
                        ctrl3.barlblloc = item3.barlblloc;
                        ctrl3.barsource = item3.barsource;
                        ctrl3.bardataset = item3.bardataset;
                        ctrl3.barencode = item3.barencode;
                        ctrl3.barrotate = item3.barrotate;
                        ctrl3.barsize = item3.barsize;
                        // Rotate is used when the file stores no orientation.
                        if (item3.textrotatetype == null)
                        {
                            ctrl3.textOrientation = "Rotate";
                        }
                        if (item3.textrotatetype != null)
                        {
                            ctrl3.textOrientation = item3.textrotatetype;
                        }
                        ctrl3.shadowcheck = item3.shdwcheck;
                        ctrl3.shdwangle1 = item3.shdwangle1;
                        ctrl3.shdwangle2 = item3.shdwangle2;
                        // The duplicate shadow angles follow the live shadow angles.
                        ctrl3.dupshdw1 = ctrl3.shdwangle1;
                        ctrl3.dupshdw2 = ctrl3.shdwangle2;
                        ctrl3.shdwcolr = item3.shdwclr;
                        ctrl3.linecolor = item3.linecolor;
                        ctrl3.startcap = item3.startcap;
                        ctrl3.endcap = item3.endcap;
                        ctrl3.linedirection = item3.linedir;
                        ctrl3.linepoint1 = item3.linepoint1;
                        ctrl3.linepoint2 = item3.linepoint2;
                        ctrl3.toolbordercheck = item3.ctrlbordrchk;
                        ctrl3.stringalign = item3.textalign;
                        ctrl3.txtautochk = item3.textautochk;
                        ctrl3.arcstartangle = item3.arcstartangle;
                        ctrl3.arcsweepangle = item3.arcsweepangle;
                        // Control starts false on every restored page 3 control.
                        ctrl3.Control = false;
                        MyUpdates_in_Deseriazilation(ctrl3);
                        // Page 3 controls are added to Child3, which stays off panel1.
                        Child3.child3.Controls.Add(ctrl3);

                        // Disabled page 3 controls go into lockcontrols3.
                        if (!ctrl3.enable)
                        {
                            lockcontrols3.Add(ctrl3);
                        }
                        PickBox.picbox.WireControl(ctrl3);

                        ctrl3.MouseClick += new MouseEventHandler(Child3.child3.click);
                        // Barcode and signature double-click handlers are wired from Child3.
                        if (ctrl3 == barcode.bar)
                        {
                            ctrl3.DoubleClick += new EventHandler(Child3.child3.img_click);
                        }
                        else if (ctrl3.Name == "sign")
                        {
                            ctrl3.MouseDoubleClick += new MouseEventHandler(Child3.child3.signature_click);

                        }
                        ctrl3.Show();
                    }

                    // Page 3 zoom follows the same rules; a size of 0 becomes 100.
                    foreach (input rec3 in record3)
                    {
                        string ho3 = this.tZoom.Text.ToString();
                        int zoom3 = int.Parse(ho3.Trim('%'));
                        double size3 = rec3.currentsize;
                        if (size3 == 0)
                        {
                            size3 = 100;
                        }
                        Child3.child3.ZoomInOutfittowindow(size3, zoom3);
                    }
                    // Page 4 matches page 3 with three differences. The barcode and signature
                    // branch tests the static barcode.bar instance instead of the name barcode,
                    // and it stores the picture in image rather than img. barsize is set among the
                    // border values, and enable is set last before the lock test.
                    foreach (Classinputstore item4 in store4)
                    {
                        UserControl2 ctrl4 = ControlFactory.CreateControltemp(item4.Name, item4.fonttext, item4.fonttype, item4.WordText);
                        // Picture relinking works as on the earlier pages, with filePaths possibly
                        // carried over from them.
                        if (ctrl4 == UserControl_picbox.picbox)
                        {
                            if (item4.Imagepath.Contains(".dld"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.dld", System.IO.SearchOption.AllDirectories);
                            }
                            if (item4.Imagepath.Contains(".png"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.png", System.IO.SearchOption.AllDirectories);
                            }
                            if (item4.Imagepath.Contains(".gif"))
                            {
                                filePaths = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.gif", System.IO.SearchOption.AllDirectories);
                            }
                            if (filePaths != null)
                            {
                                foreach (string asd in filePaths)
                                {
                                    FileInfo fi1 = new FileInfo(asd);
                                    FileInfo fi2 = new FileInfo(item4.Imagepath);
                                    string fi11 = fi1.Name;
                                    string fi22 = fi2.Name;

                                    if (fi11 == fi22)
                                    {
                                        ctrl4.imgpath = asd;
                                    }

                                }

                            }
                            // Assigned even when null, as on pages 2 and 3.
                            ctrl4.BackgroundImage = item4.ControlImage;
                            if (ctrl4.imgpath == null)
                            {
                                ctrl4.imgpath = item4.Imagepath;
                            }
                            if (item4.Image != null)
                            {
                                ctrl4.image = item4.Image;
                            }

                        }
                        // Unlike the other pages, barcodes are recognised here by instance
                        // comparison with barcode.bar, while signatures are still recognised by
                        // name.
                        if (ctrl4 == barcode.bar || ctrl4.Name == "sign")
                        {
                            ctrl4.BackgroundImage = item4.ControlImage;
                            // On this page the stored picture for barcodes and signatures goes
                            // into image, not img.
                            ctrl4.image = item4.Image;
                            ctrl4.imgpath = item4.Imagepath;

                        }
                        // Shapes with a non-null stored Image copy their images and path as
                        // stored.
                        if (ctrl4.Name == "UserControlrec" && item4.Image != null || ctrl4.Name == "UserControl1" && item4.Image != null || ctrl4.Name == "Arc" && item4.Image != null || ctrl4.Name == "UserControl_traingle" && item4.Image != null || ctrl4.Name == "RoundedRec" && item4.Image != null || ctrl4.Name == "Wingdingsfont" && item4.Image != null || ctrl4.Name == "UserControl_star" && item4.Image != null || ctrl4.Name == "wordart" && item4.Image != null || ctrl4.Name == "Pieshape" && item4.Image != null || ctrl4.Name == "Diamond" && item4.Image != null || ctrl4.Name == "CustomPolygon" && item4.Image != null)
                        {
                            ctrl4.BackgroundImage = item4.ControlImage;
                            ctrl4.img = item4.Image;
                            ctrl4.imgpath = item4.Imagepath;

                        }
                        // The same label mapping is applied to the factory-assigned Name.
                        if (ctrl4.Name == "UserControlrec")
                        {
                            ctrl4.controlname = "Rectangle";
                        }
                        else if (ctrl4.Name == "UserControl1")
                        {
                            ctrl4.controlname = "Ellipse";
                        }
                        else if (ctrl4.Name == "Arc")
                        {
                            ctrl4.controlname = "Arc";
                        }
                        else if (ctrl4.Name == "UserControl_traingle")
                        {
                            ctrl4.controlname = "Traingle";
                        }
                        else if (ctrl4.Name == "RoundedRec")
                        {
                            ctrl4.controlname = "RoundedRectangle";
                        }

                        else if (ctrl4.Name == "Wingdingsfont")
                        {
                            ctrl4.controlname = "Style";
                        }
                        else if (ctrl4.Name == "UserControl_star")
                        {
                            ctrl4.controlname = "Star";
                        }
                        else if (ctrl4.Name == "wordart")
                        {
                            ctrl4.controlname = "WordArt";
                        }
                        else if (ctrl4.Name == "Pieshape")
                        {
                            ctrl4.controlname = "Pie";
                        }
                        else if (ctrl4.Name == "Diamond")
                        {
                            ctrl4.controlname = "Diamond";
                        }
                        else if (ctrl4.Name == "CustomPolygon")
                        {
                            ctrl4.controlname = "CustomPolygon";
                        }
                        else if (ctrl4.Name == "balloon1rotate")
                        {
                            ctrl4.controlname = "Right Callout";
                        }
                        else if (ctrl4.Name == "ballon2rotate")
                        {
                            ctrl4.controlname = "Left Callout";
                        }
                        else if (ctrl4.Name == "UserControl_picbox")
                        {
                            ctrl4.controlname = "Picture";
                        }
                        else if (ctrl4.Name == "barcode")
                        {
                            ctrl4.controlname = "Barcode";
                        }
                        else if (ctrl4.Name == "sign")
                        {
                            ctrl4.controlname = "Signature";
                        }
                        else if (ctrl4.Name == "line")
                        {
                            ctrl4.controlname = "Line";
                        }
                        else if (ctrl4.Name == "TextLabel")
                        {
                            ctrl4.controlname = "Text";
                        }
                        // identification and the tab index are set before the stored name on this
                        // page.
                        ctrl4.identification = item4.identification;
                        ctrl4.TabIndex = item4.tabindx;
                        ctrl4.Name = item4.Name;
                        ctrl4.toolbordercheck = item4.toolbordrchk;
                        ctrl4.stringalign = item4.stringalign;
                        ctrl4.txtautochk = item4.wrap;
                        ctrl4.txtshrink = item4.shrink;
                        ctrl4.dupshdw1 = item4.dupshdwangle1;
                        ctrl4.dupshdw2 = item4.dupshdwangle2;
                        ctrl4.barchk = item4.barcodechk;
                        ctrl4.pencilshape = item4.pencilshapes;
                        ctrl4.duptxtfont = item4.duptxtfont;
                        // Barcode IDs come from the form's hash code here too.
                        if (ctrl4.Name == "barcode")
                        {
                            ctrl4.ID = this.GetHashCode();
                        }
                        else
                        {
                            ctrl4.ID = item4.Id;
                        }
                        ctrl4.toolbordercheck = item4.ctrlbordrchk;
                        ctrl4.Width = item4.Width;
                        ctrl4.Height = item4.Height;
                        ctrl4.Location = item4.Loc;
                        ctrl4._wordtext = item4.WordText;
                        ctrl4.Color = item4.Color;
                        ctrl4.color1 = item4.tbcolor1;
                        ctrl4.color2 = item4.tbcolor2;
                        ctrl4.Borderwidth = item4.borwidth;
                        ctrl4.Dashstyle = item4.borstyle;
                        ctrl4.Hatch = item4.hatch;
                        ctrl4.hatchstyle = item4.hatchstyle;
                        ctrl4.rotate = item4.trotateangle;
                        ctrl4.transparency = item4.transparency;
                        ctrl4.gradientrotate = item4.grayangle;
                        // This copy of controlstatus is replaced with false further down.
                        ctrl4.Control = item4.controlstatus;
                        ctrl4.backangle = item4.bangle;
                        ctrl4.backcolor1 = item4.bcolor1;
                        ctrl4.backcolor2 = item4.bcolor2;
                        ctrl4.Bordercheck = item4.bordercheck;
                        // Page 4 sets barsize here, next to bardata, rather than with the other
                        // barcode settings.
                        ctrl4.bardata = item4.bartable;
                        ctrl4.barsize = item4.barsize;
                        ctrl4.Bordercolor1 = item4.bordercolor;
                        // The two checks together assign item4.borderwidth unchanged.
                        if (item4.borderwidth == 0)
                        {
                            ctrl4.Borderwidth1 = 0;
                        }
                        if (item4.borderwidth != 0)
                        {
                            ctrl4.Borderwidth1 = item4.borderwidth;
                        }
                        ctrl4.Borderstyle1 = item4.borderstyle;
                        ctrl4.forangle = item4.fangle;
                        ctrl4.forcolor1 = item4.fcolor1;
                        ctrl4.forcolor2 = item4.fcolor2;
                        ctrl4.textfont = item4.font;
                        if (item4.duptxtfont != null)
                        {
                            ctrl4.duptxtfont = item4.duptxtfont;
                        }
                        else
                        {
                            ctrl4.duptxtfont = item4.font;

                        }
                        ctrl4.Text1 = item4.text;
                        ctrl4.RotationAngle1 = item4.rotateangle;
                        ctrl4.Forcolorstyle = item4.Forstyle;
                        ctrl4.Backcolorstyle = item4.Backstyle;
                        ctrl4.Wingfonttext = item4.fonttext;
                        ctrl4.Wingfontname = item4.fonttype;
                        ctrl4.Brightness = item4.bright;
                        ctrl4.Gamma = item4.gamma;
                        ctrl4.Contrast = item4.contrast;
                        ctrl4.Hue = item4.hue;
                        ctrl4.gray = item4.gray;
                        ctrl4.invert = item4.invert;
                        ctrl4.fliphorizontal = item4.fliphorizontal;
                        ctrl4.flipvertical = item4.flipvertical;
                        ctrl4.Picturebordercheck = item4.picturecheck;
                        ctrl4.baralign = item4.baralign;
                        ctrl4.barlblloc = item4.barlblloc;
                        ctrl4.barsource = item4.barsource;
                        ctrl4.bardataset = item4.bardataset;
                        ctrl4.barencode = item4.barencode;
                        ctrl4.barrotate = item4.barrotate;
                        // A missing orientation becomes Rotate.
                        if (item4.textrotatetype == null)
                        {
                            ctrl4.textOrientation = "Rotate";
                        }
                        if (item4.textrotatetype != null)
                        {
                            ctrl4.textOrientation = item4.textrotatetype;
                        }
                        ctrl4.shadowcheck = item4.shdwcheck;
                        ctrl4.shdwangle1 = item4.shdwangle1;
                        ctrl4.shdwangle2 = item4.shdwangle2;
                        // The duplicate angles are taken from the live shadow angles.
                        ctrl4.dupshdw1 = ctrl4.shdwangle1;
                        ctrl4.dupshdw2 = ctrl4.shdwangle2;
                        ctrl4.shdwcolr = item4.shdwclr;
                        ctrl4.linecolor = item4.linecolor;
                        ctrl4.startcap = item4.startcap;
                        ctrl4.endcap = item4.endcap;
                        ctrl4.linedirection = item4.linedir;
                        ctrl4.linepoint1 = item4.linepoint1;
                        ctrl4.linepoint2 = item4.linepoint2;
                        ctrl4.toolbordercheck = item4.ctrlbordrchk;
                        ctrl4.stringalign = item4.textalign;
                        ctrl4.txtautochk = item4.textautochk;
                        ctrl4.arcstartangle = item4.arcstartangle;
                        ctrl4.arcsweepangle = item4.arcsweepangle;
                        // enable is set just before Control is cleared and before the lock-list
                        // test reads it.
                        ctrl4.enable = item4.Enable;
                        ctrl4.Control = false;
                        MyUpdates_in_Deseriazilation(ctrl4);
                        Child4.child4.Controls.Add(ctrl4);

                        // Disabled page 4 controls go into lockcontrols4.
                        if (!ctrl4.enable)
                        {
                            lockcontrols4.Add(ctrl4);
                        }
                        PickBox.picbox.WireControl(ctrl4);

                        ctrl4.MouseClick += new MouseEventHandler(Child4.child4.click);
                        // Barcode double-click again uses the instance check with barcode.bar, and
                        // signatures are matched by name.
                        if (ctrl4 == barcode.bar)
                        {
                            ctrl4.DoubleClick += new EventHandler(Child4.child4.img_click);
                        }
                        else if (ctrl4.Name == "sign")
                        {
                            ctrl4.MouseDoubleClick += new MouseEventHandler(Child4.child4.signature_click);

                        }
                        ctrl4.Show();
                    }
                    // Page 4 zoom follows the same parsing and the same 0-to-100 rule as the other
                    // pages.
                    foreach (input rec4 in record4)
                    {
                        string ho4 = this.tZoom.Text.ToString();
                        int zoom4 = int.Parse(ho4.Trim('%'));
                        double size4 = rec4.currentsize;
                        if (size4 == 0)
                        {
                            size4 = 100;
                        }
                        Child4.child4.ZoomInOutfittowindow(size4, zoom4);
                    }
                    // Dirty is cleared only after all four pages and their zoom records are
                    // restored. A failure at any earlier point skips this line, and the inner
                    // catch clears dirty instead.
                    Dirty = false;
                }
                catch (Exception)
                {
                    // Any failure while reading or rebuilding detaches all four pages from panel1,
                    // so no partly built page stays on view. Controls already added remain inside
                    // their child pages.
                    this.panel1.Controls.Remove(Child1.child);
                    this.panel1.Controls.Remove(Child2.child2);
                    this.panel1.Controls.Remove(Child3.child3);
                    this.panel1.Controls.Remove(Child4.child4);
                    // _enable is cleared before mainfrm.enableControls is called. disablecontrol
                    // runs only after the user closes the modal message box.
                    _enable = false;
                    mainfrm.enableControls();
                    // The catch clears the lowercase dirty, while the success path clears Dirty.
                    dirty = false;
                    // The message gives no cause, because the caught exception is not used.
                    MessageBox.Show(this, "Invalid file", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    disablecontrol();
                }




            }
            catch (Exception ex)
            {
                // The outer catch shows the exception's full ToString text, including its stack
                // trace. It handles failures outside the inner try, such as clearing the pages or
                // opening s1.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
