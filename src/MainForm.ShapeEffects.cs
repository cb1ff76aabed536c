/*
 * Pushes the settings of a shape-effects panel onto the selected shape of each of four child
 * canvases that is currently hosted in panel1, then repaints that canvas. tooleffects does all of
 * the pushing. Each control's handler either stores a value in a UI field and then calls it, or
 * calls it directly when effectchngeflag is set. Chosen colors are kept in the BackColor of swatch
 * text boxes and the image path in textBox14, so the panel's own controls hold the state that
 * tooleffects reads. The fill-mode radio buttons enable the matching panel and reset the unused
 * swatches to white. chngcolor separately builds four hue-shifted previews of an image file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using PrintPreviewDialog = System.Windows.Forms.PrintPreviewDialog;
using PrintDocument = System.Drawing.Printing.PrintDocument;


namespace JalsaDex
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Reads every effect control and writes it onto selectcontrol of Child1 to Child4, for
		/// each one that panel1 currently contains. The four blocks are the same apart from the
		/// target, and each block that matches runs. The fill mode stored in hatchstyle is the
		/// checked radio button's Text, so changing a button's caption changes the stored value.
		/// Each block ends with insertintolist and Invalidate, so the settings are recorded and the
		/// canvas repaints with them.
		/// </summary>
		public void tooleffects()
		{
			// The pick box is removed before any property of the selected shape is changed.
			PickBox.picbox.Remove();
			if (panel1.Controls.Contains(Child1.child))
			{
				// Transparent fill: both fill colors are set to Color.Transparent, so textBox19
				// and the other swatches are ignored.
				if (radioButton8.Checked == true)
				{
					Child1.child.selectcontrol.hatchstyle = radioButton8.Text;
					Child1.child.selectcontrol.color1 = Color.Transparent;
					Child1.child.selectcontrol.color2 = Color.Transparent;
				}
				// Solid fill: the single swatch color goes into both color1 and color2.
				if (radioButton9.Checked == true)
				{
					Child1.child.selectcontrol.hatchstyle = radioButton9.Text;
					Child1.child.selectcontrol.color1 = textBox19.BackColor;
					Child1.child.selectcontrol.color2 = textBox19.BackColor;
				}
				// Gradient fill: two swatch colors, plus the angle from numericUpDown12.
				// Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5
				// becomes 4.
				if (radioButton10.Checked == true)
				{
					Child1.child.selectcontrol.hatchstyle = radioButton10.Text;
					Child1.child.selectcontrol.color1 = textBox17.BackColor;
					Child1.child.selectcontrol.color2 = textBox18.BackColor;
					Child1.child.selectcontrol.gradientrotate = Convert.ToInt32(numericUpDown12.Value);
				}
				// Hatch fill: the hatch pattern comes from Child1.child.stylefiller, applied to
				// the combo text. The blocks for the other children call the same method, so
				// Child1.child must exist even when another canvas is shown.
				if (radioButton7.Checked == true)
				{
					Child1.child.selectcontrol.hatchstyle = radioButton7.Text;
					Child1.child.selectcontrol._hatch = Child1.child.stylefiller(comboBox11.Text);
					Child1.child.selectcontrol.color1 = textBox15.BackColor;
					Child1.child.selectcontrol.color2 = textBox16.BackColor;
				}
				// Image fill needs a non-blank path. The file is re-read only when the mode or the
				// path differs from what the shape already holds, so the calls that other controls
				// trigger don't reload the image each time. Image.FromFile throws on a missing or
				// unreadable file, and nothing here catches it.
				if (radioButton6.Checked == true && textBox14.Text.Trim() != "")// Pictureimage
				{
					if (Child1.child.selectcontrol.hatchstyle != radioButton6.Text || Child1.child.selectcontrol.imgpath != textBox14.Text)
					{
						Child1.child.selectcontrol.hatchstyle = radioButton6.Text;
						Child1.child.selectcontrol.imgpath = textBox14.Text;
						Child1.child.selectcontrol.img = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(textBox14.Text));
					}
				}
				// The border flag and the border color are copied on every call, whatever the fill
				// mode.
				Child1.child.selectcontrol.toolbordercheck = checkBox9.Checked;
				Child1.child.selectcontrol._color = textBox20.BackColor;
				// Shapes named "Wingdingsfont" or "wordart" take their border width from
				// numericUpDown13, and all other shapes take it from numericUpDown14. Both
				// spinners feed the same _borderwidth field.
				if (Child1.child.selectcontrol.Name == "Wingdingsfont" || Child1.child.selectcontrol.Name == "wordart")
				{
					Child1.child.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown13.Value);
				}
				else
				{
					Child1.child.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown14.Value);
				}

				Child1.child.selectcontrol.Dashstyle = dash(comboBox12.Text);
				Child1.child.selectcontrol.transparency = transparencytrackBar1.Value;
				Child1.child.selectcontrol._rotateangle = Convert.ToInt32(numericUpDown15.Value);
				Child1.child.selectcontrol._stringalign = comboBox16.Text;
				Child1.child.selectcontrol.txtautochk = checkBox10.Checked;
				// fontDialog1 keeps the last font chosen in it, so every call reapplies that font
				// to both font fields, even when only a color changed.
				Child1.child.selectcontrol.duptxtfont = fontDialog1.Font;
				Child1.child.selectcontrol.tfont = fontDialog1.Font;
				Child1.child.selectcontrol.arcstartangle = Convert.ToInt32(numericUpDown17.Value);
				Child1.child.selectcontrol.arcsweepangle = Convert.ToInt32(numericUpDown16.Value);
				Child1.child.selectcontrol.shdwangle1 = Convert.ToInt32(numericUpDown19.Value);
				Child1.child.selectcontrol.shdwangle2 = Convert.ToInt32(numericUpDown18.Value);
				double experr = Single.Parse((Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
				// The scaled shadow offsets are the entered values times the zoom factor: 10 at
				// 150% gives 15. Convert.ToInt32 on a double rounds half to even, so 5 at 50%
				// gives 2.5, which becomes 2.
				Child1.child.selectcontrol.dupshdw1 = Convert.ToInt32(Child1.child.selectcontrol.shdwangle1 * experr);
				Child1.child.selectcontrol.dupshdw2 = Convert.ToInt32(Child1.child.selectcontrol.shdwangle2 * experr);
				Child1.child.selectcontrol.shdwcolr = textBox22.BackColor;
				Child1.child.selectcontrol.shadowcheck = checkBox11.Checked;
				// The shape is recorded through insertintolist only after all fields are set, and
				// the canvas is then invalidated so it repaints with them.
				insertintolist(Child1.child.selectcontrol);
				Child1.child.Invalidate();
			}
			// The same steps as the Child1 block, applied to Child2's selected shape.
			if (panel1.Controls.Contains(Child2.child2))
			{
				if (radioButton8.Checked)
				{
					Child2.child2.selectcontrol.hatchstyle = radioButton8.Text;
					Child2.child2.selectcontrol.color1 = Color.Transparent;
					Child2.child2.selectcontrol.color2 = Color.Transparent;
				}
				if (radioButton9.Checked)
				{
					Child2.child2.selectcontrol.hatchstyle = radioButton9.Text;
					Child2.child2.selectcontrol.color1 = textBox19.BackColor;
					Child2.child2.selectcontrol.color2 = textBox19.BackColor;
				}
				if (radioButton10.Checked)
				{
					Child2.child2.selectcontrol.hatchstyle = radioButton10.Text;
					Child2.child2.selectcontrol.color1 = textBox17.BackColor;
					Child2.child2.selectcontrol.color2 = textBox18.BackColor;
					Child2.child2.selectcontrol.gradientrotate = Convert.ToInt32(numericUpDown12.Value);
				}
				if (radioButton7.Checked)
				{
					Child2.child2.selectcontrol.hatchstyle = radioButton7.Text;
					// The hatch pattern is looked up through Child1.child here as well, not
					// through child2.
					Child2.child2.selectcontrol._hatch = Child1.child.stylefiller(comboBox11.Text);
					Child2.child2.selectcontrol.color1 = textBox15.BackColor;
					Child2.child2.selectcontrol.color2 = textBox16.BackColor;
				}
				// This block tests only for an empty path, without trimming as the Child1 block
				// does.
				if (radioButton6.Checked && textBox14.Text != "")
				{
					if (Child2.child2.selectcontrol.hatchstyle != radioButton6.Text || Child2.child2.selectcontrol.imgpath != textBox14.Text)
					{
						Child2.child2.selectcontrol.hatchstyle = radioButton6.Text;
						Child2.child2.selectcontrol.imgpath = textBox14.Text;
						Child2.child2.selectcontrol.img = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(textBox14.Text));
					}
				}
				Child2.child2.selectcontrol.toolbordercheck = checkBox9.Checked;
				Child2.child2.selectcontrol._color = textBox20.BackColor;
				if (Child2.child2.selectcontrol.Name == "Wingdingsfont" || Child2.child2.selectcontrol.Name == "wordart")
				{
					Child2.child2.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown13.Value);
				}
				else
				{
					Child2.child2.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown14.Value);
				}

				Child2.child2.selectcontrol.Dashstyle = dash(comboBox12.Text);
				Child2.child2.selectcontrol.transparency = transparencytrackBar1.Value;
				Child2.child2.selectcontrol._rotateangle = Convert.ToInt32(numericUpDown15.Value);
				Child2.child2.selectcontrol._stringalign = comboBox16.Text;
				Child2.child2.selectcontrol.txtautochk = checkBox10.Checked;
				Child2.child2.selectcontrol.tfont = fontDialog1.Font;
				Child2.child2.selectcontrol.duptxtfont = fontDialog1.Font;
				Child2.child2.selectcontrol.arcstartangle = Convert.ToInt32(numericUpDown17.Value);
				Child2.child2.selectcontrol.arcsweepangle = Convert.ToInt32(numericUpDown16.Value);
				Child2.child2.selectcontrol.shdwangle1 = Convert.ToInt32(numericUpDown19.Value);
				Child2.child2.selectcontrol.shdwangle2 = Convert.ToInt32(numericUpDown18.Value);
				double experr = Single.Parse((Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
				Child2.child2.selectcontrol.dupshdw1 = Convert.ToInt32(Child2.child2.selectcontrol.shdwangle1 * experr);
				Child2.child2.selectcontrol.dupshdw2 = Convert.ToInt32(Child2.child2.selectcontrol.shdwangle2 * experr);


				Child2.child2.selectcontrol.shdwcolr = textBox22.BackColor;
				Child2.child2.selectcontrol.shadowcheck = checkBox11.Checked;
				insertintolist(Child2.child2.selectcontrol);
				Child2.child2.Invalidate();
			}
			// The same steps, applied to Child3's selected shape.
			if (panel1.Controls.Contains(Child3.child3))
			{
				if (radioButton8.Checked)
				{
					Child3.child3.selectcontrol.hatchstyle = radioButton8.Text;
					Child3.child3.selectcontrol.color1 = Color.Transparent;
					Child3.child3.selectcontrol.color2 = Color.Transparent;
				}
				if (radioButton9.Checked)
				{
					Child3.child3.selectcontrol.hatchstyle = radioButton9.Text;
					Child3.child3.selectcontrol.color1 = textBox19.BackColor;
					Child3.child3.selectcontrol.color2 = textBox19.BackColor;
				}
				if (radioButton10.Checked)
				{
					Child3.child3.selectcontrol.hatchstyle = radioButton10.Text;
					Child3.child3.selectcontrol.color1 = textBox17.BackColor;
					Child3.child3.selectcontrol.color2 = textBox18.BackColor;
					Child3.child3.selectcontrol.gradientrotate = Convert.ToInt32(numericUpDown12.Value);
				}
				if (radioButton7.Checked)
				{
					Child3.child3.selectcontrol.hatchstyle = radioButton7.Text;
					Child3.child3.selectcontrol._hatch = Child1.child.stylefiller(comboBox11.Text);
					Child3.child3.selectcontrol.color1 = textBox15.BackColor;
					Child3.child3.selectcontrol.color2 = textBox16.BackColor;
				}
				if (radioButton6.Checked && textBox14.Text != "")
				{
					if (Child3.child3.selectcontrol.hatchstyle != radioButton6.Text || Child3.child3.selectcontrol.imgpath != textBox14.Text)
					{
						Child3.child3.selectcontrol.hatchstyle = radioButton6.Text;
						Child3.child3.selectcontrol.imgpath = textBox14.Text;
						Child3.child3.selectcontrol.img = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(textBox14.Text));
					}
				}
				Child3.child3.selectcontrol.toolbordercheck = checkBox9.Checked;
				Child3.child3.selectcontrol._color = textBox20.BackColor;
				if (Child3.child3.selectcontrol.Name == "Wingdingsfont" || Child3.child3.selectcontrol.Name == "wordart")
				{
					Child3.child3.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown13.Value);
				}
				else
				{
					Child3.child3.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown14.Value);
				}

				Child3.child3.selectcontrol.Dashstyle = dash(comboBox12.Text);
				Child3.child3.selectcontrol.transparency = transparencytrackBar1.Value;
				Child3.child3.selectcontrol._rotateangle = Convert.ToInt32(numericUpDown15.Value);
				Child3.child3.selectcontrol._stringalign = comboBox16.Text;
				Child3.child3.selectcontrol.txtautochk = checkBox10.Checked;
				Child3.child3.selectcontrol.tfont = fontDialog1.Font;
				Child3.child3.selectcontrol.duptxtfont = fontDialog1.Font;
				Child3.child3.selectcontrol.arcstartangle = Convert.ToInt32(numericUpDown17.Value);
				Child3.child3.selectcontrol.arcsweepangle = Convert.ToInt32(numericUpDown16.Value);
				Child3.child3.selectcontrol.shdwangle1 = Convert.ToInt32(numericUpDown19.Value);
				Child3.child3.selectcontrol.shdwangle2 = Convert.ToInt32(numericUpDown18.Value);
				double experr = Single.Parse((Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
				Child3.child3.selectcontrol.dupshdw1 = Convert.ToInt32(Child3.child3.selectcontrol.shdwangle1 * experr);
				Child3.child3.selectcontrol.dupshdw2 = Convert.ToInt32(Child3.child3.selectcontrol.shdwangle2 * experr);
				Child3.child3.selectcontrol.shdwcolr = textBox22.BackColor;
				Child3.child3.selectcontrol.shadowcheck = checkBox11.Checked;
				insertintolist(Child3.child3.selectcontrol);
				Child3.child3.Invalidate();
			}
			// The same steps, applied to Child4's selected shape.
			if (panel1.Controls.Contains(Child4.child4))
			{
				if (radioButton8.Checked)
				{
					Child4.child4.selectcontrol.hatchstyle = radioButton8.Text;
					Child4.child4.selectcontrol.color1 = Color.Transparent;
					Child4.child4.selectcontrol.color2 = Color.Transparent;
				}
				if (radioButton9.Checked)
				{
					Child4.child4.selectcontrol.hatchstyle = radioButton9.Text;
					Child4.child4.selectcontrol.color1 = textBox19.BackColor;
					Child4.child4.selectcontrol.color2 = textBox19.BackColor;
				}
				if (radioButton10.Checked)
				{
					Child4.child4.selectcontrol.hatchstyle = radioButton10.Text;
					Child4.child4.selectcontrol.color1 = textBox17.BackColor;
					Child4.child4.selectcontrol.color2 = textBox18.BackColor;
					Child4.child4.selectcontrol.gradientrotate = Convert.ToInt32(numericUpDown12.Value);
				}
				if (radioButton7.Checked)
				{
					Child4.child4.selectcontrol.hatchstyle = radioButton7.Text;
					Child4.child4.selectcontrol._hatch = Child1.child.stylefiller(comboBox11.Text);
					Child4.child4.selectcontrol.color1 = textBox15.BackColor;
					Child4.child4.selectcontrol.color2 = textBox16.BackColor;
				}
				if (radioButton6.Checked && textBox14.Text != "")
				{
					if (Child4.child4.selectcontrol.hatchstyle != radioButton6.Text || Child4.child4.selectcontrol.imgpath != textBox14.Text)
					{
						Child4.child4.selectcontrol.hatchstyle = radioButton6.Text;
						Child4.child4.selectcontrol.imgpath = textBox14.Text;
						Child4.child4.selectcontrol.img = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(textBox14.Text));
					}
				}
				Child4.child4.selectcontrol.toolbordercheck = checkBox9.Checked;
				Child4.child4.selectcontrol._color = textBox20.BackColor;
				if (Child4.child4.selectcontrol.Name == "Wingdingsfont" || Child4.child4.selectcontrol.Name == "wordart")
				{
					Child4.child4.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown13.Value);
				}
				else
				{
					Child4.child4.selectcontrol._borderwidth = Convert.ToInt32(numericUpDown14.Value);
				}

				Child4.child4.selectcontrol.Dashstyle = dash(comboBox12.Text);
				Child4.child4.selectcontrol.transparency = transparencytrackBar1.Value;
				Child4.child4.selectcontrol._rotateangle = Convert.ToInt32(numericUpDown15.Value);
				Child4.child4.selectcontrol._stringalign = comboBox16.Text;
				Child4.child4.selectcontrol.txtautochk = checkBox10.Checked;
				Child4.child4.selectcontrol.tfont = fontDialog1.Font;
				Child4.child4.selectcontrol.duptxtfont = fontDialog1.Font;
				Child4.child4.selectcontrol.arcstartangle = Convert.ToInt32(numericUpDown17.Value);
				Child4.child4.selectcontrol.arcsweepangle = Convert.ToInt32(numericUpDown16.Value);
				Child4.child4.selectcontrol.shdwangle1 = Convert.ToInt32(numericUpDown19.Value);
				Child4.child4.selectcontrol.shdwangle2 = Convert.ToInt32(numericUpDown18.Value);
				double experr = Single.Parse((Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
				Child4.child4.selectcontrol.dupshdw1 = Convert.ToInt32(Child4.child4.selectcontrol.shdwangle1 * experr);
				Child4.child4.selectcontrol.dupshdw2 = Convert.ToInt32(Child4.child4.selectcontrol.shdwangle2 * experr);
				Child4.child4.selectcontrol.shdwcolr = textBox22.BackColor;
				Child4.child4.selectcontrol.shadowcheck = checkBox11.Checked;
				insertintolist(Child4.child4.selectcontrol);
				Child4.child4.Invalidate();

			}
		}

		/// <summary>
		/// Copies textBox21's text into _wordtext on each child canvas shown in panel1, but only
		/// while effectchngeflag is set. Text filled in while the flag is clear leaves the shapes
		/// alone. Unlike tooleffects, this does not call insertintolist.
		/// </summary>
		private void textBox21_TextChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				PickBox.picbox.Remove();

				if (panel1.Controls.Contains(Child1.child))
				{
					Child1.child.selectcontrol._wordtext = textBox21.Text;
					Child1.child.Invalidate();
				}
				if (panel1.Controls.Contains(Child2.child2))
				{
					Child2.child2.selectcontrol._wordtext = textBox21.Text;
					Child2.child2.Invalidate();
				}
				if (panel1.Controls.Contains(Child3.child3))
				{
					Child3.child3.selectcontrol._wordtext = textBox21.Text;
					Child3.child3.Invalidate();
				}
				if (panel1.Controls.Contains(Child4.child4))
				{
					Child4.child4.selectcontrol._wordtext = textBox21.Text;
					Child4.child4.Invalidate();
				}
			}
		}


		/// <summary>
		/// Color picker for textBox19, the solid-fill swatch. Cancel leaves both the swatch and the
		/// shape unchanged. The color buttons don't test effectchngeflag, so choosing OK always
		/// reapplies the effects.
		/// </summary>
		private void button27_Click(object sender, EventArgs e)
		{
			var colorpick = new ColorDialog();
			var dr = colorpick.ShowDialog();
			if (dr == DialogResult.OK)
			{
				textBox19.BackColor = colorpick.Color;
				tooleffects();
			}
			colorpick.Dispose();
		}

		/// <summary>
		/// Color picker for the first gradient swatch, textBox17.
		/// </summary>
		private void button25_Click(object sender, EventArgs e)
		{
			var colorpick = new ColorDialog();
			var dr = colorpick.ShowDialog();
			if (dr == DialogResult.OK)
			{
				textBox17.BackColor = colorpick.Color;
				tooleffects();
			}
			colorpick.Dispose();
		}

		/// <summary>
		/// Color picker for the second gradient swatch, textBox18.
		/// </summary>
		private void button26_Click(object sender, EventArgs e)
		{
			var colorpick = new ColorDialog();
			var dr = colorpick.ShowDialog();
			if (dr == DialogResult.OK)
			{
				textBox18.BackColor = colorpick.Color;
				tooleffects();
			}
			colorpick.Dispose();
		}

		/// <summary>
		/// Every value handler below that is guarded by effectchngeflag reapplies the effects only
		/// while the flag is set. Setting the controls with the flag clear does not touch the
		/// shape.
		/// </summary>
		private void numericUpDown12_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		/// <summary>
		/// Color picker for the first hatch swatch, textBox15.
		/// </summary>
		private void button24_Click(object sender, EventArgs e)
		{
			var colorpick = new ColorDialog();
			var dr = colorpick.ShowDialog();
			if (dr == DialogResult.OK)
			{
				textBox15.BackColor = colorpick.Color;
				tooleffects();
			}
			colorpick.Dispose();
		}

		/// <summary>
		/// Color picker for the second hatch swatch, textBox16.
		/// </summary>
		private void button23_Click(object sender, EventArgs e)
		{
			var colorpick = new ColorDialog();
			var dr = colorpick.ShowDialog();
			if (dr == DialogResult.OK)
			{
				textBox16.BackColor = colorpick.Color;
				tooleffects();
			}
			colorpick.Dispose();
		}

		/// <summary>
		/// Lets the user pick an image file for the image fill. Its path is stored in textBox14,
		/// and tooleffects then loads the image from that path.
		/// </summary>
		private void button22_Click(object sender, EventArgs e)
		{
			var imgloader = new OpenFileDialog();
			imgloader.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;.*tiff;.*.tif)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;*.tiff;*.tif |png files (*.png)|*.png|jpg files (*.jpg)|*.jpg|jpeg files (*.jpeg)|*.jpeg|gif files (*.gif)|*.gif|bmp files(*.bmp)|*.bmp|tiff files(*.tiff)|*.tiff|tif files(*.tif)|*.tif";
			//Set the filter of Open dialog
			//Filter property is used for filtering the files according to extension.
			imgloader.FileName = "";
			// Any result other than Cancel goes on to check the chosen file.
			if (imgloader.ShowDialog() != DialogResult.Cancel)
			{
				try
				{
					var imgFile = new FileInfo(imgloader.FileName);
					// Integer division by 1,048,576: a file of 1,048,575 bytes gives 0 and is
					// accepted, and one of 1,048,576 bytes gives 1 and is refused. Only files
					// under 1 MiB pass.
					long img = imgFile.Length / (1024 * 1024);
					int imgsize = Convert.ToInt32(img);
					if (imgsize < 1)
					{
						// The path box is cleared before the test load, so it stays empty if
						// loading fails. The loaded image serves only as a validity check, because
						// tooleffects loads the file again from the path.
						textBox14.Text = "";
						var tpicture = Image.FromFile(imgloader.FileName);
						tpicture = MyGetSet.SET_IMAGE_DIMENSION(tpicture);
						textBox14.Text = imgloader.FileName;
						tooleffects();
					}
					else
					{
						MessageBox.Show(this, "Image Size is too large.", Application.ProductName,MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				catch (Exception)
				{
					// Any exception in the try block shows this message, including one raised
					// inside tooleffects.
					MessageBox.Show(this, "invalid image file.", Application.ProductName,MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			imgloader.Dispose();
		}

		/// <summary>
		/// Opens the image library as a modal dialog. Before it is shown, Child1.child.clipbackflag
		/// is cleared and toolflag is set on the library form.
		/// </summary>
		private void button21_Click(object sender, EventArgs e)
		{
			var libraryform = new libraryimages();
			Child1.child.clipbackflag = false;
			libraryform.panel2.Visible = true;
			libraryform.label4.Visible = false;
			libraryform.toolflag = true;
			libraryform.ShowDialog();
		}

		/// <summary>
		/// Takes a chosen image path, puts it in textBox14 and reapplies the effects, which load
		/// the image from that path.
		/// </summary>
		public void retconimg(String imgpath, Image img)
		{
			textBox14.Text = imgpath;
			tooleffects();
		}

		/// <summary>
		/// Color picker for the border color swatch, textBox20.
		/// </summary>
		private void button28_Click(object sender, EventArgs e)
		{
			var colorpick = new ColorDialog();
			var dr = colorpick.ShowDialog();
			if (dr == DialogResult.OK)
			{
				textBox20.BackColor = colorpick.Color;
				tooleffects();
			}
			colorpick.Dispose();
		}

		private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void numericUpDown13_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void transparencytrackBar1_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void numericUpDown15_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void checkBox10_CheckedChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		/// <summary>
		/// The font dialog opens only while effectchngeflag is set. Any exception from the dialog
		/// or from tooleffects shows "Font not supported" and leaves the shape as it was before the
		/// call.
		/// </summary>
		private void button30_Click(object sender, EventArgs e)
		{
			try
			{
				if (effectchngeflag)
				{
					var dr = fontDialog1.ShowDialog();
					if (dr == DialogResult.OK)
					{
						tooleffects();
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Font not supported", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void checkBox11_CheckedChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void numericUpDown19_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void numericUpDown18_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		/// <summary>
		/// Color picker for the shadow color swatch, textBox22.
		/// </summary>
		private void button31_Click(object sender, EventArgs e)
		{
			var colorpick = new ColorDialog();
			var dr = colorpick.ShowDialog();
			if (dr == DialogResult.OK)
			{
				textBox22.BackColor = colorpick.Color;
				tooleffects();
			}
			colorpick.Dispose();
		}

		private void numericUpDown17_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void numericUpDown16_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}


		/// <summary>
		/// Transparent mode: disables all four fill panels, whitens every swatch and clears the
		/// image path. The handler doesn't test Checked, and CheckedChanged also fires when a radio
		/// button is cleared, so it runs on both changes.
		/// </summary>
		private void radioButton8_CheckedChanged(object sender, EventArgs e)
		{
			transparencytrackBar1.Enabled = true;
			// The transparency track bar and groupBox12 are turned on even while effectchngeflag
			// is clear. Only the image mode turns them off.
			groupBox12.Visible = true;
			if (effectchngeflag)
			{
				panel20.Enabled = false;
				panel19.Enabled = false;
				panel18.Enabled = false;
				panel17.Enabled = false;
				textBox19.BackColor = Color.White;
				textBox17.BackColor = Color.White;
				textBox18.BackColor = Color.White;
				textBox15.BackColor = Color.White;
				textBox16.BackColor = Color.White;
				textBox14.Clear();
				tooleffects();
			}
		}

		/// <summary>
		/// Solid mode: only panel20 stays enabled, and textBox19 keeps its color while the gradient
		/// and hatch swatches are whitened.
		/// </summary>
		private void radioButton9_CheckedChanged(object sender, EventArgs e)
		{
			transparencytrackBar1.Enabled = true;
			groupBox12.Visible = true;
			if (effectchngeflag)
			{
				panel20.Enabled = true;
				panel19.Enabled = false;
				panel18.Enabled = false;
				panel17.Enabled = false;
				textBox17.BackColor = Color.White;
				textBox18.BackColor = Color.White;
				textBox15.BackColor = Color.White;
				textBox16.BackColor = Color.White;
				textBox14.Clear();
				tooleffects();
			}
		}
		/// <summary>
		/// Gradient mode: only panel19 is enabled, and textBox17 and textBox18 keep their colors.
		/// </summary>
		private void radioButton10_CheckedChanged(object sender, EventArgs e)
		{
			transparencytrackBar1.Enabled = true;
			groupBox12.Visible = true;
			if (effectchngeflag)
			{
				panel20.Enabled = false;
				panel19.Enabled = true;
				panel18.Enabled = false;
				panel17.Enabled = false;
				textBox19.BackColor = Color.White;
				textBox15.BackColor = Color.White;
				textBox16.BackColor = Color.White;
				textBox14.Clear();
				tooleffects();
			}
		}

		/// <summary>
		/// Hatch mode: only panel18 is enabled, and textBox15 and textBox16 keep their colors.
		/// </summary>
		private void radioButton7_CheckedChanged(object sender, EventArgs e)
		{
			transparencytrackBar1.Enabled = true;
			groupBox12.Visible = true;
			if (effectchngeflag)
			{
				panel20.Enabled = false;
				panel19.Enabled = false;
				panel18.Enabled = true;
				panel17.Enabled = false;
				textBox19.BackColor = Color.White;
				textBox17.BackColor = Color.White;
				textBox18.BackColor = Color.White;
				textBox14.Clear();
				tooleffects();
			}
		}

		/// <summary>
		/// Image mode: disables the transparency track bar and hides groupBox12. Only panel17 is
		/// enabled, and the image path in textBox14 is kept while every color swatch is whitened.
		/// </summary>
		private void radioButton6_CheckedChanged(object sender, EventArgs e)
		{
			transparencytrackBar1.Enabled = false;
			groupBox12.Visible = false;
			if (effectchngeflag)
			{
				panel20.Enabled = false;
				panel19.Enabled = false;
				panel18.Enabled = false;
				panel17.Enabled = true;
				textBox19.BackColor = Color.White;
				textBox17.BackColor = Color.White;
				textBox18.BackColor = Color.White;
				textBox15.BackColor = Color.White;
				textBox16.BackColor = Color.White;
				tooleffects();
			}
		}

		/// <summary>
		/// groupBox11 follows checkBox9 whether or not the flag is set.
		/// </summary>
		private void checkBox9_CheckedChanged(object sender, EventArgs e)
		{
			groupBox11.Enabled = checkBox9.Checked;
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		private void numericUpDown14_ValueChanged(object sender, EventArgs e)
		{
			if (effectchngeflag)
			{
				tooleffects();
			}
		}

		/// <summary>
		/// Builds four recolored copies of the image file at s and puts them in pictureBox33 to
		/// pictureBox36. Each copy uses its own scale, offset, hue rotation and Adjust value. A
		/// blank path does nothing. Any exception is swallowed, including the
		/// NullReferenceException from a null s, so the previews keep their earlier images.
		/// </summary>
		public void chngcolor(String s)
		{
			try
			{
				if (s.Trim().Length > 0)
				{
					QColorMatrix11 cm;
					var img = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(s));
					// A new matrix is made for each preview, so the scaling, offset and hue
					// rotation of one preview don't add onto the next.
					cm = new QColorMatrix11();
					cm.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
					cm.TranslateColors(-0.05f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
					cm.RotateHue(-108);
					mainfrm.pictureBox33.BackgroundImage = cm.Adjust(img, 1.5500001F);
					cm = new QColorMatrix11();
					cm.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
					cm.TranslateColors(0f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
					cm.RotateHue(144);
					mainfrm.pictureBox34.BackgroundImage = cm.Adjust(img, 1.15F);
					cm = new QColorMatrix11();
					cm.ScaleColors(1.25f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
					cm.TranslateColors(-0.20f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
					cm.RotateHue(-052f);
					mainfrm.pictureBox35.BackgroundImage = cm.Adjust(img, 2.45F);
					// The fourth preview keeps a scale of 1 and an offset of 0, so only its hue
					// rotation differs.
					cm = new QColorMatrix11();
					cm.ScaleColors(1.0f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
					cm.TranslateColors(0f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
					cm.RotateHue(-160);
					mainfrm.pictureBox36.BackgroundImage = cm.Adjust(img, 1F);
				}
			}
			catch (Exception)
			{
			}

		}
	}
}
