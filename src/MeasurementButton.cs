using System.Windows.Forms;
using Agilent.N5530S;

namespace GelatoGUI
{
	/// <summary>
	/// A measurement key: a radio key that carries the measurement it starts.
	/// </summary>
	public class MeasurementButton : RadioButton
	{
		private MeasurementType measurement = MeasurementType.Frequency;

		public MeasurementType Measurement
		{
			get { return measurement; }
			set { measurement = value; }
		}
	}
}
