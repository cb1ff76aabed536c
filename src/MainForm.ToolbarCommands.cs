/*
 * Handles the main form's toolbar commands: several buttons only forward to existing arrange,
 * grid, lock and align routines, most of the code drives zoom, and two picture boxes apply colour
 * presets. The text of tZoom holds the shared zoom state. Zoom buttons write a new percentage into
 * it and then call tZoom_KeyDown followed by tZoom_KeyPress directly, as if Enter had been
 * pressed. _IN_Process blocks a second zoom action from starting while one runs, and
 * _Last_Zoom_Value keeps the last accepted text so a rejected entry can be reverted. For the disc
 * shapes the sides are switched to Rectangle for the rescale and then switched back, and the
 * active side is raised again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace JalsaDex
{
	public partial class MainForm : Form
	{
		private void deletecon_Click(object sender, EventArgs e)
		{
			delete();
		}

		private void sndback_Click(object sender, EventArgs e)
		{
			bringfront();
		}

		private void brngfrnt_Click(object sender, EventArgs e)
		{
			sendback();
		}

		private void checkedgridtoolStripButton11_Click(object sender, EventArgs e)
		{
			gridvw(checkedgridtoolStripButton11.Text);
		}

		/// <summary>
		/// Resets the zoom to 100% through the same path as typing 100 and pressing Enter.
		/// </summary>
		private void Actual_Click(object sender, EventArgs e)
		{
			try
			{
				Application.DoEvents();
				ActualSize.Enabled = false;
				if (!_IN_Process && tZoom.Text.Trim().Length > 0)
				{
					_IN_Process = true;
					tZoom.Text = 100.ToString();
					// KeyDown must run before KeyPress: KeyPress reads _Error_in_Zoom, which
					// KeyDown sets, to decide whether to record the new value as _Last_Zoom_Value.
					tZoom_KeyDown(tZoom, new KeyEventArgs(Keys.Return));
					tZoom_KeyPress(tZoom, new KeyPressEventArgs('\r'));
					if (!tZoom.Text.Contains("%"))
					{
						tZoom.Text += "%";
					}
					_IN_Process = false;
				}
			}
			catch (Exception)
			{
				// Clearing the flag here keeps an exception from leaving every later zoom button
				// locked out.
				_IN_Process = false;
			}
			finally
			{
				// Runs even when the zoom step was skipped, so for disc and ellipse shapes the
				// active side's button is always clicked again before ActualSize is re-enabled.
				if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)" || Child1.child.gtshpe == "Ellipse")
				{
					Application.DoEvents();
					if (MyActiveSide == Export_Side.Front)
					{
						toolStripButton64.PerformClick();
					}
					if (MyActiveSide == Export_Side.Inner_Left)
					{
						toolStripButton65.PerformClick();
					}
					if (MyActiveSide == Export_Side.Inner_Right)
					{
						toolStripButton66.PerformClick();
					}
					if (MyActiveSide == Export_Side.Back)
					{
						toolStripButton67.PerformClick();
					}
					panel1.PerformLayout();
					panel1.Refresh();
					Application.DoEvents();
				}
				ActualSize.Enabled = true;
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Unlike the other zoom handlers it sets no new percentage; it adjusts scrolling and the
		/// overflow menu, calls sendstatus(false), then records the current text as the last good
		/// zoom.
		/// </summary>
		private void toolStripButton41_Click(object sender, EventArgs e)
		{
			try
			{
				Application.DoEvents();
				toolStripButton41.Enabled = false;
				if (!_IN_Process && tZoom.Text.Trim().Length > 0)
				{
					_Error_in_Zoom = false;
					_IN_Process = true;
					int value = this.panel1.VerticalScroll.Maximum;
					int value2 = this.panel1.HorizontalScroll.Maximum;
					// Halves the vertical scroll position only when the front side's height fits
					// within both scroll maxima, e.g. a scroll value of 400 becomes 200.
					if (Child1.child.Height <= value && Child1.child.Height <= value2)
					{
						mainfrm.panel1.VerticalScroll.Value = (int)((float)mainfrm.panel1.VerticalScroll.Value / 2f);
					}
					if (toolStrip7.OverflowButton.Visible)
					{
						toolStrip7.OverflowButton.PerformClick();
						toolStrip7.OverflowButton.Select();
						toolStrip7.OverflowButton.ShowDropDownArrow = true;
						toolStrip7.OverflowButton.ShowDropDown();
					}
					sendstatus(false);
					if (!tZoom.Text.Contains("%"))
					{
						tZoom.Text += "%";
					}
					_IN_Process = false;
					Application.DoEvents();
				}
			}
			catch (Exception)
			{
				_IN_Process = false;
			}
			finally
			{
				toolStripButton41.Enabled = true;
			}
			// This sits outside the guard, so the text is recorded and the repaint runs even when
			// _IN_Process skipped the main block.
			_Last_Zoom_Value = tZoom.Text;
			My_Refresh_in_CD_Case();
			Application.DoEvents();
			// Only the Back side is clicked again here, and only when the front side has a disc or
			// ellipse shape.
			if (_MyActiveSide == Export_Side.Back && (Child1.child.gtshpe == "Standard Size (120 * 120)" || Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Ellipse"))
			{
				toolStripButton67.PerformClick();
			}
		}

		/// <summary>
		/// Invalidates just the child of the active side, and only when that child's own shape is
		/// one of the two disc sizes; Ellipse is not part of this check.
		/// </summary>
		private void My_Refresh_in_CD_Case()
		{
			if (MyActiveSide == Export_Side.Front && (Child1.child.gtshpe == "Standard Size (120 * 120)" || Child1.child.gtshpe == "Mini Size (80 * 80)"))
			{
				Child1.child.Invalidate();
			}
			if (MyActiveSide == Export_Side.Inner_Left && (Child2.child2.gtshpe == "Standard Size (120 * 120)" || Child2.child2.gtshpe == "Mini Size (80 * 80)"))
			{
				Child2.child2.Invalidate();
			}
			if (MyActiveSide == Export_Side.Inner_Right && (Child3.child3.gtshpe == "Standard Size (120 * 120)" || Child3.child3.gtshpe == "Mini Size (80 * 80)"))
			{
				Child3.child3.Invalidate();
			}
			if (MyActiveSide == Export_Side.Back && (Child4.child4.gtshpe == "Standard Size (120 * 120)" || Child4.child4.gtshpe == "Mini Size (80 * 80)"))
			{
				Child4.child4.Invalidate();
			}
		}

		/// <summary>
		/// Calls the active side's show routine directly instead of clicking its toolbar button; it
		/// does nothing unless the front side has a disc or ellipse shape.
		/// </summary>
		private void _Click_ActiveSide_in_CD_and_Ellips_Case()
		{
			if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)" || Child1.child.gtshpe == "Ellipse")
			{
				Application.DoEvents();
				if (MyActiveSide == Export_Side.Front)
				{
					fronttool();
					Application.DoEvents();
				}
				if (MyActiveSide == Export_Side.Inner_Left)
				{
					insideleft();
					Application.DoEvents();
				}
				if (MyActiveSide == Export_Side.Inner_Right)
				{
					insideright();
					Application.DoEvents();
				}
				if (MyActiveSide == Export_Side.Back)
				{
					back();
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Doubles the zoom, capped at 300%.
		/// </summary>
		private void Zoomincon_Click(object sender, EventArgs e)
		{
			try
			{
				Application.DoEvents();
				Zoomincon.Enabled = false;
				// Returning inside try still runs finally, so the button is re-enabled on every
				// path.
				if (_IN_Process || tZoom.Text.Trim().Length <= 0)
				{
					return;
				}
				_IN_Process = true;
				string text = tZoom.Text;
				text = text.Replace("%", "");
				text = text.Trim();
				// int.Parse throws on non-numeric text, and the catch then resets _IN_Process.
				int num = int.Parse(text);
				if (num == 300)
				{
					_IN_Process = false;
					return;
				}
				// Example: 100 gives 200, and 200 gives 400, which is clamped to 300. At exactly
				// 300 the method returned above without changing anything.
				num *= 2;
				if (num > 300)
				{
					num = 300;
				}
				tZoom.Text = num.ToString();
				string text2 = "NONE";
				// When scroll bars are showing and the sides use a disc size, every side is put
				// into panel1 and switched to Rectangle for the rescale; text2 keeps the real
				// shape so it can be restored once the new zoom is applied.
				if (panel1.VerticalScroll.Visible || panel1.HorizontalScroll.Visible)
				{
					if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)")
					{
						text2 = Child1.child.gtshpe;
						_ADD_All_Sides();
						_Change_the_Shape_Prog("Rectangle");
						panel1.Refresh();
						Application.DoEvents();
					}
				}
				tZoom_KeyDown(tZoom, new KeyEventArgs(Keys.Return));
				tZoom_KeyPress(tZoom, new KeyPressEventArgs('\r'));
				if (text2 != "NONE")
				{
					Application.DoEvents();
					_Change_the_Shape_Prog(text2);
					Application.DoEvents();
				}
				Application.DoEvents();
				// After the rescale the active side's child is brought to the front and the other
				// three are sent back, so the active side is the one visible.
				if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)")
				{
					if (MyActiveSide == Export_Side.Front)
					{
						Child1.child.BringToFront();
						Child2.child2.SendToBack();
						Child3.child3.SendToBack();
						Child4.child4.SendToBack();
					}
					if (MyActiveSide == Export_Side.Inner_Left)
					{
						Child1.child.SendToBack();
						Child2.child2.BringToFront();
						Child3.child3.SendToBack();
						Child4.child4.SendToBack();
					}
					if (MyActiveSide == Export_Side.Inner_Right)
					{
						Child1.child.SendToBack();
						Child2.child2.SendToBack();
						Child3.child3.BringToFront();
						Child4.child4.SendToBack();
					}
					if (MyActiveSide == Export_Side.Back)
					{
						Child1.child.SendToBack();
						Child2.child2.SendToBack();
						Child3.child3.SendToBack();
						Child4.child4.BringToFront();
					}
					panel1.PerformLayout();
					panel1.Refresh();
					Application.DoEvents();
				}
				_Click_ActiveSide_in_CD_and_Ellips_Case();
				_IN_Process = false;
			}
			catch (Exception)
			{
				_IN_Process = false;
			}
			finally
			{
				Zoomincon.Enabled = true;
			}
		}

		/// <summary>
		/// Halves the zoom, with a floor of 25%; apart from the arithmetic it follows the same
		/// steps as Zoomincon_Click.
		/// </summary>
		private void zoomoutcon_Click(object sender, EventArgs e)
		{
			try
			{
				Application.DoEvents();
				zoomoutcon.Enabled = false;
				if (_IN_Process || tZoom.Text.Trim().Length <= 0)
				{
					return;
				}
				_IN_Process = true;
				string text = tZoom.Text;
				text = text.Replace("%", "");
				text = text.Trim();
				int num = int.Parse(text);
				if (num == 25)
				{
					_IN_Process = false;
					return;
				}
				// The float result is truncated: 75 becomes 37, and 30 becomes 15, which is raised
				// to 25. At exactly 25 the method returned above.
				num = (int)((float)num / 2f);
				if (num < 25)
				{
					num = 25;
				}
				tZoom.Text = num.ToString();
				string text2 = "NONE";
				if (panel1.VerticalScroll.Visible || panel1.HorizontalScroll.Visible)
				{
					if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)")
					{
						text2 = Child1.child.gtshpe;
						_ADD_All_Sides();
						_Change_the_Shape_Prog("Rectangle");
						panel1.Refresh();
						Application.DoEvents();
					}
				}
				tZoom_KeyDown(tZoom, new KeyEventArgs(Keys.Return));
				tZoom_KeyPress(tZoom, new KeyPressEventArgs('\r'));
				if (text2 != "NONE")
				{
					Application.DoEvents();
					_Change_the_Shape_Prog(text2);
					Application.DoEvents();
				}
				Application.DoEvents();
				if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)")
				{
					if (MyActiveSide == Export_Side.Front)
					{
						Child1.child.BringToFront();
						Child2.child2.SendToBack();
						Child3.child3.SendToBack();
						Child4.child4.SendToBack();
					}
					if (MyActiveSide == Export_Side.Inner_Left)
					{
						Child1.child.SendToBack();
						Child2.child2.BringToFront();
						Child3.child3.SendToBack();
						Child4.child4.SendToBack();
					}
					if (MyActiveSide == Export_Side.Inner_Right)
					{
						Child1.child.SendToBack();
						Child2.child2.SendToBack();
						Child3.child3.BringToFront();
						Child4.child4.SendToBack();
					}
					if (MyActiveSide == Export_Side.Back)
					{
						Child1.child.SendToBack();
						Child2.child2.SendToBack();
						Child3.child3.SendToBack();
						Child4.child4.BringToFront();
					}
					panel1.PerformLayout();
					panel1.Refresh();
					Application.DoEvents();
				}
				_Click_ActiveSide_in_CD_and_Ellips_Case();
				_IN_Process = false;
			}
			catch (Exception)
			{
				_IN_Process = false;
			}
			finally
			{
				zoomoutcon.Enabled = true;
			}
		}

		/// <summary>
		/// Applies the zoom typed in tZoom when Enter arrives; any other key only triggers the
		/// repaint at the end.
		/// </summary>
		private void tZoom_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				_Error_in_Zoom = false;
				string value = "";
				int num = 0;
				int num2 = 0;
				if (tZoom.Text.Trim() == "")
				{
					return;
				}
				// Values from 25 to 300 inclusive are accepted; 24 or 301 is rejected and the text
				// reverts to _Last_Zoom_Value.
				zoomlimit = 25;
				try
				{
					if (e.KeyData == Keys.Return)
					{
						if (tZoom.Text.Trim() != "")
						{
							if (tZoom.Text.Trim().Contains("%"))
							{
								string text = tZoom.Text.Replace("%", "").Trim();
								// Text such as "abc" makes Convert.ToInt32 throw, and the inner
								// catch shows the exception message.
								num2 = Convert.ToInt32(text);
							}
							else
							{
								string s = tZoom.Text.Trim();
								num2 = Convert.ToInt32(s);
							}
						}
						if (num2 <= 300)
						{
							string text2 = tZoom.Text.Replace("%", "").Trim();
							if (Convert.ToInt32(text2) >= zoomlimit)
							{
								dynamicflag = true;
								// Every side is reset to its original width and height before
								// scaling, so the new size is worked out from the unscaled size
								// and not from the previous zoom.
								Child1.child.wd1 = orignlwd;
								Child1.child.ht1 = orignlht;
								Child2.child2.wd1 = orignlwd;
								Child2.child2.ht1 = orignlht;
								Child3.child3.wd1 = orignlwd;
								Child3.child3.ht1 = orignlht;
								Child4.child4.wd1 = orignlwd;
								Child4.child4.ht1 = orignlht;
								// tZoom_SelectedIndexChanged does its rescale only while
								// controlsizeflag is true, so clearing it keeps that handler from
								// rescaling a second time if this assignment raises it.
								controlsizeflag = false;
								tZoom.Text = text2;
								controlsizeflag = true;
								// Keeps only the first side found in panel1, checked in order
								// Child1 to Child4: once one is re-added after Clear, the later
								// checks no longer find theirs. The two rulers are then added
								// back.
								if (panel1.Controls.Contains(Child1.child))
								{
									panel1.Controls.Clear();
									panel1.Controls.Add(Child1.child);
								}
								if (panel1.Controls.Contains(Child2.child2))
								{
									panel1.Controls.Clear();
									panel1.Controls.Add(Child2.child2);
								}
								if (panel1.Controls.Contains(Child3.child3))
								{
									panel1.Controls.Clear();
									panel1.Controls.Add(Child3.child3);
								}
								if (panel1.Controls.Contains(Child4.child4))
								{
									panel1.Controls.Clear();
									panel1.Controls.Add(Child4.child4);
								}
								panel1.Controls.Add(hRuler1);
								panel1.Controls.Add(hRuler2);
								Child1.child.currentzoom = tZoom.Text;
								Child2.child2.currentzoom = tZoom.Text;
								Child3.child3.currentzoom = tZoom.Text;
								Child4.child4.currentzoom = tZoom.Text;
								currentzoom = tZoom.Text.Replace("%", "").Trim();
								tempcurrentzoom = tZoom.Text.Replace("%", "").Trim();
								value = tZoom.Text.Replace("%", "").Trim();
								num = Convert.ToInt32(value);
								currentvalue = Convert.ToInt32(num);
								// zoomper is the percentage as a fraction, e.g. "150" gives 1.5.
								Child1.child.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
								Child2.child2.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
								Child3.child3.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
								Child4.child4.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
								_ = Child1.child.zoomper;
								discsize(num, Child1.child.ft);
								// Each side is given the previous zoom (removevalue) and the new
								// one; removevalue is updated to the new value only after all four
								// calls.
								Child1.child.ZoomInOutfittowindow(removevalue, num);
								Child2.child2.ZoomInOutfittowindow(removevalue, num);
								Child3.child3.ZoomInOutfittowindow(removevalue, num);
								Child4.child4.ZoomInOutfittowindow(removevalue, num);
								if (MyActiveSide == Export_Side.Front)
								{
									toolStripButton64.PerformClick();
								}
								if (MyActiveSide == Export_Side.Inner_Left)
								{
									toolStripButton65.PerformClick();
								}
								if (MyActiveSide == Export_Side.Inner_Right)
								{
									toolStripButton66.PerformClick();
								}
								if (MyActiveSide == Export_Side.Back)
								{
									toolStripButton67.PerformClick();
								}
								removevalue = num;
							}
							else
							{
								_Error_in_Zoom = true;
								MessageBox.Show(this, "Entered value is wrong.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								// After a rejected value the text falls back to the last accepted
								// zoom, and _Error_in_Zoom stops tZoom_KeyPress from recording it.
								tZoom.Text = _Last_Zoom_Value;
							}
						}
						else
						{
							_Error_in_Zoom = true;
							MessageBox.Show(this, "You can not enter value greater than 300.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							tZoom.Text = _Last_Zoom_Value;
						}
						if (!tZoom.Text.Contains("%"))
						{
							tZoom.Text += "%";
						}
					}
					// For shapes other than Rectangle and Rounded Rectangle the whole panel and
					// form are repainted.
					if (Child1.child.gtshpe != "Rectangle" && Child1.child.gtshpe != "Rounded Rectangle")
					{
						this.panel1.Invalidate();
						this.Refresh();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Filters typed characters and finishes an Enter keystroke.
		/// </summary>
		private void tZoom_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (((e.KeyChar > '9' || e.KeyChar < '0') && e.KeyChar != '\b' && e.KeyChar == '.') || e.KeyChar == '-')
				{
					e.Handled = true;
				}
				// Together with the check above, every character that is not a digit or backspace
				// ends up Handled, so only digits reach the box; Enter is suppressed as well, but
				// the branch below still acts on it.
				if ((!char.IsDigit(e.KeyChar) && e.KeyChar != '\b') || e.KeyChar == '.' || e.KeyChar == '@')
				{
					e.Handled = true;
				}
				if (e.KeyChar == '\b')
				{
					e.Handled = false;
				}
				// For Enter this raises the active side after tZoom_KeyDown has rescaled and, if
				// KeyDown found no error, stores the new text as the last good zoom.
				if (e.KeyChar == '\r')
				{
					Application.DoEvents();
					if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)")
					{
						if (MyActiveSide == Export_Side.Front)
						{
							Child1.child.BringToFront();
							Child2.child2.SendToBack();
							Child3.child3.SendToBack();
							Child4.child4.SendToBack();
						}
						if (MyActiveSide == Export_Side.Inner_Left)
						{
							Child1.child.SendToBack();
							Child2.child2.BringToFront();
							Child3.child3.SendToBack();
							Child4.child4.SendToBack();
						}
						if (MyActiveSide == Export_Side.Inner_Right)
						{
							Child1.child.SendToBack();
							Child2.child2.SendToBack();
							Child3.child3.BringToFront();
							Child4.child4.SendToBack();
						}
						if (MyActiveSide == Export_Side.Back)
						{
							Child1.child.SendToBack();
							Child2.child2.SendToBack();
							Child3.child3.SendToBack();
							Child4.child4.BringToFront();
						}
						panel1.PerformLayout();
						panel1.Refresh();
						Application.DoEvents();
					}
					if (!_Error_in_Zoom)
					{
						_Last_Zoom_Value = tZoom.Text;
						My_Refresh_in_CD_Case();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Leaving the box puts back tempcurrentzoom, which changes only when a zoom is applied, so
		/// typed but unapplied text is thrown away.
		/// </summary>
		private void tZoom_Leave(object sender, EventArgs e)
		{
			tZoom.Text = tempcurrentzoom;
		}

		/// <summary>
		/// Puts all four sides into panel1 so a shape change can reach each of them during a
		/// temporary switch.
		/// </summary>
		private void _ADD_All_Sides()
		{
			panel1.Controls.Add(Child1.child);
			panel1.Controls.Add(Child2.child2);
			panel1.Controls.Add(Child3.child3);
			panel1.Controls.Add(Child4.child4);
		}

		/// <summary>
		/// Sets one shape on all four sides and records the current zoom text as the last accepted
		/// value, adding "%" if it is missing.
		/// </summary>
		private void _Change_the_Shape_Prog(string s)
		{
			Application.DoEvents();
			Child1.child.getshape(s);
			Child2.child2.getshape(s);
			Child3.child3.getshape(s);
			Child4.child4.getshape(s);
			panel1.Invalidate();
			_Last_Zoom_Value = tZoom.Text;
			if (!tZoom.Text.Contains("%"))
			{
				tZoom.Text += "%";
			}
			Application.DoEvents();
		}

		/// <summary>
		/// Applies a zoom picked from the tZoom list.
		/// </summary>
		private void tZoom_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				Application.DoEvents();
				string text = "NONE";
				string text2 = "NONE";
				// With scroll bars showing, an Ellipse goes through changeshape and the disc sizes
				// through _Change_the_Shape_Prog; both are switched to Rectangle, and text or
				// text2 keeps the shape to restore.
				if (panel1.VerticalScroll.Visible || panel1.HorizontalScroll.Visible)
				{
					if (Child1.child.gtshpe == "Ellipse")
					{
						text = Child1.child.gtshpe;
						_ADD_All_Sides();
						changeshape("Rectangle");
						Application.DoEvents();
					}
					if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)")
					{
						text2 = Child1.child.gtshpe;
						_ADD_All_Sides();
						_Change_the_Shape_Prog("Rectangle");
						panel1.Refresh();
						Application.DoEvents();
					}
				}
				string text3 = "";
				string text4 = "";
				try
				{
					// Skipped while tZoom_KeyDown is writing the text itself, which clears
					// controlsizeflag for that assignment.
					if (controlsizeflag)
					{
						dynamicflag = true;
						// The previous zoom comes from currentzoom, so a picked 200 over a stored
						// 100 calls ZoomInOutfittowindow(100, 200) on each side.
						text4 = currentzoom.Replace("%", " ").Trim();
						_ = Convert.ToInt32(text4);
						text3 = tZoom.Text.Replace("%", " ").Trim();
						int num = Convert.ToInt32(text3);
						currentvalue = num;
						removevalue = num;
						tempcurrentzoom = tZoom.Text;
						discsize(num, Child1.child.ft);
						Child1.child.wd1 = orignlwd;
						Child1.child.ht1 = orignlht;
						Child2.child2.wd1 = orignlwd;
						Child2.child2.ht1 = orignlht;
						Child3.child3.wd1 = orignlwd;
						Child3.child3.ht1 = orignlht;
						Child4.child4.wd1 = orignlwd;
						Child4.child4.ht1 = orignlht;
						Application.DoEvents();
						Child1.child.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
						Child2.child2.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
						Child3.child3.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
						Child4.child4.zoomper = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100.0).ToString());
						Application.DoEvents();
						Child1.child.ZoomInOutfittowindow(Convert.ToInt32(text4), num);
						Child2.child2.ZoomInOutfittowindow(Convert.ToInt32(text4), num);
						Child3.child3.ZoomInOutfittowindow(Convert.ToInt32(text4), num);
						Child4.child4.ZoomInOutfittowindow(Convert.ToInt32(text4), num);
						panel1.PerformLayout();
						Application.DoEvents();
						Child1.child.CenterDrawingArea(1.0);
						Child2.child2.CenterDrawingArea(1.0);
						Child3.child3.CenterDrawingArea(1.0);
						Child4.child4.CenterDrawingArea(1.0);
						panel1.PerformLayout();
						Application.DoEvents();
						// currentzoom and _Last_Zoom_Value are updated only after the rescale, so
						// the next change again starts from this value.
						Child1.child.currentzoom = tZoom.Text;
						Child2.child2.currentzoom = tZoom.Text;
						Child3.child3.currentzoom = tZoom.Text;
						Child4.child4.currentzoom = tZoom.Text;
						currentzoom = mainfrm.tZoom.Text;
						_Last_Zoom_Value = mainfrm.tZoom.Text;
					}
					// The original shape is restored after the rescale, and then the active side's
					// button is clicked to show it.
					if (text == "Ellipse")
					{
						changeshape(text);
						Application.DoEvents();
					}
					if (text2 != "NONE")
					{
						Application.DoEvents();
						_Change_the_Shape_Prog(text2);
						Application.DoEvents();
					}
					if (MyActiveSide == Export_Side.Front)
					{
						toolStripButton64.PerformClick();
					}
					if (MyActiveSide == Export_Side.Inner_Left)
					{
						toolStripButton65.PerformClick();
					}
					if (MyActiveSide == Export_Side.Inner_Right)
					{
						toolStripButton66.PerformClick();
					}
					if (MyActiveSide == Export_Side.Back)
					{
						toolStripButton67.PerformClick();
					}
					Application.DoEvents();
					panel1.Invalidate();
					panel1.PerformLayout();
					Refresh();
				}
				catch (Exception)
				{
				}
			}
			catch (Exception)
			{
			}
		}

		private void tZoom_TextChanged(object sender, EventArgs e)
		{
		}

		private void lockcon_Click(object sender, EventArgs e)
		{
			lockcont();
		}

		private void unlockcon_Click(object sender, EventArgs e)
		{
			unlockcontrols();
		}

		private void leftalign_Click(object sender, EventArgs e)
		{
			alignleft();
		}

		private void halign_Click(object sender, EventArgs e)
		{
			alignhcenter();
		}

		private void rytalign_Click(object sender, EventArgs e)
		{
			alignright();
		}

		private void topalgn_Click(object sender, EventArgs e)
		{
			aligntop();
		}

		private void valign_Click(object sender, EventArgs e)
		{
			alignvcenter();
		}

		private void bottomalign_Click(object sender, EventArgs e)
		{
			alignbottom();
		}

		private void pictureBox5_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Colour preset: moves the four track bars to fixed positions and shows a recoloured copy
		/// of the side's image in pictureBox5.
		/// </summary>
		private void pictureBox35_Click(object sender, EventArgs e)
		{
			try
			{
				trackBarGamma.Value = 49;
				trackBar2.Value = -4;
				trackBar3.Value = 25;
				trackBar4.Value = -13;
				// The matrix scales colours by 1.25, shifts them by -0.2 and rotates the hue by
				// -52 degrees; the second argument to Adjust matches trackBarGamma divided by 20
				// (49 gives 2.45).
				QColorMatrix11 qColorMatrix = new QColorMatrix11();
				qColorMatrix.ScaleColors(1.25f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
				qColorMatrix.TranslateColors(-0.2f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
				qColorMatrix.RotateHue(-52f);
				// Each side present in panel1 is processed in turn, so if several are present the
				// last one checked, in order Child1 to Child4, sets the image.
				if (panel1.Controls.Contains(Child1.child))
				{
					Bitmap bitmap = new Bitmap(Child1.child.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap, 2.45f);
				}
				if (panel1.Controls.Contains(Child2.child2))
				{
					Bitmap bitmap2 = new Bitmap(Child2.child2.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap2, 2.45f);
				}
				if (panel1.Controls.Contains(Child3.child3))
				{
					Bitmap bitmap3 = new Bitmap(Child3.child3.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap3, 2.45f);
				}
				if (panel1.Controls.Contains(Child4.child4))
				{
					Bitmap bitmap4 = new Bitmap(Child4.child4.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap4, 2.45f);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Second colour preset with the same flow: scale 1.1, shift -0.05, hue -108 degrees, and
		/// an Adjust argument of about 1.55, which is trackBarGamma's 31 divided by 20.
		/// </summary>
		private void pictureBox33_Click(object sender, EventArgs e)
		{
			try
			{
				trackBarGamma.Value = 31;
				trackBar2.Value = -1;
				trackBar3.Value = 22;
				trackBar4.Value = -27;
				QColorMatrix11 qColorMatrix = new QColorMatrix11();
				qColorMatrix.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
				qColorMatrix.TranslateColors(-0.05f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
				qColorMatrix.RotateHue(-108f);
				if (panel1.Controls.Contains(Child1.child))
				{
					Bitmap bitmap = new Bitmap(Child1.child.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap, 1.5500001f);
				}
				if (panel1.Controls.Contains(Child2.child2))
				{
					Bitmap bitmap2 = new Bitmap(Child2.child2.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap2, 1.5500001f);
				}
				if (panel1.Controls.Contains(Child3.child3))
				{
					Bitmap bitmap3 = new Bitmap(Child3.child3.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap3, 1.5500001f);
				}
				if (panel1.Controls.Contains(Child4.child4))
				{
					Bitmap bitmap4 = new Bitmap(Child4.child4.dummyimage);
					pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap4, 1.5500001f);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	}
}
