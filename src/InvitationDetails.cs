// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class InvitationDetails : Form
    {
        public InvitationDetails() { }
        public InvitationDetails(params object[] a) { }
        public dynamic ActiveSide;
        public dynamic FontChangeDone;
        public dynamic Last_Used_Font;
        public dynamic My_Template_Type;
        public dynamic RemoveControlList;
        public dynamic RunFromMainWindow;
        public dynamic RunFromMain_IS_ALL_ID_CONTROLS_FONT;
        public dynamic RunFromMain_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT;
        public dynamic ZoomValue;
        public dynamic button2;
        public dynamic button3;
        public dynamic flowLayoutPanel1;
        public dynamic panel5;
    }
}
