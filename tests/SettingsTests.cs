/*
 * Checks that options, the list and the ticks come back from the ini file, that the program takes
 * its ini path from its command line, and that Form1's ini helpers and command-line splitter
 * behave as expected.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace StalkerGo.Tests
{
    [TestFixture]
    public class SettingsTests : LauncherTest
    {
        [Test]
        public void StartRestoresOptionsListAndTicks()
        {
            Start("[Core]\nMinimised=True\nDelay=True\nDelayTime=7\nAllObjects=a.exe|#/x y/b.exe# -q\nSelectedObjects=#/x y/b.exe# -q|gone.cmd\n");
            Assert.IsTrue(Field<CheckBox>(form, "chkMinimised").Checked);
            Assert.IsTrue(Field<CheckBox>(form, "chkDelay").Checked);
            Assert.AreEqual(7m, Field<NumericUpDown>(form, "numDelay").Value);
            // gone.cmd appears only in SelectedObjects, yet it is expected to be both listed and
            // ticked.
            Assert.AreEqual(new[] { "\"/x y/b.exe\" -q", "a.exe", "gone.cmd" }, Items());
            Assert.AreEqual(new[] { "\"/x y/b.exe\" -q", "gone.cmd" }, Ticked());
        }

        [Test]
        public void ProgramStartsWithTheIniFileNamedOnItsCommandLine()
        {
            string made = Path.Combine(dir, "made");
            File.WriteAllText(ini, "[Core]\nAutoStart=True\nSelectedObjects=touch " + made + "\n");
            // The built program is started under mono with /INI= naming the test's ini; AutoStart
            // should create the marker, which is polled for up to 20 seconds before the process is
            // killed.
            Process program = Process.Start(new ProcessStartInfo("mono", "StalkerGo.exe /INI=" + ini) { UseShellExecute = false, WorkingDirectory = Application.StartupPath });
            for (int i = 0; i < 100 && !File.Exists(made); i++) Thread.Sleep(200);
            program.Kill();
            Assert.IsTrue(File.Exists(made));
        }

        [Test]
        public void OptionsChangedOnOneFormComeBackOnTheNext()
        {
            Start("");
            foreach (string box in new[] { "chkAutoStart", "chkAutoStop", "chkMinimised", "chkDirectory", "chkDelay" })
                Field<CheckBox>(form, box).Checked = true;
            Field<NumericUpDown>(form, "numDelay").Value = 5;
            form.Dispose();

            // next is never shown, so Load never runs; the test expects the options saved by the
            // first form to be read during construction.
            Form1 next = new Form1();
            foreach (string box in new[] { "chkAutoStart", "chkAutoStop", "chkMinimised", "chkDirectory", "chkDelay" })
                Assert.IsTrue(Field<CheckBox>(next, box).Checked, box);
            Assert.AreEqual(5m, Field<NumericUpDown>(next, "numDelay").Value);
            next.Dispose();
        }

        [Test]
        public void KeysAndCategoriesOfTheIniFile()
        {
            File.WriteAllText(ini, "[Core]\nAutoStart=True\nDelayTime=3\n[Empty]\n");
            Assert.AreEqual(new[] { "Core", "Empty" }, Form1.GetCategories(ini));
            Assert.AreEqual(new[] { "AutoStart", "DelayTime" }, Form1.GetKeys(ini, "Core"));
            Assert.IsEmpty(Form1.GetKeys(ini, "Empty"));
            // A missing key and a missing file both return the default.
            Assert.AreEqual("1", Form1.GetIniFileString(ini, "Core", "Missing", "1"));
            Assert.AreEqual("1", Form1.GetIniFileString(Path.Combine(dir, "none.ini"), "Core", "DelayTime", "1"));
        }

        [Test]
        public void CommandLineIsSplitWithTheWindowsQuotingRules()
        {
            // Traced: the double space separates only once, e\"f yields e"f, g\h keeps its lone
            // backslash, and "i\\" drops its quotes and halves the two backslashes to one.
            Assert.AreEqual(new[] { "/x y/b.exe", "-a", "c d", "e\"f", "g\\h", "i\\" },
                Form1.CommandLineToArgs("\"/x y/b.exe\" -a \"c d\"  e\\\"f g\\h \"i\\\\\""));
        }
    }
}
