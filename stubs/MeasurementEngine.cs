// Stand-in for the instrument library: the measurement engine and its two instruments, a spectrum
// analyzer and a power meter. The instruments measure the simulated signal in signal.xml; the
// engine runs on its own worker thread and raises its events there.
using System;
using System.IO;
using System.Threading;
using Agilent.N5530S.MeasEngine;

namespace Agilent.N5530S
{
	public class MeasurementEngine : IDisposable
	{
		public delegate void ResultReadyEventHandler(Result r);
		public delegate void MeasureEventHandler(MeasureEventArgs e);
		public event ResultReadyEventHandler OnResultReady;
		public event MeasureEventHandler OnMeasureEvent;

		// Connecting takes about two seconds, as with real instruments.
		private const int ConnectTime = 2000;
		private const int ResultTime = 300;
		private const int CalibrationTime = 1000;
		private const EngineStatus SignalBits = EngineStatus.RangingObtain0dBmReference_MoreThanPlus10dBm_CalIsOutOfBounds
			| EngineStatus.RangingObtain0dBmReference_LessThanMinus15dBm_CalIsOutOfBounds;

		private static MeasurementEngine instance;

		private readonly object sync = new object();
		private bool disposed, analyzer, powerMeter;
		private bool running, completed, calibrating;
		private DateTime calibrated;
		private EngineStatus calibrationAnswers;
		private MeasurementType type = MeasurementType.None;
		private object setup;
		private Signal signal;
		private int count;
		private bool isAutoRange = true;
		private double powerRange = 30;

		/// <summary>The tuned frequency in Hz.</summary>
		public double Frequency { get; set; }
		public TuneMode TuneMode { get; set; } = TuneMode.AUTO;
		public ReferenceType Reference { get; set; } = ReferenceType.INTERNAL;
		/// <summary>The external reference frequency in Hz.</summary>
		public double ReferenceFrequency { get; set; } = 10e6;
		public bool IsContinuous { get; set; } = true;
		public EngineStatus Status { get; private set; }
		public Exception Exception { get; private set; }
		public Result MeasurementResult { get; private set; }

		private MeasurementEngine()
		{
		}

		public static MeasurementEngine GetInstance()
		{
			lock (typeof(MeasurementEngine))
			{
				if (instance == null)
					instance = new MeasurementEngine();
				return instance;
			}
		}

		public bool IsAutoRange
		{
			get { return isAutoRange; }
			set { isAutoRange = value; Raise(MeasureEventArgs.ParameterChanged); }
		}

		/// <summary>The manual power range in dB; setting it turns auto-ranging off.</summary>
		public double PowerRange
		{
			get { return powerRange; }
			set { powerRange = value; isAutoRange = false; Raise(MeasureEventArgs.ParameterChanged); }
		}

		public bool IsSpectrumAnalyzerConnected() { lock (sync) return analyzer; }
		public bool IsPowerMeterConnected() { lock (sync) return powerMeter; }

		/// <summary>Returns at once; the worker connects, then raises StartUp or ConnectionBroken.</summary>
		public void Start()
		{
			Thread worker = new Thread(Run);
			worker.IsBackground = true;
			worker.Start();
		}

		public void MeasureFrequency(CDirectFreqSetup s) { Measure(MeasurementType.Frequency, s); }
		public void MeasureAM(CDemodLevelSetup s) { Measure(MeasurementType.AM, s); }
		public void MeasureFM(CFMDemodSetup s) { Measure(MeasurementType.FM, s); }
		public void MeasurePM(CDemodLevelSetup s) { Measure(MeasurementType.PM, s); }
		public void MeasureModulationRate(CDemodMeasSetup s) { Measure(MeasurementType.Modulation_Rate, s); }
		public void MeasureModulationDistortion(CDemodMeasSetup s) { Measure(MeasurementType.Modulation_Distortion, s); }
		public void MeasurePower(CRFPowerSetup s) { Measure(MeasurementType.RFPower, s); }
		public void MeasureTunedLevel(CRFLevelSetup s) { Measure(MeasurementType.TunedRFLevel, s); }

		/// <summary>Restarts the last measurement with its setup.</summary>
		public void PreviousMeasure()
		{
			if (type == MeasurementType.None)
				return;
			try
			{
				Measure(type, setup);
			}
			catch (MeasureException e)
			{
				Exception = e;
				Raise(MeasureEventArgs.MeasurementException);
			}
		}

		/// <summary>Stops the measurement quietly.</summary>
		public void Abort()
		{
			lock (sync)
			{
				running = false;
				Monitor.PulseAll(sync);
			}
		}

