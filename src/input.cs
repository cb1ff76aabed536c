using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;

namespace JalsaDex
{
    /// <summary>
    /// The saved background and settings of one card side (Child1..Child4), written with
    /// BinaryFormatter after the side's elements.
    /// </summary>
    [Serializable]
    public class input
    {
        public SizeF size;
        public Point location;
        public Color color1;
        public Color color2;
        public HatchStyle hatch;
        public Image Image;
        public string shape;
        public string type;
        public int colorangle;
        public string imgfiller;
        public int frmval;
        public Color Borcolor;
        public int Borwidth;
        public DashStyle Bordash;
        public int ft;
        public int currentsize;
        public int fitwindwsize;
        public int spare1;
        public int spare2;
        public int spare3;
        public bool gridview;
        public string gridtype;
        public int bright;
        public int contrast;
        public int gamma;
        public int hue;
        public Image orignalimage;
        public Color gridcolor;
        public Color watercolor;
        public Font waterfont;
        public string watertext;
        public string waterposition;
        public int wateropacity;
        public Color pencilcolor;
        public int pencilwidth;
        public int pencilshpecount;
        public float formheight;
        public float formwidth;
        public bool borflag;
        public string imgpath;
        public bool spareflag1;
        public bool spareflag2;
        public int eraserwidth;
        public int GridSize;
        public string filename;
        public Font waterfont1;
        public DataTable batchtable;
        public string excelpath;
        public string cardside;

        // Arguments in the order the save code passes the side's members; the save code always
        // passes 0 for ft and spare1..spare3 and false for spareflag1/2. The side's ft goes to
        // fitwindwsize, where the loaders read it back.
        public input(
            SizeF size, Point location, Color color1, Color color2, HatchStyle hatch, Image Image,
            string shape, string type, int colorangle, string imgfiller, int frmval, Color Borcolor,
            int Borwidth, DashStyle Bordash, int fitwindwsize, int currentsize, int ft, int spare1,
            int spare2, int spare3, bool gridview, string gridtype, int bright, int contrast,
            int gamma, int hue, Image orignalimage, Color gridcolor, Color watercolor, Font waterfont,
            string watertext, string waterposition, int wateropacity, Color pencilcolor,
            int pencilwidth, int pencilshpecount, float formheight, float formwidth, bool borflag,
            string imgpath, bool spareflag1, bool spareflag2, int eraserwidth, int GridSize,
            string filename, Font waterfont1, DataTable batchtable, string excelpath, string cardside)
        {
            this.size = size;
            this.location = location;
            this.color1 = color1;
            this.color2 = color2;
            this.hatch = hatch;
            this.Image = Image;
            this.shape = shape;
            this.type = type;
            this.colorangle = colorangle;
            this.imgfiller = imgfiller;
            this.frmval = frmval;
            this.Borcolor = Borcolor;
            this.Borwidth = Borwidth;
            this.Bordash = Bordash;
            this.ft = ft;
            this.currentsize = currentsize;
            this.fitwindwsize = fitwindwsize;
            this.spare1 = spare1;
            this.spare2 = spare2;
            this.spare3 = spare3;
            this.gridview = gridview;
            this.gridtype = gridtype;
            this.bright = bright;
            this.contrast = contrast;
            this.gamma = gamma;
            this.hue = hue;
            this.orignalimage = orignalimage;
            this.gridcolor = gridcolor;
            this.watercolor = watercolor;
            this.waterfont = waterfont;
            this.watertext = watertext;
            this.waterposition = waterposition;
            this.wateropacity = wateropacity;
            this.pencilcolor = pencilcolor;
            this.pencilwidth = pencilwidth;
            this.pencilshpecount = pencilshpecount;
            this.formheight = formheight;
            this.formwidth = formwidth;
            this.borflag = borflag;
            this.imgpath = imgpath;
            this.spareflag1 = spareflag1;
            this.spareflag2 = spareflag2;
            this.eraserwidth = eraserwidth;
            this.GridSize = GridSize;
            this.filename = filename;
            this.waterfont1 = waterfont1;
            this.batchtable = batchtable;
            this.excelpath = excelpath;
            this.cardside = cardside;
        }
    }
}
