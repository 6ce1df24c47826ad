/*
 * A launcher form that keeps a list of commands and applications in a checked list, persists it to
 * an INI file through the Win32 profile-string calls, and starts every checked entry on demand.
 * Entries come from a scan of the program folder, file and text dialogs, or an imported batch
 * file. The list is saved in two keys of the "Core" section: "AllObjects" holds every entry and
 * "SelectedObjects" the checked ones, joined with '|' and with each '"' stored as '#'. Loading
 * must rebuild AllObjects before applying SelectedObjects, and each option checkbox writes its
 * value back whenever it changes.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace StalkerGo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Defaults to an INI beside the executable, named after the entry assembly; for example
        /// "C:\Tools\App.exe" gives "C:\Tools\App.ini". The constructor can replace it with a
        /// "/INI=path" argument.
        /// </summary>
        public static string m_iniFile = Application.StartupPath + "\\" + Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location) + ".ini";

        public static string iniFile
        {
            get { return m_iniFile; }
            set { m_iniFile = value; }
        }

        /// <summary>
        /// Wide-character Win32 writers and readers for INI keys; the reader fills a
        /// caller-supplied buffer that the helpers below cut at NUL characters.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);
        /// <summary>
        /// Splits a command line by the Windows quoting rules into an array that the caller must
        /// release.
        /// </summary>
        [DllImport("shell32.dll", SetLastError = true)]
        private static extern IntPtr CommandLineToArgvW([MarshalAs(UnmanagedType.LPWStr)] string lpCmdLine, out int pNumArgs);

        /// <summary>
        /// Splits a stored command by the same rules Windows uses, so quoted paths stay whole;
        /// "\"C:\a b\x.exe\" -v" yields "C:\a b\x.exe" and "-v". A failed split throws
        /// Win32Exception built from the last Win32 error.
        /// </summary>
        public static string[] CommandLineToArgs(string commandLine)
        {
            int argc;
            var argv = CommandLineToArgvW(commandLine, out argc);
            if (argv == IntPtr.Zero)
                throw new System.ComponentModel.Win32Exception();
            try
            {
                var args = new string[argc];
                for (var i = 0; i < args.Length; i++)
                {
                    // The result is an array of pointers, so entry i is read at offset i times the
                    // pointer size.
                    var p = Marshal.ReadIntPtr(argv, i * IntPtr.Size);
                    args[i] = Marshal.PtrToStringUni(p);
                }

                return args;
            }
            finally
            {
                Marshal.FreeHGlobal(argv);
            }
        }
        /// <summary>
        /// Lets a form that receives this one read the selected entry's text, or replace it; an
        /// empty value leaves the list untouched.
        /// </summary>
        public string UpdatedItem
        {
            get { return chkListObjects.GetItemText(chkListObjects.SelectedItem); }
            set
            {
                if (value != "")
                {
                    // The new text is added unchecked and, because the list is sorted, lands in
                    // its sorted place rather than the old position; only AllObjects is rewritten
                    // here.
                    chkListObjects.Items.Remove(chkListObjects.SelectedItem);
                    chkListObjects.Items.Add(value);
                    chkListObjectsSaved();
                }
            }
        }
        /// <summary>
        /// Only the exact strings "true" and "false" act; any other value is ignored.
        /// </summary>
        public string ShowMain
        {
            set
            {
                if (value == "true") this.Show();
                if (value == "false") this.Hide();
            }
        }

        public Form1()
        {
            // Arguments are read before InitializeComponent so that every later INI read and write
            // uses the overriding path; the argument must have the form "/INI=path" to supply
            // tmp[1].
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length; i++)
            {
                string[] tmp = args[i].Split(new char[] { '=' });
                switch (tmp[0])
                {
                    case "/INI":
                        iniFile = tmp[1];
                        break;
                }
            }
            InitializeComponent();
            // Each assignment that changes a control fires its change handler, which writes the
            // same value back to the INI; turning Auto Stop on this way also enables the timer.
            chkAutoStart.Checked = System.Convert.ToBoolean(GetIniFileString(iniFile, "Core", "AutoStart", "False"));
            chkAutoStop.Checked = System.Convert.ToBoolean(GetIniFileString(iniFile, "Core", "AutoStop", "False"));
            chkMinimised.Checked = System.Convert.ToBoolean(GetIniFileString(iniFile, "Core", "Minimised", "False"));
            chkDirectory.Checked = System.Convert.ToBoolean(GetIniFileString(iniFile, "Core", "SubDirectories", "False"));
            chkDelay.Checked = System.Convert.ToBoolean(GetIniFileString(iniFile, "Core", "Delay", "False"));
            numDelay.Value = System.Convert.ToDecimal(GetIniFileString(iniFile, "Core", "DelayTime", "1"));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Applies the saved options in order: minimise, restore all entries, re-check the
            // saved selection, then optionally launch at once and arm the 15-second close timer.
            if (chkMinimised.Checked) Minimize();

            LoadAllObjects(); // Load Ini Stored User Seleceted Applications
            LoadObjects(); // Load Previously Selected Programs and Check

            if (chkAutoStart.Checked) btnStart_Click(null, EventArgs.Empty);
            if (chkAutoStop.Checked) tmrAutoStop.Enabled = true;
        }

        /// <summary>
        /// Searches only the program's own folder, and its subfolders when asked, for one wildcard
        /// pattern, returning full paths.
        /// </summary>
        public static StringCollection GetFileCollection(string extension, bool SubDirectories)
        {
            StringCollection coll = new StringCollection();
            string[] files;
            if (SubDirectories)
            {
                files = Directory.GetFiles(Application.StartupPath, extension, SearchOption.AllDirectories);
            }
            else
            {
                files = Directory.GetFiles(Application.StartupPath, extension);
            }
            foreach (string file in files)
            {
                coll.Add(file);
            }
            return coll;
        }

        /// <summary>
        /// Adds every launchable file under the program folder that is not yet listed, then saves
        /// the whole list and re-checks the saved selection.
        /// </summary>
        private void btnFindObjects_Click(object sender, EventArgs e)
        {
            string[] binaries = { "*.exe", "*.bat", "*.cmd", "*.com", "*.vb", "*.vbs", "*.lnk", "*.msi" };
            string tmp;

            foreach (string binary in binaries)
            {
                foreach (string item in GetFileCollection(binary, chkDirectory.Checked))
                {
                    tmp = item;
                    int j = item.IndexOf(" ");
                    if (j != -1)
                    {
                        // Paths with spaces are wrapped in quotes so CommandLineToArgs later keeps
                        // them as one argument.
                        tmp = "\"" + item + "\""; // Adds in Quotes if there are Spaces in The String
                    }

                    // FindString matches the start of an item without regard to case, so a listed
                    // entry beginning with this text counts as already present.
                    int y = chkListObjects.FindString(tmp);
                    if (y == -1) // If Not Found
                    {
                        int h = item.IndexOf("StalkerGo.exe"); // Find All Objects and Add To LIST unless StalkerGo.exe
                        if (h <= 0)
                        {
                            chkListObjects.Items.Add(tmp);
                        }
                    }
                }
            }
            chkListObjectsSaved(); // Saves Objects Found
            LoadObjects(); //Reload
        }

        /// <summary>
        /// Adds one chosen file, quoted if its path has spaces, saves the list, selects the new
        /// entry and opens an editing form for it, choosing the form by whether the path contains
        /// one of two specific executable names.
        /// </summary>
        private void btnAddApp_Click(object sender, EventArgs e)
        {
            string Item;
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "All|*.*|Exe|*.exe|Com|*.com|Batch|*.bat;*.cmd|Msi|*.msi|Vbscript|*.vb;*.vbs|Shortcut|*.lnk";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Item = OpenFileDialog1.FileName;
                if (Item != "")
                {
                    int j = Item.IndexOf(" ");
                    if (j != -1)
                    {
                        Item = "\"" + Item + "\""; // Adds in Quotes if there are Spaces in The String
                    }

                    chkListObjects.Items.Add(Item);
                    chkListObjectsSaved();

                    // Select New Program and Pop Up Dialog
                    if (Item.IndexOf("Stalker.exe") != -1 || Item.IndexOf("StalkerFREE.exe") != -1)
                    {
                        // The list is sorted, so the new entry's index has to be looked up before
                        // it can be selected.
                        chkListObjects.SetSelected(chkListObjects.FindString(Item), true);
                        StalkerProgram WindowsForm = new StalkerProgram(this);
                        WindowsForm.Show();
                    }
                    else
                    {
                        chkListObjects.SetSelected(chkListObjects.FindString(Item), true);
                        OtherProgram WindowsForm = new OtherProgram(this);
                        WindowsForm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Free-text commands are added exactly as typed, without quoting; a cancelled or empty
        /// input adds nothing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string Item = "";
            string value = "";
            if (InputBox("Add New Command", "Fully Qualified Command to Execute:", ref value) == DialogResult.OK) { Item = value; }
            if (Item != "")
            {
                chkListObjects.Items.Add(Item);
                chkListObjectsSaved();
            }
        }

        /// <summary>
        /// Set by a second click on the start button while a run is waiting in its delay; checked
        /// after each launched item.
        /// </summary>
        private bool Stopping;

        /// <summary>
        /// Launches every checked entry in list order, collecting failures in the result list;
        /// while running, the button reads "Stop" and clicking it again only sets Stopping.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // A click on "Stop" during the App Delay ends the run before the next item.
            if (btnStart.Text == "Stop") { Stopping = true; return; }
            Stopping = false;
            lstResult.Items.Clear();
            string tmp = btnStart.Text;
            btnStart.Text = "Stop";
            btnStart.BackColor = Color.LightSalmon;

            int Started = 0;
            // Copies the checked items first, since the delay loop pumps messages and the user may
            // change checks while the loop is enumerating.
            foreach (string item in new System.Collections.ArrayList(chkListObjects.CheckedItems))
            {
                // Split Command / Parameters
                string[] args = CommandLineToArgs(item);

                // Command to Exectute
                string exe = "";
                // For "\"C:\a b\x.exe\" -v", args[0] is the path without quotes; re-quoting
                // restores the stored prefix, so the Substring below leaves " -v" as the
                // parameters.
                exe = args[0];
                if (exe.IndexOf(" ") != -1) { exe = "\"" + exe + "\""; } // This Keeps Program Paths Together with Spaces in the Path That should Stay in a Single Parameter

                // Parameters
                string arg = "";
                arg = item.Substring(exe.Length);

                try
                {
                    // Execute Process
                    Process.Start(exe, arg);
                    Started++;
                }
                catch (Exception ex)
                {
                    // A failed start is listed, not counted, and the loop moves on to the next
                    // item.
                    lstResult.Items.Add("Error: " + exe + " - " + ex.Message);
                }

                // App Delay
                int delay = System.Convert.ToInt16(numDelay.Value) * 1000;
                // Messages are handled while waiting, so that the Stop click is seen.
                if (chkDelay.Checked) { Stopwatch wait = Stopwatch.StartNew(); while (!Stopping && wait.ElapsedMilliseconds < delay) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }
                // Leaving here still reaches the summary and button reset below.
                if (Stopping) { break; }
            }

            // With no launches and no errors the run had nothing checked; otherwise the count is
            // shown, so one failed item alone gives its error line and then "0 Applications
            // Started".
            if (Started == 0 && lstResult.Items.Count == 0) { lstResult.Items.Add("No Applications Selected"); } else { lstResult.Items.Add(Started + " Applications Started"); }
            btnStart.Text = tmp;
            btnStart.BackColor = Color.LightGreen;
        }

        public void Minimize()
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The timer's 15000 ms interval means the form closes 15 seconds after the timer is
        /// enabled, at its first tick.
        /// </summary>
        private void tmrAutoStop_Tick(object sender, EventArgs e)
        {
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Howto?
            Process.Start("http://www.launcher-vendor.example/jm/index.php?option=com_content&view=article&id=272");
        }

        /// <summary>
        /// Requires a GuidAttribute on the assembly, whose value is sent with the product version
        /// as query parameters.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Assembly assembly = typeof(Program).Assembly;
            GuidAttribute guidAttr = (GuidAttribute)assembly.GetCustomAttributes(typeof(GuidAttribute), true)[0];
            Process.Start("http://www.launcher-vendor.example/cgi-bin/update.cgi?soft=" + guidAttr.Value + "&vers=" + Application.ProductVersion);
        }

        private void wwwtordavexname_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-vendor.example");
        }

        /// <summary>
        /// Unchecks everything: the saved selection is erased and the list is rebuilt from
        /// AllObjects alone.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "SelectedObjects", "", iniFile);
            chkListObjects.Items.Clear();
            LoadAllObjects();
            LoadObjects();
        }

        /// <summary>
        /// Erases both keys and empties the list without reloading, so all entries are gone.
        /// </summary>
        private void cmdClearAll_Click(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "SelectedObjects", "", iniFile);
            WritePrivateProfileString("Core", "AllObjects", "", iniFile);
            chkListObjects.Items.Clear();
        }

        /// <summary>
        /// Reads one value into a 10240-character buffer and keeps the text before the first NUL; a
        /// missing key yields defaultValue.
        /// </summary>
        public static string GetIniFileString(string iniFile, string category, string key, string defaultValue)
        {
            string value = new string(' ', 1024 * 10);
            GetPrivateProfileString(category, key, defaultValue, value, 1024 * 10, iniFile);
            return value.Split('\0')[0];
        }

        /// <summary>
        /// With a null key name the profile reader returns every key in the section, each ending in
        /// NUL and the list in an extra NUL; for "a\0b\0\0" followed by the buffer's spaces,
        /// splitting gives "a", "b", "" and the spaces, and removing the last two leaves "a" and
        /// "b".
        /// </summary>
        public static List<string> GetKeys(string iniFile, string category)
        {
            string returnString = new string(' ', 32768);
            GetPrivateProfileString(category, null, null, returnString, 32768, iniFile);
            List<string> result = new List<string>(returnString.Split('\0'));
            result.RemoveRange(result.Count - 2, 2);

            return result;
        }

        /// <summary>
        /// With both names null the reader returns section names instead, trimmed the same way as
        /// in GetKeys.
        /// </summary>
        public static List<string> GetCategories(string iniFile)
        {
            string returnString = new string(' ', 65536);
            GetPrivateProfileString(null, null, null, returnString, 65536, iniFile);
            List<string> result = new List<string>(returnString.Split('\0'));
            result.RemoveRange(result.Count - 2, 2);

            return result;
        }

        /// <summary>
        /// Restores every saved entry unchecked, turning the stored '#' back into quotes; empty
        /// pieces from leading, trailing or doubled '|' are skipped.
        /// </summary>
        private void LoadAllObjects()
        {
            string Objs = "";
            Objs = GetIniFileString(iniFile, "Core", "AllObjects", "");
            string[] tmp = Objs.Split(new char[] { '|' });
            foreach (string item in tmp)
            {
                if (item != "")
                {
                    chkListObjects.Items.Add(item.Replace("#", "\""));
                }
            }
        }

        /// <summary>
        /// Must run after LoadAllObjects: each saved selection checks the first entry its text
        /// prefixes, and any not found is added back and checked.
        /// </summary>
        private void LoadObjects()
        {
            string Objs = "";
            Objs = GetIniFileString(iniFile, "Core", "SelectedObjects", "");
            string[] tmp = Objs.Split(new char[] { '|' });
            foreach (string item in tmp)
            {
                string tmpname = item.Replace("#", "\"");
                if (tmpname != "")
                {
                    int i = chkListObjects.FindString(tmpname);
                    if (i != -1) // Selected and Found in CheckedListBox
                    {
                        chkListObjects.SetItemCheckState(i, CheckState.Checked);
                    }
                    else // Selected and NOT Found in ListBox, Add Back into CheckedListBox and Select
                    {
                        chkListObjects.Items.Add(tmpname);
                        // The sorted list moves the added item, so its index is found again before
                        // checking it.
                        i = chkListObjects.FindString(tmpname);
                        chkListObjects.SetItemCheckState(i, CheckState.Checked);
                    }
                }
            }
        }

        private void chkAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "AutoStart", System.Convert.ToString(chkAutoStart.Checked), iniFile);
        }

        private void chkAutoStop_CheckedChanged(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "AutoStop", System.Convert.ToString(chkAutoStop.Checked), iniFile);
            if (chkAutoStop.Checked == false) { tmrAutoStop.Enabled = false; } else { tmrAutoStop.Enabled = true; }
        }

        private void chkMinimised_CheckedChanged(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "Minimised", System.Convert.ToString(chkMinimised.Checked), iniFile);
        }

        /// <summary>
        /// Rebuilds SelectedObjects from the currently checked items, using the same '#' and '|'
        /// encoding as chkListObjectsSaved.
        /// </summary>
        private void chkListObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tmp = "";
            foreach (string item in chkListObjects.CheckedItems)
            {
                if (tmp == "") { tmp = item.Replace("\"", "#"); } else { tmp = tmp + "|" + item.Replace("\"", "#"); }
            }
            WritePrivateProfileString("Core", "SelectedObjects", tmp, iniFile);
        }

        /// <summary>
        /// Writes every entry, checked or not, to AllObjects; for example the entries "\"C:\a
        /// b\x.exe\"" and "cmd" are stored as "#C:\a b\x.exe#|cmd".
        /// </summary>
        public void chkListObjectsSaved()
        {
            string tmp = "";
            foreach (string item in chkListObjects.Items)
            {
                if (tmp == "") { tmp = item.Replace("\"", "#"); } else { tmp = tmp + "|" + item.Replace("\"", "#"); }
            }
            WritePrivateProfileString("Core", "AllObjects", tmp, iniFile);
        }

        private void chkDirectory_CheckedChanged(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "SubDirectories", System.Convert.ToString(chkDirectory.Checked), iniFile);
        }

        private void chkDelay_CheckedChanged(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "Delay", System.Convert.ToString(chkDelay.Checked), iniFile);
        }

        private void numDelay_ValueChanged(object sender, EventArgs e)
        {
            WritePrivateProfileString("Core", "DelayTime", System.Convert.ToString(numDelay.Value), iniFile);
        }

        // Input Box
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 672, 13);
            textBox.SetBounds(12, 36, 672, 20);
            buttonOk.SetBounds(528, 72, 75, 23);
            buttonCancel.SetBounds(609, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(696, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The dialog is widened past 600 pixels only when the prompt label reaches further
            // than that.
            form.ClientSize = new Size(Math.Max(600, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }

        private void mnuProgramRemove_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one entry is selected; only AllObjects is rewritten.
            if (chkListObjects.SelectedItems.Count == 1)
            {
                chkListObjects.Items.Remove(chkListObjects.SelectedItem);
                chkListObjectsSaved();
            }
        }

        /// <summary>
        /// Picks an editor for the single selected entry: one form for the two specific executable
        /// names, another when the text contains a known script or binary extension anywhere, such
        /// as "notepad.exe file.txt", and a text prompt for anything else, such as "cmd /c dir".
        /// </summary>
        private void mnuProgramEdit_Click(object sender, EventArgs e)
        {
            if (chkListObjects.SelectedItems.Count == 1)
            {
                string Item = "";
                string tmp = chkListObjects.GetItemText(chkListObjects.SelectedItem);
                if (tmp.IndexOf("Stalker.exe") != -1 || tmp.IndexOf("StalkerFREE.exe") != -1)
                {
                    StalkerProgram WindowsForm = new StalkerProgram(this);
                    WindowsForm.Show();
                }
                else
                {
                    if (tmp.IndexOf(".vb") != -1 || tmp.IndexOf(".vbs") != -1 || tmp.IndexOf(".msi") != -1 || tmp.IndexOf(".exe") != -1 || tmp.IndexOf(".com") != -1 || tmp.IndexOf(".bat") != -1 || tmp.IndexOf(".cmd") != -1)
                    {
                        OtherProgram WindowsForm = new OtherProgram(this);
                        WindowsForm.Show();
                    }
                    else
                    {
                        if (InputBox("Edit Command", "Fully Qualified Command to Execute:", ref tmp) == DialogResult.OK) { Item = tmp; }
                        if (Item != "")
                        {
                            // An edited command replaces the old entry unchecked and is saved to
                            // AllObjects.
                            chkListObjects.Items.Remove(chkListObjects.SelectedItem);
                            chkListObjects.Items.Add(Item);
                            chkListObjectsSaved();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Imports a batch file line by line, checking entries that already exist and adding and
        /// checking new lines that are not blank, echo-off, ECHO, REM or pause lines; the prefix
        /// tests are case-sensitive.
        /// </summary>
        private void btnLoadBatch_Click(object sender, EventArgs e)
        {
            string Item;
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "Batch|*.bat|Command|*.cmd";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Item = OpenFileDialog1.FileName;
                if (Item != "")
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(Item))
                        {
                            while (sr.Peek() >= 0)
                            {
                                string line = sr.ReadLine();
                                // Blank lines get -1 so they fall into the filter below and are
                                // skipped, instead of FindString matching some entry with an empty
                                // prefix.
                                int i = line.Trim() == "" ? -1 : chkListObjects.FindString(line);
                                if (i == -1)
                                {
                                    if (!line.StartsWith("@", StringComparison.Ordinal) && line.Trim() != "" && !line.StartsWith("ECHO", StringComparison.Ordinal) && !line.StartsWith("REM", StringComparison.Ordinal) && !line.StartsWith("pause", StringComparison.Ordinal))
                                    {
                                        chkListObjects.Items.Add(line);
                                        i = chkListObjects.FindString(line);
                                        chkListObjects.SetItemCheckState(i, CheckState.Checked);
                                    }
                                }
                                else
                                {
                                    chkListObjects.SetItemCheckState(i, CheckState.Checked);
                                }
                            }
                            chkListObjectsSaved();
                            // The selection handler is called directly to save the new checks to
                            // SelectedObjects, because checking items in code does not run it.
                            chkListObjects_SelectedIndexChanged(this, e);
                            MessageBox.Show(this, "Complete", "Import Batch");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, "Error: " + ex.Message, "Import Batch");
                    }
                }
            }
        }

        /// <summary>
        /// Writes each checked entry as one line, with its real quotes, so a file written here can
        /// be read back by btnLoadBatch_Click.
        /// </summary>
        private void btnExportBatch_Click(object sender, EventArgs e)
        {
            string Item;
            SaveFileDialog exportdialog = new SaveFileDialog();
            exportdialog.Filter = "Batch|*.bat|Command|*.cmd";
            if (exportdialog.ShowDialog() == DialogResult.OK)
            {
                Item = exportdialog.FileName;
                if (Item != "")
                {
                    try
                    {
                        StringBuilder myData = new StringBuilder();
                        foreach (string item in chkListObjects.CheckedItems)
                        {
                            myData.AppendLine(item);
                        }
                        using (StreamWriter outfile = new StreamWriter(Item))
                        {
                            outfile.Write(myData.ToString());
                        }
                        MessageBox.Show(this, "Complete", "Export Batch");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, "Error: " + ex.Message, "Export Batch");
                    }
                }
            }
        }
    }
}
