/*
 * Checks the entry editor against a shown Form1: Edit selects the entry, then shows an
 * OtherProgram bound to that form, and each test fills the editor's private text boxes and clicks
 * its buttons through reflection. Results are read back from the list and from AllObjects, where a
 * path with spaces is held between # marks rather than quotes.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace StalkerGo.Tests
{
    [TestFixture]
    public class EditorTests : LauncherTest
    {
        private OtherProgram Edit(string item)
        {
            Select(item);
            OtherProgram editor = new OtherProgram(form);
            editor.Show();
            return editor;
        }

        [Test]
        public void OkReplacesTheSelectedEntryAndShowsTheMainWindowAgain()
        {
            Start("[Core]\nAllObjects=#/x y/b.exe# -a b|c.exe\n");
            // Load splits off the program and quotes it again (12 characters here), so Substring
            // leaves " -a b", which is trimmed to -a b; Load also hides the main window.
            OtherProgram editor = Edit("\"/x y/b.exe\" -a b");
            Assert.IsFalse(form.Visible);
            Assert.AreEqual("/x y/b.exe", Field<TextBox>(editor, "txtProgram").Text);
            Assert.AreEqual("-a b", Field<TextBox>(editor, "txtParameters").Text);
            Field<TextBox>(editor, "txtParameters").Text = "-c";
            Field<Button>(editor, "btnOK").PerformClick();
            Assert.IsTrue(form.Visible);
            Assert.AreEqual(new[] { "\"/x y/b.exe\" -c", "c.exe" }, Items());
            Assert.AreEqual("#/x y/b.exe# -c|c.exe", Setting("AllObjects"));
        }

        [Test]
        public void CancelAndAnEmptiedProgramLeaveTheEntry()
        {
            Start("[Core]\nAllObjects=b.exe -a|c.exe\n");
            OtherProgram editor = Edit("b.exe -a");
            Field<TextBox>(editor, "txtParameters").Text = "-c";
            Field<Button>(editor, "btnCancel").PerformClick();
            Assert.IsTrue(form.Visible);

            // A second editor is opened on the same entry, because Cancel closed the first one.
            editor = Edit("b.exe -a");
            Field<TextBox>(editor, "txtProgram").Text = "";
            Field<Button>(editor, "btnOK").PerformClick();
            Assert.AreEqual(new[] { "b.exe -a", "c.exe" }, Items());
            Assert.AreEqual("b.exe -a|c.exe", Setting("AllObjects"));
        }
    }
}
