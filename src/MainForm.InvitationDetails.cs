/*
 * Opens the Invitation Details dialog over the current card template and, when the user confirms,
 * merges its edits back into the panel of the side being edited. First the PickBox handles are
 * hidden, the template is loaded with the four side panels C1 to C4 and the current orientation,
 * and all four sides are shrunk when side 1 is larger than the dialog's panel5. After a non-cancel
 * result, each template control on the active side is matched to a control on the matching Child
 * panel by type and TabIndex; matches are updated in place and the rest are cloned in, all scaled
 * by the main zoom box. The handler then removes controls the dialog listed, refreshes Excel
 * bindings on the other three sides and restores PickBox state, with the catch repeating that
 * restore before showing the error message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each of the four side branches below works the same way and differs only in which
		/// template side, Child panel and Export_Side value it uses; only the branch whose side
		/// equals the dialog's ActiveSide runs.
		/// </summary>
		private void toolStripButton16_Click(object sender, EventArgs e)
		{
			try
			{
				// The handles removed here are shown again at the end of both the normal path and
				// the catch, so that PickBox never stays without handles after this method.
				PickBox.picbox.removehandles();
				// This flag stays true only while the dialog is open and is reset to false on both
				// exits.
				PickBox.Run_From_Template = true;
				// Normalize_Panel is paired with Denormalize_Panel after the dialog. Both run
				// whether the user confirms or cancels, and an exception reaches the second call
				// through the catch.
				Normalize_Panel();
				// The template is pointed at the live side panels C1 to C4, not copies, so the
				// preview scaling below moves and resizes the controls on those panels.
				MySelectedTemplate.My_Template_Orienatation = Get_MyCard_Orientation();
				MySelectedTemplate.My_Side1 = C1;
				MySelectedTemplate.My_Side2 = C2;
				MySelectedTemplate.My_Side3 = C3;
				MySelectedTemplate.My_Side4 = C4;
				MySelectedTemplate.Add_Handler_on_All_Sides();
				// The dialog is set up for use from the main window: flowLayoutPanel1 and button2
				// are hidden and disabled, and button3 is relabelled OK.
				InvitationDetails invitationDetails = new InvitationDetails();
				invitationDetails.Text = "Invitation Details";
				invitationDetails.RunFromMainWindow = true;
				invitationDetails.ActiveSide = MyActiveSide;
				invitationDetails.flowLayoutPanel1.Visible = false;
				invitationDetails.flowLayoutPanel1.Enabled = false;
				invitationDetails.button2.Visible = false;
				invitationDetails.button2.Enabled = false;
				invitationDetails.button3.Text = "OK";
				invitationDetails.My_Template_Type = Template_Type.Invitation;
				// The dialog learns whether every ID control on the active side shares one font,
				// and receives that font in ID_Font only when they do.
				invitationDetails.RunFromMain_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(MyActiveSide, MySelectedTemplate.My_Side1, MySelectedTemplate.My_Side2, MySelectedTemplate.My_Side3, MySelectedTemplate.My_Side4);
				if (invitationDetails.RunFromMain_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT)
				{
					invitationDetails.RunFromMain_IS_ALL_ID_CONTROLS_FONT = ID_Font;
				}
				// These keep their default values when no shrinking is needed; previewResized then
				// stays false and the restore call after the dialog is skipped.
				SizeF containerNewSize = default(SizeF);
				SizeF previewSize = default(SizeF);
				int previewZoom = 0;
				bool previewResized = false;
				// Shrinking happens only when side 1 is wider or taller than panel5 itself. The 25
				// pixel margin then sets how far it shrinks, so a side that fits panel5 but not
				// inside the margin is left at full size.
				if (MySelectedTemplate.My_Side1.Width > invitationDetails.panel5.Width || MySelectedTemplate.My_Side1.Height > invitationDetails.panel5.Height)
				{
					previewZoom = 0;
					int margin = 25;
					if (invitationDetails.panel5.Height - margin < MySelectedTemplate.My_Side1.Height || invitationDetails.panel5.Width - margin < MySelectedTemplate.My_Side1.Width)
					{
						int widthExcess = 0;
						int heightExcess = 0;
						int widthReduction = 0;
						int heightReduction = 0;
						// Each excess is how far side 1 goes past the panel size less the margin.
						// For a 1000 by 600 side in an 800 by 700 panel, the width excess is 1000
						// - 775 = 225 and the height excess is 0, because 600 is within 675.
						if (MySelectedTemplate.My_Side1.Width > invitationDetails.panel5.Width - margin)
						{
							widthExcess = MySelectedTemplate.My_Side1.Width - (invitationDetails.panel5.Width - margin);
						}
						if (MySelectedTemplate.My_Side1.Height > invitationDetails.panel5.Height - margin)
						{
							heightExcess = MySelectedTemplate.My_Side1.Height - (invitationDetails.panel5.Height - margin);
						}
						if (widthExcess > 0)
						{
							// The excess becomes a whole percentage of the side, truncated: 225 /
							// 1000 * 100 = 22.5, which becomes 22.
							widthReduction = (int)((float)widthExcess / (float)MySelectedTemplate.My_Side1.Width * 100f);
						}
						if (heightExcess > 0)
						{
							heightReduction = (int)((float)heightExcess / (float)MySelectedTemplate.My_Side1.Height * 100f);
						}
						// The larger reduction wins so both dimensions fit, and the zoom is what
						// remains: 100 - 22 = 78. An odd result is raised by one, so 79 would
						// become 80.
						previewZoom = Math.Max(heightReduction, widthReduction);
						previewZoom = 100 - previewZoom;
						if (previewZoom % 2 != 0)
						{
							previewZoom++;
						}
						// The preview size is the side scaled by that zoom and truncated, so at 78
						// a 1000 by 600 side becomes 780 by 468. The full size is kept in
						// containerNewSize for the restore call after the dialog.
						previewSize = new SizeF((int)(previewZoom * MySelectedTemplate.My_Side1.Width / 100f), (int)(previewZoom * MySelectedTemplate.My_Side1.Height / 100f));
						previewResized = true;
						containerNewSize = MySelectedTemplate.My_Side1.Size;
						CardSize.For_Template_Preview_Set_Existing_Control_Location_And_Size(previewZoom, containerNewSize, previewSize, MySelectedTemplate.My_Side1, MySelectedTemplate.My_Side2, MySelectedTemplate.My_Side3, MySelectedTemplate.My_Side4);
						// Every side is marked as running for preview and given the zoom as text.
						// The dialog receives the same zoom as a factor, for example 0.78.
						MySelectedTemplate.My_Side1.RunForPrivew = true;
						MySelectedTemplate.My_Side2.RunForPrivew = true;
						MySelectedTemplate.My_Side3.RunForPrivew = true;
						MySelectedTemplate.My_Side4.RunForPrivew = true;
						MySelectedTemplate.My_Side1.RunPrivewZoomValue = previewZoom.ToString();
						MySelectedTemplate.My_Side2.RunPrivewZoomValue = previewZoom.ToString();
						MySelectedTemplate.My_Side3.RunPrivewZoomValue = previewZoom.ToString();
						MySelectedTemplate.My_Side4.RunPrivewZoomValue = previewZoom.ToString();
						invitationDetails.ZoomValue = previewZoom / 100f;
					}
				}
				// panel5 is resized to side 1's size in every case, whether or not the sides were
				// shrunk.
				CardSize.For_Control_Panel_Change_Size(invitationDetails.panel5, invitationDetails.panel5.Size, MySelectedTemplate.My_Side1.Size);
				// Any result other than Cancel counts as confirmation. On Cancel nothing is
				// merged, and only the dialog disposal and PickBox restore below run.
				if (invitationDetails.ShowDialog(this) != DialogResult.Cancel)
				{
					if (previewResized)
					{
						// The reverse call passes 100 + (100 - zoom), which is 122 for a zoom of
						// 78, and swaps the size arguments so they go from the preview size back
						// to the full size. It runs only on the confirmed path.
						CardSize.For_Template_Preview_Set_Existing_Control_Location_And_Size(100 + (100 - previewZoom), previewSize, containerNewSize, MySelectedTemplate.My_Side1, MySelectedTemplate.My_Side2, MySelectedTemplate.My_Side3, MySelectedTemplate.My_Side4);
					}
					// This list is shared by all four branches, but only one branch runs, so it
					// only ever holds controls from the active side.
					List<Control> matchedControls = new List<Control>();
					// Zoom text such as "150 %" has the percent sign and spaces stripped before
					// parsing, giving 150 and a zoomFactor of 1.5. Text that does not parse throws
					// into the catch, and nothing else in this block runs.
					int currentZoom = int.Parse(tZoom.Text.Trim().Replace("%", "").Trim());
					float zoomFactor = currentZoom / 100f;
					if (invitationDetails.ActiveSide == Export_Side.Front)
					{
						// A template control pairs with the first panel control that has the same
						// type and the same TabIndex; break stops the search, so any later control
						// with the same pair is left unchanged.
						foreach (Control controlToClone in MySelectedTemplate.My_Side1.Controls)
						{
							foreach (Control control in Child1.child.Controls)
							{
								if (controlToClone.GetType() == control.GetType() && controlToClone.TabIndex == control.TabIndex)
								{
									// For text labels, the text, both colours and the bar source
									// and dataset are copied onto the existing panel control. The
									// font is replaced only when the dialog reports a font change
									// and the label's identification is not blank.
									Controls.TextLabel sourceLabel = controlToClone as Controls.TextLabel;
									Controls.TextLabel targetLabel = control as Controls.TextLabel;
									if (sourceLabel != null && targetLabel != null)
									{
										targetLabel.Text1 = sourceLabel.Text1;
										targetLabel.forcolor1 = sourceLabel.forcolor1;
										targetLabel.forcolor2 = sourceLabel.forcolor2;
										targetLabel.barsource = sourceLabel.barsource;
										targetLabel.bardataset = sourceLabel.bardataset;
										if (invitationDetails.FontChangeDone && targetLabel.identification.Trim().Length > 0)
										{
											Font lastFont = invitationDetails.Last_Used_Font;
											// The displayed font is the last used font scaled to
											// the main zoom, while both duplicate font fields keep
											// it unscaled. At 1.5 zoom, a 12 point font shows at
											// 18 points.
											targetLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
											targetLabel.duptxtfont = invitationDetails.Last_Used_Font;
											targetLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
										}
									}
									// Location and size come from the template control times the
									// zoom factor, truncated. At 1.5, a control at 40,20 sized 100
									// by 30 becomes 60,30 sized 150 by 45.
									control.Location = new Point((int)(controlToClone.Location.X * zoomFactor), (int)(controlToClone.Location.Y * zoomFactor));
									control.Size = new Size((int)(controlToClone.Width * zoomFactor), (int)(controlToClone.Height * zoomFactor));
									matchedControls.Add(controlToClone);
									break;
								}
							}
						}
						// Matched template controls are removed only after the loop ends, because
						// removing them while enumerating the same Controls collection would
						// change it mid-loop. Whatever remains afterwards has no counterpart on
						// the panel.
						if (matchedControls.Count > 0)
						{
							foreach (Control matched in matchedControls)
							{
								MySelectedTemplate.My_Side1.Controls.Remove(matched);
							}
						}
						// The shared-font check runs against the Child panel after the matched
						// controls have been updated, so it reflects any font change applied
						// above.
						bool sameIdFont = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Front, Child1.child, null, null, null);
						if (MySelectedTemplate.My_Side1.Controls.Count > 0)
						{
							foreach (Control remaining in MySelectedTemplate.My_Side1.Controls)
							{
								// Each unmatched template control is cloned and scaled the same
								// way as matched ones before being added to the panel.
								Control clone = ControlFactory.CloneCtrl_Orignal(remaining);
								clone.Location = new Point((int)(clone.Location.X * zoomFactor), (int)(clone.Location.Y * zoomFactor));
								clone.Size = new Size((int)(clone.Width * zoomFactor), (int)(clone.Height * zoomFactor));
								// A cloned label's font is picked in this order: the dialog's last
								// used font; otherwise ID_Font when all ID controls share it and
								// it is set; otherwise the label's own font. In each case the
								// displayed font is scaled by the zoom and the duplicate keeps the
								// unscaled one.
								Controls.TextLabel cloneLabel = clone as Controls.TextLabel;
								if (cloneLabel != null)
								{
									if (invitationDetails.Last_Used_Font != null)
									{
										Font lastFont = invitationDetails.Last_Used_Font;
										cloneLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
										cloneLabel.duptxtfont = invitationDetails.Last_Used_Font;
										cloneLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
									}
									else if (sameIdFont && ID_Font != null)
									{
										cloneLabel.tfont = new Font(ID_Font.Name, ID_Font.Size * zoomFactor, ID_Font.Style);
										cloneLabel.duptxtfont = ID_Font;
									}
									else
									{
										cloneLabel.duptxtfont = cloneLabel.tfont;
										Font originalFont = cloneLabel.tfont;
										cloneLabel.tfont = new Font(originalFont.Name, originalFont.Size * zoomFactor, originalFont.Style);
									}
									// Only cloned text labels are given the panel's click handler.
									// UserControl2 clones are passed to PickBox instead.
									clone.MouseClick += Child1.child.click;
								}
								if (clone is Controls.UserControl2)
								{
									PickBox.picbox.WireControl((Controls.UserControl2)clone);
								}
								Child1.child.Controls.Add(clone);
							}
						}
						// The panel is invalidated so the updated and added controls are redrawn.
						Child1.child.Invalidate();
					}
					if (invitationDetails.ActiveSide == Export_Side.Inner_Left)
					{
						// Same match, update and clone steps as the front branch, applied to side
						// 2 and the Child2 panel.
						foreach (Control controlToClone in MySelectedTemplate.My_Side2.Controls)
						{
							foreach (Control control in Child2.child2.Controls)
							{
								if (controlToClone.GetType() == control.GetType() && controlToClone.TabIndex == control.TabIndex)
								{
									Controls.TextLabel sourceLabel = controlToClone as Controls.TextLabel;
									Controls.TextLabel targetLabel = control as Controls.TextLabel;
									if (sourceLabel != null && targetLabel != null)
									{
										targetLabel.Text1 = sourceLabel.Text1;
										targetLabel.forcolor1 = sourceLabel.forcolor1;
										targetLabel.forcolor2 = sourceLabel.forcolor2;
										targetLabel.barsource = sourceLabel.barsource;
										targetLabel.bardataset = sourceLabel.bardataset;
										if (invitationDetails.FontChangeDone && targetLabel.identification.Trim().Length > 0)
										{
											Font lastFont = invitationDetails.Last_Used_Font;
											targetLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
											targetLabel.duptxtfont = invitationDetails.Last_Used_Font;
											targetLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
										}
									}
									control.Location = new Point((int)(controlToClone.Location.X * zoomFactor), (int)(controlToClone.Location.Y * zoomFactor));
									control.Size = new Size((int)(controlToClone.Width * zoomFactor), (int)(controlToClone.Height * zoomFactor));
									matchedControls.Add(controlToClone);
									break;
								}
							}
						}
						if (matchedControls.Count > 0)
						{
							foreach (Control matched in matchedControls)
							{
								MySelectedTemplate.My_Side2.Controls.Remove(matched);
							}
						}
						bool sameIdFont = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Inner_Left, null, Child2.child2, null, null);
						if (MySelectedTemplate.My_Side2.Controls.Count > 0)
						{
							foreach (Control remaining in MySelectedTemplate.My_Side2.Controls)
							{
								Control clone = ControlFactory.CloneCtrl_Orignal(remaining);
								clone.Location = new Point((int)(clone.Location.X * zoomFactor), (int)(clone.Location.Y * zoomFactor));
								clone.Size = new Size((int)(clone.Width * zoomFactor), (int)(clone.Height * zoomFactor));
								Controls.TextLabel cloneLabel = clone as Controls.TextLabel;
								if (cloneLabel != null)
								{
									if (invitationDetails.Last_Used_Font != null)
									{
										Font lastFont = invitationDetails.Last_Used_Font;
										cloneLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
										cloneLabel.duptxtfont = invitationDetails.Last_Used_Font;
										cloneLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
									}
									else if (sameIdFont && ID_Font != null)
									{
										cloneLabel.tfont = new Font(ID_Font.Name, ID_Font.Size * zoomFactor, ID_Font.Style);
										cloneLabel.duptxtfont = ID_Font;
									}
									else
									{
										cloneLabel.duptxtfont = cloneLabel.tfont;
										Font originalFont = cloneLabel.tfont;
										cloneLabel.tfont = new Font(originalFont.Name, originalFont.Size * zoomFactor, originalFont.Style);
									}
									clone.MouseClick += Child2.child2.click;
								}
								if (clone is Controls.UserControl2)
								{
									PickBox.picbox.WireControl((Controls.UserControl2)clone);
								}
								Child2.child2.Controls.Add(clone);
							}
						}
						Child2.child2.Invalidate();
					}
					if (invitationDetails.ActiveSide == Export_Side.Inner_Right)
					{
						// Same match, update and clone steps as the front branch, applied to side
						// 3 and the Child3 panel.
						foreach (Control controlToClone in MySelectedTemplate.My_Side3.Controls)
						{
							foreach (Control control in Child3.child3.Controls)
							{
								if (controlToClone.GetType() == control.GetType() && controlToClone.TabIndex == control.TabIndex)
								{
									Controls.TextLabel sourceLabel = controlToClone as Controls.TextLabel;
									Controls.TextLabel targetLabel = control as Controls.TextLabel;
									if (sourceLabel != null && targetLabel != null)
									{
										targetLabel.Text1 = sourceLabel.Text1;
										targetLabel.forcolor1 = sourceLabel.forcolor1;
										targetLabel.forcolor2 = sourceLabel.forcolor2;
										targetLabel.barsource = sourceLabel.barsource;
										targetLabel.bardataset = sourceLabel.bardataset;
										if (invitationDetails.FontChangeDone && targetLabel.identification.Trim().Length > 0)
										{
											Font lastFont = invitationDetails.Last_Used_Font;
											targetLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
											targetLabel.duptxtfont = invitationDetails.Last_Used_Font;
											targetLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
										}
									}
									control.Location = new Point((int)(controlToClone.Location.X * zoomFactor), (int)(controlToClone.Location.Y * zoomFactor));
									control.Size = new Size((int)(controlToClone.Width * zoomFactor), (int)(controlToClone.Height * zoomFactor));
									matchedControls.Add(controlToClone);
									break;
								}
							}
						}
						if (matchedControls.Count > 0)
						{
							foreach (Control matched in matchedControls)
							{
								MySelectedTemplate.My_Side3.Controls.Remove(matched);
							}
						}
						bool sameIdFont = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Inner_Right, null, null, Child3.child3, null);
						if (MySelectedTemplate.My_Side3.Controls.Count > 0)
						{
							foreach (Control remaining in MySelectedTemplate.My_Side3.Controls)
							{
								Control clone = ControlFactory.CloneCtrl_Orignal(remaining);
								clone.Location = new Point((int)(clone.Location.X * zoomFactor), (int)(clone.Location.Y * zoomFactor));
								clone.Size = new Size((int)(clone.Width * zoomFactor), (int)(clone.Height * zoomFactor));
								Controls.TextLabel cloneLabel = clone as Controls.TextLabel;
								if (cloneLabel != null)
								{
									if (invitationDetails.Last_Used_Font != null)
									{
										Font lastFont = invitationDetails.Last_Used_Font;
										cloneLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
										cloneLabel.duptxtfont = invitationDetails.Last_Used_Font;
										cloneLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
									}
									else if (sameIdFont && ID_Font != null)
									{
										cloneLabel.tfont = new Font(ID_Font.Name, ID_Font.Size * zoomFactor, ID_Font.Style);
										cloneLabel.duptxtfont = ID_Font;
									}
									else
									{
										cloneLabel.duptxtfont = cloneLabel.tfont;
										Font originalFont = cloneLabel.tfont;
										cloneLabel.tfont = new Font(originalFont.Name, originalFont.Size * zoomFactor, originalFont.Style);
									}
									clone.MouseClick += Child3.child3.click;
								}
								if (clone is Controls.UserControl2)
								{
									PickBox.picbox.WireControl((Controls.UserControl2)clone);
								}
								Child3.child3.Controls.Add(clone);
							}
						}
						Child3.child3.Invalidate();
					}
					if (invitationDetails.ActiveSide == Export_Side.Back)
					{
						// Same match, update and clone steps as the front branch, applied to side
						// 4 and the Child4 panel.
						foreach (Control controlToClone in MySelectedTemplate.My_Side4.Controls)
						{
							foreach (Control control in Child4.child4.Controls)
							{
								if (controlToClone.GetType() == control.GetType() && controlToClone.TabIndex == control.TabIndex)
								{
									Controls.TextLabel sourceLabel = controlToClone as Controls.TextLabel;
									Controls.TextLabel targetLabel = control as Controls.TextLabel;
									if (sourceLabel != null && targetLabel != null)
									{
										targetLabel.Text1 = sourceLabel.Text1;
										targetLabel.forcolor1 = sourceLabel.forcolor1;
										targetLabel.forcolor2 = sourceLabel.forcolor2;
										targetLabel.barsource = sourceLabel.barsource;
										targetLabel.bardataset = sourceLabel.bardataset;
										if (invitationDetails.FontChangeDone && targetLabel.identification.Trim().Length > 0)
										{
											Font lastFont = invitationDetails.Last_Used_Font;
											targetLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
											targetLabel.duptxtfont = invitationDetails.Last_Used_Font;
											targetLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
										}
									}
									control.Location = new Point((int)(controlToClone.Location.X * zoomFactor), (int)(controlToClone.Location.Y * zoomFactor));
									control.Size = new Size((int)(controlToClone.Width * zoomFactor), (int)(controlToClone.Height * zoomFactor));
									matchedControls.Add(controlToClone);
									break;
								}
							}
						}
						if (matchedControls.Count > 0)
						{
							foreach (Control matched in matchedControls)
							{
								MySelectedTemplate.My_Side4.Controls.Remove(matched);
							}
						}
						bool sameIdFont = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Back, null, null, null, Child4.child4);
						if (MySelectedTemplate.My_Side4.Controls.Count > 0)
						{
							foreach (Control remaining in MySelectedTemplate.My_Side4.Controls)
							{
								Control clone = ControlFactory.CloneCtrl_Orignal(remaining);
								clone.Location = new Point((int)(clone.Location.X * zoomFactor), (int)(clone.Location.Y * zoomFactor));
								clone.Size = new Size((int)(clone.Width * zoomFactor), (int)(clone.Height * zoomFactor));
								Controls.TextLabel cloneLabel = clone as Controls.TextLabel;
								if (cloneLabel != null)
								{
									if (invitationDetails.Last_Used_Font != null)
									{
										Font lastFont = invitationDetails.Last_Used_Font;
										cloneLabel.tfont = new Font(lastFont.Name, lastFont.Size * zoomFactor, lastFont.Style);
										cloneLabel.duptxtfont = invitationDetails.Last_Used_Font;
										cloneLabel.duptxtfont1 = invitationDetails.Last_Used_Font;
									}
									else if (sameIdFont && ID_Font != null)
									{
										cloneLabel.tfont = new Font(ID_Font.Name, ID_Font.Size * zoomFactor, ID_Font.Style);
										cloneLabel.duptxtfont = ID_Font;
									}
									else
									{
										cloneLabel.duptxtfont = cloneLabel.tfont;
										Font originalFont = cloneLabel.tfont;
										cloneLabel.tfont = new Font(originalFont.Name, originalFont.Size * zoomFactor, originalFont.Style);
									}
									clone.MouseClick += Child4.child4.click;
								}
								if (clone is Controls.UserControl2)
								{
									PickBox.picbox.WireControl((Controls.UserControl2)clone);
								}
								Child4.child4.Controls.Add(clone);
							}
						}
						Child4.child4.Invalidate();
					}
					// These clean-up steps use the dialog's ActiveSide and run after the merge, so
					// they see the controls just added.
					Remove_Empty_Text_Control_From_ActiveSide(invitationDetails.ActiveSide);
					// The other-side text control update runs once for each condition that holds:
					// an Excel change, and no batch table with batch processing off. When both
					// hold, it runs twice.
					if (MyExcel_BatchProcessing.Excel_Change)
					{
						Change_OtherSide_TextControl_Mode_if_Excel_File_Changed(invitationDetails.ActiveSide);
					}
					if (MyExcel_BatchProcessing.MyBatchTable == null && !MyExcel_BatchProcessing.EnableExcelBatchProcessing)
					{
						Change_OtherSide_TextControl_Mode_if_Excel_File_Changed(invitationDetails.ActiveSide);
					}
					// Every identification string the dialog collected is removed from the active
					// side, one call per entry in list order.
					if (invitationDetails.RemoveControlList.Count > 0)
					{
						for (int i = 0; i < invitationDetails.RemoveControlList.Count; i++)
						{
							string identification = invitationDetails.RemoveControlList[i];
							RemoveIDControl_From_Active_Side(identification, invitationDetails.ActiveSide);
						}
					}
					// Excel-bound text controls are refreshed on each of the three sides other
					// than the one just edited.
					if (invitationDetails.ActiveSide != Export_Side.Front)
					{
						Refresh_ExcelBinding_TextControl(Export_Side.Front);
					}
					if (invitationDetails.ActiveSide != Export_Side.Inner_Left)
					{
						Refresh_ExcelBinding_TextControl(Export_Side.Inner_Left);
					}
					if (invitationDetails.ActiveSide != Export_Side.Inner_Right)
					{
						Refresh_ExcelBinding_TextControl(Export_Side.Inner_Right);
					}
					if (invitationDetails.ActiveSide != Export_Side.Back)
					{
						Refresh_ExcelBinding_TextControl(Export_Side.Back);
					}
					changeback();
				}
				// The dialog is disposed on both the confirmed and cancelled paths, before the
				// panel is denormalized and the PickBox flag and handles are restored.
				invitationDetails.Dispose();
				invitationDetails = null;
				Denormalize_Panel();
				PickBox.Run_From_Template = false;
				PickBox.picbox.ShowHandles();
			}
			catch (Exception ex)
			{
				// The same restore steps as the normal exit run here, so the panel, the template
				// flag and the handles return to editing state before the message box shows the
				// exception text.
				Denormalize_Panel();
				PickBox.Run_From_Template = false;
				PickBox.picbox.ShowHandles();
				MessageBox.Show(this, ex.Message);
			}
		}
	}
}
