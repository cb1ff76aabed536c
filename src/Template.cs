// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    [Serializable]
    public class Template : List<Classinputstore>
    {
        public Template() { }
        public Template(params object[] a) { }
        public dynamic Add1;
    }
}
