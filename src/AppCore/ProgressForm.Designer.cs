using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ErrorReporting;

namespace AppCore
{
    internal partial class ProgressForm
    {
        /// <summary>The folder that is copied to TargetPath, or deleted when TargetPath is null.</summary>
        internal string SourcePath;
        internal string TargetPath;

        internal virtual ProgressBar ProgressBar1 { get { return _ProgressBar1; } set { _ProgressBar1 = value; } }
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

        private void InitializeComponent()
        {
            ProgressBar1 = new ProgressBar();
            BackgroundWorker1 = new BackgroundWorker();
            GroupBoxProgress = new GroupBox();
            GroupBoxProgress.SuspendLayout();
            SuspendLayout();
            ProgressBar1.Location = new Point(9, 22);
            ProgressBar1.Size = new Size(324, 12);
            BackgroundWorker1.WorkerReportsProgress = true;
            GroupBoxProgress.Controls.Add(ProgressBar1);
            GroupBoxProgress.Location = new Point(7, 8);
            GroupBoxProgress.Size = new Size(345, 46);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(360, 62);
            ControlBox = false;
            Controls.Add(GroupBoxProgress);
            KeyPreview = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            GroupBoxProgress.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>A close during the work asks the work to stop; the form closes when it has.</summary>
        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BackgroundWorker1.IsBusy)
            {
                cancelRequested = true;
                e.Cancel = true;
            }
        }

        private void ProgressForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            BackgroundWorker1.RunWorkerAsync();
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessFolders();
        }

        /// <summary>Copies or deletes every file of SourcePath, counting the bytes; finished tells whether all were done.</summary>
        internal void ProcessFolders()
        {
            folderList.AddRange(Directory.GetDirectories(SourcePath, "*", SearchOption.AllDirectories));
            fileList.AddRange(Directory.GetFiles(SourcePath, "*", SearchOption.AllDirectories));
            foreach (string file in fileList)
                totalBytes += new FileInfo(file).Length;
            if (TargetPath != null)
            {
                Directory.CreateDirectory(TargetPath);
                foreach (string folder in folderList)
                    Directory.CreateDirectory(Path.Combine(TargetPath, folder.Substring(SourcePath.Length).TrimStart('\\', '/')));
            }
            foreach (string file in fileList)
            {
                if (cancelRequested)
                    return;
                long length = new FileInfo(file).Length;
                if (TargetPath == null)
                    File.Delete(file);
                else
                    File.Copy(file, Path.Combine(TargetPath, file.Substring(SourcePath.Length).TrimStart('\\', '/')), true);
                processedBytes += length;
                if (BackgroundWorker1.IsBusy)
                    BackgroundWorker1.ReportProgress(totalBytes == 0 ? 100 : (int)(processedBytes * 100 / totalBytes), file);
            }
            if (TargetPath == null)
                Directory.Delete(SourcePath, true);
            finished = true;
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar1.Value = e.ProgressPercentage;
            GroupBoxProgress.Text = Path.GetFileName((string)e.UserState);
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                TrustVerifier.ToolError("ProgressForm", e.Error);
            DialogResult = finished ? DialogResult.OK : DialogResult.Abort;
        }
    }
}
