/*
 * Defines the card's front side with a shared static instance, its own undo Template and two
 * context menus: one with the element commands, one holding only Paste. DrawCard hands this side
 * to Export_Image at scale 1, and GridType reads this side's grid switch from the main window.
 * Every menu click calls MainForm.mainfrm, so the main window must exist before any item is
 * clicked.
 */
using System.Drawing;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The front of the card. It also holds the element menu (contextMenuStrip1) and the side
    /// menu (contextMenuStrip2) that every side shows.
    /// </summary>
    public class Child1 : CardSide
    {
        /// <summary>
        /// Created when the class is first used; the constructor runs InitializeComponent, so both
        /// menus exist on this instance from the start.
        /// </summary>
        public static Child1 child = new Child1();
        // Undo store of this side.
        public Template temp = new Template();

        private IContainer components;
        public ContextMenuStrip contextMenuStrip1;
        public ContextMenuStrip contextMenuStrip2;
        public ToolStripMenuItem Cut;
        public ToolStripMenuItem Copy;
        public ToolStripMenuItem Paste;
        public ToolStripMenuItem Delete;
        /// <summary>
        /// new hides the inherited Control.BringToFront and SendToBack methods by name inside this
        /// class; calls made through a Control reference still reach the base methods.
        /// </summary>
        public new ToolStripMenuItem BringToFront;
        public new ToolStripMenuItem SendToBack;
        public ToolStripMenuItem lck;
        public ToolStripMenuItem unlck;
        public ToolStripMenuItem pastetoolStripMenuItem1;

        public Child1()
        {
            InitializeComponent();
        }

        public override void DrawCard(Graphics g, PointF origin)
        {
            Export_Image.MyPrint_Card_Funtion_Child_1(g, this, origin, false, 1f, 1f);
        }

        protected override string GridType()
        {
            MainForm f = MainForm.mainfrm;
            if (f == null)
                return base.GridType();
            // Writes the grid field as a side effect before choosing the result; when gridview is
            // false this returns an empty string rather than gridtype.
            grid = f.gridview;
            return grid ? f.gridtype : "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.BringToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.SendToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.lck = new System.Windows.Forms.ToolStripMenuItem();
            this.unlck = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pastetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Cut,
            this.Copy,
            this.Paste,
            this.Delete,
            this.BringToFront,
            this.SendToBack,
            this.lck,
            this.unlck});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 180);
            // 
            // Cut
            // 
            this.Cut.Name = "Cut";
            this.Cut.Size = new System.Drawing.Size(152, 22);
            this.Cut.Text = "Cut";
            this.Cut.Click += new System.EventHandler(this.Cut_Click);
            // 
            // Copy
            // 
            this.Copy.Name = "Copy";
            this.Copy.Size = new System.Drawing.Size(152, 22);
            this.Copy.Text = "Copy";
            this.Copy.Click += new System.EventHandler(this.Copy_Click);
            // 
            // Paste
            // 
            this.Paste.Enabled = false;
            this.Paste.Name = "Paste";
            this.Paste.Size = new System.Drawing.Size(152, 22);
            this.Paste.Text = "Paste";
            this.Paste.Click += new System.EventHandler(this.Paste_Click);
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(152, 22);
            this.Delete.Text = "Delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // BringToFront
            // 
            this.BringToFront.Name = "BringToFront";
            this.BringToFront.Size = new System.Drawing.Size(152, 22);
            this.BringToFront.Text = "Bring to Front";
            this.BringToFront.Click += new System.EventHandler(this.BringToFront_Click);
            // 
            // SendToBack
            // 
            this.SendToBack.Name = "SendToBack";
            this.SendToBack.Size = new System.Drawing.Size(152, 22);
            this.SendToBack.Text = "Send to Back";
            this.SendToBack.Click += new System.EventHandler(this.SendToBack_Click);
            // 
            // lck
            // 
            this.lck.Name = "lck";
            this.lck.Size = new System.Drawing.Size(152, 22);
            this.lck.Text = "Lock";
            this.lck.Click += new System.EventHandler(this.lck_Click);
            // 
            // unlck
            // 
            this.unlck.Name = "unlck";
            this.unlck.Size = new System.Drawing.Size(152, 22);
            this.unlck.Text = "Unlock";
            this.unlck.Click += new System.EventHandler(this.unlck_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pastetoolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(103, 26);
            // 
            // pastetoolStripMenuItem1
            // 
            this.pastetoolStripMenuItem1.Enabled = false;
            this.pastetoolStripMenuItem1.Name = "pastetoolStripMenuItem1";
            this.pastetoolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.pastetoolStripMenuItem1.Text = "Paste";
            this.pastetoolStripMenuItem1.Click += new System.EventHandler(this.Paste_Click);
            // 
            // Child1
            // 
            this.Name = "Child1";
            this.Size = new System.Drawing.Size(377, 302);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // The menu items run the main window's edit commands on the side shown in panel1.
        private void Cut_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.cutobject();
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.copyobject();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            // Shared by both Paste items, which start disabled and raise Click only once something
            // enables them.
            MainForm.mainfrm.CutCopyPasteDelete(false, false, true);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.delete();
        }

        private void BringToFront_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.bringfront();
        }

        private void SendToBack_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.sendback();
        }

        private void lck_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.lockcont();
        }

        private void unlck_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.unlockcontrols();
        }
    }
}
