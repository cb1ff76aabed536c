// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    [Serializable]
    public class Classinputstore
    {
        public Classinputstore() { }
        public Classinputstore(params object[] a) { }
        public dynamic Backstyle;
        public dynamic Color;
        public dynamic ControlImage;
        public dynamic Enable;
        public dynamic Forstyle;
        public dynamic Height;
        public dynamic Id;
        public dynamic Image;
        public dynamic Imagepath;
        public dynamic Loc;
        public dynamic Name;
        public dynamic Width;
        public dynamic WordText;
        public dynamic arcstartangle;
        public dynamic arcsweepangle;
        public dynamic bangle;
        public dynamic baralign;
        public dynamic barcodechk;
        public dynamic bardataset;
        public dynamic barencode;
        public dynamic barlblloc;
        public dynamic barrotate;
        public dynamic barsize;
        public dynamic barsource;
        public dynamic bartable;
        public dynamic bcolor1;
        public dynamic bcolor2;
        public dynamic bordercheck;
        public dynamic bordercolor;
        public dynamic borderstyle;
        public dynamic borderwidth;
        public dynamic borstyle;
        public dynamic borwidth;
        public dynamic bright;
        public dynamic contrast;
        public dynamic controlstatus;
        public dynamic ctrlbordrchk;
        public dynamic dupshdwangle1;
        public dynamic dupshdwangle2;
        public dynamic duptxtfont;
        public dynamic endcap;
        public dynamic fangle;
        public dynamic fcolor1;
        public dynamic fcolor2;
        public dynamic fliphorizontal;
        public dynamic flipvertical;
        public dynamic font;
        public dynamic fonttext;
        public dynamic fonttype;
        public dynamic frmval;
        public dynamic gamma;
        public dynamic gray;
        public dynamic grayangle;
        public dynamic hatch;
        public dynamic hatchstyle;
        public dynamic hue;
        public dynamic identification;
        public dynamic invert;
        public dynamic linecolor;
        public dynamic linedir;
        public dynamic linepoint1;
        public dynamic linepoint2;
        public dynamic pencilshapes;
        public dynamic picturecheck;
        public dynamic rotateangle;
        public dynamic shdwangle1;
        public dynamic shdwangle2;
        public dynamic shdwcheck;
        public dynamic shdwclr;
        public dynamic shrink;
        public dynamic startcap;
        public dynamic stringalign;
        public dynamic tabindx;
        public dynamic tbcolor1;
        public dynamic tbcolor2;
        public dynamic text;
        public dynamic textalign;
        public dynamic textautochk;
        public dynamic textrotatetype;
        public dynamic toolbordrchk;
        public dynamic transparency;
        public dynamic trotateangle;
        public dynamic wrap;
    }
}
