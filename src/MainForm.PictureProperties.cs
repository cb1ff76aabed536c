/*
 * Keeps the selected shape's line settings and the selected picture's image and effects in step
 * with the editor's property controls. Each handler updates the selectcontrol of whichever of
 * Child1.child, Child2.child2, Child3.child3 and Child4.child4 currently sits in panel1, then
 * invalidates that child so it repaints. Picture edits follow one path: a control change calls
 * processing, which rebuilds a bitmap from the file named in textBox3, and addothereffects stores
 * that bitmap and every control value on the selected control. The effectchngeflag field gates
 * most handlers; picturefunction clears it while loading a control's values into the UI, so that
 * loading does not trigger reprocessing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Applies a picked colour as the line colour. The selection handles are removed whether or
		/// not the dialog is confirmed. Unlike the other line handlers, this one ignores
		/// effectchngeflag, so it also acts while picturefunction is loading values. textBox1's
		/// back colour holds the chosen colour and is the value copied to the controls.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();
			PickBox.picbox.removehandles();
			bool flag = dialogResult == DialogResult.OK;
			if (flag)
			{
				textBox1.BackColor = colorDialog.Color;
				// Each of the four children is checked on its own, so every child that panel1
				// contains gets the same colour, not just the first match.
				bool flag2 = panel1.Controls.Contains(Child1.child);
				if (flag2)
				{
					Child1.child.selectcontrol.linecolor = textBox1.BackColor;
					insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				bool flag3 = panel1.Controls.Contains(Child2.child2);
				if (flag3)
				{
					Child2.child2.selectcontrol.linecolor = textBox1.BackColor;
					insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				bool flag4 = panel1.Controls.Contains(Child3.child3);
				if (flag4)
				{
					Child3.child3.selectcontrol.linecolor = textBox1.BackColor;
					insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				bool flag5 = panel1.Controls.Contains(Child4.child4);
				if (flag5)
				{
					Child4.child4.selectcontrol.linecolor = textBox1.BackColor;
					insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
            colorDialog.Dispose();
		}

		/// <summary>
		/// Sets the border width from the spinner and is skipped while effectchngeflag is false.
		/// Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
		/// even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			bool effectchngeflag = this.effectchngeflag;
			if (effectchngeflag)
			{
				PickBox.picbox.removehandles();
				bool flag = panel1.Controls.Contains(Child1.child);
				if (flag)
				{
					Child1.child.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown1.Value);
					insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				bool flag2 = panel1.Controls.Contains(Child2.child2);
				if (flag2)
				{
					Child2.child2.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown1.Value);
					insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				bool flag3 = panel1.Controls.Contains(Child3.child3);
				if (flag3)
				{
					Child3.child3.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown1.Value);
					insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				bool flag4 = panel1.Controls.Contains(Child4.child4);
				if (flag4)
				{
					Child4.child4.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown1.Value);
					insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
		}

		/// <summary>
		/// Stores the result of dash for the combo box's text as the line's Dashstyle; the same
		/// helper converts comboBox6 for picture borders in addothereffects.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool effectchngeflag = this.effectchngeflag;
			if (effectchngeflag)
			{
				PickBox.picbox.removehandles();
				bool flag = panel1.Controls.Contains(Child1.child);
				if (flag)
				{
					Child1.child.selectcontrol.Dashstyle = dash(comboBox2.Text);
					insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				bool flag2 = panel1.Controls.Contains(Child2.child2);
				if (flag2)
				{
					Child2.child2.selectcontrol.Dashstyle = dash(comboBox2.Text);
					insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				bool flag3 = panel1.Controls.Contains(Child3.child3);
				if (flag3)
				{
					Child3.child3.selectcontrol.Dashstyle = dash(comboBox2.Text);
					insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				bool flag4 = panel1.Controls.Contains(Child4.child4);
				if (flag4)
				{
					Child4.child4.selectcontrol.Dashstyle = dash(comboBox2.Text);
					insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
		}

		/// <summary>
		/// Stores the new line direction first and then calls linesize with the same text.
		/// _tempIndex remembers the last index handled, so selecting the index already applied does
		/// nothing. It is updated even when effectchngeflag is false, so a value loaded into the
		/// box while the flag is off counts as already handled.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (comboBox3.SelectedIndex != _tempIndex)
            {
                if (effectchngeflag == true)
                {
                    PickBox.picbox.removehandles();

                    if (panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.selectcontrol.linedirection = comboBox3.Text;
                        linesize(Child1.child.selectcontrol, comboBox3.Text);
                        insertintolist(Child1.child.selectcontrol);
                        Child1.child.Invalidate();
                    }

                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.selectcontrol.linedirection = comboBox3.Text;
                        linesize(Child2.child2.selectcontrol, comboBox3.Text);
                        insertintolist(Child2.child2.selectcontrol);
                        Child2.child2.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.selectcontrol.linedirection = comboBox3.Text;
                        linesize(Child3.child3.selectcontrol, comboBox3.Text);
                        insertintolist(Child3.child3.selectcontrol);
                        Child3.child3.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.selectcontrol.linedirection = comboBox3.Text;
                        linesize(Child4.child4.selectcontrol, comboBox3.Text);
                        insertintolist(Child4.child4.selectcontrol);
                        Child4.child4.Invalidate();
                    }
                }
                _tempIndex = comboBox3.SelectedIndex;
            }
		}

		/// <summary>
		/// The start cap text passes through linecap, the same helper the end cap handler uses.
		/// </summary>
		private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool effectchngeflag = this.effectchngeflag;
			if (effectchngeflag)
			{
				PickBox.picbox.removehandles();
				bool flag = panel1.Controls.Contains(Child1.child);
				if (flag)
				{
					Child1.child.selectcontrol.startcap = linecap(comboBox4.Text);
					insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				bool flag2 = panel1.Controls.Contains(Child2.child2);
				if (flag2)
				{
					Child2.child2.selectcontrol.startcap = linecap(comboBox4.Text);
					insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				bool flag3 = panel1.Controls.Contains(Child3.child3);
				if (flag3)
				{
					Child3.child3.selectcontrol.startcap = linecap(comboBox4.Text);
					insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				bool flag4 = panel1.Controls.Contains(Child4.child4);
				if (flag4)
				{
					Child4.child4.selectcontrol.startcap = linecap(comboBox4.Text);
					insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
		}

		/// <summary>
		/// The end cap counterpart of comboBox4_SelectedIndexChanged, with the same effectchngeflag
		/// gate and per-child update.
		/// </summary>
		private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool effectchngeflag = this.effectchngeflag;
			if (effectchngeflag)
			{
				PickBox.picbox.removehandles();
				bool flag = panel1.Controls.Contains(Child1.child);
				if (flag)
				{
					Child1.child.selectcontrol.endcap = linecap(comboBox5.Text);
					insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				bool flag2 = panel1.Controls.Contains(Child2.child2);
				if (flag2)
				{
					Child2.child2.selectcontrol.endcap = linecap(comboBox5.Text);
					insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				bool flag3 = panel1.Controls.Contains(Child3.child3);
				if (flag3)
				{
					Child3.child3.selectcontrol.endcap = linecap(comboBox5.Text);
					insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				bool flag4 = panel1.Controls.Contains(Child4.child4);
				if (flag4)
				{
					Child4.child4.selectcontrol.endcap = linecap(comboBox5.Text);
					insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
		}

		/// <summary>
		/// Loads a picture control's stored settings into the UI. effectchngeflag is cleared first
		/// so that the change events raised by setting each trackbar, checkbox and spinner do not
		/// rebuild the image; it is set again at the end. A transparent border colour is shown as
		/// black in textBox4.
		/// </summary>
		public void picturefunction(JalsaDex.Controls.UserControl2 con)
		{
			this.effectchngeflag = false;
			textBox3.Text = con.imgpath;
			checkBox1.Checked = con.Picturebordercheck;
			bool flag = con.Bordercolor1 == Color.Transparent;
			if (flag)
			{
				textBox4.BackColor = Color.Black;
			}
			else
			{
				textBox4.BackColor = con.Bordercolor1;
			}
			comboBox6.Text = con.Borderstyle1.ToString();
			// TrackBar and NumericUpDown throw ArgumentOutOfRangeException for values outside
			// their Minimum and Maximum, so the stored values must lie within the ranges
			// configured on these controls.
			numericUpDown6.Value = (decimal)con.Borderwidth1;
			trackBar1.Value = con.Gamma;
			Brightness.Value = con.Brightness;
			trackBarcontrast.Value = con.Contrast;
			trackBarhue.Value = con.Hue;
			checkBox4.Checked = con.gray;
			checkBox5.Checked = con.invert;
			checkBox6.Checked = con.flipvertical;
			checkBox7.Checked = con.fliphorizontal;
			numericUpDown7.Value = (decimal)con.rotationAngle;
			this.effectchngeflag = true;
		}

		/// <summary>
		/// Resets a control's effect values to neutral. Gamma and contrast become 100, a factor of
		/// 1.0 once Put_My_Effects divides by 100. Brightness and hue become 0, gray, invert and
		/// both flips are cleared, and rotation is 0. addimage writes the same defaults to the UI.
		/// </summary>
		public void pictureeffect(JalsaDex.Controls.UserControl2 con)
		{
			con.Gamma = 100;
			con.Brightness = 0;
			con.Contrast = 100;
			con.Hue = 0;
			con.gray = false;
			con.invert = false;
			con.fliphorizontal = false;
			con.flipvertical = false;
			con.rotationAngle = 0;
		}

		/// <summary>
		/// Assigns a newly loaded image to the selected children with fresh effect settings.
		/// effectchngeflag is not cleared here. When the flag is set, any trackbar, checkbox or
		/// spinner whose value actually changes raises its handler, which runs processing on the
		/// path already in textBox3. The blocks below then overwrite that result with img and reset
		/// the stored effects.
		/// </summary>
		public void addimage(string path, Image img)
		{
			textBox3.Text = path;
			Brightness.Value = 0;
			trackBarcontrast.Value = 100;
			trackBar1.Value = 100;
			trackBarhue.Value = 0;
			checkBox4.Checked = false;
			checkBox5.Checked = false;
			checkBox6.Checked = false;
			checkBox7.Checked = false;
			numericUpDown7.Value = new decimal(0);
			bool flag = panel1.Controls.Contains(Child1.child);
			if (flag)
			{
				Child1.child.selectcontrol.image = img;
				Child1.child.selectcontrol.imgpath = textBox3.Text;
				// pictureeffect runs before insertintolist, so insertintolist receives the control
				// with its effects already reset.
				this.pictureeffect(Child1.child.selectcontrol);
				insertintolist(Child1.child.selectcontrol);
				Child1.child.Invalidate();
			}
			bool flag2 = panel1.Controls.Contains(Child2.child2);
			if (flag2)
			{
				Child2.child2.selectcontrol.image = img;
				Child2.child2.selectcontrol.imgpath = textBox3.Text;
				this.pictureeffect(Child2.child2.selectcontrol);
				insertintolist(Child2.child2.selectcontrol);
				Child2.child2.Invalidate();
			}
			bool flag3 = panel1.Controls.Contains(Child3.child3);
			if (flag3)
			{
				Child3.child3.selectcontrol.image = img;
				Child3.child3.selectcontrol.imgpath = textBox3.Text;
				this.pictureeffect(Child3.child3.selectcontrol);
				insertintolist(Child3.child3.selectcontrol);
				Child3.child3.Invalidate();
			}
			bool flag4 = panel1.Controls.Contains(Child4.child4);
			if (flag4)
			{
				Child4.child4.selectcontrol.image = img;
				Child4.child4.selectcontrol.imgpath = textBox3.Text;
				this.pictureeffect(Child4.child4.selectcontrol);
				insertintolist(Child4.child4.selectcontrol);
				Child4.child4.Invalidate();
			}
		}

		/// <summary>
		/// Lets the user pick an image file and loads it only if it is smaller than 1 MiB.
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;.*tiff;.*.tif)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;*.tiff;*.tif |png files (*.png)|*.png|jpg files (*.jpg)|*.jpg|jpeg files (*.jpeg)|*.jpeg|gif files (*.gif)|*.gif|bmp files(*.bmp)|*.bmp|tiff files(*.tiff)|*.tiff|tif files(*.tif)|*.tif";
            openFileDialog.FileName = "";
            // Any result other than Cancel counts as a choice.
            bool flag = openFileDialog.ShowDialog(this) != DialogResult.Cancel;
			if (flag)
			{
				try
				{
					FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
					// The integer division happens before the cast, so the size is floored to
					// whole mebibytes. A file of 900,000 bytes gives 0 and is accepted; one of
					// 1,500,000 bytes gives 1 and is rejected. Only files under 1,048,576 bytes
					// pass.
					double num = (double)(fileInfo.Length / 1048576L);
					int num2 = Convert.ToInt32(num);
					bool flag2 = num2 < 1;
					if (flag2)
					{
						textBox3.Text = "";
						// A failure in FromFile, SET_IMAGE_DIMENSION or addimage lands in the
						// catch below and shows the invalid-file message.
						Image image = Image.FromFile(openFileDialog.FileName);
						image = MyGetSet.SET_IMAGE_DIMENSION(image);
						this.addimage(openFileDialog.FileName, image);
					}
					else
					{
						MessageBox.Show(this, "Image Size is too large.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				catch (Exception)
				{
					MessageBox.Show(this, "invalid image file.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			bool flag3 = openFileDialog != null;
			if (flag3)
			{
				openFileDialog.Dispose();
                openFileDialog = null;
			}
		}

		/// <summary>
		/// Opens the image library modally and disposes the dialog after it closes. The flag and
		/// the panel and label visibility are set before ShowDialog.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
            libraryimages libraryimages = new libraryimages();
            Child1.child.clipbackflag = false;
            libraryimages.retpicproflag1(true);
            libraryimages.panel2.Visible = true;
            libraryimages.label4.Visible = false;
            libraryimages.ShowDialog();
            libraryimages.Dispose();
            libraryimages = null;
		}

		/// <summary>
		/// Takes a path and an image from a caller and runs them through addimage after clearing
		/// textBox3, the same steps button8_Click uses after loading a file.
		/// </summary>
		public void retlibimg(string path, Image img)
		{
			textBox3.Text = "";
			addimage(path, img);
		}

		/// <summary>
		/// Toggling the border rebuilds the whole image with processing and then stores it, because
		/// addothereffects writes the border settings together with the bitmap.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		/// <summary>
		/// Like button5_Click, this does not check effectchngeflag. The new colour goes to
		/// textBox4, which addothereffects reads as Bordercolor1.
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();
			bool flag = dialogResult == DialogResult.OK;
			if (flag)
			{
				textBox4.BackColor = colorDialog.Color;
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
            colorDialog.Dispose();
		}

		/// <summary>
		/// A new border style also goes through the full rebuild, and dash converts comboBox6's
		/// text when it is stored.
		/// </summary>
		private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool flag = effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void numericUpDown6_ValueChanged(object sender, EventArgs e)
		{
			bool flag = effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		/// <summary>
		/// Copies the bitmap and every picture setting from the UI onto each selected child's
		/// control and repaints it. imgpath stays the source file path, so the next processing call
		/// starts again from the unmodified file and effects never stack on earlier results. Any
		/// exception is swallowed, which leaves later children unchanged. Unlike the line handlers,
		/// this method does not call insertintolist.
		/// </summary>
		public void addothereffects(Bitmap finalimage)
		{
			try
			{
				bool flag = panel1.Controls.Contains(Child1.child);
				if (flag)
				{
					Child1.child.selectcontrol.image = finalimage;
					Child1.child.selectcontrol.imgpath = textBox3.Text;
					Child1.child.selectcontrol.Gamma = trackBar1.Value;
					Child1.child.selectcontrol.Brightness = Brightness.Value;
					Child1.child.selectcontrol.Contrast = trackBarcontrast.Value;
					Child1.child.selectcontrol.Hue = trackBarhue.Value;
					Child1.child.selectcontrol.gray = checkBox4.Checked;
					Child1.child.selectcontrol.invert = checkBox5.Checked;
					// checkBox7 feeds fliphorizontal and checkBox6 feeds flipvertical, matching
					// the flips that processing applies for those boxes.
					Child1.child.selectcontrol.fliphorizontal = checkBox7.Checked;
					Child1.child.selectcontrol.flipvertical = checkBox6.Checked;
					Child1.child.selectcontrol.rotationAngle = Convert.ToInt32(numericUpDown7.Value);
					Child1.child.selectcontrol.Picturebordercheck = checkBox1.Checked;
					Child1.child.selectcontrol.Bordercolor1 = textBox4.BackColor;
					Child1.child.selectcontrol.Borderwidth1 = Convert.ToInt32(numericUpDown6.Value);
					Child1.child.selectcontrol.Borderstyle1 = dash(comboBox6.Text);
					Child1.child.Invalidate();
				}
				bool flag2 = panel1.Controls.Contains(Child2.child2);
				if (flag2)
				{
					Child2.child2.selectcontrol.image = finalimage;
					Child2.child2.selectcontrol.imgpath = textBox3.Text;
					Child2.child2.selectcontrol.Gamma = trackBar1.Value;
					Child2.child2.selectcontrol.Brightness = Brightness.Value;
					Child2.child2.selectcontrol.Contrast = trackBarcontrast.Value;
					Child2.child2.selectcontrol.Hue = trackBarhue.Value;
					Child2.child2.selectcontrol.gray = checkBox4.Checked;
					Child2.child2.selectcontrol.invert = checkBox5.Checked;
					Child2.child2.selectcontrol.fliphorizontal = checkBox7.Checked;
					Child2.child2.selectcontrol.flipvertical = checkBox6.Checked;
					Child2.child2.selectcontrol.rotationAngle = Convert.ToInt32(numericUpDown7.Value);
					Child2.child2.selectcontrol.Picturebordercheck = checkBox1.Checked;
					Child2.child2.selectcontrol.Bordercolor1 = textBox4.BackColor;
					Child2.child2.selectcontrol.Borderwidth1 = Convert.ToInt32(numericUpDown6.Value);
					Child2.child2.selectcontrol.Borderstyle1 = dash(comboBox6.Text);
					Child2.child2.Invalidate();
				}
				bool flag3 = panel1.Controls.Contains(Child3.child3);
				if (flag3)
				{
					Child3.child3.selectcontrol.image = finalimage;
					Child3.child3.selectcontrol.imgpath = textBox3.Text;
					Child3.child3.selectcontrol.Gamma = trackBar1.Value;
					Child3.child3.selectcontrol.Brightness = Brightness.Value;
					Child3.child3.selectcontrol.Contrast = trackBarcontrast.Value;
					Child3.child3.selectcontrol.Hue = trackBarhue.Value;
					Child3.child3.selectcontrol.gray = checkBox4.Checked;
					Child3.child3.selectcontrol.invert = checkBox5.Checked;
					Child3.child3.selectcontrol.fliphorizontal = checkBox7.Checked;
					Child3.child3.selectcontrol.flipvertical = checkBox6.Checked;
					Child3.child3.selectcontrol.rotationAngle = Convert.ToInt32(numericUpDown7.Value);
					Child3.child3.selectcontrol.Picturebordercheck = checkBox1.Checked;
					Child3.child3.selectcontrol.Bordercolor1 = textBox4.BackColor;
					Child3.child3.selectcontrol.Borderwidth1 = Convert.ToInt32(numericUpDown6.Value);
					Child3.child3.selectcontrol.Borderstyle1 = dash(comboBox6.Text);
					Child3.child3.Invalidate();
				}
				bool flag4 = panel1.Controls.Contains(Child4.child4);
				if (flag4)
				{
					Child4.child4.selectcontrol.image = finalimage;
					Child4.child4.selectcontrol.imgpath = textBox3.Text;
					Child4.child4.selectcontrol.Gamma = trackBar1.Value;
					Child4.child4.selectcontrol.Brightness = Brightness.Value;
					Child4.child4.selectcontrol.Contrast = trackBarcontrast.Value;
					Child4.child4.selectcontrol.Hue = trackBarhue.Value;
					Child4.child4.selectcontrol.gray = checkBox4.Checked;
					Child4.child4.selectcontrol.invert = checkBox5.Checked;
					Child4.child4.selectcontrol.fliphorizontal = checkBox7.Checked;
					Child4.child4.selectcontrol.flipvertical = checkBox6.Checked;
					Child4.child4.selectcontrol.rotationAngle = Convert.ToInt32(numericUpDown7.Value);
					Child4.child4.selectcontrol.Picturebordercheck = checkBox1.Checked;
					Child4.child4.selectcontrol.Bordercolor1 = textBox4.BackColor;
					Child4.child4.selectcontrol.Borderwidth1 = Convert.ToInt32(numericUpDown6.Value);
					Child4.child4.selectcontrol.Borderstyle1 = dash(comboBox6.Text);
					Child4.child4.Invalidate();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds the displayed image from scratch. It loads the file named in textBox3 and
		/// resizes it with SET_IMAGE_DIMENSION. It then applies the colour matrix, grayscale,
		/// invert, flips and rotation in that fixed order. new Bitmap throws on an empty or missing
		/// path.
		/// </summary>
		private Bitmap processing()
		{
            Bitmap bitmap = new Bitmap(textBox3.Text);
			bitmap = MyGetSet.SET_IMAGE_DIMENSION(bitmap);
			// The colour-matrix pass runs when brightness is nonzero, hue is above 0, or the gamma
			// or contrast slider differs from 20. With the neutral 100 that pictureeffect stores
			// for both, the last two tests are true, so the pass runs for a freshly reset picture
			// as well.
			bool flag = Brightness.Value > 0 || Brightness.Value < 0 || trackBarhue.Value > 0 || trackBar1.Value > 20 || trackBar1.Value < 20 || trackBarcontrast.Value > 20 || trackBarcontrast.Value < 20;
			if (flag)
			{
				// Put_My_Effects disposes the image it receives, so it is handed a clone, and the
				// clone is disposed again after the call.
				Image image = (Image)bitmap.Clone();
				bitmap = Put_My_Effects(image);
				image.Dispose();
                image = null;
			}
			bool @checked = checkBox4.Checked;
			if (@checked)
			{
				// MakeGrayscale3 disposes its input bitmap and returns a new one.
				bitmap = MakeGrayscale3(bitmap);
			}
			bool flag2 = checkBox5.Checked;
			if (flag2)
			{
				bitmap = InvertImageColorMatrix(bitmap);
			}
			// libgdiplus flips no picture that a Graphics has drawn on, but flips a clone of it.
			bitmap = (Bitmap)bitmap.Clone();
			bool flag3 = checkBox6.Checked;
			if (flag3)
			{
				// Rotating 180 degrees and then mirroring on X leaves a pure vertical flip. For
				// example, the top-left pixel moves to the bottom-right and then to the
				// bottom-left.
				bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
			}
			bool flag4 = checkBox7.Checked;
			if (flag4)
			{
				bitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
			}
			// Rotation is applied only for angles strictly between 0 and 360, so both 0 and 360
			// leave the image unrotated. Convert.ToInt64 rounds the decimal to a whole number.
			bool flag5 = numericUpDown7.Value > new decimal(0) && numericUpDown7.Value < new decimal(360);
			if (flag5)
			{
				bitmap = Utilities.RotateImage(bitmap, Convert.ToInt64(numericUpDown7.Value));
			}
			// Forces a collection once the intermediate bitmaps of this pass have been replaced.
			GC.Collect();
			return bitmap;
		}

		/// <summary>
		/// Draws the image through a single colour matrix built by QColorMatrix onto a new bitmap
		/// of the same size. Slider values are divided by 100, so contrast 150 becomes 1.5 and
		/// brightness -20 becomes -0.2. Hue is passed unscaled, and trackBar1, stored as Gamma,
		/// goes to SetSaturation2. The input image is disposed, so callers must not use it
		/// afterwards.
		/// </summary>
		public Bitmap Put_My_Effects(Image imge)
		{
			Bitmap bitmap = new Bitmap(imge.Width, imge.Height);
            System.Drawing.Imaging.ImageAttributes imageAttributes = new System.Drawing.Imaging.ImageAttributes();
            QColorMatrix qColorMatrix = new QColorMatrix();
            qColorMatrix.RotateHue(trackBarhue.Value);
            qColorMatrix.SetContrast((float)trackBarcontrast.Value / 100f);
            qColorMatrix.SetSaturation2((float)trackBar1.Value / 100f);
            qColorMatrix.SetBrightness((float)Brightness.Value / 100f);
			imageAttributes.SetColorMatrix(qColorMatrix.ToColorMatrix());
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Rectangle rect = new Rectangle(0, 0, imge.Width, imge.Height);
				graphics.DrawImage(imge, rect, 0, 0, imge.Width, imge.Height, GraphicsUnit.Pixel, imageAttributes);
				graphics.Dispose();
			}
			imageAttributes.Dispose();
            imageAttributes = null;
			imge.Dispose();
			imge = null;
			return bitmap;
		}

		/// <summary>
		/// Draws the original through a matrix whose first three rows give every output channel the
		/// same weighted sum 0.3 R + 0.59 G + 0.11 B, and alpha passes unchanged. A pixel of (200,
		/// 100, 50) becomes about (125, 125, 125), since 60 + 59 + 5.5 = 124.5. Because the weights
		/// add up to 1.0, white stays white. The original bitmap is disposed.
		/// </summary>
		public static Bitmap MakeGrayscale3(Bitmap original)
		{
			Bitmap bitmap = new Bitmap(original.Width, original.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
            System.Drawing.Imaging.ColorMatrix newColorMatrix;
            System.Drawing.Imaging.ImageAttributes imageAttributes;
			float[][] array = new float[5][];
			array[0]=new float[]{0.3f,0.3f,0.3f,0f,0f};
			array[1]=new float[]{0.59f,0.59f,0.59f,0f,0f};
			array[2]=new float[]{0.11f,0.11f,0.11f,0f,0f};
			array[3]=new float[]{0f,0f,0f,1f,0f};
			array[4]=new float[]{0f,0f,0f,0f,1f};
            newColorMatrix = new System.Drawing.Imaging.ColorMatrix(array);
            imageAttributes = new System.Drawing.Imaging.ImageAttributes();
			imageAttributes.SetColorMatrix(newColorMatrix);
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			graphics.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height), 0, 0, original.Width, original.Height, GraphicsUnit.Pixel, imageAttributes);
			graphics.Dispose();
			graphics = null;
			imageAttributes.Dispose();
			imageAttributes = null;
			original.Dispose();
			original = null;
			return bitmap;
		}

		/// <summary>
		/// Inverts colours with -1 on the colour diagonal and a last row that adds 1, so each
		/// channel becomes 1 minus its value: red 200 of 255 becomes 55. Alpha is kept. The input
		/// bitmap is not disposed here, and the try/finally blocks release the Graphics and
		/// ImageAttributes even if drawing throws.
		/// </summary>
		private static Bitmap InvertImageColorMatrix(Bitmap originalImg)
		{
			Bitmap bitmap = new Bitmap(originalImg.Width, originalImg.Height);
            System.Drawing.Imaging.ColorMatrix newColorMatrix;
            System.Drawing.Imaging.ImageAttributes imageAttributes;
			float[][] array = new float[5][];
			array[0]=new float[]{-1f,0f,0f,0f,0f};
			array[1]=new float[]{0f,-1f,0f,0f,0f};
			array[2]=new float[]{0f,0f,-1f,0f,0f};
			array[3]=new float[]{0f,0f,0f,1f,0f};
			array[4]=new float[]{1f,1f,1f,0f,1f};
            newColorMatrix = new System.Drawing.Imaging.ColorMatrix(array);
            imageAttributes = new System.Drawing.Imaging.ImageAttributes();
			try
			{
				imageAttributes.SetColorMatrix(newColorMatrix);
				Graphics graphics = Graphics.FromImage(bitmap);
				try
				{
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					graphics.SmoothingMode = SmoothingMode.AntiAlias;
					graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
					graphics.DrawImage(originalImg, new Rectangle(0, 0, originalImg.Width, originalImg.Height), 0, 0, originalImg.Width, originalImg.Height, GraphicsUnit.Pixel, imageAttributes);
				}
				finally
				{
					if (graphics != null)
					{
						((IDisposable)graphics).Dispose();
					}
				}
			}
			finally
			{
				if (imageAttributes != null)
				{
					((IDisposable)imageAttributes).Dispose();
				}
			}
			return bitmap;
		}

		/// <summary>
		/// This body is shared by every remaining effect control below. When effectchngeflag is
		/// set, it rebuilds the image from the file with processing and stores the result with
		/// addothereffects.
		/// </summary>
		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void trackBarcontrast_ValueChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void trackBarhue_ValueChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void checkBox4_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void checkBox6_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void checkBox5_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void checkBox7_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		private void numericUpDown7_ValueChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		/// <summary>
		/// Brightness follows the same rebuild-and-store path; its value reaches Put_My_Effects
		/// divided by 100.
		/// </summary>
		private void Brightness_ValueChanged(object sender, EventArgs e)
		{
			bool flag = this.effectchngeflag == true;
			if (flag)
			{
				Bitmap finalimage = this.processing();
				this.addothereffects(finalimage);
			}
		}

		/// <summary>
		/// Fills comboBox8 with the names of the files in the dataset folder under the
		/// application's startup directory. Only file names are listed, without paths or
		/// subfolders. The box is cleared first, so a missing or unreadable folder leaves it empty
		/// and shows the exception message instead.
		/// </summary>
		public void loaddataset()
		{
			try
			{
				comboBox8.Items.Clear();
				string path = Application.StartupPath + "\\dataset";
				DirectoryInfo directoryInfo = new DirectoryInfo(path);
				foreach (FileInfo fileInfo in directoryInfo.GetFiles())
				{
					comboBox8.Items.Add(fileInfo.Name);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	}
}
