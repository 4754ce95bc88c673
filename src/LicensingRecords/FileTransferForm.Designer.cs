using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace LicensingRecords
{
    internal partial class FileTransferForm
    {
        /// <summary>The work run in the background; it reports through Report.</summary>
        internal Action Work;
        internal Exception Error;

        internal virtual BackgroundWorker BackgroundWorker1
        {
            get { return _BackgroundWorker1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DoWorkEventHandler work = BackgroundWorker1_DoWork;
                ProgressChangedEventHandler changed = BackgroundWorker1_ProgressChanged;
                RunWorkerCompletedEventHandler completed = BackgroundWorker1_RunWorkerCompleted;
                if (_BackgroundWorker1 != null) { _BackgroundWorker1.DoWork -= work; _BackgroundWorker1.ProgressChanged -= changed; _BackgroundWorker1.RunWorkerCompleted -= completed; }
                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null) { _BackgroundWorker1.DoWork += work; _BackgroundWorker1.ProgressChanged += changed; _BackgroundWorker1.RunWorkerCompleted += completed; }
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

        internal virtual ProgressBar ProgressBar1 { get { return _ProgressBar1; } set { _ProgressBar1 = value; } }
        internal virtual GroupBox GroupBoxProgress { get { return _GroupBoxProgress; } set { _GroupBoxProgress = value; } }

        /// <summary>Called by the work for each file done; waits while paused.</summary>
        internal void Report(long bytes, string file)
        {
            BytesCopied += bytes;
            CurrentFile = file;
            while (_isPaused && !IsCancelled)
                Thread.Sleep(100);
            BackgroundWorker1.ReportProgress(BytesTotal > 0 ? (int)(BytesCopied * 100 / BytesTotal) : 100);
        }

        private void FileTransferForm_Load(object sender, EventArgs e)
        {
            IsRunning = true;
            BackgroundWorker1.RunWorkerAsync();
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Work();
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Opacity = 1.0;
            ProgressBar1.Value = e.ProgressPercentage;
            GroupBoxProgress.Text = CurrentFile;
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Error = e.Error;
            IsRunning = false;
            Close();
        }

        private void CheckBoxPause_CheckedChanged(object sender, EventArgs e)
        {
            _isPaused = CheckBoxPause.Checked;
        }

        private void FileTransferForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = IsRunning;
        }

        private void FileTransferForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>Escape cancels after the current file.</summary>
        private void FileTransferForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                IsCancelled = true;
        }
    }
}
