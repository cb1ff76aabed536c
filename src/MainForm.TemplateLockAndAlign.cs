/*
 * Loads saved templates onto the first design page, picks a page background image, closes and
 * resets the open document, and locks, unlocks and left- or right-aligns the selected control. The
 * four design pages (Child1.child to Child4.child4) are shared instances hosted in panel1. Most
 * methods test panel1.Controls.Contains for each page and act on every page they find there, using
 * that page's selectcontrol. Lock state is shared between methods: lockcont sets a control's
 * enable flag to false and records it in the page's lockcontrols list, unlockcontrols reverses
 * both, and the align methods refuse any control whose enable flag is false. Loading, locking and
 * aligning catch exceptions and report them in a message box instead of throwing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// Contaiins the main form of user interface 
    /// </summary>
    public partial class MainForm : Form
    {
        //loads the selected template file into the first page
        public void DesereilTemp_For_TemplateButton(string s1, int index)
        {
            // Two nested try blocks are used. The outer one catches failures before reading
            // starts, such as clearing the pages or opening the file. The inner one catches
            // deserialization and control building. Both report the exception message in the same
            // way.
            try
            {

                // The four lock lists are emptied first because the controls they reference are
                // about to be removed from the pages. dynamicflag is reset along with them.
                this.lockcontrols.Clear();
                this.lockcontrols2.Clear();
                this.lockcontrols3.Clear();
                this.lockcontrols4.Clear();
                this.dynamicflag = false;

                // All four pages are emptied, but only the first page is put back into panel1
                // below, so after loading only Child1.child is shown.
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();

                // removegraphics runs after the pages are emptied and before panel1 is rebuilt.
                removegraphics();

                this.panel1.Controls.Clear();
                this.panel1.Visible = true;
                this.panel1.Controls.Add(Child1.child);

                // These eight instances are placeholders. Each one is replaced by a Deserialize
                // call below.
                Template newtem = new Template();
                Template newtem1 = new Template();
                Template newtem2 = new Template();
                Template newtem3 = new Template();

                Template1 newtem4 = new Template1();
                Template1 newtem5 = new Template1();
                Template1 newtem6 = new Template1();
                Template1 newtem7 = new Template1();

                // The file is opened outside the inner try, so a missing or unreadable path is
                // reported by the outer catch.
                FileStream fs = new FileStream(s1, FileMode.Open, FileAccess.Read);        // as per file name provided path
                try
                {
                    // CardFileBinder is set as the formatter's Binder, so type resolution during
                    // deserialization goes through it.
                    BinaryFormatter bf = new BinaryFormatter { Binder = new CardFileBinder() };
                    // The stream holds eight objects in a fixed order: four Template records
                    // followed by four Template1 records, read back in that same order. Reordering
                    // these reads would hand an object to the wrong cast and throw
                    // InvalidCastException. Only the first of each group (newtem and newtem4) is
                    // used on this path.
                    newtem = (Template)bf.Deserialize(fs);           // Deserealization of file on the basis of sequence saved
                    newtem1 = (Template)bf.Deserialize(fs);
                    newtem2 = (Template)bf.Deserialize(fs);
                    newtem3 = (Template)bf.Deserialize(fs);

                    newtem4 = (Template1)bf.Deserialize(fs);
                    newtem5 = (Template1)bf.Deserialize(fs);
                    newtem6 = (Template1)bf.Deserialize(fs);
                    newtem7 = (Template1)bf.Deserialize(fs);

                    // The page-level record newtem4 is handed to the first page, together with
                    // foldchoice, before any control from newtem is added.
                    Child1.child.retchildrecord1(newtem4, true, foldchoice);
                    // The stream is closed only after all eight objects have been read; closing it
                    // earlier would make the later Deserialize calls fail.
                    fs.Close();
                    fs.Dispose();
                    //applies the control properties from child's temp
                    foreach (Classinputstore temp in newtem)
                    {
                        // Each stored record becomes a new control built by ControlFactory from
                        // its name, font text, font type and word text. The rest of the record is
                        // then copied onto that control property by property.
                        JalsaDex.Controls.UserControl2 control1 = (ControlFactory.CreateControltemp(temp.Name, temp.fonttext, temp.fonttype, temp.WordText));
                        // A record whose created control is named "TextLabel" is skipped entirely
                        // and never added to the page.
                        if (control1.Name != "TextLabel")
                        {
                            // This is a reference comparison, so the branch runs only when the
                            // factory returned the shared UserControl_picbox.picbox instance.
                            if (control1 == UserControl_picbox.picbox)
                            {
                                // The extension found in the saved image path decides which files
                                // under the startup folder, searched recursively, become
                                // candidates. If the path contains more than one of these
                                // extensions, the last matching search wins. filePaths is a form
                                // field and is not reset here.
                                if (temp.Imagepath.Contains(".dld"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                                }
                                if (temp.Imagepath.Contains(".png"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                                }
                                if (temp.Imagepath.Contains(".gif"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                                }

                                // Candidates are matched on file name only, ignoring folders. A
                                // saved path ending in logo.png therefore matches any logo.png
                                // found under the startup folder. When several files share that
                                // name, the last one enumerated is kept.
                                if (filePaths != null)
                                {
                                    foreach (string val in filePaths)
                                    {
                                        FileInfo f1 = new FileInfo(val);
                                        FileInfo f2 = new FileInfo(temp.Imagepath);
                                        String str1 = f1.Name;
                                        String str2 = f2.Name;


                                        if (str1 == str2)
                                        {
                                            control1.imgpath = val;
                                        }

                                    }
                                }

                                // The saved control image becomes the background before the path
                                // and image fields are settled.
                                control1.BackgroundImage = temp.ControlImage;
                                // If imgpath is still null after the search, the saved path is
                                // used as it stands.
                                if (control1.imgpath == null)
                                {
                                    control1.imgpath = temp.Imagepath;
                                }
                                // The image is copied only when the record holds one; otherwise
                                // the value the factory set is kept.
                                if (temp.Image != null)
                                {
                                    control1.image = temp.Image;
                                }

                            }

                            // For the listed shape, font and word-art controls, the stored
                            // background image, image and image path are copied only when the
                            // record carries an image. Because && binds tighter than ||, the
                            // CustomPolygon test also requires a non-null image.
                            if ((control1.Name == "UserControlrec" && temp.Image != null) || (control1.Name == "UserControl1" && temp.Image != null) || (control1.Name == "Arc" && temp.Image != null) || (control1.Name == "UserControl_traingle" && temp.Image != null) || (control1.Name == "RoundedRec" && temp.Image != null) || (control1.Name == "Wingdingsfont" && temp.Image != null) || (control1.Name == "UserControl_star" && temp.Image != null) || (control1.Name == "wordart" && temp.Image != null) || (control1.Name == "Pieshape" && temp.Image != null) || (control1.Name == "Diamond" && temp.Image != null) || (control1.Name == "CustomPolygon") && (temp.Image != null))
                            {
                                control1.BackgroundImage = temp.ControlImage;
                                control1.img = temp.Image;
                                control1.imgpath = temp.Imagepath;
                            }
                            // From here on, saved values overwrite the factory defaults. Several
                            // properties are assigned more than once, and the later assignment
                            // wins: toolbordercheck ends as ctrlbordrchk, stringalign as
                            // textalign, txtautochk as textautochk, dupshdw1 and dupshdw2 as the
                            // shadow angles, and duptxtfont as chosen after the font.
                            control1.Name = temp.Name;
                            control1.toolbordercheck = temp.toolbordrchk;
                            control1.stringalign = temp.stringalign;
                            control1.txtautochk = temp.wrap;
                            control1.txtshrink = temp.shrink;
                            control1.dupshdw1 = temp.dupshdwangle1;
                            control1.dupshdw2 = temp.dupshdwangle2;
                            control1.barchk = temp.barcodechk;
                            control1.pencilshape = temp.pencilshapes;
                            control1.duptxtfont = temp.duptxtfont;
                            control1.Width = temp.Width;
                            control1.Height = temp.Height;
                            control1.ID = temp.Id;
                            control1.Location = temp.Loc;
                            control1._wordtext = temp.WordText;
                            control1.Color = temp.Color;
                            control1.color1 = temp.tbcolor1;
                            control1.color2 = temp.tbcolor2;
                            control1.Borderwidth = temp.borwidth;
                            control1.Dashstyle = temp.borstyle;
                            control1.Hatch = temp.hatch;
                            control1.hatchstyle = temp.hatchstyle;
                            control1.rotate = temp.trotateangle;
                            control1.transparency = temp.transparency;
                            control1.gradientrotate = temp.grayangle;

                            // This saved value does not last: Control is set to false after all
                            // properties have been copied.
                            control1.Control = temp.controlstatus;
                            control1.backangle = temp.bangle;
                            control1.backcolor1 = temp.bcolor1;
                            control1.backcolor2 = temp.bcolor2;

                            // The border check, colour, width and style are copied together so
                            // that a bordered control is drawn with its saved settings.
                            control1.Bordercheck = temp.bordercheck;
                            control1.Bordercolor1 = temp.bordercolor;

                            if (temp.borderwidth == 0)
                            {
                                control1.Borderwidth1 = 0;
                            }

                            if (temp.borderwidth != 0)
                            {
                                control1.Borderwidth1 = temp.borderwidth;
                            }
                            control1.Borderstyle1 = temp.borderstyle;

                            control1.forangle = temp.fangle;
                            control1.forcolor1 = temp.fcolor1;
                            control1.forcolor2 = temp.fcolor2;

                            control1.textfont = temp.font;
                            // A record saved without a duplicate text font falls back to its main
                            // font, so duptxtfont takes font when nothing else was stored.
                            if (temp.duptxtfont != null)
                            {
                                control1.duptxtfont = temp.duptxtfont;
                            }
                            else
                            {
                                control1.duptxtfont = temp.font;
                            }

                            control1.Text1 = temp.text;
                            control1.RotationAngle1 = temp.rotateangle;
                            control1.Forcolorstyle = temp.Forstyle;
                            control1.Backcolorstyle = temp.Backstyle;
                            control1.toolbordercheck = temp.ctrlbordrchk;

                            control1.Wingfonttext = temp.fonttext;
                            control1.Wingfontname = temp.fonttype;
                            control1.Brightness = temp.bright;
                            control1.Gamma = temp.gamma;

                            control1.Contrast = temp.contrast;
                            control1.Hue = temp.hue;
                            control1.gray = temp.gray;
                            control1.invert = temp.invert;
                            control1.fliphorizontal = temp.fliphorizontal;
                            control1.flipvertical = temp.flipvertical;
                            control1.Picturebordercheck = temp.picturecheck;

                            // The barcode settings are copied as a group, including the data table
                            // held in bartable.
                            control1.baralign = temp.baralign;
                            control1.barlblloc = temp.barlblloc;
                            control1.barsource = temp.barsource;
                            control1.bardataset = temp.bardataset;
                            control1.barencode = temp.barencode;
                            control1.barrotate = temp.barrotate;
                            control1.bardata = temp.bartable;
                            control1.barsize = temp.barsize;

                            // A record saved without a text rotation type defaults to "Rotate";
                            // otherwise the saved type is used.
                            if (temp.textrotatetype == null)
                            {
                                control1.textOrientation = "Rotate";
                            }
                            if (temp.textrotatetype != null)
                            {
                                control1.textOrientation = temp.textrotatetype;
                            }

                            control1.shadowcheck = temp.shdwcheck;
                            control1.shdwangle1 = temp.shdwangle1;
                            control1.shdwangle2 = temp.shdwangle2;
                            // The duplicate shadow angles are set from the shadow angles just
                            // loaded, replacing the dupshdwangle1/2 values copied earlier.
                            control1.dupshdw1 = control1.shdwangle1;
                            control1.dupshdw2 = control1.shdwangle2;

                            control1.shdwcolr = temp.shdwclr;

                            control1.linecolor = temp.linecolor;
                            control1.startcap = temp.startcap;
                            control1.endcap = temp.endcap;
                            control1.linedirection = temp.linedir;
                            control1.linepoint1 = temp.linepoint1;
                            control1.linepoint2 = temp.linepoint2;
                            control1.toolbordercheck = temp.ctrlbordrchk;
                            control1.stringalign = temp.textalign;
                            control1.txtautochk = temp.textautochk;
                            control1.arcstartangle = temp.arcstartangle;
                            control1.arcsweepangle = temp.arcsweepangle;
                            control1.identification = temp.identification;
                            // Every loaded control starts with Control false whatever
                            // controlstatus was saved, while enable restores the saved lock flag.
                            control1.Control = false;
                            control1.enable = temp.Enable;
                            //Adjust Wingdings font acc to template because their measures are different.
                            if (index == 110 && control1.Name == "Wingdingsfont")
                            {
                                // Only Wingdings controls are moved, and only for these indexes.
                                // Index 110 and 70 move the control 50 pixels left; 105, 97 and 18
                                // move it 50 down; 87 moves it 30 left and 50 down; 33 moves it 40
                                // left. For example, a saved location of (200, 80) with index 87
                                // becomes (170, 130). Other indexes and other names keep the saved
                                // location, and at most one branch applies.
                                control1.Location = new Point(control1.Location.X - 50, control1.Location.Y);
                            }
                            if (index == 105 && control1.Name == "Wingdingsfont")
                            {
                                control1.Location = new Point(control1.Location.X, control1.Location.Y + 50);
                            }

                            if (index == 97 && control1.Name == "Wingdingsfont")
                            {
                                control1.Location = new Point(control1.Location.X, control1.Location.Y + 50);
                            }
                            if (index == 87 && control1.Name == "Wingdingsfont")
                            {
                                control1.Location = new Point(control1.Location.X - 30, control1.Location.Y + 50);
                            }
                            if (index == 70 && control1.Name == "Wingdingsfont")
                            {
                                control1.Location = new Point(control1.Location.X - 50, control1.Location.Y);
                            }
                            if (index == 33 && control1.Name == "Wingdingsfont")
                            {
                                control1.Location = new Point(control1.Location.X - 40, control1.Location.Y);
                            }
                            if (index == 18 && control1.Name == "Wingdingsfont")
                            {
                                control1.Location = new Point(control1.Location.X, control1.Location.Y + 50);
                            }
                            //Adjuestment ends here

                            Child1.child.Controls.Add(control1);
                            // The control is shown after it has been added to the first page, once
                            // all of its properties are in place.
                            control1.Show();
                        }
                    }

                    // Each page-level input record applies its current zoom and fit-to-window
                    // sizes in turn. With more than one record, the last one determines the final
                    // zoom.
                    foreach (input inp in newtem4)
                    {
                        Child1.child.ZoomInOutfittowindow(inp.currentsize, inp.fitwindwsize);
                    }
                    // Dirty is cleared only after every control and zoom step has succeeded; an
                    // exception above leaves it unchanged.
                    Dirty = false;
                }
                catch (Exception ex)
                {
                    // Any failure while reading or building shows the exception message with a
                    // trailing period. Controls added before the failure stay on the page.
                    MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Lets the user pick a background image smaller than 1 MiB and passes it, with its path,
        /// to every design page currently in panel1.
        /// </summary>
        public void selectbackimage()
        {
            OpenFileDialog opendialogbackimage = new OpenFileDialog();
            // The zoom box text is restored from tempcurrentzoom before the dialog opens.
            tZoom.Text = tempcurrentzoom;
            opendialogbackimage.FileName = "";
            // The first filter entry lists all accepted image types, and the remaining entries let
            // the user narrow the list to a single type.
            opendialogbackimage.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;.*tiff;.*.tif)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;*.tiff;*.tif | PNG files (*.png)|*.png|JPG files (*.jpg)|*.jpg|JPEG files (*.jpeg)|*.jpeg|GIF files (*.gif)|*.gif|ICON(*.ico)|*.ico|BMP files(*.bmp)|*.bmp|TIFF files(*.tiff)|*.tiff|TIF files(*.tif)|*.tif";
            // Any result other than Cancel goes on to validation.
            if (opendialogbackimage.ShowDialog(this) != DialogResult.Cancel)
            {
                try
                {
                    // A blank file name is reported as an invalid image.
                    if (opendialogbackimage.FileName.Trim() != "")
                    {

                        FileInfo fileinfo = new FileInfo(opendialogbackimage.FileName);
                        // Length is a long, so the division truncates before the value is widened
                        // to double. For example, 900,000 bytes gives 0 and is accepted, while
                        // 1,500,000 bytes gives 1 and is rejected. Only files under 1,048,576
                        // bytes pass.
                        double lenths = fileinfo.Length / 1048576;
                        int lenthss = Convert.ToInt32(lenths);
                        if (lenthss < 1)
                        {
                            // Image.FromFile throws for a file it cannot decode, and the catch
                            // below reports that as "Invalid Image File."
                            Image openimg = Image.FromFile(opendialogbackimage.FileName);
                            // The loaded image is passed through MyGetSet.SET_IMAGE_DIMENSION, and
                            // the returned image replaces it.
                            openimg = MyGetSet.SET_IMAGE_DIMENSION(openimg);
                            // The chosen path is shown in label1 and then passed, along with the
                            // image, to the pages.
                            label1.Text = opendialogbackimage.FileName.ToString();
                            string str = label1.Text;

                            // The four checks are independent, so each page present in panel1
                            // receives the same image and path through getdesktopimg.
                            if (panel1.Controls.Contains(Child1.child))
                            {
                                Child1.child.getdesktopimg(openimg, str);
                            }

                            if (panel1.Controls.Contains(Child2.child2))
                            {
                                Child2.child2.getdesktopimg(openimg, str);
                            }

                            if (panel1.Controls.Contains(Child3.child3))
                            {
                                Child3.child3.getdesktopimg(openimg, str);
                            }

                            if (panel1.Controls.Contains(Child4.child4))
                            {
                                Child4.child4.getdesktopimg(openimg, str);
                            }

                        }
                        else
                        {
                            // The image is larger than the size limit, so nothing is loaded and no
                            // page changes.
                            MessageBox.Show(this, "Image Size is too large.\nYou can browse image maximum of 1MB", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }

                    }
                    else
                    {
                        MessageBox.Show(this, "Invalid Image File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show(this, "Invalid Image File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // The dialog is disposed whether or not an image was chosen, and a garbage collection
            // is then forced.
            opendialogbackimage.Dispose();
            opendialogbackimage = null;
            GC.Collect();
        }

        /// <summary>
        ///  For the purpose of closing of file
        /// </summary>
        public bool closedoc()
        {

            #region FIleCloseCode
            // If CloseDocument returns false, nothing is reset and closedoc returns false, so a
            // caller can stop its own close or replace step.
            if (CloseDocument() == false)
            {
                return false;
            }
            #endregion
            // Past this point the close always completes: the dirty flag is cleared and panel1 is
            // emptied before each page is reset.
            dirty = false;
            panel1.Controls.Clear();
            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;
            // The picture boxes' background images are cleared so they keep nothing from the
            // closed document.
            pictureBox33.BackgroundImage = null;
            pictureBox34.BackgroundImage = null;
            pictureBox35.BackgroundImage = null;
            pictureBox36.BackgroundImage = null;
            pictureBox5.BackgroundImage = null;
            // The first page's two context menus are hidden so neither stays open over the emptied
            // page.
            Child1.child.contextMenuStrip1.Hide();
            Child1.child.contextMenuStrip2.Hide();
            Child1.child.Controls.Clear();
            Child2.child2.Controls.Clear();
            Child3.child3.Controls.Clear();
            Child4.child4.Controls.Clear();
            panel1.Controls.Remove(Child1.child);
            panel1.Controls.Remove(Child2.child2);
            panel1.Controls.Remove(Child3.child3);
            panel1.Controls.Remove(Child4.child4);

            // panel1 is hidden here; a later step decides whether it is shown again.
            panel1.Visible = false;
            
            // panel7 is detached from panel12 as part of the reset.
            panel12.Controls.Remove(panel7);

            // These four toolbar buttons stay disabled until other code enables them again.
            this.toolStripButton64.Enabled = false;
            this.toolStripButton65.Enabled = false;
            this.toolStripButton66.Enabled = false;
            this.toolStripButton67.Enabled = false;

            // The dynamic flag and the grid flags for all four pages are switched off.
            dynamicflag = false;
            gridview = false;
            gridview2 = false;
            gridview3 = false;
            gridview4 = false;

            // Each page's temp list and the four undo lists are emptied, so nothing from the
            // closed document carries into the next one.
            Child1.child.temp.Clear();
            Child2.child2.temp1.Clear();
            Child3.child3.temp2.Clear();
            Child4.child4.temp3.Clear();
            undotemp.Clear();
            undotemp1.Clear();
            undotemp2.Clear();
            undotemp3.Clear();
            datasettxt = "";
            copypastecontrol = null;

            // With every selection cleared, lockcont, unlockcontrols and the align methods find no
            // control on any page until the user selects one again.
            Child1.child.selectcontrol = null;
            Child2.child2.selectcontrol = null;
            Child3.child3.selectcontrol = null;
            Child4.child4.selectcontrol = null;
            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;

            // The message form's flag is reset along with the pages.
            messagetemplate.mesgfrm.msgflag = false;

            copypastecontrol = null;
            // Every page cursor returns to the arrow, whatever tool was active before.
            Child1.child.Cursor = Cursors.Arrow;
            Child2.child2.Cursor = Cursors.Arrow;
            Child3.child3.Cursor = Cursors.Arrow;
            Child4.child4.Cursor = Cursors.Arrow;

            Child1.child.watermarktext = "";
            Child2.child2.watermarktext = "";
            Child3.child3.watermarktext = "";
            Child4.child4.watermarktext = "";

            // The first tab is selected again.
            this.tabControl1.SelectedIndex = 0;

            // watermarkreset restores every watermark setting on all four pages, not only the text
            // cleared above.
            watermarkreset();

            // savefile2 is emptied.
            savefile2 = "";

            // The batch table is disposed and set to null, so no batch data from the closed
            // document remains.
            if (MyExcel_BatchProcessing.MyBatchTable != null)
            {
                MyExcel_BatchProcessing.MyBatchTable.Dispose();
                MyExcel_BatchProcessing.MyBatchTable = null;
            }
            // newdocument1 runs only after all of the state above has been cleared, so the new
            // document starts from empty pages.
            newdocument1();
            panel1.Refresh();
            pictureBox5.Image = null;
            // The active side goes back to Front and the in-process flag is cleared.
            this.MyActiveSide = Export_Side.Front;
            _IN_Process = false;
            tabPage16.Refresh();
            // A percent sign is appended only when it is missing: "100" becomes "100%", while
            // "100%" is left alone.
            if (tZoom.Text.Contains("%") == false)
            {
                tZoom.Text += "%";
            }
            return true;
        }

        // reset all watermark properties and detils
        public void watermarkreset()
        {
            // Every page receives the same defaults: empty text and path, watermark turned off, a
            // new 12-point regular font of the family named in the code, no image, "Center"
            // position and black colour. Each call creates four new Font objects.
            Child1.child.watermarktext = "";
            Child1.child.watermarkpath = "";
            Child1.child.watermarkcheck = false;
            Child1.child.watermarkfont = new Font("Ariel", 12, FontStyle.Regular);
            Child1.child.watermarkimage = null;
            Child1.child.watermarkposition = "Center";
            Child1.child.watermrkclr = Color.Black;

            Child2.child2.watermarktext = "";
            Child2.child2.watermarkpath = "";
            Child2.child2.watermarkcheck = false;
            Child2.child2.watermarkfont = new Font("Ariel", 12, FontStyle.Regular);
            Child2.child2.watermarkimage = null;
            Child2.child2.watermarkposition = "Center";
            Child2.child2.watermrkclr = Color.Black;

            Child3.child3.watermarktext = "";
            Child3.child3.watermarkpath = "";
            Child3.child3.watermarkcheck = false;
            Child3.child3.watermarkfont = new Font("Ariel", 12, FontStyle.Regular);
            Child3.child3.watermarkimage = null;
            Child3.child3.watermarkposition = "Center";
            Child3.child3.watermrkclr = Color.Black;

            Child4.child4.watermarktext = "";
            Child4.child4.watermarkpath = "";
            Child4.child4.watermarkcheck = false;
            Child4.child4.watermarkfont = new Font("Ariel", 12, FontStyle.Regular);
            Child4.child4.watermarkimage = null;
            Child4.child4.watermarkposition = "Center";
            Child4.child4.watermrkclr = Color.Black;
        }

        /// <summary>
        ///   Locks the control 
        /// </summary>
        public void lockcont()
        {
            // The four checks are independent, so every page in panel1 that has a selection gets
            // its selected control locked.
            try
            {
                if (panel1.Controls.Contains(Child1.child))
                {
                    if (Child1.child.selectcontrol != null)
                    {
                        // Handles are removed first so the locked control no longer shows resize
                        // handles. The enable flag set next is what the align methods test before
                        // moving a control.
                        PickBox.picbox.removehandles();
                        Child1.child.selectcontrol.enable = false;

                        // The control is recorded in this page's list so that unlockcontrols can
                        // find it later.
                        lockcontrols.Add(Child1.child.selectcontrol);
                        // changeback is called after each lock.
                        changeback();
                    }
                }

                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        PickBox.picbox.removehandles();
                        lockcontrols2.Add(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol.enable = false;

                        changeback();
                    }
                }

                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        PickBox.picbox.removehandles();
                        lockcontrols3.Add(Child3.child3.selectcontrol);
                        Child3.child3.selectcontrol.enable = false;

                        changeback();
                    }
                }

                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        PickBox.picbox.removehandles();
                        lockcontrols4.Add(Child4.child4.selectcontrol);
                        Child4.child4.selectcontrol.enable = false;
                        changeback();
                    }
                }

                // The main form is refreshed once, after every page has been handled.
                mainfrm.Refresh();

            }
            catch (Exception ex)
            {

                // Any exception thrown while locking is reported in a message box and not
                // rethrown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// UNLOCKED THE CONTROLS
        /// </summary>
        public void unlockcontrols()
        {
            try
            {
                if (panel1.Controls.Contains(Child1.child))
                {
                    if (Child1.child.selectcontrol != null)
                    {
                        // Only a selected control found in this page's lock list is re-enabled; a
                        // selected control that is not in the list is left untouched. The break
                        // right after Remove ends the foreach before the next step, which would
                        // otherwise throw because the list was modified. Only the first matching
                        // entry is removed.
                        foreach (UserControl2 contrl in lockcontrols)
                        {
                            if (Child1.child.selectcontrol == contrl)
                            {
                                Child1.child.selectcontrol.enable = true;
                                lockcontrols.Remove(contrl);
                                break;
                            }
                        }
                    }
                }

                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {

                        // This works the same way as the first page, using lockcontrols2.
                        foreach (UserControl2 contrl in lockcontrols2)
                        {
                            if (Child2.child2.selectcontrol == contrl)
                            {

                                Child2.child2.selectcontrol.enable = true;
                                lockcontrols2.Remove(contrl);
                                break;
                            }
                        }

                    }
                }

                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        // This works the same way as the first page, using lockcontrols3.
                        foreach (UserControl2 contrl in lockcontrols3)
                        {
                            if (Child3.child3.selectcontrol == contrl)
                            {
                                Child3.child3.selectcontrol.enable = true;
                                lockcontrols3.Remove(contrl);
                                break;
                            }
                        }

                    }
                }

                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        // This works the same way as the first page, using lockcontrols4.
                        foreach (UserControl2 contrl in lockcontrols4)
                        {
                            if (Child4.child4.selectcontrol == contrl)
                            {
                                Child4.child4.selectcontrol.enable = true;
                                lockcontrols4.Remove(contrl);
                                break;
                            }
                        }
                    }
                }
                // The main form is refreshed once, after every page has been handled.
                mainfrm.Refresh();

            }
            catch (Exception ex)
            {

                // Any exception thrown while unlocking is reported in a message box and not
                // rethrown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Moves the selected control of each page in panel1 to that page's left edge. A locked
        /// control (enable false) is refused with a message instead.
        /// </summary>
        public void alignleft()
        {
            try
            {
                if (panel1.Controls.Contains(Child1.child))
                {
                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {
                            // Only X is forced to 0; Y comes from the point returned by
                            // LocationOnClient.
                            Point loc = LocationOnClient(Child1.child.selectcontrol);
                            Child1.child.selectcontrol.Location = new Point(0, loc.Y);
                            // The pick box is removed because it belongs to the old position, and
                            // the parent is invalidated so the page repaints.
                            PickBox.picbox.Remove();
                            Child1.child.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

                // The same steps as for the first page, applied to the second page when it is in
                // panel1.
                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            Point loc = LocationOnClient(Child2.child2.selectcontrol);
                            Child2.child2.selectcontrol.Location = new Point(0, loc.Y);
                            PickBox.picbox.Remove();
                            Child2.child2.selectcontrol.Parent.Invalidate();
                        }

                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

                // The same steps, applied to the third page when it is in panel1.
                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            Point loc = LocationOnClient(Child3.child3.selectcontrol);
                            Child3.child3.selectcontrol.Location = new Point(0, loc.Y);
                            PickBox.picbox.Remove();
                            Child3.child3.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

                // The same steps, applied to the fourth page when it is in panel1.
                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            Point loc = LocationOnClient(Child4.child4.selectcontrol);
                            Child4.child4.selectcontrol.Location = new Point(0, loc.Y);
                            PickBox.picbox.Remove();
                            Child4.child4.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

            }
            catch (Exception ex)
            {

                // Any exception thrown while aligning is reported in a message box and not
                // rethrown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }


        /// <summary>
        /// Moves the selected control of each page in panel1 so that its right edge meets the
        /// page's right edge. Locked controls are refused in the same way as in alignleft.
        /// </summary>
        public void alignright()
        {
            try
            {
                if (panel1.Controls.Contains(Child1.child))
                {
                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {
                            Point loc = LocationOnClient(Child1.child.selectcontrol);
                            // X is the page width minus the control width. For example, a
                            // 600-pixel page and a 150-pixel control give X = 450. A control wider
                            // than the page gets a negative X. Y again comes from
                            // LocationOnClient.
                            Child1.child.selectcontrol.Location = new Point(Child1.child.Width - Child1.child.selectcontrol.Width, loc.Y);
                            PickBox.picbox.Remove();
                            Child1.child.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

                // The same calculation for the second page, using that page's own width.
                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            Point loc = LocationOnClient(Child2.child2.selectcontrol);
                            Child2.child2.selectcontrol.Location = new Point(Child2.child2.Width - Child2.child2.selectcontrol.Width, loc.Y);
                            PickBox.picbox.Remove();
                            Child2.child2.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

                // The same calculation for the third page, using that page's own width.
                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            Point loc = LocationOnClient(Child3.child3.selectcontrol);
                            Child3.child3.selectcontrol.Location = new Point(Child3.child3.Width - Child3.child3.selectcontrol.Width, loc.Y);
                            PickBox.picbox.Remove();
                            Child3.child3.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

                // The same calculation for the fourth page, using that page's own width.
                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            Point loc = LocationOnClient(Child4.child4.selectcontrol);
                            Child4.child4.selectcontrol.Location = new Point(Child4.child4.Width - Child4.child4.selectcontrol.Width, loc.Y);
                            PickBox.picbox.Remove();
                            Child4.child4.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                    }
                }

            }
            catch (Exception ex)
            {

                // Any exception thrown while aligning is reported in a message box and not
                // rethrown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
    }



}