		public void Preset()
		{
			lock (sync)
			{
				running = false;
				TuneMode = TuneMode.AUTO;
				Monitor.PulseAll(sync);
			}
		}

		/// <summary>
		/// Calibrates for about a second; all three kinds show as PowerMeterCalibrating.
		/// </summary>
		public void Calibrate(CalibrateEnum kind, bool wait)
		{
			lock (sync)
			{
				calibrating = true;
				calibrated = DateTime.Now.AddMilliseconds(CalibrationTime);
				if (kind == CalibrateEnum.PowerMeter)
					calibrationAnswers = EngineStatus.PowerMeterNeedsCal_CalIsReasonable;
				else if (kind == CalibrateEnum.SpectrumAnalyzer_ZeroOnly)
					calibrationAnswers = EngineStatus.SpectrumAnalyzerNeedsZero_CalIsReasonable;
				else
					calibrationAnswers = EngineStatus.SpectrumAnalyzerNeedsCal_CalIsReasonable
						| EngineStatus.SpectrumAnalyzerNeedsZero_CalIsReasonable
						| EngineStatus.TunedLevelMeasurement_NotCalibrated_NotReasonable;
				Status |= EngineStatus.PowerMeterCalibrating;
			}
			Raise(MeasureEventArgs.StatusChanged);
		}

		/// <summary>Both instruments stay unconnected until the next measurement starts.</summary>
		public void DisconnectInstruments()
		{
			lock (sync)
			{
				running = false;
				analyzer = false;
				powerMeter = false;
				Monitor.PulseAll(sync);
			}
		}

		/// <summary>Copies the files on the analyzer's floppy disk into the folder.</summary>
		public void CopySAFloppyFiles(string path)
		{
			string floppy = Path.Combine(Path.GetDirectoryName(Signal.FileName), "floppy");
			foreach (string file in Directory.GetFiles(floppy))
				File.Copy(file, Path.Combine(path, Path.GetFileName(file)), true);
		}

		public void Dispose()
		{
			lock (sync)
			{
				disposed = true;
				running = false;
				Monitor.PulseAll(sync);
			}
			lock (typeof(MeasurementEngine))
				if (instance == this)
					instance = null;
		}

		/// <summary>
		/// Starts the measurement and waits until it completes or is aborted; a batch's step.
		/// </summary>
		internal void MeasureAndWait(MeasurementType t, object s)
		{
			Begin(t, s);
			lock (sync)
				while (running && !completed)
					Monitor.Wait(sync);
		}

		/// <summary>Ends the running measurement with MeasurementAborted; a batch's abort.</summary>
		internal void AbortMeasurement()
		{
			bool wasRunning;
			lock (sync)
			{
				wasRunning = running;
				running = false;
				Monitor.PulseAll(sync);
			}
			if (wasRunning)
				Raise(MeasureEventArgs.MeasurementAborted);
		}

		private void Measure(MeasurementType t, object s)
		{
			try
			{
				Begin(t, s);
			}
			catch (MeasureException)
			{
				throw;
			}
			catch (Exception e)
			{
				Exception = e.GetBaseException();
				Raise(MeasureEventArgs.MeasurementException);
			}
		}

		/// <summary>
		/// Reads the signal again, connects the instruments it has and starts the measurement.
		/// </summary>
		private void Begin(MeasurementType t, object s)
		{
			Signal sig = Signal.Read();
			bool tuned;
			EngineStatus before;
			lock (sync)
			{
				analyzer = sig.SpectrumAnalyzer;
				powerMeter = sig.PowerMeter;
				if (t == MeasurementType.RFPower && !powerMeter)
					throw new MeasureException(ExceptionCode.InstrumentNotConnected, "The EPM is not connected.");
				type = t;
				setup = s;
				signal = sig;
				count = 0;
				completed = false;
				running = true;
				tuned = TuneMode == TuneMode.AUTO;
				if (tuned)
					Frequency = sig.CarrierFrequency;
				before = Status;
				Status &= ~SignalBits;
				if (sig.Power > 10)
					Status |= EngineStatus.RangingObtain0dBmReference_MoreThanPlus10dBm_CalIsOutOfBounds;
				if (sig.Power < -15)
					Status |= EngineStatus.RangingObtain0dBmReference_LessThanMinus15dBm_CalIsOutOfBounds;
				Monitor.PulseAll(sync);
			}
			if (tuned)
				Raise(MeasureEventArgs.TunedFrequencyChanged);
			if (Status != before)
				Raise(MeasureEventArgs.StatusChanged);
		}

