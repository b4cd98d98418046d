using Agilent.N5530S;
using Agilent.N5530S.MeasEngine;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace GelatoGUI
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// This menu click causes the gui to go into standard mode. It hides the proper controls and shows the proper controls.
		/// </summary>
		private void mnuViewStandard_Click(object sender, System.EventArgs e){
			MenuItem currentMenu = (MenuItem) sender;
			// The Checked guard makes a second click on an already active view do nothing. Without
			// it, paintHandler would be added to the distortion buttons again on each click and
			// would run several times per paint.
			if(currentMenu == mnuViewStandard && mnuViewStandard.Checked == false){
				mnuViewStandard.Checked = true;
				mnuViewAdvanced.Checked = false;
				
				gbxStandard.Visible = true;
				propertyGrid1.Visible = false;
				pnlOptionGroups.Visible = false;

				//Moving location of 3 buttons
				calBtnZero.Location = new Point(gbxStandard.Location.X + pnlHPFilter.Location.X + pnlHPBtns.Location.X + btnHP20.Location.X, gbxStandard.Location.Y + btnPreset.Location.Y);
				calBtnPM.Location = new Point(gbxStandard.Location.X + pnlHPFilter.Location.X + pnlHPBtns.Location.X + btnHP50.Location.X, gbxStandard.Location.Y + btnPreset.Location.Y);
				calBtnSA.Location = new Point(gbxStandard.Location.X + pnlHPFilter.Location.X + pnlHPBtns.Location.X + btnHP300.Location.X, gbxStandard.Location.Y + btnPreset.Location.Y);
				calBtnZero.Appearance = Appearance.Button;
				calBtnPM.Appearance = Appearance.Button;
				calBtnSA.Appearance = Appearance.Button;
				calBtnZero.Size = new Size(btnHP20.Width, btnHP20.Height);
				calBtnPM.Size = new Size(btnHP20.Width, btnHP20.Height);
				calBtnSA.Size = new Size(btnHP20.Width, btnHP20.Height);

				//Moving location of 2 buttons and panel
				pnlRatio.Location = new Point(gbxStandard.Location.X + pnlDetector.Location.X + pnlDetectorBtns.Location.X, gbxStandard.Location.Y + btnPreset.Location.Y);
				pnlRatio.Size = new Size(btnRMS.Location.X, btnPreset.Height);

				//Resize buttons
				btnRatio.Size = btnNormal.Size = new Size(btnHP20.Width, btnHP20.Height);
				btnNormal.Appearance = btnRatio.Appearance = Appearance.Button;

				//Adding Paint Handlers - Distortion buttons
				btnNormal.Paint += paintHandler;
				btnRatio.Paint += paintHandler;

				//Moving ratio button
				btnRatio.Location = new Point(btnPeak2.Location.X, 0);
				
				viewHelper();
			}

		}

		/// <summary>
		/// This menu click causes the gui to go into advanced mode. It hides the proper controls and shows the proper controls.
		/// </summary>
		private void mnuViewAdvanced_Click(object sender, System.EventArgs e){
			MenuItem currentMenu = (MenuItem) sender;
			if(currentMenu == mnuViewAdvanced && mnuViewAdvanced.Checked == false){
				mnuViewStandard.Checked = false;
				mnuViewAdvanced.Checked = true;
				
				//Hiding and showing fields
				gbxStandard.Visible = false;
				propertyGrid1.Visible = true;
				pnlOptionGroups.Visible = true;
				
				//Moving location of 3 buttons
				calBtnZero.Location = new Point(pnlOptionGroups.Location.X + btnRangingAuto.Location.X, pnlOptionGroups.Location.Y + groupBoxCal.Location.Y + groupBoxCal.Height/2 - 5);
				calBtnPM.Location = new Point(pnlOptionGroups.Location.X + btnRangingAuto.Location.X + groupBoxCal.Width/3 - 10, pnlOptionGroups.Location.Y + groupBoxCal.Location.Y + groupBoxCal.Height/2 - 5);
				calBtnSA.Location = new Point(pnlOptionGroups.Location.X + btnRangingAuto.Location.X + groupBoxCal.Width*2/3 - 20, pnlOptionGroups.Location.Y + groupBoxCal.Location.Y + groupBoxCal.Height/2 - 5);
				calBtnZero.Appearance = Appearance.Normal;
				calBtnPM.Appearance = Appearance.Normal;
				calBtnSA.Appearance = Appearance.Normal;
				calBtnZero.Size = new Size(groupBoxCal.Width/3, btnTuningManual.Height);
				calBtnPM.Size = new Size(groupBoxCal.Width/3, btnTuningManual.Height);
				calBtnSA.Size = new Size(groupBoxCal.Width/3, btnTuningManual.Height);

				//Moving location of 2 buttons and panel
				pnlRatio.Location = new Point(pnlOptionGroups.Location.X + btnTuningAuto.Location.X, pnlOptionGroups.Location.Y + tbxRatio.Location.Y);
				pnlRatio.Size = new Size(btnTuningManual.Location.X + btnTuningManual.Width, btnTuningManual.Height);

				//Resize buttons
				btnRatio.Size = btnNormal.Size = new Size(btnTuningManual.Width, btnTuningManual.Height);
				btnNormal.Appearance = btnRatio.Appearance = Appearance.Normal;

				//Removing Paint Handlers - Distortion buttons
				btnNormal.Paint -= paintHandler;
				btnRatio.Paint -= paintHandler;

				//Moving ratio button
				btnRatio.Location = new Point(btnTuningManual.Location.X - btnTuningAuto.Location.X, 0);

				viewHelper();
			}
		}

		/// <summary>
		///  This menu click causes the gui to go into batch mode. Ratio and the calibrations are hidden - the distortion buttons are disabled and the measurement buttons are also disabled.
		///  Measurements are stored in an object array.
		/// </summary>
		private void mnuViewBatch_Click(object sender, System.EventArgs e){
			MenuItem currentMenu = (MenuItem) sender;

			//preempt
			if(currentMenu == mnuViewBatch && mnuViewBatch.Checked == false)
			{
				//Stop all timers and preempt instrument
				engine.Abort();
				tmrProcessing.Stop();

				//Turn off continuous measuring
				engine.IsContinuous = false;

				//Set data type to none
				result.Type = MeasurementType.None;
                
                //Uncheck the other modes
                mnuViewStandard.Checked = false;
				mnuViewAdvanced.Checked = false;
                
                //Looks of different controls
				mnuViewBatch.Checked = true;
				gbxStandard.Visible = false;
				pnlToolbar.Visible = true;
				pnlBatchMode.Visible = true;
				propertyGrid1.Visible = true;
				lblBatchMeasureName.Visible = true;

				//Looks of menus
				mnuPreset.Enabled = false;
				mnuLocal.Enabled = false;
				mnuRestart.Enabled = false;
				
				//Looks of properyGrid1
				propertyGrid1.Location = new Point(pnlBatchMode.Location.X + pnlBatchMode.Width + 10, pnlBatchMode.Location.Y);
				// The grid fills the width left of the display beside the batch panel, and its
				// selection is cleared so it shows no standard-mode parameters.
				propertyGrid1.Size = new Size(pbxDisplay.Width - pnlBatchMode.Width - 25, pnlBatchMode.Height);
				propertyGrid1.SelectedObject = null;
				
				//Hide measurement buttons
				pnlOptionGroups.Visible = false;

				//Textbox front and text string
				tbxBatchResults.BringToFront();
				lblMode.Text = "Batch Mode";

				//Menu items
				mnuFileExport.Visible = true;
				mnuFileLoadState.Text = "Load Batch State...";
				mnuFileSaveState.Text = "Save Batch State";
				mnuFileSaveStateAs.Text = "Save Batch State As...";

				//Removing Paint Handlers - Distortion buttons
				btnNormal.Paint -= paintHandler;
				btnRatio.Paint -= paintHandler;

				//Hiding ratio and cal buttons
				pnlRatio.Hide();
				calBtnZero.Hide();
				calBtnPM.Hide();
				calBtnSA.Hide();

				//Hiding error msgs
				lblError.Hide();
				btnClearError.Hide();
				
				//Disable all buttons
				for(int ind = 0; ind < gbxMeasButtons.Controls.Count; ++ind){
					// Every control in gbxMeasButtons must be a MeasurementButton, otherwise this
					// cast throws.
					MeasurementButton button = (MeasurementButton) gbxMeasButtons.Controls[ind];
					button.Enabled = false;
					if(button.Checked ==  true)
						button.Checked = false;
				}
			}
		}

		/// <summary>
		/// Brings up the hardware settings.
		/// </summary>
		private void menuHardware_Click(object sender, System.EventArgs e){
			frmHardware.ShowDialog(this);
		}

		/// <summary>
		/// Brings up a form that contains the calibration factors.
		/// </summary>
		private void mnuCalFactors_Click(object sender, System.EventArgs e){
			frmCalFactors.ShowDialog(this);
		}

		private void menuCopySAFiles_Click(object sender, System.EventArgs e){
			if(folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
				engine.CopySAFloppyFiles(folderBrowserDialog1.SelectedPath);
		}

		/// <summary>
		/// This menu click causes the gui to perform a preset and update the controls in the gui.
		/// </summary>
		private void mnuPreset_Click(object sender, System.EventArgs e){
			Preset();
		}

		/// <summary>
		/// Brings up the help file.
		/// </summary>
		private void mnuHelp_Click(object sender, System.EventArgs e){
            Process p = new Process();
            // The relative path is resolved against the process working directory, not the
            // executable's folder.
            p.StartInfo.FileName =  "../../../../Help/N5530S.hlp";
            p.Start();
		}

		/// <summary>
		/// This menu click brings up the Gelato GUI About form.
		/// </summary>
		private void mnuAbout_Click(object sender, System.EventArgs e){
			frmAbout.ShowDialog(this);
		}

		/// <summary>
		/// This menu click causes the instruments to be in local mode. It performs update functions to put the gui into a local mode. All
		/// measurements are stopped and the instruments are disconnected.
		/// </summary>
		private void mnuLocal_Click(object sender, System.EventArgs e){

			//Is in local mode...
			if(mnuLocal.Checked == false){
				//Disable clicks
				EnableKeysForLocal(false);

				//Update status
				mnuLocal.Checked = true;
				tmrProcessing.Stop();
				tmrMode.Stop();
				((MeasurementButton)gbxMeasButtons.Controls[activeMeas]).Checked = false;
				engine.DisconnectInstruments();
				lblMode.Text = "Instrument Local Mode";
				lblResult.Text = nullResult;
			}
				//Was in local mode, but now in measurement mode...
			else{
				EnableKeysForLocal(true);
				mnuLocal.Checked = false;
				((MeasurementButton)gbxMeasButtons.Controls[activeMeas]).PerformClick();	//Fires click event of the button
			}

		}
		/// <summary>
		/// This menu click aborts the instrument and restarts the previous measurement.
		/// </summary>
		private void mnuRestart_Click(object sender, System.EventArgs e){
			engine.Abort();
			engine.PreviousMeasure();
		}

		#region Batch Mode
		/// <summary>
		/// This is the toolbar in batch mode. It controls running, aborting, adding, clearing, and removing machine objects used in batch mode.
		/// </summary>
		private void tbrBatchMode_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e){
			if(e.Button == tbrBtnAdd){
				mnuBatchAdd.Show(tbrBatchMode, new Point(0,25));
			}
			else if(e.Button == tbrBtnRemove){
				if(listView1.SelectedIndices.Count > 0){
					int remover = 0;
					// The selected indices are copied into a plain array so they can be sorted and
					// stay fixed while items are removed from the list view.
					int[] selectedIndices = new int[listView1.SelectedIndices.Count];
					listView1.SelectedIndices.CopyTo(selectedIndices, 0);
					// The selection handler is detached while items are removed, so selection
					// changes during removal don't run it against entries being deleted. It is
					// reattached once the loop ends.
					listView1.SelectedIndexChanged -= new System.EventHandler(this.listViewIndexChangedHandler);
					propertyGrid1.SelectedObject = null;
					lblBatchMeasureName.Text = "";
					Array.Sort(selectedIndices);
					foreach(int elem in selectedIndices){
						Console.WriteLine("Array elem: " + elem);
						// Indices are removed in ascending order, and every earlier removal shifts
						// later items down by one, so each index is reduced by the count already
						// removed. For example, a selection of {2, 5} removes item 2, then item 4,
						// which was item 5 before. batchList and listView1 must stay index-aligned
						// for this to work.
						batchList.RemoveAt(elem - remover);
						listView1.Items.RemoveAt(elem - remover);
						remover++;
					}
					listView1.SelectedIndexChanged += new System.EventHandler(this.listViewIndexChangedHandler);
				}
			}
			else if(e.Button == tbrBtnRun){
				batch.Execute(batchList.GetEnumerator());
			}
			else if(e.Button == tbrBtnAbort){
				batch.Abort();
			}
			else if(e.Button == tbrBtnClear){
				tbxBatchResults.Text = tbxDefaultString;
			}
		}

		/// <summary>
		/// Adds the name of a machine object into the ListView and the machine object itself into the ArrayList.
		/// </summary>
		private void batchAddItemClick(object sender, System.EventArgs e){
			MenuItem menu = (MenuItem) sender;
			int index = mnuBatchAdd.MenuItems.IndexOf(menu);
			// Menu positions above 7 are one past their command, because the separator takes a
			// menu slot with no entry in cmdArray. For example, menu position 9 creates
			// cmdArray[8].
			if(index > 7)
				index--;		//separator takes up space in menu
			Cmd conCmd = cmdArray[index].Create();
			batchList.Add(conCmd);
			listView1.Items.Add(new ListViewItem(menu.Text));
			// The new command's parameters are shown in the grid at once, so it can be edited
			// right after adding.
			propertyGrid1.SelectedObject = ((Cmd) batchList[batchList.Count - 1]).Param;
			lblBatchMeasureName.Text = conCmd.CommandName;
		}
		#endregion

		#region Utilities
		private void saveStateHelper(string filename){
			if(mnuViewBatch.Checked){
				// The final flag is true for a batch list and false for the standard-mode list.
				xmlHandler.SaveStateAsXML(batchList, filename, true);
			}
			else{
				// These slots must use the same indices that loadStateDialog_FileOk reads back,
				// and stdList must already hold enough entries, as Preset builds it.
				stdList[ACTIVE_MEAS] = activeMeas;
				stdList[RATIO_STATE] = btnRatio.Checked;
				stdList[RATIO_VALUE] = tbxRatio.Text;
				stdList[RATIO_UNIT] = cmbRatio.SelectedIndex;
				stdList[TUNE_STATE] = btnTuningManual.Checked;
				stdList[TUNE_VALUE] = tbxTuning.Text;
				stdList[TUNE_UNIT] = cmbTuning.SelectedIndex;
				stdList[RANGE_STATE] = btnRangingManual.Checked;
				stdList[RANGE_VALUE] = numericUpDown1.Value;
				xmlHandler.SaveStateAsXML(stdList, filename, false);
			}
		}
		private void exportResultsDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e){
			xmlHandler.SaveResultsAsXML(tbxBatchResults.Text, exportResultsDialog.FileName);
		}

		private void saveStateDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e){
			saveStateHelper(saveStateDialog.FileName);
		}

		private void loadStateDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e){
			if(mnuViewBatch.Checked){
				try {
					// batchList is replaced only when the load succeeds. Only the
					// InvalidOperationException of a file that is not a state is caught, so other
					// file errors propagate.
					batchList = xmlHandler.LoadStateFromXML(loadStateDialog.FileName);
					propertyGrid1.SelectedObject = null;
					lblBatchMeasureName.Text = "";
					listView1.Items.Clear();
					foreach(Cmd cmdObj in batchList)
						listView1.Items.Add(new ListViewItem(cmdObj.Name));
				}
				catch(InvalidOperationException){
					MessageBox.Show("File does not contain setup information. Please select a valid setup file.", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else{
				try {
					stdList = xmlHandler.LoadStateFromXML(loadStateDialog.FileName);
				}
				catch(InvalidOperationException){
					MessageBox.Show("File does not contain setup information. Please select a valid setup file.", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Returning here leaves stdList, the parameters and the controls as they were
					// before the failed load.
					return;
				}

				// The stdList layout must match the order built in Preset: 0 to 7 are the
				// parameter objects, 8 is activeMeas and 9 is the ratio button state. Slot 5 holds
				// a second copy of rateParams and is not read back.
				freqParams = (CDirectFreqSetup) stdList[FREQ_PARAMS];
				amParams = (CDemodLevelSetup) stdList[AM_PARAMS];
				fmParams = (CFMDemodSetup) stdList[FM_PARAMS];
				pmParams = (CDemodLevelSetup) stdList[PM_PARAMS];
				rateParams = (CDemodMeasSetup) stdList[RATE_PARAMS];
				powerParams = (CRFPowerSetup) stdList[POWER_PARAMS];
				levelParams = (CRFLevelSetup) stdList[LEVEL_PARAMS];
				activeMeas = (int) stdList[ACTIVE_MEAS];
				btnTuningManual.Checked = (bool) stdList[TUNE_STATE];
				tbxTuning.Text = (string) stdList[TUNE_VALUE];
				cmbTuning.SelectedIndex = (int) stdList[TUNE_UNIT];
				if(btnTuningManual.Checked)
					btnTuningOK_Click(this, EventArgs.Empty);
				btnRangingManual.Checked = (bool) stdList[RANGE_STATE];
				numericUpDown1.Value = (decimal) stdList[RANGE_VALUE];

				// The button is looked up here but clicked only at the end, after the filter,
				// detector, deemphasis and averaging toggles are restored. That way the
				// measurement starts with the loaded settings.
				MeasurementButton mBtn = (MeasurementButton) gbxMeasButtons.Controls[activeMeas];
				LPFilterType lpfilter = amParams.FilterSetup.LowPassFilter;
				if(lpfilter == LPFilterType.Filter3kHz)
					btnLP3.Checked = true;
				if(lpfilter == LPFilterType.Filter15kHz)
					btnLP15.Checked = true;
				if(lpfilter == LPFilterType.Filter20kHz)
					btnLP20.Checked = true;
				if(lpfilter == LPFilterType.Filter250kHz)
					btnLP200.Checked = true;
				HPFilterType hpfilter = amParams.FilterSetup.HighPassFilter;
				// Any high-pass value other than 20 Hz or 50 Hz selects the 300 Hz button.
				if(hpfilter == HPFilterType.Filter20Hz)
					btnHP20.Checked = true;
				else if(hpfilter == HPFilterType.Filter50Hz)
					btnHP50.Checked = true;
				else
					btnHP300.Checked = true;
				DetectorType detector = amParams.Detector;
				if(detector == DetectorType.POSITIVE_PEAK)
					btnPeakPlus.Checked = true;
				if(detector == DetectorType.NEGATIVE_PEAK)
					btnPeakMinus.Checked = true;
				if(detector == DetectorType.BI_PEAK)
					btnPeak2.Checked = true;
				if(detector == DetectorType.RMS)
					btnRMS.Checked = true;
				DeemphasisType deemph = fmParams.Deemphasis;
				if(deemph == DeemphasisType.USEMPHASIS_25US)
					btnFM25.Checked = true;
				if(deemph == DeemphasisType.USEMPHASIS_50US)
					btnFM50.Checked = true;
				if(deemph == DeemphasisType.USEMPHASIS_75US)
					btnFM75.Checked = true;
				if(deemph == DeemphasisType.USEMPHASIS_750US)
					btnFM750.Checked = true;
				AvgStyle style = freqParams.Average.Style;
				if(style == AvgStyle.NONE)
					calBtnPeakHold.Checked = false;
				if(style == AvgStyle.PEAK_HOLD)
					calBtnPeakHold.Checked = true;

				// The button is unchecked first, so the click also restarts a measurement that is
				// already running. The ratio is restored after the click, which sets Normal.
				mBtn.Checked = false;
				mBtn.PerformClick();
				btnRatio.Checked = (bool) stdList[RATIO_STATE];
				tbxRatio.Text = (string)stdList[RATIO_VALUE];
				cmbRatio.SelectedIndex = (int) stdList[RATIO_UNIT];
				if(btnRatio.Checked)
					btnRatioOK_Click(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Moving the form makes the measurement buttons repaint. The standard-mode toggles are
		/// repainted only in that view, where their appearance is handled by paintHandler.
		/// </summary>
		private void Form1_Move(object sender, System.EventArgs e){
			mbtnDistortion.Invalidate();
			mbtnFM.Invalidate();
			mbtnRate.Invalidate();
			mbtnAM.Invalidate();
			mbtnPM.Invalidate();
			mbtnRFLevel.Invalidate();
			mbtnRFPower.Invalidate();
			mbtnFrequency.Invalidate();
			if(mnuViewStandard.Checked == true){
				btnFM25.Invalidate();
				btnFM50.Invalidate();
				btnFM75.Invalidate();
				btnFM750.Invalidate();
				btnFMNone.Invalidate();
				btnHP20.Invalidate();
				btnHP300.Invalidate();
				btnHP50.Invalidate();
				btnLP15.Invalidate();
				btnLP20.Invalidate();
				btnLP200.Invalidate();
				btnLP3.Invalidate();
				btnNormal.Invalidate();
				btnPeak2.Invalidate();
				btnPeakMinus.Invalidate();
				btnPeakPlus.Invalidate();
				btnRatio.Invalidate();
				btnRMS.Invalidate();
				calBtnPeakHold.Invalidate();
				calBtnPM.Invalidate();
				calBtnSA.Invalidate();
				calBtnZero.Invalidate();
				btnPreset.Invalidate();
			}

		}

		#endregion

		#region Others
		private void setRatio(){
			string ratio = result.Value.ToString();
			// The displayed ratio is cut to 14 characters so it fits the text box.
			if(ratio.Length > 14)
				tbxRatio.Text = ratio.Substring(0, 14);
			else
				tbxRatio.Text = ratio;
		}

		/// <summary>
		///  When the preset menu is clicked or the btnPreset is clicked, the instruments are reset. All error labels are also reset.
		///  Then the GUI goes into a frequency measurement.
		/// </summary>
		private void Preset(){
			//Grey out signal labels
			tmrSignalHi.Stop();
			lblSignalHi.ForeColor = darkGray;
			tmrSignalLo.Stop();
			lblSignalLo.ForeColor = darkGray;
			tmrUncal.Stop();
			lblUncal.ForeColor = darkGray;

			//Reset all params
			propertyGrid1.SelectedObject = null;
			freqParams = new CDirectFreqSetup();
			amParams = new CDemodLevelSetup();
			fmParams = new CFMDemodSetup();
			pmParams = new CDemodLevelSetup();
			rateParams = new CDemodMeasSetup();
			powerParams = new CRFPowerSetup();
			levelParams = new CRFLevelSetup();
			lblError.Text = "";
			btnClearError.Hide();

			//Set everything to the original state
			btnHP20.Checked = true;
			btnLP200.Checked = true;
			btnFMNone.Checked = true;
			btnPeakPlus.Checked = true;
			calBtnPeakHold.Checked = false;
			btnNormal.Checked = true;
			btnTuningAuto.Checked = true;
			CheckAutoRanging();

			//Clears the listView and the parameter objects in batch mode
			listView1.Items.Clear();
			batchList.Clear();


			//Clears the parameter objects in the standard mode
			stdList.Clear();
			// This Add order defines the index layout that saveStateHelper and
			// loadStateDialog_FileOk depend on. rateParams is added twice so that powerParams
			// lands at index 6.
			stdList.Add(freqParams);
			stdList.Add(amParams);
			stdList.Add(fmParams);
			stdList.Add(pmParams);
			stdList.Add(rateParams);
			stdList.Add(rateParams);
			stdList.Add(powerParams);
			stdList.Add(levelParams);
			stdList.Add(activeMeas);
			stdList.Add(false);
			stdList.Add("");
			stdList.Add(0);
			stdList.Add(false);
			stdList.Add("");
			stdList.Add(0);
			stdList.Add(false);
			stdList.Add("");
			stdList.Add(false);
			stdList.Add(0);

			engine.Preset();
			// The view switch only acts when standard view isn't already checked.
			mnuViewStandard.PerformClick();
			// The frequency button is unchecked first, so the click that follows starts from an
			// unchecked state.
			mbtnFrequency.Checked = false;
			mbtnFrequency.PerformClick();
		}

		/// <summary>
		///  This function displays the message in the error label. If the power meter is not connected,
		///  the auto ranging state is checked again.
		/// </summary>
		private void DisplayError(string msg){
			lblResult.Text = nullResult;
			lblError.Text = msg;
			btnClearError.Show();
			// This is an exact string match. Any other wording of the message skips the ranging
			// check.
			if(msg == "The EPM is not connected.")
				CheckAutoRanging();
		}

		/// <summary>
		///  This function checks the power meter for auto ranging capabilities.
		/// </summary>
		private void CheckAutoRanging(){
			if(engine.IsPowerMeterConnected()){
				btnRangingAuto.Enabled = true;
				btnRangingAuto.Checked = true;
			}
			else{
				btnRangingAuto.Enabled = false;
				btnRangingManual.Checked = true;
				// The power range is cast to int before decimal, so any fractional part is
				// dropped.
				numericUpDown1.Value = (decimal)(int)engine.PowerRange;
			}
		}

		/// <summary>
		///  This function checks the averaging style and calculates the averages left in a sweep after a result is input. 
		/// </summary>
		private void CheckAveraging(Agilent.N5530S.AvgStyle style){
			lblResult.ForeColor = Color.White;
			lblAverage.ForeColor = Color.Red;
			// With auto power averaging the count is shown alone, without a total or an amber
			// state.
			if(result.Type == Agilent.N5530S.MeasurementType.RFPower && powerParams.Auto == Agilent.N5530S.OnOff.ON)
				lblAverage.Text = "Avg: " + powerParams.Count;
			else{
				if(style != Agilent.N5530S.AvgStyle.NONE){
					int totalCount = 0;
					switch(result.Type){
						case Agilent.N5530S.MeasurementType.AM:
							totalCount = amParams.FilterSetup.Average.Count;
							break;
						case Agilent.N5530S.MeasurementType.FM:
							totalCount = fmParams.DetectorSetup.FilterSetup.Average.Count;
							break;
						case Agilent.N5530S.MeasurementType.PM:
							totalCount = pmParams.FilterSetup.Average.Count;
							break;
						case Agilent.N5530S.MeasurementType.Frequency:
							totalCount = freqParams.Average.Count;
							break;
						case Agilent.N5530S.MeasurementType.Modulation_Rate:
							totalCount = rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.Average.Count;
							break;
						case Agilent.N5530S.MeasurementType.Modulation_Distortion:
							totalCount = rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.Average.Count;
							break;
						case Agilent.N5530S.MeasurementType.TunedRFLevel:
							totalCount = levelParams.Averages;
							break;
						case Agilent.N5530S.MeasurementType.RFPower:
							totalCount = powerParams.Count;
							break;
					}
					// For example, a count of 3 with a total of 10 shows "Avg/Total: 3 / 10" in
					// amber, and the result turns white once the count reaches 10.
					lblAverage.Text = "Avg/Total: " + result.Count + " / " + totalCount;
					if(result.Count >= totalCount)
						lblResult.ForeColor = Color.White;
					else
						lblResult.ForeColor = Color.FromArgb(238,180,34);
				}
				else{
					// With no averaging the label is greyed and fixed at one average.
					lblAverage.ForeColor = darkGray;
					lblAverage.Text = "Avg: 1";
				}
			}
		}

		/// <summary>
		///  This function updates the front-panel buttons.
		/// </summary>
		private void EnableKeysForCal(bool enable){
			mnuFile.Enabled = enable;
			mnuUtilities.Enabled = enable;
			// File and Utilities menus are locked together with the front-panel keys, so no state
			// is loaded or saved during a calibration.
			EnableKeys(enable);
		}

		/// <summary>
		///  This function updates the front-panel buttons for local mode. It enables or disables the calibration buttons
		///  and the preset and restart menus.
		/// </summary>
		private void EnableKeysForLocal(bool enable){
			// Local mode also blocks the cal buttons, Preset and Restart, since the instruments
			// are disconnected.
			calBtnZero.Enabled = enable;
			calBtnPM.Enabled = enable;
			calBtnSA.Enabled = enable;
			mnuPreset.Enabled = enable;
			mnuRestart.Enabled = enable;
			EnableKeys(enable);
		}
	
		#endregion
	}
}
