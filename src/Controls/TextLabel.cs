// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex.Controls
{
    public class TextLabel : UserControl2
    {
        public TextLabel() { }
        public TextLabel(params object[] a) { }
        public dynamic Bordercolor1;
        public dynamic Control;
        public dynamic ID;
        public dynamic RotationAngle1;
        public dynamic Text1;
        public dynamic _backclrstyle;
        public dynamic _bordercheck;
        public dynamic _controlname;
        public dynamic _forclrstyle;
        public dynamic _wingfontname;
        public dynamic _wingfonttext;
        public dynamic backangle;
        public dynamic bardata;
        public dynamic bardataset;
        public dynamic barsource;
        public dynamic bcolor1;
        public dynamic bcolor2;
        public dynamic borderstyle;
        public dynamic borderwidth;
        public dynamic duptxtfont;
        public dynamic duptxtfont1;
        public dynamic fcolor1;
        public dynamic fcolor2;
        public dynamic forangle;
        public dynamic forcolor1;
        public dynamic forcolor2;
        public dynamic identification;
        public dynamic stringalign;
        public dynamic text;
        public dynamic tfont;
        public dynamic txtautochk;
        public dynamic txtshrink;
    }
}
