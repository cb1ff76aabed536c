// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class Help : Form
    {
        public Help() { }
        public Help(params object[] a) { }

    }
}
