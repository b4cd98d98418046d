// Stand-in for the instrument library: one measurement result.
using System;

namespace Agilent.N5530S
{
	public class Result : ICloneable
	{
		/// <summary>Whether readings are shown as a ratio to RatioValue.</summary>
		public static OnOff Ratio = OnOff.OFF;
		/// <summary>The ratio reference, in the base unit.</summary>
		public static double RatioValue;

		public MeasurementType Type = MeasurementType.None;
		/// <summary>The reading in the base unit: Hz, %, rad or dBm.</summary>
		public double Value;
		/// <summary>The averages taken so far.</summary>
		public int Count;
		public AvgStyle Avg = AvgStyle.NONE;
		public bool ResultError;
		public MeasureException Exception;

		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// The value in the unit. With Ratio on, dB and % compare it with RatioValue.
		/// </summary>
		public double DerivedValue(string unit)
		{
			bool dBm = Type == MeasurementType.RFPower || Type == MeasurementType.TunedRFLevel;
			if (Ratio == OnOff.ON && unit == "dB")
				return dBm ? Value - RatioValue : 20 * Math.Log10(Value / RatioValue);
			if (Ratio == OnOff.ON && unit == "%")
				return dBm ? 100 * Math.Pow(10, (Value - RatioValue) / 10) : 100 * Value / RatioValue;
			return CMath.FromBase(unit, Value);
		}
	}

	public class MeasureException : Exception
	{
		public ExceptionCode Status;

		public MeasureException(ExceptionCode status, string message) : base(message)
		{
			Status = status;
		}
	}
}
