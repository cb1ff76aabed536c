// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class Get_Tool_Path
    {
        public Get_Tool_Path() { }
        public Get_Tool_Path(params object[] a) { }
        public static dynamic Get_ToolPath;
    }
}
