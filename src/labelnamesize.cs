// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class labelnamesize : Form
    {
        public labelnamesize() { }
        public labelnamesize(params object[] a) { }
        public dynamic deciheight;
        public dynamic deciwidth;
        public static labelnamesize lblsizefrm;
        public dynamic numericUpDown1;
        public dynamic numericUpDown2;
    }
}
