/*
 * Gathers MainForm helpers for positioning, menu relays and an ID font check. Four centering
 * methods place each Child side's control in the middle of its parent with a 10-pixel offset, and
 * a panel refresh scrolls panel1 back to its origin. Several click handlers forward to another
 * toolbar button or menu item, so both entries run one action. The font check walks the controls
 * of the active side only, keeps the first ID text font it meets in the shared ID_Font field, and
 * reports whether each later one has the same size.
 */
namespace JalsaDex
{
    using BarcodeLib;
    using JalsaDex.Controls;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Security.Principal;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        #region Fields

        /// <summary>
        /// Address opened by the buy menu handler, and only while Demo is set.
        /// </summary>
        public const string Buy_Site = "https://www.cardshop.example/order-birthday-card-designer.html";
        private ToolStripButton toolStripButton4;
        private ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Set by the font check to the first non-null ID text font on the active side, or left
        /// null if there is none. It is cleared at the start of each check.
        /// </summary>
        private System.Drawing.Font ID_Font;

        #endregion

        #region Methods

        /// <summary>
        /// Centers only when the child is strictly smaller than its parent in both height and
        /// width; otherwise the location is left unchanged. Example: a parent 500 wide and a child
        /// 300 wide give x = (500 - 300) / 2 + 10 = 110.
        /// </summary>
        private void Child1_Center()
        {
            if (Child1.child.Parent.Height > Child1.child.Height && Child1.child.Parent.Width > Child1.child.Width)
            {
                Child1.child.Location = new Point((Child1.child.Parent.Width - Child1.child.Width) / 2 + 10, (Child1.child.Parent.Height - Child1.child.Height) / 2 + 10);
            }
        }

        /// <summary>
        /// Same size test and 10-pixel offset as Child1_Center, applied to Child2's control.
        /// </summary>
        private void Child2_Center()
        {
            if (Child2.child2.Parent.Height > Child2.child2.Height && Child2.child2.Parent.Width > Child2.child2.Width)
            {
                Child2.child2.Location = new Point((Child2.child2.Parent.Width - Child2.child2.Width) / 2 + 10, (Child2.child2.Parent.Height - Child2.child2.Height) / 2 + 10);
            }
        }

        /// <summary>
        /// Same size test and 10-pixel offset, applied to Child3's control.
        /// </summary>
        private void Child3_Center()
        {
            if (Child3.child3.Parent.Height > Child3.child3.Height && Child3.child3.Parent.Width > Child3.child3.Width)
            {
                Child3.child3.Location = new Point((Child3.child3.Parent.Width - Child3.child3.Width) / 2 + 10, (Child3.child3.Parent.Height - Child3.child3.Height) / 2 + 10);
            }
        }

        /// <summary>
        /// Same size test and 10-pixel offset, applied to Child4's control.
        /// </summary>
        private void Child4_Center()
        {
            if (Child4.child4.Parent.Height > Child4.child4.Height && Child4.child4.Parent.Width > Child4.child4.Width)
            {
                Child4.child4.Location = new Point((Child4.child4.Parent.Width - Child4.child4.Width) / 2 + 10, (Child4.child4.Parent.Height - Child4.child4.Height) / 2 + 10);
            }
        }

        /// <summary>
        /// Lays out and repaints panel1, resets both scroll positions to the top-left, then lays
        /// out again so layout runs with the reset positions.
        /// </summary>
        private void My_Panle_1_Refresh()
        {
            panel1.PerformLayout();
            panel1.Invalidate();
            panel1.VerticalScroll.Value = 0;
            panel1.HorizontalScroll.Value = 0;
            panel1.PerformLayout();
        }

        private void toolStrip7_Click(object sender, EventArgs e)
        {
            // Removes the current selection box through the shared PickBox instance.
            PickBox.picbox.Remove();
        }

