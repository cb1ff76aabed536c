// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    [Serializable]
    public class save_print_profile
    {
        public save_print_profile() { }
        public save_print_profile(params object[] a) { }
        public dynamic pagesettings;
    }
}
