namespace StalkerGo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnFindObjects;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.ListBox lstResult;
        private System.Windows.Forms.CheckBox chkAutoStart;
        private System.Windows.Forms.CheckBox chkMinimised;
        private System.Windows.Forms.CheckBox chkAutoStop;
        private System.Windows.Forms.Timer tmrAutoStop;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.PictureBox wwwtordavexname;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox chkDirectory;
        private System.Windows.Forms.Button cmdClearAll;
        private System.Windows.Forms.CheckBox chkDelay;
        private System.Windows.Forms.NumericUpDown numDelay;

        private System.Windows.Forms.Button btnAddApp;
        private System.Windows.Forms.ContextMenuStrip ProgramMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuProgramEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuProgramRemove;
        public System.Windows.Forms.CheckedListBox chkListObjects;
        private System.Windows.Forms.Button btnLoadBatch;
        private System.Windows.Forms.Button btnExportBatch;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StalkerGo.Form1));
            this.btnFindObjects = new System.Windows.Forms.Button();
            this.chkListObjects = new System.Windows.Forms.CheckedListBox();
            this.ProgramMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuProgramEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgramRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStart = new System.Windows.Forms.Button();
            this.lstResult = new System.Windows.Forms.ListBox();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.chkMinimised = new System.Windows.Forms.CheckBox();
            this.chkAutoStop = new System.Windows.Forms.CheckBox();
            this.tmrAutoStop = new System.Windows.Forms.Timer(this.components);
            this.cmdClear = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkDirectory = new System.Windows.Forms.CheckBox();
            this.cmdClearAll = new System.Windows.Forms.Button();
            this.chkDelay = new System.Windows.Forms.CheckBox();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.btnAddApp = new System.Windows.Forms.Button();
            this.wwwtordavexname = new System.Windows.Forms.PictureBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnLoadBatch = new System.Windows.Forms.Button();
            this.btnExportBatch = new System.Windows.Forms.Button();
            this.ProgramMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wwwtordavexname)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFindObjects
            // 
            this.btnFindObjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnFindObjects.Location = new System.Drawing.Point(11, 9);
            this.btnFindObjects.Name = "btnFindObjects";
            this.btnFindObjects.Size = new System.Drawing.Size(171, 25);
            this.btnFindObjects.TabIndex = 0;
            this.btnFindObjects.Text = "Find Applications";
            this.btnFindObjects.UseVisualStyleBackColor = false;
            this.btnFindObjects.Click += new System.EventHandler(this.btnFindObjects_Click);
            // 
            // chkListObjects
            // 
            this.chkListObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkListObjects.CheckOnClick = true;
            this.chkListObjects.ContextMenuStrip = this.ProgramMenu;
            this.chkListObjects.FormattingEnabled = true;
            this.chkListObjects.HorizontalScrollbar = true;
            this.chkListObjects.Location = new System.Drawing.Point(188, 9);
            this.chkListObjects.Name = "chkListObjects";
            this.chkListObjects.ScrollAlwaysVisible = true;
            this.chkListObjects.Size = new System.Drawing.Size(651, 334);
            this.chkListObjects.Sorted = true;
            this.chkListObjects.TabIndex = 14;
            this.chkListObjects.SelectedIndexChanged += new System.EventHandler(this.chkListObjects_SelectedIndexChanged);
            // 
            // ProgramMenu
            // 
            this.ProgramMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProgramEdit,
            this.mnuProgramRemove});
            this.ProgramMenu.Name = "ProgramMenu";
            this.ProgramMenu.Size = new System.Drawing.Size(118, 48);
            // 
            // mnuProgramEdit
            // 
            this.mnuProgramEdit.Name = "mnuProgramEdit";
            this.mnuProgramEdit.Size = new System.Drawing.Size(117, 22);
            this.mnuProgramEdit.Text = "Edit";
            this.mnuProgramEdit.Click += new System.EventHandler(this.mnuProgramEdit_Click);
            // 
            // mnuProgramRemove
            // 
            this.mnuProgramRemove.Name = "mnuProgramRemove";
            this.mnuProgramRemove.Size = new System.Drawing.Size(117, 22);
            this.mnuProgramRemove.Text = "Remove";
            this.mnuProgramRemove.Click += new System.EventHandler(this.mnuProgramRemove_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.LightGreen;
            this.btnStart.Location = new System.Drawing.Point(11, 98);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(171, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "GO!";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lstResult
            // 
            this.lstResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.lstResult.FormattingEnabled = true;
            this.lstResult.HorizontalScrollbar = true;
            this.lstResult.Location = new System.Drawing.Point(11, 327);
            this.lstResult.Name = "lstResult";
            this.lstResult.Size = new System.Drawing.Size(171, 56);
            this.lstResult.TabIndex = 15;
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.AutoSize = true;
            this.chkAutoStart.Location = new System.Drawing.Point(13, 128);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(73, 17);
            this.chkAutoStart.TabIndex = 2;
            this.chkAutoStart.Text = "Auto Start";
            this.chkAutoStart.UseVisualStyleBackColor = true;
            this.chkAutoStart.CheckedChanged += new System.EventHandler(this.chkAutoStart_CheckedChanged);
            // 
            // chkMinimised
            // 
            this.chkMinimised.AutoSize = true;
            this.chkMinimised.Location = new System.Drawing.Point(13, 172);
            this.chkMinimised.Name = "chkMinimised";
            this.chkMinimised.Size = new System.Drawing.Size(97, 17);
            this.chkMinimised.TabIndex = 4;
            this.chkMinimised.Text = "Start Minimized";
            this.chkMinimised.UseVisualStyleBackColor = true;
            this.chkMinimised.CheckedChanged += new System.EventHandler(this.chkMinimised_CheckedChanged);
            // 
            // chkAutoStop
            // 
            this.chkAutoStop.AutoSize = true;
            this.chkAutoStop.Location = new System.Drawing.Point(13, 149);
            this.chkAutoStop.Name = "chkAutoStop";
            this.chkAutoStop.Size = new System.Drawing.Size(73, 17);
            this.chkAutoStop.TabIndex = 3;
            this.chkAutoStop.Text = "Auto Stop";
            this.chkAutoStop.UseVisualStyleBackColor = true;
            this.chkAutoStop.CheckedChanged += new System.EventHandler(this.chkAutoStop_CheckedChanged);
            // 
            // tmrAutoStop
            // 
            this.tmrAutoStop.Interval = 15000;
            this.tmrAutoStop.Tick += new System.EventHandler(this.tmrAutoStop_Tick);
            // 
            // cmdClear
            // 
            this.cmdClear.Location = new System.Drawing.Point(11, 272);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(171, 23);
            this.cmdClear.TabIndex = 28;
            this.cmdClear.Text = "Clear Selections";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnAdd.Location = new System.Drawing.Point(11, 69);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(171, 23);
            this.btnAdd.TabIndex = 30;
            this.btnAdd.Text = "Add Command";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkDirectory
            // 
            this.chkDirectory.AutoSize = true;
            this.chkDirectory.Location = new System.Drawing.Point(13, 195);
            this.chkDirectory.Name = "chkDirectory";
            this.chkDirectory.Size = new System.Drawing.Size(129, 17);
            this.chkDirectory.TabIndex = 31;
            this.chkDirectory.Text = "Find in SubDirectories";
            this.chkDirectory.UseVisualStyleBackColor = true;
            this.chkDirectory.CheckedChanged += new System.EventHandler(this.chkDirectory_CheckedChanged);
            // 
            // cmdClearAll
            // 
            this.cmdClearAll.Location = new System.Drawing.Point(11, 243);
            this.cmdClearAll.Name = "cmdClearAll";
            this.cmdClearAll.Size = new System.Drawing.Size(171, 23);
            this.cmdClearAll.TabIndex = 32;
            this.cmdClearAll.Text = "Clear Applications";
            this.cmdClearAll.UseVisualStyleBackColor = true;
            this.cmdClearAll.Click += new System.EventHandler(this.cmdClearAll_Click);
            // 
            // chkDelay
            // 
            this.chkDelay.AutoSize = true;
            this.chkDelay.Location = new System.Drawing.Point(13, 218);
            this.chkDelay.Name = "chkDelay";
            this.chkDelay.Size = new System.Drawing.Size(124, 17);
            this.chkDelay.TabIndex = 33;
            this.chkDelay.Text = "App Delay (seconds)";
            this.chkDelay.UseVisualStyleBackColor = true;
            this.chkDelay.CheckedChanged += new System.EventHandler(this.chkDelay_CheckedChanged);
            // 
            // numDelay
            // 
            this.numDelay.Location = new System.Drawing.Point(139, 216);
            this.numDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(38, 20);
            this.numDelay.TabIndex = 34;
            this.numDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDelay.ValueChanged += new System.EventHandler(this.numDelay_ValueChanged);
            // 
            // btnAddApp
            // 
            this.btnAddApp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnAddApp.Location = new System.Drawing.Point(11, 40);
            this.btnAddApp.Name = "btnAddApp";
            this.btnAddApp.Size = new System.Drawing.Size(171, 23);
            this.btnAddApp.TabIndex = 35;
            this.btnAddApp.Text = "Add Application";
            this.btnAddApp.UseVisualStyleBackColor = false;
            this.btnAddApp.Click += new System.EventHandler(this.btnAddApp_Click);
            // 
            // wwwtordavexname
            // 
            this.wwwtordavexname.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.wwwtordavexname.Image = global::StalkerGo.Properties.Resources.wwwtordavexame1;
            this.wwwtordavexname.Location = new System.Drawing.Point(350, 351);
            this.wwwtordavexname.Name = "wwwtordavexname";
            this.wwwtordavexname.Size = new System.Drawing.Size(297, 30);
            this.wwwtordavexname.TabIndex = 29;
            this.wwwtordavexname.TabStop = false;
            this.wwwtordavexname.Click += new System.EventHandler(this.wwwtordavexname_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::StalkerGo.Properties.Resources.update;
            this.btnUpdate.Location = new System.Drawing.Point(115, 127);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(32, 32);
            this.btnUpdate.TabIndex = 25;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::StalkerGo.Properties.Resources.help_24;
            this.btnHelp.Location = new System.Drawing.Point(150, 127);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 24;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnLoadBatch
            // 
            this.btnLoadBatch.BackColor = System.Drawing.Color.Indigo;
            this.btnLoadBatch.ForeColor = System.Drawing.Color.White;
            this.btnLoadBatch.Location = new System.Drawing.Point(11, 301);
            this.btnLoadBatch.Name = "btnLoadBatch";
            this.btnLoadBatch.Size = new System.Drawing.Size(85, 23);
            this.btnLoadBatch.TabIndex = 36;
            this.btnLoadBatch.Text = "Load Batch";
            this.btnLoadBatch.UseVisualStyleBackColor = false;
            this.btnLoadBatch.Click += new System.EventHandler(this.btnLoadBatch_Click);
            // 
            // btnExportBatch
            // 
            this.btnExportBatch.BackColor = System.Drawing.Color.Indigo;
            this.btnExportBatch.ForeColor = System.Drawing.Color.White;
            this.btnExportBatch.Location = new System.Drawing.Point(97, 301);
            this.btnExportBatch.Name = "btnExportBatch";
            this.btnExportBatch.Size = new System.Drawing.Size(85, 23);
            this.btnExportBatch.TabIndex = 37;
            this.btnExportBatch.Text = "Export Batch";
            this.btnExportBatch.UseVisualStyleBackColor = false;
            this.btnExportBatch.Click += new System.EventHandler(this.btnExportBatch_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(850, 388);
            this.Controls.Add(this.btnExportBatch);
            this.Controls.Add(this.btnLoadBatch);
            this.Controls.Add(this.btnAddApp);
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.chkDelay);
            this.Controls.Add(this.cmdClearAll);
            this.Controls.Add(this.chkDirectory);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.wwwtordavexname);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.chkAutoStop);
            this.Controls.Add(this.chkMinimised);
            this.Controls.Add(this.chkAutoStart);
            this.Controls.Add(this.lstResult);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.chkListObjects);
            this.Controls.Add(this.btnFindObjects);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Stalker Go";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ProgramMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wwwtordavexname)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
