// Stand-in for the instrument library: the enumerations its callers use.
using System;

namespace Agilent.N5530S
{
	/// <summary>
	/// The eight measurements, numbered in the order of the front panel's measurement keys.
	/// </summary>
	public enum MeasurementType { Frequency, AM, FM, PM, Modulation_Rate, Modulation_Distortion, RFPower, TunedRFLevel, None }

	public enum LPFilterType { Filter3kHz, Filter15kHz, Filter20kHz, Filter250kHz }

	public enum HPFilterType { Filter20Hz, Filter50Hz, Filter300Hz }

	public enum DetectorType { POSITIVE_PEAK, NEGATIVE_PEAK, BI_PEAK, RMS }

	public enum DeemphasisType { USEMPHASIS_25US, USEMPHASIS_50US, USEMPHASIS_75US, USEMPHASIS_750US, USEMPHASIS_NONE }

	public enum OnOff { ON, OFF }

	public enum ReferenceType { INTERNAL, EXTERNAL }

	public enum AvgStyle { NONE, WEIGHTED, PEAK_HOLD }

	public enum DemodMode { AM, FM, PM }

	public enum TuneMode { AUTO, MANUAL }

	public enum CalibrateEnum { PowerMeter, SpectrumAnalyzer_ZeroOnly, SpectrumAnalyzer_StandardCalAndZero }

	public enum ExceptionCode { None, InstrumentNotConnected, TrySmallerRMSDeviationLimitation }

	/// <summary>
	/// What a MeasureEventHandler is told.
	/// </summary>
	public enum MeasureEventArgs
	{
		StartUp, MeasurementAborted, MeasurementCompleted, TunedFrequencyChanged, MeasurementException,
		ConnectionBroken, ParameterChanged, StatusChanged
	}

	/// <summary>
	/// The engine's status, one bit each. Bits 8, 16 and 32 hold the statuses that nothing clears.
	/// </summary>
	[Flags]
	public enum EngineStatus
	{
		None = 0,
		PowerMeterNeedsCal_CalIsReasonable = 1,
		SpectrumAnalyzerNeedsCal_CalIsReasonable = 2,
		SpectrumAnalyzerNeedsZero_CalIsReasonable = 4,
		FreqRefNeedToCal_CalIsReasonable = 8,
		SpectrumAnalyzerCalFailed_CalIsReasonable = 16,
		PowerMeterCalibrating = 64,
		TunedLevelMeasurement_Calibrating = 128,
		RangingObtain0dBmReference_LessThanMinus15dBm_CalIsOutOfBounds = 256,
		RangingObtain0dBmReference_MoreThanPlus10dBm_CalIsOutOfBounds = 512,
		TunedLevelMeasurement_Range2OrMore_CalIsReasonable = 1024,
		TunedLevelMeasurement_NotCalibrated_NotReasonable = 2048
	}
}
