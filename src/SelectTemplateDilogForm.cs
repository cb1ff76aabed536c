// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class SelectTemplateDilogForm : Form
    {
        public SelectTemplateDilogForm() { }
        public SelectTemplateDilogForm(params object[] a) { }
        public dynamic MyTemplateType;
    }
}
