namespace GelatoGUI
{
	/// <summary>
	/// Turns each change of the engine's status bits into one event per changed bit, carrying that
	/// bit alone: positive for a bit that came on, negative for a bit that went off when that bit is
	/// in NegativeMask.
	/// </summary>
	public class StatusEvent
	{
		public delegate void StatusEventHandler(int status);
		public event StatusEventHandler OnPositiveEvent;
		public event StatusEventHandler OnNegativeEvent;

		public int NegativeMask;
		private int lastStatus;

		public void DetermineEvent(int status)
		{
			int changed = status ^ lastStatus;
			lastStatus = status;
			for (int i = 0; i < 32; i++)
			{
				int bit = 1 << i;
				if ((changed & bit) == 0)
					continue;
				if ((status & bit) != 0)
				{
					if (OnPositiveEvent != null)
						OnPositiveEvent(bit);
				}
				else if ((NegativeMask & bit) != 0 && OnNegativeEvent != null)
					OnNegativeEvent(bit);
			}
		}
	}
}
