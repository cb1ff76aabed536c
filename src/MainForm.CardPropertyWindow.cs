/*
 * Opens the card property dialog, routes menu, combo and button events to shape, effect and text
 * routines, and cuts a bitmap to the shape named in Child1.child.gtshpe. The dialog may change
 * that shape, so the form is repainted after it closes when the shape is an ellipse.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace JalsaDex
{
    public partial class MainForm : Form
    {
        private void Show_MyCard_Property_Window()
        {
            try
            {
                // Moves panel1 to at least the middle of its horizontal range, then runs layout
                // and pending messages so the scroll is drawn before the modal dialog blocks the
                // form.
                if (panel1.HorizontalScroll.Value < (panel1.HorizontalScroll.Maximum / 2))
                {
                    panel1.HorizontalScroll.Value = panel1.HorizontalScroll.Maximum / 2;
                    panel1.PerformLayout();
                    Application.DoEvents();
                }
                Property p = new Property();
                p.ShowDialog(this);
                p.Dispose();
                p = null;
                // If the dialog left the shape as an ellipse, the panel and form are repainted to
                // show the new outline.
                if (Child1.child.gtshpe == "Ellipse")
                {
                    panel1.Invalidate();
                    this.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }// end of show mycard method

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string shape = toolStripMenuItem2.Text;
            toolshape(shape);
        }

        public Bitmap shapechnge(Bitmap b)
        {
            // The disc sizes are reset on every call; the two disc shapes read them as the offset
            // and the diameter of the centre hole.
            discsize11 = Convert.ToInt32(40);
            discsize22 = Convert.ToInt32(80);
            minidiscsize1 = Convert.ToInt32(60);
            minidiscsize2 = Convert.ToInt32(120);

            Bitmap w1 = new System.Drawing.Bitmap(b);

            TextureBrush a = new TextureBrush(w1, new Rectangle(0, 0, w1.Width, w1.Height));
            Graphics g = Child1.child.CreateGraphics();
            g = Graphics.FromImage(w1);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            Rectangle r = new Rectangle(0, 0, w1.Width, w1.Height);
            GraphicsPath gp = new GraphicsPath();
            // Clearing to transparent makes pixels outside the filled path transparent; a shape
            // string that matches no branch below leaves the whole bitmap cleared.
            g.Clear(Color.Transparent);

            if (Child1.child.gtshpe == "Rectangle")
            {
                gp.AddRectangle(r);
                g.FillPath(a, gp);
            }
            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                gp = JalsaDex.RoundedRectangle.Create(0, 0, w1.Width, w1.Height, 15);
                g.FillPath(a, gp);
            }
            if (Child1.child.gtshpe == "Ellipse")
            {
                gp.AddEllipse(0, 0, w1.Width, w1.Height);
                g.FillPath(a, gp);
            }
            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                // With the default alternate fill mode, two ellipses in one path leave the inner
                // one as a hole. For a 240-pixel width, center_x is 120 - 40 = 80, so the 80-pixel
                // hole spans 80 to 160.
                int center_x = (w1.Width / 2) - discsize11;
                int center_y = (w1.Height / 2) - discsize11;
                gp.AddEllipse(center_x, center_y, discsize22, discsize22);
                gp.AddEllipse(0, 0, w1.Width, w1.Height);
                g.FillPath(a, gp);
            }
            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                // Same ring with a 120-pixel hole offset by 60, so at a 240-pixel width it spans
                // 60 to 180.
                int center_x = (w1.Width / 2) - minidiscsize1;
                int center_y = (w1.Height / 2) - minidiscsize1;
                gp.AddEllipse(center_x, center_y, minidiscsize2, minidiscsize2);
                gp.AddEllipse(0, 0, w1.Width, w1.Height);
                g.FillPath(a, gp);
            }

            a.Dispose();
            g.Dispose();
            gp.Dispose();

            return w1;
        }

        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Effects are reapplied only while effectchngeflag is true; selection changes made
            // while it is false do nothing.
            if (effectchngeflag)
            {
                tooleffects();
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                textproperty();
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {
        }

    }//end of class
}//end of namespace
