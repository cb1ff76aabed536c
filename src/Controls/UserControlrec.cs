// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex.Controls
{
    public class UserControlrec : UserControl2
    {
        public UserControlrec() { }
        public UserControlrec(params object[] a) { }
        public dynamic Control;
        public dynamic Dashstyle;
        public dynamic ID;
        public dynamic _borderwidth;
        public dynamic _color;
        public dynamic _controlname;
        public dynamic _hatch;
        public dynamic _rotateangle;
        public dynamic _wingfontname;
        public dynamic _wingfonttext;
        public dynamic _wordtext;
        public dynamic color1;
        public dynamic color2;
        public dynamic gradientrotate;
        public dynamic hatchstyle;
        public dynamic img;
        public dynamic imgpath;
        public dynamic shadowcheck;
        public dynamic shdwangle1;
        public dynamic shdwangle2;
        public dynamic shdwcolr;
        public dynamic stringalign;
        public dynamic tfont;
        public dynamic toolbordercheck;
        public dynamic transparency;
        public dynamic txtautochk;
    }
}
