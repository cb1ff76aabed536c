// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class libraryimages : Form
    {
        public libraryimages() { }
        public libraryimages(params object[] a) { }
        public dynamic label4;
        public dynamic panel2;
        public dynamic retflag;
        public dynamic retpicproflag1;
        public dynamic toolflag;
    }
}
