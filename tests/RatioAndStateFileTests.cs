/*
 * Exercises the ratio reference and the loading of a file that is not a state. SetRatio opens the
 * advanced view, switches to ratio display, enters a reference value with a unit index and
 * confirms it. The expected readings follow from that reference, and the last test checks that the
 * panel still measures after a file error.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GelatoGUI.Tests
{
	public class RatioAndStateFileTests
	{
		private static void SetRatio(FrontPanel p, string value, int unit)
		{
			p.Click("mnuViewAdvanced");
			p.Check("btnRatio");
			p.Do(() => { p.Get<TextBox>("tbxRatio").Text = value; p.Get<ComboBox>("cmbRatio").SelectedIndex = unit; });
			p.Click("btnRatioOK");
		}

		[Fact]
		public void RatioToATypedReferenceShowsDecibelsAndPercentAndKeepsTheReference()
		{
			using (FrontPanel p = new FrontPanel())
			{
				SetRatio(p, "50", 2);
				// 6.021 dB is 20·log10(2), so with unit index 2 a typed 50 is half the 100,000,000
				// reading, and the same ratio reads as 200%.
				p.WaitForText("lblResult", "6.021");
				p.ClickUnit("%");
				Assert.Equal("200.00", p.Text("lblResult"));
				System.Threading.Thread.Sleep(700);
				Assert.Equal("50", p.Text("tbxRatio"));
				p.Check("btnNormal");
				p.WaitForText("lblResult", "100,000,000.00");
				p.WaitForText("tbxRatio", "100000000");
			}
		}

		[Fact]
		public void ModulationRateRatioUsesTheTypedReference()
		{
			using (FrontPanel p = new FrontPanel())
			{
				p.Click("mbtnRate");
				p.WaitForText("lblResult", "1000.00");
				SetRatio(p, "2", 1);
				// -6.021 is 20·log10(1000/2000), so unit index 1 turns the typed 2 into 2000.
				p.WaitForText("lblResult", "-6.021");
			}
		}

		[Fact]
		public void LoadingAFileThatIsNotAStateShowsTheFileErrorAndThePanelGoesOn()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "not a state");
			using (FrontPanel p = new FrontPanel())
			{
				p.Do(() => p.Get<OpenFileDialog>("loadStateDialog").FileName = file);
				// CallAndGoOn is used here because the handler is expected to show a File Error
				// box, which CloseMessageBox then dismisses.
				p.CallAndGoOn("loadStateDialog_FileOk", null, new CancelEventArgs());
				p.CloseMessageBox("File Error");
				p.Click("mbtnAM");
				p.WaitForText("lblResult", "30.00");
			}
		}
	}
}
