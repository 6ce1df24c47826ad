/*
 * Covers the Form1 handlers that build the program list, which are called through reflection, with
 * modal dialogs answered by Answer before the click that opens them. Each test checks both the
 * list on screen and the AllObjects or SelectedObjects key of the test's ini file. The expected
 * lists are in sorted order, and a path with spaces shows quoted in the list but between # marks
 * in the ini.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace StalkerGo.Tests
{
    [TestFixture]
    public class ListTests : LauncherTest
    {
        [Test]
        public void FindApplicationsAddsTheLaunchersProgramsOnce()
        {
            // The search looks in the application's own folder, outside the per-test folder that
            // TearDown deletes, so the finally block removes these files itself.
            string sub = Path.Combine(Application.StartupPath, "found");
            string spaced = Path.Combine(Application.StartupPath, "find me.exe");
            string batch = Path.Combine(Application.StartupPath, "tool.bat");
            string deep = Path.Combine(sub, "deep.cmd");
            Directory.CreateDirectory(sub);
            foreach (string file in new[] { spaced, batch, deep, Path.Combine(Application.StartupPath, "notes.txt") })
                File.WriteAllText(file, "");
            try
            {
                // batch is ticked in advance; it should stay ticked and, after the second search,
                // still be listed once.
                Start("[Core]\nSelectedObjects=" + batch + "\n");
                Click("btnFindObjects_Click");
                CollectionAssert.Contains(Items(), "\"" + spaced + "\"");
                CollectionAssert.DoesNotContain(Items(), deep);
                Assert.IsFalse(Items().Any(item => item.EndsWith("StalkerGo.exe") || item.EndsWith(".txt")));
                Assert.AreEqual(new[] { batch }, Ticked());
                StringAssert.Contains("#" + spaced + "#", Setting("AllObjects"));

                // deep.cmd sits in a subfolder and is expected in the list only after chkDirectory
                // is ticked.
                Field<CheckBox>(form, "chkDirectory").Checked = true;
                Click("btnFindObjects_Click");
                CollectionAssert.Contains(Items(), deep);
                Assert.AreEqual(1, Items().Count(item => item == batch));
            }
            finally
            {
                Directory.Delete(sub, true);
                File.Delete(spaced);
                File.Delete(batch);
                File.Delete(Path.Combine(Application.StartupPath, "notes.txt"));
            }
        }

        [Test]
        public void AddApplicationAddsTheFileAndOpensItsEditor()
        {
            string program = Path.Combine(dir, "my app.exe");
            File.WriteAllText(program, "");
            Start("");
            // Answer is armed before the click because the handler blocks in the modal file
            // dialog; the timer ticks inside that dialog's message loop.
            Answer(program, "Open");
            Click("btnAddApp_Click");
            Assert.AreEqual("\"" + program + "\"", form.chkListObjects.SelectedItem);
            Assert.AreEqual("#" + program + "#", Setting("AllObjects"));
            // After adding, the handler is expected to leave the editor open as the newest form.
            Assert.IsInstanceOf<OtherProgram>(Application.OpenForms.Cast<Form>().Last());
        }

        [Test]
        public void AddCommandAddsWhatIsTypedUnlessCancelledOrEmpty()
        {
            Start("");
            // Three pairs for three input dialogs: one kept, one cancelled, and one left empty,
            // which must add nothing.
            Answer("echo kept", "OK", "echo dropped", "Cancel", "", "OK");
            Click("btnAdd_Click");
            Click("btnAdd_Click");
            Click("btnAdd_Click");
            Assert.AreEqual(new[] { "echo kept" }, Items());
            Assert.AreEqual("echo kept", Setting("AllObjects"));
        }

        [Test]
        public void EditOpensTheEditorThatFitsTheEntry()
        {
            Start("[Core]\nAllObjects=/games/Stalker.exe|/tools/run.bat -x|echo one\n");
            Select("/games/Stalker.exe");
            Click("mnuProgramEdit_Click");
            Assert.IsInstanceOf<StalkerProgram>(Application.OpenForms.Cast<Form>().Last());
            // Closing the editor runs its FormClosed handler, which shows the main window again
            // before the next edit.
            Application.OpenForms.Cast<Form>().Last().Close();

            Select("/tools/run.bat -x");
            Click("mnuProgramEdit_Click");
            // An exact type check, since StalkerProgram derives from OtherProgram and IsInstanceOf
            // would pass for either.
            Assert.AreEqual(typeof(OtherProgram), Application.OpenForms.Cast<Form>().Last().GetType());
            Application.OpenForms.Cast<Form>().Last().Close();

            Select("echo one");
            Answer("echo two", "OK");
            Click("mnuProgramEdit_Click");
            Assert.AreEqual(new[] { "/games/Stalker.exe", "/tools/run.bat -x", "echo two" }, Items());
            Assert.AreEqual("/games/Stalker.exe|/tools/run.bat -x|echo two", Setting("AllObjects"));
        }

        [Test]
        public void RemoveDropsTheSelectedEntry()
        {
            Start("[Core]\nAllObjects=a.exe|b.exe\n");
            Select("a.exe");
            Click("mnuProgramRemove_Click");
            Assert.AreEqual(new[] { "b.exe" }, Items());
            Assert.AreEqual("b.exe", Setting("AllObjects"));
        }

        [Test]
        public void TicksAreSavedAndComeBackAtTheNextStart()
        {
            Start("[Core]\nAllObjects=a.exe|#/x y/b.exe#|c.exe\n");
            // In sorted order, index 0 is the quoted /x y/b.exe and index 2 is c.exe, which gives
            // the saved value below.
            form.chkListObjects.SetItemChecked(0, true);
            Select("c.exe");
            form.chkListObjects.SetItemChecked(2, true);
            Select("a.exe");
            Assert.AreEqual("#/x y/b.exe#|c.exe", Setting("SelectedObjects"));
            form.Dispose();

            Start(File.ReadAllText(ini));
            Assert.AreEqual(new[] { "\"/x y/b.exe\"", "c.exe" }, Ticked());
        }

        [Test]
        public void ClearSelectionsUnticksAndClearApplicationsEmptiesTheList()
        {
            Start("[Core]\nAllObjects=a.exe|b.exe\nSelectedObjects=a.exe\n");
            Click("cmdClear_Click");
            Assert.AreEqual(new[] { "a.exe", "b.exe" }, Items());
            Assert.IsEmpty(Ticked());
            Assert.AreEqual("", Setting("SelectedObjects"));

            // A tick and a selection are made first, so Clear Applications is seen to blank both
            // keys.
            form.chkListObjects.SetItemChecked(1, true);
            Select("b.exe");
            Click("cmdClearAll_Click");
            Assert.IsEmpty(Items());
            Assert.AreEqual("", Setting("AllObjects"));
            Assert.AreEqual("", Setting("SelectedObjects"));
        }
    }
}
