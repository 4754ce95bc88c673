using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using AppCore;
using Drawing;
using Microsoft.VisualBasic.CompilerServices;

namespace App.Session
{
    internal partial class ProgressForm
    {
        internal virtual BackgroundWorker BackgroundWorker1
        {
            get { return _BackgroundWorker1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DoWorkEventHandler work = BackgroundWorker1_DoWork;
                ProgressChangedEventHandler progress = BackgroundWorker1_ProgressChanged;
                RunWorkerCompletedEventHandler completed = BackgroundWorker1_RunWorkerCompleted;
                if (_BackgroundWorker1 != null) { _BackgroundWorker1.DoWork -= work; _BackgroundWorker1.ProgressChanged -= progress; _BackgroundWorker1.RunWorkerCompleted -= completed; }
                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null) { _BackgroundWorker1.DoWork += work; _BackgroundWorker1.ProgressChanged += progress; _BackgroundWorker1.RunWorkerCompleted += completed; }
            }
        }

        internal virtual Button ButtonOpen
        {
            get { return _ButtonOpen; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonOpen_Click;
                if (_ButtonOpen != null) _ButtonOpen.Click -= handler;
                _ButtonOpen = value;
                if (_ButtonOpen != null) _ButtonOpen.Click += handler;
            }
        }

        internal virtual CheckBox CheckBoxPause
        {
            get { return _CheckBoxPause; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = CheckBoxPause_CheckedChanged;
                if (_CheckBoxPause != null) _CheckBoxPause.CheckedChanged -= handler;
                _CheckBoxPause = value;
                if (_CheckBoxPause != null) _CheckBoxPause.CheckedChanged += handler;
            }
        }

        internal virtual GroupBox GroupBoxProgress { get { return _GroupBoxProgress; } set { _GroupBoxProgress = value; } }
        internal virtual ProgressBar ProgressBar1 { get { return _ProgressBar1; } set { _ProgressBar1 = value; } }
        internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            ProgressBar1 = new ProgressBar();
            BackgroundWorker1 = new BackgroundWorker();
            GroupBoxProgress = new GroupBox();
            CheckBoxPause = new CheckBox();
            ToolTip1 = new ToolTip(components);
            ButtonOpen = new Button();
            GroupBoxProgress.SuspendLayout();
            SuspendLayout();
            ProgressBar1.Location = new System.Drawing.Point(9, 31);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(324, 7);
            BackgroundWorker1.WorkerReportsProgress = true;
            BackgroundWorker1.WorkerSupportsCancellation = true;
            GroupBoxProgress.Controls.Add(CheckBoxPause);
            GroupBoxProgress.Controls.Add(ProgressBar1);
            GroupBoxProgress.Controls.Add(ButtonOpen);
            GroupBoxProgress.Location = new System.Drawing.Point(7, 12);
            GroupBoxProgress.Name = "GroupBoxProgress";
            GroupBoxProgress.Size = new System.Drawing.Size(345, 76);
            CheckBoxPause.Appearance = Appearance.Button;
            CheckBoxPause.Location = new System.Drawing.Point(258, 44);
            CheckBoxPause.Name = "CheckBoxPause";
            CheckBoxPause.Size = new System.Drawing.Size(75, 23);
            CheckBoxPause.Text = "Pause";
            ToolTip1.SetToolTip(CheckBoxPause, "Pause or resume the backup");
            ButtonOpen.Location = new System.Drawing.Point(9, 44);
            ButtonOpen.Name = "ButtonOpen";
            ButtonOpen.Size = new System.Drawing.Size(90, 23);
            ButtonOpen.Text = "Open folder";
            ButtonOpen.Visible = false;
            AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(364, 96);
            Controls.Add(GroupBoxProgress);
            Font = new System.Drawing.Font("Tahoma", 8.25f);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProgressForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            GroupBoxProgress.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>Closing during a run cancels it; the window closes once the run has stopped.</summary>
        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BackgroundWorker1.IsBusy)
            {
                e.Cancel = true;
                isClosing = true;
                BackgroundWorker1.CancelAsync();
            }
        }

        private void ProgressForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            Text = string.Concat(AppSettings.PathConstants.VendorName, getString(107393861), AppSettings.PathConstants.ProductFolderName);
        }

        private void ProgressForm_Shown(object sender, EventArgs e)
        {
            BackgroundWorker1.RunWorkerAsync();
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = ErrorReporting.TrustVerifier.RunBackup(AppSettings.PrimaryTransferQueue, Report, () => BackgroundWorker1.CancellationPending);
        }

        /// <summary>Shows a step of the run; while paused, the run waits here.</summary>
        private void Report(int percent, string text)
        {
            BackgroundWorker1.ReportProgress(percent);
            Invoke(new GroupBoxTextSetter(SetGroupBoxText), GroupBoxProgress, text);
            while (isPaused && !BackgroundWorker1.CancellationPending)
                Thread.Sleep(100);
        }

        private void SetGroupBoxText(GroupBox groupBox, string text)
        {
            groupBox.Text = text;
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar1.Value = e.ProgressPercentage;
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            isCompleted = true;
            CheckBoxPause.Enabled = false;
            if (isClosing)
            {
                Close();
            }
            else if (e.Error == null)
            {
                archivePath = (string)e.Result;
                ButtonOpen.Visible = true;
            }
            else
            {
                GroupBoxProgress.Text = Resources.BackupFailed + e.Error.Message;
            }
        }

        private void CheckBoxPause_CheckedChanged(object sender, EventArgs e)
        {
            isPaused = CheckBoxPause.Checked;
        }

        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Path.GetDirectoryName(archivePath));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                PathDefaults.WriteLog(getString(107390006), ex);
                MessageBox.Show(string.Concat(getString(107390007), ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }
    }
}
