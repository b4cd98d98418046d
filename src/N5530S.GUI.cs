/*
 * Drives the form's display from measurement-engine and batch events. Engine and batch callbacks
 * are forwarded with BeginInvoke to handlers that run on the form's thread, and those handlers
 * update labels, timers, toolbars and the result display. In single view a result goes from
 * engine_ResultReady, stored as a clone in the shared result field, into publishResults, which
 * formats it for the unit selected in unitLabel1. In batch view, completed results are appended as
 * text rows by publishBatchResults. The shared fields activeMeas, measMode, modeText and result
 * are set when a measurement button is chosen and read by the publishing, filter and event
 * handlers, while calibration status events light labels, blink buttons and pause tmrProcessing,
 * and their negative counterparts undo those effects.
 */
namespace GelatoGUI
{
	using System;
	using System.Windows.Forms;
	using System.Globalization;
	using System.Drawing;
	using Agilent.N5530S;
	
	/// <summary>
	/// Form1 handles the presentation logic for all screen elements.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        #region Background Start Up

        /// <summary>
        /// Prepares the form once the engine reports StartUp: it unlocks the menus and measurement
        /// keys, shows an external reference if one is set, selects the frequency measurement and
        /// finally starts tmrProcessing. The measurement buttons are enabled before the frequency
        /// button is clicked, and tmrProcessing starts only after that first measurement has been
        /// chosen.
        /// </summary>
        private void startUp()
        {
            Cursor = Cursors.Default;

            //Enable menu items
            mnuViewStandard.Enabled = true;
            mnuViewBatch.Enabled = true;
            mnuViewAdvanced.Enabled = true;
            mnuHardware.Enabled = true;
            mnuLocal.Enabled = true;
            mnuCalFactors.Enabled = true;
            menuCopySAFiles.Enabled = true;
            mnuPreset.Enabled = true;
            mnuHelp.Enabled = true;
            mnuAbout.Enabled = true;
            mnuRestart.Enabled = true;
            mnuFileLoadState.Enabled = true;
            mnuFileSaveState.Enabled = true;
            mnuFileSaveStateAs.Enabled = true;

            // Only an external reference is shown. The engine's ReferenceFrequency is divided by
            // 1E6 for the text box, so a value of 10000000 shows as 10.
            if (engine.Reference == ReferenceType.EXTERNAL)
            {
                double tMHz = engine.ReferenceFrequency / 1E6;
                tbxReference.Text = tMHz.ToString();
                btnReferenceExternal.Checked = true;
            }

            // Every control in gbxMeasButtons is enabled, whatever its kind.
            foreach (Control button in gbxMeasButtons.Controls)
            {
                button.Enabled = true;
            }

            //Stop the "Running" text in the label after startup
            tmrMode.Stop();

            // The auto-ranging state is checked before the first measurement is selected below.
            CheckAutoRanging();

            //Frequency button is clicked at startup
            mbtnFrequency.PerformClick();

            //This is the measurement process loop
            tmrProcessing.Start();
        }

        #endregion

        #region Background Run

        /// <summary>
        /// Publish batch measurement result
        /// </summary>
        private void publishBatchResults()
        {
            //Are we in Batch View?
            if (mnuViewBatch.Checked && result != null && result.Type != MeasurementType.None)
            {
                // Each type gets a fixed unit and number of decimals, so the batch log does not
                // follow unitLabel1 the way publishResults does. A type not listed below keeps the
                // raw ToString text with an empty label and unit.
                double value = result.Value;
                string resultText = value.ToString();    //Displayed batch result, reassigned below
                string type = "";
                string unit = "";

                if (result.Type == MeasurementType.AM)
                {
                    resultText = value.ToString("0.00");
                    type = "AM Depth";
                    unit = "%";
                }
                else if (result.Type == MeasurementType.FM)
                {
                    resultText = value.ToString("0.00");
                    type = "FM Deviation";
                    unit = "Hz";
                }
                else if (result.Type == MeasurementType.PM)
                {
                    resultText = value.ToString("0.0000");
                    type = "PM Deviation";
                    unit = "rad";
                }
                else if (result.Type == MeasurementType.Frequency)
                {
                    type = "Frequency Counter";
                    unit = "Hz";
                    // The frequency is cut, not rounded, to the first 10 characters of its default
                    // text, so 2400000000.123 becomes "2400000000".
                    if (resultText.Length > 10) resultText = resultText.Remove(10, resultText.Length - 10);
                }
                else if (result.Type == MeasurementType.Modulation_Distortion)
                {
                    type = "Modulation Distortion";
                    unit = "%";
                    resultText = value.ToString("0.000");
                }
                else if (result.Type == MeasurementType.Modulation_Rate)
                {
                    resultText = value.ToString("0.00");
                    type = "Modulation Rate";
                    unit = "Hz";
                }
                else if (result.Type == MeasurementType.TunedRFLevel)
                {
                    resultText = value.ToString("0.000");
                    type = "Tuned RF Level";
                    unit = "dBm";
                }
                else if (result.Type == MeasurementType.RFPower)
                {
                    resultText = value.ToString("0.000");
                    type = "RF Power";
                    unit = "dBm";
                }

                // Each call appends one row: the type padded to 35 columns, then either the value
                // and unit padded to 40 or the exception message, ended by CRLF. Because Text is
                // reassigned, the whole log text is rebuilt on every result.
                if (!result.ResultError)
                {
                    tbxBatchResults.Text = tbxBatchResults.Text + type.PadRight(35) + (resultText + " " + unit).PadRight(40) + "\r\n";
                }
                else
                {
                    tbxBatchResults.Text = tbxBatchResults.Text + type.PadRight(35) + result.Exception.Message + "\r\n";
                }
                Console.WriteLine("Result displayed.");

                //scroll to full text
                Control c = ActiveControl;
                // Focus moves to the log only long enough to put the caret at its end and scroll
                // there; the control that was active then gets focus back.
                tbxBatchResults.Focus();
                tbxBatchResults.SelectionStart = tbxBatchResults.Text.Length;
                tbxBatchResults.ScrollToCaret();
                c.Focus();
            }
        }

