using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.N5530S;

namespace GelatoGUI
{
	/// <summary>
	/// The units of the displayed reading, in one row under it: the units of Measurement, or dB
	/// and % while RatioOn. A click on a unit selects it and raises UnitChanged.
	/// </summary>
	public class UnitLabel : UserControl
	{
		private const int RowHeight = 14;

		public event UnitChangedEventHandler UnitChanged;

		private MeasurementType measurement = MeasurementType.Frequency;
		private bool ratioOn;
		private string unit = "";

		/// <summary>
		/// Setting it lists the measurement's units and selects the first.
		/// </summary>
		public MeasurementType Measurement
		{
			get { return measurement; }
			set { measurement = value; ShowUnits(); }
		}

		/// <summary>
		/// Setting it lists dB and %, or the measurement's units again, and selects the first.
		/// </summary>
		public bool RatioOn
		{
			get { return ratioOn; }
			set { ratioOn = value; ShowUnits(); }
		}

		/// <summary>
		/// The selected unit's text.
		/// </summary>
		public string Unit
		{
			get { return unit; }
		}

		/// <summary>
		/// The reading's label lies over this control's area, so the row is raised above it and
		/// the control keeps only the bottom of its area, under the reading's digits.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (Parent != null)
			{
				Bounds = new Rectangle(Left, Bottom - RowHeight, Width, RowHeight);
				BringToFront();
			}
		}

		/// <summary>
		/// The units share the control's width.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			for (int i = 0; i < Controls.Count; i++)
				Controls[i].Bounds = new Rectangle(i * Width / Controls.Count, 0, Width / Controls.Count, RowHeight);
		}

		private void ShowUnits()
		{
			string[] units;
			if (ratioOn)
				units = new string[] { "dB", "%" };
			else if (measurement == MeasurementType.AM || measurement == MeasurementType.Modulation_Distortion)
				units = MyConstString.AMUnit;
			else if (measurement == MeasurementType.PM)
				units = MyConstString.PMUnit;
			else if (measurement == MeasurementType.RFPower || measurement == MeasurementType.TunedRFLevel)
				units = MyConstString.PowerUnit;
			else if (measurement == MeasurementType.Frequency)
				units = MyConstString.FreqUnit;
			else
				units = new string[] { MyConstString.FreqUnit[0], MyConstString.FreqUnit[1] };

			while (Controls.Count > 0)
				Controls[0].Dispose();
			for (int i = 0; i < units.Length; i++)
			{
				Label lbl = new Label();
				lbl.Text = units[i];
				lbl.TextAlign = ContentAlignment.MiddleCenter;
				lbl.Cursor = Cursors.Hand;
				lbl.Click += new EventHandler(unit_Click);
				Controls.Add(lbl);
			}
			SelectUnit(units[0]);
		}

		private void SelectUnit(string u)
		{
			unit = u;
			foreach (Control c in Controls)
				c.ForeColor = c.Text == u ? Color.White : Color.DimGray;
		}

		private void unit_Click(object sender, EventArgs e)
		{
			SelectUnit(((Label)sender).Text);
			if (UnitChanged != null)
				UnitChanged(this, EventArgs.Empty);
		}
	}
}
