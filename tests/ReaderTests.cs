using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace race.Tests
{
    public class ReaderTests
    {
        static void Tags(params string[] epcs)
        {
            // Writes one EPC per line to a fixed file in the temp folder; with no arguments the
            // file is empty.
            string file = Path.Combine(Path.GetTempPath(), "race-tags.txt");
            File.WriteAllLines(file, epcs);
            Environment.SetEnvironmentVariable("READER_TAGS", file);
        }

        static void SaveReaders(string model)
        {
            foreach (string reader in new[] { "1", "2" })
            {
                database.SaveToini("setup", "ip" + reader, "127.0.0.1");
                // Reader 1 gets port 27011 and reader 2 gets port 27012.
                database.SaveToini("setup", "port" + reader, "2701" + reader);
            }
            database.SaveToini("setup", "DevicesModel", model);
        }

        static void CloseReaders(string model)
        {
            // CloseNet takes the shared field by ref so that it can reset it to -1.
            Assert.True(DL6950Class.CloseNet(ref DL6950Class.frmcomportindex1, model));
            Assert.True(DL6950Class.CloseNet(ref DL6950Class.frmcomportindex2, model));
        }

        [Theory]
        [InlineData("DL6940")]
        [InlineData("DL6950")]
        public void ConnectInventoryAndCloseForEachModel(string model)
        {
            Tags("E2003412B802011512345678", "", "3000ABCD");
            int handle = -1;
            byte address = 0;
            // An empty address string leaves address at 0xFF, as the next assertion requires.
            Assert.True(DL6950Class.Connect("127.0.0.1", "27011", "", ref handle, ref address, model, true, false, true, false));
            Assert.Equal(0xFF, address);
            // The empty line yields no tag, and each EPC is followed by one space, the last one
            // included.
            Assert.Equal("E2003412B802011512345678 3000ABCD ", DL6950Class.Inventory(handle, address, model));
            Assert.True(DL6950Class.CloseNet(ref handle, model));
            Assert.Equal(-1, handle);
        }

        [Fact]
        public void ConnectWithoutIpOrPortFailsWithoutHandle()
        {
            int handle = -1;
            byte address = 0;
            Assert.False(DL6950Class.Connect("", "27011", "1", ref handle, ref address, "DL6940", true, false, false, false));
            Assert.False(DL6950Class.Connect("127.0.0.1", "", "1", ref handle, ref address, "DL6950", true, false, false, false));
            // A refused connect leaves the handle at -1.
            Assert.Equal(-1, handle);
        }

        [Fact]
        public void ConnectReaderReconnectsReader2AfterItWasClosed()
        {
            SaveReaders("DL6950");
            Assert.True(DL6950Class.connect_reader());
            // connect_reader shows frmconnect on a thread of its own, so the test waits for it to
            // open and close before touching any form.
            Ui.ConnectionWindowDone();
            Assert.True(DL6950Class.connect_reader());
            Assert.True(DL6950Class.CloseNet(ref DL6950Class.frmcomportindex2, "DL6950"));
            // With reader 1 still open, this call must open reader 2 again.
            Assert.True(DL6950Class.connect_reader());
            Ui.ConnectionWindowDone();
            Assert.NotEqual(-1, DL6950Class.frmcomportindex2);
            CloseReaders("DL6950");
        }

        [Fact]
        public void ConnectReaderSucceedsWithReader1WhenReader2DoesNotAnswer()
        {
            SaveReaders("DL6940");
            // Port 0 makes reader 2 fail, so connect_reader warns once and still succeeds on
            // reader 1.
            database.SaveToini("setup", "port2", "0");
            Assert.Equal(1, Ui.MessageBoxes(() => Assert.True(DL6950Class.connect_reader())));
            Ui.ConnectionWindowDone();
            Assert.NotEqual(-1, DL6950Class.frmcomportindex1);
            Assert.Equal(-1, DL6950Class.frmcomportindex2);
            Assert.True(DL6950Class.CloseNet(ref DL6950Class.frmcomportindex1, "DL6940"));
            // Restores port 27012 for the tests that follow.
            SaveReaders("DL6940");
        }

        [Fact]
        public void DialogConnectsAndDisconnectsBothReaders()
        {
            frmreaderconnect dialog = new frmreaderconnect("0,0,1024,768");
            dialog.Show();
            Ui.Find<ComboBox>(dialog, "comboBox1").Text = "DL6950";
            foreach (string reader in new[] { "1", "2" })
            {
                Ui.Find<ComboBox>(dialog, "ip" + reader).Text = "127.0.0.1";
                // While disconnected, a click connects, locks that reader's panel and relabels the
                // button Disconnect. The next click disconnects, sets the handle back to -1 and
                // unlocks the panel.
                Ui.Click(dialog, "OpenNetPort" + reader);
                Assert.False(Ui.Find<Panel>(dialog, "panel" + reader).Enabled);
                Assert.Equal("Disconnect", Ui.Find<Button>(dialog, "OpenNetPort" + reader).Text);
            }
            Assert.NotEqual(-1, DL6950Class.frmcomportindex1);
            Assert.NotEqual(-1, DL6950Class.frmcomportindex2);
            foreach (string reader in new[] { "1", "2" })
            {
                Ui.Click(dialog, "OpenNetPort" + reader);
                Assert.True(Ui.Find<Panel>(dialog, "panel" + reader).Enabled);
            }
            Assert.Equal(-1, DL6950Class.frmcomportindex1);
            Assert.Equal(-1, DL6950Class.frmcomportindex2);
            dialog.Close();
        }

        [Fact]
        public void StartTagButtonPutsTheFirstTagOrWarns()
        {
            SaveReaders("DL6940");
            Tags("E200001111", "E200002222");
            frmreaderconnect dialog = new frmreaderconnect("0,0,1024,768");
            dialog.Show();
            // With tags on the reader, button2 fills startTag with the first EPC and shows no
            // message box.
            Assert.Equal(0, Ui.MessageBoxes(() => Ui.Click(dialog, "button2")));
            Ui.ConnectionWindowDone();
            Assert.Equal("E200001111", Ui.Find<TextBox>(dialog, "startTag").Text);

            Tags();
            // An empty tag file gives no tag, and the click shows exactly one message box instead.
            Assert.Equal(1, Ui.MessageBoxes(() => Ui.Click(dialog, "button2")));
            dialog.Close();
            CloseReaders("DL6940");
        }

        [Fact]
        public void ConfigStartsTheConfigurationTool()
        {
            frmreaderconnect dialog = new frmreaderconnect("0,0,1024,768");
            dialog.Show();
            // button1 starts dl6950config.exe as a separate process, which is found and killed
            // below.
            Ui.Click(dialog, "button1");
            dialog.Close();
            Process tool = null;
            // Mono names the process after itself; its command line names the program it runs.
            Ui.Pump(() => (tool = Array.Find(Process.GetProcesses(),
                p => File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("dl6950config.exe"))) != null);
            // Killed so that the tool's window does not outlive the test run.
            tool.Kill();
        }
    }
}
