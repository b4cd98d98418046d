/*
 * A dialog that shows whether the given engine reports the spectrum analyzer and the power meter
 * as connected. The values are read each time the dialog is shown, and the engine is never
 * changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.N5530S;

namespace GelatoGUI
{
	/// <summary>
	/// Hardware settings: whether the spectrum analyzer and the power meter are connected.
	/// </summary>
	public class HardwareForm : System.Windows.Forms.Form
	{
		private MeasurementEngine engine;
		private System.Windows.Forms.Label lblAnalyzer;
		private System.Windows.Forms.Label lblPowerMeter;
		private System.Windows.Forms.Button btnOK;

		public HardwareForm(MeasurementEngine engine)
		{
			// The engine is dereferenced on every showing, so it must not be null.
			this.engine = engine;
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblAnalyzer = new System.Windows.Forms.Label();
			this.lblPowerMeter = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblAnalyzer
			// 
			this.lblAnalyzer.Location = new System.Drawing.Point(16, 16);
			this.lblAnalyzer.Name = "lblAnalyzer";
			this.lblAnalyzer.Size = new System.Drawing.Size(264, 20);
			this.lblAnalyzer.TabIndex = 0;
			// 
			// lblPowerMeter
			// 
			this.lblPowerMeter.Location = new System.Drawing.Point(16, 44);
			this.lblPowerMeter.Name = "lblPowerMeter";
			this.lblPowerMeter.Size = new System.Drawing.Size(264, 20);
			this.lblPowerMeter.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(112, 76);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// HardwareForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(296, 112);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblAnalyzer,
																		  this.lblPowerMeter,
																		  this.btnOK});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HardwareForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Hardware Settings";
			this.VisibleChanged += new System.EventHandler(this.HardwareForm_VisibleChanged);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The connections are read from the engine each time the dialog is shown.
		/// </summary>
		private void HardwareForm_VisibleChanged(object sender, EventArgs e)
		{
			// VisibleChanged also fires when the dialog is hidden, and that case is skipped.
			if (!Visible)
				return;
			// The labels show the state at the moment of showing and are not refreshed while the
			// dialog stays open.
			lblAnalyzer.Text = "Spectrum Analyzer: " + (engine.IsSpectrumAnalyzerConnected() ? "Connected" : "Not connected");
			lblPowerMeter.Text = "Power Meter: " + (engine.IsPowerMeterConnected() ? "Connected" : "Not connected");
		}
	}
}
