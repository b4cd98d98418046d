/*
 * Checks how StatusEvent turns changes in a status word into events. Each bit that came on gives
 * one positive event, and each bit that went off gives one negative event if NegativeMask allows
 * it.
 */
using System.Collections.Generic;
using Xunit;

namespace GelatoGUI.Tests
{
	public class StatusEventTests
	{
		private readonly List<string> events = new List<string>();
		private readonly StatusEvent statusEvent = new StatusEvent();

		public StatusEventTests()
		{
			// -57 is ~56, which clears bits 8, 16 and 32 from the mask, so a falling 8 raises
			// nothing.
			statusEvent.NegativeMask = -57;
			statusEvent.OnPositiveEvent += s => events.Add("+" + s);
			statusEvent.OnNegativeEvent += s => events.Add("-" + s);
		}

		[Fact]
		public void ABitThatComesOnRaisesOnePositiveEventWithThatBitAlone()
		{
			statusEvent.DetermineEvent(1);
			statusEvent.DetermineEvent(1 | 4);
			Assert.Equal(new[] { "+1", "+4" }, events);
		}

		[Fact]
		public void ABitThatGoesOffRaisesANegativeEventOnlyWhenItIsInTheMask()
		{
			statusEvent.DetermineEvent(2 | 8 | 64);
			events.Clear();
			statusEvent.DetermineEvent(0);
			Assert.Equal(new[] { "-2", "-64" }, events);
		}

		[Fact]
		public void SeveralBitsChangingAtOnceRaiseOneEventEach()
		{
			statusEvent.DetermineEvent(1 | 2048);
			events.Clear();
			statusEvent.DetermineEvent(2 | 256 | 512);
			// The events come in ascending bit order, whichever way each bit moved.
			Assert.Equal(new[] { "-1", "+2", "+256", "+512", "-2048" }, events);
		}
	}
}
