using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The kind of template to choose from: invitation or birthday.
    /// </summary>
    public partial class SelectTemplateDilogForm : Form
    {
        public Template_Type MyTemplateType = Template_Type.Invitation;

        public SelectTemplateDilogForm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MyTemplateType = radioButton2.Checked ? Template_Type.Birthday : Template_Type.Invitation;
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
