// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class PickBox
    {
        public PickBox() { }
        public PickBox(params object[] a) { }
        public dynamic Remove;
        public static dynamic Run_From_Template;
        public dynamic ShowHandles;
        public dynamic WireControl;
        public static PickBox picbox;
        public dynamic removehandles;
    }
}
