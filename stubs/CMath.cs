// Stand-in for the instrument library: unit conversions to and from the base units that results
// are given in (Hz, %, rad, dBm).
using System;

namespace Agilent.N5530S
{
	public class CMath
	{
		public static double ToBaseFreq(string unit, double value) { return ToBase(unit, value); }
		public static double ToBaseAMDep(string unit, double value) { return ToBase(unit, value); }
		public static double ToBasePMDev(string unit, double value) { return ToBase(unit, value); }
		public static double ToBaseDistortion(string unit, double value) { return ToBase(unit, value); }
		public static double ToBasePower(string unit, double value) { return ToBase(unit, value); }

		/// <summary>
		/// A value in the unit, from the base unit. dB is 20*log10(%/100); the voltages are across 50 ohms.
		/// </summary>
		internal static double FromBase(string unit, double value)
		{
			switch (unit)
			{
				case "kHz": return value / 1e3;
				case "MHz": return value / 1e6;
				case "GHz": return value / 1e9;
				case "dB": return 20 * Math.Log10(value / 100);
				case "deg": return value * 180 / Math.PI;
				case "W": return Math.Pow(10, (value - 30) / 10);
				case "V": return Math.Sqrt(50 * FromBase("W", value));
				case "mV": return 1e3 * FromBase("V", value);
				case "μV": return 1e6 * FromBase("V", value);
				default: return value;
			}
		}

		internal static double ToBase(string unit, double value)
		{
			switch (unit)
			{
				case "kHz": return value * 1e3;
				case "MHz": return value * 1e6;
				case "GHz": return value * 1e9;
				case "dB": return 100 * Math.Pow(10, value / 20);
				case "deg": return value * Math.PI / 180;
				case "W": return 10 * Math.Log10(value) + 30;
				case "V": return ToBase("W", value * value / 50);
				case "mV": return ToBase("V", value / 1e3);
				case "μV": return ToBase("V", value / 1e6);
				default: return value;
			}
		}
	}
}
