// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    [Serializable]
    public class Template1 : List<input>
    {
        public Template1() { }
        public Template1(params object[] a) { }
        public dynamic Add2;
    }
}
