using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace StalkerGo.Tests
{
    /// <summary>
    /// Each test gets a folder and an ini file of its own, and a Form1 created and shown as
    /// Program does. Handlers are private, so they are called by reflection as a click does.
    /// </summary>
    public abstract class LauncherTest
    {
        protected string dir;
        protected string ini;
        protected Form1 form;
        private Timer answering;

        [SetUp]
        public void MakeFolder()
        {
            dir = Path.Combine(Path.GetTempPath(), "stalkergo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ini = Path.Combine(dir, "StalkerGo.ini");
            Form1.iniFile = ini;
        }

        [TearDown]
        public void CloseAll()
        {
            if (answering != null) answering.Dispose();
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>Writes the ini file's text, then creates and shows Form1.</summary>
        protected Form1 Start(string iniText)
        {
            File.WriteAllText(ini, iniText);
            form = new Form1();
            form.Show();
            return form;
        }

        protected string Setting(string key)
        {
            return Form1.GetIniFileString(ini, "Core", key, "");
        }

        protected void Click(string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        protected T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected string[] Items()
        {
            return form.chkListObjects.Items.Cast<string>().ToArray();
        }

        protected string[] Ticked()
        {
            return form.chkListObjects.CheckedItems.Cast<string>().ToArray();
        }

        protected void Select(string item)
        {
            form.chkListObjects.SelectedIndex = form.chkListObjects.Items.IndexOf(item);
        }

        /// <summary>
        /// Answers the modal dialogs that open next, one pair of steps each, from a timer on the
        /// UI thread: the text to type into its edit box (null types nothing) and the button to
        /// click. The captions of the dialogs answered are added to the list returned.
        /// </summary>
        protected List<string> Answer(params string[] steps)
        {
            List<string> captions = new List<string>();
            Form last = null;
            answering = new Timer { Interval = 100 };
            answering.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != last);
                if (dialog == null || captions.Count * 2 == steps.Length) return;
                last = dialog;
                captions.Add(dialog.Text);
                string text = steps[captions.Count * 2 - 2];
                if (text != null)
                    (dialog.Controls.OfType<TextBox>().FirstOrDefault() ?? (Control)dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown)).Text = text;
                dialog.Controls.OfType<Button>().First(b => b.Text == steps[captions.Count * 2 - 1]).PerformClick();
            };
            answering.Start();
            return captions;
        }
    }
}
