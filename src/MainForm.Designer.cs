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

    public partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.hRuler1 = new System.Windows.Forms.Panel();
            this.hRuler2 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDesignLogAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDesignlogAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.undo = new System.Windows.Forms.ToolStripMenuItem();
            this.Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.CutControl = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyControl = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteControl = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteControl = new System.Windows.Forms.ToolStripMenuItem();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hcenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vcenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insideLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insideRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeGridColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.traingleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.starToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.diamondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.arcToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.customPolygonToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenciltoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.libraryImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordArtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.watermarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.standardSizeDiskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.minSizeDiskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cardSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiestoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.Open = new System.Windows.Forms.ToolStripButton();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.SaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.un = new System.Windows.Forms.ToolStripButton();
            this.re = new System.Windows.Forms.ToolStripButton();
            this.cutcon = new System.Windows.Forms.ToolStripButton();
            this.copycon = new System.Windows.Forms.ToolStripButton();
            this.pastecon = new System.Windows.Forms.ToolStripButton();
            this.deletecon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lockcon = new System.Windows.Forms.ToolStripButton();
            this.unlockcon = new System.Windows.Forms.ToolStripButton();
            this.brngfrnt = new System.Windows.Forms.ToolStripButton();
            this.sndback = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.leftalign = new System.Windows.Forms.ToolStripButton();
            this.halign = new System.Windows.Forms.ToolStripButton();
            this.rytalign = new System.Windows.Forms.ToolStripButton();
            this.topalgn = new System.Windows.Forms.ToolStripButton();
            this.valign = new System.Windows.Forms.ToolStripButton();
            this.bottomalign = new System.Windows.Forms.ToolStripButton();
            this.toolStrip18 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton64 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton65 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton66 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton67 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomoutcon = new System.Windows.Forms.ToolStripButton();
            this.Zoomincon = new System.Windows.Forms.ToolStripButton();
            this.ActualSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.tZoom = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.checkedgridtoolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.Managedataset = new System.Windows.Forms.ToolStripButton();
            this.BUY_NOW_TOOL = new System.Windows.Forms.ToolStripButton();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.textTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.messagetoolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.rectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.standardSizeDiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minSizeDiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.labelShape0 = new System.Windows.Forms.Label();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.labelShape1 = new System.Windows.Forms.Label();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.labelShape2 = new System.Windows.Forms.Label();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.labelShape3 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.labelShape4 = new System.Windows.Forms.Label();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.labelShape5 = new System.Windows.Forms.Label();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.labelShape6 = new System.Windows.Forms.Label();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.labelShape7 = new System.Windows.Forms.Label();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.labelShape8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.labelP1 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.labelP2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.labelP3 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.labelP4 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.labelP5 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.labelP6 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelP7 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.labelP8 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.labelP9 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.labelP10 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.labelP11 = new System.Windows.Forms.Label();
            this.Brightness = new System.Windows.Forms.TrackBar();
            this.labelP12 = new System.Windows.Forms.Label();
            this.trackBarcontrast = new System.Windows.Forms.TrackBar();
            this.labelP13 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.labelP14 = new System.Windows.Forms.Label();
            this.trackBarhue = new System.Windows.Forms.TrackBar();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.labelP15 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.button12 = new System.Windows.Forms.Button();
            this.labelP16 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.labelP17 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.labelP18 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.labelP19 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.labelP20 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.labelP21 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.labelP22 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.labelP23 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.labelP24 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.button27 = new System.Windows.Forms.Button();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.button26 = new System.Windows.Forms.Button();
            this.labelP25 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.panel18 = new System.Windows.Forms.Panel();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button24 = new System.Windows.Forms.Button();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.transparencytrackBar1 = new System.Windows.Forms.TrackBar();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelP26 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.labelP27 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.labelP28 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.labelP29 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.labelP30 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.labelP31 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.labelP32 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.labelP33 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.labelP34 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.button31 = new System.Windows.Forms.Button();
            this.labelP35 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.labelP36 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.panel22 = new System.Windows.Forms.Panel();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.button33 = new System.Windows.Forms.Button();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.panel24 = new System.Windows.Forms.Panel();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.button37 = new System.Windows.Forms.Button();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.button36 = new System.Windows.Forms.Button();
            this.labelP37 = new System.Windows.Forms.Label();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.panel23 = new System.Windows.Forms.Panel();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.button35 = new System.Windows.Forms.Button();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.panel21 = new System.Windows.Forms.Panel();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.button32 = new System.Windows.Forms.Button();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button29 = new System.Windows.Forms.Button();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.labelP38 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.button38 = new System.Windows.Forms.Button();
            this.labelP39 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.labelP40 = new System.Windows.Forms.Label();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.labelP41 = new System.Windows.Forms.Label();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.labelP42 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.labelP43 = new System.Windows.Forms.Label();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.labelP44 = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.button39 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.panel30 = new System.Windows.Forms.Panel();
            this.labelP45 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.labelP46 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.labelP47 = new System.Windows.Forms.Label();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.labelP48 = new System.Windows.Forms.Label();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.labelP49 = new System.Windows.Forms.Label();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.labelP50 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.button40 = new System.Windows.Forms.Button();
            this.labelP51 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.labelP52 = new System.Windows.Forms.Label();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.labelP53 = new System.Windows.Forms.Label();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.labelP54 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.button41 = new System.Windows.Forms.Button();
            this.labelP55 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.button42 = new System.Windows.Forms.Button();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.button43 = new System.Windows.Forms.Button();
            this.panel31 = new System.Windows.Forms.Panel();
            this.labelP56 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.button44 = new System.Windows.Forms.Button();
            this.labelP57 = new System.Windows.Forms.Label();
            this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
            this.labelP58 = new System.Windows.Forms.Label();
            this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.hRuler1.SuspendLayout();
            this.hRuler2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip18.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel25.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel21.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarcontrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarhue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencytrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).BeginInit();
            this.SuspendLayout();
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.toolStrip18);
            this.panel10.Controls.Add(this.toolStrip1);
            this.panel10.Controls.Add(this.menuStrip1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Size = new System.Drawing.Size(1400, 78);
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.toolStrip7);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Size = new System.Drawing.Size(112, 822);
            this.panel11.Name = "panel11";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.tabControl1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Size = new System.Drawing.Size(236, 822);
            this.panel8.Name = "panel8";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel7);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Size = new System.Drawing.Size(268, 822);
            this.panel12.Name = "panel12";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.White;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Size = new System.Drawing.Size(377, 302);
            this.panel26.Visible = false;
            this.panel26.Name = "panel26";
            this.panel26.Paint += new System.Windows.Forms.PaintEventHandler(this.panel26_Paint);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.White;
            this.panel27.Location = new System.Drawing.Point(0, 0);
            this.panel27.Size = new System.Drawing.Size(377, 302);
            this.panel27.Visible = false;
            this.panel27.Name = "panel27";
            this.panel27.Paint += new System.Windows.Forms.PaintEventHandler(this.panel27_Paint);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.White;
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Size = new System.Drawing.Size(377, 302);
            this.panel28.Visible = false;
            this.panel28.Name = "panel28";
            this.panel28.Paint += new System.Windows.Forms.PaintEventHandler(this.panel28_Paint);
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.White;
            this.panel29.Location = new System.Drawing.Point(0, 0);
            this.panel29.Size = new System.Drawing.Size(377, 302);
            this.panel29.Visible = false;
            this.panel29.Name = "panel29";
            this.panel29.Paint += new System.Windows.Forms.PaintEventHandler(this.panel29_Paint);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Size = new System.Drawing.Size(0, 0);
            this.label1.Visible = false;
            this.label1.Name = "label1";
            // 
            // hRuler1
            // 
            this.hRuler1.Size = new System.Drawing.Size(0, 0);
            this.hRuler1.Name = "hRuler1";
            // 
            // hRuler2
            // 
            this.hRuler2.Size = new System.Drawing.Size(0, 0);
            this.hRuler2.Name = "hRuler2";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem3,
            this.viewToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(1400, 24);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveDesignLogAsToolStripMenuItem,
            this.saveDesignlogAsToolStripMenuItem1,
            this.saveAsImageToolStripMenuItem,
            this.saveAsPdfToolStripMenuItem,
            this.printToolStripMenuItem1,
            this.sendMailToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveDesignLogAsToolStripMenuItem
            // 
            this.saveDesignLogAsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveDesignLogAsToolStripMenuItem.Text = "Save";
            this.saveDesignLogAsToolStripMenuItem.Name = "saveDesignLogAsToolStripMenuItem";
            this.saveDesignLogAsToolStripMenuItem.Click += new System.EventHandler(this.saveDesignLogAsToolStripMenuItem_Click);
            // 
            // saveDesignlogAsToolStripMenuItem1
            // 
            this.saveDesignlogAsToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.saveDesignlogAsToolStripMenuItem1.Text = "Save As";
            this.saveDesignlogAsToolStripMenuItem1.Name = "saveDesignlogAsToolStripMenuItem1";
            this.saveDesignlogAsToolStripMenuItem1.Click += new System.EventHandler(this.saveDesignlogAsToolStripMenuItem1_Click);
            // 
            // saveAsImageToolStripMenuItem
            // 
            this.saveAsImageToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveAsImageToolStripMenuItem.Text = "Export as Image";
            this.saveAsImageToolStripMenuItem.Name = "saveAsImageToolStripMenuItem";
            this.saveAsImageToolStripMenuItem.Click += new System.EventHandler(this.saveAsImageToolStripMenuItem_Click);
            // 
            // saveAsPdfToolStripMenuItem
            // 
            this.saveAsPdfToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveAsPdfToolStripMenuItem.Text = "Export as PDF";
            this.saveAsPdfToolStripMenuItem.Name = "saveAsPdfToolStripMenuItem";
            this.saveAsPdfToolStripMenuItem.Click += new System.EventHandler(this.saveAsPdfToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.printToolStripMenuItem1.Text = "Print";
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.printToolStripMenuItem1_Click);
            // 
            // sendMailToolStripMenuItem
            // 
            this.sendMailToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.sendMailToolStripMenuItem.Text = "Send Mail";
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.closeToolStripMenuItem.Text = "Exit";
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undo,
            this.Redo,
            this.CutControl,
            this.CopyControl,
            this.PasteControl,
            this.DeleteControl,
            this.lockToolStripMenuItem,
            this.unlockToolStripMenuItem,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.alignToolStripMenuItem});
            this.toolStripMenuItem3.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem3.Text = "Edit";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // undo
            // 
            this.undo.Size = new System.Drawing.Size(220, 22);
            this.undo.Text = "Undo";
            this.undo.Name = "undo";
            this.undo.Click += new System.EventHandler(this.undo_Click);
            // 
            // Redo
            // 
            this.Redo.Size = new System.Drawing.Size(220, 22);
            this.Redo.Text = "Redo";
            this.Redo.Name = "Redo";
            this.Redo.Click += new System.EventHandler(this.Redo_Click);
            // 
            // CutControl
            // 
            this.CutControl.Size = new System.Drawing.Size(220, 22);
            this.CutControl.Text = "Cut";
            this.CutControl.Name = "CutControl";
            this.CutControl.Click += new System.EventHandler(this.CutControl_Click);
            // 
            // CopyControl
            // 
            this.CopyControl.Size = new System.Drawing.Size(220, 22);
            this.CopyControl.Text = "Copy";
            this.CopyControl.Name = "CopyControl";
            this.CopyControl.Click += new System.EventHandler(this.CopyControl_Click);
            // 
            // PasteControl
            // 
            this.PasteControl.Size = new System.Drawing.Size(220, 22);
            this.PasteControl.Text = "Paste";
            this.PasteControl.Name = "PasteControl";
            this.PasteControl.Click += new System.EventHandler(this.PasteControl_Click);
            // 
            // DeleteControl
            // 
            this.DeleteControl.Size = new System.Drawing.Size(220, 22);
            this.DeleteControl.Text = "Delete";
            this.DeleteControl.Name = "DeleteControl";
            this.DeleteControl.Click += new System.EventHandler(this.DeleteControl_Click);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.lockToolStripMenuItem.Text = "Lock";
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.unlockToolStripMenuItem.Text = "Unlock";
            this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
            this.unlockToolStripMenuItem.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.sendToBackToolStripMenuItem.Text = "Send to Back";
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.hcenterToolStripMenuItem,
            this.vcenterToolStripMenuItem,
            this.topToolStripMenuItem,
            this.bottomToolStripMenuItem});
            this.alignToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.alignToolStripMenuItem.Text = "Align";
            this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.leftToolStripMenuItem.Text = "Left";
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.rightToolStripMenuItem.Text = "Right";
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // hcenterToolStripMenuItem
            // 
            this.hcenterToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.hcenterToolStripMenuItem.Text = "Horizontal Center";
            this.hcenterToolStripMenuItem.Name = "hcenterToolStripMenuItem";
            this.hcenterToolStripMenuItem.Click += new System.EventHandler(this.hcenterToolStripMenuItem_Click);
            // 
            // vcenterToolStripMenuItem
            // 
            this.vcenterToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.vcenterToolStripMenuItem.Text = "Vertical Center";
            this.vcenterToolStripMenuItem.Name = "vcenterToolStripMenuItem";
            this.vcenterToolStripMenuItem.Click += new System.EventHandler(this.vcenterToolStripMenuItem_Click);
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.topToolStripMenuItem.Text = "Top";
            this.topToolStripMenuItem.Name = "topToolStripMenuItem";
            this.topToolStripMenuItem.Click += new System.EventHandler(this.topToolStripMenuItem_Click);
            // 
            // bottomToolStripMenuItem
            // 
            this.bottomToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.bottomToolStripMenuItem.Text = "Bottom";
            this.bottomToolStripMenuItem.Name = "bottomToolStripMenuItem";
            this.bottomToolStripMenuItem.Click += new System.EventHandler(this.bottomToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frontToolStripMenuItem,
            this.insideLeftToolStripMenuItem,
            this.insideRightToolStripMenuItem,
            this.backToolStripMenuItem,
            this.gridToolStripMenuItem,
            this.changeGridColorToolStripMenuItem});
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            // 
            // frontToolStripMenuItem
            // 
            this.frontToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frontToolStripMenuItem.Text = "Front";
            this.frontToolStripMenuItem.Name = "frontToolStripMenuItem";
            this.frontToolStripMenuItem.Click += new System.EventHandler(this.frontToolStripMenuItem_Click);
            // 
            // insideLeftToolStripMenuItem
            // 
            this.insideLeftToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.insideLeftToolStripMenuItem.Text = "Inside Left";
            this.insideLeftToolStripMenuItem.Name = "insideLeftToolStripMenuItem";
            this.insideLeftToolStripMenuItem.Click += new System.EventHandler(this.insideLeftToolStripMenuItem_Click);
            // 
            // insideRightToolStripMenuItem
            // 
            this.insideRightToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.insideRightToolStripMenuItem.Text = "Inside Right";
            this.insideRightToolStripMenuItem.Name = "insideRightToolStripMenuItem";
            this.insideRightToolStripMenuItem.Click += new System.EventHandler(this.insideRightToolStripMenuItem_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.backToolStripMenuItem.Text = "Back";
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.backToolStripMenuItem_Click);
            // 
            // gridToolStripMenuItem
            // 
            this.gridToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.gridToolStripMenuItem.Text = "Checked Grid";
            this.gridToolStripMenuItem.Name = "gridToolStripMenuItem";
            this.gridToolStripMenuItem.Click += new System.EventHandler(this.gridToolStripMenuItem_Click);
            // 
            // changeGridColorToolStripMenuItem
            // 
            this.changeGridColorToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.changeGridColorToolStripMenuItem.Text = "Grid Colour and Size";
            this.changeGridColorToolStripMenuItem.Name = "changeGridColorToolStripMenuItem";
            this.changeGridColorToolStripMenuItem.Click += new System.EventHandler(this.changeGridColorToolStripMenuItem_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.toolStripMenuItem6,
            this.toolStripMenuItem2,
            this.PenciltoolStripMenuItem2,
            this.libraryImageToolStripMenuItem,
            this.addImageToolStripMenuItem,
            this.wordArtToolStripMenuItem,
            this.barcodeToolStripMenuItem});
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.insertToolStripMenuItem.Text = "Insert";
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem3,
            this.roundedRectangleToolStripMenuItem2,
            this.ellipseToolStripMenuItem3,
            this.traingleToolStripMenuItem1,
            this.starToolStripMenuItem1,
            this.diamondToolStripMenuItem,
            this.pieToolStripMenuItem1,
            this.arcToolStripMenuItem1,
            this.customPolygonToolStripMenuItem1});
            this.toolStripMenuItem6.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem6.Text = "Shapes";
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // rectangleToolStripMenuItem3
            // 
            this.rectangleToolStripMenuItem3.Size = new System.Drawing.Size(220, 22);
            this.rectangleToolStripMenuItem3.Text = "Rectangle";
            this.rectangleToolStripMenuItem3.Name = "rectangleToolStripMenuItem3";
            this.rectangleToolStripMenuItem3.Click += new System.EventHandler(this.rectangleToolStripMenuItem3_Click);
            // 
            // roundedRectangleToolStripMenuItem2
            // 
            this.roundedRectangleToolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.roundedRectangleToolStripMenuItem2.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem2.Name = "roundedRectangleToolStripMenuItem2";
            this.roundedRectangleToolStripMenuItem2.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem2_Click);
            // 
            // ellipseToolStripMenuItem3
            // 
            this.ellipseToolStripMenuItem3.Size = new System.Drawing.Size(220, 22);
            this.ellipseToolStripMenuItem3.Text = "Ellipse";
            this.ellipseToolStripMenuItem3.Name = "ellipseToolStripMenuItem3";
            this.ellipseToolStripMenuItem3.Click += new System.EventHandler(this.ellipseToolStripMenuItem3_Click);
            // 
            // traingleToolStripMenuItem1
            // 
            this.traingleToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.traingleToolStripMenuItem1.Text = "Triangle";
            this.traingleToolStripMenuItem1.Name = "traingleToolStripMenuItem1";
            this.traingleToolStripMenuItem1.Click += new System.EventHandler(this.traingleToolStripMenuItem1_Click);
            // 
            // starToolStripMenuItem1
            // 
            this.starToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.starToolStripMenuItem1.Text = "Star";
            this.starToolStripMenuItem1.Name = "starToolStripMenuItem1";
            this.starToolStripMenuItem1.Click += new System.EventHandler(this.starToolStripMenuItem1_Click);
            // 
            // diamondToolStripMenuItem
            // 
            this.diamondToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.diamondToolStripMenuItem.Text = "Diamond";
            this.diamondToolStripMenuItem.Name = "diamondToolStripMenuItem";
            this.diamondToolStripMenuItem.Click += new System.EventHandler(this.diamondToolStripMenuItem_Click);
            // 
            // pieToolStripMenuItem1
            // 
            this.pieToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.pieToolStripMenuItem1.Text = "Pie";
            this.pieToolStripMenuItem1.Name = "pieToolStripMenuItem1";
            this.pieToolStripMenuItem1.Click += new System.EventHandler(this.pieToolStripMenuItem1_Click);
            // 
            // arcToolStripMenuItem1
            // 
            this.arcToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.arcToolStripMenuItem1.Text = "Arc";
            this.arcToolStripMenuItem1.Name = "arcToolStripMenuItem1";
            this.arcToolStripMenuItem1.Click += new System.EventHandler(this.arcToolStripMenuItem1_Click);
            // 
            // customPolygonToolStripMenuItem1
            // 
            this.customPolygonToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.customPolygonToolStripMenuItem1.Text = "Custom Polygon";
            this.customPolygonToolStripMenuItem1.Name = "customPolygonToolStripMenuItem1";
            this.customPolygonToolStripMenuItem1.Click += new System.EventHandler(this.customPolygonToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem2.Text = "Line";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // PenciltoolStripMenuItem2
            // 
            this.PenciltoolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.PenciltoolStripMenuItem2.Text = "Pencil";
            this.PenciltoolStripMenuItem2.Name = "PenciltoolStripMenuItem2";
            this.PenciltoolStripMenuItem2.Click += new System.EventHandler(this.PenciltoolStripMenuItem2_Click);
            // 
            // libraryImageToolStripMenuItem
            // 
            this.libraryImageToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.libraryImageToolStripMenuItem.Text = "Library Image";
            this.libraryImageToolStripMenuItem.Name = "libraryImageToolStripMenuItem";
            this.libraryImageToolStripMenuItem.Click += new System.EventHandler(this.libraryImageToolStripMenuItem_Click);
            // 
            // addImageToolStripMenuItem
            // 
            this.addImageToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addImageToolStripMenuItem.Text = "Picture from File";
            this.addImageToolStripMenuItem.Name = "addImageToolStripMenuItem";
            this.addImageToolStripMenuItem.Click += new System.EventHandler(this.addImageToolStripMenuItem_Click);
            // 
            // wordArtToolStripMenuItem
            // 
            this.wordArtToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.wordArtToolStripMenuItem.Text = "Word Art";
            this.wordArtToolStripMenuItem.Name = "wordArtToolStripMenuItem";
            this.wordArtToolStripMenuItem.Click += new System.EventHandler(this.wordArtToolStripMenuItem_Click);
            // 
            // barcodeToolStripMenuItem
            // 
            this.barcodeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.barcodeToolStripMenuItem.Text = "Barcode";
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.barcodeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectBackground,
            this.watermarkToolStripMenuItem,
            this.toolStripMenuItem1,
            this.cardSizeToolStripMenuItem,
            this.propertiestoolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            // 
            // SelectBackground
            // 
            this.SelectBackground.Size = new System.Drawing.Size(220, 22);
            this.SelectBackground.Text = "Background";
            this.SelectBackground.Name = "SelectBackground";
            this.SelectBackground.Click += new System.EventHandler(this.SelectBackground_Click);
            // 
            // watermarkToolStripMenuItem
            // 
            this.watermarkToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.watermarkToolStripMenuItem.Text = "Watermark";
            this.watermarkToolStripMenuItem.Name = "watermarkToolStripMenuItem";
            this.watermarkToolStripMenuItem.Click += new System.EventHandler(this.watermarkToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem2,
            this.roundedRectangleToolStripMenuItem1,
            this.ellipseToolStripMenuItem2,
            this.standardSizeDiskToolStripMenuItem1,
            this.minSizeDiskToolStripMenuItem1});
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem1.Text = "Card Shape";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // rectangleToolStripMenuItem2
            // 
            this.rectangleToolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.rectangleToolStripMenuItem2.Text = "Rectangle";
            this.rectangleToolStripMenuItem2.Name = "rectangleToolStripMenuItem2";
            this.rectangleToolStripMenuItem2.Click += new System.EventHandler(this.rectangleToolStripMenuItem2_Click);
            // 
            // roundedRectangleToolStripMenuItem1
            // 
            this.roundedRectangleToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.roundedRectangleToolStripMenuItem1.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem1.Name = "roundedRectangleToolStripMenuItem1";
            this.roundedRectangleToolStripMenuItem1.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem1_Click);
            // 
            // ellipseToolStripMenuItem2
            // 
            this.ellipseToolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.ellipseToolStripMenuItem2.Text = "Ellipse";
            this.ellipseToolStripMenuItem2.Name = "ellipseToolStripMenuItem2";
            this.ellipseToolStripMenuItem2.Click += new System.EventHandler(this.ellipseToolStripMenuItem2_Click);
            // 
            // standardSizeDiskToolStripMenuItem1
            // 
            this.standardSizeDiskToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.standardSizeDiskToolStripMenuItem1.Text = "Standard Size (120 * 120)";
            this.standardSizeDiskToolStripMenuItem1.Name = "standardSizeDiskToolStripMenuItem1";
            this.standardSizeDiskToolStripMenuItem1.Click += new System.EventHandler(this.standardSizeDiskToolStripMenuItem1_Click);
            // 
            // minSizeDiskToolStripMenuItem1
            // 
            this.minSizeDiskToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.minSizeDiskToolStripMenuItem1.Text = "Mini Size (80 * 80)";
            this.minSizeDiskToolStripMenuItem1.Name = "minSizeDiskToolStripMenuItem1";
            this.minSizeDiskToolStripMenuItem1.Click += new System.EventHandler(this.minSizeDiskToolStripMenuItem1_Click);
            // 
            // cardSizeToolStripMenuItem
            // 
            this.cardSizeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.cardSizeToolStripMenuItem.Text = "Card Size";
            this.cardSizeToolStripMenuItem.Name = "cardSizeToolStripMenuItem";
            this.cardSizeToolStripMenuItem.Click += new System.EventHandler(this.cardSizeToolStripMenuItem_Click);
            // 
            // propertiestoolStripMenuItem2
            // 
            this.propertiestoolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.propertiestoolStripMenuItem2.Text = "Card Property";
            this.propertiestoolStripMenuItem2.Name = "propertiestoolStripMenuItem2";
            this.propertiestoolStripMenuItem2.Click += new System.EventHandler(this.propertiestoolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem4.Text = "Create Data Set";
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem5.Text = "Manage Data Set";
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem,
            this.purchaseOnlineToolStripMenuItem,
            this.buyToolStripMenuItem});
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.aboutUsToolStripMenuItem.Text = "About";
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // purchaseOnlineToolStripMenuItem
            // 
            this.purchaseOnlineToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.purchaseOnlineToolStripMenuItem.Text = "Purchase Online";
            this.purchaseOnlineToolStripMenuItem.Visible = false;
            this.purchaseOnlineToolStripMenuItem.Name = "purchaseOnlineToolStripMenuItem";
            this.purchaseOnlineToolStripMenuItem.Click += new System.EventHandler(this.purchaseOnlineToolStripMenuItem_Click);
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.buyToolStripMenuItem.Text = "Buy Now";
            this.buyToolStripMenuItem.Visible = false;
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            this.buyToolStripMenuItem.Click += new System.EventHandler(this.buyToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.Open,
            this.Save,
            this.SaveAs,
            this.toolStripButton6,
            this.toolStripSeparator1,
            this.Print,
            this.Export,
            this.toolStripButton8,
            this.toolStripSeparator2,
            this.un,
            this.re,
            this.cutcon,
            this.copycon,
            this.pastecon,
            this.deletecon,
            this.toolStripSeparator3,
            this.lockcon,
            this.unlockcon,
            this.brngfrnt,
            this.sndback,
            this.toolStripSeparator4,
            this.leftalign,
            this.halign,
            this.rytalign,
            this.topalgn,
            this.valign,
            this.bottomalign});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Size = new System.Drawing.Size(1400, 27);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Text = "New";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // Open
            // 
            this.Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Open.Text = "Open";
            this.Open.Name = "Open";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Save
            // 
            this.Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Save.Text = "Save";
            this.Save.Name = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SaveAs
            // 
            this.SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaveAs.Text = "Save As";
            this.SaveAs.Name = "SaveAs";
            this.SaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Text = "Close";
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Print
            // 
            this.Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Print.Text = "Print";
            this.Print.Name = "Print";
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Export
            // 
            this.Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Export.Text = "Export";
            this.Export.Name = "Export";
            this.Export.Click += new System.EventHandler(this.Export_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Text = "Mail";
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // un
            // 
            this.un.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.un.Text = "Undo";
            this.un.Name = "un";
            this.un.Click += new System.EventHandler(this.un_Click);
            // 
            // re
            // 
            this.re.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.re.Text = "Redo";
            this.re.Name = "re";
            this.re.Click += new System.EventHandler(this.re_Click);
            // 
            // cutcon
            // 
            this.cutcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cutcon.Text = "Cut";
            this.cutcon.Name = "cutcon";
            this.cutcon.Click += new System.EventHandler(this.cutcon_Click);
            // 
            // copycon
            // 
            this.copycon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.copycon.Text = "Copy";
            this.copycon.Name = "copycon";
            this.copycon.Click += new System.EventHandler(this.copycon_Click);
            // 
            // pastecon
            // 
            this.pastecon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pastecon.Text = "Paste";
            this.pastecon.Name = "pastecon";
            this.pastecon.Click += new System.EventHandler(this.pastecon_Click);
            // 
            // deletecon
            // 
            this.deletecon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletecon.Text = "Delete";
            this.deletecon.Name = "deletecon";
            this.deletecon.Click += new System.EventHandler(this.deletecon_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // lockcon
            // 
            this.lockcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lockcon.Text = "Lock";
            this.lockcon.Name = "lockcon";
            this.lockcon.Click += new System.EventHandler(this.lockcon_Click);
            // 
            // unlockcon
            // 
            this.unlockcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.unlockcon.Text = "Unlock";
            this.unlockcon.Name = "unlockcon";
            this.unlockcon.Click += new System.EventHandler(this.unlockcon_Click);
            // 
            // brngfrnt
            // 
            this.brngfrnt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.brngfrnt.Text = "Send to Back";
            this.brngfrnt.Name = "brngfrnt";
            this.brngfrnt.Click += new System.EventHandler(this.brngfrnt_Click);
            // 
            // sndback
            // 
            this.sndback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sndback.Text = "Bring to Front";
            this.sndback.Name = "sndback";
            this.sndback.Click += new System.EventHandler(this.sndback_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // leftalign
            // 
            this.leftalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.leftalign.Text = "Left";
            this.leftalign.Name = "leftalign";
            this.leftalign.Click += new System.EventHandler(this.leftalign_Click);
            // 
            // halign
            // 
            this.halign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.halign.Text = "H-Center";
            this.halign.Name = "halign";
            this.halign.Click += new System.EventHandler(this.halign_Click);
            // 
            // rytalign
            // 
            this.rytalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.rytalign.Text = "Right";
            this.rytalign.Name = "rytalign";
            this.rytalign.Click += new System.EventHandler(this.rytalign_Click);
            // 
            // topalgn
            // 
            this.topalgn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.topalgn.Text = "Top";
            this.topalgn.Name = "topalgn";
            this.topalgn.Click += new System.EventHandler(this.topalgn_Click);
            // 
            // valign
            // 
            this.valign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valign.Text = "V-Center";
            this.valign.Name = "valign";
            this.valign.Click += new System.EventHandler(this.valign_Click);
            // 
            // bottomalign
            // 
            this.bottomalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bottomalign.Text = "Bottom";
            this.bottomalign.Name = "bottomalign";
            this.bottomalign.Click += new System.EventHandler(this.bottomalign_Click);
            // 
            // toolStrip18
            // 
            this.toolStrip18.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton64,
            this.toolStripButton65,
            this.toolStripButton66,
            this.toolStripButton67,
            this.toolStripSeparator5,
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripButton25,
            this.toolStripSeparator6,
            this.zoomoutcon,
            this.Zoomincon,
            this.ActualSize,
            this.toolStripButton41,
            this.tZoom,
            this.toolStripSeparator7,
            this.checkedgridtoolStripButton11,
            this.toolStripButton11,
            this.toolStripButton14,
            this.toolStripButton12,
            this.Managedataset,
            this.BUY_NOW_TOOL});
            this.toolStrip18.Location = new System.Drawing.Point(0, 51);
            this.toolStrip18.Size = new System.Drawing.Size(1400, 25);
            this.toolStrip18.Name = "toolStrip18";
            // 
            // toolStripButton64
            // 
            this.toolStripButton64.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton64.Text = "Front";
            this.toolStripButton64.Name = "toolStripButton64";
            this.toolStripButton64.Click += new System.EventHandler(this.toolStripButton64_Click);
            // 
            // toolStripButton65
            // 
            this.toolStripButton65.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton65.Text = "Inside Left";
            this.toolStripButton65.Name = "toolStripButton65";
            this.toolStripButton65.Click += new System.EventHandler(this.toolStripButton65_Click);
            // 
            // toolStripButton66
            // 
            this.toolStripButton66.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton66.Text = "Inside Right";
            this.toolStripButton66.Name = "toolStripButton66";
            this.toolStripButton66.Click += new System.EventHandler(this.toolStripButton66_Click);
            // 
            // toolStripButton67
            // 
            this.toolStripButton67.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton67.Text = "Back";
            this.toolStripButton67.Name = "toolStripButton67";
            this.toolStripButton67.Click += new System.EventHandler(this.toolStripButton67_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton15.Text = "Templates";
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton16.Text = "Invitation Details";
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton17.Text = "Fill Details";
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton18.Text = "Refresh";
            this.toolStripButton18.Visible = false;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton25.Text = "Preview";
            this.toolStripButton25.Visible = false;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Click += new System.EventHandler(this.toolStripButton25_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // zoomoutcon
            // 
            this.zoomoutcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zoomoutcon.Text = "Zoom Out";
            this.zoomoutcon.Name = "zoomoutcon";
            this.zoomoutcon.Click += new System.EventHandler(this.zoomoutcon_Click);
            // 
            // Zoomincon
            // 
            this.Zoomincon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zoomincon.Text = "Zoom In";
            this.Zoomincon.Name = "Zoomincon";
            this.Zoomincon.Click += new System.EventHandler(this.Zoomincon_Click);
            // 
            // ActualSize
            // 
            this.ActualSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ActualSize.Text = "100%";
            this.ActualSize.Name = "ActualSize";
            this.ActualSize.Click += new System.EventHandler(this.Actual_Click);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton41.Text = "Fit";
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Click += new System.EventHandler(this.toolStripButton41_Click);
            // 
            // tZoom
            // 
            this.tZoom.Items.AddRange(new object[] {
            "25%",
            "50%",
            "75%",
            "100%",
            "125%",
            "150%",
            "200%",
            "250%",
            "300%"});
            this.tZoom.Size = new System.Drawing.Size(75, 27);
            this.tZoom.Text = "100%";
            this.tZoom.Name = "tZoom";
            this.tZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tZoom_KeyDown);
            this.tZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tZoom_KeyPress);
            this.tZoom.Leave += new System.EventHandler(this.tZoom_Leave);
            this.tZoom.SelectedIndexChanged += new System.EventHandler(this.tZoom_SelectedIndexChanged);
            this.tZoom.TextChanged += new System.EventHandler(this.tZoom_TextChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // checkedgridtoolStripButton11
            // 
            this.checkedgridtoolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.checkedgridtoolStripButton11.Text = "Checked Grid";
            this.checkedgridtoolStripButton11.Name = "checkedgridtoolStripButton11";
            this.checkedgridtoolStripButton11.Click += new System.EventHandler(this.checkedgridtoolStripButton11_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Text = "Element Properties";
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.Text = "Card Property";
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Text = "New Data Set";
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // Managedataset
            // 
            this.Managedataset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Managedataset.Text = "Data Sets";
            this.Managedataset.Name = "Managedataset";
            this.Managedataset.Click += new System.EventHandler(this.Managedataset_Click);
            // 
            // BUY_NOW_TOOL
            // 
            this.BUY_NOW_TOOL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BUY_NOW_TOOL.Text = "Buy Now";
            this.BUY_NOW_TOOL.Visible = false;
            this.BUY_NOW_TOOL.Name = "BUY_NOW_TOOL";
            this.BUY_NOW_TOOL.Click += new System.EventHandler(this.BUY_NOW_TOOL_Click);
            // 
            // toolStrip7
            // 
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textTool,
            this.toolStripButton19,
            this.toolStripButton7,
            this.toolStripButton5,
            this.toolStripButton10,
            this.toolStripButton9,
            this.toolStripButton13,
            this.toolStripButton3,
            this.messagetoolStripButton4,
            this.toolStripSeparator8,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripDropDownButton1});
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip7.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Click += new System.EventHandler(this.toolStrip7_Click);
            // 
            // textTool
            // 
            this.textTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.textTool.Text = "Text";
            this.textTool.Name = "textTool";
            this.textTool.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton19.Text = "Line";
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Text = "Pencil";
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Text = "Signature";
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Text = "Word Art";
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Text = "Barcode";
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Text = "Picture";
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Text = "Library Image";
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // messagetoolStripButton4
            // 
            this.messagetoolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.messagetoolStripButton4.Text = "Message";
            this.messagetoolStripButton4.Name = "messagetoolStripButton4";
            this.messagetoolStripButton4.Click += new System.EventHandler(this.messagetoolStripButton4_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Text = "Background";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Text = "Watermark";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem1,
            this.roundedRectangleToolStripMenuItem,
            this.ellipseToolStripMenuItem1,
            this.standardSizeDiskToolStripMenuItem,
            this.minSizeDiskToolStripMenuItem});
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Text = "Card Shape";
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // rectangleToolStripMenuItem1
            // 
            this.rectangleToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.rectangleToolStripMenuItem1.Text = "Rectangle";
            this.rectangleToolStripMenuItem1.Name = "rectangleToolStripMenuItem1";
            this.rectangleToolStripMenuItem1.Click += new System.EventHandler(this.rectangleToolStripMenuItem1_Click);
            // 
            // roundedRectangleToolStripMenuItem
            // 
            this.roundedRectangleToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.roundedRectangleToolStripMenuItem.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem.Name = "roundedRectangleToolStripMenuItem";
            this.roundedRectangleToolStripMenuItem.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem_Click);
            // 
            // ellipseToolStripMenuItem1
            // 
            this.ellipseToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.ellipseToolStripMenuItem1.Text = "Ellipse";
            this.ellipseToolStripMenuItem1.Name = "ellipseToolStripMenuItem1";
            this.ellipseToolStripMenuItem1.Click += new System.EventHandler(this.ellipseToolStripMenuItem1_Click);
            // 
            // standardSizeDiskToolStripMenuItem
            // 
            this.standardSizeDiskToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.standardSizeDiskToolStripMenuItem.Text = "Standard Size (120 * 120)";
            this.standardSizeDiskToolStripMenuItem.Name = "standardSizeDiskToolStripMenuItem";
            this.standardSizeDiskToolStripMenuItem.Click += new System.EventHandler(this.standardSizeDiskToolStripMenuItem_Click);
            // 
            // minSizeDiskToolStripMenuItem
            // 
            this.minSizeDiskToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.minSizeDiskToolStripMenuItem.Text = "Mini Size (80 * 80)";
            this.minSizeDiskToolStripMenuItem.Name = "minSizeDiskToolStripMenuItem";
            this.minSizeDiskToolStripMenuItem.Click += new System.EventHandler(this.minSizeDiskToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.flowLayoutPanel1);
            this.tabPage16.Controls.Add(this.comboBox1);
            this.tabPage16.Text = "Symbols";
            this.tabPage16.AutoScroll = true;
            this.tabPage16.Name = "tabPage16";
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "Birthday",
            "Bubbles",
            "Birds",
            "Mixed Style",
            "Teddy Bears",
            "Bunnies",
            "Butterflies",
            "Patterns",
            "Flower",
            "Children",
            "Frames",
            "Shapes",
            "Cartoons",
            "Alphabets",
            "Symbols"});
            this.comboBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "Backgrounds";
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Size = new System.Drawing.Size(0, 0);
            this.listBox1.Visible = false;
            this.listBox1.Name = "listBox1";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.labelShape8);
            this.tabPage3.Controls.Add(this.pictureBox28);
            this.tabPage3.Controls.Add(this.labelShape7);
            this.tabPage3.Controls.Add(this.pictureBox31);
            this.tabPage3.Controls.Add(this.labelShape6);
            this.tabPage3.Controls.Add(this.pictureBox29);
            this.tabPage3.Controls.Add(this.labelShape5);
            this.tabPage3.Controls.Add(this.pictureBox32);
            this.tabPage3.Controls.Add(this.labelShape4);
            this.tabPage3.Controls.Add(this.pictureBox27);
            this.tabPage3.Controls.Add(this.labelShape3);
            this.tabPage3.Controls.Add(this.pictureBox26);
            this.tabPage3.Controls.Add(this.labelShape2);
            this.tabPage3.Controls.Add(this.pictureBox24);
            this.tabPage3.Controls.Add(this.labelShape1);
            this.tabPage3.Controls.Add(this.pictureBox30);
            this.tabPage3.Controls.Add(this.labelShape0);
            this.tabPage3.Controls.Add(this.pictureBox25);
            this.tabPage3.Text = "Shapes";
            this.tabPage3.Name = "tabPage3";
            // 
            // pictureBox25
            // 
            this.pictureBox25.BackColor = System.Drawing.Color.White;
            this.pictureBox25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox25.Location = new System.Drawing.Point(10, 10);
            this.pictureBox25.Size = new System.Drawing.Size(60, 60);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Click += new System.EventHandler(this.pictureBox25_Click);
            // 
            // labelShape0
            // 
            this.labelShape0.Location = new System.Drawing.Point(4, 72);
            this.labelShape0.Size = new System.Drawing.Size(72, 28);
            this.labelShape0.Text = "Rectangle";
            this.labelShape0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape0.Name = "labelShape0";
            // 
            // pictureBox30
            // 
            this.pictureBox30.BackColor = System.Drawing.Color.White;
            this.pictureBox30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox30.Location = new System.Drawing.Point(82, 10);
            this.pictureBox30.Size = new System.Drawing.Size(60, 60);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Click += new System.EventHandler(this.pictureBox30_Click);
            // 
            // labelShape1
            // 
            this.labelShape1.Location = new System.Drawing.Point(76, 72);
            this.labelShape1.Size = new System.Drawing.Size(72, 28);
            this.labelShape1.Text = "Rounded Rectangle";
            this.labelShape1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape1.Name = "labelShape1";
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackColor = System.Drawing.Color.White;
            this.pictureBox24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox24.Location = new System.Drawing.Point(154, 10);
            this.pictureBox24.Size = new System.Drawing.Size(60, 60);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Click += new System.EventHandler(this.pictureBox24_Click);
            // 
            // labelShape2
            // 
            this.labelShape2.Location = new System.Drawing.Point(148, 72);
            this.labelShape2.Size = new System.Drawing.Size(72, 28);
            this.labelShape2.Text = "Ellipse";
            this.labelShape2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape2.Name = "labelShape2";
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackColor = System.Drawing.Color.White;
            this.pictureBox26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox26.Location = new System.Drawing.Point(10, 106);
            this.pictureBox26.Size = new System.Drawing.Size(60, 60);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Click += new System.EventHandler(this.pictureBox26_Click);
            // 
            // labelShape3
            // 
            this.labelShape3.Location = new System.Drawing.Point(4, 168);
            this.labelShape3.Size = new System.Drawing.Size(72, 28);
            this.labelShape3.Text = "Triangle";
            this.labelShape3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape3.Name = "labelShape3";
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = System.Drawing.Color.White;
            this.pictureBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox27.Location = new System.Drawing.Point(82, 106);
            this.pictureBox27.Size = new System.Drawing.Size(60, 60);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Click += new System.EventHandler(this.pictureBox27_Click);
            // 
            // labelShape4
            // 
            this.labelShape4.Location = new System.Drawing.Point(76, 168);
            this.labelShape4.Size = new System.Drawing.Size(72, 28);
            this.labelShape4.Text = "Star";
            this.labelShape4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape4.Name = "labelShape4";
            // 
            // pictureBox32
            // 
            this.pictureBox32.BackColor = System.Drawing.Color.White;
            this.pictureBox32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox32.Location = new System.Drawing.Point(154, 106);
            this.pictureBox32.Size = new System.Drawing.Size(60, 60);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Click += new System.EventHandler(this.pictureBox32_Click);
            // 
            // labelShape5
            // 
            this.labelShape5.Location = new System.Drawing.Point(148, 168);
            this.labelShape5.Size = new System.Drawing.Size(72, 28);
            this.labelShape5.Text = "Diamond";
            this.labelShape5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape5.Name = "labelShape5";
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackColor = System.Drawing.Color.White;
            this.pictureBox29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox29.Location = new System.Drawing.Point(10, 202);
            this.pictureBox29.Size = new System.Drawing.Size(60, 60);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Click += new System.EventHandler(this.pictureBox29_Click);
            // 
            // labelShape6
            // 
            this.labelShape6.Location = new System.Drawing.Point(4, 264);
            this.labelShape6.Size = new System.Drawing.Size(72, 28);
            this.labelShape6.Text = "Pie";
            this.labelShape6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape6.Name = "labelShape6";
            // 
            // pictureBox31
            // 
            this.pictureBox31.BackColor = System.Drawing.Color.White;
            this.pictureBox31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox31.Location = new System.Drawing.Point(82, 202);
            this.pictureBox31.Size = new System.Drawing.Size(60, 60);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Click += new System.EventHandler(this.pictureBox31_Click);
            // 
            // labelShape7
            // 
            this.labelShape7.Location = new System.Drawing.Point(76, 264);
            this.labelShape7.Size = new System.Drawing.Size(72, 28);
            this.labelShape7.Text = "Arc";
            this.labelShape7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape7.Name = "labelShape7";
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackColor = System.Drawing.Color.White;
            this.pictureBox28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox28.Location = new System.Drawing.Point(154, 202);
            this.pictureBox28.Size = new System.Drawing.Size(60, 60);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Click += new System.EventHandler(this.pictureBox28_Click);
            // 
            // labelShape8
            // 
            this.labelShape8.Location = new System.Drawing.Point(148, 264);
            this.labelShape8.Size = new System.Drawing.Size(72, 28);
            this.labelShape8.Text = "Custom Polygon";
            this.labelShape8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelShape8.Name = "labelShape8";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel30);
            this.panel7.Controls.Add(this.panel31);
            this.panel7.Controls.Add(this.tabControl5);
            this.panel7.Controls.Add(this.tabControl4);
            this.panel7.Controls.Add(this.tabControl3);
            this.panel7.Controls.Add(this.tabControl2);
            this.panel7.Controls.Add(this.panel25);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.tabControl6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.AutoScroll = true;
            this.panel7.Name = "panel7";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Size = new System.Drawing.Size(258, 30);
            this.label6.Text = "Background Property";
            this.label6.Name = "label6";
            this.label6.TextChanged += new System.EventHandler(this.label6_TextChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.button3);
            this.panel25.Controls.Add(this.textBox32);
            this.panel25.Controls.Add(this.button2);
            this.panel25.Controls.Add(this.textBox31);
            this.panel25.Location = new System.Drawing.Point(3, 600);
            this.panel25.Size = new System.Drawing.Size(258, 60);
            this.panel25.Name = "panel25";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.button43);
            this.panel30.Controls.Add(this.checkBox14);
            this.panel30.Controls.Add(this.button42);
            this.panel30.Controls.Add(this.textBox37);
            this.panel30.Controls.Add(this.labelP55);
            this.panel30.Controls.Add(this.button41);
            this.panel30.Controls.Add(this.textBox36);
            this.panel30.Controls.Add(this.labelP54);
            this.panel30.Controls.Add(this.numericUpDown23);
            this.panel30.Controls.Add(this.numericUpDown22);
            this.panel30.Controls.Add(this.labelP53);
            this.panel30.Controls.Add(this.comboBox22);
            this.panel30.Controls.Add(this.labelP52);
            this.panel30.Controls.Add(this.comboBox21);
            this.panel30.Controls.Add(this.labelP51);
            this.panel30.Controls.Add(this.button40);
            this.panel30.Controls.Add(this.textBox35);
            this.panel30.Controls.Add(this.labelP50);
            this.panel30.Controls.Add(this.comboBox20);
            this.panel30.Controls.Add(this.labelP49);
            this.panel30.Controls.Add(this.checkBox13);
            this.panel30.Controls.Add(this.comboBox19);
            this.panel30.Controls.Add(this.labelP48);
            this.panel30.Controls.Add(this.comboBox18);
            this.panel30.Controls.Add(this.labelP47);
            this.panel30.Controls.Add(this.textBox34);
            this.panel30.Controls.Add(this.labelP46);
            this.panel30.Controls.Add(this.comboBox17);
            this.panel30.Controls.Add(this.labelP45);
            this.panel30.Location = new System.Drawing.Point(3, 45);
            this.panel30.Size = new System.Drawing.Size(258, 440);
            this.panel30.Visible = false;
            this.panel30.Name = "panel30";
            // 
            // labelP45
            // 
            this.labelP45.Location = new System.Drawing.Point(6, 10);
            this.labelP45.Size = new System.Drawing.Size(80, 24);
            this.labelP45.Text = "Type";
            this.labelP45.Name = "labelP45";
            // 
            // comboBox17
            // 
            this.comboBox17.Items.AddRange(CardSide.barnames);
            this.comboBox17.Location = new System.Drawing.Point(90, 10);
            this.comboBox17.Size = new System.Drawing.Size(150, 24);
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.Name = "comboBox17";
            // 
            // labelP46
            // 
            this.labelP46.Location = new System.Drawing.Point(6, 40);
            this.labelP46.Size = new System.Drawing.Size(80, 24);
            this.labelP46.Text = "Value";
            this.labelP46.Name = "labelP46";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(90, 40);
            this.textBox34.Size = new System.Drawing.Size(150, 24);
            this.textBox34.Name = "textBox34";
            // 
            // labelP47
            // 
            this.labelP47.Location = new System.Drawing.Point(6, 70);
            this.labelP47.Size = new System.Drawing.Size(80, 24);
            this.labelP47.Text = "Source";
            this.labelP47.Name = "labelP47";
            // 
            // comboBox18
            // 
            this.comboBox18.Items.AddRange(new object[] {
            "Manual",
            "DataSet"});
            this.comboBox18.Location = new System.Drawing.Point(90, 70);
            this.comboBox18.Size = new System.Drawing.Size(150, 24);
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.Name = "comboBox18";
            // 
            // labelP48
            // 
            this.labelP48.Location = new System.Drawing.Point(6, 100);
            this.labelP48.Size = new System.Drawing.Size(80, 24);
            this.labelP48.Text = "Data set";
            this.labelP48.Name = "labelP48";
            // 
            // comboBox19
            // 
            this.comboBox19.Location = new System.Drawing.Point(90, 100);
            this.comboBox19.Size = new System.Drawing.Size(150, 24);
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.Name = "comboBox19";
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(6, 130);
            this.checkBox13.Size = new System.Drawing.Size(150, 24);
            this.checkBox13.Text = "Show label";
            this.checkBox13.Name = "checkBox13";
            // 
            // labelP49
            // 
            this.labelP49.Location = new System.Drawing.Point(6, 160);
            this.labelP49.Size = new System.Drawing.Size(80, 24);
            this.labelP49.Text = "Label place";
            this.labelP49.Name = "labelP49";
            // 
            // comboBox20
            // 
            this.comboBox20.Items.AddRange(new object[] {
            "TOPLEFT",
            "TOPCENTER",
            "TOPRIGHT",
            "BOTTOMLEFT",
            "BOTTOMCENTER",
            "BOTTOMRIGHT"});
            this.comboBox20.Location = new System.Drawing.Point(90, 160);
            this.comboBox20.Size = new System.Drawing.Size(150, 24);
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.Name = "comboBox20";
            // 
            // labelP50
            // 
            this.labelP50.Location = new System.Drawing.Point(6, 190);
            this.labelP50.Size = new System.Drawing.Size(80, 24);
            this.labelP50.Text = "Label font";
            this.labelP50.Name = "labelP50";
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(90, 190);
            this.textBox35.Size = new System.Drawing.Size(116, 24);
            this.textBox35.ReadOnly = true;
            this.textBox35.Name = "textBox35";
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(210, 190);
            this.button40.Size = new System.Drawing.Size(30, 24);
            this.button40.Text = "...";
            this.button40.Name = "button40";
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // labelP51
            // 
            this.labelP51.Location = new System.Drawing.Point(6, 220);
            this.labelP51.Size = new System.Drawing.Size(80, 24);
            this.labelP51.Text = "Alignment";
            this.labelP51.Name = "labelP51";
            // 
            // comboBox21
            // 
            this.comboBox21.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.comboBox21.Location = new System.Drawing.Point(90, 220);
            this.comboBox21.Size = new System.Drawing.Size(150, 24);
            this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox21.Name = "comboBox21";
            // 
            // labelP52
            // 
            this.labelP52.Location = new System.Drawing.Point(6, 250);
            this.labelP52.Size = new System.Drawing.Size(80, 24);
            this.labelP52.Text = "Rotation";
            this.labelP52.Name = "labelP52";
            // 
            // comboBox22
            // 
            this.comboBox22.Items.AddRange(new object[] {
            "RotateNoneFlipNone",
            "Rotate90FlipNone",
            "Rotate180FlipNone",
            "Rotate270FlipNone",
            "RotateNoneFlipX",
            "Rotate90FlipX",
            "Rotate180FlipX",
            "Rotate270FlipX"});
            this.comboBox22.Location = new System.Drawing.Point(90, 250);
            this.comboBox22.Size = new System.Drawing.Size(150, 24);
            this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox22.Name = "comboBox22";
            // 
            // labelP53
            // 
            this.labelP53.Location = new System.Drawing.Point(6, 280);
            this.labelP53.Size = new System.Drawing.Size(80, 24);
            this.labelP53.Text = "Size (mm)";
            this.labelP53.Name = "labelP53";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(90, 280);
            this.numericUpDown22.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown22.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDown22.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown22.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown22.Name = "numericUpDown22";
            // 
            // numericUpDown23
            // 
            this.numericUpDown23.Location = new System.Drawing.Point(160, 280);
            this.numericUpDown23.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown23.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDown23.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown23.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown23.Name = "numericUpDown23";
            // 
            // labelP54
            // 
            this.labelP54.Location = new System.Drawing.Point(6, 310);
            this.labelP54.Size = new System.Drawing.Size(80, 24);
            this.labelP54.Text = "Bars";
            this.labelP54.Name = "labelP54";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(90, 310);
            this.textBox36.Size = new System.Drawing.Size(100, 24);
            this.textBox36.BackColor = System.Drawing.Color.White;
            this.textBox36.ReadOnly = true;
            this.textBox36.Name = "textBox36";
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(194, 310);
            this.button41.Size = new System.Drawing.Size(30, 24);
            this.button41.Text = "...";
            this.button41.Name = "button41";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // labelP55
            // 
            this.labelP55.Location = new System.Drawing.Point(6, 340);
            this.labelP55.Size = new System.Drawing.Size(80, 24);
            this.labelP55.Text = "Background";
            this.labelP55.Name = "labelP55";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(90, 340);
            this.textBox37.Size = new System.Drawing.Size(100, 24);
            this.textBox37.BackColor = System.Drawing.Color.White;
            this.textBox37.ReadOnly = true;
            this.textBox37.Name = "textBox37";
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(194, 340);
            this.button42.Size = new System.Drawing.Size(30, 24);
            this.button42.Text = "...";
            this.button42.Name = "button42";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(6, 370);
            this.checkBox14.Size = new System.Drawing.Size(200, 24);
            this.checkBox14.Text = "Transparent background";
            this.checkBox14.Name = "checkBox14";
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(90, 400);
            this.button43.Size = new System.Drawing.Size(90, 24);
            this.button43.Text = "Apply";
            this.button43.Name = "button43";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.numericUpDown25);
            this.panel31.Controls.Add(this.labelP58);
            this.panel31.Controls.Add(this.numericUpDown24);
            this.panel31.Controls.Add(this.labelP57);
            this.panel31.Controls.Add(this.button44);
            this.panel31.Controls.Add(this.textBox38);
            this.panel31.Controls.Add(this.labelP56);
            this.panel31.Location = new System.Drawing.Point(3, 45);
            this.panel31.Size = new System.Drawing.Size(258, 110);
            this.panel31.Visible = false;
            this.panel31.Name = "panel31";
            // 
            // labelP56
            // 
            this.labelP56.Location = new System.Drawing.Point(6, 10);
            this.labelP56.Size = new System.Drawing.Size(80, 24);
            this.labelP56.Text = "Pen colour";
            this.labelP56.Name = "labelP56";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(90, 10);
            this.textBox38.Size = new System.Drawing.Size(100, 24);
            this.textBox38.BackColor = System.Drawing.Color.Black;
            this.textBox38.ReadOnly = true;
            this.textBox38.Name = "textBox38";
            this.textBox38.BackColorChanged += new System.EventHandler(this.textBox38_BackColorChanged);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(194, 10);
            this.button44.Size = new System.Drawing.Size(30, 24);
            this.button44.Text = "...";
            this.button44.Name = "button44";
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // labelP57
            // 
            this.labelP57.Location = new System.Drawing.Point(6, 40);
            this.labelP57.Size = new System.Drawing.Size(80, 24);
            this.labelP57.Text = "Pen width";
            this.labelP57.Name = "labelP57";
            // 
            // numericUpDown24
            // 
            this.numericUpDown24.Location = new System.Drawing.Point(90, 40);
            this.numericUpDown24.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown24.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown24.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown24.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown24.Name = "numericUpDown24";
            this.numericUpDown24.ValueChanged += new System.EventHandler(this.numericUpDown24_ValueChanged);
            // 
            // labelP58
            // 
            this.labelP58.Location = new System.Drawing.Point(6, 70);
            this.labelP58.Size = new System.Drawing.Size(80, 24);
            this.labelP58.Text = "Eraser width";
            this.labelP58.Name = "labelP58";
            // 
            // numericUpDown25
            // 
            this.numericUpDown25.Location = new System.Drawing.Point(90, 70);
            this.numericUpDown25.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown25.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown25.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown25.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.ValueChanged += new System.EventHandler(this.numericUpDown25_ValueChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(3, 45);
            this.tabControl2.Size = new System.Drawing.Size(258, 540);
            this.tabControl2.Visible = false;
            this.tabControl2.Name = "tabControl2";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.comboBox5);
            this.tabPage4.Controls.Add(this.labelP6);
            this.tabPage4.Controls.Add(this.comboBox4);
            this.tabPage4.Controls.Add(this.labelP5);
            this.tabPage4.Controls.Add(this.comboBox2);
            this.tabPage4.Controls.Add(this.labelP4);
            this.tabPage4.Controls.Add(this.numericUpDown1);
            this.tabPage4.Controls.Add(this.labelP3);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Controls.Add(this.textBox1);
            this.tabPage4.Controls.Add(this.labelP2);
            this.tabPage4.Controls.Add(this.comboBox3);
            this.tabPage4.Controls.Add(this.labelP1);
            this.tabPage4.Text = "Line";
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            // 
            // labelP1
            // 
            this.labelP1.Location = new System.Drawing.Point(6, 10);
            this.labelP1.Size = new System.Drawing.Size(80, 24);
            this.labelP1.Text = "Direction";
            this.labelP1.Name = "labelP1";
            // 
            // comboBox3
            // 
            this.comboBox3.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "DownX",
            "DownY"});
            this.comboBox3.Location = new System.Drawing.Point(90, 10);
            this.comboBox3.Size = new System.Drawing.Size(140, 24);
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // labelP2
            // 
            this.labelP2.Location = new System.Drawing.Point(6, 40);
            this.labelP2.Size = new System.Drawing.Size(80, 24);
            this.labelP2.Text = "Colour";
            this.labelP2.Name = "labelP2";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(90, 40);
            this.textBox1.Size = new System.Drawing.Size(100, 24);
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.ReadOnly = true;
            this.textBox1.Name = "textBox1";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(194, 40);
            this.button5.Size = new System.Drawing.Size(30, 24);
            this.button5.Text = "...";
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // labelP3
            // 
            this.labelP3.Location = new System.Drawing.Point(6, 70);
            this.labelP3.Size = new System.Drawing.Size(80, 24);
            this.labelP3.Text = "Width";
            this.labelP3.Name = "labelP3";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(90, 70);
            this.numericUpDown1.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // labelP4
            // 
            this.labelP4.Location = new System.Drawing.Point(6, 100);
            this.labelP4.Size = new System.Drawing.Size(80, 24);
            this.labelP4.Text = "Dash";
            this.labelP4.Name = "labelP4";
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox2.Location = new System.Drawing.Point(90, 100);
            this.comboBox2.Size = new System.Drawing.Size(140, 24);
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // labelP5
            // 
            this.labelP5.Location = new System.Drawing.Point(6, 130);
            this.labelP5.Size = new System.Drawing.Size(80, 24);
            this.labelP5.Text = "Start cap";
            this.labelP5.Name = "labelP5";
            // 
            // comboBox4
            // 
            this.comboBox4.Items.AddRange(new object[] {
            "Flat",
            "Square",
            "Round",
            "Traingle",
            "NoAnchor",
            "SquareAnchor",
            "RoundAnchor",
            "DiamondAnchor",
            "ArrowAnchor",
            "AnchorMask"});
            this.comboBox4.Location = new System.Drawing.Point(90, 130);
            this.comboBox4.Size = new System.Drawing.Size(140, 24);
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // labelP6
            // 
            this.labelP6.Location = new System.Drawing.Point(6, 160);
            this.labelP6.Size = new System.Drawing.Size(80, 24);
            this.labelP6.Text = "End cap";
            this.labelP6.Name = "labelP6";
            // 
            // comboBox5
            // 
            this.comboBox5.Items.AddRange(new object[] {
            "Flat",
            "Square",
            "Round",
            "Traingle",
            "NoAnchor",
            "SquareAnchor",
            "RoundAnchor",
            "DiamondAnchor",
            "ArrowAnchor",
            "AnchorMask"});
            this.comboBox5.Location = new System.Drawing.Point(90, 160);
            this.comboBox5.Size = new System.Drawing.Size(140, 24);
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Location = new System.Drawing.Point(3, 45);
            this.tabControl3.Size = new System.Drawing.Size(258, 540);
            this.tabControl3.Visible = false;
            this.tabControl3.Name = "tabControl3";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.numericUpDown7);
            this.tabPage5.Controls.Add(this.labelP10);
            this.tabPage5.Controls.Add(this.numericUpDown6);
            this.tabPage5.Controls.Add(this.labelP9);
            this.tabPage5.Controls.Add(this.comboBox6);
            this.tabPage5.Controls.Add(this.labelP8);
            this.tabPage5.Controls.Add(this.button10);
            this.tabPage5.Controls.Add(this.textBox4);
            this.tabPage5.Controls.Add(this.labelP7);
            this.tabPage5.Controls.Add(this.checkBox1);
            this.tabPage5.Controls.Add(this.button9);
            this.tabPage5.Controls.Add(this.button8);
            this.tabPage5.Controls.Add(this.textBox3);
            this.tabPage5.Text = "Picture";
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.checkBox7);
            this.tabPage6.Controls.Add(this.checkBox6);
            this.tabPage6.Controls.Add(this.checkBox5);
            this.tabPage6.Controls.Add(this.checkBox4);
            this.tabPage6.Controls.Add(this.trackBarhue);
            this.tabPage6.Controls.Add(this.labelP14);
            this.tabPage6.Controls.Add(this.trackBar1);
            this.tabPage6.Controls.Add(this.labelP13);
            this.tabPage6.Controls.Add(this.trackBarcontrast);
            this.tabPage6.Controls.Add(this.labelP12);
            this.tabPage6.Controls.Add(this.Brightness);
            this.tabPage6.Controls.Add(this.labelP11);
            this.tabPage6.Text = "Effects";
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Name = "tabPage6";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(6, 10);
            this.textBox3.Size = new System.Drawing.Size(230, 24);
            this.textBox3.ReadOnly = true;
            this.textBox3.Name = "textBox3";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(6, 40);
            this.button8.Size = new System.Drawing.Size(110, 24);
            this.button8.Text = "Open...";
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(120, 40);
            this.button9.Size = new System.Drawing.Size(110, 24);
            this.button9.Text = "Library...";
            this.button9.Name = "button9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(6, 75);
            this.checkBox1.Size = new System.Drawing.Size(110, 24);
            this.checkBox1.Text = "Border";
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // labelP7
            // 
            this.labelP7.Location = new System.Drawing.Point(6, 105);
            this.labelP7.Size = new System.Drawing.Size(80, 24);
            this.labelP7.Text = "Colour";
            this.labelP7.Name = "labelP7";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(90, 105);
            this.textBox4.Size = new System.Drawing.Size(100, 24);
            this.textBox4.BackColor = System.Drawing.Color.White;
            this.textBox4.ReadOnly = true;
            this.textBox4.Name = "textBox4";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(194, 105);
            this.button10.Size = new System.Drawing.Size(30, 24);
            this.button10.Text = "...";
            this.button10.Name = "button10";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // labelP8
            // 
            this.labelP8.Location = new System.Drawing.Point(6, 135);
            this.labelP8.Size = new System.Drawing.Size(80, 24);
            this.labelP8.Text = "Dash";
            this.labelP8.Name = "labelP8";
            // 
            // comboBox6
            // 
            this.comboBox6.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox6.Location = new System.Drawing.Point(90, 135);
            this.comboBox6.Size = new System.Drawing.Size(140, 24);
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // labelP9
            // 
            this.labelP9.Location = new System.Drawing.Point(6, 165);
            this.labelP9.Size = new System.Drawing.Size(80, 24);
            this.labelP9.Text = "Width";
            this.labelP9.Name = "labelP9";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(90, 165);
            this.numericUpDown6.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown6.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown6.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            this.numericUpDown6.Leave += new System.EventHandler(this.numericUpDown6_Leave);
            // 
            // labelP10
            // 
            this.labelP10.Location = new System.Drawing.Point(6, 195);
            this.labelP10.Size = new System.Drawing.Size(80, 24);
            this.labelP10.Text = "Rotation";
            this.labelP10.Name = "labelP10";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(90, 195);
            this.numericUpDown7.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown7.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown7.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
            this.numericUpDown7.Leave += new System.EventHandler(this.numericUpDown7_Leave);
            // 
            // labelP11
            // 
            this.labelP11.Location = new System.Drawing.Point(6, 10);
            this.labelP11.Size = new System.Drawing.Size(75, 24);
            this.labelP11.Text = "Brightness";
            this.labelP11.Name = "labelP11";
            // 
            // Brightness
            // 
            this.Brightness.Location = new System.Drawing.Point(85, 10);
            this.Brightness.Size = new System.Drawing.Size(150, 45);
            this.Brightness.Maximum = 100;
            this.Brightness.Minimum = -100;
            this.Brightness.Value = 0;
            this.Brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Brightness.Name = "Brightness";
            this.Brightness.ValueChanged += new System.EventHandler(this.Brightness_ValueChanged);
            // 
            // labelP12
            // 
            this.labelP12.Location = new System.Drawing.Point(6, 60);
            this.labelP12.Size = new System.Drawing.Size(75, 24);
            this.labelP12.Text = "Contrast";
            this.labelP12.Name = "labelP12";
            // 
            // trackBarcontrast
            // 
            this.trackBarcontrast.Location = new System.Drawing.Point(85, 60);
            this.trackBarcontrast.Size = new System.Drawing.Size(150, 45);
            this.trackBarcontrast.Maximum = 200;
            this.trackBarcontrast.Minimum = 0;
            this.trackBarcontrast.Value = 100;
            this.trackBarcontrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarcontrast.Name = "trackBarcontrast";
            this.trackBarcontrast.ValueChanged += new System.EventHandler(this.trackBarcontrast_ValueChanged);
            // 
            // labelP13
            // 
            this.labelP13.Location = new System.Drawing.Point(6, 110);
            this.labelP13.Size = new System.Drawing.Size(75, 24);
            this.labelP13.Text = "Saturation";
            this.labelP13.Name = "labelP13";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(85, 110);
            this.trackBar1.Size = new System.Drawing.Size(150, 45);
            this.trackBar1.Maximum = 200;
            this.trackBar1.Minimum = 0;
            this.trackBar1.Value = 100;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // labelP14
            // 
            this.labelP14.Location = new System.Drawing.Point(6, 160);
            this.labelP14.Size = new System.Drawing.Size(75, 24);
            this.labelP14.Text = "Hue";
            this.labelP14.Name = "labelP14";
            // 
            // trackBarhue
            // 
            this.trackBarhue.Location = new System.Drawing.Point(85, 160);
            this.trackBarhue.Size = new System.Drawing.Size(150, 45);
            this.trackBarhue.Maximum = 360;
            this.trackBarhue.Minimum = 0;
            this.trackBarhue.Value = 0;
            this.trackBarhue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarhue.Name = "trackBarhue";
            this.trackBarhue.ValueChanged += new System.EventHandler(this.trackBarhue_ValueChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(6, 210);
            this.checkBox4.Size = new System.Drawing.Size(110, 24);
            this.checkBox4.Text = "Gray";
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(120, 210);
            this.checkBox5.Size = new System.Drawing.Size(110, 24);
            this.checkBox5.Text = "Invert";
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(6, 240);
            this.checkBox6.Size = new System.Drawing.Size(110, 24);
            this.checkBox6.Text = "Flip Vertical";
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(120, 240);
            this.checkBox7.Size = new System.Drawing.Size(110, 24);
            this.checkBox7.Text = "Flip Horizontal";
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage7);
            this.tabControl4.Controls.Add(this.tabPage8);
            this.tabControl4.Controls.Add(this.tabPage9);
            this.tabControl4.Location = new System.Drawing.Point(3, 45);
            this.tabControl4.Size = new System.Drawing.Size(258, 540);
            this.tabControl4.Visible = false;
            this.tabControl4.Name = "tabControl4";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.textBox33);
            this.tabPage7.Controls.Add(this.button4);
            this.tabPage7.Controls.Add(this.label16);
            this.tabPage7.Controls.Add(this.numericUpDown10);
            this.tabPage7.Controls.Add(this.labelP19);
            this.tabPage7.Controls.Add(this.checkBox2);
            this.tabPage7.Controls.Add(this.checkBox3);
            this.tabPage7.Controls.Add(this.comboBox7);
            this.tabPage7.Controls.Add(this.labelP18);
            this.tabPage7.Controls.Add(this.button13);
            this.tabPage7.Controls.Add(this.textBox6);
            this.tabPage7.Controls.Add(this.labelP17);
            this.tabPage7.Controls.Add(this.textBox30);
            this.tabPage7.Controls.Add(this.labelP16);
            this.tabPage7.Controls.Add(this.button12);
            this.tabPage7.Controls.Add(this.comboBox8);
            this.tabPage7.Controls.Add(this.label21);
            this.tabPage7.Controls.Add(this.button11);
            this.tabPage7.Controls.Add(this.comboBox9);
            this.tabPage7.Controls.Add(this.labelP15);
            this.tabPage7.Controls.Add(this.textBox5);
            this.tabPage7.Text = "Text";
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Name = "tabPage7";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox3);
            this.tabPage8.Controls.Add(this.groupBox2);
            this.tabPage8.Text = "Colour";
            this.tabPage8.AutoScroll = true;
            this.tabPage8.Name = "tabPage8";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.numericUpDown11);
            this.tabPage9.Controls.Add(this.labelP24);
            this.tabPage9.Controls.Add(this.comboBox10);
            this.tabPage9.Controls.Add(this.labelP23);
            this.tabPage9.Controls.Add(this.button20);
            this.tabPage9.Controls.Add(this.textBox13);
            this.tabPage9.Controls.Add(this.labelP22);
            this.tabPage9.Controls.Add(this.checkBox8);
            this.tabPage9.Text = "Border";
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Name = "tabPage9";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(6, 10);
            this.textBox5.Size = new System.Drawing.Size(236, 60);
            this.textBox5.Multiline = true;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox5.Name = "textBox5";
            this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            this.textBox5.MouseEnter += new System.EventHandler(this.textBox5_MouseEnter);
            this.textBox5.MouseLeave += new System.EventHandler(this.textBox5_MouseLeave);
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // labelP15
            // 
            this.labelP15.Location = new System.Drawing.Point(6, 76);
            this.labelP15.Size = new System.Drawing.Size(60, 24);
            this.labelP15.Text = "Source";
            this.labelP15.Name = "labelP15";
            // 
            // comboBox9
            // 
            this.comboBox9.Items.AddRange(new object[] {
            "Manual",
            "Series"});
            this.comboBox9.Location = new System.Drawing.Point(70, 76);
            this.comboBox9.Size = new System.Drawing.Size(100, 24);
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(174, 76);
            this.button11.Size = new System.Drawing.Size(70, 24);
            this.button11.Text = "Message";
            this.button11.Name = "button11";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 106);
            this.label21.Size = new System.Drawing.Size(60, 24);
            this.label21.Text = "Data set";
            this.label21.Visible = false;
            this.label21.Name = "label21";
            // 
            // comboBox8
            // 
            this.comboBox8.Location = new System.Drawing.Point(70, 106);
            this.comboBox8.Size = new System.Drawing.Size(100, 24);
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.Visible = false;
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(174, 106);
            this.button12.Size = new System.Drawing.Size(70, 24);
            this.button12.Text = "Next";
            this.button12.Visible = false;
            this.button12.Name = "button12";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // labelP16
            // 
            this.labelP16.Location = new System.Drawing.Point(6, 136);
            this.labelP16.Size = new System.Drawing.Size(60, 24);
            this.labelP16.Text = "ID";
            this.labelP16.Name = "labelP16";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(70, 136);
            this.textBox30.Size = new System.Drawing.Size(170, 24);
            this.textBox30.Name = "textBox30";
            // 
            // labelP17
            // 
            this.labelP17.Location = new System.Drawing.Point(6, 166);
            this.labelP17.Size = new System.Drawing.Size(60, 24);
            this.labelP17.Text = "Font";
            this.labelP17.Name = "labelP17";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(70, 166);
            this.textBox6.Size = new System.Drawing.Size(140, 24);
            this.textBox6.ReadOnly = true;
            this.textBox6.Name = "textBox6";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(214, 166);
            this.button13.Size = new System.Drawing.Size(30, 24);
            this.button13.Text = "...";
            this.button13.Name = "button13";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // labelP18
            // 
            this.labelP18.Location = new System.Drawing.Point(6, 196);
            this.labelP18.Size = new System.Drawing.Size(60, 24);
            this.labelP18.Text = "Align";
            this.labelP18.Name = "labelP18";
            // 
            // comboBox7
            // 
            this.comboBox7.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.comboBox7.Location = new System.Drawing.Point(70, 196);
            this.comboBox7.Size = new System.Drawing.Size(100, 24);
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(6, 226);
            this.checkBox3.Size = new System.Drawing.Size(110, 24);
            this.checkBox3.Text = "Auto size";
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(120, 226);
            this.checkBox2.Size = new System.Drawing.Size(110, 24);
            this.checkBox2.Text = "Fixed size 8";
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // labelP19
            // 
            this.labelP19.Location = new System.Drawing.Point(6, 256);
            this.labelP19.Size = new System.Drawing.Size(60, 24);
            this.labelP19.Text = "Rotation";
            this.labelP19.Name = "labelP19";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(70, 256);
            this.numericUpDown10.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown10.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown10.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            this.numericUpDown10.Leave += new System.EventHandler(this.numericUpDown10_Leave);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 286);
            this.label16.Size = new System.Drawing.Size(230, 24);
            this.label16.Name = "label16";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 316);
            this.button4.Size = new System.Drawing.Size(80, 24);
            this.button4.Text = "Apply";
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(90, 316);
            this.textBox33.Size = new System.Drawing.Size(100, 24);
            this.textBox33.Visible = false;
            this.textBox33.Name = "textBox33";
            this.textBox33.TextChanged += new System.EventHandler(this.textBox33_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel13);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.panel14);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Location = new System.Drawing.Point(4, 4);
            this.groupBox2.Size = new System.Drawing.Size(236, 150);
            this.groupBox2.Text = "Text colour";
            this.groupBox2.Name = "groupBox2";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(6, 18);
            this.radioButton1.Size = new System.Drawing.Size(150, 24);
            this.radioButton1.Text = "Solid Color";
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.button16);
            this.panel14.Controls.Add(this.textBox9);
            this.panel14.Location = new System.Drawing.Point(6, 44);
            this.panel14.Size = new System.Drawing.Size(224, 28);
            this.panel14.Name = "panel14";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(6, 2);
            this.textBox9.Size = new System.Drawing.Size(100, 24);
            this.textBox9.BackColor = System.Drawing.Color.White;
            this.textBox9.ReadOnly = true;
            this.textBox9.Name = "textBox9";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(110, 2);
            this.button16.Size = new System.Drawing.Size(30, 24);
            this.button16.Text = "...";
            this.button16.Name = "button16";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(6, 74);
            this.radioButton2.Size = new System.Drawing.Size(150, 24);
            this.radioButton2.Text = "Gradient Color :";
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.numericUpDown8);
            this.panel13.Controls.Add(this.labelP20);
            this.panel13.Controls.Add(this.button14);
            this.panel13.Controls.Add(this.textBox8);
            this.panel13.Controls.Add(this.button15);
            this.panel13.Controls.Add(this.textBox7);
            this.panel13.Location = new System.Drawing.Point(6, 98);
            this.panel13.Size = new System.Drawing.Size(224, 50);
            this.panel13.Name = "panel13";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(6, 2);
            this.textBox7.Size = new System.Drawing.Size(60, 24);
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.ReadOnly = true;
            this.textBox7.Name = "textBox7";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(70, 2);
            this.button15.Size = new System.Drawing.Size(30, 24);
            this.button15.Text = "...";
            this.button15.Name = "button15";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(104, 2);
            this.textBox8.Size = new System.Drawing.Size(60, 24);
            this.textBox8.BackColor = System.Drawing.Color.White;
            this.textBox8.ReadOnly = true;
            this.textBox8.Name = "textBox8";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(168, 2);
            this.button14.Size = new System.Drawing.Size(30, 24);
            this.button14.Text = "...";
            this.button14.Name = "button14";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // labelP20
            // 
            this.labelP20.Location = new System.Drawing.Point(6, 26);
            this.labelP20.Size = new System.Drawing.Size(60, 24);
            this.labelP20.Text = "Angle";
            this.labelP20.Name = "labelP20";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(70, 26);
            this.numericUpDown8.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown8.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown8.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);
            this.numericUpDown8.Leave += new System.EventHandler(this.numericUpDown8_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel15);
            this.groupBox3.Controls.Add(this.radioButton5);
            this.groupBox3.Controls.Add(this.panel16);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Location = new System.Drawing.Point(4, 160);
            this.groupBox3.Size = new System.Drawing.Size(236, 180);
            this.groupBox3.Text = "Back colour";
            this.groupBox3.Name = "groupBox3";
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(6, 18);
            this.radioButton3.Size = new System.Drawing.Size(150, 24);
            this.radioButton3.Text = "Set Transparent";
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(6, 44);
            this.radioButton4.Size = new System.Drawing.Size(150, 24);
            this.radioButton4.Text = "Solid Brush";
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.button19);
            this.panel16.Controls.Add(this.textBox12);
            this.panel16.Location = new System.Drawing.Point(6, 70);
            this.panel16.Size = new System.Drawing.Size(224, 28);
            this.panel16.Name = "panel16";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(6, 2);
            this.textBox12.Size = new System.Drawing.Size(100, 24);
            this.textBox12.BackColor = System.Drawing.Color.White;
            this.textBox12.ReadOnly = true;
            this.textBox12.Name = "textBox12";
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(110, 2);
            this.button19.Size = new System.Drawing.Size(30, 24);
            this.button19.Text = "...";
            this.button19.Name = "button19";
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(6, 100);
            this.radioButton5.Size = new System.Drawing.Size(150, 24);
            this.radioButton5.Text = "Gradient";
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.numericUpDown9);
            this.panel15.Controls.Add(this.labelP21);
            this.panel15.Controls.Add(this.button18);
            this.panel15.Controls.Add(this.textBox11);
            this.panel15.Controls.Add(this.button17);
            this.panel15.Controls.Add(this.textBox10);
            this.panel15.Location = new System.Drawing.Point(6, 124);
            this.panel15.Size = new System.Drawing.Size(224, 52);
            this.panel15.Name = "panel15";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(6, 2);
            this.textBox10.Size = new System.Drawing.Size(60, 24);
            this.textBox10.BackColor = System.Drawing.Color.White;
            this.textBox10.ReadOnly = true;
            this.textBox10.Name = "textBox10";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(70, 2);
            this.button17.Size = new System.Drawing.Size(30, 24);
            this.button17.Text = "...";
            this.button17.Name = "button17";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(104, 2);
            this.textBox11.Size = new System.Drawing.Size(60, 24);
            this.textBox11.BackColor = System.Drawing.Color.White;
            this.textBox11.ReadOnly = true;
            this.textBox11.Name = "textBox11";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(168, 2);
            this.button18.Size = new System.Drawing.Size(30, 24);
            this.button18.Text = "...";
            this.button18.Name = "button18";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // labelP21
            // 
            this.labelP21.Location = new System.Drawing.Point(6, 26);
            this.labelP21.Size = new System.Drawing.Size(60, 24);
            this.labelP21.Text = "Angle";
            this.labelP21.Name = "labelP21";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(70, 26);
            this.numericUpDown9.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown9.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown9.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_ValueChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(6, 10);
            this.checkBox8.Size = new System.Drawing.Size(110, 24);
            this.checkBox8.Text = "Border";
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // labelP22
            // 
            this.labelP22.Location = new System.Drawing.Point(6, 40);
            this.labelP22.Size = new System.Drawing.Size(60, 24);
            this.labelP22.Text = "Colour";
            this.labelP22.Name = "labelP22";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(70, 40);
            this.textBox13.Size = new System.Drawing.Size(100, 24);
            this.textBox13.BackColor = System.Drawing.Color.White;
            this.textBox13.ReadOnly = true;
            this.textBox13.Name = "textBox13";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(174, 40);
            this.button20.Size = new System.Drawing.Size(30, 24);
            this.button20.Text = "...";
            this.button20.Name = "button20";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // labelP23
            // 
            this.labelP23.Location = new System.Drawing.Point(6, 70);
            this.labelP23.Size = new System.Drawing.Size(60, 24);
            this.labelP23.Text = "Dash";
            this.labelP23.Name = "labelP23";
            // 
            // comboBox10
            // 
            this.comboBox10.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox10.Location = new System.Drawing.Point(70, 70);
            this.comboBox10.Size = new System.Drawing.Size(140, 24);
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // labelP24
            // 
            this.labelP24.Location = new System.Drawing.Point(6, 100);
            this.labelP24.Size = new System.Drawing.Size(60, 24);
            this.labelP24.Text = "Width";
            this.labelP24.Name = "labelP24";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(70, 100);
            this.numericUpDown11.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown11.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown11.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            this.numericUpDown11.Leave += new System.EventHandler(this.numericUpDown11_Leave);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage10);
            this.tabControl5.Controls.Add(this.tabPage11);
            this.tabControl5.Controls.Add(this.tabPage12);
            this.tabControl5.Location = new System.Drawing.Point(3, 45);
            this.tabControl5.Size = new System.Drawing.Size(258, 540);
            this.tabControl5.Visible = false;
            this.tabControl5.Name = "tabControl5";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox12);
            this.tabPage10.Controls.Add(this.panel17);
            this.tabPage10.Controls.Add(this.radioButton6);
            this.tabPage10.Controls.Add(this.panel18);
            this.tabPage10.Controls.Add(this.radioButton7);
            this.tabPage10.Controls.Add(this.panel19);
            this.tabPage10.Controls.Add(this.radioButton10);
            this.tabPage10.Controls.Add(this.panel20);
            this.tabPage10.Controls.Add(this.radioButton9);
            this.tabPage10.Controls.Add(this.radioButton8);
            this.tabPage10.Text = "Fill";
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Name = "tabPage10";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.numericUpDown15);
            this.tabPage11.Controls.Add(this.labelP29);
            this.tabPage11.Controls.Add(this.groupBox11);
            this.tabPage11.Controls.Add(this.checkBox9);
            this.tabPage11.Text = "Border";
            this.tabPage11.AutoScroll = true;
            this.tabPage11.Name = "tabPage11";
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.groupBox15);
            this.tabPage12.Controls.Add(this.groupBox14);
            this.tabPage12.Controls.Add(this.groupBox13);
            this.tabPage12.Text = "More";
            this.tabPage12.AutoScroll = true;
            this.tabPage12.Name = "tabPage12";
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(6, 6);
            this.radioButton8.Size = new System.Drawing.Size(150, 24);
            this.radioButton8.Text = "None";
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(6, 32);
            this.radioButton9.Size = new System.Drawing.Size(150, 24);
            this.radioButton9.Text = "Fill Color :";
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.button27);
            this.panel20.Controls.Add(this.textBox19);
            this.panel20.Location = new System.Drawing.Point(6, 58);
            this.panel20.Size = new System.Drawing.Size(230, 28);
            this.panel20.Name = "panel20";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(6, 2);
            this.textBox19.Size = new System.Drawing.Size(100, 24);
            this.textBox19.BackColor = System.Drawing.Color.White;
            this.textBox19.ReadOnly = true;
            this.textBox19.Name = "textBox19";
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(110, 2);
            this.button27.Size = new System.Drawing.Size(30, 24);
            this.button27.Text = "...";
            this.button27.Name = "button27";
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // radioButton10
            // 
            this.radioButton10.Location = new System.Drawing.Point(6, 90);
            this.radioButton10.Size = new System.Drawing.Size(150, 24);
            this.radioButton10.Text = "Fill Gradient :";
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.numericUpDown12);
            this.panel19.Controls.Add(this.labelP25);
            this.panel19.Controls.Add(this.button26);
            this.panel19.Controls.Add(this.textBox18);
            this.panel19.Controls.Add(this.button25);
            this.panel19.Controls.Add(this.textBox17);
            this.panel19.Location = new System.Drawing.Point(6, 116);
            this.panel19.Size = new System.Drawing.Size(230, 52);
            this.panel19.Name = "panel19";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(6, 2);
            this.textBox17.Size = new System.Drawing.Size(60, 24);
            this.textBox17.BackColor = System.Drawing.Color.White;
            this.textBox17.ReadOnly = true;
            this.textBox17.Name = "textBox17";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(70, 2);
            this.button25.Size = new System.Drawing.Size(30, 24);
            this.button25.Text = "...";
            this.button25.Name = "button25";
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(104, 2);
            this.textBox18.Size = new System.Drawing.Size(60, 24);
            this.textBox18.BackColor = System.Drawing.Color.White;
            this.textBox18.ReadOnly = true;
            this.textBox18.Name = "textBox18";
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(168, 2);
            this.button26.Size = new System.Drawing.Size(30, 24);
            this.button26.Text = "...";
            this.button26.Name = "button26";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // labelP25
            // 
            this.labelP25.Location = new System.Drawing.Point(6, 26);
            this.labelP25.Size = new System.Drawing.Size(60, 24);
            this.labelP25.Text = "Angle";
            this.labelP25.Name = "labelP25";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(70, 26);
            this.numericUpDown12.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown12.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown12.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.ValueChanged += new System.EventHandler(this.numericUpDown12_ValueChanged);
            this.numericUpDown12.Leave += new System.EventHandler(this.numericUpDown12_Leave);
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(6, 172);
            this.radioButton7.Size = new System.Drawing.Size(150, 24);
            this.radioButton7.Text = "Fill Style :";
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.comboBox11);
            this.panel18.Controls.Add(this.button23);
            this.panel18.Controls.Add(this.textBox16);
            this.panel18.Controls.Add(this.button24);
            this.panel18.Controls.Add(this.textBox15);
            this.panel18.Location = new System.Drawing.Point(6, 198);
            this.panel18.Size = new System.Drawing.Size(230, 52);
            this.panel18.Name = "panel18";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(6, 2);
            this.textBox15.Size = new System.Drawing.Size(60, 24);
            this.textBox15.BackColor = System.Drawing.Color.White;
            this.textBox15.ReadOnly = true;
            this.textBox15.Name = "textBox15";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(70, 2);
            this.button24.Size = new System.Drawing.Size(30, 24);
            this.button24.Text = "...";
            this.button24.Name = "button24";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(104, 2);
            this.textBox16.Size = new System.Drawing.Size(60, 24);
            this.textBox16.BackColor = System.Drawing.Color.White;
            this.textBox16.ReadOnly = true;
            this.textBox16.Name = "textBox16";
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(168, 2);
            this.button23.Size = new System.Drawing.Size(30, 24);
            this.button23.Text = "...";
            this.button23.Name = "button23";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // comboBox11
            // 
            this.comboBox11.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "ForwardDiagonal",
            "BackwardDiagonal",
            "Cross",
            "DiagonalCross",
            "Percent05",
            "Percent10",
            "Percent20",
            "Percent25",
            "Percent30",
            "Percent40",
            "Percent50",
            "Percent60",
            "Percent70",
            "Percent75",
            "Percent80",
            "Percent90",
            "LightDownwardDiagonal",
            "LightUpwardDiagonal",
            "DarkDownwardDiagonal",
            "DarkUpwardDiagonal",
            "WideDownwardDiagonal",
            "WideUpwardDiagonal",
            "LightVertical",
            "LightHorizontal",
            "NarrowVertical",
            "NarrowHorizontal",
            "DarkVertical",
            "DarkHorizontal",
            "DashedDownwardDiagonal",
            "DashedUpwardDiagonal",
            "DashedHorizontal",
            "DashedVertical",
            "SmallConfetti",
            "LargeConfetti",
            "ZigZag",
            "Wave",
            "DiagonalBrick",
            "HorizontalBrick",
            "Weave",
            "Plaid",
            "Divot",
            "DottedGrid",
            "DottedDiamond",
            "Shingle",
            "Trellis",
            "Sphere",
            "SmallGrid",
            "SmallCheckerBoard",
            "LargeCheckerBoard",
            "OutlinedDiamond",
            "SolidDiamond"});
            this.comboBox11.Location = new System.Drawing.Point(6, 26);
            this.comboBox11.Size = new System.Drawing.Size(200, 24);
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(6, 254);
            this.radioButton6.Size = new System.Drawing.Size(150, 24);
            this.radioButton6.Text = "Image :";
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.button21);
            this.panel17.Controls.Add(this.button22);
            this.panel17.Controls.Add(this.textBox14);
            this.panel17.Location = new System.Drawing.Point(6, 280);
            this.panel17.Size = new System.Drawing.Size(230, 52);
            this.panel17.Name = "panel17";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(6, 2);
            this.textBox14.Size = new System.Drawing.Size(220, 24);
            this.textBox14.ReadOnly = true;
            this.textBox14.Name = "textBox14";
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(6, 26);
            this.button22.Size = new System.Drawing.Size(100, 24);
            this.button22.Text = "Open...";
            this.button22.Name = "button22";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(110, 26);
            this.button21.Size = new System.Drawing.Size(100, 24);
            this.button21.Text = "Library...";
            this.button21.Name = "button21";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.transparencytrackBar1);
            this.groupBox12.Location = new System.Drawing.Point(4, 336);
            this.groupBox12.Size = new System.Drawing.Size(232, 70);
            this.groupBox12.Text = "Transparency";
            this.groupBox12.Name = "groupBox12";
            // 
            // transparencytrackBar1
            // 
            this.transparencytrackBar1.Location = new System.Drawing.Point(6, 18);
            this.transparencytrackBar1.Size = new System.Drawing.Size(210, 45);
            this.transparencytrackBar1.Maximum = 255;
            this.transparencytrackBar1.Minimum = 0;
            this.transparencytrackBar1.Value = 255;
            this.transparencytrackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.transparencytrackBar1.Name = "transparencytrackBar1";
            this.transparencytrackBar1.ValueChanged += new System.EventHandler(this.transparencytrackBar1_ValueChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(6, 10);
            this.checkBox9.Size = new System.Drawing.Size(110, 24);
            this.checkBox9.Text = "Border";
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.numericUpDown13);
            this.groupBox11.Controls.Add(this.numericUpDown14);
            this.groupBox11.Controls.Add(this.labelP28);
            this.groupBox11.Controls.Add(this.comboBox12);
            this.groupBox11.Controls.Add(this.labelP27);
            this.groupBox11.Controls.Add(this.button28);
            this.groupBox11.Controls.Add(this.textBox20);
            this.groupBox11.Controls.Add(this.labelP26);
            this.groupBox11.Location = new System.Drawing.Point(4, 40);
            this.groupBox11.Size = new System.Drawing.Size(232, 110);
            this.groupBox11.Text = "Border";
            this.groupBox11.Enabled = false;
            this.groupBox11.Name = "groupBox11";
            // 
            // labelP26
            // 
            this.labelP26.Location = new System.Drawing.Point(6, 18);
            this.labelP26.Size = new System.Drawing.Size(60, 24);
            this.labelP26.Text = "Colour";
            this.labelP26.Name = "labelP26";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(70, 18);
            this.textBox20.Size = new System.Drawing.Size(90, 24);
            this.textBox20.BackColor = System.Drawing.Color.White;
            this.textBox20.ReadOnly = true;
            this.textBox20.Name = "textBox20";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(164, 18);
            this.button28.Size = new System.Drawing.Size(30, 24);
            this.button28.Text = "...";
            this.button28.Name = "button28";
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // labelP27
            // 
            this.labelP27.Location = new System.Drawing.Point(6, 48);
            this.labelP27.Size = new System.Drawing.Size(60, 24);
            this.labelP27.Text = "Dash";
            this.labelP27.Name = "labelP27";
            // 
            // comboBox12
            // 
            this.comboBox12.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox12.Location = new System.Drawing.Point(70, 48);
            this.comboBox12.Size = new System.Drawing.Size(140, 24);
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // labelP28
            // 
            this.labelP28.Location = new System.Drawing.Point(6, 78);
            this.labelP28.Size = new System.Drawing.Size(60, 24);
            this.labelP28.Text = "Width";
            this.labelP28.Name = "labelP28";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new System.Drawing.Point(70, 78);
            this.numericUpDown14.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown14.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown14.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown14.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.ValueChanged += new System.EventHandler(this.numericUpDown14_ValueChanged);
            this.numericUpDown14.Leave += new System.EventHandler(this.numericUpDown14_Leave);
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(70, 78);
            this.numericUpDown13.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown13.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown13.Visible = false;
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.ValueChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            this.numericUpDown13.Leave += new System.EventHandler(this.numericUpDown13_Leave);
            // 
            // labelP29
            // 
            this.labelP29.Location = new System.Drawing.Point(6, 160);
            this.labelP29.Size = new System.Drawing.Size(60, 24);
            this.labelP29.Text = "Rotation";
            this.labelP29.Name = "labelP29";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(70, 160);
            this.numericUpDown15.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown15.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown15.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.ValueChanged += new System.EventHandler(this.numericUpDown15_ValueChanged);
            this.numericUpDown15.Leave += new System.EventHandler(this.numericUpDown15_Leave);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBox10);
            this.groupBox13.Controls.Add(this.comboBox16);
            this.groupBox13.Controls.Add(this.labelP31);
            this.groupBox13.Controls.Add(this.button30);
            this.groupBox13.Controls.Add(this.labelP30);
            this.groupBox13.Controls.Add(this.textBox21);
            this.groupBox13.Location = new System.Drawing.Point(4, 4);
            this.groupBox13.Size = new System.Drawing.Size(232, 185);
            this.groupBox13.Text = "Text";
            this.groupBox13.Name = "groupBox13";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(6, 18);
            this.textBox21.Size = new System.Drawing.Size(216, 60);
            this.textBox21.Multiline = true;
            this.textBox21.Name = "textBox21";
            this.textBox21.MouseEnter += new System.EventHandler(this.textBox21_MouseEnter);
            this.textBox21.MouseLeave += new System.EventHandler(this.textBox21_MouseLeave);
            this.textBox21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox21_KeyDown);
            this.textBox21.TextChanged += new System.EventHandler(this.textBox21_TextChanged);
            // 
            // labelP30
            // 
            this.labelP30.Location = new System.Drawing.Point(6, 84);
            this.labelP30.Size = new System.Drawing.Size(60, 24);
            this.labelP30.Text = "Font";
            this.labelP30.Name = "labelP30";
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(70, 84);
            this.button30.Size = new System.Drawing.Size(80, 24);
            this.button30.Text = "Font...";
            this.button30.Name = "button30";
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // labelP31
            // 
            this.labelP31.Location = new System.Drawing.Point(6, 114);
            this.labelP31.Size = new System.Drawing.Size(60, 24);
            this.labelP31.Text = "Align";
            this.labelP31.Name = "labelP31";
            // 
            // comboBox16
            // 
            this.comboBox16.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.comboBox16.Location = new System.Drawing.Point(70, 114);
            this.comboBox16.Size = new System.Drawing.Size(140, 24);
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(6, 144);
            this.checkBox10.Size = new System.Drawing.Size(110, 24);
            this.checkBox10.Text = "Auto size";
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.numericUpDown16);
            this.groupBox14.Controls.Add(this.labelP33);
            this.groupBox14.Controls.Add(this.numericUpDown17);
            this.groupBox14.Controls.Add(this.labelP32);
            this.groupBox14.Location = new System.Drawing.Point(4, 195);
            this.groupBox14.Size = new System.Drawing.Size(230, 115);
            this.groupBox14.Text = "Arc";
            this.groupBox14.Visible = false;
            this.groupBox14.Name = "groupBox14";
            // 
            // labelP32
            // 
            this.labelP32.Location = new System.Drawing.Point(6, 20);
            this.labelP32.Size = new System.Drawing.Size(60, 24);
            this.labelP32.Text = "Start";
            this.labelP32.Name = "labelP32";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(70, 20);
            this.numericUpDown17.Size = new System.Drawing.Size(70, 24);
            this.numericUpDown17.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown17.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.ValueChanged += new System.EventHandler(this.numericUpDown17_ValueChanged);
            this.numericUpDown17.Leave += new System.EventHandler(this.numericUpDown17_Leave);
            // 
            // labelP33
            // 
            this.labelP33.Location = new System.Drawing.Point(6, 50);
            this.labelP33.Size = new System.Drawing.Size(60, 24);
            this.labelP33.Text = "Sweep";
            this.labelP33.Name = "labelP33";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(70, 50);
            this.numericUpDown16.Size = new System.Drawing.Size(70, 24);
            this.numericUpDown16.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown16.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown16.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_ValueChanged);
            this.numericUpDown16.Leave += new System.EventHandler(this.numericUpDown16_Leave);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.numericUpDown18);
            this.groupBox15.Controls.Add(this.labelP36);
            this.groupBox15.Controls.Add(this.numericUpDown19);
            this.groupBox15.Controls.Add(this.labelP35);
            this.groupBox15.Controls.Add(this.button31);
            this.groupBox15.Controls.Add(this.textBox22);
            this.groupBox15.Controls.Add(this.labelP34);
            this.groupBox15.Controls.Add(this.checkBox11);
            this.groupBox15.Location = new System.Drawing.Point(4, 195);
            this.groupBox15.Size = new System.Drawing.Size(230, 155);
            this.groupBox15.Text = "Shadow";
            this.groupBox15.Visible = false;
            this.groupBox15.Name = "groupBox15";
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(6, 20);
            this.checkBox11.Size = new System.Drawing.Size(110, 24);
            this.checkBox11.Text = "Shadow";
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // labelP34
            // 
            this.labelP34.Location = new System.Drawing.Point(6, 50);
            this.labelP34.Size = new System.Drawing.Size(60, 24);
            this.labelP34.Text = "Colour";
            this.labelP34.Name = "labelP34";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(70, 50);
            this.textBox22.Size = new System.Drawing.Size(90, 24);
            this.textBox22.BackColor = System.Drawing.Color.White;
            this.textBox22.ReadOnly = true;
            this.textBox22.Name = "textBox22";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(164, 50);
            this.button31.Size = new System.Drawing.Size(30, 24);
            this.button31.Text = "...";
            this.button31.Name = "button31";
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // labelP35
            // 
            this.labelP35.Location = new System.Drawing.Point(6, 80);
            this.labelP35.Size = new System.Drawing.Size(60, 24);
            this.labelP35.Text = "X";
            this.labelP35.Name = "labelP35";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new System.Drawing.Point(70, 80);
            this.numericUpDown19.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown19.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown19.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.ValueChanged += new System.EventHandler(this.numericUpDown19_ValueChanged);
            this.numericUpDown19.Leave += new System.EventHandler(this.numericUpDown19_Leave);
            // 
            // labelP36
            // 
            this.labelP36.Location = new System.Drawing.Point(6, 110);
            this.labelP36.Size = new System.Drawing.Size(60, 24);
            this.labelP36.Text = "Y";
            this.labelP36.Name = "labelP36";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(70, 110);
            this.numericUpDown18.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown18.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown18.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.ValueChanged += new System.EventHandler(this.numericUpDown18_ValueChanged);
            this.numericUpDown18.Leave += new System.EventHandler(this.numericUpDown18_Leave);
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage2);
            this.tabControl6.Controls.Add(this.tabPage13);
            this.tabControl6.Controls.Add(this.tabPage14);
            this.tabControl6.Location = new System.Drawing.Point(3, 45);
            this.tabControl6.Size = new System.Drawing.Size(258, 540);
            this.tabControl6.Visible = false;
            this.tabControl6.Visible = true;
            this.tabControl6.Name = "tabControl6";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel21);
            this.tabPage2.Controls.Add(this.radioButton12);
            this.tabPage2.Controls.Add(this.panel23);
            this.tabPage2.Controls.Add(this.radioButton13);
            this.tabPage2.Controls.Add(this.panel24);
            this.tabPage2.Controls.Add(this.radioButton14);
            this.tabPage2.Controls.Add(this.panel22);
            this.tabPage2.Controls.Add(this.radioButton11);
            this.tabPage2.Text = "Background";
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.numericUpDown21);
            this.tabPage13.Controls.Add(this.labelP40);
            this.tabPage13.Controls.Add(this.comboBox15);
            this.tabPage13.Controls.Add(this.labelP39);
            this.tabPage13.Controls.Add(this.button38);
            this.tabPage13.Controls.Add(this.textBox29);
            this.tabPage13.Controls.Add(this.labelP38);
            this.tabPage13.Controls.Add(this.checkBox12);
            this.tabPage13.Controls.Add(this.groupBox21);
            this.tabPage13.Controls.Add(this.radioButton21);
            this.tabPage13.Controls.Add(this.radioButton24);
            this.tabPage13.Controls.Add(this.radioButton25);
            this.tabPage13.Controls.Add(this.radioButton20);
            this.tabPage13.Text = "Shape";
            this.tabPage13.AutoScroll = true;
            this.tabPage13.Name = "tabPage13";
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.panel9);
            this.tabPage14.Text = "Effects";
            this.tabPage14.AutoScroll = true;
            this.tabPage14.Name = "tabPage14";
            // 
            // radioButton11
            // 
            this.radioButton11.Location = new System.Drawing.Point(6, 6);
            this.radioButton11.Size = new System.Drawing.Size(150, 24);
            this.radioButton11.Text = "Solid Color";
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.button33);
            this.panel22.Controls.Add(this.textBox25);
            this.panel22.Location = new System.Drawing.Point(6, 32);
            this.panel22.Size = new System.Drawing.Size(230, 28);
            this.panel22.Name = "panel22";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(6, 2);
            this.textBox25.Size = new System.Drawing.Size(100, 24);
            this.textBox25.BackColor = System.Drawing.Color.White;
            this.textBox25.ReadOnly = true;
            this.textBox25.Name = "textBox25";
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(110, 2);
            this.button33.Size = new System.Drawing.Size(30, 24);
            this.button33.Text = "...";
            this.button33.Name = "button33";
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // radioButton14
            // 
            this.radioButton14.Location = new System.Drawing.Point(6, 64);
            this.radioButton14.Size = new System.Drawing.Size(150, 24);
            this.radioButton14.Text = "Gradient";
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton14_CheckedChanged);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.numericUpDown20);
            this.panel24.Controls.Add(this.labelP37);
            this.panel24.Controls.Add(this.button36);
            this.panel24.Controls.Add(this.textBox27);
            this.panel24.Controls.Add(this.button37);
            this.panel24.Controls.Add(this.textBox28);
            this.panel24.Location = new System.Drawing.Point(6, 90);
            this.panel24.Size = new System.Drawing.Size(230, 52);
            this.panel24.Name = "panel24";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(6, 2);
            this.textBox28.Size = new System.Drawing.Size(60, 24);
            this.textBox28.BackColor = System.Drawing.Color.White;
            this.textBox28.ReadOnly = true;
            this.textBox28.Name = "textBox28";
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(70, 2);
            this.button37.Size = new System.Drawing.Size(30, 24);
            this.button37.Text = "...";
            this.button37.Name = "button37";
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(104, 2);
            this.textBox27.Size = new System.Drawing.Size(60, 24);
            this.textBox27.BackColor = System.Drawing.Color.White;
            this.textBox27.ReadOnly = true;
            this.textBox27.Name = "textBox27";
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(168, 2);
            this.button36.Size = new System.Drawing.Size(30, 24);
            this.button36.Text = "...";
            this.button36.Name = "button36";
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // labelP37
            // 
            this.labelP37.Location = new System.Drawing.Point(6, 26);
            this.labelP37.Size = new System.Drawing.Size(60, 24);
            this.labelP37.Text = "Angle";
            this.labelP37.Name = "labelP37";
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.Location = new System.Drawing.Point(70, 26);
            this.numericUpDown20.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown20.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown20.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.ValueChanged += new System.EventHandler(this.numericUpDown20_ValueChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.Location = new System.Drawing.Point(6, 146);
            this.radioButton13.Size = new System.Drawing.Size(150, 24);
            this.radioButton13.Text = "Image";
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.comboBox14);
            this.panel23.Controls.Add(this.button35);
            this.panel23.Controls.Add(this.textBox26);
            this.panel23.Location = new System.Drawing.Point(6, 172);
            this.panel23.Size = new System.Drawing.Size(230, 52);
            this.panel23.Name = "panel23";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(6, 2);
            this.textBox26.Size = new System.Drawing.Size(180, 24);
            this.textBox26.ReadOnly = true;
            this.textBox26.Name = "textBox26";
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(190, 2);
            this.button35.Size = new System.Drawing.Size(30, 24);
            this.button35.Text = "...";
            this.button35.Name = "button35";
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // comboBox14
            // 
            this.comboBox14.Items.AddRange(new object[] {
            "Tile",
            "TileFlipX",
            "TileFlipY",
            "TileFlipXY",
            "Clamp",
            "Stretch"});
            this.comboBox14.Location = new System.Drawing.Point(6, 26);
            this.comboBox14.Size = new System.Drawing.Size(120, 24);
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.Location = new System.Drawing.Point(6, 228);
            this.radioButton12.Size = new System.Drawing.Size(150, 24);
            this.radioButton12.Text = "Style";
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.comboBox13);
            this.panel21.Controls.Add(this.button29);
            this.panel21.Controls.Add(this.textBox23);
            this.panel21.Controls.Add(this.button32);
            this.panel21.Controls.Add(this.textBox24);
            this.panel21.Location = new System.Drawing.Point(6, 254);
            this.panel21.Size = new System.Drawing.Size(230, 52);
            this.panel21.Name = "panel21";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(6, 2);
            this.textBox24.Size = new System.Drawing.Size(60, 24);
            this.textBox24.BackColor = System.Drawing.Color.White;
            this.textBox24.ReadOnly = true;
            this.textBox24.Name = "textBox24";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(70, 2);
            this.button32.Size = new System.Drawing.Size(30, 24);
            this.button32.Text = "...";
            this.button32.Name = "button32";
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(104, 2);
            this.textBox23.Size = new System.Drawing.Size(60, 24);
            this.textBox23.BackColor = System.Drawing.Color.White;
            this.textBox23.ReadOnly = true;
            this.textBox23.Name = "textBox23";
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(168, 2);
            this.button29.Size = new System.Drawing.Size(30, 24);
            this.button29.Text = "...";
            this.button29.Name = "button29";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // comboBox13
            // 
            this.comboBox13.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "ForwardDiagonal",
            "BackwardDiagonal",
            "Cross",
            "DiagonalCross",
            "Percent05",
            "Percent10",
            "Percent20",
            "Percent25",
            "Percent30",
            "Percent40",
            "Percent50",
            "Percent60",
            "Percent70",
            "Percent75",
            "Percent80",
            "Percent90",
            "LightDownwardDiagonal",
            "LightUpwardDiagonal",
            "DarkDownwardDiagonal",
            "DarkUpwardDiagonal",
            "WideDownwardDiagonal",
            "WideUpwardDiagonal",
            "LightVertical",
            "LightHorizontal",
            "NarrowVertical",
            "NarrowHorizontal",
            "DarkVertical",
            "DarkHorizontal",
            "DashedDownwardDiagonal",
            "DashedUpwardDiagonal",
            "DashedHorizontal",
            "DashedVertical",
            "SmallConfetti",
            "LargeConfetti",
            "ZigZag",
            "Wave",
            "DiagonalBrick",
            "HorizontalBrick",
            "Weave",
            "Plaid",
            "Divot",
            "DottedGrid",
            "DottedDiamond",
            "Shingle",
            "Trellis",
            "Sphere",
            "SmallGrid",
            "SmallCheckerBoard",
            "LargeCheckerBoard",
            "OutlinedDiamond",
            "SolidDiamond"});
            this.comboBox13.Location = new System.Drawing.Point(6, 26);
            this.comboBox13.Size = new System.Drawing.Size(200, 24);
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // radioButton20
            // 
            this.radioButton20.Location = new System.Drawing.Point(6, 6);
            this.radioButton20.Size = new System.Drawing.Size(150, 24);
            this.radioButton20.Text = "Rectangle";
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.CheckedChanged += new System.EventHandler(this.radioButton20_CheckedChanged);
            // 
            // radioButton25
            // 
            this.radioButton25.Location = new System.Drawing.Point(6, 32);
            this.radioButton25.Size = new System.Drawing.Size(150, 24);
            this.radioButton25.Text = "Rounded Rectangle";
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.CheckedChanged += new System.EventHandler(this.radioButton25_CheckedChanged);
            // 
            // radioButton24
            // 
            this.radioButton24.Location = new System.Drawing.Point(6, 58);
            this.radioButton24.Size = new System.Drawing.Size(150, 24);
            this.radioButton24.Text = "Ellipse";
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.CheckedChanged += new System.EventHandler(this.radioButton24_CheckedChanged);
            // 
            // radioButton21
            // 
            this.radioButton21.Location = new System.Drawing.Point(6, 84);
            this.radioButton21.Size = new System.Drawing.Size(150, 24);
            this.radioButton21.Text = "Disc";
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.CheckedChanged += new System.EventHandler(this.radioButton21_CheckedChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.radioButton22);
            this.groupBox21.Controls.Add(this.radioButton23);
            this.groupBox21.Location = new System.Drawing.Point(20, 110);
            this.groupBox21.Size = new System.Drawing.Size(210, 70);
            this.groupBox21.Enabled = false;
            this.groupBox21.Name = "groupBox21";
            // 
            // radioButton23
            // 
            this.radioButton23.Location = new System.Drawing.Point(6, 14);
            this.radioButton23.Size = new System.Drawing.Size(190, 24);
            this.radioButton23.Text = "Standard Size (120 * 120)";
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.CheckedChanged += new System.EventHandler(this.radioButton23_CheckedChanged);
            // 
            // radioButton22
            // 
            this.radioButton22.Location = new System.Drawing.Point(6, 40);
            this.radioButton22.Size = new System.Drawing.Size(190, 24);
            this.radioButton22.Text = "Mini Size (80 * 80)";
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.CheckedChanged += new System.EventHandler(this.radioButton22_CheckedChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.Location = new System.Drawing.Point(6, 190);
            this.checkBox12.Size = new System.Drawing.Size(110, 24);
            this.checkBox12.Text = "Border";
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // labelP38
            // 
            this.labelP38.Location = new System.Drawing.Point(6, 220);
            this.labelP38.Size = new System.Drawing.Size(60, 24);
            this.labelP38.Text = "Colour";
            this.labelP38.Name = "labelP38";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(70, 220);
            this.textBox29.Size = new System.Drawing.Size(100, 24);
            this.textBox29.BackColor = System.Drawing.Color.White;
            this.textBox29.ReadOnly = true;
            this.textBox29.Name = "textBox29";
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(174, 220);
            this.button38.Size = new System.Drawing.Size(30, 24);
            this.button38.Text = "...";
            this.button38.Name = "button38";
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // labelP39
            // 
            this.labelP39.Location = new System.Drawing.Point(6, 250);
            this.labelP39.Size = new System.Drawing.Size(60, 24);
            this.labelP39.Text = "Dash";
            this.labelP39.Name = "labelP39";
            // 
            // comboBox15
            // 
            this.comboBox15.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox15.Location = new System.Drawing.Point(70, 250);
            this.comboBox15.Size = new System.Drawing.Size(140, 24);
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // labelP40
            // 
            this.labelP40.Location = new System.Drawing.Point(6, 280);
            this.labelP40.Size = new System.Drawing.Size(60, 24);
            this.labelP40.Text = "Width";
            this.labelP40.Name = "labelP40";
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.Location = new System.Drawing.Point(70, 280);
            this.numericUpDown21.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown21.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown21.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown21.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.ValueChanged += new System.EventHandler(this.numericUpDown21_ValueChanged);
            this.numericUpDown21.Leave += new System.EventHandler(this.numericUpDown21_Leave);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button1);
            this.panel9.Controls.Add(this.button39);
            this.panel9.Controls.Add(this.trackBar4);
            this.panel9.Controls.Add(this.labelP44);
            this.panel9.Controls.Add(this.trackBar3);
            this.panel9.Controls.Add(this.labelP43);
            this.panel9.Controls.Add(this.trackBar2);
            this.panel9.Controls.Add(this.labelP42);
            this.panel9.Controls.Add(this.trackBarGamma);
            this.panel9.Controls.Add(this.labelP41);
            this.panel9.Controls.Add(this.pictureBox36);
            this.panel9.Controls.Add(this.pictureBox35);
            this.panel9.Controls.Add(this.pictureBox34);
            this.panel9.Controls.Add(this.pictureBox33);
            this.panel9.Controls.Add(this.pictureBox5);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Enabled = false;
            this.panel9.Name = "panel9";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(6, 6);
            this.pictureBox5.Size = new System.Drawing.Size(228, 120);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            this.pictureBox5.BackgroundImageChanged += new System.EventHandler(this.pictureBox5_BackgroundImageChanged);
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox33.Location = new System.Drawing.Point(6, 132);
            this.pictureBox33.Size = new System.Drawing.Size(53, 53);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Click += new System.EventHandler(this.pictureBox33_Click);
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox34.Location = new System.Drawing.Point(63, 132);
            this.pictureBox34.Size = new System.Drawing.Size(53, 53);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Click += new System.EventHandler(this.pictureBox34_Click);
            // 
            // pictureBox35
            // 
            this.pictureBox35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox35.Location = new System.Drawing.Point(120, 132);
            this.pictureBox35.Size = new System.Drawing.Size(53, 53);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Click += new System.EventHandler(this.pictureBox35_Click);
            // 
            // pictureBox36
            // 
            this.pictureBox36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox36.Location = new System.Drawing.Point(177, 132);
            this.pictureBox36.Size = new System.Drawing.Size(53, 53);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Click += new System.EventHandler(this.pictureBox36_Click);
            // 
            // labelP41
            // 
            this.labelP41.Location = new System.Drawing.Point(6, 192);
            this.labelP41.Size = new System.Drawing.Size(70, 24);
            this.labelP41.Text = "Gamma";
            this.labelP41.Name = "labelP41";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.Location = new System.Drawing.Point(80, 192);
            this.trackBarGamma.Size = new System.Drawing.Size(150, 45);
            this.trackBarGamma.Maximum = 60;
            this.trackBarGamma.Minimum = 1;
            this.trackBarGamma.Value = 20;
            this.trackBarGamma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.ValueChanged += new System.EventHandler(this.trackBarGamma_ValueChanged);
            // 
            // labelP42
            // 
            this.labelP42.Location = new System.Drawing.Point(6, 240);
            this.labelP42.Size = new System.Drawing.Size(70, 24);
            this.labelP42.Text = "Brightness";
            this.labelP42.Name = "labelP42";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(80, 240);
            this.trackBar2.Size = new System.Drawing.Size(150, 45);
            this.trackBar2.Maximum = 20;
            this.trackBar2.Minimum = -20;
            this.trackBar2.Value = 0;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
            // 
            // labelP43
            // 
            this.labelP43.Location = new System.Drawing.Point(6, 288);
            this.labelP43.Size = new System.Drawing.Size(70, 24);
            this.labelP43.Text = "Contrast";
            this.labelP43.Name = "labelP43";
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(80, 288);
            this.trackBar3.Size = new System.Drawing.Size(150, 45);
            this.trackBar3.Maximum = 60;
            this.trackBar3.Minimum = 0;
            this.trackBar3.Value = 20;
            this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.ValueChanged += new System.EventHandler(this.trackBar3_ValueChanged);
            // 
            // labelP44
            // 
            this.labelP44.Location = new System.Drawing.Point(6, 336);
            this.labelP44.Size = new System.Drawing.Size(70, 24);
            this.labelP44.Text = "Hue";
            this.labelP44.Name = "labelP44";
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new System.Drawing.Point(80, 336);
            this.trackBar4.Size = new System.Drawing.Size(150, 45);
            this.trackBar4.Maximum = 45;
            this.trackBar4.Minimum = -45;
            this.trackBar4.Value = 0;
            this.trackBar4.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.ValueChanged += new System.EventHandler(this.trackBar4_ValueChanged);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(6, 386);
            this.button39.Size = new System.Drawing.Size(100, 24);
            this.button39.Text = "Reset";
            this.button39.Name = "button39";
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(110, 386);
            this.button1.Size = new System.Drawing.Size(100, 24);
            this.button1.Text = "Apply";
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(6, 4);
            this.textBox31.Size = new System.Drawing.Size(150, 24);
            this.textBox31.Name = "textBox31";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(160, 4);
            this.button2.Size = new System.Drawing.Size(90, 24);
            this.button2.Text = "Save data";
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(6, 32);
            this.textBox32.Size = new System.Drawing.Size(150, 24);
            this.textBox32.Name = "textBox32";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(160, 32);
            this.button3.Size = new System.Drawing.Size(90, 24);
            this.button3.Text = "Load data";
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // fontDialog1
            // 
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "ELTETIX Birthday Card Designer(*.bdd)|*.bdd";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "ELTETIX Birthday Card Designer(*.bdd)|*.bdd";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1400, 900);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel29);
            this.Controls.Add(this.panel28);
            this.Controls.Add(this.panel27);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel10);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Card Designer";
            this.Click += new System.EventHandler(this.MainForm_Click);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.TextChanged += new System.EventHandler(this.MainForm_TextChanged);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarcontrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarhue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencytrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).EndInit();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl6.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.toolStrip18.ResumeLayout(false);
            this.toolStrip18.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.hRuler2.ResumeLayout(false);
            this.hRuler2.PerformLayout();
            this.hRuler1.ResumeLayout(false);
            this.hRuler1.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Panel panel10;
        public System.Windows.Forms.Panel panel11;
        public System.Windows.Forms.Panel panel8;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel hRuler1;
        public System.Windows.Forms.Panel hRuler2;
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saveDesignLogAsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saveDesignlogAsToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem saveAsImageToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saveAsPdfToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem sendMailToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem undo;
        public System.Windows.Forms.ToolStripMenuItem Redo;
        public System.Windows.Forms.ToolStripMenuItem CutControl;
        public System.Windows.Forms.ToolStripMenuItem CopyControl;
        public System.Windows.Forms.ToolStripMenuItem PasteControl;
        public System.Windows.Forms.ToolStripMenuItem DeleteControl;
        public System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem unlockToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem alignToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem leftToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem hcenterToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vcenterToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem topToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem bottomToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem frontToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insideLeftToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insideRightToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem backToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem gridToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem changeGridColorToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        public System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem traingleToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem starToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem diamondToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem pieToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem arcToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem customPolygonToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem PenciltoolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem libraryImageToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem addImageToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem wordArtToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem barcodeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem SelectBackground;
        public System.Windows.Forms.ToolStripMenuItem watermarkToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem standardSizeDiskToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem minSizeDiskToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem cardSizeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem propertiestoolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        public System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem purchaseOnlineToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ToolStripButton Open;
        public System.Windows.Forms.ToolStripButton SaveAs;
        public System.Windows.Forms.ToolStripButton toolStripButton6;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton Print;
        public System.Windows.Forms.ToolStripButton Export;
        public System.Windows.Forms.ToolStripButton toolStripButton8;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton un;
        public System.Windows.Forms.ToolStripButton re;
        public System.Windows.Forms.ToolStripButton cutcon;
        public System.Windows.Forms.ToolStripButton copycon;
        public System.Windows.Forms.ToolStripButton pastecon;
        public System.Windows.Forms.ToolStripButton deletecon;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton lockcon;
        public System.Windows.Forms.ToolStripButton unlockcon;
        public System.Windows.Forms.ToolStripButton brngfrnt;
        public System.Windows.Forms.ToolStripButton sndback;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton leftalign;
        public System.Windows.Forms.ToolStripButton halign;
        public System.Windows.Forms.ToolStripButton rytalign;
        public System.Windows.Forms.ToolStripButton topalgn;
        public System.Windows.Forms.ToolStripButton valign;
        public System.Windows.Forms.ToolStripButton bottomalign;
        public System.Windows.Forms.ToolStrip toolStrip18;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton toolStripButton15;
        public System.Windows.Forms.ToolStripButton toolStripButton16;
        public System.Windows.Forms.ToolStripButton toolStripButton17;
        public System.Windows.Forms.ToolStripButton toolStripButton18;
        public System.Windows.Forms.ToolStripButton toolStripButton25;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripButton zoomoutcon;
        public System.Windows.Forms.ToolStripButton Zoomincon;
        public System.Windows.Forms.ToolStripButton ActualSize;
        public System.Windows.Forms.ToolStripButton toolStripButton41;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripButton checkedgridtoolStripButton11;
        public System.Windows.Forms.ToolStripButton toolStripButton11;
        public System.Windows.Forms.ToolStripButton toolStripButton14;
        public System.Windows.Forms.ToolStripButton toolStripButton12;
        public System.Windows.Forms.ToolStripButton Managedataset;
        public System.Windows.Forms.ToolStripButton BUY_NOW_TOOL;
        public System.Windows.Forms.ToolStrip toolStrip7;
        public System.Windows.Forms.ToolStripButton textTool;
        public System.Windows.Forms.ToolStripButton toolStripButton19;
        public System.Windows.Forms.ToolStripButton toolStripButton7;
        public System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripButton toolStripButton10;
        public System.Windows.Forms.ToolStripButton toolStripButton9;
        public System.Windows.Forms.ToolStripButton toolStripButton13;
        public System.Windows.Forms.ToolStripButton toolStripButton3;
        public System.Windows.Forms.ToolStripButton messagetoolStripButton4;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        public System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem standardSizeDiskToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem minSizeDiskToolStripMenuItem;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage16;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.ListBox listBox1;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.PictureBox pictureBox25;
        public System.Windows.Forms.Label labelShape0;
        public System.Windows.Forms.PictureBox pictureBox30;
        public System.Windows.Forms.Label labelShape1;
        public System.Windows.Forms.PictureBox pictureBox24;
        public System.Windows.Forms.Label labelShape2;
        public System.Windows.Forms.PictureBox pictureBox26;
        public System.Windows.Forms.Label labelShape3;
        public System.Windows.Forms.PictureBox pictureBox27;
        public System.Windows.Forms.Label labelShape4;
        public System.Windows.Forms.PictureBox pictureBox32;
        public System.Windows.Forms.Label labelShape5;
        public System.Windows.Forms.PictureBox pictureBox29;
        public System.Windows.Forms.Label labelShape6;
        public System.Windows.Forms.PictureBox pictureBox31;
        public System.Windows.Forms.Label labelShape7;
        public System.Windows.Forms.PictureBox pictureBox28;
        public System.Windows.Forms.Label labelShape8;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.Label labelP1;
        public System.Windows.Forms.ComboBox comboBox3;
        public System.Windows.Forms.Label labelP2;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Label labelP3;
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        public System.Windows.Forms.Label labelP4;
        public System.Windows.Forms.ComboBox comboBox2;
        public System.Windows.Forms.Label labelP5;
        public System.Windows.Forms.ComboBox comboBox4;
        public System.Windows.Forms.Label labelP6;
        public System.Windows.Forms.ComboBox comboBox5;
        public System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabPage tabPage6;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.Button button8;
        public System.Windows.Forms.Button button9;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.Label labelP7;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.Button button10;
        public System.Windows.Forms.Label labelP8;
        public System.Windows.Forms.ComboBox comboBox6;
        public System.Windows.Forms.Label labelP9;
        public System.Windows.Forms.NumericUpDown numericUpDown6;
        public System.Windows.Forms.Label labelP10;
        public System.Windows.Forms.NumericUpDown numericUpDown7;
        public System.Windows.Forms.Label labelP11;
        public System.Windows.Forms.Label labelP12;
        public System.Windows.Forms.TrackBar trackBarcontrast;
        public System.Windows.Forms.Label labelP13;
        public System.Windows.Forms.TrackBar trackBar1;
        public System.Windows.Forms.Label labelP14;
        public System.Windows.Forms.TrackBar trackBarhue;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox6;
        public System.Windows.Forms.CheckBox checkBox7;
        public System.Windows.Forms.TabPage tabPage7;
        public System.Windows.Forms.TabPage tabPage8;
        public System.Windows.Forms.TabPage tabPage9;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.Label labelP15;
        public System.Windows.Forms.ComboBox comboBox9;
        public System.Windows.Forms.Button button11;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.ComboBox comboBox8;
        public System.Windows.Forms.Button button12;
        public System.Windows.Forms.Label labelP16;
        public System.Windows.Forms.TextBox textBox30;
        public System.Windows.Forms.Label labelP17;
        public System.Windows.Forms.TextBox textBox6;
        public System.Windows.Forms.Button button13;
        public System.Windows.Forms.Label labelP18;
        public System.Windows.Forms.ComboBox comboBox7;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.Label labelP19;
        public System.Windows.Forms.NumericUpDown numericUpDown10;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox textBox33;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.Panel panel14;
        public System.Windows.Forms.TextBox textBox9;
        public System.Windows.Forms.Button button16;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.Panel panel13;
        public System.Windows.Forms.TextBox textBox7;
        public System.Windows.Forms.Button button15;
        public System.Windows.Forms.TextBox textBox8;
        public System.Windows.Forms.Button button14;
        public System.Windows.Forms.Label labelP20;
        public System.Windows.Forms.NumericUpDown numericUpDown8;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.Panel panel16;
        public System.Windows.Forms.TextBox textBox12;
        public System.Windows.Forms.Button button19;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.Panel panel15;
        public System.Windows.Forms.TextBox textBox10;
        public System.Windows.Forms.Button button17;
        public System.Windows.Forms.TextBox textBox11;
        public System.Windows.Forms.Button button18;
        public System.Windows.Forms.Label labelP21;
        public System.Windows.Forms.NumericUpDown numericUpDown9;
        public System.Windows.Forms.CheckBox checkBox8;
        public System.Windows.Forms.Label labelP22;
        public System.Windows.Forms.TextBox textBox13;
        public System.Windows.Forms.Button button20;
        public System.Windows.Forms.Label labelP23;
        public System.Windows.Forms.ComboBox comboBox10;
        public System.Windows.Forms.Label labelP24;
        public System.Windows.Forms.NumericUpDown numericUpDown11;
        public System.Windows.Forms.TabPage tabPage10;
        public System.Windows.Forms.TabPage tabPage11;
        public System.Windows.Forms.TabPage tabPage12;
        public System.Windows.Forms.RadioButton radioButton8;
        public System.Windows.Forms.RadioButton radioButton9;
        public System.Windows.Forms.Panel panel20;
        public System.Windows.Forms.TextBox textBox19;
        public System.Windows.Forms.Button button27;
        public System.Windows.Forms.RadioButton radioButton10;
        public System.Windows.Forms.Panel panel19;
        public System.Windows.Forms.TextBox textBox17;
        public System.Windows.Forms.Button button25;
        public System.Windows.Forms.TextBox textBox18;
        public System.Windows.Forms.Button button26;
        public System.Windows.Forms.Label labelP25;
        public System.Windows.Forms.NumericUpDown numericUpDown12;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.Panel panel18;
        public System.Windows.Forms.TextBox textBox15;
        public System.Windows.Forms.Button button24;
        public System.Windows.Forms.TextBox textBox16;
        public System.Windows.Forms.Button button23;
        public System.Windows.Forms.ComboBox comboBox11;
        public System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.Panel panel17;
        public System.Windows.Forms.TextBox textBox14;
        public System.Windows.Forms.Button button22;
        public System.Windows.Forms.Button button21;
        public System.Windows.Forms.GroupBox groupBox12;
        public System.Windows.Forms.TrackBar transparencytrackBar1;
        public System.Windows.Forms.CheckBox checkBox9;
        public System.Windows.Forms.GroupBox groupBox11;
        public System.Windows.Forms.Label labelP26;
        public System.Windows.Forms.TextBox textBox20;
        public System.Windows.Forms.Button button28;
        public System.Windows.Forms.Label labelP27;
        public System.Windows.Forms.ComboBox comboBox12;
        public System.Windows.Forms.Label labelP28;
        public System.Windows.Forms.NumericUpDown numericUpDown14;
        public System.Windows.Forms.NumericUpDown numericUpDown13;
        public System.Windows.Forms.Label labelP29;
        public System.Windows.Forms.NumericUpDown numericUpDown15;
        public System.Windows.Forms.GroupBox groupBox13;
        public System.Windows.Forms.TextBox textBox21;
        public System.Windows.Forms.Label labelP30;
        public System.Windows.Forms.Button button30;
        public System.Windows.Forms.Label labelP31;
        public System.Windows.Forms.ComboBox comboBox16;
        public System.Windows.Forms.CheckBox checkBox10;
        public System.Windows.Forms.GroupBox groupBox14;
        public System.Windows.Forms.Label labelP32;
        public System.Windows.Forms.NumericUpDown numericUpDown17;
        public System.Windows.Forms.Label labelP33;
        public System.Windows.Forms.NumericUpDown numericUpDown16;
        public System.Windows.Forms.GroupBox groupBox15;
        public System.Windows.Forms.CheckBox checkBox11;
        public System.Windows.Forms.Label labelP34;
        public System.Windows.Forms.TextBox textBox22;
        public System.Windows.Forms.Button button31;
        public System.Windows.Forms.Label labelP35;
        public System.Windows.Forms.NumericUpDown numericUpDown19;
        public System.Windows.Forms.Label labelP36;
        public System.Windows.Forms.NumericUpDown numericUpDown18;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TabPage tabPage13;
        public System.Windows.Forms.TabPage tabPage14;
        public System.Windows.Forms.Button button33;
        public System.Windows.Forms.Button button37;
        public System.Windows.Forms.Button button36;
        public System.Windows.Forms.Label labelP37;
        public System.Windows.Forms.Button button35;
        public System.Windows.Forms.Button button32;
        public System.Windows.Forms.Button button29;
        public System.Windows.Forms.Label labelP38;
        public System.Windows.Forms.Button button38;
        public System.Windows.Forms.Label labelP39;
        public System.Windows.Forms.Label labelP40;
        public System.Windows.Forms.Panel panel9;
        public System.Windows.Forms.PictureBox pictureBox5;
        public System.Windows.Forms.PictureBox pictureBox33;
        public System.Windows.Forms.PictureBox pictureBox34;
        public System.Windows.Forms.PictureBox pictureBox35;
        public System.Windows.Forms.PictureBox pictureBox36;
        public System.Windows.Forms.Label labelP41;
        public System.Windows.Forms.TrackBar trackBarGamma;
        public System.Windows.Forms.Label labelP42;
        public System.Windows.Forms.TrackBar trackBar2;
        public System.Windows.Forms.Label labelP43;
        public System.Windows.Forms.TrackBar trackBar3;
        public System.Windows.Forms.Label labelP44;
        public System.Windows.Forms.TrackBar trackBar4;
        public System.Windows.Forms.Button button39;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox textBox31;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.TextBox textBox32;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.FontDialog fontDialog1;
        public System.Windows.Forms.Panel panel30;
        public System.Windows.Forms.Label labelP45;
        public System.Windows.Forms.ComboBox comboBox17;
        public System.Windows.Forms.Label labelP46;
        public System.Windows.Forms.TextBox textBox34;
        public System.Windows.Forms.Label labelP47;
        public System.Windows.Forms.ComboBox comboBox18;
        public System.Windows.Forms.Label labelP48;
        public System.Windows.Forms.ComboBox comboBox19;
        public System.Windows.Forms.CheckBox checkBox13;
        public System.Windows.Forms.Label labelP49;
        public System.Windows.Forms.ComboBox comboBox20;
        public System.Windows.Forms.Label labelP50;
        public System.Windows.Forms.TextBox textBox35;
        public System.Windows.Forms.Button button40;
        public System.Windows.Forms.Label labelP51;
        public System.Windows.Forms.ComboBox comboBox21;
        public System.Windows.Forms.Label labelP52;
        public System.Windows.Forms.ComboBox comboBox22;
        public System.Windows.Forms.Label labelP53;
        public System.Windows.Forms.NumericUpDown numericUpDown22;
        public System.Windows.Forms.NumericUpDown numericUpDown23;
        public System.Windows.Forms.Label labelP54;
        public System.Windows.Forms.TextBox textBox36;
        public System.Windows.Forms.Button button41;
        public System.Windows.Forms.Label labelP55;
        public System.Windows.Forms.TextBox textBox37;
        public System.Windows.Forms.Button button42;
        public System.Windows.Forms.CheckBox checkBox14;
        public System.Windows.Forms.Button button43;
        public System.Windows.Forms.Panel panel31;
        public System.Windows.Forms.Label labelP56;
        public System.Windows.Forms.TextBox textBox38;
        public System.Windows.Forms.Button button44;
        public System.Windows.Forms.Label labelP57;
        public System.Windows.Forms.NumericUpDown numericUpDown24;
        public System.Windows.Forms.Label labelP58;
        public System.Windows.Forms.NumericUpDown numericUpDown25;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
