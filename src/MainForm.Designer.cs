namespace JalsaDex
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        public void fontstyles3(string s3, string s2, string s1)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;
                
                
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s3, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s3, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }

                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 117; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);

                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }

        }

        public void fontstyles4(string s1, string s2, string s3)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }

                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }
        }

        public void fontstyles5(string s1, string s2, string s3)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;
                for (int i = 100; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 122; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s3, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 100; i <= 117; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }


                for (int i = 97; i <= 98; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }


        }

        public void fontstyles6(string s1, string s2, string s3)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;
                for (int i = 97; i <= 117; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s3, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s3, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);

                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }

        }

        public void fontstyles7(string s1, string s2, string s3)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;

                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);


                }
                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }

        }

        public void fontstyles8(string s1, string s2, string s3, string s4, string s5, string s6)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;
                for (int i = 97; i <= 102; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s3, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 122; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 30);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 67; i <= 72; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s5, 20);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 110; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s6, 20);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }
        }

        public void fontstyles9(string s1, string s2, string s3, string s4)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;

                for (int i = 70; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }

                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 64; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s4, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 121; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s4, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);
                }
            }

            catch (Exception ex)
            {


            }

        }

        public void fontstyles10(string s1, string s2, string s3, string s4)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 120; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s4, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }

        }

        public void fontstyles11(string s1, string s2, string s3)
        {
            try
            {

                this.bwidth = 60;
                this.bheight = 70;
                for (int i = 64; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s3, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }
        }

        public void fontstyles12(string s1, string s2)
        {
            try
            {
                this.bwidth = 60;
                this.bheight = 70;
                for (int i = 40; i <= 126; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s1, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 67; i <= 90; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
                for (int i = 97; i <= 122; i++)
                {
                    Button b1 = new System.Windows.Forms.Button();
                    b1.Size = new Size(this.bwidth, this.bheight);
                    char ch = (char)i;
                    b1.Text = ch.ToString();
                    b1.Font = new Font(s2, 36);
                    b1.ForeColor = Color.SteelBlue;
                    b1.MouseClick += new MouseEventHandler(this.buttonAdd_Click);
                    b1.MouseEnter += new System.EventHandler(this.mouse_hover);
                    b1.MouseLeave += new System.EventHandler(this.mouse_leave);
                    flowLayoutPanel1.Controls.Add(b1);

                }
            }
            catch (Exception ex)
            {


            }
        }
    }
}
