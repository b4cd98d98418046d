/*
 * A checkbox key that flashes while Blink is true, switching every 500 ms between red and the back
 * color it had when blinking began. Turning Blink off stops the timer and restores that color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GelatoGUI
{
	/// <summary>
	/// A calibration key. While Blink is set the key flashes red; clearing it restores the key.
	/// </summary>
	public class CalibrationButton : CheckBox
	{
		private Timer blinkTimer;
		private Color normalBackColor;

		public CalibrationButton()
		{
			blinkTimer = new Timer();
			blinkTimer.Interval = 500;
			blinkTimer.Tick += new EventHandler(blinkTimer_Tick);
		}

		public bool Blink
		{
			get { return blinkTimer.Enabled; }
			set
			{
				// Skipping a repeated true stops normalBackColor from being overwritten with red
				// in the middle of a blink.
				if (value == blinkTimer.Enabled)
					return;
				if (value)
				{
					normalBackColor = BackColor;
					blinkTimer.Start();
				}
				else
				{
					blinkTimer.Stop();
					BackColor = normalBackColor;
				}
			}
		}

		private void blinkTimer_Tick(object sender, EventArgs e)
		{
			BackColor = BackColor == Color.Red ? normalBackColor : Color.Red;
		}

		protected override void Dispose(bool disposing)
		{
			// The timer is disposed together with the control.
			if (disposing)
				blinkTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
