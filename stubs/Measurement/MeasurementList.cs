// Stand-in for the instrument library: the wrapper that XmlSerializer writes state lists through.
using System.Collections;
using System.Xml.Serialization;

namespace Agilent.N5530S.Measurement
{
	[XmlInclude(typeof(CDirectFreqSetup)), XmlInclude(typeof(CDemodLevelSetup)), XmlInclude(typeof(CFMDemodSetup)),
	XmlInclude(typeof(CDemodMeasSetup)), XmlInclude(typeof(CRFPowerSetup)), XmlInclude(typeof(CRFLevelSetup)),
	XmlInclude(typeof(Cmd))]
	public class MeasurementList
	{
		public ArrayList Measurements;
	}
}
