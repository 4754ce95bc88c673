using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using App.Controls;
using ErrorReporting;
using Ionic.Zip;

namespace App.Logging
{
    internal partial class RunLogForm
    {
        internal virtual ProgressBar ProgressBar1 { get { return _ProgressBar1; } set { _ProgressBar1 = value; } }
        internal virtual TextBox TextBoxLog { get { return _TextBoxLog; } set { _TextBoxLog = value; } }
        internal virtual GroupBox GroupBoxProgress { get { return _GroupBoxProgress; } set { _GroupBoxProgress = value; } }

        internal virtual BackgroundWorker BackgroundWorker1
        {
            get { return _BackgroundWorker1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DoWorkEventHandler work = BackgroundWorker1_DoWork;
                ProgressChangedEventHandler progress = BackgroundWorker1_ProgressChanged;
                RunWorkerCompletedEventHandler completed = BackgroundWorker1_RunWorkerCompleted;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork -= work;
                    _BackgroundWorker1.ProgressChanged -= progress;
                    _BackgroundWorker1.RunWorkerCompleted -= completed;
                }
                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork += work;
                    _BackgroundWorker1.ProgressChanged += progress;
                    _BackgroundWorker1.RunWorkerCompleted += completed;
                }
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

        internal virtual Button ButtonRun
        {
            get { return _ButtonRun; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonRun_Click;
                if (_ButtonRun != null) _ButtonRun.Click -= handler;
                _ButtonRun = value;
                if (_ButtonRun != null) _ButtonRun.Click += handler;
            }
        }

        private void InitializeComponent()
        {
            ProgressBar1 = new ProgressBar();
            TextBoxLog = new TextBox();
            BackgroundWorker1 = new BackgroundWorker();
            GroupBoxProgress = new GroupBox();
            CheckBoxPause = new CheckBox();
            ButtonRun = new Button();
            GroupBoxProgress.SuspendLayout();
            SuspendLayout();
            ProgressBar1.Location = new Point(9, 24);
            ProgressBar1.Size = new Size(380, 12);
            CheckBoxPause.Location = new Point(400, 19);
            CheckBoxPause.Size = new Size(60, 20);
            CheckBoxPause.Text = "Pause";
            GroupBoxProgress.Controls.Add(ProgressBar1);
            GroupBoxProgress.Controls.Add(CheckBoxPause);
            GroupBoxProgress.Location = new Point(7, 8);
            GroupBoxProgress.Size = new Size(470, 48);
            TextBoxLog.Location = new Point(7, 64);
            TextBoxLog.Multiline = true;
            TextBoxLog.ReadOnly = true;
            TextBoxLog.ScrollBars = ScrollBars.Vertical;
            TextBoxLog.Size = new Size(470, 220);
            BackgroundWorker1.WorkerReportsProgress = true;
            ButtonRun.Location = new Point(402, 292);
            ButtonRun.Size = new Size(75, 25);
            ButtonRun.Text = "Run";
            ClientSize = new Size(484, 325);
            Controls.AddRange(new Control[] { GroupBoxProgress, TextBoxLog, ButtonRun });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Test mode";
            GroupBoxProgress.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void RunLogForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void RunLogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isRunning)
            {
                isCancelled = true;
                e.Cancel = true;
            }
        }

        private void RunLogForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void RunLogForm_Load(object sender, EventArgs e)
        {
            foreach (ArchiveEntry archive in fileEntries)
                Log("Backup: " + archive.ArchiveName);
        }

        private void ButtonRun_Click(object sender, EventArgs e)
        {
            try
            {
                if (isRunning)
                    return;
                foreach (ArchiveEntry archive in fileEntries)
                {
                    bool encrypted = false;
                    using (ZipFile zip = ZipFile.Read(archive.ArchiveName))
                        foreach (ZipEntry entry in zip)
                            encrypted |= entry.UsesEncryption;
                    if (encrypted && archive.Credentials == null)
                    {
                        About.AboutForm prompt = new About.AboutForm { Title = AppCore.Resources.BackupKeyTitle, Message = Path.GetFileName(archive.ArchiveName) };
                        prompt.ShowDialog(this);
                        if (!prompt.IsAccepted)
                            return;
                        archive.Credentials = new About.RemoteCredentials { Password = prompt.TextBox1.Text };
                    }
                }
                isRunning = true;
                isCancelled = false;
                bytesProcessed = 0L;
                bytesTotal = 0L;
                BackgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                TrustVerifier.ToolError("RunLogForm.ButtonRun_Click", ex);
            }
        }

        private void CheckBoxPause_CheckedChanged(object sender, EventArgs e)
        {
            isPaused = CheckBoxPause.Checked;
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (ArchiveEntry archive in fileEntries)
                TestArchive(archive);
        }

        /// <summary>Reads every entry of the backup, logs each one and the outcome; true when all are sound.</summary>
        internal bool TestArchive(ArchiveEntry archive)
        {
            int failed = 0;
            using (ZipFile zip = ZipFile.Read(archive.ArchiveName))
            {
                foreach (ZipEntry entry in zip)
                    bytesTotal += entry.UncompressedSize;
                foreach (ZipEntry entry in zip)
                {
                    while (isPaused && !isCancelled)
                        Thread.Sleep(100);
                    if (isCancelled)
                    {
                        Log("The test was stopped.");
                        return false;
                    }
                    try
                    {
                        if (!entry.IsDirectory)
                            entry.ExtractWithPassword(Stream.Null, archive.Credentials == null ? null : archive.Credentials.Password);
                        Log("OK      " + entry.FileName);
                    }
                    catch (Exception ex)
                    {
                        failed++;
                        Log("FAILED  " + entry.FileName + ": " + ex.Message);
                    }
                    bytesProcessed += entry.UncompressedSize;
                    if (BackgroundWorker1.IsBusy)
                        BackgroundWorker1.ReportProgress(bytesTotal == 0 ? 100 : (int)(bytesProcessed * 100 / bytesTotal), entry.FileName);
                }
            }
            Log(failed == 0 ? "The backup is sound." : "The backup is damaged: " + failed + " of its files cannot be read.");
            return failed == 0;
        }

        private void Log(string text)
        {
            if (TextBoxLog.InvokeRequired)
                TextBoxLog.Invoke(new TextBoxTextSetter(AppendLog), TextBoxLog, text);
            else
                AppendLog(TextBoxLog, text);
        }

        private void AppendLog(TextBox textbox, string text)
        {
            textbox.AppendText(text + Environment.NewLine);
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar1.Value = e.ProgressPercentage;
            GroupBoxProgress.Text = (string)e.UserState;
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            isRunning = false;
            isCompleted = !isCancelled;
            if (e.Error != null)
                Log("The backup cannot be read: " + e.Error.Message);
            if (isCancelled)
                Close();
        }
    }
}
