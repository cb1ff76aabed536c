// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class PrintProfileName : Form
    {
        public PrintProfileName() { }
        public PrintProfileName(params object[] a) { }
        public dynamic ADD_PROFILE;
        public dynamic Print_Profile_Name;
        public dynamic Selcted_Printer;
    }
}
