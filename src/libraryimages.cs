/*
 * Fills a scrolling panel with thumbnails of the image files in the Library folder under the
 * startup path. One thumbnail can be selected by click or double-click. On OK, the selected file
 * is loaded again, passed through MyGetSet.SET_IMAGE_DIMENSION and handed on according to which
 * flag the caller set. The click handlers keep one selected box and its path for button1_Click,
 * and FormClosed disposes the thumbnail images.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The picture library: the pictures in the Library folder beside the program. The picked one
    /// goes where the caller's flag says: retpicproflag1 to the selected picture element
    /// (MainForm.retlibimg), toolflag to the selected shape's fill picture (MainForm.retconimg),
    /// retflag to a new picture element on the side shown.
    /// </summary>
    public partial class libraryimages : Form
    {
        /// <summary>
        /// Public, so the caller sets it directly; the other two flags are set through retflag and
        /// retpicproflag1.
        /// </summary>
        public bool toolflag = false;
        private bool flag = false;
        private bool picproflag = false;
        /// <summary>
        /// An empty string means nothing is selected yet; button1_Click refuses to continue while
        /// it is empty.
        /// </summary>
        private string selectedpath = "";
        /// <summary>
        /// Kept so the previous highlight can be cleared when another box is clicked.
        /// </summary>
        private PictureBox selectedbox = null;

        public libraryimages()
        {
            InitializeComponent();
        }

        public void retflag(bool b)
        {
            flag = b;
        }

        public void retpicproflag1(bool b)
        {
            picproflag = b;
        }

        private void libraryimages_Load(object sender, EventArgs e)
        {
            string folder = Path.Combine(Application.StartupPath, "Library");
            // Each thumbnail takes an 88-pixel cell (an 80-pixel box plus an 8-pixel gap),
            // starting 8 pixels in from the top left.
            int x = 8, y = 8, count = 0;
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    string ext = Path.GetExtension(file).ToLower();
                    // The extension is compared in lower case, so ".PNG" also matches; other files
                    // are skipped and not counted.
                    if (ext != ".png" && ext != ".jpg" && ext != ".jpeg" && ext != ".gif" && ext != ".bmp")
                    {
                        continue;
                    }
                    PictureBox pb = new PictureBox();
                    pb.Location = new Point(x, y);
                    pb.Size = new Size(80, 80);
                    pb.SizeMode = PictureBoxSizeMode.Zoom;
                    pb.BorderStyle = BorderStyle.FixedSingle;
                    pb.BackColor = Color.White;
                    pb.Image = Image.FromFile(file);
                    // The full path is kept on the box so that picture_Click can read it back.
                    pb.Tag = file;
                    pb.Click += new EventHandler(picture_Click);
                    pb.DoubleClick += new EventHandler(picture_DoubleClick);
                    panel2.Controls.Add(pb);
                    count++;
                    x += 88;
                    // A new row starts when one more cell would pass the client width. With a
                    // width of 368, x goes 8, 96, 184, 272, then 360; since 448 is over 368, four
                    // boxes fit per row.
                    if (x + 88 > panel2.ClientSize.Width)
                    {
                        x = 8;
                        y += 88;
                    }
                }
            }
            // The placeholder shows only when no image was added, which includes a missing folder.
            label4.Visible = count == 0;
        }

        private void picture_Click(object sender, EventArgs e)
        {
            if (selectedbox != null)
            {
                selectedbox.BackColor = Color.White;
            }
            selectedbox = (PictureBox)sender;
            selectedbox.BackColor = SystemColors.Highlight;
            selectedpath = (string)selectedbox.Tag;
        }

        private void picture_DoubleClick(object sender, EventArgs e)
        {
            // Selecting first sets selectedpath before PerformClick runs the OK logic.
            picture_Click(sender, e);
            button1.PerformClick();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // OK with nothing selected shows a message and leaves the dialog open.
            if (selectedpath == "")
            {
                MessageBox.Show(this, "Please select a picture.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A separate Image is loaded from the file, because the thumbnails are disposed when
            // the form closes.
            Image img = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(selectedpath));
            // The flags are tested in this order and only the first one set is used; with none
            // set, the dialog still closes with OK and nothing is passed on.
            if (picproflag)
            {
                MainForm.mainfrm.retlibimg(selectedpath, img);
            }
            else if (toolflag)
            {
                MainForm.mainfrm.retconimg(selectedpath, img);
            }
            else if (flag)
            {
                Add_To_Side(img);
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A new picture element in the middle of the side shown, added and selected as the tools
        /// add elements; MainForm.retlibimg then gives it the picture.
        /// </summary>
        private void Add_To_Side(Image img)
        {
            // Runs once for each CardSide in the main window's panel1, giving each side its own
            // new picture element with this path and image.
            foreach (Control c in MainForm.mainfrm.panel1.Controls)
            {
                CardSide side = c as CardSide;
                if (side == null)
                {
                    continue;
                }
                UserControl_picbox pic = new UserControl_picbox();
                pic.imgpath = selectedpath;
                pic.image = img;
                MainForm.mainfrm.addelement(side, pic, new Size(120, 120));
                MainForm.mainfrm.retlibimg(selectedpath, img);
            }
        }

        private void libraryimages_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the thumbnails are disposed here; the Image loaded in button1_Click was handed
            // on and is not touched.
            foreach (Control c in panel2.Controls)
            {
                PictureBox pb = c as PictureBox;
                if (pb != null && pb.Image != null)
                {
                    // Taken off the box first, which may still paint once.
                    Image i = pb.Image;
                    pb.Image = null;
                    i.Dispose();
                }
            }
        }
    }
}