        /// <summary>
        /// Update the GUI with the result of the last measurement
        /// </summary>
        private void publishResults()
        {
            // Both timers stop while the result is shown, and tmrProcessing is started again at
            // the end of the method. The early return for tuned RF level below leaves before that
            // restart.
            tmrProcessing.Stop();
            tmrMode.Stop();

            //switch back to regular mode text (Measurement)
            lblMode.Text = modeText;

            // In batch view nothing is drawn here, because publishBatchResults writes batch
            // results.
            if (!mnuViewBatch.Checked)
            {
                if (result != null)
                {
                    // There are three error states. A result error is shown through DisplayError.
                    // A TrySmallerRMSDeviationLimitation exception shows its message with the
                    // clear button. Otherwise any old error text and the button are cleared. The
                    // value is still formatted and shown in all three cases.
                    if (result.ResultError)
                    {
                        DisplayError(result.Exception.Message);

                    } else if (result.Exception != null && result.Exception.Status == ExceptionCode.TrySmallerRMSDeviationLimitation) {
                        lblError.Text = result.Exception.Message;
                        btnClearError.Show();

                    } else {
                        lblError.Text = "";
                        btnClearError.Visible = false;
                    }

                    //Check for RF Level / Power average before publishing results
                    if (result.Type == MeasurementType.TunedRFLevel)
                    {
                        // With more than 25 averages the display updates only on every 20th count
                        // and on the final count. For example, with Averages 50 it shows at counts
                        // 20, 40 and 50, while count 45 returns here; with 25 or fewer averages
                        // every count is shown.
                        int averages = levelParams.Averages;

                        if (averages > 25 && result.Count % 20 != 0 && averages != result.Count)    //Don't display if none of the conditions is met
                            return;
                    }

                    // DerivedValue converts the stored result to the unit selected in unitLabel1,
                    // and the same unit string picks the number of decimals below.
                    double value = result.DerivedValue(unitLabel1.Unit);
                    String Unit = unitLabel1.Unit;
                    String resultText = value.ToString();    //Result format, reassign in the if-elses

                    // When Ratio is on, only the dB unit gets three decimals and everything else
                    // gets two. The per-type formats and setRatio() below run only when Ratio is
                    // off.
                    if (Result.Ratio == OnOff.ON) //On
                    {
                        if(Unit=="dB")
                            resultText = value.ToString("0.000");
                        else
                            resultText = value.ToString("0.00");
                    }
                    else //Off
                    {
                        if (result.Type == MeasurementType.AM)  //In AM first click
                        {
                            resultText = value.ToString("0.00");
                            if (Unit == "dB")                                
                                resultText = value.ToString("0.000");
                            
                        }
                        else if (result.Type == MeasurementType.FM) //In FM first click
                        {
                            resultText = value.ToString("0.00");
                            // Kilohertz deviation gets three more decimals, keeping the same 0.01
                            // Hz step as hertz: 12.34567 kHz corresponds to 12345.67 Hz.
                            if (Unit == "kHz")
                                resultText = value.ToString("0.00000");

                        }
                        else if (result.Type == MeasurementType.PM) //In PM first click
                        {
                            resultText = value.ToString("0.0000");
                            // Degrees get two decimals and radians keep four.
                            if (Unit == "deg")
                                resultText = value.ToString("0.00");

                        }else if (result.Type == MeasurementType.Frequency)    //Frequency measurement
                        {
                            // A new en-US culture gives a writable NumberFormat, and its group
                            // separator is set to a comma. Decimals grow with the unit so every
                            // unit keeps a millihertz step: 3 in Hz, 6 in kHz, 9 in MHz and 12 in
                            // GHz. A unit not listed keeps the culture's default of 2 decimals.
                            CultureInfo provider = new CultureInfo("en-US", false);
                            NumberFormatInfo NumberFormat = provider.NumberFormat;
                            NumberFormat.NumberGroupSeparator = ",";
                            if (Unit == "Hz")
                                NumberFormat.NumberDecimalDigits = 3;
                            if (Unit == "kHz")
                                NumberFormat.NumberDecimalDigits = 6;
                            if (Unit == "MHz")
                                NumberFormat.NumberDecimalDigits = 9;
                            if (Unit == "GHz")
                                NumberFormat.NumberDecimalDigits = 12;

                            // The "N" format adds grouping, so 1234567.8912 Hz becomes
                            // "1,234,567.891".
                            resultText = value.ToString("N", NumberFormat);
                                                            
                            // The text is cut, not rounded: 1234.567891234 MHz formats as
                            // "1,234.567891234", which is 15 characters, and shows as
                            // "1,234.56789123".
                            if (resultText.Length > 14)    //Limit to 14 characters
                                resultText = resultText.Remove(14, resultText.Length - 14);

                        }else if (result.Type == MeasurementType.Modulation_Distortion) //Modulation measurement
                        {
                            resultText = value.ToString("0.000");

                        }else if (result.Type == MeasurementType.Modulation_Rate)   //Modulation rate measurement
                        {
                            resultText = value.ToString("0.00");
                            // Same kilohertz widening as the FM branch: five decimals instead of
                            // two.
                            if (Unit == "kHz")
                                resultText = value.ToString("0.00000");

                        }else if (result.Type == MeasurementType.TunedRFLevel) //RF level measurement
                        {
                            resultText = value.ToString("0.000");
                            // Units not listed below keep three decimals; watts get five, volts
                            // four and millivolts one.
                            if (Unit == "W")
                                resultText = value.ToString("0.00000");
                            else if (Unit == "V")
                                resultText = value.ToString("0.0000");
                            else if (Unit == "mV")
                                resultText = value.ToString("0.0");
                            else if(Unit == "μV")
                            {
                                // Microvolts are rounded to a whole number, and then the last two
                                // digits are replaced by zeros, which truncates to hundreds:
                                // 12345.6 gives "12346" and then "12300". A rounded result of two
                                // characters or fewer, such as 57, is shown as it is.
                                resultText = Math.Round(value).ToString();  //Rounding microvolts
                                if (resultText.Length > 2)
                                    resultText = resultText.Substring(0, resultText.Length - 2) + "00";  //Zero the last two digits of microvolts
                                       
                            }
                        }else if (result.Type == MeasurementType.RFPower) //RF power measurement
                        {
                            resultText = value.ToString("0.000");
                            if (Unit == "W")
                                resultText = value.ToString("0.00000");
                            else if (Unit == "V")
                                resultText = value.ToString("0.0000");
                            else if (Unit == "mV")
                                resultText = value.ToString("0.0");
                            else if (Unit == "μV")
                            {
                                // Same microvolt rounding and zeroing as the tuned RF level
                                // branch: 12345.6 shows as "12300".
                                resultText = Math.Round(value).ToString();  //Rounding microvolts
                                if (resultText.Length > 2)
                                    resultText = resultText.Substring(0, resultText.Length - 2) + "00";  //Zero the last two digits of microvolts
                            }
                        }

                        setRatio();
                    }               

                        
                    // The result is shown only if its type matches the measurement now selected,
                    // so a result from a measurement just switched away from is dropped. This
                    // relies on the control at index activeMeas in gbxMeasButtons being the button
                    // for that measurement.
                    if (result.Type == ((MeasurementButton)gbxMeasButtons.Controls[activeMeas]).Measurement)
                    {
                        lblResult.Text = resultText;
                        CheckAveraging(result.Avg);
                    }
                }
            }
            tmrProcessing.Start();
        }

