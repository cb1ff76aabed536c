/*
 * Rescales the contents of a card of up to four sides when the card's size changes, and reapplies
 * text fonts after a template is taken. Each card resize method works out how much the width and
 * height grew or shrank as a signed percent of the old size. It then sets the first side to the
 * new size and copies that side's size fields onto any other side given. Every UserControl2 child
 * on each side is moved and resized by the same percents, so the layout keeps its proportions. The
 * first side is processed before the others because they copy from it, and a plain Panel can be
 * rescaled with the same percent maths.
 */
using JalsaDex.Controls;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalsaDex
{
    class CardSize
    {
        /// <summary>
        /// Resizes a card in place: Side_1 takes the new size directly, the other sides copy it
        /// from Side_1, and each UserControl2 child on every side is scaled by the card's width and
        /// height percents. Side_1 must not be null because it is written before any null check; a
        /// null Side_2, Side_3 or Side_4 is skipped.
        /// </summary>
        public static void SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(SizeF Old_Size, SizeF New_Size, Child1 Side_1, Child2 Side_2, Child3 Side_3, Child4 Side_4)
        {
            float Old_W = Old_Size.Width;
            float Old_H = Old_Size.Height;
            float New_W = New_Size.Width;
            float New_H = New_Size.Height;
            // Equal sizes leave everything as it is; the comparison is exact on floats, so even a
            // tiny difference triggers a full rescale.
            if (New_W != Old_W || New_H != Old_H)
            {
                // Growth is a signed percent of the old size, e.g. old height 50 and new 75 give
                // 50, while old 75 and new 50 give about -33.33. An old width or height of 0 makes
                // the value infinite or NaN, and Convert.ToInt32 then throws OverflowException
                // once a child is scaled.
                float H_percent = (((New_H - Old_H) * 100) / Old_H);
                float W_percent = (((New_W - Old_W) * 100) / Old_W);
                float Dup_Width = New_Size.Width;
                float Dup_height = New_Size.Height;

                // The control Size truncates to whole pixels (323.9 becomes 323), while width and
                // height keep the unrounded float values.
                Side_1.Size = new Size((int)Dup_Width, (int)Dup_height);
                Side_1.width = Dup_Width;
                Side_1.height = Dup_height;
                // wd1/ht1 and wd/ht all receive the new size divided by the same 3.77f factor, so
                // both pairs stay equal after a resize.
                Side_1.wd1 = Dup_Width / 3.77f;
                Side_1.ht1 = Dup_height / 3.77f;
                Side_1.wd = Dup_Width / 3.77f;
                Side_1.ht = Dup_height / 3.77f;

                // The foreach takes only the UserControl2 children, so children of any other
                // type are skipped.
                foreach (UserControl2 Cnt1 in Side_1.Controls.OfType<UserControl2>())
                {
                    if (Cnt1.GetType() != (typeof(System.Windows.Forms.Label)))
                    {
                        // A child whose trimmed Name is exactly "UserControl2" keeps its size but
                        // is still moved below.
                        if (Cnt1.Name.Trim() != "UserControl2")
                        {
                            // Each dimension grows by the card's percent and is rounded to the
                            // nearest int with ties to even: width 45 at W_percent 10 gives 49.5,
                            // which becomes 50.
                            Cnt1.Size = new Size(Convert.ToInt32(Cnt1.Size.Width + (Cnt1.Size.Width * W_percent) / 100), Convert.ToInt32(Cnt1.Size.Height + (Cnt1.Size.Height * H_percent) / 100));
                        }
                        // Positions scale relative to the side's top-left corner, so X 20 at
                        // W_percent 50 becomes 30, while a child at 0,0 stays put.
                        Cnt1.Location = new Point(Convert.ToInt32(Cnt1.Location.X + ((Cnt1.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt1.Location.Y + ((Cnt1.Location.Y * H_percent) / 100)));
                    }
                }
                // The other sides copy Side_1's fields rather than recomputing them, so this must
                // run after Side_1 has been updated.
                if (Side_2 != null)
                {
                    Side_2.Size = Side_1.Size;
                    Side_2.width = Side_1.width;
                    Side_2.height = Side_1.height;
                    Side_2.wd1 = Side_1.wd1;
                    Side_2.ht1 = Side_1.ht1;
                    Side_2.wd = Side_1.wd;
                    Side_2.ht = Side_1.ht;
                    foreach (UserControl2 Cnt2 in Side_2.Controls.OfType<UserControl2>())
                    {
                        if (Cnt2.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt2.Name.Trim() != "UserControl2")
                            {
                                Cnt2.Size = new Size(Convert.ToInt32(Cnt2.Size.Width + (Cnt2.Size.Width * W_percent) / 100), Convert.ToInt32(Cnt2.Size.Height + (Cnt2.Size.Height * H_percent) / 100));
                            }
                            Cnt2.Location = new Point(Convert.ToInt32(Cnt2.Location.X + ((Cnt2.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt2.Location.Y + ((Cnt2.Location.Y * H_percent) / 100)));
                        }
                    }
                }
                if (Side_3 != null)
                {
                    Side_3.Size = Side_1.Size;
                    Side_3.width = Side_1.width;
                    Side_3.height = Side_1.height;
                    Side_3.wd1 = Side_1.wd1;
                    Side_3.ht1 = Side_1.ht1;
                    Side_3.wd = Side_1.wd;
                    Side_3.ht = Side_1.ht;
                    foreach (UserControl2 Cnt3 in Side_3.Controls.OfType<UserControl2>())
                    {
                        if (Cnt3.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt3.Name.Trim() != "UserControl2")
                            {
                                Cnt3.Size = new Size(Convert.ToInt32(Cnt3.Size.Width + (Cnt3.Size.Width * W_percent) / 100), Convert.ToInt32(Cnt3.Size.Height + (Cnt3.Size.Height * H_percent) / 100));
                            }
                            Cnt3.Location = new Point(Convert.ToInt32(Cnt3.Location.X + ((Cnt3.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt3.Location.Y + ((Cnt3.Location.Y * H_percent) / 100)));
                        }
                    }
                }
                if (Side_4 != null)
                {
                    Side_4.Size = Side_1.Size;
                    Side_4.width = Side_1.width;
                    Side_4.height = Side_1.height;
                    Side_4.wd1 = Side_1.wd1;
                    Side_4.ht1 = Side_1.ht1;
                    Side_4.wd = Side_1.wd;
                    Side_4.ht = Side_1.ht;
                    foreach (UserControl2 Cnt4 in Side_4.Controls.OfType<UserControl2>())
                    {
                        if (Cnt4.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt4.Name.Trim() != "UserControl2")
                            {
                                Cnt4.Size = new Size(Convert.ToInt32(Cnt4.Size.Width + (Cnt4.Size.Width * W_percent) / 100), Convert.ToInt32(Cnt4.Size.Height + (Cnt4.Size.Height * H_percent) / 100));
                            }
                            Cnt4.Location = new Point(Convert.ToInt32(Cnt4.Location.X + ((Cnt4.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt4.Location.Y + ((Cnt4.Location.Y * H_percent) / 100)));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the same rescale as the method above, and also scales fonts and shadow offsets by
        /// Change_percent. That value comes from the caller and is not derived from the sizes: 100
        /// keeps fonts unchanged and 50 halves them. All font and shadow scaling sits inside the
        /// size check, so equal sizes leave fonts untouched whatever Change_percent is.
        /// </summary>
        public static void For_Template_Preview_Set_Existing_Control_Location_And_Size(int Change_percent, SizeF Old_Size, SizeF New_Size, Child1 Side_1, Child2 Side_2, Child3 Side_3, Child4 Side_4)
        {
            float Old_W = Old_Size.Width;
            float Old_H = Old_Size.Height;
            float New_W = New_Size.Width;
            float New_H = New_Size.Height;

            if (New_W != Old_W || New_H != Old_H)
            {

                float H_percent = (((New_H - Old_H) * 100) / Old_H);
                float W_percent = (((New_W - Old_W) * 100) / Old_W);
                float Dup_Width = New_Size.Width;
                float Dup_height = New_Size.Height;

                Side_1.Size = new Size((int)Dup_Width, (int)Dup_height);
                Side_1.width = Dup_Width;
                Side_1.height = Dup_height;
                Side_1.wd1 = Dup_Width / 3.77f;
                Side_1.ht1 = Dup_height / 3.77f;
                Side_1.wd = Dup_Width / 3.77f;
                Side_1.ht = Dup_height / 3.77f;
                // A new Font is built from the old one's name and style with the size scaled, e.g.
                // 12 at Change_percent 75 gives 9. A Change_percent of 0 or less yields a
                // non-positive size, which the Font constructor rejects with ArgumentException.
                Side_1.watermarkfont = new System.Drawing.Font(Side_1.watermarkfont.Name, Side_1.watermarkfont.Size * ((float)Change_percent / 100), Side_1.watermarkfont.Style);

                foreach (UserControl2 Cnt1 in Side_1.Controls.OfType<UserControl2>())
                {
                    if (Cnt1.GetType() != (typeof(System.Windows.Forms.Label)))
                    {
                        if (Cnt1.Name.Trim() != "UserControl2")
                        {
                            Cnt1.Size = new Size(Convert.ToInt32(Cnt1.Size.Width + ((Cnt1.Size.Width * W_percent) / 100)), Convert.ToInt32(Cnt1.Size.Height + ((Cnt1.Size.Height * H_percent) / 100)));
                        }
                        Cnt1.Location = new Point(Convert.ToInt32(Cnt1.Location.X + ((Cnt1.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt1.Location.Y + ((Cnt1.Location.Y * H_percent) / 100)));
                        // Only children named exactly "TextLabel" or "wordart" (with no trimming
                        // here) get their text font scaled. tfont.Size is a float, so 10 * 75 /
                        // 100 stays 7.5 rather than being cut to an int.
                        if (Cnt1.Name == "TextLabel" || Cnt1.Name == "wordart")
                        {
                            // duptxtfont is set to the same Font instance as tfont, so both fields
                            // refer to one object after scaling.
                            Cnt1.tfont = new System.Drawing.Font(Cnt1.tfont.Name, Cnt1.tfont.Size * Change_percent/100, Cnt1.tfont.Style); Cnt1.duptxtfont = Cnt1.tfont;
                        }
                        // Shadow offsets of a "Wingdingsfont" child change only when shadowcheck
                        // is set. The int cast truncates toward zero, so an offset of 5 at
                        // Change_percent 75 becomes 3 (from 3.75).
                        if (Cnt1.Name == "Wingdingsfont" && Cnt1.shadowcheck)
                        {
                            Cnt1.dupshdw1 = (int)(Cnt1.dupshdw1 * (Change_percent / 100f)); Cnt1.dupshdw2 = (int)(Cnt1.dupshdw2 * (Change_percent / 100f));
                        }
                    }
                }


                if (Side_2 != null)
                {
                    Side_2.Size = Side_1.Size;
                    Side_2.width = Side_1.width;
                    Side_2.height = Side_1.height;
                    Side_2.wd1 = Side_1.wd1;
                    Side_2.ht1 = Side_1.ht1;
                    Side_2.wd = Side_1.wd;
                    Side_2.ht = Side_1.ht;
                    // Each side scales its own watermark font from its current size rather than
                    // copying Side_1's, so sides that started with different watermark sizes keep
                    // the same ratio.
                    Side_2.watermarkfont = new System.Drawing.Font(Side_2.watermarkfont.Name, Side_2.watermarkfont.Size * ((float)Change_percent / 100), Side_2.watermarkfont.Style);
                    foreach (UserControl2 Cnt2 in Side_2.Controls.OfType<UserControl2>())
                    {
                        if (Cnt2.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt2.Name.Trim() != "UserControl2")
                            {
                                Cnt2.Size = new Size(Convert.ToInt32(Cnt2.Size.Width + ((Cnt2.Size.Width * W_percent) / 100)), Convert.ToInt32(Cnt2.Size.Height + ((Cnt2.Size.Height * H_percent) / 100)));
                            }
                            Cnt2.Location = new Point(Convert.ToInt32(Cnt2.Location.X + ((Cnt2.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt2.Location.Y + ((Cnt2.Location.Y * H_percent) / 100)));
                            if (Cnt2.Name == "TextLabel" || Cnt2.Name == "wordart")
                            {
                                Cnt2.tfont = new System.Drawing.Font(Cnt2.tfont.Name, Cnt2.tfont.Size * Change_percent / 100, Cnt2.tfont.Style); Cnt2.duptxtfont = Cnt2.tfont;
                            }
                            if (Cnt2.Name == "Wingdingsfont" && Cnt2.shadowcheck)
                            {
                                Cnt2.dupshdw1 = (int)(Cnt2.dupshdw1 * (Change_percent / 100f)); Cnt2.dupshdw2 = (int)(Cnt2.dupshdw2 * (Change_percent / 100f));
                            }
                        }
                    }
                }


                if (Side_3 != null)
                {
                    Side_3.Size = Side_1.Size;
                    Side_3.width = Side_1.width;
                    Side_3.height = Side_1.height;
                    Side_3.wd1 = Side_1.wd1;
                    Side_3.ht1 = Side_1.ht1;
                    Side_3.wd = Side_1.wd;
                    Side_3.ht = Side_1.ht;
                    Side_3.watermarkfont = new System.Drawing.Font(Side_3.watermarkfont.Name, Side_3.watermarkfont.Size * ((float)Change_percent / 100), Side_3.watermarkfont.Style);
                    foreach (UserControl2 Cnt3 in Side_3.Controls.OfType<UserControl2>())
                    {
                        if (Cnt3.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt3.Name.Trim() != "UserControl2")
                            {
                                Cnt3.Size = new Size(Convert.ToInt32(Cnt3.Size.Width + ((Cnt3.Size.Width * W_percent) / 100)), Convert.ToInt32(Cnt3.Size.Height + ((Cnt3.Size.Height * H_percent) / 100)));
                            }
                            Cnt3.Location = new Point(Convert.ToInt32(Cnt3.Location.X + ((Cnt3.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt3.Location.Y + ((Cnt3.Location.Y * H_percent) / 100)));
                            if (Cnt3.Name == "TextLabel" || Cnt3.Name == "wordart")
                            {
                                Cnt3.tfont = new System.Drawing.Font(Cnt3.tfont.Name, Cnt3.tfont.Size * Change_percent / 100, Cnt3.tfont.Style); Cnt3.duptxtfont = Cnt3.tfont;
                            }
                            if (Cnt3.Name == "Wingdingsfont" && Cnt3.shadowcheck)
                            {
                                Cnt3.dupshdw1 = (int)(Cnt3.dupshdw1 * (Change_percent / 100f)); Cnt3.dupshdw2 = (int)(Cnt3.dupshdw2 * (Change_percent / 100f));
                            }
                        }
                    }
                }


                if (Side_4 != null)
                {
                    Side_4.Size = Side_1.Size;
                    Side_4.width = Side_1.width;
                    Side_4.height = Side_1.height;
                    Side_4.wd1 = Side_1.wd1;
                    Side_4.ht1 = Side_1.ht1;
                    Side_4.wd = Side_1.wd;
                    Side_4.ht = Side_1.ht;
                    Side_4.watermarkfont = new System.Drawing.Font(Side_4.watermarkfont.Name, Side_4.watermarkfont.Size * ((float)Change_percent / 100), Side_4.watermarkfont.Style);
                    foreach (UserControl2 Cnt4 in Side_4.Controls.OfType<UserControl2>())
                    {
                        if (Cnt4.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt4.Name.Trim() != "UserControl2")
                            {
                                Cnt4.Size = new Size(Convert.ToInt32(Cnt4.Size.Width + ((Cnt4.Size.Width * W_percent) / 100)), Convert.ToInt32(Cnt4.Size.Height + ((Cnt4.Size.Height * H_percent) / 100)));
                            }
                            Cnt4.Location = new Point(Convert.ToInt32(Cnt4.Location.X + ((Cnt4.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt4.Location.Y + ((Cnt4.Location.Y * H_percent) / 100)));
                            if (Cnt4.Name == "TextLabel" || Cnt4.Name == "wordart")
                            {
                                Cnt4.tfont = new System.Drawing.Font(Cnt4.tfont.Name, Cnt4.tfont.Size * Change_percent / 100, Cnt4.tfont.Style); Cnt4.duptxtfont = Cnt4.tfont;
                            }
                            if (Cnt4.Name == "Wingdingsfont" && Cnt4.shadowcheck)
                            {
                                Cnt4.dupshdw1 = (int)(Cnt4.dupshdw1 * (Change_percent / 100f)); Cnt4.dupshdw2 = (int)(Cnt4.dupshdw2 *(Change_percent / 100f));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rescales a Panel and each of its direct child controls, of any type, by the width and
        /// height growth percents, with no name or type exclusions. Unlike the card methods it has
        /// no equality check: equal sizes give percents of 0, so the children keep their values. A
        /// zero old width or height leads to an OverflowException from Convert.ToInt32 once a child
        /// is scaled.
        /// </summary>
        public static void For_Control_Panel_Change_Size(Panel P, SizeF Old_Size, SizeF New_Size)
        {
            float Old_W = Old_Size.Width;
            float Old_H = Old_Size.Height;
            float New_W = New_Size.Width;
            float New_H = New_Size.Height;
            float H_percent = (((New_H - Old_H) * 100) / Old_H);
            float W_percent = (((New_W - Old_W) * 100) / Old_W);

            P.Size = new Size((int)New_Size.Width, (int)New_Size.Height);

            // Only direct children are visited; controls nested inside a child keep their own size
            // and position within that child.
            foreach (System.Windows.Forms.Control Cnt1 in P.Controls)
            {
                Cnt1.Size = new Size(Convert.ToInt32(Cnt1.Size.Width + ((Cnt1.Size.Width * W_percent) / 100)), Convert.ToInt32(Cnt1.Size.Height + ((Cnt1.Size.Height * H_percent) / 100)));
                Cnt1.Location = new Point(Convert.ToInt32(Cnt1.Location.X + ((Cnt1.Location.X * W_percent) / 100)), Convert.ToInt32(Cnt1.Location.Y + ((Cnt1.Location.Y * H_percent) / 100)));
            }
        }
        /// <summary>
        /// Assigns a ready-made font to each child named exactly "TextLabel", pairing F1 with
        /// Side_1 through F4 with Side_4, and a null font skips its side. Children named "wordart"
        /// are not touched here. The tfont and duptxtfont of all matching children on a side share
        /// the same Font instance.
        /// </summary>
        public static void Set_TextControl_FontSize_After_Taking_Template(System.Drawing.Font F1, System.Drawing.Font F2, System.Drawing.Font F3, System.Drawing.Font F4, Child1 Side_1, Child2 Side_2, Child3 Side_3, Child4 Side_4)
        {
            // Any exception, such as a null side whose font is non-null, is caught and discarded.
            // The sides after the failing one are then left unchanged.
            try
            {
                if (F1 != null)
                {
                    foreach (UserControl2 Cnt1 in Side_1.Controls.OfType<UserControl2>())
                    {
                        if (Cnt1.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt1.Name == "TextLabel")
                            {
                                ((UserControl2)Cnt1).tfont = F1;
                                ((UserControl2)Cnt1).duptxtfont = F1;
                            }
                        }
                    }
                }
                if (F2 != null)
                {
                    foreach (UserControl2 Cnt1 in Side_2.Controls.OfType<UserControl2>())
                    {
                        if (Cnt1.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt1.Name == "TextLabel")
                            {
                                ((UserControl2)Cnt1).tfont = F2;
                                ((UserControl2)Cnt1).duptxtfont = F2;
                            }
                        }
                    }
                }
                if (F3 != null)
                {
                    foreach (UserControl2 Cnt1 in Side_3.Controls.OfType<UserControl2>())
                    {
                        if (Cnt1.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt1.Name == "TextLabel")
                            {
                                ((UserControl2)Cnt1).tfont = F3;
                                ((UserControl2)Cnt1).duptxtfont = F3;
                            }
                        }
                    }
                }
                if (F4 != null)
                {
                    foreach (UserControl2 Cnt1 in Side_4.Controls.OfType<UserControl2>())
                    {
                        if (Cnt1.GetType() != (typeof(System.Windows.Forms.Label)))
                        {
                            if (Cnt1.Name == "TextLabel")
                            {
                                ((UserControl2)Cnt1).tfont = F4;
                                ((UserControl2)Cnt1).duptxtfont = F4;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