		private void Run()
		{
			Thread.Sleep(ConnectTime);
			Signal sig;
			try
			{
				sig = Signal.Read();
				if (!sig.SpectrumAnalyzer)
					throw new MeasureException(ExceptionCode.InstrumentNotConnected, "The spectrum analyzer is not connected.");
			}
			catch (Exception e)
			{
				Exception = e.GetBaseException();
				Raise(MeasureEventArgs.ConnectionBroken);
				return;
			}
			lock (sync)
			{
				analyzer = true;
				powerMeter = sig.PowerMeter;
				Status = EngineStatus.PowerMeterNeedsCal_CalIsReasonable | EngineStatus.SpectrumAnalyzerNeedsCal_CalIsReasonable
					| EngineStatus.TunedLevelMeasurement_NotCalibrated_NotReasonable;
			}
			Raise(MeasureEventArgs.StartUp);
			Raise(MeasureEventArgs.StatusChanged);

			while (true)
			{
				Thread.Sleep(ResultTime);
				Result r = null;
				bool done = false, statusChanged = false;
				lock (sync)
				{
					if (disposed)
						return;
					if (calibrating)
					{
						if (DateTime.Now >= calibrated)
						{
							calibrating = false;
							Status &= ~(EngineStatus.PowerMeterCalibrating | calibrationAnswers);
							statusChanged = true;
						}
					}
					else if (running)
					{
						r = NextResult();
						if (r.Count == Target() && !completed)
						{
							done = completed = true;
							running = IsContinuous;
							Monitor.PulseAll(sync);
						}
					}
				}
				if (statusChanged)
					Raise(MeasureEventArgs.StatusChanged);
				if (r != null)
					Raise(r);
				if (done)
					Raise(MeasureEventArgs.MeasurementCompleted);
			}
		}

		/// <summary>The next reading, counted up through the averages the setup asks for.</summary>
		private Result NextResult()
		{
			CAverageSetup average = Average();
			int target = Target();
			if (count < target)
				count++;
			Result r = new Result();
			r.Type = type;
			r.Count = count;
			r.Avg = average != null ? average.Style : (target > 1 ? AvgStyle.WEIGHTED : AvgStyle.NONE);
			switch (type)
			{
				case MeasurementType.Frequency: r.Value = signal.CarrierFrequency; break;
				case MeasurementType.AM: r.Value = signal.AMDepth; break;
				case MeasurementType.FM: r.Value = signal.FMDeviation; break;
				case MeasurementType.PM: r.Value = signal.PMDeviation; break;
				case MeasurementType.Modulation_Rate: r.Value = signal.ModulationRate; break;
				case MeasurementType.Modulation_Distortion: r.Value = signal.Distortion; break;
				case MeasurementType.RFPower: r.Value = signal.Power; break;
				default:
					// The analyzer sees the carrier only within a resolution bandwidth of the tuned frequency.
					bool onCarrier = Math.Abs(Frequency - signal.CarrierFrequency) <= ((CRFLevelSetup)setup).Rbw;
					r.Value = onCarrier ? signal.Power : -140;
					break;
			}
			MeasurementResult = r;
			return r;
		}

		private CAverageSetup Average()
		{
			if (setup is CDirectFreqSetup)
				return ((CDirectFreqSetup)setup).Average;
			if (setup is CDemodLevelSetup)
				return ((CDemodLevelSetup)setup).FilterSetup.Average;
			if (setup is CFMDemodSetup)
				return ((CFMDemodSetup)setup).DetectorSetup.FilterSetup.Average;
			if (setup is CDemodMeasSetup)
				return ((CDemodMeasSetup)setup).DetectorFilterSetup.DetectorSetup.FilterSetup.Average;
			return null;
		}

		private int Target()
		{
			CAverageSetup average = Average();
			int target;
			if (average != null)
				target = average.Style == AvgStyle.NONE ? 1 : average.Count;
			else if (setup is CRFPowerSetup)
				target = ((CRFPowerSetup)setup).Count;
			else
				target = ((CRFLevelSetup)setup).Averages;
			return Math.Max(1, target);
		}

		// A handler that throws, such as one whose window is already gone, does not stop the worker.
		private void Raise(MeasureEventArgs e)
		{
			try
			{
				if (OnMeasureEvent != null && !disposed)
					OnMeasureEvent(e);
			}
			catch (InvalidOperationException)
			{
			}
		}

		private void Raise(Result r)
		{
			try
			{
				if (OnResultReady != null && !disposed)
					OnResultReady(r);
			}
			catch (InvalidOperationException)
			{
			}
		}
	}
}
