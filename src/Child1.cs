// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class Child1 : UserControl
    {
        public Child1() { }
        public Child1(params object[] a) { }
        public dynamic CurrentColour;
        public dynamic Paste;
        public dynamic RunForPrivew;
        public dynamic RunFromTemplate;
        public dynamic RunPrivewZoomValue;
        public dynamic ShapeNum;
        public dynamic anstyle;
        public dynamic borderflag;
        public dynamic brightness;
        public dynamic cardside;
        public static Child1 child;
        public dynamic chldbrdrclr;
        public dynamic chldbrdrwd;
        public dynamic chlddash;
        public dynamic clr;
        public dynamic clrg;
        public dynamic contrast;
        public dynamic ctype;
        public dynamic dskimg;
        public dynamic dummyimage;
        public dynamic eraserwidth;
        public dynamic filename;
        public dynamic ft;
        public dynamic gamma;
        public dynamic grid;
        public dynamic gridcolor;
        public dynamic gridsize;
        public dynamic gtshpe;
        public dynamic height;
        public dynamic ht;
        public dynamic ht1;
        public dynamic hue;
        public dynamic imgfiller;
        public dynamic imgtext;
        public dynamic pastetoolStripMenuItem1;
        public dynamic pencilshapecount;
        public dynamic selectcontrol;
        public dynamic style;
        public dynamic sze;
        public dynamic tempflag;
        public dynamic waterfont1;
        public dynamic watermarkcheck;
        public dynamic watermarkfont;
        public dynamic watermarkopacity;
        public dynamic watermarkposition;
        public dynamic watermarktext;
        public dynamic watermrkclr;
        public dynamic wd;
        public dynamic wd1;
        public dynamic width;
        // Members MainForm uses that this placeholder lacked (mainform branch only; the real class replaces them).
        public dynamic CenterDrawingArea;
        public dynamic Copy;
        public dynamic Cut;
        public dynamic Delete;
        public dynamic ZoomInOutfittowindow;
        public dynamic _My_Last_Used_Control;
        public dynamic barcodecontrol;
        public dynamic blankfrmtsize;
        public dynamic click;
        public dynamic clipbackflag;
        public dynamic contextMenuStrip1;
        public dynamic contextMenuStrip2;
        public dynamic controlflag;
        public dynamic current;
        public dynamic currentzoom;
        public dynamic getcolor;
        public dynamic getdesktopimg;
        public dynamic getshape;
        public dynamic graphicstatus;
        public dynamic img_click;
        public dynamic lck;
        public dynamic resizetemprorycontrol;
        public dynamic retchildrecord1;
        public dynamic retgraphicstatus;
        public dynamic retsizestatus;
        public dynamic signatuecontrol;
        public dynamic signature_click;
        public dynamic stylefiller;
        public dynamic temp;
        public dynamic unlck;
        public dynamic watermarkimage;
        public dynamic watermarkpath;
        public dynamic zoomper;
        public new dynamic BringToFront;
        public new dynamic SendToBack;
    }
}
