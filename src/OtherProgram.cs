using System;
using System.Windows.Forms;

namespace StalkerGo
{
    /// <summary>
    /// Edits the selected program entry of Form1 as a program and its parameters. The main window
    /// stays hidden while the editor is open, so the selection can't change under it.
    /// </summary>
    public partial class OtherProgram : Form
    {
        private Form1 main;

        public OtherProgram(Form1 main)
        {
            this.main = main;
            InitializeComponent();
        }

        private void OtherProgram_Load(object sender, EventArgs e)
        {
            // Split Command / Parameters as btnStart_Click does
            string item = main.UpdatedItem;
            string exe = Form1.CommandLineToArgs(item)[0];
            txtProgram.Text = exe;
            if (exe.IndexOf(" ") != -1) { exe = "\"" + exe + "\""; }
            txtParameters.Text = item.Substring(exe.Length).Trim();
            main.ShowMain = "false";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty program gives "", which leaves the entry as it was.
            string item = txtProgram.Text;
            if (item.IndexOf(" ") != -1) { item = "\"" + item + "\""; } // Adds in Quotes if there are Spaces in The String
            if (item != "" && txtParameters.Text != "") { item = item + " " + txtParameters.Text; }
            main.UpdatedItem = item;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OtherProgram_FormClosed(object sender, FormClosedEventArgs e)
        {
            main.ShowMain = "true";
        }
    }
}
