using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace GelatoGUI
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region methods

		/// <summary>
		/// Enables or disables the buttons and keys on the keypad.
		/// Menu items are also enabled or disabled.
		/// </summary>
		private void EnableKeys ( bool enable )
		{

			Control[] panelCollection =  { pnlLPBtns, pnlHPBtns, pnlDetectorBtns, pnlFMBtns};

			Control[] panelCollectionAdv = { gbxRanging, gbxRatio, gbxReference, gbxTuning};
		
			// GroupBox: MeasButtons (Output, In2, In1, AFC, FM...., Amplitude...., Detector, Meas, Next, Prev, Hold)
			foreach ( Control c in gbxMeasButtons.Controls )
				c.Enabled = enable;

			// Menu
			mnuView.Enabled= enable;

			// GroupBox: Normal,  Ratio
			btnNormal.Enabled = enable;
			btnRatio.Enabled  = enable;

			// Standard view and Advanced view drive different control sets; if neither view item
			// is checked, only the measurement buttons, menu and Normal/Ratio buttons change.
			if ( mnuViewStandard.Checked )
			{
				// Preset button
				btnPreset.Enabled = enable;
				// Panels
				foreach ( Control p in panelCollection )
					foreach ( Control c in p.Controls )
						c.Enabled = enable;

			}
			else if ( mnuViewAdvanced.Checked )
			{
				// PropertyGrid
				propertyGrid1.Enabled = enable;
				// Disabling clears every control in the four advanced group boxes, while enabling
				// restores only those whose mode allows input.
				if ( !enable )
				{
					foreach ( Control p in panelCollectionAdv )
						foreach ( Control c in p.Controls )
							c.Enabled = enable;
				}
				else
				{
					
					// GroupBox: Tuning
					btnTuningAuto.Enabled   = enable;
					btnTuningManual.Enabled = enable;
					// Manual tuning entry is enabled only while Manual is checked, so with Auto
					// selected the value box, unit list and OK button stay disabled.
					if ( btnTuningManual.Checked )
					{
						tbxTuning.Enabled = enable;
						cmbTuning.Enabled = enable;
						btnTuningOK.Enabled = enable;
					}
				
					// GroupBox: Ranging
					btnRangingAuto.Enabled = enable;
					btnRangingManual.Enabled = enable;
					if ( btnRangingManual.Checked )
					{
						numericUpDown1.Enabled = enable;
						btnUpDownOK.Enabled= enable;				
					}

					// GroupBox: Reference
					btnReferenceExternal.Enabled = enable;
					btnReferenceInternal.Enabled = enable;
					if ( btnReferenceExternal.Checked)
					{
						tbxReference.Enabled = enable;
						btnReferenceOK.Enabled = enable;
					}

					// GroupBox: Ratio
					if ( btnRatio.Checked)
					{
						tbxRatio.Enabled = enable;
						cmbRatio.Enabled = enable;
						btnRatioOK.Enabled = enable;
					}
				}
			}

		}

		/// <summary>
		/// Helper method that appends one dot to a string, or removes the
		/// ellipsis ("...") once it is complete.
		/// </summary>
		private string EllipsesHelper ( string text )
		{
			// Cycles through "", ".", "..", "..." and back, so "Busy..." becomes "Busy" on the
			// next tick.
			if ( text.EndsWith ( "..." ) )
				return text.Substring ( 0, text.Length - 3 );
			else
				return text + ".";
		}

		/// <summary>
		/// Causes a Label to blink.
		/// </summary>
		private void BlinkLED ( Label lbl )
		{
			// Any colour other than darkGray, including the initial one, turns the label dark
			// gray, so the first call may not light it red.
			if ( lbl.ForeColor == this.darkGray )
				lbl.ForeColor = Color.Red;
			else
				lbl.ForeColor = darkGray;
		}

		/// <summary>
		/// Sets the appropriate tool tip text.
		/// </summary>
		private void setToolTipText ( System.Windows.Forms.ToolTip t )
		{
			// The tooltip is picked by reference comparison, so a ToolTip other than these four
			// leaves every label unchanged.
			if ( t == toolTipRatio )
				t.SetToolTip ( lblRatio, result.Value + " Hz / " + tbxRatio.Text + " " + cmbRatio.Text );
			else if ( t == toolTipTune )
				t.SetToolTip ( lblTuning, tbxTuning.Text + " " + cmbTuning.Text );
			else if ( t == toolTipReference )
				t.SetToolTip ( lblReference, tbxReference.Text + " MHz" );
			else if ( t == toolTipRanging )
				t.SetToolTip ( lblRanging, numericUpDown1.Value.ToString() + " dB" );
		}


		// Delegates used to allow the main thread access to the GUI
		private delegate void BatchDelegate ( Agilent.N5530S.BatchMeasureEventArgs e );				// batch
		/// <summary>
		/// Matches the signature of the measurement callbacks so they can be marshalled onto the
		/// GUI thread with Invoke.
		/// </summary>
		private delegate void EngineDelegate ( Agilent.N5530S.MeasureEventArgs m );						// single
		private delegate void ResultDelegate ( );																							// normal and ratio

		#endregion
	}
}
