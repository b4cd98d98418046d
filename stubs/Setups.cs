// Stand-in for the instrument library: the measurement setups. Defaults match the front panel's
// Preset keys.
using System.ComponentModel;

namespace Agilent.N5530S
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CAverageSetup
	{
		public AvgStyle Style { get; set; } = AvgStyle.NONE;
		public int Count { get; set; } = 10;
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CFilterSetup
	{
		public double IFBandwidth { get; set; } = 300000;
		public HPFilterType HighPassFilter { get; set; } = HPFilterType.Filter20Hz;
		public LPFilterType LowPassFilter { get; set; } = LPFilterType.Filter250kHz;
		public CAverageSetup Average { get; set; } = new CAverageSetup();
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CDemodLevelSetup
	{
		public CFilterSetup FilterSetup { get; set; } = new CFilterSetup();
		public DetectorType Detector { get; set; } = DetectorType.POSITIVE_PEAK;
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CFMDemodSetup
	{
		public CDemodLevelSetup DetectorSetup { get; set; } = new CDemodLevelSetup();
		public DeemphasisType Deemphasis { get; set; } = DeemphasisType.USEMPHASIS_NONE;
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CDemodMeasSetup
	{
		public CFMDemodSetup DetectorFilterSetup { get; set; } = new CFMDemodSetup();
		public DemodMode Mode { get; set; } = DemodMode.AM;
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CDirectFreqSetup
	{
		public CAverageSetup Average { get; set; } = new CAverageSetup();
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CRFPowerSetup
	{
		public OnOff Auto { get; set; } = OnOff.OFF;
		public int Count { get; set; } = 1;
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CRFLevelSetup
	{
		public int Averages { get; set; } = 1;
		/// <summary>Resolution bandwidth in Hz.</summary>
		public double Rbw { get; set; } = 1000;
	}
}
