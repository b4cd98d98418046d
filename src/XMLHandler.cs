using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Agilent.N5530S.Measurement;

namespace GelatoGUI
{
	/// <summary>
	/// Handles loading and saving GUI states and test setups from and to xml files.
	/// Also generates an xml file containing the test results. 
	/// </summary>
	public class XMLHandler {

		public XMLHandler() {
		}

		/// <summary>
		/// Writes the list through the MeasurementList wrapper under the "N5530S" default
		/// namespace, and an existing file is overwritten.
		/// </summary>
		public void SaveStateAsXML(ArrayList l, string filename, bool batchMode) {
			// MeasurementList is meant to be a wrapper class around the ArrayList passed
			// as the first argument. The XMLSerializer appears to not be able to serialize
			// the ArrayList succesfully (bug in .NET) so we need to use this wrapper class.
			MeasurementList md = new MeasurementList();
			using (System.IO.Stream xmlout = File.Open(filename, FileMode.Create)) {
				XmlSerializer xmls = new XmlSerializer(md.GetType(), "N5530S");
				md.Measurements = l;
				xmls.Serialize( xmlout, md );
			}
		}

		public ArrayList LoadStateFromXML(string filename) {
			// Must use the same wrapper type and "N5530S" namespace as SaveStateAsXML, or
			// deserialization will not match the saved root.
			MeasurementList d;
			using (System.IO.Stream xmlin = File.Open(filename, FileMode.Open)) {
				XmlSerializer xs = new XmlSerializer(typeof(MeasurementList), "N5530S");
				d = (MeasurementList)xs.Deserialize(xmlin);
			}

			return d.Measurements;
		}

		public void SaveResultsAsXML(string text, string filename) {
			// split text into separate lines at line breaks
			char[] splits = "\r\n".ToCharArray();
			// Splitting on both '\r' and '\n' separately yields an empty string between each CRLF
			// pair; those empty lines produce no words and are dropped below.
			string[] lines = text.Split(splits);

			// create arraylist to hold arraylists of measured values
			ArrayList valueList = new ArrayList(10);

			Match m;
			Regex r = new Regex(@"(\S+)");
			
			// Starts at 1, so the first line of the text is always skipped and never reported.
			for (int i=1; i<lines.Length; i++) {
				string line = lines[i];
				ArrayList lineResult = new ArrayList(5);

				Console.WriteLine("Line: "+line);
				for (m=r.Match(line); m.Success; m=m.NextMatch()) {
					lineResult.Add(m.Groups[1].Value);
					Console.WriteLine("Found word "+m.Groups[1]+" at "+m.Groups[1].Index);
				}
				
				// Lines with no words are skipped so blank lines create no measurement entry.
				if (lineResult.Count > 0)
					valueList.Add(lineResult);
			}
			
			XmlDocument doc = new XmlDocument();
			XmlNode docNode = doc.CreateXmlDeclaration("1.0","ISO-8859-1", "");
			doc.AppendChild(docNode);

			XmlNode batchResult = doc.CreateNode(XmlNodeType.Element, "batch_results", "");
			doc.AppendChild(batchResult);

			// One instant for all the date and time fields.
			DateTime now = DateTime.Now;
			XmlNode date = doc.CreateNode(XmlNodeType.Element, "date", "");
			batchResult.AppendChild(date);

			XmlNode month = doc.CreateNode(XmlNodeType.Element,"month","");
			month.InnerText = now.Month.ToString();
			XmlNode day = doc.CreateNode(XmlNodeType.Element,"day","");
			day.InnerText = now.Day.ToString();
			XmlNode year = doc.CreateNode(XmlNodeType.Element,"year","");
			year.InnerText = now.Year.ToString();

			date.AppendChild(month);
			date.AppendChild(day);
			date.AppendChild(year);

			XmlNode time = doc.CreateNode(XmlNodeType.Element,"time","");
			batchResult.AppendChild(time);
			
			XmlNode hour = doc.CreateNode(XmlNodeType.Element,"hour","");
			hour.InnerText = now.Hour.ToString();
			XmlNode minute = doc.CreateNode(XmlNodeType.Element,"minute","");
			minute.InnerText = now.Minute.ToString();
			XmlNode second = doc.CreateNode(XmlNodeType.Element,"second","");
			second.InnerText = now.Second.ToString();

			time.AppendChild(hour);
			time.AppendChild(minute);
			time.AppendChild(second);

			foreach (ArrayList measAL in valueList) {
				XmlNode meas = doc.CreateNode(XmlNodeType.Element, "measurement", "");
				batchResult.AppendChild(meas);

				XmlNode name = doc.CreateNode(XmlNodeType.Element, "name", "");
				name.InnerText = "";
				// All words but the last two form the name, e.g. "Peak Power 3.2 dBm" gives name
				// "Peak Power", value "3.2", unit "dBm". A line of one word is a name alone.
				for (int i=0; i<measAL.Count-2; i++){
					name.InnerText += measAL[i];
					if (i < measAL.Count-3) name.InnerText += " ";
				}
				if (measAL.Count == 1) name.InnerText = (string)measAL[0];
				XmlNode value = doc.CreateNode(XmlNodeType.Element, "value", "");
				value.InnerText = measAL.Count > 1 ? (string)measAL[measAL.Count-2] : "";
				XmlNode unit = doc.CreateNode(XmlNodeType.Element, "unit", "");
				unit.InnerText = measAL.Count > 1 ? (string)measAL[measAL.Count-1] : "";

				meas.AppendChild(name);
				meas.AppendChild(value);
				meas.AppendChild(unit);
			}
			
			// The writer uses ISO-8859-1, as the declaration says.
			XmlTextWriter wr = new XmlTextWriter(filename, Encoding.GetEncoding("ISO-8859-1"));
			wr.Formatting = Formatting.Indented;
			doc.WriteContentTo(wr);
			wr.Flush();
			wr.Close();
		}
	}
}
