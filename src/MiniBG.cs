/*
 * A Button subclass that adds a MyImagePath string, empty by default, and otherwise paints and
 * disposes like a plain button.
 */
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalsaDex
{
    public class MiniBG : System.Windows.Forms.Button
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        private string _MyImagePath = string.Empty;
        /// <summary>
        /// The property reads and writes the field with no checks, so null or any other path can be
        /// stored.
        /// </summary>
        public string MyImagePath { get { return _MyImagePath; } set { _MyImagePath = value; } }
        public MiniBG()
            : base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Painting defers entirely to the base button.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe) {
            base.OnPaint(pe);
        }
    }
}
