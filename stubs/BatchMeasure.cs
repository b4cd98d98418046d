// Stand-in for the instrument library: a batch of commands run one after another on the
// measurement engine.
using System;
using System.Collections;
using System.Threading;
using System.Xml.Serialization;

namespace Agilent.N5530S
{
	public enum BatchMeasureKind { Started, Done, Exception }

	public class BatchMeasureEventArgs : EventArgs
	{
		public BatchMeasureKind Kind;

		public BatchMeasureEventArgs(BatchMeasureKind kind)
		{
			Kind = kind;
		}
	}

	/// <summary>
	/// One batch command: a single measurement with its setup in Param, or a command without output.
	/// </summary>
	[XmlInclude(typeof(CDirectFreqSetup)), XmlInclude(typeof(CDemodLevelSetup)), XmlInclude(typeof(CFMDemodSetup)),
	XmlInclude(typeof(CDemodMeasSetup)), XmlInclude(typeof(CRFPowerSetup)), XmlInclude(typeof(CRFLevelSetup))]
	public class Cmd
	{
		public string Name;
		public string CommandName;
		public bool Output;
		public MeasurementType Type = MeasurementType.None;
		public object Param;

		public Cmd()
		{
		}

		private Cmd(string name, string commandName, MeasurementType type, object param)
		{
			Name = name;
			CommandName = commandName;
			Type = type;
			Output = type != MeasurementType.None;
			Param = param;
		}

		/// <summary>A fresh command of the same kind, with a default setup.</summary>
		public Cmd Create()
		{
			return For(Type);
		}

		private static Cmd For(MeasurementType type)
		{
			switch (type)
			{
				case MeasurementType.Frequency: return new Cmd("Frequency Counter", "MeasureFrequency", type, new CDirectFreqSetup());
				case MeasurementType.AM: return new Cmd("AM Depth", "MeasureAM", type, new CDemodLevelSetup());
				case MeasurementType.FM: return new Cmd("FM Deviation", "MeasureFM", type, new CFMDemodSetup());
				case MeasurementType.PM: return new Cmd("PM Deviation", "MeasurePM", type, new CDemodLevelSetup());
				case MeasurementType.Modulation_Rate: return new Cmd("Modulation Rate", "MeasureModulationRate", type, new CDemodMeasSetup());
				case MeasurementType.Modulation_Distortion: return new Cmd("Modulation Distortion", "MeasureModulationDistortion", type, new CDemodMeasSetup());
				case MeasurementType.RFPower: return new Cmd("RF Power", "MeasurePower", type, new CRFPowerSetup());
				case MeasurementType.TunedRFLevel: return new Cmd("Tuned RF Level", "MeasureTunedLevel", type, new CRFLevelSetup());
				default: return new Cmd("Preset", "Preset", type, null);
			}
		}

		internal static Cmd[] All()
		{
			Cmd[] all = new Cmd[9];
			for (int i = 0; i < all.Length; i++)
				all[i] = For((MeasurementType)i);
			return all;
		}
	}

	public class BatchMeasure
	{
		public delegate void BatchMeasureEventHandler(object sender, BatchMeasureEventArgs e);
		public event BatchMeasureEventHandler OnBatchEvent;

		private volatile bool aborted;

		/// <summary>The last command's failure.</summary>
		public Exception Exception { get; private set; }

		/// <summary>The eight measurements in key order, then the commands without output.</summary>
		public static Cmd[] AvailableCmds()
		{
			return Cmd.All();
		}

		/// <summary>Runs the commands on a thread of its own: Started, then Done.</summary>
		public void Execute(IEnumerator cmds)
		{
			aborted = false;
			Thread t = new Thread(() => Run(cmds));
			t.IsBackground = true;
			t.Start();
		}

		public void Abort()
		{
			aborted = true;
			MeasurementEngine.GetInstance().AbortMeasurement();
		}

		private void Run(IEnumerator cmds)
		{
			MeasurementEngine engine = MeasurementEngine.GetInstance();
			Raise(BatchMeasureKind.Started);
			try
			{
				while (!aborted && cmds.MoveNext())
				{
					Cmd c = (Cmd)cmds.Current;
					if (c.Output)
						engine.MeasureAndWait(c.Type, c.Param);
					else
						engine.Preset();
				}
			}
			catch (Exception e)
			{
				Exception = e.GetBaseException();
				Raise(BatchMeasureKind.Exception);
			}
			Raise(BatchMeasureKind.Done);
		}

		private void Raise(BatchMeasureKind kind)
		{
			if (OnBatchEvent != null)
				OnBatchEvent(this, new BatchMeasureEventArgs(kind));
		}
	}
}
