// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class blankformat : Form
    {
        public blankformat() { }
        public blankformat(params object[] a) { }
        public static blankformat blankfrm;
        public dynamic groupBox4;
        public dynamic numericUpDown1;
        public dynamic numericUpDown2;
    }
}
