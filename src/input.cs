// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    [Serializable]
    public class input
    {
        public input() { }
        public input(params object[] a) { }
        public dynamic Borcolor;
        public dynamic Bordash;
        public dynamic Borwidth;
        public dynamic GridSize;
        public dynamic Image;
        public dynamic borflag;
        public dynamic bright;
        public dynamic color1;
        public dynamic color2;
        public dynamic colorangle;
        public dynamic contrast;
        public dynamic currentsize;
        public dynamic fitwindwsize;
        public dynamic formheight;
        public dynamic formwidth;
        public dynamic frmval;
        public dynamic gamma;
        public dynamic gridcolor;
        public dynamic hatch;
        public dynamic hue;
        public dynamic imgfiller;
        public dynamic imgpath;
        public dynamic orignalimage;
        public dynamic pencilcolor;
        public dynamic pencilshpecount;
        public dynamic pencilwidth;
        public dynamic shape;
        public dynamic size;
        public dynamic type;
        public dynamic watercolor;
        public dynamic waterfont;
        public dynamic waterfont1;
        public dynamic wateropacity;
        public dynamic waterposition;
        public dynamic watertext;
    }
}
