// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class messagetemplate : Form
    {
        public messagetemplate() { }
        public messagetemplate(params object[] a) { }
        public static messagetemplate mesgfrm;
        public dynamic msgflag;
        public dynamic rettempstatus;
        public dynamic textfturestatus;
    }
}
