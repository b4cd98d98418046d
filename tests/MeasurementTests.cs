/*
 * Drives the front panel through its measurement keys, unit keys and the Peak Hold key, then
 * checks the mode label, the result text and the average label against fixed expected readings.
 * Each test builds its own FrontPanel in a using block, so the panel is disposed when the test
 * ends.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GelatoGUI.Tests
{
	public class MeasurementTests
	{
		[Theory]
		[InlineData("mbtnAM", "AM Depth", "30.00")]
		[InlineData("mbtnFM", "FM Deviation", "5000.00")]
		[InlineData("mbtnPM", "PM Deviation", "1.5000")]
		[InlineData("mbtnRate", "Modulation Rate (AM)", "1000.00")]
		[InlineData("mbtnDistortion", "Modulation Distortion (AM)", "0.500")]
		[InlineData("mbtnRFPower", "RF Power", "-10.000")]
		[InlineData("mbtnRFLevel", "Tuned RF Level", "-10.000")]
		public void EachMeasurementKeyShowsItsSignalQuantity(string key, string mode, string reading)
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.Click(key);
				Assert.Equal(mode, p.Text("lblMode"));
				Assert.False(p.Do(() => p.Get<MeasurementButton>("mbtnFrequency").Checked));
				// The mode label is read at once with Text, but the reading is awaited with
				// WaitForText.
				p.WaitForText("lblResult", reading);
			}
		}

		[Fact]
		public void ClickingAUnitShowsTheReadingInThatUnit()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.ClickUnit("MHz");
				// The start-up reading is 100,000,000 Hz, shown here as 100 MHz with nine
				// decimals.
				Assert.Equal("100.000000000", p.Text("lblResult"));
				p.Click("mbtnPM");
				p.WaitForText("lblResult", "1.5000");
				p.ClickUnit("deg");
				// 1.5 rad × 180/π ≈ 85.94 deg.
				Assert.Equal("85.94", p.Text("lblResult"));
				p.Click("mbtnRFPower");
				p.WaitForText("lblResult", "-10.000");
				p.ClickUnit("W");
				// -10 dBm is 10^(-1) mW, which is 0.0001 W.
				Assert.Equal("0.00010", p.Text("lblResult"));
				p.ClickUnit("μV");
				// 70700 μV matches sqrt(0.0001 W × 50 Ω) ≈ 0.0707 V.
				Assert.Equal("70700", p.Text("lblResult"));
			}
		}

		[Fact]
		public void AveragingCountsUpToTheSetupsCountAndTurnsTheReadingWhite()
		{
			using (FrontPanel p = new FrontPanel())
			{
				Assert.Equal("Avg: 1", p.Text("lblAverage"));
				p.Check("calBtnPeakHold");
				p.WaitForText("lblAverage", "Avg/Total: 2 / 10");
				// While the count is below the total of 10, the reading is drawn in this color,
				// and it turns white at 10 / 10.
				Assert.Equal(Color.FromArgb(238, 180, 34), p.Do(() => p.Get<Label>("lblResult").ForeColor));
				p.WaitForText("lblAverage", "Avg/Total: 10 / 10");
				Assert.Equal(Color.White, p.Do(() => p.Get<Label>("lblResult").ForeColor));
			}
		}
	}
}
