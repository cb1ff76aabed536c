/*
 * Recreates a design element on panel27 from a UserControl2 that carries its settings. The
 * source's Name string picks the concrete control type to build, and the matching block copies the
 * settings that type uses. Every block then ends the same way: size and place the copy, mark
 * Control false, hand it to PickBox.picbox.WireControl, add it to panel27, repaint the panel and
 * raise the copy to the top. The source control is only read; the new control is a separate
 * instance that lives on panel27.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using JalsaDex;
using JalsaDex.Controls;
using BarcodeLib;

namespace JalsaDex;

public partial class MainForm : Form
{


    /// <summary>
    /// Builds at most one new control from con per call. The blocks are separate if statements
    /// rather than else-if, but each compares con.Name with a different literal, so only one can
    /// match. A Name that matches none of them, including null, returns without touching panel27.
    /// The comparison is ordinal and case-sensitive, so "Barcode" does not match "barcode". con
    /// must not be null, because the first test already reads con.Name.
    /// </summary>
    public void adddata2(UserControl2 con)
    {
        // The barcode copy takes colors, text, alignment, label position, data set, source,
        // encoding, rotation, size, check flag, count, both fonts, shadow angles and the bar data
        // from con.
        if (con.Name == "barcode")
        {
            barcode barcode = new();
            // ID comes from the new instance's own GetHashCode and is not copied from con, so the
            // copy's value is set when the copy is created.
            barcode.ID = barcode.GetHashCode();
            barcode.TabIndex = con.TabIndex;
            barcode._controlname = con._controlname;
            barcode.img = con.img;
            barcode.BackgroundImage = con.BackgroundImage;
            barcode._color1 = con._color1;
            barcode._color2 = con._color2;
            barcode.text = con.text;
            barcode._baralign = con._baralign;
            // The source member read here is barlblloc, while the copy receives it in _barlblloc;
            // the other barcode settings mostly pair underscore fields on both sides.
            barcode._barlblloc = con.barlblloc;
            barcode.bardataset = con.bardataset;
            barcode._barsource = con._barsource;
            barcode._barencode = con._barencode;
            barcode._barrotate = con._barrotate;
            barcode.barsize = con.barsize;
            barcode.barchk = con.barchk;
            barcode._barcount = con._barcount;
            barcode.tfont = con.tfont;
            barcode.duptxtfont = con.duptxtfont;
            barcode.shdwangle1 = con.shdwangle1;
            barcode.shdwangle2 = con.shdwangle2;
            barcode._bardata = con._bardata;
            // Width and height are copied as they are, so a 180 by 60 source gives a 180 by 60
            // barcode; nothing here fits the size to the bar data.
            barcode.Size = new Size(con.Width, con.Height);
            barcode.Control = false;

            // con's X and Y are used unchanged as coordinates inside panel27's client area. A
            // source at (40, 25) lands 40 pixels right of and 25 pixels below panel27's top-left
            // corner, whatever container con itself sits in.
            barcode.Location = new Point(con.Location.X, con.Location.Y);

            // Every block keeps the same closing order: wire, add to panel27, invalidate the
            // parent, bring to front.
            PickBox.picbox.WireControl(barcode);
            // Parent is set only by this Controls.Add, so the Invalidate call on the next line has
            // to come after it. Called any earlier, Parent would be null and the call would throw.
            panel27.Controls.Add(barcode);
            // Invalidating panel27 requests a repaint of the whole panel, not only the rectangle
            // the new barcode covers.
            barcode.Parent.Invalidate();
            // Controls.Add puts a new child at the end of the collection, which is the back of the
            // z-order. BringToFront moves the copy to the front, so it draws over existing
            // children and gets mouse input where they overlap.
            barcode.BringToFront();
        }

        // This block builds a sign from border color, two border widths, pencil shape, border
        // flag, image path, shadow flag, image, background image and barchk. The "Signature" block
        // further down builds the same type from a different set of fields.
        if (con.Name == "sign")
        {
            sign signature = new();
            signature.ID = signature.GetHashCode();
            signature.TabIndex = con.TabIndex;
            // Location is set early here and late in the barcode and TextLabel blocks. Every block
            // sets it before Controls.Add, so the copy is never shown at the default origin first.
            signature.Location = new Point(con.Location.X, con.Location.Y);
            signature.bordercolor = con.bordercolor;
            signature.Borderwidth = con.Borderwidth;
            signature.Borderwidth1 = con.Borderwidth1;
            signature.pencilshape = con.pencilshape;
            signature._bordercheck = con._bordercheck;

            signature.imgpath = con.imgpath;
            signature.shadowcheck = con.shadowcheck;
            signature.img = con.img;
            signature.BackgroundImage = con.BackgroundImage;
            signature.barchk = con.barchk;
            signature.Control = false;
            // The size is copied from con after the drawing fields, as in the other blocks.
            signature.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(signature);
            panel27.Controls.Add(signature);
            signature.Parent.Invalidate();
            signature.BringToFront();
        }

        // The picture copy takes the image and its path, then the adjustment values, then the
        // border settings.
        if (con.Name == "UserControl_picbox")
        {
            UserControl_picbox User_control_picbox = new();
            User_control_picbox.ID = User_control_picbox.GetHashCode();

            User_control_picbox.TabIndex = con.TabIndex;

            User_control_picbox.Location = new Point(con.Location.X, con.Location.Y);

            User_control_picbox.image = con.image;
            User_control_picbox.imgpath = con.imgpath;


            // Gamma, brightness, contrast, hue, grayscale, invert, both flips and the rotation
            // angle pass straight from con with no range check here, so whatever con holds reaches
            // the copy unchanged.
            User_control_picbox.Gamma = con.Gamma;
            User_control_picbox.Brightness = con.Brightness;
            User_control_picbox.Contrast = con.Contrast;
            User_control_picbox.Hue = con.Hue;
            User_control_picbox.gray = con.gray;
            User_control_picbox.invert = con.invert;
            User_control_picbox.fliphorizontal = con.fliphorizontal;
            User_control_picbox.flipvertical = con.flipvertical;
            User_control_picbox.rotationAngle = con.rotationAngle;

            // The border flag, color, width and style are copied as one group.
            User_control_picbox.Picturebordercheck = con.Picturebordercheck;
            User_control_picbox.Bordercolor1 = con.Bordercolor1;
            User_control_picbox.Borderwidth1 = con.Borderwidth1;
            User_control_picbox.Borderstyle1 = con.Borderstyle1;

            // Control is set to false after all picture settings are copied and before wiring,
            // matching every other block.
            User_control_picbox._controlname = con._controlname;
            User_control_picbox.Control = false;
            User_control_picbox.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(User_control_picbox);
            panel27.Controls.Add(User_control_picbox);
            User_control_picbox.Parent.Invalidate();
            User_control_picbox.BringToFront();
        }


        // The TextLabel copy takes both fonts, the data source and data set, alignment, auto-size
        // and shrink flags, identification, bar data, text, two foreground and two background
        // colors with their styles and angles, and the border settings.
        if (con.Name == "TextLabel")
        {
            TextLabel TextLabel = new();
            TextLabel.ID = TextLabel.GetHashCode();
            TextLabel._controlname = con._controlname;
            TextLabel.TabIndex = con.TabIndex;
            TextLabel.tfont = con.tfont;
            TextLabel.duptxtfont = con.duptxtfont;
            TextLabel.barsource = con.barsource;
            TextLabel.bardataset = con.bardataset;
            TextLabel.stringalign = con.stringalign;
            TextLabel.txtautochk = con.txtautochk;
            TextLabel.identification = con.identification;
            TextLabel.bardata = con.bardata;
            TextLabel.txtshrink = con.txtshrink;
            TextLabel.text = con.text;
            TextLabel.fcolor1 = con.fcolor1;
            TextLabel.fcolor2 = con.fcolor2;
            TextLabel.bcolor1 = con.bcolor1;
            TextLabel.bcolor2 = con.bcolor2;
            TextLabel._forclrstyle = con._forclrstyle;
            // The rotation is read from con.rotationAngle, the same member the picture block uses.
            // The copy stores it in RotationAngle1, not in the _rotateangle field the shape blocks
            // copy.
            TextLabel.RotationAngle1 = con.rotationAngle;

            TextLabel._bordercheck = con._bordercheck;
            TextLabel.backangle = con.backangle;
            TextLabel.forangle = con.forangle;
            TextLabel._backclrstyle = con._backclrstyle;
            TextLabel.borderstyle = con.borderstyle;
            TextLabel.Bordercolor1 = con.Bordercolor1;
            TextLabel.borderwidth = con.borderwidth;
            TextLabel.borderwidth = con.borderwidth;
            TextLabel._bordercheck = TextLabel._bordercheck;
            // CreateGraphics on a control that has no parent yet forces its window handle to be
            // created. The measurements below use the tfont copied above, so they must stay after
            // that assignment.
            Graphics graphics = TextLabel.CreateGraphics();
            _ = graphics.MeasureString(TextLabel.Text1, TextLabel.tfont).Width;
            _ = graphics.MeasureString(TextLabel.Text1, TextLabel.tfont).Height;
            // The size comes from con, not from the measured text, so the copy keeps con's box
            // even when the text would need more or less room.
            TextLabel.Size = new Size(con.Width, con.Height);
            string wingfonttext = TextLabel._wingfonttext;
            string wingfontname = TextLabel._wingfontname;
            TextLabel.Control = false;

            // Location is assigned last in this block, just before wiring and adding.
            TextLabel.Location = new Point(con.Location.X, con.Location.Y);

            PickBox.picbox.WireControl(TextLabel);
            panel27.Controls.Add(TextLabel);
            TextLabel.Parent.Invalidate();
            TextLabel.BringToFront();
        }

        // The glyph text and font name are passed to the constructor, so the Wingdingsfont has
        // them from the start. The same con values are assigned again to _wingfontname and
        // _wingfonttext further down.
        if (con.Name == "Wingdingsfont")
        {
            Wingdingsfont Wingdingsfont = new(con.Wingfonttext, con.Wingfontname);
            Wingdingsfont.ID = Wingdingsfont.GetHashCode();
            Wingdingsfont.Location = new Point(con.Location.X, con.Location.Y);
            Wingdingsfont.TabIndex = con.TabIndex;
            Wingdingsfont.imgpath = con.imgpath;
            Wingdingsfont.img = con.img;
            // From here the shared shape-style list is copied: word text, auto-size flag, font,
            // shadow flag, color and angles, dash style, alignment, transparency, rotation, border
            // flag and width, two gradient colors plus a single color, hatch style and flag, and
            // gradient rotation.
            Wingdingsfont._wordtext = con._wordtext;
            Wingdingsfont.txtautochk = con.txtautochk;
            Wingdingsfont.tfont = con.tfont;
            Wingdingsfont.shadowcheck = con.shadowcheck;
            Wingdingsfont.shdwcolr = con.shdwcolr;
            Wingdingsfont.shdwangle1 = con.shdwangle1;
            Wingdingsfont.shdwangle2 = con.shdwangle2;
            // dupshdw1 and dupshdw2 are copied only in this block; the other shape blocks skip
            // them.
            Wingdingsfont.dupshdw1 = con.dupshdw1;
            Wingdingsfont.dupshdw2 = con.dupshdw2;
            Wingdingsfont.Dashstyle = con.Dashstyle;
            Wingdingsfont.stringalign = con.stringalign;
            Wingdingsfont.transparency = con.transparency;
            Wingdingsfont._rotateangle = con._rotateangle;
            Wingdingsfont.transparency = con.transparency;
            Wingdingsfont.toolbordercheck = con.toolbordercheck;
            Wingdingsfont._borderwidth = con._borderwidth;
            Wingdingsfont.color1 = con.color1;
            Wingdingsfont.color2 = con.color2;
            Wingdingsfont._color = con._color;
            Wingdingsfont.hatchstyle = con.hatchstyle;
            Wingdingsfont._controlname = con._controlname;
            Wingdingsfont._hatch = con._hatch;
            Wingdingsfont.gradientrotate = con.gradientrotate;
            // As in the TextLabel block, CreateGraphics creates the window handle before the size
            // is set and before the control has a parent.
            Wingdingsfont.CreateGraphics();
            Wingdingsfont.Control = false;
            Wingdingsfont._wingfontname = con.Wingfontname;
            Wingdingsfont._wingfonttext = con.Wingfonttext;
            Math.Min(Wingdingsfont.Width, Wingdingsfont.Height);
            // The size is applied after all style fields, so any resize handling in the control
            // runs with the copied settings already in place.
            Wingdingsfont.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(Wingdingsfont);
            panel27.Controls.Add(Wingdingsfont);
            Wingdingsfont.Parent.Invalidate();
            Wingdingsfont.BringToFront();
        }


        // The rectangle block copies the same field list as the Wingdingsfont block, except for
        // the constructor arguments and the dupshdw fields. The UserControl1, triangle, star,
        // wordart, Pieshape, CustomPolygon, RoundedRec, Diamond, line and "Signature" blocks
        // repeat this list. A new shared style property has to be added to each of them
        // separately.
        if (con.Name == "UserControlrec")
        {
            UserControlrec UserControlrec = new();
            UserControlrec.ID = UserControlrec.GetHashCode();
            UserControlrec.Location = new Point(con.Location.X, con.Location.Y);
            UserControlrec.TabIndex = con.TabIndex;
            // imgpath is copied along with img, so the copy points at the same path as the source.
            UserControlrec.imgpath = con.imgpath;
            UserControlrec.img = con.img;
            UserControlrec._wordtext = con._wordtext;
            UserControlrec.txtautochk = con.txtautochk;
            UserControlrec.tfont = con.tfont;
            UserControlrec.shadowcheck = con.shadowcheck;
            UserControlrec.shdwcolr = con.shdwcolr;
            UserControlrec.shdwangle1 = con.shdwangle1;
            UserControlrec.shdwangle2 = con.shdwangle2;
            UserControlrec.Dashstyle = con.Dashstyle;
            UserControlrec.stringalign = con.stringalign;
            UserControlrec.transparency = con.transparency;
            UserControlrec._rotateangle = con._rotateangle;
            UserControlrec.transparency = con.transparency;
            UserControlrec.toolbordercheck = con.toolbordercheck;
            UserControlrec._borderwidth = con._borderwidth;
            UserControlrec.color1 = con.color1;
            UserControlrec.color2 = con.color2;
            UserControlrec._color = con._color;
            UserControlrec.hatchstyle = con.hatchstyle;
            UserControlrec._controlname = con._controlname;
            UserControlrec._hatch = con._hatch;
            UserControlrec.gradientrotate = con.gradientrotate;
            // Window handle creation comes before Size and before Controls.Add here as well.
            UserControlrec.CreateGraphics();
            UserControlrec.Control = false;
            // con's Wingfontname and Wingfonttext are copied even onto this rectangle, which is
            // not built from them, so the copy carries whatever con holds in those members.
            UserControlrec._wingfontname = con.Wingfontname;
            UserControlrec._wingfonttext = con.Wingfonttext;
            Math.Min(UserControlrec.Width, UserControlrec.Height);
            // Size is taken from con's current width and height; a 120 by 80 source gives a 120 by
            // 80 rectangle.
            UserControlrec.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(UserControlrec);
            panel27.Controls.Add(UserControlrec);
            UserControlrec.Parent.Invalidate();
            UserControlrec.BringToFront();
        }

        // Same fields and closing steps as the rectangle block; only the concrete type built
        // differs.
        if (con.Name == "UserControl1")
        {
            UserControl1 UserControl1 = new();
            UserControl1.ID = UserControl1.GetHashCode();
            UserControl1.Location = new Point(con.Location.X, con.Location.Y);
            UserControl1.TabIndex = con.TabIndex;
            UserControl1.imgpath = con.imgpath;
            UserControl1.img = con.img;
            UserControl1._wordtext = con._wordtext;
            UserControl1.txtautochk = con.txtautochk;
            UserControl1.tfont = con.tfont;
            UserControl1.shadowcheck = con.shadowcheck;
            UserControl1.shdwcolr = con.shdwcolr;
            UserControl1.shdwangle1 = con.shdwangle1;
            UserControl1.shdwangle2 = con.shdwangle2;
            UserControl1.Dashstyle = con.Dashstyle;
            UserControl1.stringalign = con.stringalign;
            UserControl1.transparency = con.transparency;
            UserControl1._rotateangle = con._rotateangle;
            UserControl1.transparency = con.transparency;
            UserControl1.toolbordercheck = con.toolbordercheck;
            UserControl1._borderwidth = con._borderwidth;
            UserControl1.color1 = con.color1;
            UserControl1.color2 = con.color2;
            UserControl1._color = con._color;
            UserControl1.hatchstyle = con.hatchstyle;
            UserControl1._controlname = con._controlname;
            UserControl1._hatch = con._hatch;
            UserControl1.gradientrotate = con.gradientrotate;
            UserControl1.CreateGraphics();
            // Control is cleared before wiring, as in every block.
            UserControl1.Control = false;
            UserControl1._wingfontname = con.Wingfontname;
            UserControl1._wingfonttext = con.Wingfonttext;
            Math.Min(UserControl1.Width, UserControl1.Height);
            UserControl1.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(UserControl1);
            panel27.Controls.Add(UserControl1);
            UserControl1.Parent.Invalidate();
            UserControl1.BringToFront();
        }

        // This block runs only when con.Name equals "UserControl_traingle" character for
        // character, the same spelling as the type it builds.
        if (con.Name == "UserControl_traingle")
        {
            UserControl_traingle UserControl_traingle = new();
            UserControl_traingle.ID = UserControl_traingle.GetHashCode();
            // Location is copied before the style fields, as in the rest of the shape blocks.
            UserControl_traingle.Location = new Point(con.Location.X, con.Location.Y);
            UserControl_traingle.TabIndex = con.TabIndex;
            UserControl_traingle.imgpath = con.imgpath;
            UserControl_traingle.img = con.img;
            UserControl_traingle._wordtext = con._wordtext;
            UserControl_traingle.txtautochk = con.txtautochk;
            UserControl_traingle.tfont = con.tfont;
            UserControl_traingle.shadowcheck = con.shadowcheck;
            UserControl_traingle.shdwcolr = con.shdwcolr;
            UserControl_traingle.shdwangle1 = con.shdwangle1;
            UserControl_traingle.shdwangle2 = con.shdwangle2;
            UserControl_traingle.Dashstyle = con.Dashstyle;
            UserControl_traingle.stringalign = con.stringalign;
            UserControl_traingle.transparency = con.transparency;
            UserControl_traingle._rotateangle = con._rotateangle;
            UserControl_traingle.transparency = con.transparency;
            UserControl_traingle.toolbordercheck = con.toolbordercheck;
            UserControl_traingle._borderwidth = con._borderwidth;
            UserControl_traingle.color1 = con.color1;
            UserControl_traingle.color2 = con.color2;
            UserControl_traingle._color = con._color;
            UserControl_traingle.hatchstyle = con.hatchstyle;
            UserControl_traingle._controlname = con._controlname;
            UserControl_traingle._hatch = con._hatch;
            UserControl_traingle.gradientrotate = con.gradientrotate;
            UserControl_traingle.CreateGraphics();
            UserControl_traingle.Control = false;
            UserControl_traingle._wingfontname = con.Wingfontname;
            UserControl_traingle._wingfonttext = con.Wingfonttext;
            Math.Min(UserControl_traingle.Width, UserControl_traingle.Height);
            // The size is set after CreateGraphics and the style fields, matching the other shape
            // blocks.
            UserControl_traingle.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(UserControl_traingle);
            panel27.Controls.Add(UserControl_traingle);
            UserControl_traingle.Parent.Invalidate();
            UserControl_traingle.BringToFront();
        }

        // The star copy uses the same shared field list; only the type and the Name literal
        // change.
        if (con.Name == "UserControl_star")
        {
            UserControl_star UserControl_star = new();
            UserControl_star.ID = UserControl_star.GetHashCode();
            UserControl_star.Location = new Point(con.Location.X, con.Location.Y);
            UserControl_star.TabIndex = con.TabIndex;
            UserControl_star.imgpath = con.imgpath;
            UserControl_star.img = con.img;
            UserControl_star._wordtext = con._wordtext;
            UserControl_star.txtautochk = con.txtautochk;
            UserControl_star.tfont = con.tfont;
            UserControl_star.shadowcheck = con.shadowcheck;
            UserControl_star.shdwcolr = con.shdwcolr;
            UserControl_star.shdwangle1 = con.shdwangle1;
            UserControl_star.shdwangle2 = con.shdwangle2;
            UserControl_star.Dashstyle = con.Dashstyle;
            UserControl_star.stringalign = con.stringalign;
            UserControl_star.transparency = con.transparency;
            UserControl_star._rotateangle = con._rotateangle;
            UserControl_star.transparency = con.transparency;
            UserControl_star.toolbordercheck = con.toolbordercheck;
            UserControl_star._borderwidth = con._borderwidth;
            UserControl_star.color1 = con.color1;
            UserControl_star.color2 = con.color2;
            UserControl_star._color = con._color;
            UserControl_star.hatchstyle = con.hatchstyle;
            UserControl_star._controlname = con._controlname;
            UserControl_star._hatch = con._hatch;
            UserControl_star.gradientrotate = con.gradientrotate;
            UserControl_star.CreateGraphics();
            UserControl_star.Control = false;
            UserControl_star._wingfontname = con.Wingfontname;
            UserControl_star._wingfonttext = con.Wingfonttext;
            Math.Min(UserControl_star.Width, UserControl_star.Height);
            UserControl_star.Size = new Size(con.Width, con.Height);
            // Wiring again comes before the add, so the copy is connected to PickBox.picbox by the
            // time it appears in panel27.
            PickBox.picbox.WireControl(UserControl_star);
            panel27.Controls.Add(UserControl_star);
            UserControl_star.Parent.Invalidate();
            UserControl_star.BringToFront();
        }

        // The wordart constructor gets a fixed string. The text from con is assigned afterwards
        // through _wordtext, after construction has finished.
        if (con.Name == "wordart")
        {
            wordart wordart = new("ABCD");
            wordart.ID = wordart.GetHashCode();
            wordart.Location = new Point(con.Location.X, con.Location.Y);
            wordart.TabIndex = con.TabIndex;
            wordart.imgpath = con.imgpath;
            wordart.img = con.img;
            // This assignment, not the constructor argument above, supplies the word text taken
            // from con.
            wordart._wordtext = con._wordtext;
            wordart.txtautochk = con.txtautochk;
            wordart.tfont = con.tfont;
            wordart.shadowcheck = con.shadowcheck;
            wordart.shdwcolr = con.shdwcolr;
            wordart.shdwangle1 = con.shdwangle1;
            wordart.shdwangle2 = con.shdwangle2;
            wordart.Dashstyle = con.Dashstyle;
            wordart.stringalign = con.stringalign;
            wordart.transparency = con.transparency;
            wordart._rotateangle = con._rotateangle;
            wordart.transparency = con.transparency;
            wordart.toolbordercheck = con.toolbordercheck;
            wordart._borderwidth = con._borderwidth;
            wordart.color1 = con.color1;
            wordart.color2 = con.color2;
            wordart._color = con._color;
            wordart.hatchstyle = con.hatchstyle;
            wordart._controlname = con._controlname;
            wordart._hatch = con._hatch;
            wordart.gradientrotate = con.gradientrotate;
            wordart.CreateGraphics();
            wordart.Control = false;
            wordart._wingfontname = con.Wingfontname;
            wordart._wingfonttext = con.Wingfonttext;
            Math.Min(wordart.Width, wordart.Height);
            // The size comes from con after all style fields, as in the other shape copies.
            wordart.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(wordart);
            panel27.Controls.Add(wordart);
            wordart.Parent.Invalidate();
            wordart.BringToFront();
        }

        // The Pieshape copy takes the same shared field list as the other shape blocks.
        if (con.Name == "Pieshape")
        {
            Pieshape Pieshape = new();
            Pieshape.ID = Pieshape.GetHashCode();
            Pieshape.Location = new Point(con.Location.X, con.Location.Y);
            Pieshape.TabIndex = con.TabIndex;
            Pieshape.imgpath = con.imgpath;
            Pieshape.img = con.img;
            Pieshape._wordtext = con._wordtext;
            Pieshape.txtautochk = con.txtautochk;
            Pieshape.tfont = con.tfont;
            Pieshape.shadowcheck = con.shadowcheck;
            Pieshape.shdwcolr = con.shdwcolr;
            Pieshape.shdwangle1 = con.shdwangle1;
            Pieshape.shdwangle2 = con.shdwangle2;
            Pieshape.Dashstyle = con.Dashstyle;
            Pieshape.stringalign = con.stringalign;
            Pieshape.transparency = con.transparency;
            Pieshape._rotateangle = con._rotateangle;
            Pieshape.transparency = con.transparency;
            Pieshape.toolbordercheck = con.toolbordercheck;
            Pieshape._borderwidth = con._borderwidth;
            Pieshape.color1 = con.color1;
            Pieshape.color2 = con.color2;
            Pieshape._color = con._color;
            Pieshape.hatchstyle = con.hatchstyle;
            Pieshape._controlname = con._controlname;
            Pieshape._hatch = con._hatch;
            Pieshape.gradientrotate = con.gradientrotate;
            Pieshape.CreateGraphics();
            Pieshape.Control = false;
            Pieshape._wingfontname = con.Wingfontname;
            Pieshape._wingfonttext = con.Wingfonttext;
            Math.Min(Pieshape.Width, Pieshape.Height);
            // Width and height are copied unchanged, so a source of 200 by 200 yields a 200 by 200
            // Pieshape.
            Pieshape.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(Pieshape);
            panel27.Controls.Add(Pieshape);
            Pieshape.Parent.Invalidate();
            Pieshape.BringToFront();
        }


        // The CustomPolygon block copies the shared style fields only.
        if (con.Name == "CustomPolygon")
        {
            CustomPolygon CustomPolygon = new();
            CustomPolygon.ID = CustomPolygon.GetHashCode();
            CustomPolygon.Location = new Point(con.Location.X, con.Location.Y);
            CustomPolygon.TabIndex = con.TabIndex;
            CustomPolygon.imgpath = con.imgpath;
            CustomPolygon.img = con.img;
            CustomPolygon._wordtext = con._wordtext;
            CustomPolygon.txtautochk = con.txtautochk;
            CustomPolygon.tfont = con.tfont;
            CustomPolygon.shadowcheck = con.shadowcheck;
            CustomPolygon.shdwcolr = con.shdwcolr;
            CustomPolygon.shdwangle1 = con.shdwangle1;
            CustomPolygon.shdwangle2 = con.shdwangle2;
            CustomPolygon.Dashstyle = con.Dashstyle;
            CustomPolygon.stringalign = con.stringalign;
            CustomPolygon.transparency = con.transparency;
            CustomPolygon._rotateangle = con._rotateangle;
            CustomPolygon.transparency = con.transparency;
            CustomPolygon.toolbordercheck = con.toolbordercheck;
            CustomPolygon._borderwidth = con._borderwidth;
            CustomPolygon.color1 = con.color1;
            CustomPolygon.color2 = con.color2;
            CustomPolygon._color = con._color;
            CustomPolygon.hatchstyle = con.hatchstyle;
            CustomPolygon._controlname = con._controlname;
            CustomPolygon._hatch = con._hatch;
            CustomPolygon.gradientrotate = con.gradientrotate;
            CustomPolygon.CreateGraphics();
            CustomPolygon.Control = false;
            CustomPolygon._wingfontname = con.Wingfontname;
            CustomPolygon._wingfonttext = con.Wingfonttext;
            Math.Min(CustomPolygon.Width, CustomPolygon.Height);
            // The size is set from con after the style fields, as in the other shape blocks.
            CustomPolygon.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(CustomPolygon);
            panel27.Controls.Add(CustomPolygon);
            CustomPolygon.Parent.Invalidate();
            CustomPolygon.BringToFront();
        }

        // The RoundedRec copy takes the shared style list.
        if (con.Name == "RoundedRec")
        {
            RoundedRec RoundedRec = new();
            RoundedRec.ID = RoundedRec.GetHashCode();
            RoundedRec.Location = new Point(con.Location.X, con.Location.Y);
            RoundedRec.TabIndex = con.TabIndex;
            RoundedRec.imgpath = con.imgpath;
            RoundedRec.img = con.img;
            RoundedRec._wordtext = con._wordtext;
            RoundedRec.txtautochk = con.txtautochk;
            RoundedRec.tfont = con.tfont;
            RoundedRec.shadowcheck = con.shadowcheck;
            RoundedRec.shdwcolr = con.shdwcolr;
            RoundedRec.shdwangle1 = con.shdwangle1;
            RoundedRec.shdwangle2 = con.shdwangle2;
            RoundedRec.Dashstyle = con.Dashstyle;
            RoundedRec.stringalign = con.stringalign;
            RoundedRec.transparency = con.transparency;
            RoundedRec._rotateangle = con._rotateangle;
            RoundedRec.transparency = con.transparency;
            RoundedRec.toolbordercheck = con.toolbordercheck;
            RoundedRec._borderwidth = con._borderwidth;
            RoundedRec.color1 = con.color1;
            RoundedRec.color2 = con.color2;
            RoundedRec._color = con._color;
            RoundedRec.hatchstyle = con.hatchstyle;
            RoundedRec._controlname = con._controlname;
            RoundedRec._hatch = con._hatch;
            RoundedRec.gradientrotate = con.gradientrotate;
            RoundedRec.CreateGraphics();
            RoundedRec.Control = false;
            RoundedRec._wingfontname = con.Wingfontname;
            RoundedRec._wingfonttext = con.Wingfonttext;
            Math.Min(RoundedRec.Width, RoundedRec.Height);
            RoundedRec.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(RoundedRec);
            // Adding to panel27 sets the Parent that the Invalidate call on the next line reads.
            panel27.Controls.Add(RoundedRec);
            RoundedRec.Parent.Invalidate();
            RoundedRec.BringToFront();
        }

        // The Diamond copy takes the shared style list and the same closing steps.
        if (con.Name == "Diamond")
        {
            Diamond Diamond = new();
            Diamond.ID = Diamond.GetHashCode();
            Diamond.Location = new Point(con.Location.X, con.Location.Y);
            Diamond.TabIndex = con.TabIndex;
            Diamond.imgpath = con.imgpath;
            Diamond.img = con.img;
            Diamond._wordtext = con._wordtext;
            Diamond.txtautochk = con.txtautochk;
            Diamond.tfont = con.tfont;
            Diamond.shadowcheck = con.shadowcheck;
            Diamond.shdwcolr = con.shdwcolr;
            Diamond.shdwangle1 = con.shdwangle1;
            Diamond.shdwangle2 = con.shdwangle2;
            Diamond.Dashstyle = con.Dashstyle;
            Diamond.stringalign = con.stringalign;
            Diamond.transparency = con.transparency;
            Diamond._rotateangle = con._rotateangle;
            Diamond.transparency = con.transparency;
            Diamond.toolbordercheck = con.toolbordercheck;
            Diamond._borderwidth = con._borderwidth;
            Diamond.color1 = con.color1;
            Diamond.color2 = con.color2;
            Diamond._color = con._color;
            Diamond.hatchstyle = con.hatchstyle;
            Diamond._controlname = con._controlname;
            Diamond._hatch = con._hatch;
            Diamond.gradientrotate = con.gradientrotate;
            Diamond.CreateGraphics();
            Diamond.Control = false;
            Diamond._wingfontname = con.Wingfontname;
            Diamond._wingfonttext = con.Wingfonttext;
            Math.Min(Diamond.Width, Diamond.Height);
            Diamond.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(Diamond);
            panel27.Controls.Add(Diamond);
            Diamond.Parent.Invalidate();
            // Bringing the copy to the front puts it above any Diamond or other child already on
            // panel27.
            Diamond.BringToFront();
        }

        // The line block copies the shared style list, then its own line settings, before handle
        // creation and sizing.
        if (con.Name == "line")
        {
            line line = new();
            line.ID = line.GetHashCode();
            line.Location = new Point(con.Location.X, con.Location.Y);
            line.TabIndex = con.TabIndex;
            line.imgpath = con.imgpath;
            line.img = con.img;
            line._wordtext = con._wordtext;
            line.txtautochk = con.txtautochk;
            line.tfont = con.tfont;
            line.shadowcheck = con.shadowcheck;
            line.shdwcolr = con.shdwcolr;
            line.shdwangle1 = con.shdwangle1;
            line.shdwangle2 = con.shdwangle2;
            line.Dashstyle = con.Dashstyle;
            line.stringalign = con.stringalign;
            line.transparency = con.transparency;
            line._rotateangle = con._rotateangle;
            line.transparency = con.transparency;
            line.toolbordercheck = con.toolbordercheck;
            line._borderwidth = con._borderwidth;
            line.color1 = con.color1;
            line.color2 = con.color2;
            line._color = con._color;
            line.hatchstyle = con.hatchstyle;
            line._controlname = con._controlname;
            line._hatch = con._hatch;
            line.gradientrotate = con.gradientrotate;
            // Line-only settings: color, direction, and start and end caps. These are applied
            // after the shared list, so they are in place before CreateGraphics and Size run.
            line.linecolor = con.linecolor;
            line._borderwidth = con._borderwidth;
            line.Dashstyle = con.Dashstyle;
            line._linedir = con._linedir;
            line.startcap = con.startcap;
            line.endcap = con.endcap;
            line.CreateGraphics();
            line.Control = false;
            line._wingfontname = con.Wingfontname;
            line._wingfonttext = con.Wingfonttext;
            Math.Min(line.Width, line.Height);
            // The size is copied from con. A horizontal 150 by 4 source therefore stays 150 by 4
            // on panel27.
            line.Size = new Size(con.Width, con.Height);
            PickBox.picbox.WireControl(line);
            panel27.Controls.Add(line);
            line.Parent.Invalidate();
            line.BringToFront();
        }

        // The Name "Signature" also builds a sign, the same type as the "sign" block, but this
        // block copies the shared shape-style list. It does not copy the border color, border
        // widths, pencil shape or border flag. Which of the two Names con carries decides which
        // settings the new sign receives.
        if (con.Name == "Signature")
        {
            sign Signature = new();
            Signature.ID = Signature.GetHashCode();
            Signature.Location = new Point(con.Location.X, con.Location.Y);
            Signature.TabIndex = con.TabIndex;
            Signature.imgpath = con.imgpath;
            Signature.img = con.img;
            Signature._wordtext = con._wordtext;
            Signature.txtautochk = con.txtautochk;
            Signature.tfont = con.tfont;
            Signature.shadowcheck = con.shadowcheck;
            Signature.shdwcolr = con.shdwcolr;
            Signature.shdwangle1 = con.shdwangle1;
            Signature.shdwangle2 = con.shdwangle2;
            Signature.Dashstyle = con.Dashstyle;
            Signature.stringalign = con.stringalign;
            Signature.transparency = con.transparency;
            Signature._rotateangle = con._rotateangle;
            Signature.transparency = con.transparency;
            Signature.toolbordercheck = con.toolbordercheck;
            Signature._borderwidth = con._borderwidth;
            Signature.color1 = con.color1;
            Signature.color2 = con.color2;
            Signature._color = con._color;
            Signature.hatchstyle = con.hatchstyle;
            Signature._controlname = con._controlname;
            Signature._hatch = con._hatch;
            Signature.gradientrotate = con.gradientrotate;
            // Handle creation, clearing Control, copying the wing font fields and sizing follow
            // the same order as the other shape blocks.
            Signature.CreateGraphics();
            Signature.Control = false;
            Signature._wingfontname = con.Wingfontname;
            Signature._wingfonttext = con.Wingfonttext;
            Math.Min(Signature.Width, Signature.Height);
            Signature.Size = new Size(con.Width, con.Height);
            // The closing sequence matches every other block: wire, add to panel27, repaint the
            // panel, raise the copy to the front.
            PickBox.picbox.WireControl(Signature);
            panel27.Controls.Add(Signature);
            Signature.Parent.Invalidate();
            Signature.BringToFront();
        }
    }
}
