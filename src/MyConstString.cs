namespace GelatoGUI
{
	/// <summary>
	/// The unit lists of the measurements. Index 0 is the base unit that results are given in.
	/// </summary>
	public class MyConstString
	{
		public static readonly string[] FreqUnit = { "Hz", "kHz", "MHz", "GHz" };
		public static readonly string[] AMUnit = { "%", "dB" };
		public static readonly string[] PMUnit = { "rad", "deg" };
		public static readonly string[] PowerUnit = { "dBm", "W", "V", "mV", "μV" };
	}
}
