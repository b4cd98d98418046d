/*
 * Tests that the front-panel keys change the setup objects Form1 keeps and the engine's settings.
 * Keys are set with Check or Click on the UI thread. The tests read the setups through Get and the
 * engine's properties directly, and wait on lblAverage or lblResult to see the measurement take up
 * the new settings.
 */
using Agilent.N5530S;
using Xunit;

namespace GelatoGUI.Tests
{
	public class KeyTests
	{
		[Fact]
		public void FilterDetectorAndDeemphasisKeysChangeTheSetupAndRestartTheMeasurement()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.Click("mbtnFM");
				p.Check("calBtnPeakHold");
				// After FM and peak hold, the count reaching 4 of 10, CAverageSetup's default
				// Count, shows averaging is under way.
				p.WaitForText("lblAverage", "Avg/Total: 4 / 10");
				p.Check("btnLP3");
				p.Check("btnHP300");
				p.Check("btnPeakMinus");
				p.Check("btnFM75");
				// The count back at 1 shows the filter, detector and deemphasis keys restarted the
				// measurement.
				p.WaitForText("lblAverage", "Avg/Total: 1 / 10");
				CFMDemodSetup fm = p.Get<CFMDemodSetup>("fmParams");
				// The property grid shows fmParams itself, so changes made by the keys appear in
				// the grid.
				Assert.Same(fm, p.Do(() => p.Get<System.Windows.Forms.PropertyGrid>("propertyGrid1").SelectedObject));
				Assert.Equal(LPFilterType.Filter3kHz, fm.DetectorSetup.FilterSetup.LowPassFilter);
				Assert.Equal(HPFilterType.Filter300Hz, fm.DetectorSetup.FilterSetup.HighPassFilter);
				Assert.Equal(DetectorType.NEGATIVE_PEAK, fm.DetectorSetup.Detector);
				Assert.Equal(DeemphasisType.USEMPHASIS_75US, fm.Deemphasis);
				Assert.Equal(AvgStyle.PEAK_HOLD, fm.DetectorSetup.FilterSetup.Average.Style);
				// The low-pass key also changes amParams, so the 3 kHz filter holds for AM as well
				// as FM.
				Assert.Equal(LPFilterType.Filter3kHz, p.Get<CDemodLevelSetup>("amParams").FilterSetup.LowPassFilter);
			}
		}

		[Fact]
		public void AutoTuningShowsTheCarrierAndManualTuningMovesTheTunedLevel()
		{
			using (FrontPanel p = new FrontPanel())
			{
				// Auto tuning shows the signal's 100000000 Hz carrier in the tuning box.
				Assert.Equal("100000000", p.Text("tbxTuning"));
				p.Click("mnuViewAdvanced");
				p.Click("mbtnRFLevel");
				p.WaitForText("lblResult", "-10.000");
				p.Check("btnTuningManual");
				// cmbTuning index 2 sets the unit in which the typed 90 is read. Tuning away from
				// the carrier is expected to give -140.000, and 100.0005 in the same unit brings
				// back the signal's -10.000 dBm.
				p.Do(() => { p.Get<System.Windows.Forms.TextBox>("tbxTuning").Text = "90"; p.Get<System.Windows.Forms.ComboBox>("cmbTuning").SelectedIndex = 2; });
				p.Click("btnTuningOK");
				Assert.Equal(TuneMode.MANUAL, p.Get<MeasurementEngine>("engine").TuneMode);
				p.WaitForText("lblResult", "-140.000");
				p.Do(() => p.Get<System.Windows.Forms.TextBox>("tbxTuning").Text = "100.0005");
				p.Click("btnTuningOK");
				p.WaitForText("lblResult", "-10.000");
			}
		}

		[Fact]
		public void ReferenceAndRangingReachTheEngine()
		{
			using (FrontPanel p = new FrontPanel())
			{
				MeasurementEngine engine = p.Get<MeasurementEngine>("engine");
				p.Click("mnuViewAdvanced");
				p.Check("btnReferenceExternal");
				// Choosing the external reference sets a reference frequency of 10 MHz.
				Assert.Equal(ReferenceType.EXTERNAL, engine.Reference);
				Assert.Equal(10e6, engine.ReferenceFrequency);
				p.Do(() => p.Get<System.Windows.Forms.TextBox>("tbxReference").Text = "40");
				p.Click("btnReferenceOK");
				// Entering 40 gives 30e6 and the clipping message, so 30 MHz is the highest
				// reference the program accepts.
				Assert.Equal(30e6, engine.ReferenceFrequency);
				Assert.Equal("Reference frequency was clipped to 30 MHz", p.Text("lblError"));
				// After the invalid x, switching to internal and back to external keeps the engine
				// at 30 MHz and puts 30 back in the text box.
				p.Do(() => p.Get<System.Windows.Forms.TextBox>("tbxReference").Text = "x");
				p.Check("btnReferenceInternal");
				Assert.Equal(ReferenceType.INTERNAL, engine.Reference);
				p.Check("btnReferenceExternal");
				Assert.Equal(30e6, engine.ReferenceFrequency);
				Assert.Equal("30", p.Text("tbxReference"));
				p.Check("btnReferenceInternal");

				p.Check("btnRangingManual");
				Assert.False(engine.IsAutoRange);
				// Setting 10 on the up-down control and clicking OK must reach PowerRange as 10
				// while manual ranging stays checked.
				p.Do(() => p.Get<System.Windows.Forms.NumericUpDown>("numericUpDown1").Value = 10);
				p.Click("btnUpDownOK");
				Assert.Equal(10, engine.PowerRange);
				p.WaitFor(() => p.Get<System.Windows.Forms.RadioButton>("btnRangingManual").Checked);
				p.Check("btnRangingAuto");
				Assert.True(engine.IsAutoRange);
			}
		}
	}
}
