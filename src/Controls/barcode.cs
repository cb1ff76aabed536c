// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex.Controls
{
    public class barcode : UserControl2
    {
        public barcode() { }
        public barcode(params object[] a) { }
        public dynamic Control;
        public dynamic ID;
        public dynamic _baralign;
        public dynamic _barcount;
        public dynamic _bardata;
        public dynamic _barencode;
        public dynamic _barlblloc;
        public dynamic _barrotate;
        public dynamic _barsource;
        public dynamic _color1;
        public dynamic _color2;
        public dynamic _controlname;
        public static barcode bar;
        public dynamic barchk;
        public dynamic bardataset;
        public dynamic barsize;
        public dynamic duptxtfont;
        public dynamic img;
        public dynamic shdwangle1;
        public dynamic shdwangle2;
        public dynamic text;
        public dynamic tfont;
    }
}
