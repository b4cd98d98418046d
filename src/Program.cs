using System;
using System.Windows.Forms;

namespace GelatoGUI
{
	/// <summary>
	/// Starts the front panel.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
