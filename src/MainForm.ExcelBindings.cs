/*
 * Two helpers on the main form work on the four side panels: Front, Inner_Left, Inner_Right and
 * Back. One removes a single TextLabel, picked by its identification, from the panel of the chosen
 * side only. The other walks every side except the given one and switches each UserControl2 with a
 * non-blank identification from the "Excel" source to "Manual", clearing its data set name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
	public partial class MainForm : Form
	{
		private void RemoveIDControl_From_Active_Side(string ID, Export_Side ActiveSidee)
		{
			// This holds the match found by whichever side block runs; the removal happens after
			// that block's loop, so only the first TextLabel with an equal ID is removed.
			Control control = null;
			// ActiveSidee has one value, so at most one of these four blocks runs; any value
			// outside the four sides removes nothing.
			if (ActiveSidee == Export_Side.Front)
			{
				foreach (Control c in Child1.child.Controls)
				{
					if (c is TextLabel && (c as TextLabel).identification == ID)
					{
						control = c;
						break;
					}
				}
				if (control != null)
				{
					Child1.child.Controls.Remove(control);
				}
			}
			if (ActiveSidee == Export_Side.Inner_Left)
			{
				foreach (Control c2 in Child2.child2.Controls)
				{
					if (c2 is TextLabel && (c2 as TextLabel).identification == ID)
					{
						control = c2;
						break;
					}
				}
				if (control != null)
				{
					Child2.child2.Controls.Remove(control);
				}
			}
			if (ActiveSidee == Export_Side.Inner_Right)
			{
				foreach (Control c3 in Child3.child3.Controls)
				{
					if (c3 is TextLabel && (c3 as TextLabel).identification == ID)
					{
						control = c3;
						break;
					}
				}
				if (control != null)
				{
					Child3.child3.Controls.Remove(control);
				}
			}
			if (ActiveSidee == Export_Side.Back)
			{
				foreach (Control c4 in Child4.child4.Controls)
				{
					if (c4 is TextLabel && (c4 as TextLabel).identification == ID)
					{
						control = c4;
						break;
					}
				}
				if (control != null)
				{
					Child4.child4.Controls.Remove(control);
				}
			}
		}

		private void Change_OtherSide_TextControl_Mode_if_Excel_File_Changed(Export_Side ActiveSide)
		{
			// Here the given side is skipped rather than chosen: for example, passing Inner_Left
			// resets the Front, Inner_Right and Back panels.
			if (ActiveSide != Export_Side.Front)
			{
				// The loop visits only the UserControl2 children; other control types on this
				// side's panel are passed over.
				foreach (UserControl2 userControl in Child1.child.Controls.OfType<UserControl2>())
				{
					// Controls whose identification is empty or only whitespace are left alone, as
					// are any whose source is not exactly "Excel".
					if (userControl.identification.Trim().Length > 0 && userControl.barsource == "Excel")
					{
						userControl.barsource = "Manual";
						// Clearing the data set name along with the source leaves the control with
						// no link to the Excel data.
						userControl.bardataset = "";
					}
				}
			}
			if (ActiveSide != Export_Side.Inner_Left)
			{
				foreach (UserControl2 userControl2 in Child2.child2.Controls.OfType<UserControl2>())
				{
					if (userControl2.identification.Trim().Length > 0 && userControl2.barsource == "Excel")
					{
						userControl2.barsource = "Manual";
						userControl2.bardataset = "";
					}
				}
			}
			if (ActiveSide != Export_Side.Inner_Right)
			{
				foreach (UserControl2 userControl3 in Child3.child3.Controls.OfType<UserControl2>())
				{
					if (userControl3.identification.Trim().Length > 0 && userControl3.barsource == "Excel")
					{
						userControl3.barsource = "Manual";
						userControl3.bardataset = "";
					}
				}
			}
			if (ActiveSide != Export_Side.Back)
			{
				foreach (UserControl2 userControl4 in Child4.child4.Controls.OfType<UserControl2>())
				{
					if (userControl4.identification.Trim().Length > 0 && userControl4.barsource == "Excel")
					{
						userControl4.barsource = "Manual";
						userControl4.bardataset = "";
					}
				}
			}
		}
	}
}
