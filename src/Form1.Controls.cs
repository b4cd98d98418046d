/*
 * Event handlers that turn the form's buttons, text boxes, combo boxes, property grid and batch
 * list into settings on the shared engine and parameter objects, and keep labels, tooltips and
 * Apply buttons in step. The ratio, tuning and reference groups share one pattern. A text or
 * selection change enables Apply. Apply parses and checks the entry, sends it on, disables Apply
 * and stores the entry in the prev* fields, which a rejected entry is rolled back to. Property
 * grid edits outside batch view are mirrored back into the option buttons and rerun the
 * measurement, and batch list drags keep batchList and the list items aligned by index.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using Agilent.N5530S;
using Agilent.N5530S.Measurement;

namespace GelatoGUI
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the same average style on the AM, FM, PM, rate and frequency parameter sets, so
		/// whichever of them runs next uses it. The sender must be a CalibrationButton, or the cast
		/// throws.
		/// </summary>
		private void cbxPeakHold_CheckedChanged(object sender, System.EventArgs e)
		{
			CalibrationButton btn = (CalibrationButton)sender;
			AvgStyle styleValue;

			if (btn.Checked)
				styleValue = AvgStyle.PEAK_HOLD;
			else
				styleValue = AvgStyle.WEIGHTED;

			amParams.FilterSetup.Average.Style = styleValue;
			fmParams.DetectorSetup.FilterSetup.Average.Style = styleValue;
			pmParams.FilterSetup.Average.Style = styleValue;
			rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.Average.Style = styleValue;
			freqParams.Average.Style = styleValue;

			// RF power and tuned RF level are not restarted here. Every other measurement is aborted
			// and rerun so the new average style takes effect.
			if (activeMeas != POWER_PARAMS && activeMeas != LEVEL_PARAMS) // determines if not in RF power/level measurement
			{
				// abort and restart the measurement
				engine.Abort();
				// Abort comes first so the running measurement stops before the previous one is
				// started again with the new style.
				engine.PreviousMeasure();
			}
		}
		
		private void btnPreset_Click(object sender, System.EventArgs e)
		{
			Preset();
		}

		private void btnClearError_Click(object sender, System.EventArgs e)
		{
			// An empty lblError means "no error"; viewHelper shows the label and this button again
			// only when the text is non-empty.
			lblError.Text = "";
			btnClearError.Visible = false;
		}

		private void ratioStatusChanged(object sender, System.EventArgs e)
		{
			// checked.changed events occur once for each radio button; set appropriate labelRatio text color
			RadioButton btn = (RadioButton)sender;
			
			// Unchecking the other radio button raises this event too; only the button that became
			// checked does any work, so each toggle is handled once.
			if (btn.Checked)       
			{
				if (btn == btnRatio)
				{
					// In tuned RF level mode the uncal indicator is hidden while ratio is on and
					// shown again when ratio is turned off.
					if (measMode == MeasurementType.TunedRFLevel)
						lblUncal.Visible = false;
					
					lblRatio.ForeColor = Color.Red;
					unitLabel1.RatioOn = true;
					tbxRatio.Enabled = true;
					cmbRatio.Enabled = true;
					btnRatio.Checked = true;

					// on value
					Result.Ratio = OnOff.ON; // this tells engine not to modify reading display
					Result.RatioValue = result.Value; // this sets baseline ratio value; ratio for next reading is this value, but can be changed by cmbRatio and tbxRatio			

					// Start ratio-specific controls tooltip 
					toolTipRatio.Active = true;
					setToolTipText(toolTipRatio);

					// The current entry becomes the last valid one, which btnRatioOK_Click
					// restores if the next entry is rejected.
					prevRatioText = tbxRatio.Text;
					prevRatioSel = cmbRatio.SelectedIndex;
				}
				else
				{
					if (measMode == MeasurementType.TunedRFLevel)
						lblUncal.Visible = true;
					
					// The combo and box are disabled before SelectedIndex is reset, so the reset
					// does not enable Apply through cmbRatio_SelectedIndexChanged.
					lblRatio.ForeColor = darkGray;
					unitLabel1.RatioOn = false;

					tbxRatio.Enabled = false;
					cmbRatio.Enabled = false;
					cmbRatio.SelectedIndex = 0; // setting to dB
					btnRatioOK.Enabled = false; // text in box is dB, rather than meas units, so input continuity not preserved
					btnNormal.Checked = true;

					// off value
					Result.Ratio = OnOff.OFF; // this tells engine to display reading normally; do not do anything ratio-related, all ratio physical UI should disappear
					toolTipRatio.Active = false; // turn off ratio tooltip
					setRatio(); // see the method to see how changes are sent to engine
				}
			}
		}

		/// <summary>
		/// Picks the unit conversion from the mode label's text, so the label wording and these
		/// strings must match. StartsWith lets labels with extra text after the name still match.
		/// If no mode matches, RatioValue is left unchanged but the entry is still recorded as
		/// valid.
		/// </summary>
		private void btnRatioHelper(double i) // users input values in ratio groupbox into textbox and units are then converted
		{
			// convert unit in cmbRatio to baseline value
			string units = cmbRatio.Text; 

			if (lblMode.Text == "Frequency Counter" || lblMode.Text == "FM Deviation" || lblMode.Text.StartsWith("Modulation Rate"))
				Result.RatioValue = CMath.ToBaseFreq(units, i);

			if (lblMode.Text == "AM Depth")
				Result.RatioValue = CMath.ToBaseAMDep(units, i);

			if (lblMode.Text == "PM Deviation")
				Result.RatioValue = CMath.ToBasePMDev(units, i);

			if (lblMode.Text.StartsWith("Modulation Distortion"))
				Result.RatioValue = CMath.ToBaseDistortion(units, i);

			if (lblMode.Text == "RF Power" || lblMode.Text == "Tuned RF Level")
				Result.RatioValue = CMath.ToBasePower(units, i);

			// After a successful conversion the tooltip is refreshed, Apply is disabled and the
			// entry is stored as the last valid one.
			setToolTipText(toolTipRatio);

			btnRatioOK.Enabled = false;
			prevRatioText = tbxRatio.Text;
			prevRatioSel = cmbRatio.SelectedIndex;
		}

		private void btnRatioOK_Click(object sender, System.EventArgs e)
		{
			double number = 0;
			try
			{
				number = Convert.ToDouble(tbxRatio.Text); // number must be convertible to double
				// Zero is rejected along with negatives. RF power and tuned RF level accept a
				// non-positive value only when the unit is dB or dBm.
				if(number <= 0) // depending on measurements, ratio must be positive or negative
				{
					// For example, -10 with dBm is accepted for RF power, while -10 with mW is
					// rejected. Any value of zero or below is rejected for every other
					// measurement.
					if (activeMeas == POWER_PARAMS || activeMeas == LEVEL_PARAMS) // RF power or level
						if (cmbRatio.Text != "dB" && cmbRatio.Text != "dBm") // RF power and level need a dB or dBm reference
						{
							DisplayError(tbxRatio.Text + " " + cmbRatio.Text + " is invalid: Ratio input can only be a negative value in dBm");
							tbxRatio.Text = prevRatioText;
							cmbRatio.SelectedIndex = prevRatioSel;
						}
						else
							btnRatioHelper(number);
					else
					{
						// activeMeas is used as an index into gbxMeasButtons.Controls, so the
						// message names the measurement by that button's text.
						DisplayError(tbxRatio.Text + " " + cmbRatio.Text + " is invalid: Ratio must be a positive value for " + ((MeasurementButton)gbxMeasButtons.Controls[activeMeas]).Text); 
						tbxRatio.Text = prevRatioText;
						cmbRatio.SelectedIndex = prevRatioSel;
					}
				}
				else
					btnRatioHelper(number);
			}
			catch (Exception)
			{
				DisplayError(tbxRatio.Text + " is invalid: Input must be a numeric value");
				tbxRatio.Text = prevRatioText;
				cmbRatio.SelectedIndex = prevRatioSel;
			}
		}

		/// <summary>
		/// Apply is enabled only while the box is enabled, so programmatic changes made while the
		/// group is disabled leave Apply off.
		/// </summary>
		private void tbxRatio_TextChanged(object sender, System.EventArgs e)
		{
			if (this.tbxRatio.Enabled == true)
				btnRatioOK.Enabled = true;
		}

		private void cmbRatio_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.cmbRatio.Enabled == true)
				btnRatioOK.Enabled = true;
		}

		/// <summary>
		/// Auto hands tuning to the engine. Manual enables the entry controls but sends no
		/// frequency until Apply is pressed.
		/// </summary>
		private void tuningStatusChanged(object sender, System.EventArgs e) // auto and manual toggled
		{
			if (btnTuningAuto.Checked == true)
			{
				lblTuning.ForeColor = darkGray;
				tbxTuning.Enabled = false;
				cmbTuning.Enabled = false;
				// The combo was disabled just above, so resetting it to Hz does not enable Apply.
				cmbTuning.Text = "Hz";
				btnTuningOK.Enabled = false;
				engine.TuneMode = TuneMode.AUTO;
				toolTipTune.Active = false;
			}
			else
			{
				lblTuning.ForeColor = Color.Red;
				tbxTuning.Enabled = true;
				cmbTuning.Enabled = true;
				engine.TuneMode = TuneMode.MANUAL;
				toolTipTune.Active = true;

				setToolTipText(toolTipTune);

				prevTuneText = tbxTuning.Text;
				prevTuneSel = cmbTuning.SelectedIndex;
			}
		}

		private void btnTuningOK_Click(object sender, System.EventArgs e)
		{
			double tuneFreq = 0; // note: engine.Tune takes Hz
			
			try
			{
				// The entry is in the unit chosen in cmbTuning. Zero is accepted, and only
				// negatives are rejected.
				tuneFreq = Convert.ToDouble(tbxTuning.Text);

				if (tuneFreq < 0)
				{
					DisplayError(tbxTuning.Text + " " + cmbTuning.Text + " is invalid: Tuning must be a positive value");
					tbxTuning.Text = prevTuneText;
					cmbTuning.SelectedIndex = prevTuneSel;
				}
				else
				{
					// convert freq to the baseline (Hz)
					if (cmbTuning.Text == "kHz") tuneFreq = 1e3 * tuneFreq;
					if (cmbTuning.Text == "MHz") tuneFreq = 1e6 * tuneFreq;
					if (cmbTuning.Text == "GHz") tuneFreq = 1e9 * tuneFreq;
					// The value has been scaled to Hz; for example, 2.5 with MHz becomes 2.5e6.
					// Any unit other than kHz, MHz or GHz sends the number as entered.
					engine.Frequency = tuneFreq;

					btnTuningOK.Enabled = false;
					setToolTipText(toolTipTune);

					prevTuneText = tbxTuning.Text;
					prevTuneSel = cmbTuning.SelectedIndex;
				}
			}
			catch (Exception)
			{
				DisplayError(tbxTuning.Text + " is invalid: Input must be a numeric value");
				tbxTuning.Text = prevTuneText;
				cmbTuning.SelectedIndex = prevTuneSel;
			}
		}

		private void tbxTuning_TextChanged(object sender, System.EventArgs e)
		{
			if (this.tbxTuning.Enabled == true)
				btnTuningOK.Enabled = true;
		}

		private void cmbTuning_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.cmbTuning.Enabled == true)
				btnTuningOK.Enabled = true;
		}

		private void referenceStatusChanged(object sender, System.EventArgs e)
		{
			if (btnReferenceInternal.Checked == true)
			{
				lblReference.ForeColor = darkGray;
				tbxReference.Enabled = false;
				btnReferenceOK.Enabled = false;
				engine.Reference = ReferenceType.INTERNAL;
				toolTipReference.Active = false;
			}
			else
			{
				lblReference.ForeColor = Color.Red;
				tbxReference.Enabled = true;
				engine.Reference = ReferenceType.EXTERNAL;
				// Switching to external sends the current box text at once, checked and clipped to
				// 1-30 MHz as Apply does; an invalid entry is reported and the last valid one kept.
				btnReferenceOK_Click(this, EventArgs.Empty);
				toolTipReference.Active = true;
				
				setToolTipText(toolTipReference);

				prevRefText = tbxReference.Text;
			}
		}

		private void btnReferenceOK_Click(object sender, System.EventArgs e)
		{
			double refFreq = 0;

			try
			{
				// The box holds MHz.
				refFreq = Convert.ToDouble(tbxReference.Text);

				// For example, 100.2 is clipped to 30 and 0.5 to 1. Each clip reports an error but
				// is still applied.
				if (refFreq < 1 || refFreq > 30) // limit ref freq to 1 and 30 MHz
				{
					if (refFreq < 1) 
					{
						refFreq = 1;
						DisplayError("Reference frequency was clipped to 1 MHz");
					}
					if (refFreq > 30)
					{
						refFreq = 30;
						DisplayError("Reference frequency was clipped to 30 MHz");
					}
				}

				// update GUI; in case user entered in 100.2, and it was clipped to 30, erase 100.2
				tbxReference.Text = refFreq.ToString();
			
				// send value to engine
				engine.ReferenceFrequency = refFreq * 1e6; // note: engine takes in Hz, but GUI takes in MHz

				// Writing the clipped text above fires tbxReference_TextChanged, which enables
				// Apply again, so Apply is disabled after that write.
				btnReferenceOK.Enabled = false;
				setToolTipText(toolTipReference);

				prevRefText = tbxReference.Text;
			}
			catch (Exception)
			{
				DisplayError(tbxReference.Text + " is invalid: Input must be a numeric value between 1 and 30");
				// Restoring the text also re-enables Apply through TextChanged, which is why Apply
				// is disabled again on the next line.
				tbxReference.Text = prevRefText;
				btnReferenceOK.Enabled = false;
				setToolTipText(toolTipReference);
			}
		}

		private void tbxReference_TextChanged(object sender, System.EventArgs e)
		{
			if (this.tbxReference.Enabled == true)
				btnReferenceOK.Enabled = true;
		}

		/// <summary>
		/// Auto sets IsAutoRange. Manual sends the up-down's current value straight away as the
		/// power range.
		/// </summary>
		private void rangingStatusChanged(object sender, System.EventArgs e)
		{
			if (btnRangingAuto.Checked == true)
			{
				lblRanging.ForeColor = darkGray;
				numericUpDown1.Enabled = false;
				btnUpDownOK.Enabled = false;
				engine.IsAutoRange = true;
				toolTipRanging.Active = false;
			}
			else
			{
				lblRanging.ForeColor = Color.Red;
				numericUpDown1.Enabled = true;
				engine.PowerRange = (double)numericUpDown1.Value;
				toolTipRanging.Active = true;

				setToolTipText(toolTipRanging);
			}
		}

		private void btnUpDownOK_Click(object sender, System.EventArgs e)
		{
			engine.PowerRange = (double)numericUpDown1.Value; // note, user cannot enter in odd number
			
			setToolTipText(toolTipRanging);

			btnUpDownOK.Enabled = false;
		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			NumericUpDown upDown = (NumericUpDown)sender;
			int num;

			// make sure user is only entering even numbers; if there is a remainder, user entered an odd number, so decrement by 1 to make it even
			Math.DivRem((int)upDown.Value, 2, out num);
			if (num != 0)			
				upDown.Value--;

			btnUpDownOK.Enabled = true;
		}

		/// <summary>
		/// Typed digits may not reach Value until the entry is committed, so a key press alone
		/// enables Apply.
		/// </summary>
		private void numericUpDown1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			btnUpDownOK.Enabled = true;
		}

		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list view index equals the batchList index, so the grid edits the Param object
			// of the selected command. No selection or a multiple selection clears the grid.
			if(listView1.SelectedIndices.Count == 1)
			{
				Cmd temp = (Cmd)this.batchList[listView1.SelectedIndices[0]];
				this.propertyGrid1.SelectedObject = temp.Param;

				lblBatchMeasureName.Text = temp.CommandName;
			}
			else
				this.propertyGrid1.SelectedObject = null;
		}
		
		private void listView1_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// The dragged item's text is kept in dragString so DragEnter and DragOver accept only
			// this drag's own data.
			this.dragString = ((ListViewItem)e.Item).Text;
			this.listView1.DoDragDrop(dragString, DragDropEffects.Move);
		}

		private void listView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (!e.Data.GetDataPresent(DataFormats.Text))
				e.Effect = DragDropEffects.None;
			else
			{
				string value = (string)e.Data.GetData(typeof(System.String));
				if(value.CompareTo(dragString) == 0)
					e.Effect = DragDropEffects.Move;
				else
					e.Effect = DragDropEffects.None; 
			}
		}

		private void listView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (!e.Data.GetDataPresent(DataFormats.Text))
				e.Effect = DragDropEffects.None;
			else
			{
				// The drop target is found in client coordinates. Hovering over empty space or
				// over a selected item, which is the one being dragged, refuses the drop.
				Point p = listView1.PointToClient(new System.Drawing.Point(e.X,e.Y));
				ListViewItem item = listView1.GetItemAt(p.X,p.Y);

				if(item == null)
					e.Effect = DragDropEffects.None;
				else
				{
					foreach(ListViewItem i in listView1.SelectedItems)
						if(i.Index == item.Index)
						{
							e.Effect = DragDropEffects.None;
							item.EnsureVisible();
							return;
						}

					string value = (string)e.Data.GetData(typeof(System.String));
					if(value.CompareTo(dragString) == 0)
					{
						e.Effect = DragDropEffects.Move;
						item.EnsureVisible();
					}
					else
						e.Effect = DragDropEffects.None; 
				}
			}
		}

		private void listView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only the first selected item is moved.
			if(listView1.SelectedItems.Count == 0)
				return;

			Point p = listView1.PointToClient(new System.Drawing.Point(e.X,e.Y));
			ListViewItem item = listView1.GetItemAt(p.X,p.Y);

			if(item == null)
				return;
			else
			{
				try
				{
					// The item is removed from both lists before it is reinserted at the target's
					// old index. With five items, dropping index 1 onto index 3 inserts it at 3.
					// Dropping index 3 onto the last item, index 4, leaves four items, so 4 is not
					// below the count and the item is added at the end.
					int removeIndex = listView1.SelectedItems[0].Index;
					int insertIndex = item.Index;
					ListViewItem temp = listView1.SelectedItems[0];
					Cmd move = (Cmd)batchList[removeIndex];
					batchList.RemoveAt(removeIndex);
					listView1.Items.RemoveAt(removeIndex);

					if(insertIndex < listView1.Items.Count)
					{
						batchList.Insert(insertIndex, move);
						listView1.Items.Insert(insertIndex, temp);
					}
					else
					{
						batchList.Add(move);
						listView1.Items.Add(temp);
					}
				} 
				catch(Exception e1)
				{
					// A failed move is only written to the console.
					Console.WriteLine(e1.Message);				
				}
			}
		}

		private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			string propLabel = e.ChangedItem.Label;
			this.propertyGrid1.Refresh();
			// In batch view the grid edits a batch command's parameters, and nothing else is done
			// here.
			if (!mnuViewBatch.Checked) // if not propertygrid in batch view mode
			{
				if (measMode == MeasurementType.TunedRFLevel && propLabel == "Rbw")
					MessageBox.Show(this, "Tuned RF Level Calibration is needed for new PSA resolution bandwidth!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			
				if (propLabel == "LowPassFilter")
				{
					LPFilterType lpfilter = (LPFilterType)e.ChangedItem.Value;
					if (lpfilter == LPFilterType.Filter3kHz) this.btnLP3.Checked = true;
					if (lpfilter == LPFilterType.Filter15kHz) this.btnLP15.Checked = true;
					if (lpfilter == LPFilterType.Filter20kHz) this.btnLP20.Checked = true;
					if (lpfilter == LPFilterType.Filter250kHz) this.btnLP200.Checked = true;
				}
				if (propLabel == "HighPassFilter")
				{
					HPFilterType hpfilter = (HPFilterType)e.ChangedItem.Value;
					// Any high-pass value other than 20 Hz or 50 Hz selects the 300 button.
					if (hpfilter == HPFilterType.Filter20Hz) this.btnHP20.Checked = true;
					else if (hpfilter == HPFilterType.Filter50Hz) this.btnHP50.Checked = true;
					else this.btnHP300.Checked = true;
				}
				if (propLabel == "Detector")
				{
					DetectorType detector = (DetectorType)e.ChangedItem.Value;
					if (detector == DetectorType.POSITIVE_PEAK) this.btnPeakPlus.Checked = true;
					if (detector == DetectorType.NEGATIVE_PEAK) this.btnPeakMinus.Checked = true;
					if (detector == DetectorType.BI_PEAK) this.btnPeak2.Checked = true;
					if (detector == DetectorType.RMS) this.btnRMS.Checked = true;
				}
				if (propLabel == "Deemphasis")
				{
					DeemphasisType deemphasis = (DeemphasisType)e.ChangedItem.Value;
					if (deemphasis == DeemphasisType.USEMPHASIS_25US) this.btnFM25.Checked = true;
					if (deemphasis == DeemphasisType.USEMPHASIS_50US) this.btnFM50.Checked = true;
					if (deemphasis == DeemphasisType.USEMPHASIS_75US) this.btnFM75.Checked = true;
					if (deemphasis == DeemphasisType.USEMPHASIS_750US) this.btnFM750.Checked = true;
					if (deemphasis == DeemphasisType.USEMPHASIS_NONE) this.btnFMNone.Checked = true;
				}
				if (propLabel == "Style")
				{
					AvgStyle style = (AvgStyle)e.ChangedItem.Value;
					if (style == AvgStyle.PEAK_HOLD)
						this.calBtnPeakHold.Checked = true;
					else
						this.calBtnPeakHold.Checked = false;
				}
				if (propLabel == "Mode")
				{
					// Drops the last three characters, a two-character value and the closing
					// parenthesis. For example, "X (AB)" with new value CD becomes "X (CD)".
					lblMode.Text = lblMode.Text.Substring(0, lblMode.Text.Length - 3); // erase the current text inside the parenthesis
					lblMode.Text += e.ChangedItem.Value + ")"; // put in the new text within parenthesis
				}

				if (propLabel == "IFBandwidth")
				{
					// A new, writable en-US format with comma grouping and no decimals turns
					// 150000 into "Bandwidth: 150,000Hz".
					CultureInfo provider = new CultureInfo("en-US", false);
					NumberFormatInfo numFormat = provider.NumberFormat;
					numFormat.NumberGroupSeparator = ",";
					numFormat.NumberDecimalDigits = 0;

					this.lblBandwidth.Text = "Bandwidth: " + Convert.ToDouble(e.ChangedItem.Value).ToString("N", numFormat) + "Hz"; 
				}
				
				// abort and restart 
				engine.Abort();
				// Every non-batch property change restarts the measurement so the new setting
				// takes effect.
				engine.PreviousMeasure();
			}
		}

		/// <summary>
		/// Each of these four timers drives one indicator label through BlinkLED.
		/// </summary>
		private void tmrSignalHi_Tick(object sender, System.EventArgs e)
		{
			BlinkLED(lblSignalHi);		
		}

		private void tmrSignalLo_Tick(object sender, System.EventArgs e)
		{
			BlinkLED(lblSignalLo);		
		}

		private void tmrUncal_Tick(object sender, System.EventArgs e)
		{
			BlinkLED(lblUncal);		
		}
		
		private void tmrCal_Tick(object sender, System.EventArgs e)
		{
			BlinkLED(labelCal);	
		}
		
		private void tmrProcessing_Tick(object sender, System.EventArgs e)
		{
			Console.WriteLine("Timer processing ticked.");
			// This timer acts once: it stops itself, saves the mode text, then starts tmrMode,
			// which rewrites lblMode through EllipsesHelper on every tick.
			this.tmrProcessing.Stop();
			modeText = lblMode.Text;
			tmrMode.Start();
		}
		
		private void tmrMode_Tick(object sender, System.EventArgs e)
		{
			lblMode.Text = EllipsesHelper(lblMode.Text);		
		}
		
		private void ledButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RadioButton btn = (RadioButton)sender;
			Graphics g = e.Graphics;
			// The image is drawn at calBtnSA's size whichever LED button is being painted, so
			// these buttons are expected to share that size.
			g.FillRectangle(SystemBrushes.Control, 0, 0, g.ClipBounds.Width, g.ClipBounds.Height);
			Image img;
			
			if (btn.Checked)
				img = this.ledButtonOn;
			else
				img = this.ledButtonOff;

			g.DrawImage(img, 
				0, 
				0, 
				this.calBtnSA.Width, 
				this.calBtnSA.Height);
		}
		
		private void btnPreset_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Console.WriteLine("Button paint called.");
			Button btn = (Button)sender;
			Graphics g = e.Graphics;
			g.FillRectangle(SystemBrushes.Control, 0, 0, g.ClipBounds.Width, g.ClipBounds.Height);
			Image img;
			// buttonDown is set by the mouse handlers below, so a repaint keeps the pressed or
			// released look.
			if (buttonDown)
				img = this.buttonOn;
			else
				img = this.buttonOff;
			g.DrawImage(img, 
				0, 
				0, 
				this.calBtnSA.Width, 
				this.calBtnSA.Height);
		}
		
		private void btnPreset_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				buttonDown = true;

				Console.WriteLine("Button mouse down called.");
				// Draws right away instead of waiting for Paint, covering the control's full clip
				// area, and disposes the Graphics it created.
				Graphics g = btnPreset.CreateGraphics();
				g.FillRectangle(SystemBrushes.Control, 0, 0, g.ClipBounds.Width, g.ClipBounds.Height);
				Image img = this.buttonOn;
				g.DrawImage(img, 
					0, 
					0, 
					g.ClipBounds.Width, 
					g.ClipBounds.Height);
				g.Dispose();
			}		
		}
		
		private void btnPreset_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				buttonDown = false;

				Console.WriteLine("Button mouse up called.");
				Graphics g = btnPreset.CreateGraphics();
				g.FillRectangle(SystemBrushes.Control, 0, 0, g.ClipBounds.Width, g.ClipBounds.Height);
				Image img = this.buttonOff;
				g.DrawImage(img, 
					0, 
					0, 
					g.ClipBounds.Width, 
					g.ClipBounds.Height);
				g.Dispose();
			}
		}
		
		private void menuFileItem_Click(object sender, System.EventArgs e)
		{
			// One handler serves every File menu item. Save State reuses the last chosen file name
			// and opens the dialog only when no name is set yet.
			MenuItem item = (MenuItem)sender;
			if (item == mnuFileLoadState)
				loadStateDialog.ShowDialog();
			if (item == mnuFileSaveState)
			{
				if (saveStateDialog.FileName == "")
					saveStateDialog.ShowDialog();
				else
					saveStateHelper(saveStateDialog.FileName);
			}
			if (item == mnuFileSaveStateAs)
				saveStateDialog.ShowDialog();
			if (item == mnuFileExport)
				exportResultsDialog.ShowDialog();
			if (item == mnuFileExit)
				Application.Exit();
		}
		
		/// <summary>
		/// Returns the form from batch view to normal view. It hides the batch panel and toolbar,
		/// restores the menus and labels, turns continuous measurement back on and re-enables every
		/// measurement button.
		/// </summary>
		private void viewHelper()
		{
			// start processing... timer
			tmrProcessing.Start();
			
			mnuFileExport.Visible = false;
			
			mnuViewBatch.Checked = false;

			pnlBatchMode.Visible = false;

			mnuPreset.Enabled = true;
			mnuLocal.Enabled = true;
			mnuRestart.Enabled = true;

			pnlToolbar.Visible = false;
			this.lblBatchMeasureName.Visible = false;

			// Places the grid 10 pixels right of the option panel. For example, a panel at X 10
			// with width 200 puts the grid at X 220.
			this.propertyGrid1.Location = new Point(pnlOptionGroups.Location.X 
				+ pnlOptionGroups.Width + 10, 
				pnlOptionGroups.Location.Y + 5);

			this.propertyGrid1.Size = new Size(pbxDisplay.Width 
				- pnlOptionGroups.Width - 25,
				pnlOptionGroups.Height - 10);

			mnuFileLoadState.Text = "Load State...";
			mnuFileSaveState.Text = "Save State";
			mnuFileSaveStateAs.Text = "Save State As...";

			pnlRatio.Show();
			btnNormal.Refresh();
			btnRatio.Refresh();

			calBtnZero.Show();
			calBtnPM.Show();
			calBtnSA.Show();

			tbxBatchResults.SendToBack();

			engine.IsContinuous = true;

			if (this.lblError.Text != "") // errors were wiped when Batch menu was clicked; need to show them again
			{
				this.lblError.Show();
				this.btnClearError.Show();
			}

			// enable all controls; these controls could have been disabled if the user went from normal view to "View Semi-Automated Batch" view
			for(int i = 0; i < gbxMeasButtons.Controls.Count; i++)
				gbxMeasButtons.Controls[i].Enabled = true;

			MeasurementButton btn;
			// Clicking the active measurement's button restarts it, but only when it is not
			// already checked.
			btn = (MeasurementButton)this.gbxMeasButtons.Controls[activeMeas];
			if (!btn.Checked)
				btn.PerformClick();
		}
	}
}
