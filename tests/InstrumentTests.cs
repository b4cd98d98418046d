using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.N5530S;
using Xunit;

namespace GelatoGUI.Tests
{
	public class InstrumentTests
	{
		[Fact]
		public void InstrumentLocalDisconnectsAndASecondClickResumes()
		{
			using (FrontPanel p = new FrontPanel())
			{
				// The first click puts the program in local mode: the result shows its
				// placeholder, the keys are disabled and the engine reports no analyzer. The
				// second click resumes the frequency counter.
				p.Click("mnuLocal");
				Assert.Equal("Instrument Local Mode", p.Text("lblMode"));
				Assert.Equal("– – –", p.Text("lblResult"));
				Assert.False(p.Do(() => p.Get<Control>("mbtnAM").Enabled || p.Get<Control>("calBtnPM").Enabled));
				Assert.False(p.Get<MeasurementEngine>("engine").IsSpectrumAnalyzerConnected());
				p.Click("mnuLocal");
				p.WaitForText("lblResult", "100,000,000.00");
				Assert.Equal("Frequency Counter", p.Text("lblMode"));
				Assert.True(p.Get<MeasurementEngine>("engine").IsSpectrumAnalyzerConnected());
			}
		}

		[Fact]
		public void CopyFilesFromSACopiesTheFloppysFilesIntoTheChosenFolder()
		{
			// The folder is emptied and made again so that the count of 2 takes in only files
			// copied by this test. SelectedPath is set first so that OK in the dialog chooses it.
			string folder = Path.Combine(Path.GetTempPath(), "floppy-copy");
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
			Directory.CreateDirectory(folder);
			using (FrontPanel p = new FrontPanel())
			{
				p.Do(() => p.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = folder);
				p.ClickAndGoOn("menuCopySAFiles");
				Form dialog = p.WaitForWindow("Browse For Folder");
				p.Do(() => dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
				// WaitUntil rather than WaitFor, since the condition reads the disk and needs no
				// UI thread.
				FrontPanel.WaitUntil(() => Directory.GetFiles(folder).Length == 2);
			}
		}

		[Fact]
		public void RFPowerWithoutAPowerMeterShowsTheErrorAndSwitchesToManualRanging()
		{
			using (FrontPanel p = new FrontPanel())
			{
				FrontPanel.WriteSignal(FrontPanel.WithSignal("PowerMeter", "false"));
				p.Click("mbtnRFPower");
				Assert.Equal("The EPM is not connected.", p.Text("lblError"));
				Assert.True(p.Do(() => p.Get<RadioButton>("btnRangingManual").Checked && !p.Get<RadioButton>("btnRangingAuto").Enabled));
			}
		}

		[Fact]
		public void ASignalFileThatCannotBeReadShowsAMeasurementException()
		{
			using (FrontPanel p = new FrontPanel())
			{
				// The unclosed element makes deserialization fail. The test expects the parser's
				// end of file message to reach exceptionMsg through a Measurement Exception box.
				FrontPanel.WriteSignal("<Signal>");
				p.ClickAndGoOn("mbtnAM");
				p.CloseMessageBox("Measurement Exception");
				Assert.Contains("end of file", p.Do(() => p.Get<string>("exceptionMsg")));
			}
		}

		[Fact]
		public void NoSpectrumAnalyzerKillsTheEngineAndExits()
		{
			// waitForStartUp is false because start-up never finishes without an analyzer. The
			// test expects a message box, and then expects the message loop to end once the box is
			// closed.
			using (FrontPanel p = new FrontPanel(FrontPanel.WithSignal("SpectrumAnalyzer", "false"), false))
			{
				p.CloseMessageBox("Measurement engine died!");
				Assert.True(p.Exited());
			}
		}
	}
}
