/*
 * Holds the currently selected card template as four static side panels plus an orientation. Each
 * Intialize method creates its side on first use, then copies size, shape, colour,
 * image-adjustment, watermark and border settings onto it from a given panel. Only side 1 also
 * clones the panel's child controls through ControlFactory and wires them to PickBox.
 * Null_My_All_Sides disposes and clears every side, and Add_Handler_on_All_Sides re-enables and
 * wires the controls already on each side. The sides are reused rather than replaced, so later
 * Intialize calls overwrite settings on the same instances.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The state is static, so every caller shares the same four sides and orientation until
    /// Null_My_All_Sides clears them.
    /// </summary>
    class MySelectedTemplate
    {

        public static Child1 My_Side1 { get; set; }
        public static Child2 My_Side2 { get; set; }
        public static Child3 My_Side3 { get; set; }
        public static Child4 My_Side4 { get; set; }
        public static Card_Orientation My_Template_Orienatation { get; set; }

        /// <summary>
        /// Copies settings from Side onto My_Side1, creating My_Side1 first if needed, and then
        /// copies Side's child controls. Children already on My_Side1 are not removed here, so each
        /// call adds its clones alongside any that are present.
        /// </summary>
        public static void Intialize_MySide1(Child1 Side)
        {
            // My_Side1 is created only once. Later calls reuse it and just overwrite its settings.
            if (My_Side1 == null)
            {
                My_Side1 = new Child1();
            }
            My_Side1.Size = Side.Size;
            My_Side1.wd1 = Side.wd1;
            My_Side1.ht1 = Side.ht1;
            My_Side1.ht = Side.ht;
            My_Side1.wd = Side.wd;

            My_Side1.gtshpe = Side.gtshpe;
            My_Side1.ctype = Side.ctype;
            My_Side1.clr = Side.clr;
            My_Side1.clrg = Side.clrg;

            My_Side1.anstyle = Side.anstyle;

            My_Side1.dskimg = Side.dskimg;
            My_Side1.dummyimage = Side.dummyimage;
            My_Side1.imgfiller = Side.imgfiller;
            My_Side1.style = Side.style;
            My_Side1.imgtext = Side.imgtext;

            My_Side1.gamma = Side.gamma;
            My_Side1.brightness = Side.brightness;
            My_Side1.contrast = Side.contrast;
            My_Side1.hue = Side.hue;

            My_Side1.watermarkcheck = Side.watermarkcheck;
            My_Side1.watermarkopacity = Side.watermarkopacity;
            My_Side1.watermrkclr = Side.watermrkclr;
            My_Side1.watermarkposition = Side.watermarkposition;
            My_Side1.watermarktext = Side.watermarktext;
            My_Side1.watermarkfont = Side.watermarkfont;

            My_Side1.borderflag = Side.borderflag;
            My_Side1.chldbrdrclr = Side.chldbrdrclr;
            My_Side1.chldbrdrwd = Side.chldbrdrwd;
            My_Side1.chlddash = Side.chlddash;

            // Controls are visited bottom-first and each clone is brought to the front as it is
            // added. This keeps the template's stacking order.
            for (int i = Side.Controls.Count - 1; i >= 0; i--)
            {
                Control Ctrl = Side.Controls[i];
                // Each child is rebuilt from its type name and its snapshot of serializable
                // properties. As a result, only properties with serializable types carry over.
                Control CtrlClone = ControlFactory.CloneCtrl_Orignal(Ctrl);
                // Clones that are not UserControl2 are added to the side but are not enabled or
                // passed to PickBox.
                if (CtrlClone is JalsaDex.Controls.UserControl2)
                {
                    // This is the same enable-and-wire step that Add_Handler_on_All_Sides performs
                    // for existing children.
                    CtrlClone.Enabled = true;
                    PickBox.picbox.WireControl((JalsaDex.Controls.UserControl2)CtrlClone);
                }

                My_Side1.Controls.Add(CtrlClone);
                // Controls are visited bottom-first and each clone is moved to the front as it is
                // added, so the template's stacking order is kept.
                CtrlClone.BringToFront();
            }

        }
        /// <summary>
        /// Every side takes a Child1 as its source, so Child2, Child3 and Child4 must expose the
        /// same settings members. Unlike side 1, no child controls are copied.
        /// </summary>
        public static void Intialize_MySide2(Child1 Side)
        {
            if (My_Side2 == null)
            {
                My_Side2 = new Child2();
            }
            My_Side2.Size = Side.Size;
            My_Side2.wd1 = Side.wd1;
            My_Side2.ht1 = Side.ht1;
            My_Side2.ht = Side.ht;
            My_Side2.wd = Side.wd;

            My_Side2.gtshpe = Side.gtshpe;
            My_Side2.ctype = Side.ctype;
            My_Side2.clr = Side.clr;
            My_Side2.clrg = Side.clrg;

            My_Side2.anstyle = Side.anstyle;

            My_Side2.dskimg = Side.dskimg;
            My_Side2.dummyimage = Side.dummyimage;
            My_Side2.imgfiller = Side.imgfiller;
            My_Side2.style = Side.style;
            My_Side2.imgtext = Side.imgtext;

            My_Side2.gamma = Side.gamma;
            My_Side2.brightness = Side.brightness;
            My_Side2.contrast = Side.contrast;
            My_Side2.hue = Side.hue;

            My_Side2.watermarkcheck = Side.watermarkcheck;
            My_Side2.watermarkopacity = Side.watermarkopacity;
            My_Side2.watermrkclr = Side.watermrkclr;
            My_Side2.watermarkposition = Side.watermarkposition;
            My_Side2.watermarktext = Side.watermarktext;
            My_Side2.watermarkfont = Side.watermarkfont;

            My_Side2.borderflag = Side.borderflag;
            My_Side2.chldbrdrclr = Side.chldbrdrclr;
            My_Side2.chldbrdrwd = Side.chldbrdrwd;
            My_Side2.chlddash = Side.chlddash;

        }
        /// <summary>
        /// Same settings copy as Intialize_MySide2, but onto side 3. Child controls are not copied.
        /// </summary>
        public static void Intialize_MySide3(Child1 Side)
        {
            if (My_Side3 == null)
            {
                My_Side3 = new Child3();
            }
            My_Side3.Size = Side.Size;
            My_Side3.wd1 = Side.wd1;
            My_Side3.ht1 = Side.ht1;
            My_Side3.ht = Side.ht;
            My_Side3.wd = Side.wd;

            My_Side3.gtshpe = Side.gtshpe;
            My_Side3.ctype = Side.ctype;
            My_Side3.clr = Side.clr;
            My_Side3.clrg = Side.clrg;

            My_Side3.anstyle = Side.anstyle;

            My_Side3.dskimg = Side.dskimg;
            My_Side3.dummyimage = Side.dummyimage;
            My_Side3.imgfiller = Side.imgfiller;
            My_Side3.style = Side.style;
            My_Side3.imgtext = Side.imgtext;

            My_Side3.gamma = Side.gamma;
            My_Side3.brightness = Side.brightness;
            My_Side3.contrast = Side.contrast;
            My_Side3.hue = Side.hue;

            My_Side3.watermarkcheck = Side.watermarkcheck;
            My_Side3.watermarkopacity = Side.watermarkopacity;
            My_Side3.watermrkclr = Side.watermrkclr;
            My_Side3.watermarkposition = Side.watermarkposition;
            My_Side3.watermarktext = Side.watermarktext;
            My_Side3.watermarkfont = Side.watermarkfont;

            My_Side3.borderflag = Side.borderflag;
            My_Side3.chldbrdrclr = Side.chldbrdrclr;
            My_Side3.chldbrdrwd = Side.chldbrdrwd;
            My_Side3.chlddash = Side.chlddash;

        }

        /// <summary>
        /// Same settings copy as Intialize_MySide2, but onto side 4. Child controls are not copied.
        /// </summary>
        public static void Intialize_MySide4(Child1 Side)
        {
            if (My_Side4 == null)
            {
                My_Side4 = new Child4();
            }
            My_Side4.Size = Side.Size;
            My_Side4.wd1 = Side.wd1;
            My_Side4.ht1 = Side.ht1;
            My_Side4.ht = Side.ht;
            My_Side4.wd = Side.wd;

            My_Side4.gtshpe = Side.gtshpe;
            My_Side4.ctype = Side.ctype;
            My_Side4.clr = Side.clr;
            My_Side4.clrg = Side.clrg;

            My_Side4.anstyle = Side.anstyle;

            My_Side4.dskimg = Side.dskimg;
            My_Side4.dummyimage = Side.dummyimage;
            My_Side4.imgfiller = Side.imgfiller;
            My_Side4.style = Side.style;
            My_Side4.imgtext = Side.imgtext;

            My_Side4.gamma = Side.gamma;
            My_Side4.brightness = Side.brightness;
            My_Side4.contrast = Side.contrast;
            My_Side4.hue = Side.hue;

            My_Side4.watermarkcheck = Side.watermarkcheck;
            My_Side4.watermarkopacity = Side.watermarkopacity;
            My_Side4.watermrkclr = Side.watermrkclr;
            My_Side4.watermarkposition = Side.watermarkposition;
            My_Side4.watermarktext = Side.watermarktext;
            My_Side4.watermarkfont = Side.watermarkfont;

            My_Side4.borderflag = Side.borderflag;
            My_Side4.chldbrdrclr = Side.chldbrdrclr;
            My_Side4.chldbrdrwd = Side.chldbrdrwd;
            My_Side4.chlddash = Side.chlddash;

        }

        /// <summary>
        /// Each side is checked for null, so this works even when some sides were never created.
        /// After it runs, the next Intialize call builds a fresh side.
        /// </summary>
        public static void Null_My_All_Sides()
        {
            if (My_Side1 != null)
            {
                // Disposing a panel also disposes its child controls. Setting the field to null
                // afterwards stops later code from reaching the disposed object.
                My_Side1.Dispose();
                My_Side1 = null;
            }
            if (My_Side2 != null)
            {
                My_Side2.Dispose();
                My_Side2 = null;
            }
            if (My_Side3 != null)
            {
                My_Side3.Dispose();
                My_Side3 = null;
            }

            if (My_Side4 != null)
            {
                My_Side4.Dispose();
                My_Side4 = null;
            }
        }
        /// <summary>
        /// Only direct children of each side are visited, so controls nested inside them are not
        /// wired. Sides that are null are skipped.
        /// </summary>
        public static void Add_Handler_on_All_Sides()
        {
            if (My_Side1 != null)
            {

                foreach (Control Ctrl in My_Side1.Controls)
                {               
                    if (Ctrl is JalsaDex.Controls.UserControl2)
                    {
                        Ctrl.Enabled = true;
                        PickBox.picbox.WireControl((JalsaDex.Controls.UserControl2)Ctrl);
                        
                    }
                }
            }
            if (My_Side2 != null)
            {

                foreach (Control Ctrl in My_Side2.Controls)
                { 
                    if (Ctrl is JalsaDex.Controls.UserControl2)
                    {
                        Ctrl.Enabled = true;
                        PickBox.picbox.WireControl((JalsaDex.Controls.UserControl2)Ctrl);
                    }
                }
            }
            if (My_Side3 != null)
            {

                foreach (Control Ctrl in My_Side3.Controls)
                {
                    if (Ctrl is JalsaDex.Controls.UserControl2)
                    {
                        Ctrl.Enabled = true;
                        PickBox.picbox.WireControl((JalsaDex.Controls.UserControl2)Ctrl);
                    }
                }
            }
            if (My_Side4 != null)
            {
                foreach (Control Ctrl in My_Side4.Controls)
                {
                    if (Ctrl is JalsaDex.Controls.UserControl2)
                    {
                        Ctrl.Enabled = true;
                        PickBox.picbox.WireControl((JalsaDex.Controls.UserControl2)Ctrl);
                    }
                }
            }
        }
    }


}
