/*
 * Holds all settings of one card element as a flat record of public fields, so the whole object
 * can be written with BinaryFormatter and rebuilt on load. The single constructor takes one
 * argument per field and copies each into the field of the same name, in declaration order and
 * with no checks. Nulls, empty strings and out-of-range numbers therefore pass through unchanged.
 * BinaryFormatter matches fields by name and type, so adding, renaming or retyping a field breaks
 * reading records saved before the change, and the field list must stay in step with the save and
 * load code.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalsaDex
{
    /// <summary>
    /// One saved element of a card side (a UserControl2), written with BinaryFormatter by the
    /// save code and read back field by field by the load code.
    /// </summary>
    [Serializable]
    public class Classinputstore
    {
        /// <summary>
        /// ControlImage and Image are separate fields with separate arguments; nothing here ties
        /// one to the other or checks either for null.
        /// </summary>
        public Image ControlImage;
        public string Name;
        public Color BackColor;
        public string WordText;
        public int Width;
        public int Height;
        /// <summary>
        /// Point, Size and Color are structs, so Loc, barsize and every colour field keep the
        /// values passed in even if the caller's variables change later.
        /// </summary>
        public Point Loc;
        /// <summary>
        /// Font, font and duptxtfont are three distinct fields, each set only from its own
        /// argument.
        /// </summary>
        public Font Font;
        public string fonttext;
        public string fonttype;
        public Color Color;
        /// <summary>
        /// borwidth/borstyle and borderwidth/borderstyle are independent pairs; the constructor
        /// does not make them agree.
        /// </summary>
        public int borwidth;
        public DashStyle borstyle;
        public Color tbcolor1;
        public Color tbcolor2;
        /// <summary>
        /// Angles, transparency and the image adjustment values are plain ints stored without range
        /// checks, so a negative or oversized value is saved as given.
        /// </summary>
        public int transparency;
        public int trotateangle;
        /// <summary>
        /// hatchstyle is a string and hatch is the HatchStyle enum; neither is derived from the
        /// other here, nor checked against it.
        /// </summary>
        public string hatchstyle;
        public HatchStyle hatch;
        public int grayangle;
        public Color fcolor1;
        public Color fcolor2;
        public Color bcolor1;
        public Color bcolor2;
        public int fangle;
        public int bangle;
        public int rotateangle;
        public string text;
        public Font font;
        public Color bordercolor;
        public int borderwidth;
        public DashStyle borderstyle;
        public int frmval;
        public string Forstyle;
        public string Backstyle;
        public bool bordercheck;
        public bool controlstatus;
        /// <summary>
        /// Imagepath is kept as text only; the constructor does not read the file, so the record's
        /// Image is whatever object was passed beside it.
        /// </summary>
        public string Imagepath;
        public Image Image;
        public int Id;
        public int bright;
        public int gamma;
        public int contrast;
        public int hue;
        public bool gray;
        public bool invert;
        public bool flipvertical;
        public bool fliphorizontal;
        public bool picturecheck;
        public string baralign;
        public string barlblloc;
        public string barsource;
        public string bardataset;
        public string barencode;
        public string barrotate;
        public bool Enable;
        public LineCap startcap;
        public LineCap endcap;
        public string linedir;
        public Point linepoint1;
        public Point linepoint2;
        public Color linecolor;
        public string bartable;
        public int barcount;
        public bool shdwcheck;
        public int shdwangle1;
        public int shdwangle2;
        public Color shdwclr;
        public string textrotatetype;
        public bool toolbordrchk;
        public string stringalign;
        public bool wrap;
        public int arcstartangle;
        public int arcsweepangle;
        public bool ctrlbordrchk;
        public string textalign;
        public bool textautochk;
        public bool shrink;
        public int dupshdwangle1;
        public int dupshdwangle2;
        public bool barcodechk;
        /// <summary>
        /// Bitmap, Image and Font are serializable, so their contents go into the saved record; a
        /// null reference is saved as null and comes back null.
        /// </summary>
        public Bitmap pencilshapes;
        public Font duptxtfont;
        public Size barsize;
        public string identification;
        public int tabindx;

        // Arguments in the order the save code passes the element's members. Three members are
        // passed twice (toolbordercheck, stringalign, txtautochk); the load code reads the first
        // copies as toolbordrchk, stringalign, wrap and the second as ctrlbordrchk, textalign,
        // textautochk.
        public Classinputstore(
            Image ControlImage, string Name, Color BackColor, string WordText, int Width, int Height,
            Point Loc, Font Font, string fonttext, string fonttype, Color Color, int borwidth,
            DashStyle borstyle, Color tbcolor1, Color tbcolor2, int transparency, int trotateangle,
            string hatchstyle, HatchStyle hatch, int grayangle, Color fcolor1, Color fcolor2,
            Color bcolor1, Color bcolor2, int fangle, int bangle, int rotateangle, string text,
            Font font, Color bordercolor, int borderwidth, DashStyle borderstyle, int frmval,
            string Forstyle, string Backstyle, bool bordercheck, bool controlstatus, string Imagepath,
            Image Image, int Id, int bright, int gamma, int contrast, int hue, bool gray, bool invert,
            bool flipvertical, bool fliphorizontal, bool picturecheck, string baralign,
            string barlblloc, string barsource, string bardataset, string barencode, string barrotate,
            bool Enable, LineCap startcap, LineCap endcap, string linedir, Point linepoint1,
            Point linepoint2, Color linecolor, string bartable, int barcount, bool shdwcheck,
            int shdwangle1, int shdwangle2, Color shdwclr, string textrotatetype, bool toolbordrchk,
            string stringalign, bool wrap, int arcstartangle, int arcsweepangle, bool ctrlbordrchk,
            string textalign, bool textautochk, bool shrink, int dupshdwangle1, int dupshdwangle2,
            bool barcodechk, Bitmap pencilshapes, Font duptxtfont, Size barsize, string identification,
            int tabindx)
        {
            // Each parameter shadows the field of the same name, so the this. prefix is required;
            // without it the parameter would be assigned to itself and the field left at its
            // default.
            this.ControlImage = ControlImage;
            this.Name = Name;
            this.BackColor = BackColor;
            this.WordText = WordText;
            this.Width = Width;
            this.Height = Height;
            this.Loc = Loc;
            this.Font = Font;
            this.fonttext = fonttext;
            this.fonttype = fonttype;
            this.Color = Color;
            this.borwidth = borwidth;
            this.borstyle = borstyle;
            this.tbcolor1 = tbcolor1;
            this.tbcolor2 = tbcolor2;
            this.transparency = transparency;
            this.trotateangle = trotateangle;
            this.hatchstyle = hatchstyle;
            this.hatch = hatch;
            this.grayangle = grayangle;
            this.fcolor1 = fcolor1;
            this.fcolor2 = fcolor2;
            this.bcolor1 = bcolor1;
            this.bcolor2 = bcolor2;
            this.fangle = fangle;
            this.bangle = bangle;
            this.rotateangle = rotateangle;
            this.text = text;
            this.font = font;
            this.bordercolor = bordercolor;
            this.borderwidth = borderwidth;
            this.borderstyle = borderstyle;
            this.frmval = frmval;
            this.Forstyle = Forstyle;
            this.Backstyle = Backstyle;
            this.bordercheck = bordercheck;
            this.controlstatus = controlstatus;
            this.Imagepath = Imagepath;
            // Image is stored as the same object the caller passed, not a copy, so disposing that
            // object elsewhere also affects this record.
            this.Image = Image;
            this.Id = Id;
            this.bright = bright;
            this.gamma = gamma;
            this.contrast = contrast;
            this.hue = hue;
            this.gray = gray;
            this.invert = invert;
            this.flipvertical = flipvertical;
            this.fliphorizontal = fliphorizontal;
            this.picturecheck = picturecheck;
            this.baralign = baralign;
            this.barlblloc = barlblloc;
            this.barsource = barsource;
            this.bardataset = bardataset;
            this.barencode = barencode;
            this.barrotate = barrotate;
            this.Enable = Enable;
            this.startcap = startcap;
            this.endcap = endcap;
            this.linedir = linedir;
            this.linepoint1 = linepoint1;
            this.linepoint2 = linepoint2;
            this.linecolor = linecolor;
            this.bartable = bartable;
            this.barcount = barcount;
            this.shdwcheck = shdwcheck;
            this.shdwangle1 = shdwangle1;
            this.shdwangle2 = shdwangle2;
            this.shdwclr = shdwclr;
            this.textrotatetype = textrotatetype;
            // Given the duplicated save arguments, a saved record has toolbordrchk equal to
            // ctrlbordrchk, stringalign equal to textalign and wrap equal to textautochk.
            this.toolbordrchk = toolbordrchk;
            this.stringalign = stringalign;
            this.wrap = wrap;
            this.arcstartangle = arcstartangle;
            this.arcsweepangle = arcsweepangle;
            this.ctrlbordrchk = ctrlbordrchk;
            this.textalign = textalign;
            this.textautochk = textautochk;
            this.shrink = shrink;
            this.dupshdwangle1 = dupshdwangle1;
            this.dupshdwangle2 = dupshdwangle2;
            this.barcodechk = barcodechk;
            this.pencilshapes = pencilshapes;
            this.duptxtfont = duptxtfont;
            this.barsize = barsize;
            this.identification = identification;
            // tabindx is the last parameter; a new field needs a parameter and an assignment here
            // plus a matching argument in the save call, otherwise every record leaves it at its
            // default, such as 0, null or false.
            this.tabindx = tabindx;
        }
    }
}