        private void watermarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Relays to toolStripButton4, so the menu item and the button share one handler.
            toolStripButton4.PerformClick();
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            // Relays to toolStripMenuItem2, so the button and the menu item share one handler.
            toolStripMenuItem2.PerformClick();
        }

        private void MainForm_TextChanged(object sender, EventArgs e)
        {
        }

        private void buyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The purchase page opens only in demo mode, and any failure to start it is swallowed,
            // so the click then has no visible effect.
            if (Demo)
            {
                try
                {
                    Process.Start(Buy_Site);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Every edit of textBox33 re-runs textproperty.
        /// </summary>
        private void textBox33_TextChanged(object sender, System.EventArgs e) { textproperty(); }

        /// <summary>
        /// Checks whether all ID text controls on the active side have the same font size
        /// </summary>
        private bool IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side _ActiveSide, Child1 _Side1, Child2 _Side2, Child3 _Side3, Child4 _Side4)
        {
            // Cleared first so that a font kept by an earlier call or from another side cannot
            // serve as the reference size.
            ID_Font = null;
            bool _Return_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function = true;

            // Only the branch matching _ActiveSide runs; when that side is null, no control is
            // checked and the result stays true.
            if (_ActiveSide == Export_Side.Front && _Side1 != null)
            {
                foreach (UserControl2 _Control in _Side1.Controls)
                {
                    // Only controls named TextLabel with a non-blank identification count. A
                    // control with a null font is skipped both when picking the reference and when
                    // comparing.
                    if (_Control.GetType() != typeof(Label) && _Control.Name == "TextLabel" && _Control.identification.Trim().Length > 0)
                    {
                        if (ID_Font == null && _Control.duptxtfont != null) { ID_Font = _Control.duptxtfont; }
                        // Only sizes are compared, so fonts that differ in family or style still
                        // match. Example: sizes 12, 12, 14 stop at the third control with false,
                        // and ID_Font keeps the 12-point font.
                        if (ID_Font != null && _Control.duptxtfont != null && ID_Font.Size != _Control.duptxtfont.Size) { _Return_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function = false; break; }
                    }
                }
            }
            if (_ActiveSide == Export_Side.Inner_Left && _Side2 != null)
            {
                foreach (UserControl2 _Control in _Side2.Controls)
                {
                    if (_Control.GetType() != typeof(Label) && _Control.Name == "TextLabel" && _Control.identification.Trim().Length > 0)
                    {
                        if (ID_Font == null && _Control.duptxtfont != null) { ID_Font = _Control.duptxtfont; }
                        if (ID_Font != null && _Control.duptxtfont != null && ID_Font.Size != _Control.duptxtfont.Size) { _Return_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function = false; break; }
                    }
                }
            }
            if (_ActiveSide == Export_Side.Inner_Right && _Side3 != null)
            {
                foreach (UserControl2 _Control in _Side3.Controls)
                {
                    if (_Control.GetType() != typeof(Label) && _Control.Name == "TextLabel" && _Control.identification.Trim().Length > 0)
                    {
                        if (ID_Font == null && _Control.duptxtfont != null) { ID_Font = _Control.duptxtfont; }
                        if (ID_Font != null && _Control.duptxtfont != null && ID_Font.Size != _Control.duptxtfont.Size) { _Return_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function = false; break; }
                    }
                }
            }
            if (_ActiveSide == Export_Side.Back && _Side4 != null)
            {
                foreach (UserControl2 _Control in _Side4.Controls)
                {
                    if (_Control.GetType() != typeof(Label) && _Control.Name == "TextLabel" && _Control.identification.Trim().Length > 0)
                    {
                        if (ID_Font == null && _Control.duptxtfont != null) { ID_Font = _Control.duptxtfont; }
                        if (ID_Font != null && _Control.duptxtfont != null && ID_Font.Size != _Control.duptxtfont.Size) { _Return_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function = false; break; }
                    }
                }
            }

            // True when no counted control differs in size, including when the side has no ID text
            // controls.
            return _Return_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function;
        }

        #endregion Methods

    }
}
