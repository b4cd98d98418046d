using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.N5530S;
using Agilent.N5530S.MeasEngine;
using GelatoGUI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GelatoGUI.Tests
{
	/// <summary>
	/// Runs Form1 on a UI thread of its own, as Program does, with the test signal in signal.xml.
	/// The test's thread acts on the window through Invoke.
	/// </summary>
	public class FrontPanel : IDisposable
	{
		public const string Signal100MHz = "<Signal><CarrierFrequency>100000000</CarrierFrequency><Power>-10</Power>"
			+ "<AMDepth>30</AMDepth><FMDeviation>5000</FMDeviation><PMDeviation>1.5</PMDeviation>"
			+ "<ModulationRate>1000</ModulationRate><Distortion>0.5</Distortion>"
			+ "<PowerMeter>true</PowerMeter><SpectrumAnalyzer>true</SpectrumAnalyzer></Signal>";

		private Thread ui;
		public Form1 Form;

		public FrontPanel(string signal = Signal100MHz, bool waitForStartUp = true)
		{
			WriteSignal(signal);
			Result.Ratio = OnOff.OFF;
			ui = new Thread(() =>
			{
				Form = new Form1();
				Application.Run(Form);
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			WaitUntil(() => Form != null && Form.IsHandleCreated);
			if (waitForStartUp)
				WaitFor(() => Get<MenuItem>("mnuViewBatch").Enabled && Text("lblResult") != "– – –");
		}

		public static void WriteSignal(string signal)
		{
			File.WriteAllText(Signal.FileName, signal);
		}

		public static string WithSignal(string element, string value)
		{
			return System.Text.RegularExpressions.Regex.Replace(Signal100MHz,
				"<" + element + ">[^<]*<", "<" + element + ">" + value + "<");
		}

		public T Do<T>(Func<T> f)
		{
			return (T)Form.Invoke(f);
		}

		public void Do(Action a)
		{
			Form.Invoke(a);
		}

		public T Get<T>(string field)
		{
			return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public string Text(string control)
		{
			return Do(() => Get<Control>(control).Text);
		}

		public void Call(string method, params object[] args)
		{
			Do(() => typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args));
		}

		public void Click(string menuOrButton)
		{
			Do(() =>
			{
				object o = Get<object>(menuOrButton);
				o.GetType().GetMethod("PerformClick").Invoke(o, null);
			});
		}

		/// <summary>Clicks without waiting, for a click that opens a modal dialog.</summary>
		public void ClickAndGoOn(string menuOrButton)
		{
			Form.BeginInvoke((Action)(() => Click(menuOrButton)));
		}

		/// <summary>Calls a handler without waiting, for one that opens a modal dialog.</summary>
		public void CallAndGoOn(string method, params object[] args)
		{
			Form.BeginInvoke((Action)(() => Call(method, args)));
		}

		/// <summary>Waits for an open window with the title.</summary>
		public Form WaitForWindow(string title)
		{
			Form window = null;
			WaitFor(() =>
			{
				foreach (Form f in Application.OpenForms)
					if (f.Text == title)
						window = f;
				return window != null;
			});
			return window;
		}

		/// <summary>Checks a radio key or a check key, as a click on it does.</summary>
		public void Check(string key)
		{
			Do(() => Get<ButtonBase>(key).GetType().GetProperty("Checked").SetValue(Get<ButtonBase>(key), true));
		}

		/// <summary>Clicks a unit in the unit label.</summary>
		public void ClickUnit(string unit)
		{
			Do(() =>
			{
				foreach (Control c in Get<UnitLabel>("unitLabel1").Controls)
					if (c.Text == unit)
						typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
			});
		}

		public void WaitForText(string control, string text, int seconds = 10)
		{
			try
			{
				WaitFor(() => Get<Control>(control).Text == text, seconds);
			}
			catch (TimeoutException)
			{
				Xunit.Assert.Equal(text, Text(control));
			}
		}

		/// <summary>Waits on the UI thread's state.</summary>
		public void WaitFor(Func<bool> condition, int seconds = 10)
		{
			WaitUntil(() => Do(condition), seconds);
		}

		public static void WaitUntil(Func<bool> condition, int seconds = 10)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!condition())
			{
				if (DateTime.Now > end)
					throw new TimeoutException();
				Thread.Sleep(50);
			}
		}

		/// <summary>Waits for a message box with the title and closes it.</summary>
		public void CloseMessageBox(string title)
		{
			Form box = WaitForWindow(title);
			Do(() => box.Close());
		}

		/// <summary>Whether the program's message loop ends.</summary>
		public bool Exited()
		{
			return ui.Join(10000);
		}

		public void Dispose()
		{
			if (ui.IsAlive)
				Form.BeginInvoke((Action)(() => Form.Close()));
			ui.Join(10000);
			FrontPanel.WriteSignal(Signal100MHz);
		}
	}
}
