using System; using System.Linq; using System.Windows.Forms; using System.Drawing; using Xunit; using Xunit.Abstractions;
namespace GelatoGUI.Tests {
public class Probe { 
 static void W(string s) { System.IO.File.AppendAllText("/tmp/probe.txt", s + "\n"); }
 [Fact] public void Dump() { using (var p = new FrontPanel()) {
   System.IO.Directory.CreateDirectory("/tmp/floppy-copy");
   p.Do(() => p.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = "/tmp/floppy-copy");
   p.Form.BeginInvoke((Action)(() => { try { p.Get<MenuItem>("menuCopySAFiles").PerformClick(); W("returned"); } catch (Exception e) { W("ex " + e); } }));
   var d = p.WaitForWindow("Browse For Folder");
   p.Do(() => { var b = d.Controls.OfType<Button>().First(x => x.Text == "OK"); b.PerformClick(); });
   System.Threading.Thread.Sleep(1000);
   W("n=" + System.IO.Directory.GetFiles("/tmp/floppy-copy").Length);
 }}}}
