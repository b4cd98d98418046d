/*
 * Starts the panel with a carrier of 123456789 and expects Frequency Counter mode, with the
 * carrier shown as 123,456,789.00.
 */
using Xunit;

namespace GelatoGUI.Tests
{
	public class StartUpTests
	{
		[Fact]
		public void StartUpSelectsFrequencyCounterAndShowsTheCarrier()
		{
			using (FrontPanel p = new FrontPanel(FrontPanel.WithSignal("CarrierFrequency", "123456789")))
			{
				Assert.Equal("Frequency Counter", p.Text("lblMode"));
				Assert.True(p.Do(() => p.Get<GelatoGUI.MeasurementButton>("mbtnFrequency").Checked));
				Assert.Equal("123,456,789.00", p.Text("lblResult"));
			}
		}
	}
}
