/*
 * Tests the calibration keys, the Uncal label and the signal lamps of Form1. A calibration is
 * started with Check, which sets Checked as a click does. The test then waits for lblMode to show
 * the calibration's mode text, and takes the key's Checked returning to false as the end of the
 * calibration. A fore color of Color.FromArgb(64, 64, 64) is the unlit state the tests expect once
 * a lamp or label stops flashing.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GelatoGUI.Tests
{
	public class CalibrationTests
	{
		[Fact]
		public void CalibrationKeysBlinkUntilTheirCalibrationLocksTheKeysAndReleasesThem()
		{
			using (FrontPanel p = new FrontPanel())
			{
				// At start-up tmrCal runs and the PM and SA keys blink, while the Zero key does
				// not.
				Assert.True(p.Do(() => p.Get<Timer>("tmrCal").Enabled));
				Assert.True(p.Do(() => p.Get<CalibrationButton>("calBtnPM").Blink));
				Assert.True(p.Do(() => p.Get<CalibrationButton>("calBtnSA").Blink));
				Assert.False(p.Do(() => p.Get<CalibrationButton>("calBtnZero").Blink));

				p.Check("calBtnPM");
				p.WaitForText("lblMode", "Calibrating");
				Assert.False(p.Do(() => p.Get<CalibrationButton>("calBtnPM").Blink));
				// During the PM calibration the measurement keys, the other calibration key and
				// the File menu are expected to be disabled. After it, they are enabled again.
				Assert.False(p.Do(() => p.Get<Control>("mbtnAM").Enabled || p.Get<Control>("calBtnSA").Enabled || p.Get<MenuItem>("mnuFile").Enabled));
				p.WaitFor(() => !p.Get<CalibrationButton>("calBtnPM").Checked);
				Assert.True(p.Do(() => p.Get<Control>("mbtnAM").Enabled && p.Get<Control>("calBtnSA").Enabled && p.Get<MenuItem>("mnuFile").Enabled));
				// tmrCal stops once the PM key is calibrated, yet the SA key still reports Blink
				// until its own calibration.
				Assert.False(p.Do(() => p.Get<Timer>("tmrCal").Enabled));
				Assert.Equal("Frequency Counter", p.Text("lblMode"));
				Assert.True(p.Do(() => p.Get<CalibrationButton>("calBtnSA").Blink));

				p.Check("calBtnZero");
				p.WaitForText("lblMode", "Zeroing");
				p.WaitFor(() => !p.Get<CalibrationButton>("calBtnZero").Checked);

				p.Check("calBtnSA");
				p.WaitForText("lblMode", "Calibrating");
				p.WaitFor(() => !p.Get<CalibrationButton>("calBtnSA").Checked);
				Assert.False(p.Do(() => p.Get<CalibrationButton>("calBtnSA").Blink));
			}
		}

		[Fact]
		public void ZeroingWithoutAPowerMeterReleasesTheKeysAndMenus()
		{
			// With no power meter in the signal, zeroing must leave its key unchecked and the keys
			// and menus enabled. This is checked right after Check, with no wait.
			using (FrontPanel p = new FrontPanel(FrontPanel.WithSignal("PowerMeter", "false")))
			{
				p.Check("calBtnZero");
				Assert.True(p.Do(() => !p.Get<CalibrationButton>("calBtnZero").Checked && p.Get<Control>("mbtnAM").Enabled
					&& p.Get<MenuItem>("mnuFile").Enabled && p.Get<MenuItem>("mnuUtilities").Enabled));
			}
		}

		[Fact]
		public void UncalShowsOnTunedLevelUntilTheAnalyzerIsCalibrated()
		{
			using (FrontPanel p = new FrontPanel())
			{
				// mbtnRFLevel starts the tuned level measurement. Before the SA calibration,
				// lblUncal shows and tmrUncal runs; after it, the timer stops and the label is
				// dark.
				p.Click("mbtnRFLevel");
				Assert.True(p.Do(() => p.Get<Label>("lblUncal").Visible && p.Get<Timer>("tmrUncal").Enabled));
				p.Check("calBtnSA");
				p.WaitFor(() => !p.Get<CalibrationButton>("calBtnSA").Checked);
				Assert.False(p.Do(() => p.Get<Timer>("tmrUncal").Enabled));
				Assert.Equal(Color.FromArgb(64, 64, 64), p.Do(() => p.Get<Label>("lblUncal").ForeColor));
			}
		}

		[Fact]
		public void SignalLampsFollowTheSignalPower()
		{
			// At 12 dBm the high lamp's timer runs. After -20 dBm is written, mnuRestart makes the
			// program take up the new signal, so the low lamp runs and the high lamp goes dark.
			using (FrontPanel p = new FrontPanel(FrontPanel.WithSignal("Power", "12")))
			{
				p.WaitFor(() => p.Get<Timer>("tmrSignalHi").Enabled);
				Assert.False(p.Do(() => p.Get<Timer>("tmrSignalLo").Enabled));
				FrontPanel.WriteSignal(FrontPanel.WithSignal("Power", "-20"));
				p.Click("mnuRestart");
				p.WaitFor(() => p.Get<Timer>("tmrSignalLo").Enabled);
				Assert.False(p.Do(() => p.Get<Timer>("tmrSignalHi").Enabled));
				Assert.Equal(Color.FromArgb(64, 64, 64), p.Do(() => p.Get<Label>("lblSignalHi").ForeColor));
			}
		}
	}
}