        /// <summary>
        /// Event handler for new Result
        /// </summary>
        /// 
        private void engine_ResultReady(Result r)
        {
            // The result is cloned before it is stored in the shared result field. Outside batch
            // view, publishResults is then queued on the form's thread; in batch view the clone is
            // only stored, and the MeasurementCompleted event appends the batch log.
            result = (Result)r.Clone();
            if (!mnuViewBatch.Checked)
                BeginInvoke(publishResultsDelegate);
        }

        private void OnUnitChanged(object sender, EventArgs e)
        {

            // A unit change reformats the last stored result in the new unit at once, and like any
            // publish it restarts tmrProcessing.
            publishResults();    //Unit change automatically publishes results to the screen
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Handles event from the engine
        /// </summary>
        private void engine_OnMeasureEventProxy(MeasureEventArgs e)
        {
            // Engine state is read here, before BeginInvoke queues the handler. A completed
            // measurement's result is stored in result. A status change is also queued to
            // calStatusDelegate, with the status passed as an int. Every event, including
            // StatusChanged, is then queued to engineDelegate for engine_OnMeasureEvent.
            object[] args = { e };
            if (e == MeasureEventArgs.MeasurementCompleted)
            {
                result = engine.MeasurementResult;
            }
            else if (e == MeasureEventArgs.StatusChanged)
            {
                BeginInvoke(calStatusDelegate, new object[] { (int)engine.Status });
            }
            else if (e == MeasureEventArgs.MeasurementException)
            {
                // The message is read now because engine.Exception may change before the queued
                // handler runs.
                exceptionMsg = engine.Exception.Message;
            }
            BeginInvoke(engineDelegate, args);
        }

        /// <summary>
        /// Calls different function based on event type
        /// </summary>
        private void engine_OnMeasureEvent(MeasureEventArgs e)
        {
            switch (e)
            {
                case MeasureEventArgs.StartUp:
                    startUp();
                    break;

                // An aborted measurement stops both timers and unchecks the active measurement
                // button; the mode label changes only outside batch view.
                case MeasureEventArgs.MeasurementAborted:
                    tmrProcessing.Stop();
                    tmrMode.Stop();
                    ((MeasurementButton)gbxMeasButtons.Controls[activeMeas]).Checked = false;
                    if (!mnuViewBatch.Checked)
                        lblMode.Text = "No measurement";
                    break;

                // Outside batch view nothing is published here; publishResults is queued from
                // engine_ResultReady. In batch view this uses the result stored by the proxy.
                case MeasureEventArgs.MeasurementCompleted:

                    if (mnuViewBatch.Checked)
                        publishBatchResults();

                    Console.WriteLine("Publish from Measurement Completed.");

                    break;

                case MeasureEventArgs.TunedFrequencyChanged:
                    // Only with automatic tuning is the engine's tuned frequency copied into
                    // tbxTuning. It is cut to the first 10 characters of its default text, so
                    // 1234567890.123 shows as "1234567890".
                    if (btnTuningAuto.Checked)
                    {
                        string s = engine.Frequency.ToString();
                        if (s.Length > 10)
                            tbxTuning.Text = s.Substring(0, 10);
                        else
                            tbxTuning.Text = s;
                    }
                    break;

                case MeasureEventArgs.MeasurementException:

                    // The message was captured by the proxy when the event arrived. Messages
                    // beginning with "Autorange disabled" are shown as information and all others
                    // as errors; both dialogs are modal, so this handler waits until the user
                    // closes them.
                    if (exceptionMsg.StartsWith("Autorange disabled"))
                    {
                        MessageBox.Show(this, exceptionMsg, "Measurement Exception", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, exceptionMsg, "Measurement Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

                case MeasureEventArgs.ConnectionBroken:
                    // A broken connection shows the engine's exception message and exits the
                    // application once the dialog is closed.
                    MessageBox.Show(this, engine.Exception.Message, "Measurement engine died!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    break;

                case MeasureEventArgs.ParameterChanged:
                    // Any parameter change refreshes the grid, sets the manual ranging button from
                    // the engine's auto-range state and rewrites the bandwidth label from the
                    // parameters of the current measMode.
                    propertyGrid1.Refresh();
                    btnRangingManual.Checked = !engine.IsAutoRange;

                    //do this in reponse to bw change
                    double bandwidth = 0;
                    // For frequency, power and level measurements the bandwidth stays 0, giving
                    // "Bandwidth: 0Hz"; measurementButton_CheckChanged hides the label for those
                    // modes.
                    if (measMode == MeasurementType.AM)
                        bandwidth = amParams.FilterSetup.IFBandwidth;
                    else if (measMode == MeasurementType.FM)
                        bandwidth = fmParams.DetectorSetup.FilterSetup.IFBandwidth;
                    else if (measMode == MeasurementType.PM)
                        bandwidth = pmParams.FilterSetup.IFBandwidth;
                    else if (measMode == MeasurementType.Modulation_Rate || measMode == MeasurementType.Modulation_Distortion)
                        bandwidth = rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.IFBandwidth;

                    CultureInfo provider = new CultureInfo("en-US", false);
                    NumberFormatInfo NumberFormat = provider.NumberFormat;
                    NumberFormat.NumberGroupSeparator = ",";
                    NumberFormat.NumberDecimalDigits = 0;

                    // With zero decimals and comma grouping, an IF bandwidth of 100000 displays as
                    // "Bandwidth: 100,000Hz".
                    lblBandwidth.Text = "Bandwidth: " + bandwidth.ToString("N", NumberFormat) + "Hz";

                    break;

                case MeasureEventArgs.StatusChanged:
                    Console.WriteLine("MeasureEventArgs.StatusChanged.");
                    //Handled in its own delegate
                    break;
            }
        }

        /// <summary>
        /// Event that proxies calls to batch event handlers.
        /// </summary>
        private void batch_OnBatchEventProxy(object sender, BatchMeasureEventArgs e)
        {
            // Forwards each batch event to batch_OnBatchEvent on the form's thread with
            // BeginInvoke, so that handler may touch controls; the proxy returns without waiting.
            object[] args = new object[] { e };
            BeginInvoke(batchDelegate, args);
        }


        /// <summary>
        /// Event handler for batch state changes.
        /// </summary>
        private void batch_OnBatchEvent(BatchMeasureEventArgs e)
        {
            switch (e.Kind)
            {
                // While a batch runs, every toolbar button but Abort is disabled and switched to
                // another image index, and the list and property grid are locked so they cannot
                // change during the run. Done re-enables the same controls, restores their indices
                // and disables Abort again.
                case BatchMeasureKind.Started:
                    lblMode.Text = "Running";
                    tmrMode.Start();
                    tbrBtnAdd.ImageIndex = 5;
                    tbrBtnAdd.Enabled = false;
                    tbrBtnRemove.ImageIndex = 6;
                    tbrBtnRemove.Enabled = false;
                    tbrBtnRun.ImageIndex = 7;
                    tbrBtnRun.Enabled = false;
                    tbrBtnAbort.ImageIndex = 3;
                    tbrBtnAbort.Enabled = true;
                    tbrBtnClear.ImageIndex = 9;
                    tbrBtnClear.Enabled = false;
                    listView1.Enabled = false;
                    propertyGrid1.Enabled = false;
                    break;

                case BatchMeasureKind.Done:
                    tmrMode.Stop();
                    lblMode.Text = "Batch Mode";
                    tbrBtnAdd.Enabled = true;
                    tbrBtnAdd.ImageIndex = 0;
                    tbrBtnRemove.Enabled = true;
                    tbrBtnRemove.ImageIndex = 1;
                    tbrBtnRun.Enabled = true;
                    tbrBtnRun.ImageIndex = 2;
                    tbrBtnAbort.ImageIndex = 8;
                    tbrBtnAbort.Enabled = false;
                    tbrBtnClear.Enabled = true;
                    tbrBtnClear.ImageIndex = 4;
                    listView1.Enabled = true;
                    propertyGrid1.Enabled = true;

                    break;
                case BatchMeasureKind.Exception:
                    // A batch error only shows the batch's exception message; this case leaves the
                    // toolbar and list as they are.
                    MessageBox.Show(this, batch.Exception.Message, "Batch Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

        }


        /// <summary>
        /// Inclusive event handler for calibration events.
        /// </summary>
        private void calStatusEvent_OnPositiveEvent(int status)
        {
            // The status arrives as an int for the delegate and is cast back to the flag enum.
            // Tests using a bitwise AND fire when any of the named flags is set in a combined
            // status, while tests using == fire only when the status is exactly that single value.
            // For example, a status combining PowerMeterNeedsCal and SpectrumAnalyzerNeedsCal
            // turns labelCal red but makes neither button blink.
            EngineStatus s = (EngineStatus)status;
            if ((s & (EngineStatus.PowerMeterNeedsCal_CalIsReasonable | EngineStatus.SpectrumAnalyzerNeedsCal_CalIsReasonable
                | EngineStatus.SpectrumAnalyzerNeedsZero_CalIsReasonable)) != 0)
            {
                labelCal.ForeColor = Color.Red;
                tmrCal.Start();
            }
            if (s == EngineStatus.SpectrumAnalyzerNeedsCal_CalIsReasonable) calBtnSA.Blink = true;
            if (s == EngineStatus.PowerMeterNeedsCal_CalIsReasonable) calBtnPM.Blink = true;
            if (s == EngineStatus.SpectrumAnalyzerNeedsZero_CalIsReasonable) calBtnZero.Blink = true;

            // An unlocked frequency reference is reported only through DisplayError;
            // calStatusEvent_OnNegativeEvent has no branch for this status.
            if (s == EngineStatus.FreqRefNeedToCal_CalIsReasonable) DisplayError("Frequency Reference unlocked.");

            // During power meter calibration the mode label shows Zeroing if the zero button is
            // checked, and Calibrating otherwise. tmrProcessing is paused and tmrMode runs until
            // calStatusEvent_OnNegativeEvent sees the flag.
            if ((s & EngineStatus.PowerMeterCalibrating) != 0)
            {
                if (calBtnZero.Checked) lblMode.Text = "Zeroing"; else lblMode.Text = "Calibrating";
                tmrProcessing.Stop();
                tmrMode.Start();
            }

            if ((s & EngineStatus.TunedLevelMeasurement_Calibrating) != 0)
            {
                lblMode.Text = "Tuned RF Level - Calibrating";
                tmrProcessing.Stop();
                tmrMode.Start();
            }

            if ((s & EngineStatus.SpectrumAnalyzerCalFailed_CalIsReasonable) != 0)
            {
                // A failed spectrum analyzer calibration asks the user in a modal dialog. Yes
                // starts a standard calibration with zero again; No leaves the calibration as it
                // is.
                if (MessageBox.Show(this, "Spectrum Analyzer Calibration Failed.  Try Calibration Again?", "Calibration Failure", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    engine.Calibrate(CalibrateEnum.SpectrumAnalyzer_StandardCalAndZero, false);
            }

            // An out-of-bounds reference level turns the low or high signal label red and starts
            // its timer; the negative handler stops that timer and restores dark gray.
            if (s == EngineStatus.RangingObtain0dBmReference_LessThanMinus15dBm_CalIsOutOfBounds)
            {
                lblSignalLo.ForeColor = Color.Red;
                tmrSignalLo.Start();
            }

            if (s == EngineStatus.RangingObtain0dBmReference_MoreThanPlus10dBm_CalIsOutOfBounds)
            {
                lblSignalHi.ForeColor = Color.Red;
                tmrSignalHi.Start();
            }

            // Range2 only changes colour, with no timer, while an uncalibrated tuned level also
            // starts tmrUncal.
            if (s == EngineStatus.TunedLevelMeasurement_Range2OrMore_CalIsReasonable)
                lblRange2.ForeColor = Color.Red;

            if (s == EngineStatus.TunedLevelMeasurement_NotCalibrated_NotReasonable)
            {
                tmrUncal.Start();
                lblUncal.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Inclusive event handler for calibration events.
        /// </summary>
        private void calStatusEvent_OnNegativeEvent(int status)
        {
            // Each branch undoes one effect of calStatusEvent_OnPositiveEvent with the same == or
            // bitwise test, so an undo matches only when the status is reported with the same
            // value on both events.
            EngineStatus s = (EngineStatus)status;
            if (s == EngineStatus.RangingObtain0dBmReference_MoreThanPlus10dBm_CalIsOutOfBounds)
            {
                tmrSignalHi.Stop();
                lblSignalHi.ForeColor = darkGray;
            }

            if (s == EngineStatus.RangingObtain0dBmReference_LessThanMinus15dBm_CalIsOutOfBounds)
            {
                tmrSignalLo.Stop();
                lblSignalLo.ForeColor = darkGray;
            }

            if (s == EngineStatus.TunedLevelMeasurement_Range2OrMore_CalIsReasonable)
                lblRange2.ForeColor = darkGray;

            if (s == EngineStatus.TunedLevelMeasurement_NotCalibrated_NotReasonable)
            {
                tmrUncal.Stop();
                lblUncal.ForeColor = darkGray;
            }

            if ((s & (EngineStatus.PowerMeterNeedsCal_CalIsReasonable | EngineStatus.SpectrumAnalyzerNeedsCal_CalIsReasonable
                | EngineStatus.SpectrumAnalyzerNeedsZero_CalIsReasonable)) != 0)
            {
                tmrCal.Stop();
                labelCal.ForeColor = darkGray;
            }

            // The end of power meter calibration resumes tmrProcessing, restores the saved mode
            // text and re-enables the keys locked by calBtn_CheckedChanged. Clearing Checked on a
            // calibration button can reach the unchecked branch of calBtn_CheckedChanged, which
            // unlocks all three calibration buttons.
            if ((s & EngineStatus.PowerMeterCalibrating) != 0)
            {
                tmrMode.Stop();
                tmrProcessing.Start();
                lblMode.Text = modeText;
                EnableKeysForCal(true);
                if (calBtnSA.Checked) calBtnSA.Checked = false;
                if (calBtnPM.Checked) calBtnPM.Checked = false;
                if (calBtnZero.Checked) calBtnZero.Checked = false;
            }

            // The end of tuned level calibration restores "Running" in batch view, the text
            // batch_OnBatchEvent sets, or the saved modeText otherwise.
            if ((s & EngineStatus.TunedLevelMeasurement_Calibrating) != 0)
            {
                tmrMode.Stop();
                tmrProcessing.Start();
                if (mnuViewBatch.Checked)
                    lblMode.Text = "Running";
                else
                    lblMode.Text = modeText;
            }

        }

        private void hpFilterChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged when it is cleared as well as when it is set,
            // so only the newly checked button is processed. Any button other than the 20 Hz and
            // 50 Hz ones selects the 300 Hz filter.
            RadioButton btn = (RadioButton)sender;
            if (btn.Checked)
            {
                HPFilterType hp;
                if (btn == btnHP20)
                    hp = HPFilterType.Filter20Hz;
                else if (btn == btnHP50)
                    hp = HPFilterType.Filter50Hz;
                else
                    hp = HPFilterType.Filter300Hz;

                // The same filter is written into the AM, FM, PM and rate/distortion parameters,
                // keeping them in step whichever measurement runs next.
                amParams.FilterSetup.HighPassFilter = hp;
                fmParams.DetectorSetup.FilterSetup.HighPassFilter = hp;
                pmParams.FilterSetup.HighPassFilter = hp;
                rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.HighPassFilter = hp;
                propertyGrid1.Refresh();

                // A running AM, FM, PM, rate or distortion measurement is aborted, and then
                // PreviousMeasure is called on the engine; frequency, power and level measurements
                // are left running.
                if (activeMeas != FREQ_PARAMS && activeMeas != POWER_PARAMS && activeMeas != LEVEL_PARAMS)
                {
                    engine.Abort();
                    engine.PreviousMeasure();
                }
            }
        }

        private void lpFilterChanged(object sender, EventArgs e)
        {
            RadioButton btn = (RadioButton)sender;
            if (btn.Checked)
            {
                LPFilterType lp;
                // Any button other than the 3, 15 and 20 kHz ones selects the 250 kHz filter.
                if (btn == btnLP3)
                    lp = LPFilterType.Filter3kHz;
                else if (btn == btnLP15)
                    lp = LPFilterType.Filter15kHz;
                else if (btn == btnLP20)
                    lp = LPFilterType.Filter20kHz;
                else
                    lp = LPFilterType.Filter250kHz;

                amParams.FilterSetup.LowPassFilter = lp;
                fmParams.DetectorSetup.FilterSetup.LowPassFilter = lp;
                pmParams.FilterSetup.LowPassFilter = lp;
                rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.LowPassFilter = lp;
                propertyGrid1.Refresh();

                // Same restart test as the high-pass handler: only frequency, power and level
                // measurements are left running.
                if (activeMeas != FREQ_PARAMS && activeMeas != POWER_PARAMS && activeMeas != LEVEL_PARAMS)
                {
                    engine.Abort();
                    engine.PreviousMeasure();
                }
            }
        }

        private void fmDeemphasisChanged(object sender, EventArgs e)
        {
            RadioButton btn = (RadioButton)sender;
            if (btn.Checked)
            {
                DeemphasisType deemph;
                // Any button other than the 25, 50, 75 and 750 µs ones selects no de-emphasis.
                if (btn == btnFM25)
                    deemph = DeemphasisType.USEMPHASIS_25US;
                else if (btn == btnFM50)
                    deemph = DeemphasisType.USEMPHASIS_50US;
                else if (btn == btnFM75)
                    deemph = DeemphasisType.USEMPHASIS_75US;
                else if (btn == btnFM750)
                    deemph = DeemphasisType.USEMPHASIS_750US;
                else
                    deemph = DeemphasisType.USEMPHASIS_NONE;

                // De-emphasis goes only into the FM and rate/distortion parameters, so only FM,
                // rate and distortion measurements are aborted and restarted below, and AM and PM
                // keep running.
                fmParams.Deemphasis = deemph;
                rateParams.DetectorFilterSetup.Deemphasis = deemph;
                propertyGrid1.Refresh();

                if (activeMeas == FM_PARAMS || activeMeas == RATE_PARAMS || activeMeas == DIST_PARAMS)    //FM, ModRate and ModDist measurements
                {
                    engine.Abort();
                    engine.PreviousMeasure();
                }


            }
        }

        private void detectorChanged(object sender, EventArgs e)
        {
            RadioButton btn = (RadioButton)sender;
            if (btn.Checked)
            {
                DetectorType d;
                // Any button other than the three peak buttons selects the RMS detector.
                if (btn == btnPeakPlus)
                    d = DetectorType.POSITIVE_PEAK;
                else if (btn == btnPeakMinus)
                    d = DetectorType.NEGATIVE_PEAK;
                else if (btn == btnPeak2)
                    d = DetectorType.BI_PEAK;
                else
                    d = DetectorType.RMS;

                // The detector is written to the AM, FM and PM parameters, while the restart test
                // below is the same one the filter handlers use.
                amParams.Detector = d;
                fmParams.DetectorSetup.Detector = d;
                pmParams.Detector = d;
                propertyGrid1.Refresh();

                if (activeMeas != FREQ_PARAMS && activeMeas != POWER_PARAMS && activeMeas != LEVEL_PARAMS)
                {
                    engine.Abort();
                    engine.PreviousMeasure();
                }
            }
        }

        private void measurementButton_CheckChanged(object sender, EventArgs e)
        {
            MeasurementButton btn = (MeasurementButton)sender;
            if (btn.Checked)
            {
                // modeText keeps the label text so that publishResults and the calibration
                // handlers can restore it after "Calibrating" or "Running" has replaced it.
                lblMode.Text = btn.Text;
                modeText = btn.Text;

                //Adding a demod mode to modulation rate/distortion
                if (btn.Measurement == MeasurementType.Modulation_Rate || btn.Measurement == MeasurementType.Modulation_Distortion)
                {
                    // The demodulation mode appended here is the one left by the last AM, FM or PM
                    // selection, because only those cases below set rateParams.Mode.
                    lblMode.Text += " (" + rateParams.Mode + ")";
                    modeText += " (" + rateParams.Mode + ")";
                }

                unitLabel1.Measurement = btn.Measurement;
                measMode = btn.Measurement;
                // The running measurement is aborted before the indicators are reset and the new
                // measurement is started in the switch.
                engine.Abort();

                lblAverage.ForeColor = darkGray;
                lblAverage.Text = "Avg: 1";
                lblRange2.Visible = false;
                lblUncal.Visible = false;
                lblBandwidth.Visible = false;
                btnNormal.Checked = true;

                // activeMeas becomes the enum's integer value. publishResults and
                // engine_OnMeasureEvent use it as an index into gbxMeasButtons.Controls, so the
                // buttons in that group must be ordered like the enum values listed here.
                this.activeMeas = System.Convert.ToInt32(btn.Measurement);  //now contains 0-Frequency, 1-AM, 2-FM, 3-PM, 4-ModRate, 5-ModDist, 6-Power, 7-Level
                Console.WriteLine("Curr meas: " + activeMeas);
                Console.WriteLine("Check changed: " + btn.Measurement);

                // The unit list is rebuilt for each measurement type from the MyConstString unit
                // lists.
                cmbRatio.Items.Clear();

                //Digits in high precision format
                CultureInfo provider = new CultureInfo("en-US", false);
                NumberFormatInfo NumberFormat = provider.NumberFormat;
                NumberFormat.NumberGroupSeparator = ",";
                NumberFormat.NumberDecimalDigits = 0;

                try
                {
                    switch (btn.Measurement)
                    {
                        case MeasurementType.Frequency:
                            propertyGrid1.SelectedObject = freqParams;

                            foreach (string str in MyConstString.FreqUnit)
                                cmbRatio.Items.Add(str);

                            engine.MeasureFrequency(freqParams);
                            break;

                        case MeasurementType.AM:
                            propertyGrid1.SelectedObject = amParams;
                            lblBandwidth.Visible = true;
                            lblBandwidth.Text = "Bandwidth: " + amParams.FilterSetup.IFBandwidth.ToString("N", NumberFormat) + "Hz";

                            foreach (string str in MyConstString.AMUnit)
                                cmbRatio.Items.Add(str);

                            // Choosing AM, FM or PM also sets the demodulation mode that later
                            // rate and distortion measurements use.
                            rateParams.Mode = DemodMode.AM;

                            engine.MeasureAM(amParams);

                            break;

                        case MeasurementType.FM:
                            propertyGrid1.SelectedObject = fmParams;
                            lblBandwidth.Visible = true;
                            lblBandwidth.Text = "Bandwidth: " + fmParams.DetectorSetup.FilterSetup.IFBandwidth.ToString("N", NumberFormat) + "Hz";

                            // FM deviation offers only the first two frequency units, as
                            // modulation rate does below.
                            for (int i = 0; i < 2; i++)
                                cmbRatio.Items.Add(MyConstString.FreqUnit[i]);

                            rateParams.Mode = DemodMode.FM;

                            engine.MeasureFM(fmParams);

                            break;

                        case MeasurementType.PM:
                            propertyGrid1.SelectedObject = pmParams;
                            lblBandwidth.Visible = true;
                            lblBandwidth.Text = "Bandwidth: " + pmParams.FilterSetup.IFBandwidth.ToString("N", NumberFormat) + "Hz";

                            foreach (string str in MyConstString.PMUnit)
                                cmbRatio.Items.Add(str);

                            rateParams.Mode = DemodMode.PM;

                            engine.MeasurePM(pmParams);

                            break;

                        case MeasurementType.Modulation_Distortion:
                            propertyGrid1.SelectedObject = rateParams;
                            lblBandwidth.Visible = true;
                            lblBandwidth.Text = "Bandwidth: " + rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.IFBandwidth.ToString("N", NumberFormat) + "Hz";

                            foreach (string str in MyConstString.AMUnit) //AMUnit and this measurement type have same available units
                                cmbRatio.Items.Add(str);

                            engine.MeasureModulationDistortion(rateParams);
                            break;

                        case MeasurementType.Modulation_Rate:
                            propertyGrid1.SelectedObject = rateParams;
                            lblBandwidth.Visible = true;
                            lblBandwidth.Text = "Bandwidth: " + rateParams.DetectorFilterSetup.DetectorSetup.FilterSetup.IFBandwidth.ToString("N", NumberFormat) + "Hz";

                            for (int i = 0; i < 2; i++)
                                cmbRatio.Items.Add(MyConstString.FreqUnit[i]);

                            engine.MeasureModulationRate(rateParams);

                            break;
                        // Tuned level shows the Range2 and Uncal indicators in dark gray until
                        // calStatusEvent_OnPositiveEvent colours them.
                        case MeasurementType.TunedRFLevel:
                            lblRange2.Visible = true;
                            lblRange2.ForeColor = darkGray;
                            lblUncal.Visible = true;
                            lblUncal.ForeColor = darkGray;
                            propertyGrid1.SelectedObject = levelParams;

                            foreach (string str in MyConstString.PowerUnit)
                                cmbRatio.Items.Add(str);

                            engine.MeasureTunedLevel(levelParams);

                            break;

                        case MeasurementType.RFPower:
                            propertyGrid1.SelectedObject = powerParams;

                            foreach (string str in MyConstString.PowerUnit)
                                cmbRatio.Items.Add(str);

                            engine.MeasurePower(powerParams);

                            break;
                    }

                    // The first unit in the new list is selected and the result text is reset to
                    // nullResult. If a measurement call throws MeasureException, both steps are
                    // skipped and only the error is shown.
                    cmbRatio.SelectedIndex = 0;
                    lblResult.Text = nullResult;
                }
                catch (MeasureException except)
                {
                    DisplayError(except.Message);
                }
            }
        }

        private void calBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            CalibrationButton btn = (CalibrationButton)sender;
            // All calibration buttons are locked while one is running, and the measurement keys
            // are disabled. If the needed instrument is not connected, the button is released and
            // the buttons and keys are unlocked again.
            if (btn.Checked)
            {
                calBtnZero.Enabled = false;
                calBtnPM.Enabled = false;
                calBtnSA.Enabled = false;
                // Starting a calibration stops the blink that calStatusEvent_OnPositiveEvent set
                // on this button.
                btn.Blink = false;
                EnableKeysForCal(false);

                // Zero and power meter calibration both check that the power meter is connected,
                // and the full spectrum analyzer calibration checks the analyzer. With no matching
                // connection, the else branch releases the button and unlocks everything again.
                if (btn == calBtnZero && engine.IsPowerMeterConnected())
                    engine.Calibrate(CalibrateEnum.SpectrumAnalyzer_ZeroOnly, false);
                else if (btn == calBtnPM && engine.IsPowerMeterConnected())
                    engine.Calibrate(CalibrateEnum.PowerMeter, false);
                else if (btn == calBtnSA && engine.IsSpectrumAnalyzerConnected())
                    engine.Calibrate(CalibrateEnum.SpectrumAnalyzer_StandardCalAndZero, false);
                else
                {
                    btn.Checked = false;
                    calBtnZero.Enabled = true;
                    calBtnPM.Enabled = true;
                    calBtnSA.Enabled = true;
                    EnableKeysForCal(true);
                }
            }
            else
            {
                // When a calibration button is cleared, by the user or by
                // calStatusEvent_OnNegativeEvent after calibration, all three calibration buttons
                // are unlocked; the measurement keys are re-enabled by
                // calStatusEvent_OnNegativeEvent.
                calBtnZero.Enabled = true;
                calBtnPM.Enabled = true;
                calBtnSA.Enabled = true;
            }
        }



        #endregion Event Handling
    }
}
