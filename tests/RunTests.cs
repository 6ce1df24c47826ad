/*
 * Tests Go, batch import and batch export, using touch commands that create marker files in the
 * test folder so that a start can be seen. Go's messages are read from lstResult.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace StalkerGo.Tests
{
    [TestFixture]
    public class RunTests : LauncherTest
    {
        private bool Made(string name)
        {
            // Up to 50 waits of 100 ms, because a started process creates its marker in its own
            // time.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, name)); i++) System.Threading.Thread.Sleep(100);
            return File.Exists(Path.Combine(dir, name));
        }

        private string[] Results()
        {
            return Field<ListBox>(form, "lstResult").Items.Cast<string>().ToArray();
        }

        [Test]
        public void GoStartsTheTickedEntriesWithTheirDelayAndListsFailures()
        {
            string touch = "touch " + dir + "/";
            Start("[Core]\nDelay=True\nAllObjects=" + touch + "a|" + touch + "b|" + touch + "c|" + touch + "d|" + touch + "e|/missing/prog.exe -q\n");
            Click("btnStart_Click");
            Assert.AreEqual(new[] { "No Applications Selected" }, Results());

            // In sorted order /missing/prog.exe comes before the touch entries, so indexes 0 to 2
            // are it, a and b: one error and two starts are expected.
            foreach (int i in new[] { 0, 1, 2 }) form.chkListObjects.SetItemChecked(i, true);
            Stopwatch watch = Stopwatch.StartNew();
            Click("btnStart_Click");
            // With Delay on, the test expects the three entries to take at least three seconds.
            Assert.GreaterOrEqual(watch.ElapsedMilliseconds, 3000);
            Assert.AreEqual(2, Results().Length);
            StringAssert.StartsWith("Error: /missing/prog.exe - ", Results()[0]);
            Assert.AreEqual("2 Applications Started", Results()[1]);
            Assert.IsTrue(Made("a") && Made("b"));

            // Stop, clicked during the delay, ends the run before the next entry.
            foreach (int i in new[] { 0, 1, 2, 3, 4, 5 }) form.chkListObjects.SetItemChecked(i, i >= 4);
            // Indexes 4 and 5 are d and e; the timer fires 500 ms into the run, so the run must
            // end under a second with only d started.
            Timer stop = new Timer { Interval = 500 };
            stop.Tick += delegate { stop.Stop(); Field<Button>(form, "btnStart").PerformClick(); };
            stop.Start();
            watch.Restart();
            Click("btnStart_Click");
            stop.Dispose();
            Assert.Less(watch.ElapsedMilliseconds, 1000);
            Assert.AreEqual(new[] { "1 Applications Started" }, Results());
            Assert.IsTrue(Made("d"));
            Assert.IsFalse(Made("e"));
            Assert.IsFalse(File.Exists(Path.Combine(dir, "c")));
        }

        [Test]
        public void AutoStartRunsGoOnLoadAndAutoStopArmsTheTimer()
        {
            Start("[Core]\nAutoStart=True\nAutoStop=True\nSelectedObjects=touch " + dir + "/started\n");
            // AutoStart runs Go while Start shows the form, so results are already there when
            // Start returns; AutoStop is expected to arm a 15-second timer.
            Assert.AreEqual(new[] { "1 Applications Started" }, Results());
            Assert.IsTrue(Made("started"));
            Timer stop = Field<Timer>(form, "tmrAutoStop");
            Assert.IsTrue(stop.Enabled);
            Assert.AreEqual(15000, stop.Interval);
        }

        [Test]
        public void LoadBatchTicksEachCommandLineOfTheFile()
        {
            string batch = Path.Combine(dir, "start.bat");
            // The echo, REM, blank, whitespace-only and pause lines are expected to be skipped;
            // listed.exe is already in the list and only gets ticked, while new.exe -q is added.
            File.WriteAllText(batch, "@echo off\r\nREM tools\r\nECHO starting\r\n\r\n \t\r\nlisted.exe\r\nnew.exe -q\r\npause\r\n");
            Start("[Core]\nAllObjects=first.exe|listed.exe\n");
            // Two dialogs: the file name is typed into the first, and the second is only
            // confirmed, so its caption is the second one recorded.
            var captions = Answer(batch, "Open", null, "OK");
            Click("btnLoadBatch_Click");
            Assert.AreEqual("Import Batch", captions[1]);
            Assert.AreEqual(new[] { "first.exe", "listed.exe", "new.exe -q" }, Items());
            Assert.AreEqual(new[] { "listed.exe", "new.exe -q" }, Ticked());
            Assert.AreEqual("first.exe|listed.exe|new.exe -q", Setting("AllObjects"));
            Assert.AreEqual("listed.exe|new.exe -q", Setting("SelectedObjects"));
        }

        [Test]
        public void ExportBatchWritesTheTickedEntries()
        {
            string batch = Path.Combine(dir, "out.cmd");
            Start("[Core]\nAllObjects=a.exe|#/x y/b.exe# -q|c.exe\nSelectedObjects=#/x y/b.exe# -q|c.exe\n");
            var captions = Answer(batch, "Save", null, "OK");
            Click("btnExportBatch_Click");
            Assert.AreEqual("Export Batch", captions[1]);
            // Only the ticked entries are written, one per line, with # marks turned back into
            // quotes.
            Assert.AreEqual(new[] { "\"/x y/b.exe\" -q", "c.exe" }, File.ReadAllLines(batch));
        }
    }
}
