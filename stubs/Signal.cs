// Stand-in for the instrument library: the simulated test signal that its stand-in instruments
// measure. It is read from signal.xml beside this library at each measurement start.
using System.IO;
using System.Xml.Serialization;

namespace Agilent.N5530S.MeasEngine
{
	public class Signal
	{
		/// <summary>Carrier frequency in Hz.</summary>
		public double CarrierFrequency;
		/// <summary>Carrier power in dBm.</summary>
		public double Power;
		/// <summary>AM depth in %.</summary>
		public double AMDepth;
		/// <summary>FM deviation in Hz.</summary>
		public double FMDeviation;
		/// <summary>PM deviation in rad.</summary>
		public double PMDeviation;
		/// <summary>Modulation rate in Hz.</summary>
		public double ModulationRate;
		/// <summary>Modulation distortion in %.</summary>
		public double Distortion;
		public bool PowerMeter;
		public bool SpectrumAnalyzer;

		public static string FileName
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(Signal).Assembly.Location), "signal.xml"); }
		}

		public static Signal Read()
		{
			using (Stream s = File.OpenRead(FileName))
				return (Signal)new XmlSerializer(typeof(Signal)).Deserialize(s);
		}
	}
}
