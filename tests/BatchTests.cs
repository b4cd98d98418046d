/*
 * Tests the batch view of Form1 through FrontPanel. Each test opens the window, switches to batch
 * view and adds commands by clicking items of the mnuBatchAdd context menu by index. It then
 * drives the toolbar, list view and file dialogs by reflection on Form1's private fields and
 * handlers. Results are read from tbxBatchResults, which begins with a fixed header row. Since a
 * run goes on after the Run click returns, the tests wait on the Run button's Enabled state or on
 * the results text before checking.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Agilent.N5530S;
using Xunit;

namespace GelatoGUI.Tests
{
	public class BatchTests
	{
		/// <summary>
		/// Indexes follow the menu order asserted in the first test: 0 is Frequency Counter, 1 AM
		/// Depth, 8 the separator and 9 Preset. So BatchView(1, 9) adds AM Depth, then Preset. Each
		/// click goes through Do so that it runs on the UI thread.
		/// </summary>
		private static FrontPanel BatchView(params int[] commands)
		{
			FrontPanel p = new FrontPanel();
			p.Click("mnuViewBatch");
			foreach (int c in commands)
				p.Do(() => p.Get<ContextMenu>("mnuBatchAdd").MenuItems[c].PerformClick());
			return p;
		}

		private static void Toolbar(FrontPanel p, string button)
		{
			// Raises the private ButtonClick handler with event arguments naming the button, as a
			// click on that button would.
			p.Call("tbrBatchMode_ButtonClick", p.Get<ToolBar>("tbrBatchMode"), new ToolBarButtonClickEventArgs(p.Get<ToolBarButton>(button)));
		}

		/// <summary>
		/// Column widths 35 and 40 are the same ones the Run test uses for each result line, so a
		/// results text holding only this string means no measurement line was written.
		/// </summary>
		private static string Header = "Measurement".PadRight(35) + "Value".PadRight(40) + "\r\n";

		[Fact]
		public void AddListsTheCommandsAndPutsTheChosenOneInTheListWithItsSetup()
		{
			// Besides the menu text, the test expects the new rows in the order added. It also
			// expects that selecting the AM Depth row puts a CDemodLevelSetup in the property grid
			// and shows MeasureAM as the batch measure name.
			using (FrontPanel p = BatchView(1, 9))
			{
				Assert.Equal(new[] { "Frequency Counter", "AM Depth", "FM Deviation", "PM Deviation", "Modulation Rate",
					"Modulation Distortion", "RF Power", "Tuned RF Level", "-", "Preset" },
					p.Do(() => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(
						System.Linq.Enumerable.Cast<MenuItem>(p.Get<ContextMenu>("mnuBatchAdd").MenuItems), m => m.Text))));
				Assert.Equal(new[] { "AM Depth", "Preset" }, p.Do(() => new[] { p.Get<ListView>("listView1").Items[0].Text, p.Get<ListView>("listView1").Items[1].Text }));
				// batchList holds one command per row, so its count follows the list view.
				Assert.Equal(2, p.Get<System.Collections.ArrayList>("batchList").Count);
				p.Do(() => p.Get<ListView>("listView1").Items[0].Selected = true);
				Assert.IsType<CDemodLevelSetup>(p.Do(() => p.Get<PropertyGrid>("propertyGrid1").SelectedObject));
				Assert.Equal("MeasureAM", p.Text("lblBatchMeasureName"));
			}
		}

		[Fact]
		public void RemoveRemovesTheSelectedRows()
		{
			// The rows are Frequency Counter, AM Depth and FM Deviation. Removing row 1 must shift
			// both the list view and batchList, so batchList[1] becomes the FM command.
			using (FrontPanel p = BatchView(0, 1, 2))
			{
				p.Do(() => p.Get<ListView>("listView1").Items[1].Selected = true);
				Toolbar(p, "tbrBtnRemove");
				Assert.Equal(new[] { "Frequency Counter", "FM Deviation" }, p.Do(() => new[] { p.Get<ListView>("listView1").Items[0].Text,
					p.Get<ListView>("listView1").Items[1].Text }));
				Assert.Equal(2, p.Do(() => p.Get<ListView>("listView1").Items.Count));
				Assert.Equal(MeasurementType.FM, ((Cmd)p.Get<System.Collections.ArrayList>("batchList")[1]).Type);
			}
		}

		[Fact]
		public void DraggingARowOntoAnotherMovesIt()
		{
			using (FrontPanel p = BatchView(0, 1, 2))
			{
				p.Do(() =>
				{
					ListView list = p.Get<ListView>("listView1");
					list.Items[0].Selected = true;
					Rectangle target = list.Items[1].Bounds;
					// DragEventArgs carries screen coordinates, so the point 5 pixels into row 1
					// and halfway down it is converted from list coordinates.
					Point drop = list.PointToScreen(new Point(target.X + 5, target.Y + target.Height / 2));
					DataObject data = new DataObject(DataFormats.Text, "Frequency Counter");
					p.Call("listView1_DragDrop", list, new DragEventArgs(data, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
				});
				// Dropping row 0 onto row 1 moves it to position 1 in both the list view and
				// batchList.
				Assert.Equal(new[] { "AM Depth", "Frequency Counter", "FM Deviation" }, p.Do(() => new[] { p.Get<ListView>("listView1").Items[0].Text,
					p.Get<ListView>("listView1").Items[1].Text, p.Get<ListView>("listView1").Items[2].Text }));
				Assert.Equal(MeasurementType.Frequency, ((Cmd)p.Get<System.Collections.ArrayList>("batchList")[1]).Type);
			}
		}

		[Fact]
		public void RunAppendsOneLinePerMeasurementAndClearResetsTheResults()
		{
			// The commands are Frequency Counter, Preset, AM Depth and PM Deviation. Only three
			// lines are expected, so Preset adds no result line. The values are the default
			// signal's 100000000 Hz carrier, 30 % AM depth and 1.5 rad PM deviation, with 0, 2 and
			// 4 decimals.
			using (FrontPanel p = BatchView(0, 9, 1, 3))
			{
				Toolbar(p, "tbrBtnRun");
				// Waiting for Run to be disabled first, then enabled again, keeps the check from
				// passing on the Enabled state from before the run began.
				p.WaitFor(() => !p.Get<ToolBarButton>("tbrBtnRun").Enabled);
				p.WaitFor(() => p.Get<ToolBarButton>("tbrBtnRun").Enabled);
				Assert.Equal(Header
					+ "Frequency Counter".PadRight(35) + "100000000 Hz".PadRight(40) + "\r\n"
					+ "AM Depth".PadRight(35) + "30.00 %".PadRight(40) + "\r\n"
					+ "PM Deviation".PadRight(35) + "1.5000 rad".PadRight(40) + "\r\n", p.Text("tbxBatchResults"));
				Assert.Equal("Batch Mode", p.Text("lblMode"));
				Toolbar(p, "tbrBtnClear");
				Assert.Equal(Header, p.Text("tbxBatchResults"));
			}
		}

		[Fact]
		public void AbortStopsARunningBatch()
		{
			// The commands are Tuned RF Level, then Frequency Counter. With 100 averages on the
			// first command, the test expects Abort to end the run before any line is written: Run
			// is enabled again within 3 seconds and only the header remains.
			using (FrontPanel p = BatchView(7, 0))
			{
				((CRFLevelSetup)((Cmd)p.Get<System.Collections.ArrayList>("batchList")[0]).Param).Averages = 100;
				Toolbar(p, "tbrBtnRun");
				p.WaitFor(() => p.Get<ToolBarButton>("tbrBtnAbort").Enabled);
				Toolbar(p, "tbrBtnAbort");
				p.WaitFor(() => p.Get<ToolBarButton>("tbrBtnRun").Enabled, 3);
				Assert.Equal(Header, p.Text("tbxBatchResults"));
			}
		}

		[Fact]
		public void ExportWritesTheResultsAsXml()
		{
			string file = Path.GetTempFileName();
			using (FrontPanel p = BatchView(1))
			{
				Toolbar(p, "tbrBtnRun");
				p.WaitFor(() => p.Get<TextBox>("tbxBatchResults").Text.Contains("30.00"));
				p.Do(() => p.Get<SaveFileDialog>("exportResultsDialog").FileName = file);
				// The FileOk handler is called directly after the file name is set on the dialog,
				// so no dialog window opens.
				p.Call("exportResultsDialog_FileOk", null, new CancelEventArgs());
			}
			XmlDocument doc = new XmlDocument();
			doc.Load(file);
			// The export is expected to split the line's value from its unit: 30.00 % gives value
			// 30.00 and unit %.
			XmlNode m = doc.SelectSingleNode("/batch_results/measurement");
			Assert.Equal("AM Depth", m["name"].InnerText);
			Assert.Equal("30.00", m["value"].InnerText);
			Assert.Equal("%", m["unit"].InnerText);

			// When given text directly, the first line is treated as the header. The expected
			// first measurement is therefore the Preset line, which has no value.
			new XMLHandler().SaveResultsAsXML("Measurement Value\r\nPreset\r\n", file);
			doc.Load(file);
			Assert.Equal("Preset", doc.SelectSingleNode("/batch_results/measurement/name").InnerText);
		}

		[Fact]
		public void SaveAndLoadBatchStateBringBackTheCommands()
		{
			string file = Path.GetTempFileName();
			// The commands are Modulation Rate, RF Power and Preset. The state is saved with the
			// first command's mode set to FM. A run and a removal then change the list, and
			// loading the file must bring back all three rows and the FM mode.
			using (FrontPanel p = BatchView(4, 6, 9))
			{
				((CDemodMeasSetup)((Cmd)p.Get<System.Collections.ArrayList>("batchList")[0]).Param).Mode = DemodMode.FM;
				p.Do(() => p.Get<SaveFileDialog>("saveStateDialog").FileName = file);
				p.Call("saveStateDialog_FileOk", null, new CancelEventArgs());
				Toolbar(p, "tbrBtnRun");
				// Run is enabled before the run starts as well, so the wait also needs the RF
				// Power line in the results.
				p.WaitFor(() => p.Get<ToolBarButton>("tbrBtnRun").Enabled && p.Get<TextBox>("tbxBatchResults").Text.Contains("RF Power"));
				p.Do(() => p.Get<ListView>("listView1").Items[0].Selected = true);
				Toolbar(p, "tbrBtnRemove");

				p.Do(() => p.Get<OpenFileDialog>("loadStateDialog").FileName = file);
				p.Call("loadStateDialog_FileOk", null, new CancelEventArgs());
				Assert.Equal(new[] { "Modulation Rate", "RF Power", "Preset" }, p.Do(() => new[] { p.Get<ListView>("listView1").Items[0].Text,
					p.Get<ListView>("listView1").Items[1].Text, p.Get<ListView>("listView1").Items[2].Text }));
				Assert.Equal(DemodMode.FM, ((CDemodMeasSetup)((Cmd)p.Get<System.Collections.ArrayList>("batchList")[0]).Param).Mode);
			}
		}

		[Fact]
		public void AFailingCommandShowsBatchError()
		{
			// Command 6 is RF Power. The signal file is rewritten without a power meter after
			// start-up, and the run is expected to raise a Batch Error message box. Closing that
			// box lets the test read the exception kept on the batch field and see Run enabled
			// again.
			using (FrontPanel p = BatchView(6))
			{
				FrontPanel.WriteSignal(FrontPanel.WithSignal("PowerMeter", "false"));
				Toolbar(p, "tbrBtnRun");
				p.CloseMessageBox("Batch Error");
				Assert.Equal("The EPM is not connected.", p.Get<BatchMeasure>("batch").Exception.Message);
				p.WaitFor(() => p.Get<ToolBarButton>("tbrBtnRun").Enabled);
			}
		}
	}
}
