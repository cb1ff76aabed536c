// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class foldtype : Form
    {
        public foldtype() { }
        public foldtype(params object[] a) { }
        public static foldtype foldtypefrm;
        public dynamic groupBox1;
        public dynamic radioButton1;
        public dynamic radioButton7;
        public dynamic radioButton8;
    }
}
