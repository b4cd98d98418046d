/*
 * Tests the modal dialogs opened from Form1's menus. A modal dialog keeps the click from returning
 * until it closes, so each menu is clicked through ClickAndGoOn. The test finds the window by its
 * title, works its controls on the UI thread through Do and waits for it to hide. Tests that save
 * calibration factors run inside KeepingCalFactors, which writes the file's earlier text back even
 * when an assertion fails.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GelatoGUI.Tests
{
	public class DialogTests
	{
		private static DataGridView Grid(Form dialog)
		{
			// Only direct children of the dialog are searched; First throws if the dialog has no
			// grid.
			return dialog.Controls.OfType<DataGridView>().First();
		}

		/// <summary>Runs the test and puts the calibration factor file back as it was.</summary>
		private static void KeepingCalFactors(Action test)
		{
			// ReadAllText throws if the factor file is missing, so the test then never runs.
			string saved = File.ReadAllText(CalEditForm.FileName);
			try
			{
				test();
			}
			finally
			{
				File.WriteAllText(CalEditForm.FileName, saved);
			}
		}

		[Fact]
		public void CalibrationFactorsSavedWithOKAreThereWhenTheDialogOpensAgainAndCancelKeepsTheFile()
		{
			KeepingCalFactors(() =>
			{
				using (FrontPanel p = new FrontPanel())
				{
					p.ClickAndGoOn("mnuCalFactors");
					Form dialog = p.WaitForWindow("Calibration Factors");
					Assert.Equal("99.0", p.Do(() => Grid(dialog).Rows[1].Cells[1].Value.ToString()));
					p.Do(() => { Grid(dialog).Rows[1].Cells[1].Value = "97.25"; dialog.AcceptButton.PerformClick(); });
					// The same Form object becomes visible again on the second click, so OK and
					// Cancel hide the dialog rather than dispose it.
					p.WaitFor(() => !dialog.Visible);

					p.ClickAndGoOn("mnuCalFactors");
					p.WaitFor(() => dialog.Visible);
					Assert.Equal("97.25", p.Do(() => Grid(dialog).Rows[1].Cells[1].Value.ToString()));
					// After Cancel, the file must hold what OK saved: 97.25 for row 1 and 98.0
					// rather than the canceled 1.
					p.Do(() => { Grid(dialog).Rows[0].Cells[1].Value = "1"; ((Button)dialog.CancelButton).PerformClick(); });
					p.WaitFor(() => !dialog.Visible);
				}
				Assert.Contains("<CalFactor>97.25</CalFactor>", File.ReadAllText(CalEditForm.FileName));
				Assert.Contains("<CalFactor>98.0</CalFactor>", File.ReadAllText(CalEditForm.FileName));
			});
		}

		[Fact]
		public void CalibrationFactorsOpenEmptyAfterEveryRowWasDeletedAndSaved()
		{
			KeepingCalFactors(() =>
			{
				using (FrontPanel p = new FrontPanel())
				{
					p.ClickAndGoOn("mnuCalFactors");
					Form dialog = p.WaitForWindow("Calibration Factors");
					// Select() returns an array of the rows, so deleting rows inside the loop does
					// not change what is being enumerated.
					p.Do(() => { foreach (DataRow row in ((DataTable)Grid(dialog).DataSource).Select()) row.Delete(); dialog.AcceptButton.PerformClick(); });
					p.WaitFor(() => !dialog.Visible);

					p.ClickAndGoOn("mnuCalFactors");
					p.WaitFor(() => dialog.Visible);
					// Saving the emptied table must leave no rows for the next opening, rather
					// than bringing back the earlier factors.
					Assert.Equal(0, p.Do(() => ((DataTable)Grid(dialog).DataSource).Rows.Count));
					p.Do(() => ((Button)dialog.CancelButton).PerformClick());
				}
			});
		}

		[Fact]
		public void HardwareShowsWhichInstrumentsTheEngineHasConnected()
		{
			using (FrontPanel p = new FrontPanel(FrontPanel.WithSignal("PowerMeter", "false")))
			{
				p.ClickAndGoOn("mnuHardware");
				Form dialog = p.WaitForWindow("Hardware Settings");
				// The labels are read in control order. They follow the signal: SpectrumAnalyzer
				// true, PowerMeter false.
				Assert.Equal(new[] { "Spectrum Analyzer: Connected", "Power Meter: Not connected" },
					p.Do(() => dialog.Controls.OfType<Label>().Select(l => l.Text).ToArray()));
				p.Do(() => dialog.AcceptButton.PerformClick());
				p.WaitFor(() => !dialog.Visible);
			}
		}
	
		[Fact]
		public void AboutShowsTheProgramsNameAndVersion()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.ClickAndGoOn("mnuAbout");
				Form dialog = p.WaitForWindow("About");
				Assert.Equal(new[] { "N5530S Measuring Receiver", "Version 1.0.0.0" },
					p.Do(() => dialog.Controls.OfType<Label>().Select(l => l.Text).ToArray()));
				p.Do(() => dialog.AcceptButton.PerformClick());
				p.WaitFor(() => !dialog.Visible);
			}
		}
	}
}
