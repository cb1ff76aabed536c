/*
 * Loads a saved multi-side layout from a binary file into four static side objects, Side1 through
 * Side4, restoring each side's settings and the user controls placed on it. DeserializeData2 opens
 * the file and reads four control lists and four side-settings lists in a fixed order. It hands
 * the settings lists to For_Side1 through For_Side4, then turns each control record into a
 * UserControl2 through ControlFactory and copies the stored properties onto it. For_Side1 must run
 * before the other three, because they copy Side1's Size and, when Side1.tempflag is set, Side1's
 * background values. The sides are static and shared by every caller, so repeated loads add to the
 * same objects until Null_My_All_Sides disposes and clears them.
 */
using JalsaDex.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Holds the four sides as static state and fills them from a template file. There is no
    /// instance state, so every member is used through the class name.
    /// </summary>
    class MyTemplate_Load
    {
        /// <summary>
        /// Static side objects shared by all callers. DeserializeData2 creates any that are null,
        /// fills them and adds controls to them, and Null_My_All_Sides disposes and clears them. A
        /// second load without clearing reuses the existing objects and adds the new controls next
        /// to the ones already there.
        /// </summary>
        public static Child1 Side1 { get; set; }
        public static Child2 Side2 { get; set; }
        public static Child3 Side3 { get; set; }
        public static Child4 Side4 { get; set; }
        /// <summary>
        /// Bitmap of Side1 made at the end of a load that gets through all four control loops. Each
        /// such load replaces it with a new bitmap, and it stays null until the first one.
        /// </summary>
        public static System.Drawing.Bitmap Side1_Image { get; set; }

        /// <summary>
        /// s1 is the template file path. Text_Control decides whether controls whose controlname
        /// ends up as "Text" are placed on the sides; other controls are placed regardless. Errors
        /// are reported in message boxes rather than thrown, so the caller gets no signal of a
        /// failed load beyond what the sides then contain.
        /// </summary>
        public static void DeserializeData2(String s1, bool Text_Control)
        {
            try
            {
                // Each side is created only if absent and then flagged RunFromTemplate. Existing
                // sides keep the controls and settings they already have, and the steps below
                // overwrite those settings and add to those controls.
                if (Side1 == null)
                {
                    Side1 = new Child1();
                    Side1.RunFromTemplate = true;
                }
                if (Side2 == null)
                {
                    Side2 = new Child2();
                    Side2.RunFromTemplate = true;
                }
                if (Side3 == null)
                {
                    Side3 = new Child3();
                    Side3.RunFromTemplate = true;
                }
                if (Side4 == null)
                {
                    Side4 = new Child4();
                    Side4.RunFromTemplate = true;
                }
                // Holds the directory listing used to resolve picture paths, shared by all four
                // control loops below.
                string[] files = null;
                Template streamobject, toemplate_backside, toemplate_rightside, stream4;
                Template1 streamobject2, toemplate_backside2, toemplate_rightside2, stream42;
                streamobject = new Template();
                toemplate_backside = new Template();
                toemplate_rightside = new Template();
                stream4 = new Template();
                streamobject2 = new Template1();
                toemplate_backside2 = new Template1();
                toemplate_rightside2 = new Template1();
                stream42 = new Template1();
                // FileMode.Open throws if the file is missing. That exception lands in the outer
                // catch, which shows it, and the sides are left as created above with nothing
                // added.
                FileStream fsr = new FileStream(s1, FileMode.Open, FileAccess.Read);
                try
                {
                    // CardFileBinder is set as the formatter's SerializationBinder, so it takes
                    // part in resolving each type name stored in the stream before an object is
                    // built. The same formatter reads all eight objects one after another from the
                    // current stream position.
                    BinaryFormatter streamformatter = new BinaryFormatter { Binder = new CardFileBinder() };
                    // The file layout is positional: four Template objects, the control lists for
                    // sides 1 to 4, followed by four Template1 objects. If the file holds them in
                    // another order or holds fewer, a cast or a Deserialize call throws. The inner
                    // catch reports it, and the rest of this try block is skipped.
                    streamobject = (Template)streamformatter.Deserialize(fsr);
                    toemplate_backside = (Template)streamformatter.Deserialize(fsr);
                    toemplate_rightside = (Template)streamformatter.Deserialize(fsr);
                    stream4 = (Template)streamformatter.Deserialize(fsr);
                    // The four Template1 objects are the side settings, read in the same side
                    // order. Each one is passed to one For_SideN call below.
                    streamobject2 = (Template1)streamformatter.Deserialize(fsr);
                    toemplate_backside2 = (Template1)streamformatter.Deserialize(fsr);
                    toemplate_rightside2 = (Template1)streamformatter.Deserialize(fsr);
                    stream42 = (Template1)streamformatter.Deserialize(fsr);
                    // Side settings are applied before any control is added. For_Side1 goes first
                    // because For_Side2 to For_Side4 copy Side1.Size, and under Side1.tempflag its
                    // background values, so reordering these calls would hand the other sides
                    // values not yet loaded.
                    For_Side1(Side1, streamobject2);
                    For_Side2(Side2, toemplate_backside2);
                    For_Side3(Side3, toemplate_rightside2);
                    For_Side4(Side4, stream42);
                    // Builds the front side's controls: one UserControl2 per record in
                    // streamobject, in record order, and an empty list adds nothing. The three
                    // loops that follow use the same pattern for Side2 to Side4, with small
                    // differences noted there.
                    for (int i = 0; i < streamobject.Count; i++)
                    {
                        UserControl2 Mycont;
                        int p = streamobject[i].frmval;
                        // ControlFactory.CreateControltemp returns a control for the stored Name
                        // plus the font text, font type and word text. The checks below test the
                        // control's Name as it stands right after this call, before the record's
                        // Name is copied onto it further down.
                        Mycont = ControlFactory.CreateControltemp(streamobject[i].Name, streamobject[i].fonttext, streamobject[i].fonttype, streamobject[i].WordText);
                        // This is a reference comparison. The block runs only when the factory
                        // returned the very object held in UserControl_picbox.picbox.
                        if (Mycont == UserControl_picbox.picbox)
                        {
                            // Chooses which extension to list from the stored image path. Contains
                            // matches the text anywhere in the path, and when more than one
                            // extension matches, the later check wins, so a path containing both
                            // ".png" and ".gif" lists GIF files. The listing covers
                            // Application.StartupPath and all its subfolders.
                            if (streamobject[i].Imagepath.Contains(".dld"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (streamobject[i].Imagepath.Contains(".png"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (streamobject[i].Imagepath.Contains(".gif"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            if (files != null)
                            {
                                // Re-points the stored path at a local file with the same file
                                // name. For example, a stored path ending in logo.png and a listed
                                // file StartupPath\Images\logo.png give that listed path. The name
                                // comparison is exact and case-sensitive, and the loop does not
                                // stop at the first match, so the last same-named file listed
                                // wins.
                                foreach (string str in files)
                                {
                                    FileInfo info = new FileInfo(str);
                                    FileInfo info2 = new FileInfo(streamobject[i].Imagepath);
                                    string s = info.Name;
                                    string str3 = info2.Name;
                                    if (s == str3)
                                    {
                                        Mycont.imgpath = str;
                                    }
                                }
                            }
                            // On the front side the stored background image passes through
                            // MyGetSet.SET_IMAGE_DIMENSION before use and is set only when
                            // present. The other three loops assign it as stored, null included.
                            if (streamobject[i].ControlImage != null)
                            {
                                Mycont.BackgroundImage = (Image)MyGetSet.SET_IMAGE_DIMENSION(streamobject[i].ControlImage);
                            }
                            // If no listed file matched and imgpath is still null, the path from
                            // the record is kept as it is.
                            if (Mycont.imgpath == null)
                            {
                                Mycont.imgpath = streamobject[i].Imagepath;
                            }
                            // The picture is set only when the record has one, through the same
                            // SET_IMAGE_DIMENSION step as the background.
                            if (streamobject[i].Image != null)
                            {
                                Mycont.image = MyGetSet.SET_IMAGE_DIMENSION(streamobject[i].Image);
                            }
                        }
                        // && binds tighter than ||, so this reads as: the control's Name is one of
                        // these eleven shape names and the record has an Image. Shapes without a
                        // stored image skip the block, and their img and imgpath are left
                        // unchanged here.
                        if (Mycont.Name == "UserControlrec" && streamobject[i].Image != null || Mycont.Name == "UserControl1" && streamobject[i].Image != null || Mycont.Name == "Arc" && streamobject[i].Image != null || Mycont.Name == "UserControl_traingle" && streamobject[i].Image != null || Mycont.Name == "RoundedRec" && streamobject[i].Image != null || Mycont.Name == "Wingdingsfont" && streamobject[i].Image != null || Mycont.Name == "UserControl_star" && streamobject[i].Image != null || Mycont.Name == "wordart" && streamobject[i].Image != null || Mycont.Name == "Pieshape" && streamobject[i].Image != null || Mycont.Name == "Diamond" && streamobject[i].Image != null || Mycont.Name == "CustomPolygon" && streamobject[i].Image != null)
                        {
                            if (streamobject[i].ControlImage != null)
                            {
                                Mycont.BackgroundImage = (Image)MyGetSet.SET_IMAGE_DIMENSION(streamobject[i].ControlImage);
                            }
                            // For these shapes, img goes through SET_IMAGE_DIMENSION on the front
                            // side and imgpath is taken as stored, with no local-file search like
                            // the one done for pictures.
                            Mycont.img = MyGetSet.SET_IMAGE_DIMENSION(streamobject[i].Image);
                            Mycont.imgpath = streamobject[i].Imagepath;
                        }
                        // Barcode and signature controls get their image and path copied whether
                        // or not the record has an Image. The background is set only when
                        // ControlImage is present.
                        if (Mycont.Name == "barcode" || Mycont.Name == "sign")
                        {
                            if (streamobject[i].ControlImage != null)
                            {
                                Mycont.BackgroundImage = (Image)MyGetSet.SET_IMAGE_DIMENSION(streamobject[i].ControlImage);
                            }
                            Mycont.img = MyGetSet.SET_IMAGE_DIMENSION(streamobject[i].Image);
                            Mycont.imgpath = streamobject[i].Imagepath;
                        }
                        // Maps the control's Name to the display name kept in controlname. This
                        // must run before the record's Name is copied onto the control, because
                        // after that Mycont.Name holds the record's value and these comparisons
                        // would test that instead. A Name not listed here leaves controlname as it
                        // was.
                        if (Mycont.Name == "UserControlrec")
                        {
                            Mycont.controlname = "Rectangle";
                        }
                        else if (Mycont.Name == "UserControl1")
                        {
                            Mycont.controlname = "Ellipse";
                        }
                        else if (Mycont.Name == "Arc")
                        {
                            Mycont.controlname = "Arc";
                        }
                        else if (Mycont.Name == "UserControl_traingle")
                        {
                            Mycont.controlname = "Traingle";
                        }
                        else if (Mycont.Name == "RoundedRec")
                        {
                            Mycont.controlname = "RoundedRectangle";
                        }
                        else if (Mycont.Name == "Wingdingsfont")
                        {
                            Mycont.controlname = "Style";
                        }
                        else if (Mycont.Name == "UserControl_star")
                        {
                            Mycont.controlname = "Star";
                        }
                        else if (Mycont.Name == "wordart")
                        {
                            Mycont.controlname = "WordArt";
                        }
                        else if (Mycont.Name == "Pieshape")
                        {
                            Mycont.controlname = "Pie";
                        }
                        else if (Mycont.Name == "Diamond")
                        {
                            Mycont.controlname = "Diamond";
                        }
                        else if (Mycont.Name == "CustomPolygon")
                        {
                            Mycont.controlname = "CustomPolygon";
                        }
                        else if (Mycont.Name == "balloon1rotate")
                        {
                            Mycont.controlname = "Right Callout";
                        }
                        else if (Mycont.Name == "ballon2rotate")
                        {
                            Mycont.controlname = "Left Callout";
                        }
                        else if (Mycont.Name == "UserControl_picbox")
                        {
                            Mycont.controlname = "Picture";
                        }
                        else if (Mycont.Name == "barcode")
                        {
                            Mycont.controlname = "Barcode";
                        }
                        else if (Mycont.Name == "sign")
                        {
                            Mycont.controlname = "Signature";
                        }
                        else if (Mycont.Name == "line")
                        {
                            Mycont.controlname = "Line";
                        }
                        else if (Mycont.Name == "TextLabel")
                        {
                            Mycont.controlname = "Text";
                        }
                        // From here the record's values are copied onto the control. Several
                        // properties are set more than once in this list, and the last assignment
                        // is the one the control keeps.
                        Mycont.Name = streamobject[i].Name;
                        Mycont.TabIndex = streamobject[i].tabindx;
                        // The toolbordercheck, stringalign and txtautochk values set here are
                        // overwritten later from ctrlbordrchk, textalign and textautochk.
                        Mycont.toolbordercheck = streamobject[i].toolbordrchk;
                        Mycont.stringalign = streamobject[i].stringalign;
                        Mycont.txtautochk = streamobject[i].wrap;
                        Mycont.txtshrink = streamobject[i].shrink;
                        // dupshdw1 and dupshdw2 are set from the record here but are later
                        // replaced by copies of shdwangle1 and shdwangle2.
                        Mycont.dupshdw1 = streamobject[i].dupshdwangle1;
                        Mycont.dupshdw2 = streamobject[i].dupshdwangle2;
                        Mycont.barchk = streamobject[i].barcodechk;
                        Mycont.pencilshape = streamobject[i].pencilshapes;
                        Mycont.duptxtfont = streamobject[i].duptxtfont;
                        Mycont.Width = streamobject[i].Width;
                        Mycont.Height = streamobject[i].Height;
                        Mycont.ID = streamobject[i].Id;
                        // Size and position are restored from the record. Location is relative to
                        // the side the control is later added to.
                        Mycont.Location = streamobject[i].Loc;
                        Mycont._wordtext = streamobject[i].WordText;
                        Mycont.Color = streamobject[i].Color;
                        Mycont.color1 = streamobject[i].tbcolor1;
                        Mycont.color2 = streamobject[i].tbcolor2;
                        Mycont.Borderwidth = streamobject[i].borwidth;
                        Mycont.Dashstyle = streamobject[i].borstyle;
                        Mycont.Hatch = streamobject[i].hatch;
                        Mycont.hatchstyle = streamobject[i].hatchstyle;
                        Mycont.rotate = streamobject[i].trotateangle;
                        Mycont.transparency = streamobject[i].transparency;
                        Mycont.gradientrotate = streamobject[i].grayangle;
                        // controlstatus is copied here, but Control is forced to false near the
                        // end of the loop, so this value does not survive.
                        Mycont.Control = streamobject[i].controlstatus;
                        Mycont.backangle = streamobject[i].bangle;
                        Mycont.backcolor1 = streamobject[i].bcolor1;
                        Mycont.backcolor2 = streamobject[i].bcolor2;
                        Mycont.Bordercheck = streamobject[i].bordercheck;
                        Mycont.Bordercolor1 = streamobject[i].bordercolor;
                        // Together the two checks always leave Borderwidth1 equal to the stored
                        // borderwidth: 0 gives 0, and 3 gives 3.
                        if (streamobject[i].borderwidth == 0)
                        {
                            Mycont.Borderwidth1 = 0;
                        }
                        if (streamobject[i].borderwidth != 0)
                        {
                            Mycont.Borderwidth1 = streamobject[i].borderwidth;
                        }
                        Mycont.Borderstyle1 = streamobject[i].borderstyle;
                        Mycont.forangle = streamobject[i].fangle;
                        Mycont.forcolor1 = streamobject[i].fcolor1;
                        Mycont.forcolor2 = streamobject[i].fcolor2;
                        Mycont.textfont = streamobject[i].font;
                        // duptxtfont falls back to the main font when the record has none, so this
                        // step never leaves it null while font is set. For example, a record with
                        // font F and no duptxtfont ends with duptxtfont F.
                        if (streamobject[i].duptxtfont != null)
                        {
                            Mycont.duptxtfont = streamobject[i].duptxtfont;
                        }
                        else
                        {
                            Mycont.duptxtfont = streamobject[i].font;
                        }
                        // Text1 is read by the "Message" check further down, so it has to be set
                        // before that step.
                        Mycont.Text1 = streamobject[i].text;
                        Mycont.RotationAngle1 = streamobject[i].rotateangle;
                        Mycont.Forcolorstyle = streamobject[i].Forstyle;
                        Mycont.Backcolorstyle = streamobject[i].Backstyle;
                        Mycont.toolbordercheck = streamobject[i].ctrlbordrchk;
                        // Wingfonttext and Wingfontname take the same fonttext and fonttype that
                        // were already passed to the factory.
                        Mycont.Wingfonttext = streamobject[i].fonttext;
                        Mycont.Wingfontname = streamobject[i].fonttype;
                        Mycont.Brightness = streamobject[i].bright;
                        Mycont.Gamma = streamobject[i].gamma;
                        Mycont.Contrast = streamobject[i].contrast;
                        Mycont.Hue = streamobject[i].hue;
                        Mycont.gray = streamobject[i].gray;
                        Mycont.invert = streamobject[i].invert;
                        Mycont.fliphorizontal = streamobject[i].fliphorizontal;
                        Mycont.flipvertical = streamobject[i].flipvertical;
                        Mycont.Picturebordercheck = streamobject[i].picturecheck;
                        Mycont.baralign = streamobject[i].baralign;
                        Mycont.barlblloc = streamobject[i].barlblloc;
                        Mycont.barsource = streamobject[i].barsource;
                        Mycont.bardataset = streamobject[i].bardataset;
                        Mycont.barencode = streamobject[i].barencode;
                        Mycont.barrotate = streamobject[i].barrotate;
                        Mycont.bardata = streamobject[i].bartable;
                        Mycont.barsize = streamobject[i].barsize;
                        // A record with no textrotatetype gets "Rotate"; otherwise the stored
                        // value is used unchanged.
                        if (streamobject[i].textrotatetype == null)
                        {
                            Mycont.textOrientation = "Rotate";
                        }
                        if (streamobject[i].textrotatetype != null)
                        {
                            Mycont.textOrientation = streamobject[i].textrotatetype;
                        }
                        Mycont.shadowcheck = streamobject[i].shdwcheck;
                        Mycont.shdwangle1 = streamobject[i].shdwangle1;
                        Mycont.shdwangle2 = streamobject[i].shdwangle2;
                        // The shadow angles just read also become the duplicate shadow angles,
                        // replacing the dupshdwangle values set earlier. For example, shdwangle1 =
                        // 5 and shdwangle2 = 7 give dupshdw1 = 5 and dupshdw2 = 7, whatever
                        // dupshdwangle1 and dupshdwangle2 held.
                        Mycont.dupshdw1 = Mycont.shdwangle1;
                        Mycont.dupshdw2 = Mycont.shdwangle2;
                        Mycont.shdwcolr = streamobject[i].shdwclr;
                        Mycont.linecolor = streamobject[i].linecolor;
                        Mycont.startcap = streamobject[i].startcap;
                        Mycont.endcap = streamobject[i].endcap;
                        Mycont.linedirection = streamobject[i].linedir;
                        Mycont.linepoint1 = streamobject[i].linepoint1;
                        Mycont.linepoint2 = streamobject[i].linepoint2;
                        Mycont.toolbordercheck = streamobject[i].ctrlbordrchk;
                        Mycont.stringalign = streamobject[i].textalign;
                        Mycont.txtautochk = streamobject[i].textautochk;
                        Mycont.arcstartangle = streamobject[i].arcstartangle;
                        Mycont.arcsweepangle = streamobject[i].arcsweepangle;
                        Mycont.identification = streamobject[i].identification;
                        // Control is cleared for every loaded control, regardless of the
                        // controlstatus copied earlier.
                        Mycont.Control = false;
                        Mycont.enable = streamobject[i].Enable;
                        // Front-side text controls whose text is exactly one of these two phrases
                        // are tagged with identification "Message", replacing the stored
                        // identification. Any other text, including a difference in case, keeps
                        // the stored value. The other three loops have no such step.
                        if (Mycont.controlname == "Text")
                        {
                            if (Mycont.Text1 == "Happy Birthday" || Mycont.Text1 == "Wish You Happy Birthday")
                            {
                                Mycont.identification = "Message";
                            }
                        }
                        // Text controls are placed only when Text_Control is true, and all other
                        // controls are placed. A skipped control is still built and filled but
                        // never added to Side1.
                        if (Mycont.controlname != "Text" || Text_Control)
                        {
                            Side1.Controls.Add(Mycont);
                        }
                    }
                    // Side2's loop follows the same steps as the front loop, with these
                    // differences: images are assigned as stored, without SET_IMAGE_DIMENSION; the
                    // barcode and signature step runs before the shape step; identification is
                    // copied right after Name; and there is no "Message" tagging.
                    for (int i = 0; i < toemplate_backside.Count; i++)
                    {
                        UserControl2 Mycont;
                        Mycont = ControlFactory.CreateControltemp(toemplate_backside[i].Name, toemplate_backside[i].fonttext, toemplate_backside[i].fonttype, toemplate_backside[i].WordText);
                        // Same reference test against UserControl_picbox.picbox as in the front
                        // loop.
                        if (Mycont == UserControl_picbox.picbox)
                        {
                            if (toemplate_backside[i].Imagepath.Contains(".dld"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (toemplate_backside[i].Imagepath.Contains(".png"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (toemplate_backside[i].Imagepath.Contains(".gif"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            // Same last-match-wins file-name search as in the front loop.
                            if (files != null)
                            {
                                foreach (string str in files)
                                {
                                    FileInfo info = new FileInfo(str);
                                    FileInfo info2 = new FileInfo(toemplate_backside[i].Imagepath);
                                    string s = info.Name;
                                    string str3 = info2.Name;
                                    if (s == str3)
                                    {
                                        Mycont.imgpath = str;
                                    }
                                }
                            }
                            // Unlike the front side, BackgroundImage is assigned even when
                            // ControlImage is null, which leaves the control with no background
                            // image.
                            Mycont.BackgroundImage = toemplate_backside[i].ControlImage;
                            if (Mycont.imgpath == null)
                            {
                                Mycont.imgpath = toemplate_backside[i].Imagepath;
                            }
                            if (toemplate_backside[i].Image != null)
                            {
                                // The picture is copied as stored, without SET_IMAGE_DIMENSION.
                                Mycont.image = toemplate_backside[i].Image;
                            }
                        }
                        // This runs before the shape block here, but the two blocks test disjoint
                        // names, so their order does not change the result.
                        if (Mycont.Name == "barcode" || Mycont.Name == "sign")
                        {
                            Mycont.BackgroundImage = toemplate_backside[i].ControlImage;
                            Mycont.img = toemplate_backside[i].Image;
                            Mycont.imgpath = toemplate_backside[i].Imagepath;
                        }
                        if (Mycont.Name == "UserControlrec" && toemplate_backside[i].Image != null || Mycont.Name == "UserControl1" && toemplate_backside[i].Image != null || Mycont.Name == "Arc" && toemplate_backside[i].Image != null || Mycont.Name == "UserControl_traingle" && toemplate_backside[i].Image != null || Mycont.Name == "RoundedRec" && toemplate_backside[i].Image != null || Mycont.Name == "Wingdingsfont" && toemplate_backside[i].Image != null || Mycont.Name == "UserControl_star" && toemplate_backside[i].Image != null || Mycont.Name == "wordart" && toemplate_backside[i].Image != null || Mycont.Name == "Pieshape" && toemplate_backside[i].Image != null || Mycont.Name == "Diamond" && toemplate_backside[i].Image != null || Mycont.Name == "CustomPolygon" && toemplate_backside[i].Image != null)
                        {
                            Mycont.BackgroundImage = toemplate_backside[i].ControlImage;
                            Mycont.img = toemplate_backside[i].Image;
                            Mycont.imgpath = toemplate_backside[i].Imagepath;
                        }
                        // Same name-to-display mapping as the front loop. It likewise has to come
                        // before the record's Name is copied onto the control.
                        if (Mycont.Name == "UserControlrec")
                        {
                            Mycont.controlname = "Rectangle";
                        }
                        else if (Mycont.Name == "UserControl1")
                        {
                            Mycont.controlname = "Ellipse";
                        }
                        else if (Mycont.Name == "Arc")
                        {
                            Mycont.controlname = "Arc";
                        }
                        else if (Mycont.Name == "UserControl_traingle")
                        {
                            Mycont.controlname = "Traingle";
                        }
                        else if (Mycont.Name == "RoundedRec")
                        {
                            Mycont.controlname = "RoundedRectangle";
                        }
                        else if (Mycont.Name == "Wingdingsfont")
                        {
                            Mycont.controlname = "Style";
                        }
                        else if (Mycont.Name == "UserControl_star")
                        {
                            Mycont.controlname = "Star";
                        }
                        else if (Mycont.Name == "wordart")
                        {
                            Mycont.controlname = "WordArt";
                        }
                        else if (Mycont.Name == "Pieshape")
                        {
                            Mycont.controlname = "Pie";
                        }
                        else if (Mycont.Name == "Diamond")
                        {
                            Mycont.controlname = "Diamond";
                        }
                        else if (Mycont.Name == "CustomPolygon")
                        {
                            Mycont.controlname = "CustomPolygon";
                        }
                        else if (Mycont.Name == "balloon1rotate")
                        {
                            Mycont.controlname = "Right Callout";
                        }
                        else if (Mycont.Name == "ballon2rotate")
                        {
                            Mycont.controlname = "Left Callout";
                        }
                        else if (Mycont.Name == "UserControl_picbox")
                        {
                            Mycont.controlname = "Picture";
                        }
                        else if (Mycont.Name == "barcode")
                        {
                            Mycont.controlname = "Barcode";
                        }
                        else if (Mycont.Name == "sign")
                        {
                            Mycont.controlname = "Signature";
                        }
                        else if (Mycont.Name == "line")
                        {
                            Mycont.controlname = "Line";
                        }
                        else if (Mycont.Name == "TextLabel")
                        {
                            Mycont.controlname = "Text";
                        }
                        // Name is replaced by the record's value only now, after controlname has
                        // been derived from the control's Name.
                        Mycont.Name = toemplate_backside[i].Name;
                        Mycont.TabIndex = toemplate_backside[i].tabindx;
                        // identification is taken from the record and, unlike the front side,
                        // never replaced afterwards.
                        Mycont.identification = toemplate_backside[i].identification;
                        Mycont.toolbordercheck = toemplate_backside[i].toolbordrchk;
                        Mycont.stringalign = toemplate_backside[i].stringalign;
                        Mycont.txtautochk = toemplate_backside[i].wrap;
                        Mycont.txtshrink = toemplate_backside[i].shrink;
                        Mycont.dupshdw1 = toemplate_backside[i].dupshdwangle1;
                        Mycont.dupshdw2 = toemplate_backside[i].dupshdwangle2;
                        Mycont.barchk = toemplate_backside[i].barcodechk;
                        Mycont.pencilshape = toemplate_backside[i].pencilshapes;
                        Mycont.duptxtfont = toemplate_backside[i].duptxtfont;
                        Mycont.ID = toemplate_backside[i].Id;
                        Mycont.toolbordercheck = toemplate_backside[i].ctrlbordrchk;
                        Mycont.Width = toemplate_backside[i].Width;
                        Mycont.Height = toemplate_backside[i].Height;
                        Mycont.Location = toemplate_backside[i].Loc;
                        Mycont._wordtext = toemplate_backside[i].WordText;
                        Mycont.Color = toemplate_backside[i].Color;
                        Mycont.color1 = toemplate_backside[i].tbcolor1;
                        Mycont.color2 = toemplate_backside[i].tbcolor2;
                        Mycont.Borderwidth = toemplate_backside[i].borwidth;
                        Mycont.Dashstyle = toemplate_backside[i].borstyle;
                        Mycont.Hatch = toemplate_backside[i].hatch;
                        Mycont.hatchstyle = toemplate_backside[i].hatchstyle;
                        Mycont.rotate = toemplate_backside[i].trotateangle;
                        Mycont.transparency = toemplate_backside[i].transparency;
                        Mycont.gradientrotate = toemplate_backside[i].grayangle;
                        // Overwritten by the Control = false at the end of this loop.
                        Mycont.Control = toemplate_backside[i].controlstatus;
                        Mycont.backangle = toemplate_backside[i].bangle;
                        Mycont.backcolor1 = toemplate_backside[i].bcolor1;
                        Mycont.backcolor2 = toemplate_backside[i].bcolor2;
                        Mycont.Bordercheck = toemplate_backside[i].bordercheck;
                        Mycont.bardata = toemplate_backside[i].bartable;
                        Mycont.enable = toemplate_backside[i].Enable;
                        Mycont.Bordercolor1 = toemplate_backside[i].bordercolor;
                        if (toemplate_backside[i].borderwidth == 0)
                        {
                            Mycont.Borderwidth1 = 0;
                        }
                        if (toemplate_backside[i].borderwidth != 0)
                        {
                            Mycont.Borderwidth1 = toemplate_backside[i].borderwidth;
                        }
                        Mycont.Borderstyle1 = toemplate_backside[i].borderstyle;
                        Mycont.forangle = toemplate_backside[i].fangle;
                        Mycont.forcolor1 = toemplate_backside[i].fcolor1;
                        Mycont.forcolor2 = toemplate_backside[i].fcolor2;
                        Mycont.textfont = toemplate_backside[i].font;
                        // Same fallback as the front: a missing duptxtfont takes the main font.
                        if (toemplate_backside[i].duptxtfont != null)
                        {
                            Mycont.duptxtfont = toemplate_backside[i].duptxtfont;
                        }
                        else
                        {
                            Mycont.duptxtfont = toemplate_backside[i].font;
                        }
                        Mycont.Text1 = toemplate_backside[i].text;
                        Mycont.RotationAngle1 = toemplate_backside[i].rotateangle;
                        Mycont.Forcolorstyle = toemplate_backside[i].Forstyle;
                        Mycont.Backcolorstyle = toemplate_backside[i].Backstyle;
                        Mycont.Wingfonttext = toemplate_backside[i].fonttext;
                        Mycont.Wingfontname = toemplate_backside[i].fonttype;
                        Mycont.Brightness = toemplate_backside[i].bright;
                        Mycont.Gamma = toemplate_backside[i].gamma;
                        Mycont.Contrast = toemplate_backside[i].contrast;
                        Mycont.Hue = toemplate_backside[i].hue;
                        Mycont.gray = toemplate_backside[i].gray;
                        Mycont.invert = toemplate_backside[i].invert;
                        Mycont.fliphorizontal = toemplate_backside[i].fliphorizontal;
                        Mycont.flipvertical = toemplate_backside[i].flipvertical;
                        Mycont.Picturebordercheck = toemplate_backside[i].picturecheck;
                        Mycont.baralign = toemplate_backside[i].baralign;
                        Mycont.barlblloc = toemplate_backside[i].barlblloc;
                        Mycont.barsource = toemplate_backside[i].barsource;
                        Mycont.bardataset = toemplate_backside[i].bardataset;
                        Mycont.barencode = toemplate_backside[i].barencode;
                        Mycont.barrotate = toemplate_backside[i].barrotate;
                        Mycont.barsize = toemplate_backside[i].barsize;
                        // A missing textrotatetype defaults to "Rotate".
                        if (toemplate_backside[i].textrotatetype == null)
                        {
                            Mycont.textOrientation = "Rotate";
                        }
                        if (toemplate_backside[i].textrotatetype != null)
                        {
                            Mycont.textOrientation = toemplate_backside[i].textrotatetype;
                        }
                        Mycont.shadowcheck = toemplate_backside[i].shdwcheck;
                        Mycont.shdwangle1 = toemplate_backside[i].shdwangle1;
                        Mycont.shdwangle2 = toemplate_backside[i].shdwangle2;
                        // The duplicate shadow angles again follow the main shadow angles,
                        // replacing the values read from dupshdwangle1 and dupshdwangle2.
                        Mycont.dupshdw1 = Mycont.shdwangle1;
                        Mycont.dupshdw2 = Mycont.shdwangle2;
                        Mycont.shdwcolr = toemplate_backside[i].shdwclr;
                        Mycont.linecolor = toemplate_backside[i].linecolor;
                        Mycont.startcap = toemplate_backside[i].startcap;
                        Mycont.endcap = toemplate_backside[i].endcap;
                        Mycont.linedirection = toemplate_backside[i].linedir;
                        Mycont.linepoint1 = toemplate_backside[i].linepoint1;
                        Mycont.linepoint2 = toemplate_backside[i].linepoint2;
                        Mycont.toolbordercheck = toemplate_backside[i].ctrlbordrchk;
                        Mycont.stringalign = toemplate_backside[i].textalign;
                        Mycont.txtautochk = toemplate_backside[i].textautochk;
                        Mycont.arcstartangle = toemplate_backside[i].arcstartangle;
                        Mycont.arcsweepangle = toemplate_backside[i].arcsweepangle;
                        // As on the front side, Control ends false whatever controlstatus held.
                        Mycont.Control = false;
                        // Same Text_Control rule as the front loop, applied to Side2.
                        if (Mycont.controlname != "Text" || Text_Control)
                        {
                            Side2.Controls.Add(Mycont);
                        }
                    }
                    // Side3's loop follows the same steps as Side2's loop: images are assigned as
                    // stored, and the barcode and signature step comes before the shape step. Here
                    // identification is copied before Name.
                    for (int i = 0; i < toemplate_rightside.Count; i++)
                    {
                        UserControl2 Mycont;
                        Mycont = ControlFactory.CreateControltemp(toemplate_rightside[i].Name, toemplate_rightside[i].fonttext, toemplate_rightside[i].fonttype, toemplate_rightside[i].WordText);
                        if (Mycont == UserControl_picbox.picbox)
                        {
                            if (toemplate_rightside[i].Imagepath.Contains(".dld"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (toemplate_rightside[i].Imagepath.Contains(".png"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (toemplate_rightside[i].Imagepath.Contains(".gif"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            if (files != null)
                            {
                                foreach (string str in files)
                                {
                                    FileInfo info = new FileInfo(str);
                                    FileInfo info2 = new FileInfo(toemplate_rightside[i].Imagepath);
                                    string s = info.Name;
                                    string str3 = info2.Name;
                                    if (s == str3)
                                    {
                                        Mycont.imgpath = str;
                                    }
                                }
                            }
                            Mycont.BackgroundImage = toemplate_rightside[i].ControlImage;
                            if (Mycont.imgpath == null)
                            {
                                Mycont.imgpath = toemplate_rightside[i].Imagepath;
                            }
                            if (toemplate_rightside[i].Image != null)
                            {
                                // The picture is copied as stored, without SET_IMAGE_DIMENSION.
                                Mycont.image = toemplate_rightside[i].Image;
                            }
                        }
                        if (Mycont.Name == "barcode" || Mycont.Name == "sign")
                        {
                            Mycont.BackgroundImage = toemplate_rightside[i].ControlImage;
                            Mycont.img = toemplate_rightside[i].Image;
                            Mycont.imgpath = toemplate_rightside[i].Imagepath;
                        }
                        // The eleven shape names are each paired with a non-null Image, grouped by
                        // && before ||.
                        if (Mycont.Name == "UserControlrec" && toemplate_rightside[i].Image != null || Mycont.Name == "UserControl1" && toemplate_rightside[i].Image != null || Mycont.Name == "Arc" && toemplate_rightside[i].Image != null || Mycont.Name == "UserControl_traingle" && toemplate_rightside[i].Image != null || Mycont.Name == "RoundedRec" && toemplate_rightside[i].Image != null || Mycont.Name == "Wingdingsfont" && toemplate_rightside[i].Image != null || Mycont.Name == "UserControl_star" && toemplate_rightside[i].Image != null || Mycont.Name == "wordart" && toemplate_rightside[i].Image != null || Mycont.Name == "Pieshape" && toemplate_rightside[i].Image != null || Mycont.Name == "Diamond" && toemplate_rightside[i].Image != null || Mycont.Name == "CustomPolygon" && toemplate_rightside[i].Image != null)
                        {
                            Mycont.BackgroundImage = toemplate_rightside[i].ControlImage;
                            Mycont.img = toemplate_rightside[i].Image;
                            Mycont.imgpath = toemplate_rightside[i].Imagepath;
                        }
                        // The mapping has to come before the record's Name is copied onto the
                        // control below.
                        if (Mycont.Name == "UserControlrec")
                        {
                            Mycont.controlname = "Rectangle";
                        }
                        else if (Mycont.Name == "UserControl1")
                        {
                            Mycont.controlname = "Ellipse";
                        }
                        else if (Mycont.Name == "Arc")
                        {
                            Mycont.controlname = "Arc";
                        }
                        else if (Mycont.Name == "UserControl_traingle")
                        {
                            Mycont.controlname = "Traingle";
                        }
                        else if (Mycont.Name == "RoundedRec")
                        {
                            Mycont.controlname = "RoundedRectangle";
                        }
                        else if (Mycont.Name == "Wingdingsfont")
                        {
                            Mycont.controlname = "Style";
                        }
                        else if (Mycont.Name == "UserControl_star")
                        {
                            Mycont.controlname = "Star";
                        }
                        else if (Mycont.Name == "wordart")
                        {
                            Mycont.controlname = "WordArt";
                        }
                        else if (Mycont.Name == "Pieshape")
                        {
                            Mycont.controlname = "Pie";
                        }
                        else if (Mycont.Name == "Diamond")
                        {
                            Mycont.controlname = "Diamond";
                        }
                        else if (Mycont.Name == "CustomPolygon")
                        {
                            Mycont.controlname = "CustomPolygon";
                        }
                        else if (Mycont.Name == "balloon1rotate")
                        {
                            Mycont.controlname = "Right Callout";
                        }
                        else if (Mycont.Name == "ballon2rotate")
                        {
                            Mycont.controlname = "Left Callout";
                        }
                        else if (Mycont.Name == "UserControl_picbox")
                        {
                            Mycont.controlname = "Picture";
                        }
                        else if (Mycont.Name == "barcode")
                        {
                            Mycont.controlname = "Barcode";
                        }
                        else if (Mycont.Name == "sign")
                        {
                            Mycont.controlname = "Signature";
                        }
                        else if (Mycont.Name == "line")
                        {
                            Mycont.controlname = "Line";
                        }
                        else if (Mycont.Name == "TextLabel")
                        {
                            Mycont.controlname = "Text";
                        }
                        Mycont.identification = toemplate_rightside[i].identification;
                        Mycont.Name = toemplate_rightside[i].Name;
                        Mycont.TabIndex = toemplate_rightside[i].tabindx;
                        Mycont.toolbordercheck = toemplate_rightside[i].toolbordrchk;
                        Mycont.stringalign = toemplate_rightside[i].stringalign;
                        Mycont.txtautochk = toemplate_rightside[i].wrap;
                        Mycont.txtshrink = toemplate_rightside[i].shrink;
                        Mycont.dupshdw1 = toemplate_rightside[i].dupshdwangle1;
                        Mycont.dupshdw2 = toemplate_rightside[i].dupshdwangle2;
                        Mycont.barchk = toemplate_rightside[i].barcodechk;
                        Mycont.pencilshape = toemplate_rightside[i].pencilshapes;
                        Mycont.duptxtfont = toemplate_rightside[i].duptxtfont;
                        Mycont.ID = toemplate_rightside[i].Id;
                        Mycont.toolbordercheck = toemplate_rightside[i].ctrlbordrchk;
                        Mycont.Width = toemplate_rightside[i].Width;
                        Mycont.Height = toemplate_rightside[i].Height;
                        Mycont.Location = toemplate_rightside[i].Loc;
                        Mycont._wordtext = toemplate_rightside[i].WordText;
                        Mycont.Color = toemplate_rightside[i].Color;
                        Mycont.color1 = toemplate_rightside[i].tbcolor1;
                        Mycont.color2 = toemplate_rightside[i].tbcolor2;
                        Mycont.Borderwidth = toemplate_rightside[i].borwidth;
                        Mycont.Dashstyle = toemplate_rightside[i].borstyle;
                        Mycont.Hatch = toemplate_rightside[i].hatch;
                        Mycont.hatchstyle = toemplate_rightside[i].hatchstyle;
                        Mycont.rotate = toemplate_rightside[i].trotateangle;
                        Mycont.transparency = toemplate_rightside[i].transparency;
                        Mycont.gradientrotate = toemplate_rightside[i].grayangle;
                        // Overwritten when Control is set to false at the end of this loop.
                        Mycont.Control = toemplate_rightside[i].controlstatus;
                        Mycont.backangle = toemplate_rightside[i].bangle;
                        Mycont.backcolor1 = toemplate_rightside[i].bcolor1;
                        Mycont.backcolor2 = toemplate_rightside[i].bcolor2;
                        Mycont.Bordercheck = toemplate_rightside[i].bordercheck;
                        Mycont.bardata = toemplate_rightside[i].bartable;
                        Mycont.enable = toemplate_rightside[i].Enable;
                        Mycont.Bordercolor1 = toemplate_rightside[i].bordercolor;
                        if (toemplate_rightside[i].borderwidth == 0)
                        {
                            Mycont.Borderwidth1 = 0;
                        }
                        if (toemplate_rightside[i].borderwidth != 0)
                        {
                            Mycont.Borderwidth1 = toemplate_rightside[i].borderwidth;
                        }
                        Mycont.Borderstyle1 = toemplate_rightside[i].borderstyle;
                        Mycont.forangle = toemplate_rightside[i].fangle;
                        Mycont.forcolor1 = toemplate_rightside[i].fcolor1;
                        Mycont.forcolor2 = toemplate_rightside[i].fcolor2;
                        Mycont.textfont = toemplate_rightside[i].font;
                        // A missing duptxtfont takes the main font.
                        if (toemplate_rightside[i].duptxtfont != null)
                        {
                            Mycont.duptxtfont = toemplate_rightside[i].duptxtfont;
                        }
                        else
                        {
                            Mycont.duptxtfont = toemplate_rightside[i].font;
                        }
                        Mycont.Text1 = toemplate_rightside[i].text;
                        Mycont.RotationAngle1 = toemplate_rightside[i].rotateangle;
                        Mycont.Forcolorstyle = toemplate_rightside[i].Forstyle;
                        Mycont.Backcolorstyle = toemplate_rightside[i].Backstyle;
                        Mycont.Wingfonttext = toemplate_rightside[i].fonttext;
                        Mycont.Wingfontname = toemplate_rightside[i].fonttype;
                        Mycont.Brightness = toemplate_rightside[i].bright;
                        Mycont.Gamma = toemplate_rightside[i].gamma;
                        Mycont.Contrast = toemplate_rightside[i].contrast;
                        Mycont.Hue = toemplate_rightside[i].hue;
                        Mycont.gray = toemplate_rightside[i].gray;
                        Mycont.invert = toemplate_rightside[i].invert;
                        Mycont.fliphorizontal = toemplate_rightside[i].fliphorizontal;
                        Mycont.flipvertical = toemplate_rightside[i].flipvertical;
                        Mycont.Picturebordercheck = toemplate_rightside[i].picturecheck;
                        Mycont.baralign = toemplate_rightside[i].baralign;
                        Mycont.barlblloc = toemplate_rightside[i].barlblloc;
                        Mycont.barsource = toemplate_rightside[i].barsource;
                        Mycont.bardataset = toemplate_rightside[i].bardataset;
                        Mycont.barencode = toemplate_rightside[i].barencode;
                        Mycont.barrotate = toemplate_rightside[i].barrotate;
                        Mycont.barsize = toemplate_rightside[i].barsize;
                        // A missing textrotatetype defaults to "Rotate".
                        if (toemplate_rightside[i].textrotatetype == null)
                        {
                            Mycont.textOrientation = "Rotate";
                        }
                        if (toemplate_rightside[i].textrotatetype != null)
                        {
                            Mycont.textOrientation = toemplate_rightside[i].textrotatetype;
                        }
                        Mycont.shadowcheck = toemplate_rightside[i].shdwcheck;
                        Mycont.shdwangle1 = toemplate_rightside[i].shdwangle1;
                        Mycont.shdwangle2 = toemplate_rightside[i].shdwangle2;
                        // The duplicate shadow angles follow the main shadow angles, replacing the
                        // dupshdwangle values read earlier.
                        Mycont.dupshdw1 = Mycont.shdwangle1;
                        Mycont.dupshdw2 = Mycont.shdwangle2;
                        Mycont.shdwcolr = toemplate_rightside[i].shdwclr;
                        Mycont.linecolor = toemplate_rightside[i].linecolor;
                        Mycont.startcap = toemplate_rightside[i].startcap;
                        Mycont.endcap = toemplate_rightside[i].endcap;
                        Mycont.linedirection = toemplate_rightside[i].linedir;
                        Mycont.linepoint1 = toemplate_rightside[i].linepoint1;
                        Mycont.linepoint2 = toemplate_rightside[i].linepoint2;
                        Mycont.toolbordercheck = toemplate_rightside[i].ctrlbordrchk;
                        Mycont.stringalign = toemplate_rightside[i].textalign;
                        Mycont.txtautochk = toemplate_rightside[i].textautochk;
                        Mycont.arcstartangle = toemplate_rightside[i].arcstartangle;
                        Mycont.arcsweepangle = toemplate_rightside[i].arcsweepangle;
                        Mycont.Control = false;
                        // Same Text_Control rule, applied to Side3.
                        if (Mycont.controlname != "Text" || Text_Control)
                        {
                            Side3.Controls.Add(Mycont);
                        }
                    }
                    // Side4's loop repeats the pattern with images assigned as stored and no
                    // "Message" tagging. Here enable is copied at the end, just before Control is
                    // cleared.
                    for (int i = 0; i < stream4.Count; i++)
                    {
                        UserControl2 Mycont;
                        Mycont = ControlFactory.CreateControltemp(stream4[i].Name, stream4[i].fonttext, stream4[i].fonttype, stream4[i].WordText);
                        // Same reference test against UserControl_picbox.picbox as in the other
                        // loops.
                        if (Mycont == UserControl_picbox.picbox)
                        {
                            if (stream4[i].Imagepath.Contains(".dld"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (stream4[i].Imagepath.Contains(".png"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (stream4[i].Imagepath.Contains(".gif"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            if (files != null)
                            {
                                foreach (string str in files)
                                {
                                    FileInfo info = new FileInfo(str);
                                    FileInfo info2 = new FileInfo(stream4[i].Imagepath);
                                    string s = info.Name;
                                    string str3 = info2.Name;
                                    if (s == str3)
                                    {
                                        Mycont.imgpath = str;
                                    }
                                }
                            }
                            Mycont.BackgroundImage = stream4[i].ControlImage;
                            if (Mycont.imgpath == null)
                            {
                                Mycont.imgpath = stream4[i].Imagepath;
                            }
                            if (stream4[i].Image != null)
                            {
                                Mycont.image = stream4[i].Image;
                            }
                        }
                        if (Mycont == barcode.bar || Mycont.Name == "sign")
                        {
                            Mycont.BackgroundImage = stream4[i].ControlImage;
                            Mycont.image = stream4[i].Image;
                            Mycont.imgpath = stream4[i].Imagepath;
                        }
                        // The eleven shape names are each paired with a non-null Image, grouped by
                        // && before ||.
                        if (Mycont.Name == "UserControlrec" && stream4[i].Image != null || Mycont.Name == "UserControl1" && stream4[i].Image != null || Mycont.Name == "Arc" && stream4[i].Image != null || Mycont.Name == "UserControl_traingle" && stream4[i].Image != null || Mycont.Name == "RoundedRec" && stream4[i].Image != null || Mycont.Name == "Wingdingsfont" && stream4[i].Image != null || Mycont.Name == "UserControl_star" && stream4[i].Image != null || Mycont.Name == "wordart" && stream4[i].Image != null || Mycont.Name == "Pieshape" && stream4[i].Image != null || Mycont.Name == "Diamond" && stream4[i].Image != null || Mycont.Name == "CustomPolygon" && stream4[i].Image != null)
                        {
                            Mycont.BackgroundImage = stream4[i].ControlImage;
                            Mycont.img = stream4[i].Image;
                            Mycont.imgpath = stream4[i].Imagepath;
                        }
                        // The mapping must precede the Name copy below, as in the other loops.
                        if (Mycont.Name == "UserControlrec")
                        {
                            Mycont.controlname = "Rectangle";
                        }
                        else if (Mycont.Name == "UserControl1")
                        {
                            Mycont.controlname = "Ellipse";
                        }
                        else if (Mycont.Name == "Arc")
                        {
                            Mycont.controlname = "Arc";
                        }
                        else if (Mycont.Name == "UserControl_traingle")
                        {
                            Mycont.controlname = "Traingle";
                        }
                        else if (Mycont.Name == "RoundedRec")
                        {
                            Mycont.controlname = "RoundedRectangle";
                        }
                        else if (Mycont.Name == "Wingdingsfont")
                        {
                            Mycont.controlname = "Style";
                        }
                        else if (Mycont.Name == "UserControl_star")
                        {
                            Mycont.controlname = "Star";
                        }
                        else if (Mycont.Name == "wordart")
                        {
                            Mycont.controlname = "WordArt";
                        }
                        else if (Mycont.Name == "Pieshape")
                        {
                            Mycont.controlname = "Pie";
                        }
                        else if (Mycont.Name == "Diamond")
                        {
                            Mycont.controlname = "Diamond";
                        }
                        else if (Mycont.Name == "CustomPolygon")
                        {
                            Mycont.controlname = "CustomPolygon";
                        }
                        else if (Mycont.Name == "balloon1rotate")
                        {
                            Mycont.controlname = "Right Callout";
                        }
                        else if (Mycont.Name == "ballon2rotate")
                        {
                            Mycont.controlname = "Left Callout";
                        }
                        else if (Mycont.Name == "UserControl_picbox")
                        {
                            Mycont.controlname = "Picture";
                        }
                        else if (Mycont.Name == "barcode")
                        {
                            Mycont.controlname = "Barcode";
                        }
                        else if (Mycont.Name == "sign")
                        {
                            Mycont.controlname = "Signature";
                        }
                        else if (Mycont.Name == "line")
                        {
                            Mycont.controlname = "Line";
                        }
                        else if (Mycont.Name == "TextLabel")
                        {
                            Mycont.controlname = "Text";
                        }
                        // identification, TabIndex and Name are copied in this order. controlname
                        // was already derived from the control's Name above.
                        Mycont.identification = stream4[i].identification;
                        Mycont.TabIndex = stream4[i].tabindx;
                        Mycont.Name = stream4[i].Name;
                        Mycont.toolbordercheck = stream4[i].toolbordrchk;
                        Mycont.stringalign = stream4[i].stringalign;
                        Mycont.txtautochk = stream4[i].wrap;
                        Mycont.txtshrink = stream4[i].shrink;
                        Mycont.dupshdw1 = stream4[i].dupshdwangle1;
                        Mycont.dupshdw2 = stream4[i].dupshdwangle2;
                        Mycont.barchk = stream4[i].barcodechk;
                        Mycont.pencilshape = stream4[i].pencilshapes;
                        Mycont.duptxtfont = stream4[i].duptxtfont;
                        Mycont.ID = stream4[i].Id;
                        Mycont.toolbordercheck = stream4[i].ctrlbordrchk;
                        Mycont.Width = stream4[i].Width;
                        Mycont.Height = stream4[i].Height;
                        Mycont.Location = stream4[i].Loc;
                        Mycont._wordtext = stream4[i].WordText;
                        Mycont.Color = stream4[i].Color;
                        Mycont.color1 = stream4[i].tbcolor1;
                        Mycont.color2 = stream4[i].tbcolor2;
                        Mycont.Borderwidth = stream4[i].borwidth;
                        Mycont.Dashstyle = stream4[i].borstyle;
                        Mycont.Hatch = stream4[i].hatch;
                        Mycont.hatchstyle = stream4[i].hatchstyle;
                        Mycont.rotate = stream4[i].trotateangle;
                        Mycont.transparency = stream4[i].transparency;
                        Mycont.gradientrotate = stream4[i].grayangle;
                        // Overwritten when Control is set to false at the end of this loop.
                        Mycont.Control = stream4[i].controlstatus;
                        Mycont.backangle = stream4[i].bangle;
                        Mycont.backcolor1 = stream4[i].bcolor1;
                        Mycont.backcolor2 = stream4[i].bcolor2;
                        Mycont.Bordercheck = stream4[i].bordercheck;
                        Mycont.bardata = stream4[i].bartable;
                        Mycont.barsize = stream4[i].barsize;
                        Mycont.Bordercolor1 = stream4[i].bordercolor;
                        if (stream4[i].borderwidth == 0)
                        {
                            Mycont.Borderwidth1 = 0;
                        }
                        if (stream4[i].borderwidth != 0)
                        {
                            Mycont.Borderwidth1 = stream4[i].borderwidth;
                        }
                        Mycont.Borderstyle1 = stream4[i].borderstyle;
                        Mycont.forangle = stream4[i].fangle;
                        Mycont.forcolor1 = stream4[i].fcolor1;
                        Mycont.forcolor2 = stream4[i].fcolor2;
                        Mycont.textfont = stream4[i].font;
                        // A missing duptxtfont takes the main font.
                        if (stream4[i].duptxtfont != null)
                        {
                            Mycont.duptxtfont = stream4[i].duptxtfont;
                        }
                        else
                        {
                            Mycont.duptxtfont = stream4[i].font;
                        }
                        Mycont.Text1 = stream4[i].text;
                        Mycont.RotationAngle1 = stream4[i].rotateangle;
                        Mycont.Forcolorstyle = stream4[i].Forstyle;
                        Mycont.Backcolorstyle = stream4[i].Backstyle;
                        Mycont.Wingfonttext = stream4[i].fonttext;
                        Mycont.Wingfontname = stream4[i].fonttype;
                        Mycont.Brightness = stream4[i].bright;
                        Mycont.Gamma = stream4[i].gamma;
                        Mycont.Contrast = stream4[i].contrast;
                        Mycont.Hue = stream4[i].hue;
                        Mycont.gray = stream4[i].gray;
                        Mycont.invert = stream4[i].invert;
                        Mycont.fliphorizontal = stream4[i].fliphorizontal;
                        Mycont.flipvertical = stream4[i].flipvertical;
                        Mycont.Picturebordercheck = stream4[i].picturecheck;
                        Mycont.baralign = stream4[i].baralign;
                        Mycont.barlblloc = stream4[i].barlblloc;
                        Mycont.barsource = stream4[i].barsource;
                        Mycont.bardataset = stream4[i].bardataset;
                        Mycont.barencode = stream4[i].barencode;
                        Mycont.barrotate = stream4[i].barrotate;
                        // A missing textrotatetype defaults to "Rotate".
                        if (stream4[i].textrotatetype == null)
                        {
                            Mycont.textOrientation = "Rotate";
                        }
                        if (stream4[i].textrotatetype != null)
                        {
                            Mycont.textOrientation = stream4[i].textrotatetype;
                        }
                        Mycont.shadowcheck = stream4[i].shdwcheck;
                        Mycont.shdwangle1 = stream4[i].shdwangle1;
                        Mycont.shdwangle2 = stream4[i].shdwangle2;
                        // The duplicate shadow angles follow the main shadow angles, replacing the
                        // values read from dupshdwangle1 and dupshdwangle2.
                        Mycont.dupshdw1 = Mycont.shdwangle1;
                        Mycont.dupshdw2 = Mycont.shdwangle2;
                        Mycont.shdwcolr = stream4[i].shdwclr;
                        Mycont.linecolor = stream4[i].linecolor;
                        Mycont.startcap = stream4[i].startcap;
                        Mycont.endcap = stream4[i].endcap;
                        Mycont.linedirection = stream4[i].linedir;
                        Mycont.linepoint1 = stream4[i].linepoint1;
                        Mycont.linepoint2 = stream4[i].linepoint2;
                        Mycont.toolbordercheck = stream4[i].ctrlbordrchk;
                        Mycont.stringalign = stream4[i].textalign;
                        Mycont.txtautochk = stream4[i].textautochk;
                        Mycont.arcstartangle = stream4[i].arcstartangle;
                        Mycont.arcsweepangle = stream4[i].arcsweepangle;
                        // enable is the last stored value copied before Control is cleared.
                        Mycont.enable = stream4[i].Enable;
                        Mycont.Control = false;
                        // Same Text_Control rule, applied to Side4.
                        if (Mycont.controlname != "Text" || Text_Control)
                        {
                            Side4.Controls.Add(Mycont);
                        }
                    }
                    // Renders Side1, including the controls just added, into a new bitmap of
                    // Side1's current size, which For_Side1 set from the stored form width and
                    // height. Only the front side is captured.
                    Side1_Image = new Bitmap(Side1.Width, Side1.Height);
                    Side1.DrawToBitmap(Side1_Image, new Rectangle(0, 0, Side1.Width, Side1.Height));
                }
                catch (Exception e)
                {
                    // Any failure while reading or applying the file is shown with its full
                    // ToString text. Sides and controls built before the failure stay as they are.
                    MessageBox.Show(e.ToString());
                }
                // The stream is closed after the inner try whether or not that block threw,
                // because the inner catch absorbs the exception first.
                fsr.Close();
                fsr.Dispose();
            }
            catch (Exception e)
            {
                // Catches failures outside the inner block, such as opening the file.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Applies the front side's settings from Template1 records. Every record is applied in
        /// turn, so with several records most fields end with the last record's values. Fields
        /// under the tempflag check are written only while Side.tempflag is false; the watermark,
        /// grid, border, pencil and size fields are written for every record. Any exception stops
        /// the loop and is shown as a message.
        /// </summary>
        public static void For_Side1(Child1 Side, Template1 t)
        {
            try
            {


                foreach (input p in t)
                {
                    if (Side.tempflag == false)
                    {
                        // frmval selects cardside: 1 gives "Front", 2 gives "HalfTop" and 4 gives
                        // "QuaterTop". Any other value leaves cardside unchanged.
                        if (p.frmval == 1)
                        {
                            Side.cardside = "Front";
                        }
                        if (p.frmval == 2)
                        {
                            Side.cardside = "HalfTop";
                        }
                        if (p.frmval == 4)
                        {
                            Side.cardside = "QuaterTop";
                        }
                        Side.ctype = p.type;
                        // Both the working image and the kept original pass through
                        // MyGetSet.SET_IMAGE_DIMENSION. Unlike For_Side2 to For_Side4, this
                        // happens whatever ctype holds.
                        Side.dskimg = MyGetSet.SET_IMAGE_DIMENSION(p.Image);
                        Side.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(p.orignalimage);
                        Side.imgtext = p.imgpath;
                        Side.imgfiller = p.imgfiller;
                        // A non-blank background path containing ".png" is re-pointed at a
                        // same-named file found under StartupPath\Backgrounds or its subfolders,
                        // using the same last-match-wins name comparison as the control loops.
                        // Paths without ".png" keep the stored value. Because of Trim, a path made
                        // only of spaces is treated as empty.
                        if (Side.imgtext.Trim().Length > 0)
                        {
                            string[] files = null;
                            if (Side.imgtext.Contains(".png"))
                            {
                                files = System.IO.Directory.GetFiles(Application.StartupPath + @"\Backgrounds", "*.png", SearchOption.AllDirectories);
                            }
                            if (files != null)
                            {
                                foreach (string str in files)
                                {
                                    FileInfo info = new FileInfo(str);
                                    FileInfo info2 = new FileInfo(Side.imgtext);
                                    string s = info.Name;
                                    string str3 = info2.Name;
                                    if (s == str3)
                                    {
                                        Side.imgtext = str;
                                    }
                                }
                            }
                        }
                        // clr is set from color1 only inside the tempflag check, while clrg below
                        // is set from color2 for every record.
                        Side.clr = p.color1;
                    }
                    // Watermark settings are taken only when watertext is not the empty string.
                    // Otherwise watermarkcheck is turned off, and the previous colour, font, text,
                    // position and opacity stay on the side. The comparison is exact, so text made
                    // only of spaces still turns the watermark on here.
                    if (p.watertext != "")
                    {
                        Side.watermarkcheck = true;
                        Side.watermrkclr = p.watercolor;
                        Side.watermarkfont = p.waterfont;
                        Side.watermarktext = p.watertext;
                        Side.watermarkposition = p.waterposition;
                        Side.watermarkopacity = p.wateropacity;
                    }
                    else
                        Side.watermarkcheck = false;
                    // waterfont1 is copied whether or not a watermark is set.
                    Side.waterfont1 = p.waterfont1;
                    // Hatch style, shape, second colour, angle and border flag are applied for
                    // every record, outside the tempflag check, so they are refreshed even while
                    // tempflag is true.
                    Side.style = p.hatch;
                    Side.gtshpe = p.shape;
                    Side.clrg = p.color2;
                    Side.anstyle = p.colorangle;
                    Side.borderflag = p.borflag;
                    // wd and ht keep the stored form size, and the pixel size is that size times
                    // 3.77, truncated. For example, formwidth 86 and formheight 54 give Width 324
                    // (from 324.22) and Height 203 (from 203.58). This becomes Side1.Size, which
                    // the other sides copy.
                    Side.wd = p.formwidth;
                    Side.ht = p.formheight;
                    Side.Width = (int)(p.formwidth * 3.77f);
                    Side.Height = (int)(p.formheight * 3.77f);

                    // The child border colour, width and dash set here are what For_Side2 to
                    // For_Side4 copy from Side1 when tempflag is set. The floor of 4 on the width
                    // is applied only on those sides.
                    Side.gridcolor = p.gridcolor;
                    Side.chldbrdrclr = p.Borcolor;
                    Side.chldbrdrwd = p.Borwidth;
                    Side.chlddash = p.Bordash;
                    Side.CurrentColour = p.pencilcolor;
                    Side.ShapeNum = p.pencilwidth;
                    Side.pencilshapecount = p.pencilshpecount;
                    // Brightness, hue, gamma and contrast are taken only when the side has a
                    // working image; without one they keep their previous values.
                    if (Side.dskimg != null)
                    {
                        Side.brightness = p.bright;
                        Side.hue = p.hue;
                        Side.gamma = p.gamma;
                        Side.contrast = p.contrast;
                    }
                    Side.gridsize = p.GridSize;
                }

            }
            catch (Exception e)
            { MessageBox.Show(e.Message); }
        }
        /// <summary>
        /// Applies Side2's settings. Watermark fields are always copied from the record.
        /// Background, border, shape and image come from Side1 when Side1.tempflag is set, and from
        /// the record otherwise. The size always comes from Side1, so For_Side1 must have run
        /// first. Exceptions are shown as a message and stop the loop.
        /// </summary>
        public static void For_Side2(Child2 Side, Template1 t)
        {
            try
            {

                foreach (input p in t)
                {

                    // Trim makes whitespace-only watermark text count as empty on this side,
                    // unlike the direct comparison used for Sides 1, 3 and 4.
                    if (p.watertext.Trim() != "")
                    {
                        Side.watermarkcheck = true;
                    }

                    else
                        Side.watermarkcheck = false;
                    // Unlike For_Side1, the watermark values are copied even when the watermark is
                    // off.
                    Side.watermrkclr = p.watercolor;
                    Side.watermarkfont = p.waterfont;
                    Side.waterfont1 = p.waterfont1;
                    Side.watermarktext = p.watertext;
                    Side.watermarkposition = p.waterposition;
                    Side.watermarkopacity = p.wateropacity;


                    // This checks Side1's flag, not this side's. When it is set, every background
                    // field mirrors Side1 instead of the record.
                    if (Side1.tempflag == true)
                    {
                        Side.clr = Side1.clr;
                        Side.clrg = Side1.clrg;
                        Side.ctype = Side1.ctype;
                        Side.anstyle = Side1.anstyle;
                        Side.borderflag = Side1.borderflag;
                        Side.style = Side1.style;
                        Side.imgfiller = Side1.imgfiller;
                        Side.chldbrdrclr = Side1.chldbrdrclr;
                        // The border width has a floor of 4: a Side1.chldbrdrwd of 2 gives 4, and
                        // 6 gives 6.
                        if (Side1.chldbrdrwd < 4)
                        {
                            Side.chldbrdrwd = 4;
                        }
                        else
                        {
                            Side.chldbrdrwd = Side1.chldbrdrwd;
                        }
                        Side.chlddash = Side1.chlddash;
                        Side.gtshpe = Side1.gtshpe;
                        // For_Side1 does not set wd1 and ht1, so the values copied here are
                        // whatever Side1 already held.
                        Side.wd = Side1.wd;
                        Side.ht = Side1.ht;
                        Side.wd1 = Side1.wd1;
                        Side.ht1 = Side1.ht1;
                        Side.dskimg = Side1.dskimg;
                        Side.imgfiller = Side1.imgfiller;
                        Side.dummyimage = Side1.dummyimage;
                        Side.imgtext = Side1.imgtext;
                    }
                    else
                    {
                        // Takes the background from the record when Side1.tempflag is false.
                        Side.clr = p.color1;
                        Side.clrg = p.color2;
                        Side.anstyle = p.colorangle;
                        Side.borderflag = p.borflag;
                        Side.style = p.hatch;
                        Side.imgfiller = p.imgfiller;
                        Side.chldbrdrclr = p.Borcolor;
                        // The same floor of 4 applies to the record's Borwidth: 0 gives 4, and 5
                        // gives 5.
                        if (p.Borwidth < 4)
                        {
                            Side.chldbrdrwd = 4;
                        }
                        else
                        {
                            Side.chldbrdrwd = p.Borwidth;
                        }
                        Side.chlddash = p.Bordash;
                        Side.gtshpe = p.shape;
                        Side.wd = p.formwidth;
                        Side.ht = p.formheight;
                        // wd1 and ht1 come from the record's size, separate from formwidth and
                        // formheight.
                        Side.wd1 = p.size.Width;
                        Side.ht1 = p.size.Height;
                        Side.ctype = p.type;

                        // Images are loaded only when ctype is exactly "Image". Any other type
                        // clears both images.
                        if (Side.ctype == "Image")
                        {
                            
                            Side.dskimg = MyGetSet.SET_IMAGE_DIMENSION(p.Image);
                            Side.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(p.orignalimage);
                            
                           
                        }
                        else
                        {
                            // Clearing both images also means brightness, hue, gamma and contrast
                            // are skipped below.
                            Side.dskimg = null;
                            Side.dummyimage = null;
                        }
                        Side.imgtext = p.imgpath;
                    }
                    // Size always comes from Side1, replacing any size this side had, so this side
                    // takes the front's dimensions.
                    Side.Size = Side1.Size;

                    Side.gridcolor = p.gridcolor;
                    Side.ft = p.fitwindwsize;
                    // Image adjustments apply only when a working image is present.
                    if (Side.dskimg != null)
                    {
                        Side.brightness = p.bright;
                        Side.hue = p.hue;
                        Side.gamma = p.gamma;
                        Side.contrast = p.contrast;
                    }

                    
                    
                    // The grid size is applied for every record, whatever tempflag holds.
                    Side.gridsize = p.GridSize;
                }

            }
            catch (Exception e)
            { MessageBox.Show(e.Message); }
        }
        /// <summary>
        /// Applies Side3's settings with the same rules as For_Side2, with three differences.
        /// Watermark text is compared without Trim. wd1 and ht1 are taken from the record at the
        /// end even when tempflag copied them from Side1. Exceptions are discarded silently,
        /// leaving the side partly set.
        /// </summary>
        public static void For_Side3(Child3 Side, Template1 t)
        {
            try
            {

                foreach (input p in t)
                {

                    if (p.watertext != "")
                    {
                        Side.watermarkcheck = true;
                    }
                    else
                        Side.watermarkcheck = false;
                    Side.watermrkclr = p.watercolor;
                    Side.watermarkfont = p.waterfont;
                    Side.waterfont1 = p.waterfont1;
                    Side.watermarktext = p.watertext;
                    Side.watermarkposition = p.waterposition;
                    Side.watermarkopacity = p.wateropacity;
                    // Side1's flag chooses between copying Side1's background and reading the
                    // record, as in For_Side2.
                    if (Side1.tempflag == true)
                    {
                        Side.clr = Side1.clr;
                        Side.clrg = Side1.clrg;
                        Side.ctype = Side1.ctype;
                        Side.anstyle = Side1.anstyle;
                        Side.borderflag = Side1.borderflag;
                        Side.style = Side1.style;
                        Side.imgfiller = Side1.imgfiller;
                        Side.chldbrdrclr = Side1.chldbrdrclr;
                        if (Side1.chldbrdrwd < 4)
                        {
                            Side.chldbrdrwd = 4;
                        }
                        else
                        {
                            Side.chldbrdrwd = Side1.chldbrdrwd;
                        }
                        Side.chlddash = Side1.chlddash;
                        Side.gtshpe = Side1.gtshpe;
                        Side.wd = Side1.wd;
                        Side.ht = Side1.ht;
                        Side.wd1 = Side1.wd1;
                        Side.ht1 = Side1.ht1;
                        Side.dskimg = Side1.dskimg;
                        Side.imgfiller = Side1.imgfiller;
                        Side.dummyimage = Side1.dummyimage;
                        Side.imgtext = Side1.imgtext;
                    }
                    else
                    {
                        Side.style = p.hatch;
                        Side.clr = p.color1;
                        Side.clrg = p.color2;
                        Side.ctype = p.type;
                        Side.anstyle = p.colorangle;
                        Side.borderflag = p.borflag;
                        Side.imgfiller = p.imgfiller;
                        Side.chldbrdrclr = p.Borcolor;
                        // The border width has a floor of 4, as for Side2.
                        if (p.Borwidth < 4)
                        {
                            Side.chldbrdrwd = 4;
                        }
                        else
                        {
                            Side.chldbrdrwd = p.Borwidth;
                        }
                        Side.chlddash = p.Bordash;
                        Side.gtshpe = p.shape;
                        Side.wd = p.formwidth;
                        Side.ht = p.formheight;
                        Side.wd1 = p.size.Width;
                        Side.ht1 = p.size.Height;

                        Side.imgtext = p.imgpath;
                        // A ctype of "Image" loads both images; any other type clears them.
                        if (Side.ctype == "Image")
                        {
                            Side.dskimg = MyGetSet.SET_IMAGE_DIMENSION(p.Image);
                            Side.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(p.orignalimage);

                        }
                        else
                        {
                            Side.dskimg = null;
                            Side.dummyimage = null;
                        }

                    }
                    // Side3 takes Side1's size, so For_Side1 must run first.
                    Side.Size = Side1.Size;

                    Side.gridcolor = p.gridcolor;
                    Side.ft = p.fitwindwsize;
                    if (Side.dskimg != null)
                    {
                        Side.brightness = p.bright;
                        Side.hue = p.hue;
                        Side.gamma = p.gamma;
                        Side.contrast = p.contrast;
                    }

                    Side.gridsize = p.GridSize;
                    // These two lines run for every record after the branch, so wd1 and ht1 always
                    // end as the record's size, replacing Side1's values copied under tempflag.
                    // For example, Side1.wd1 = 300 and p.size.Width = 250 leave wd1 = 250.
                    Side.wd1 = p.size.Width;
                    Side.ht1 = p.size.Height;
                }

            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Applies Side4's settings with the same rules and the same silent error handling as
        /// For_Side3.
        /// </summary>
        public static void For_Side4(Child4 Side, Template1 t)
        {
            try
            {

                foreach (input p in t)
                {

                    // Whitespace-only text counts as a watermark here because no Trim is applied.
                    if (p.watertext != "")
                    {
                        Side.watermarkcheck = true;
                    }
                    else
                        Side.watermarkcheck = false;
                    Side.watermrkclr = p.watercolor;
                    Side.watermarkfont = p.waterfont;
                    Side.waterfont1 = p.waterfont1;
                    Side.watermarktext = p.watertext;
                    Side.watermarkposition = p.waterposition;
                    Side.watermarkopacity = p.wateropacity;
                    // Side1.tempflag chooses the source of the background, border and image
                    // fields.
                    if (Side1.tempflag == true)
                    {
                        Side.clr = Side1.clr;
                        Side.clrg = Side1.clrg;
                        Side.ctype = Side1.ctype;
                        Side.anstyle = Side1.anstyle;
                        Side.borderflag = Side1.borderflag;
                        Side.style = Side1.style;
                        Side.imgfiller = Side1.imgfiller;
                        Side.chldbrdrclr = Side1.chldbrdrclr;
                        if (Side1.chldbrdrwd < 4)
                        {
                            Side.chldbrdrwd = 4;
                        }
                        else
                        {
                            Side.chldbrdrwd = Side1.chldbrdrwd;
                        }
                        Side.chlddash = Side1.chlddash;
                        Side.gtshpe = Side1.gtshpe;
                        Side.wd = Side1.wd;
                        Side.ht = Side1.ht;
                        Side.wd1 = Side1.wd1;
                        Side.ht1 = Side1.ht1;
                        Side.dskimg = Side1.dskimg;
                        Side.imgfiller = Side1.imgfiller;
                        Side.dummyimage = Side1.dummyimage;
                        Side.imgtext = Side1.imgtext;
                    }
                    else
                    {
                        Side.style = p.hatch;
                        Side.clr = p.color1;
                        Side.clrg = p.color2;
                        Side.ctype = p.type;
                        Side.anstyle = p.colorangle;
                        Side.borderflag = p.borflag;
                        Side.imgfiller = p.imgfiller;
                        Side.chldbrdrclr = p.Borcolor;
                        // The border width has a floor of 4: 3 gives 4, and 8 gives 8.
                        if (p.Borwidth < 4)
                        {
                            Side.chldbrdrwd = 4;
                        }
                        else
                        {
                            Side.chldbrdrwd = p.Borwidth;
                        }
                        Side.chlddash = p.Bordash;
                        Side.wd = p.formwidth;
                        Side.ht = p.formheight;
                        Side.wd1 = p.size.Width;
                        Side.ht1 = p.size.Height;

                        Side.gtshpe = p.shape;
                        // A ctype of "Image" loads both images; anything else clears them and
                        // skips the adjustments below.
                        if (Side.ctype == "Image")
                        {
                            Side.dskimg = MyGetSet.SET_IMAGE_DIMENSION(p.Image);
                            Side.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(p.orignalimage);

                        }
                        else
                        {
                            Side.dskimg = null;
                            Side.dummyimage = null;
                        }

                        Side.imgtext = p.imgpath;
                    }
                    // The size is copied from Side1 for every record.
                    Side.Size = Side1.Size;
                    Side.gridcolor = p.gridcolor;
                    Side.ft = p.fitwindwsize;
                    if (Side.dskimg != null)
                    {
                        Side.brightness = p.bright;
                        Side.hue = p.hue;
                        Side.gamma = p.gamma;
                        Side.contrast = p.contrast;
                    }

                    Side.gridsize = p.GridSize;
                    // wd1 and ht1 end as the record's size, as in For_Side3.
                    Side.wd1 = p.size.Width;
                    Side.ht1 = p.size.Height;
                }

            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Releases all four sides: each non-null side is disposed and its property set to null, so
        /// the next DeserializeData2 creates fresh ones. Side1_Image is not touched, and repeated
        /// calls do nothing once all four are null.
        /// </summary>
        public static void Null_My_All_Sides()
        {
            if (Side1 != null)
            {
                // The side is disposed before its reference is cleared. A disposed side left in
                // the property would pass the null check in DeserializeData2 and be reused by the
                // next load.
                Side1.Dispose();
                Side1 = null;
            }
            if (Side2 != null)
            {

                Side2.Dispose();
                Side2 = null;
            }
            if (Side3 != null)
            {

                Side3.Dispose();
                Side3 = null;
            }
            if (Side4 != null)
            {
                Side4.Dispose();
                Side4 = null;
            }

        }
    }
}
