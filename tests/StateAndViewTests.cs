/*
 * Covers saving and loading panel state, Preset, measurement restart, the three views, and
 * clearing an error and exiting. The state tests save to a temporary file through the save
 * dialog's FileOk handler and then change the panel. They load the file through the load dialog's
 * handler and check that the keys, setups and readings came back.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Agilent.N5530S;
using Xunit;

namespace GelatoGUI.Tests
{
	public class StateAndViewTests
	{
		[Fact]
		public void SaveAndLoadStateRestoresTheMeasurementAndItsKeys()
		{
			string file = Path.GetTempFileName();
			using (FrontPanel p = new FrontPanel())
			{
				p.Click("mbtnAM");
				p.Check("btnLP15");
				p.Check("btnPeak2");
				p.Check("btnRangingManual");
				p.Do(() => p.Get<SaveFileDialog>("saveStateDialog").FileName = file);
				// The handler is called directly, with the file name already set on the dialog.
				p.Call("saveStateDialog_FileOk", null, new CancelEventArgs());
				p.Click("btnPreset");
				Assert.Equal("Frequency Counter", p.Text("lblMode"));
				// Preset puts the keys back to LP200 and auto ranging, so the checks after loading
				// show that the file restored them.
				Assert.True(p.Do(() => p.Get<RadioButton>("btnLP200").Checked && p.Get<RadioButton>("btnRangingAuto").Checked));

				p.Do(() => p.Get<OpenFileDialog>("loadStateDialog").FileName = file);
				p.Call("loadStateDialog_FileOk", null, new CancelEventArgs());
				Assert.Equal("AM Depth", p.Text("lblMode"));
				Assert.True(p.Do(() => p.Get<RadioButton>("btnLP15").Checked && p.Get<RadioButton>("btnPeak2").Checked
					&& p.Get<RadioButton>("btnRangingManual").Checked));
				// Checking btnPeak2 is expected to leave the AM setup's detector at BI_PEAK after
				// loading.
				Assert.Equal(DetectorType.BI_PEAK, p.Get<CDemodLevelSetup>("amParams").Detector);
				p.WaitForText("lblResult", "30.00");
			}
		}

		[Fact]
		public void StateLoadedInTheRunningMeasurementRestoresItsSetupRatioAndTuning()
		{
			string file = Path.GetTempFileName();
			using (FrontPanel p = new FrontPanel())
			{
				p.Click("mbtnRFLevel");
				p.Click("mnuViewAdvanced");
				p.Do(() => p.Get<CRFLevelSetup>("levelParams").Averages = 3);
				p.Check("btnTuningManual");
				// The value 120 with unit index 2 gives the 120e6 Hz tuning frequency asserted
				// after loading.
				p.Do(() => { p.Get<TextBox>("tbxTuning").Text = "120"; p.Get<ComboBox>("cmbTuning").SelectedIndex = 2; });
				p.Click("btnTuningOK");
				p.Check("btnRatio");
				p.Do(() => p.Get<TextBox>("tbxRatio").Text = "-100");
				p.Click("btnRatioOK");
				p.WaitForText("lblResult", "-40.000");
				p.Do(() => p.Get<SaveFileDialog>("saveStateDialog").FileName = file);
				p.Call("saveStateDialog_FileOk", null, new CancelEventArgs());

				// Each saved value is changed before loading, so every assertion after loading
				// tests the file.
				p.Do(() => p.Get<CRFLevelSetup>("levelParams").Averages = 1);
				p.Do(() => p.Get<TextBox>("tbxTuning").Text = "100");
				p.Click("btnTuningOK");
				p.Check("btnNormal");
				p.WaitForText("lblResult", "-10.000");

				p.Do(() => p.Get<OpenFileDialog>("loadStateDialog").FileName = file);
				p.Call("loadStateDialog_FileOk", null, new CancelEventArgs());
				Assert.True(p.Do(() => p.Get<RadioButton>("btnRatio").Checked));
				Assert.Equal("-100", p.Text("tbxRatio"));
				Assert.Equal(120e6, p.Get<MeasurementEngine>("engine").Frequency);
				p.WaitForText("lblResult", "-40.000");
				// The saved Averages of 3 shows as the total in the average label.
				p.WaitForText("lblAverage", "Avg/Total: 3 / 3");
			}
		}

		[Fact]
		public void PresetRestoresTheDefaultSetupsAndStartsTheFrequencyCounter()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.Click("mnuViewAdvanced");
				p.Click("mbtnFM");
				p.Check("btnFM50");
				p.Check("btnTuningManual");
				p.Click("mnuPreset");
				// Preset also returns the view to Standard and clears FM de-emphasis and manual
				// tuning, on the keys and in fmParams and the engine.
				Assert.True(p.Do(() => p.Get<MenuItem>("mnuViewStandard").Checked && p.Get<RadioButton>("btnFMNone").Checked
					&& p.Get<RadioButton>("btnTuningAuto").Checked));
				Assert.Equal(DeemphasisType.USEMPHASIS_NONE, p.Get<CFMDemodSetup>("fmParams").Deemphasis);
				Assert.Equal(TuneMode.AUTO, p.Get<MeasurementEngine>("engine").TuneMode);
				Assert.Equal("Frequency Counter", p.Text("lblMode"));
				p.WaitForText("lblResult", "100,000,000.00");
			}
		}

		[Fact]
		public void MeasurementRestartStartsTheMeasurementAgain()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.Check("calBtnPeakHold");
				// With Peak Hold on, the count climbs toward 10, and after Restart it is expected
				// to begin again at 1.
				p.WaitForText("lblAverage", "Avg/Total: 5 / 10");
				p.Click("mnuRestart");
				p.WaitForText("lblAverage", "Avg/Total: 1 / 10");
			}
		}

		[Fact]
		public void TheViewsShowTheirControls()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.Click("mnuViewAdvanced");
				Assert.True(p.Do(() => !p.Get<Control>("gbxStandard").Visible && p.Get<Control>("propertyGrid1").Visible
					&& p.Get<Control>("pnlOptionGroups").Visible));
				p.Click("mnuViewBatch");
				Assert.Equal("Batch Mode", p.Text("lblMode"));
				// Batch view shows the toolbar and batch panel, hides the option groups and
				// disables measurement keys such as AM.
				Assert.True(p.Do(() => p.Get<Control>("pnlToolbar").Visible && p.Get<Control>("pnlBatchMode").Visible
					&& !p.Get<Control>("pnlOptionGroups").Visible && !p.Get<Control>("mbtnAM").Enabled));
				p.Click("mnuViewStandard");
				Assert.True(p.Do(() => p.Get<Control>("gbxStandard").Visible && !p.Get<Control>("pnlToolbar").Visible
					&& p.Get<Control>("mbtnAM").Enabled));
				// Returning to Standard is expected to resume the Frequency Counter reading.
				p.WaitForText("lblResult", "100,000,000.00");
				Assert.Equal("Frequency Counter", p.Text("lblMode"));
			}
		}

		[Fact]
		public void ClearRemovesTheErrorAndExitEndsTheProgram()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.Click("mnuViewAdvanced");
				p.Check("btnReferenceExternal");
				// A reference of x is expected to set a non-empty error text, which Clear then
				// empties.
				p.Do(() => p.Get<TextBox>("tbxReference").Text = "x");
				p.Click("btnReferenceOK");
				Assert.NotEqual("", p.Text("lblError"));
				p.Click("btnClearError");
				Assert.Equal("", p.Text("lblError"));
				p.Click("mnuFileExit");
				Assert.True(p.Exited());
			}
		}
	}
}
