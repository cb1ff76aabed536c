/*
 * Static helpers for a card designer built on WinForms. The main path is Save_DesigneLog, which
 * snapshots the placed UserControl2 elements on up to four card sides into Template objects and
 * writes them to one binary file. It then writes four Template1 records of side-level settings,
 * read from the Child1..Child4 panels, from MainForm.mainfrm and from MyExcel_BatchProcessing.
 * Find_Any_Excel_Binding_Control scans the same sides for elements bound to the "Excel" source,
 * using the same orientation rules for which sides count. The remaining helpers build application
 * paths, open help, probe a file name and order elements by TabIndex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    internal class MyFunctions
    {
        /// <summary>
        /// Joins the startup folder and "Formats" with a backslash and adds no trailing separator,
        /// so callers must add their own before a file name.
        /// </summary>
        public static string GetFormatsPath()
        {
           return Application.StartupPath + "\\Formats";
        }

        /// <summary>
        /// Opens Help.chm from the startup folder, with Parent as the owner of the help window.
        /// </summary>
        public static void Show_HelpFile(System.Windows.Forms.Control Parent)
        {
            // Any exception from ShowHelp is caught and discarded, so the caller never sees a
            // failure here.
            try
            {
                System.Windows.Forms.Help.ShowHelp(Parent, Application.StartupPath + "\\Help.chm");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tests a path by really creating it: it writes two spaces to the file and deletes it
        /// again. True means both the write and the delete succeeded; any exception from either,
        /// such as a bad path, missing folder or denied access, gives false.
        /// </summary>
        public static bool Check_ValidFileName(string File_name)
        {
            bool Flag = true;
            try
            {
                File.WriteAllText(File_name, "  ");
                File.Delete(File_name);
            }
            catch (Exception)
            {
                // If the write worked but the delete threw, the probe file stays on disk and the
                // result is still false.
                Flag = false;
            }
            return Flag;
        }

        /// <summary>
        /// Comparison for sorting UserControl2 elements, for example with List.Sort, by TabIndex. A
        /// TabIndex of 0 sorts first, two zeros compare equal, and other values sort in ascending
        /// order. Example: elements with TabIndex 3, 0 and 1 sort as 0, 1, 3.
        /// </summary>
        public static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            if (c1.TabIndex == 0)
            {
                if (c2.TabIndex == 0)
                {
                    return 0;
                }
                return -1;
            }
            else
            {
                if (c2.TabIndex == 0)
                {
                    return 1;
                }
                // Ascending order of the two non-zero tab indices; a result of 0 means equal
                // indices and leaves those two unordered relative to each other.
                int num = c1.TabIndex.CompareTo(c2.TabIndex);
                if (num != 0)
                {
                    return num;
                }
                return c1.TabIndex.CompareTo(c2.TabIndex);
            }
        }

        /// <summary>
        /// Returns true if any element on a side that counts for the given orientation has
        /// barsource "Excel". Side1 always counts, Side2 and Side3 count only for the two quarter
        /// layouts, and Side4 counts for the quarter and half layouts. A null side is skipped. Each
        /// loop casts every child to UserControl2.
        /// </summary>
        public static bool Find_Any_Excel_Binding_Control(Card_Orientation MyCard_Orientation, Child1 Side1, Child2 Side2, Child3 Side3, Child4 Side4)
        {
            bool FoundExcelBinding = false;
            if (Side1 != null)
            {
                foreach (UserControl2 All_Control in Side1.Controls)
                {
                    if (All_Control.barsource == "Excel")
                    {
                        FoundExcelBinding = true;
                        // The break leaves only this side's loop; the later sides are still
                        // scanned, but the flag is never reset, so the result stays true.
                        break;
                    }
                }
            }
            // Sides 2 and 3 are scanned only for the two quarter layouts. For Front or half
            // layouts, any Excel binding on them is ignored.
            if (MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop)
            {
                if (Side2 != null)
                {
                    foreach (UserControl2 @usercontrol in Side2.Controls)
                    {
                        if (@usercontrol.barsource == "Excel")
                        {
                            FoundExcelBinding = true;
                            break;
                        }
                    }
                }
                if (Side3 != null)
                {
                    foreach (UserControl2 @usercontrol2 in Side3.Controls)
                    {
                        if (@usercontrol2.barsource == "Excel")
                        {
                            FoundExcelBinding = true;
                            break;
                        }
                    }
                }
            }
            // Side 4 is scanned for both quarter and half layouts. With Side1 this gives two
            // checked sides for a half layout and four for a quarter layout.
            if (MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop || MyCard_Orientation == Card_Orientation.HalfSide || MyCard_Orientation == Card_Orientation.HalfTop)
            {
                if (Side4 != null)
                {
                    foreach (UserControl2 @usercontrol3 in Side4.Controls)
                    {
                        if (@usercontrol3.barsource == "Excel")
                        {
                            FoundExcelBinding = true;
                            break;
                        }
                    }
                }
            }
            return FoundExcelBinding;
        }

        /// <summary>
        /// Writes a design to path as eight consecutive BinaryFormatter objects. First come four
        /// element Templates for sides 1 to 4, then four Template1 settings records in the same
        /// side order. Anything that reads the file must deserialize in this order. Returns true on
        /// success. Any exception gives false, including a null side, because all four sides are
        /// used without null checks.
        /// </summary>
        public static bool Save_DesigneLog(string path, Card_Orientation MyCard_Orientation, Child1 Side_1, Child2 Side_2, Child3 Side_3, Child4 Side_4)
        {
            try
            {
                // Runs before any side's controls are walked, so whatever PickBox.picbox.Remove()
                // takes away is not part of the saved set.
                PickBox.picbox.Remove();
                Template template = new Template();
                Template template2 = new Template();
                Template template3 = new Template();
                Template template4 = new Template();
                // Numeric code stored with every element and side record. Front gives 1, HalfSide
                // or HalfTop gives 2, and QuaterSide or QuaterTop gives 4. Any other value keeps
                // the default of 1. Example: HalfTop sets 2, which is written into all eight
                // objects.
                int card_orientation = 1;
                if (MyCard_Orientation == Card_Orientation.Front)
                {
                    card_orientation = 1;
                }
                if (MyCard_Orientation == Card_Orientation.HalfSide || MyCard_Orientation == Card_Orientation.HalfTop)
                {
                    card_orientation = 2;
                }
                if (MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop)
                {
                    card_orientation = 4;
                }
                // Every side is saved whatever the orientation, unlike
                // Find_Any_Excel_Binding_Control. A Front design still writes Templates for sides
                // 2 to 4.
                foreach (UserControl2 @usercontrol in Side_1.Controls)
                {
                    // Children named exactly "UserControl2" are left out of the saved Template.
                    // All other children are copied property by property into a Classinputstore.
                    // The constructor takes its arguments by position, so adding or reordering a
                    // property here must match Classinputstore and whatever loads the file.
                    // toolbordercheck, stringalign and txtautochk are passed twice in this list.
                    if (@usercontrol.Name != "UserControl2")
                    {
                        template.Add1(new Classinputstore(@usercontrol.BackgroundImage, @usercontrol.Name, @usercontrol.BackColor, @usercontrol.Wordtext, @usercontrol.Width, @usercontrol.Height, @usercontrol.Location, @usercontrol.Font, @usercontrol._wingfonttext, @usercontrol._wingfontname, @usercontrol.Color, @usercontrol.Borderwidth, @usercontrol.Dashstyle, @usercontrol.color1, @usercontrol.color2, @usercontrol.transparency, @usercontrol.rotate, @usercontrol.hatchstyle, @usercontrol.Hatch, @usercontrol.gradientrotate, @usercontrol.forcolor1, @usercontrol.forcolor2, @usercontrol.backcolor1, @usercontrol.backcolor2, @usercontrol.forangle, @usercontrol.backangle, @usercontrol.RotationAngle1, @usercontrol.Text1, @usercontrol.textfont, @usercontrol.Bordercolor1, @usercontrol.Borderwidth1, @usercontrol.Borderstyle1, card_orientation, @usercontrol.Forcolorstyle, @usercontrol.Backcolorstyle, @usercontrol.Bordercheck, @usercontrol.Control, @usercontrol.imgpath, @usercontrol.image, @usercontrol.ID, @usercontrol.Brightness, @usercontrol.Gamma, @usercontrol.Contrast, @usercontrol.Hue, @usercontrol.gray, @usercontrol.invert, @usercontrol.flipvertical, @usercontrol.fliphorizontal, @usercontrol.Picturebordercheck, @usercontrol.baralign, @usercontrol.barlblloc, @usercontrol.barsource, @usercontrol.bardataset, @usercontrol.barencode, @usercontrol.barrotate, @usercontrol.enable, @usercontrol.startcap, @usercontrol.endcap, @usercontrol.linedirection, @usercontrol.linepoint1, @usercontrol.linepoint2, @usercontrol.linecolor, @usercontrol.bardata, @usercontrol.barcount, @usercontrol.shadowcheck, @usercontrol.shdwangle1, @usercontrol.shdwangle2, @usercontrol.shdwcolr, @usercontrol.TextOrientation, @usercontrol.toolbordercheck, @usercontrol.stringalign, @usercontrol.txtautochk, @usercontrol.arcstartangle, @usercontrol.arcsweepangle, @usercontrol.toolbordercheck, @usercontrol.stringalign, @usercontrol.txtautochk, @usercontrol.txtshrink, @usercontrol.dupshdw1, @usercontrol.dupshdw2, @usercontrol.barchk, @usercontrol.pencilshape, @usercontrol.duptxtfont, @usercontrol.barsize, @usercontrol.identification, @usercontrol.TabIndex));
                    }
                }
                // Same copy as for side 1, into template2. A null Side_2 throws here before the
                // file is opened, so nothing is written and the method returns false.
                foreach (UserControl2 @usercontrol2 in Side_2.Controls)
                {
                    if (@usercontrol2.Name != "UserControl2")
                    {
                        template2.Add1(new Classinputstore(@usercontrol2.BackgroundImage, @usercontrol2.Name, @usercontrol2.BackColor, @usercontrol2.Wordtext, @usercontrol2.Width, @usercontrol2.Height, @usercontrol2.Location, @usercontrol2.Font, @usercontrol2._wingfonttext, @usercontrol2._wingfontname, @usercontrol2.Color, @usercontrol2.Borderwidth, @usercontrol2.Dashstyle, @usercontrol2.color1, @usercontrol2.color2, @usercontrol2.transparency, @usercontrol2.rotate, @usercontrol2.hatchstyle, @usercontrol2.Hatch, @usercontrol2.gradientrotate, @usercontrol2.forcolor1, @usercontrol2.forcolor2, @usercontrol2.backcolor1, @usercontrol2.backcolor2, @usercontrol2.forangle, @usercontrol2.backangle, @usercontrol2.RotationAngle1, @usercontrol2.Text1, @usercontrol2.textfont, @usercontrol2.Bordercolor1, @usercontrol2.Borderwidth1, @usercontrol2.Borderstyle1, card_orientation, @usercontrol2.Forcolorstyle, @usercontrol2.Backcolorstyle, @usercontrol2.Bordercheck, @usercontrol2.Control, @usercontrol2.imgpath, @usercontrol2.image, @usercontrol2.ID, @usercontrol2.Brightness, @usercontrol2.Gamma, @usercontrol2.Contrast, @usercontrol2.Hue, @usercontrol2.gray, @usercontrol2.invert, @usercontrol2.flipvertical, @usercontrol2.fliphorizontal, @usercontrol2.Picturebordercheck, @usercontrol2.baralign, @usercontrol2.barlblloc, @usercontrol2.barsource, @usercontrol2.bardataset, @usercontrol2.barencode, @usercontrol2.barrotate, @usercontrol2.enable, @usercontrol2.startcap, @usercontrol2.endcap, @usercontrol2.linedirection, @usercontrol2.linepoint1, @usercontrol2.linepoint2, @usercontrol2.linecolor, @usercontrol2.bardata, @usercontrol2.barcount, @usercontrol2.shadowcheck, @usercontrol2.shdwangle1, @usercontrol2.shdwangle2, @usercontrol2.shdwcolr, @usercontrol2.TextOrientation, @usercontrol2.toolbordercheck, @usercontrol2.stringalign, @usercontrol2.txtautochk, @usercontrol2.arcstartangle, @usercontrol2.arcsweepangle, @usercontrol2.toolbordercheck, @usercontrol2.stringalign, @usercontrol2.txtautochk, @usercontrol2.txtshrink, @usercontrol2.dupshdw1, @usercontrol2.dupshdw2, @usercontrol2.barchk, @usercontrol2.pencilshape, @usercontrol2.duptxtfont, @usercontrol2.barsize, @usercontrol2.identification, @usercontrol2.TabIndex));
                    }
                }
                // Same copy for side 3, into template3.
                foreach (UserControl2 @usercontrol3 in Side_3.Controls)
                {
                    if (@usercontrol3.Name != "UserControl2")
                    {
                        template3.Add1(new Classinputstore(@usercontrol3.BackgroundImage, @usercontrol3.Name, @usercontrol3.BackColor, @usercontrol3.Wordtext, @usercontrol3.Width, @usercontrol3.Height, @usercontrol3.Location, @usercontrol3.Font, @usercontrol3._wingfonttext, @usercontrol3._wingfontname, @usercontrol3.Color, @usercontrol3.Borderwidth, @usercontrol3.Dashstyle, @usercontrol3.color1, @usercontrol3.color2, @usercontrol3.transparency, @usercontrol3.rotate, @usercontrol3.hatchstyle, @usercontrol3.Hatch, @usercontrol3.gradientrotate, @usercontrol3.forcolor1, @usercontrol3.forcolor2, @usercontrol3.backcolor1, @usercontrol3.backcolor2, @usercontrol3.forangle, @usercontrol3.backangle, @usercontrol3.RotationAngle1, @usercontrol3.Text1, @usercontrol3.textfont, @usercontrol3.Bordercolor1, @usercontrol3.Borderwidth1, @usercontrol3.Borderstyle1, card_orientation, @usercontrol3.Forcolorstyle, @usercontrol3.Backcolorstyle, @usercontrol3.Bordercheck, @usercontrol3.Control, @usercontrol3.imgpath, @usercontrol3.image, @usercontrol3.ID, @usercontrol3.Brightness, @usercontrol3.Gamma, @usercontrol3.Contrast, @usercontrol3.Hue, @usercontrol3.gray, @usercontrol3.invert, @usercontrol3.flipvertical, @usercontrol3.fliphorizontal, @usercontrol3.Picturebordercheck, @usercontrol3.baralign, @usercontrol3.barlblloc, @usercontrol3.barsource, @usercontrol3.bardataset, @usercontrol3.barencode, @usercontrol3.barrotate, @usercontrol3.enable, @usercontrol3.startcap, @usercontrol3.endcap, @usercontrol3.linedirection, @usercontrol3.linepoint1, @usercontrol3.linepoint2, @usercontrol3.linecolor, @usercontrol3.bardata, @usercontrol3.barcount, @usercontrol3.shadowcheck, @usercontrol3.shdwangle1, @usercontrol3.shdwangle2, @usercontrol3.shdwcolr, @usercontrol3.TextOrientation, @usercontrol3.toolbordercheck, @usercontrol3.stringalign, @usercontrol3.txtautochk, @usercontrol3.arcstartangle, @usercontrol3.arcsweepangle, @usercontrol3.toolbordercheck, @usercontrol3.stringalign, @usercontrol3.txtautochk, @usercontrol3.txtshrink, @usercontrol3.dupshdw1, @usercontrol3.dupshdw2, @usercontrol3.barchk, @usercontrol3.pencilshape, @usercontrol3.duptxtfont, @usercontrol3.barsize, @usercontrol3.identification, @usercontrol3.TabIndex));
                    }
                }
                // Same copy for side 4, into template4.
                foreach (UserControl2 @usercontrol4 in Side_4.Controls)
                {
                    if (@usercontrol4.Name != "UserControl2")
                    {
                        template4.Add1(new Classinputstore(@usercontrol4.BackgroundImage, @usercontrol4.Name, @usercontrol4.BackColor, @usercontrol4.Wordtext, @usercontrol4.Width, @usercontrol4.Height, @usercontrol4.Location, @usercontrol4.Font, @usercontrol4._wingfonttext, @usercontrol4._wingfontname, @usercontrol4.Color, @usercontrol4.Borderwidth, @usercontrol4.Dashstyle, @usercontrol4.color1, @usercontrol4.color2, @usercontrol4.transparency, @usercontrol4.rotate, @usercontrol4.hatchstyle, @usercontrol4.Hatch, @usercontrol4.gradientrotate, @usercontrol4.forcolor1, @usercontrol4.forcolor2, @usercontrol4.backcolor1, @usercontrol4.backcolor2, @usercontrol4.forangle, @usercontrol4.backangle, @usercontrol4.RotationAngle1, @usercontrol4.Text1, @usercontrol4.textfont, @usercontrol4.Bordercolor1, @usercontrol4.Borderwidth1, @usercontrol4.Borderstyle1, card_orientation, @usercontrol4.Forcolorstyle, @usercontrol4.Backcolorstyle, @usercontrol4.Bordercheck, @usercontrol4.Control, @usercontrol4.imgpath, @usercontrol4.image, @usercontrol4.ID, @usercontrol4.Brightness, @usercontrol4.Gamma, @usercontrol4.Contrast, @usercontrol4.Hue, @usercontrol4.gray, @usercontrol4.invert, @usercontrol4.flipvertical, @usercontrol4.fliphorizontal, @usercontrol4.Picturebordercheck, @usercontrol4.baralign, @usercontrol4.barlblloc, @usercontrol4.barsource, @usercontrol4.bardataset, @usercontrol4.barencode, @usercontrol4.barrotate, @usercontrol4.enable, @usercontrol4.startcap, @usercontrol4.endcap, @usercontrol4.linedirection, @usercontrol4.linepoint1, @usercontrol4.linepoint2, @usercontrol4.linecolor, @usercontrol4.bardata, @usercontrol4.barcount, @usercontrol4.shadowcheck, @usercontrol4.shdwangle1, @usercontrol4.shdwangle2, @usercontrol4.shdwcolr, @usercontrol4.TextOrientation, @usercontrol4.toolbordercheck, @usercontrol4.stringalign, @usercontrol4.txtautochk, @usercontrol4.arcstartangle, @usercontrol4.arcsweepangle, @usercontrol4.toolbordercheck, @usercontrol4.stringalign, @usercontrol4.txtautochk, @usercontrol4.txtshrink, @usercontrol4.dupshdw1, @usercontrol4.dupshdw2, @usercontrol4.barchk, @usercontrol4.pencilshape, @usercontrol4.duptxtfont, @usercontrol4.barsize, @usercontrol4.identification, @usercontrol4.TabIndex));
                    }
                }
                // OpenOrCreate with Write access creates the file if it is missing, or opens an
                // existing file and writes from its start.
                FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                try
                {
                    // i is 0 while the element Templates are written and is set to 100 before the
                    // side records are built. Every side record receives 100 in this argument
                    // position.
                    int i = 0;
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(fileStream, template);
                    binaryFormatter.Serialize(fileStream, template2);
                    binaryFormatter.Serialize(fileStream, template3);
                    binaryFormatter.Serialize(fileStream, template4);
                    i = 100;
                    // Fixed top-left point of (357, 80), given to all four side records instead of
                    // a value read from the panels.
                    Point topleft = new Point(357, 80);
                    string text = string.Empty;
                    Template1 template5 = new Template1();
                    text = Side_1.watermarktext;
                    // The watermark text is stored only when that side's watermarkcheck is set;
                    // otherwise an empty string is written. The same rule is applied to each side
                    // below.
                    if (!Side_1.watermarkcheck)
                    {
                        text = "";
                    }
                    DataTable MyBatchTable = null;
                    string text2 = "";
                    // The batch table is copied with DataTable.Copy, so later changes to
                    // MyExcel_BatchProcessing.MyBatchTable do not affect the saved record. Only
                    // side 1's record carries the table; sides 2 to 4 get null. text2, the Excel
                    // path, stays empty when no table is loaded and is given to all four records.
                    if (MyExcel_BatchProcessing.MyBatchTable != null)
                    {
                        MyBatchTable = MyExcel_BatchProcessing.MyBatchTable.Copy();
                        text2 = MyExcel_BatchProcessing.Excel_Path;
                    }
                    // Side 1's record takes gridview and gridtype from MainForm.mainfrm. The other
                    // sides use the gridview2/gridtype2 to gridview4/gridtype4 pairs. The two
                    // false literals and four zeros are fixed values in every record.
                    // Side_1.cardside is written only here.
                    template5.Add2(new input(Side_1.sze, topleft, Side_1.clr, Side_1.clrg, Side_1.style, Side_1.dskimg, Side_1.gtshpe, Side_1.ctype, Side_1.anstyle, Side_1.imgfiller, card_orientation, Side_1.chldbrdrclr, Side_1.chldbrdrwd, Side_1.chlddash, Side_1.ft, i, 0, 0, 0, 0, MainForm.mainfrm.gridview, MainForm.mainfrm.gridtype, Side_1.brightness, Side_1.contrast, Side_1.gamma, Side_1.hue, Side_1.dummyimage, Side_1.gridcolor, Side_1.watermrkclr, Side_1.watermarkfont, text, Side_1.watermarkposition, Side_1.watermarkopacity, Side_1.CurrentColour, Side_1.ShapeNum, Side_1.pencilshapecount, Side_1.ht, Side_1.wd, Side_1.borderflag, Side_1.imgtext, false, false, Side_1.eraserwidth, Side_1.gridsize, Side_1.filename, Side_1.waterfont1, MyBatchTable, text2, Side_1.cardside));
                    binaryFormatter.Serialize(fileStream, template5);
                    Template1 template6 = new Template1();
                    text = Side_2.watermarktext;
                    if (!Side_2.watermarkcheck)
                    {
                        text = "";
                    }
                    // Side 2's settings record. Its file name comes from Side_1.filename, its
                    // batch table is null and its card side is an empty string, as for sides 3 and
                    // 4.
                    template6.Add2(new input(Side_2.sze, topleft, Side_2.clr, Side_2.clrg, Side_2.style, Side_2.dskimg, Side_2.gtshpe, Side_2.ctype, Side_2.anstyle, Side_2.imgfiller, card_orientation, Side_2.chldbrdrclr, Side_2.chldbrdrwd, Side_2.chlddash, Side_2.ft, i, 0, 0, 0, 0, MainForm.mainfrm.gridview2, MainForm.mainfrm.gridtype2, Side_2.brightness, Side_2.contrast, Side_2.gamma, Side_2.hue, Side_2.dummyimage, Side_2.gridcolor, Side_2.watermrkclr, Side_2.watermarkfont, text, Side_2.watermarkposition, Side_2.watermarkopacity, Side_2.CurrentColour, Side_2.ShapeNum, Side_2.pencilshapecount, Side_2.ht, Side_2.wd, Side_2.borderflag, Side_2.imgtext, false, false, Side_2.eraserwidth, Side_2.gridsize, Side_1.filename, Side_2.waterfont1, null, text2, string.Empty));
                    binaryFormatter.Serialize(fileStream, template6);
                    Template1 template7 = new Template1();
                    text = Side_3.watermarktext;
                    if (!Side_3.watermarkcheck)
                    {
                        text = "";
                    }
                    // Side 3's settings record, built like side 2's from Side_3's properties and
                    // MainForm.mainfrm.gridview3/gridtype3.
                    template7.Add2(new input(Side_3.sze, topleft, Side_3.clr, Side_3.clrg, Side_3.style, Side_3.dskimg, Side_3.gtshpe, Side_3.ctype, Side_3.anstyle, Side_3.imgfiller, card_orientation, Side_3.chldbrdrclr, Side_3.chldbrdrwd, Side_3.chlddash, Side_3.ft, i, 0, 0, 0, 0, MainForm.mainfrm.gridview3, MainForm.mainfrm.gridtype3, Side_3.brightness, Side_3.contrast, Side_3.gamma, Side_3.hue, Side_3.dummyimage, Side_3.gridcolor, Side_3.watermrkclr, Side_3.watermarkfont, text, Side_3.watermarkposition, Side_3.watermarkopacity, Side_3.CurrentColour, Side_3.ShapeNum, Side_3.pencilshapecount, Side_3.ht, Side_3.wd, Side_3.borderflag, Side_3.imgtext, false, false, Side_3.eraserwidth, Side_3.gridsize, Side_1.filename, Side_3.waterfont1, null, text2, string.Empty));
                    binaryFormatter.Serialize(fileStream, template7);
                    Template1 template8 = new Template1();
                    text = Side_4.watermarktext;
                    if (!Side_4.watermarkcheck)
                    {
                        text = "";
                    }
                    // Side 4's settings record, the last object in the stream, built the same way
                    // from Side_4 and gridview4/gridtype4.
                    template8.Add2(new input(Side_4.sze, topleft, Side_4.clr, Side_4.clrg, Side_4.style, Side_4.dskimg, Side_4.gtshpe, Side_4.ctype, Side_4.anstyle, Side_4.imgfiller, card_orientation, Side_4.chldbrdrclr, Side_4.chldbrdrwd, Side_4.chlddash, Side_4.ft, i, 0, 0, 0, 0, MainForm.mainfrm.gridview4, MainForm.mainfrm.gridtype4, Side_4.brightness, Side_4.contrast, Side_4.gamma, Side_4.hue, Side_4.dummyimage, Side_4.gridcolor, Side_4.watermrkclr, Side_4.watermarkfont, text, Side_4.watermarkposition, Side_4.watermarkopacity, Side_4.CurrentColour, Side_4.ShapeNum, Side_4.pencilshapecount, Side_4.ht, Side_4.wd, Side_4.borderflag, Side_4.imgtext, false, false, Side_4.eraserwidth, Side_4.gridsize, Side_1.filename, Side_4.waterfont1, null, text2, string.Empty));
                    binaryFormatter.Serialize(fileStream, template8);
                }
                catch (Exception)
                {
                    // A failure during serialization returns false only after the finally block
                    // closes the stream. Objects written before the failure stay in the file.
                    return false;
                }
                finally
                {
                    try
                    {
                        // Closing is wrapped so that an exception from Close cannot replace the
                        // method's true or false result.
                        fileStream.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Catches failures before the stream exists. These include a null side, a failing
                // PickBox call or a FileStream that cannot be opened. In each of these cases no
                // design data is written.
                return false;
            }
        }
    }
}
