using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ionic.Zip;

namespace AppCore
{
    /// <summary>Reads a backup file's folder tree in the background, with a progress bar.</summary>
    internal partial class CopyProgressForm
    {
        internal string FileName;
        internal TreeNodeGroup Tree = new TreeNodeGroup();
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

        internal virtual ProgressBar ProgressBar1 { get { return _ProgressBar1; } set { _ProgressBar1 = value; } }

        /// <summary>
        /// Builds Tree.RootNode: the archive, with one node per folder named by its path in the
        /// archive ("docs/sub/"); the root's name is "".
        /// </summary>
        internal void BuildTree()
        {
            Tree.RootNode = new TreeNode(Path.GetFileName(FileName)) { Name = "" };
            using (ZipFile zip = ZipFile.Read(FileName))
            {
                _total = zip.Count;
                foreach (ZipEntry entry in zip)
                {
                    if (BackgroundWorker1.CancellationPending)
                        break;
                    TreeNode node = Tree.RootNode;
                    string[] parts = entry.FileName.Split('/');
                    for (int i = 0; i < parts.Length - 1; i++)
                    {
                        string key = string.Join("/", parts, 0, i + 1) + "/";
                        node = node.Nodes[key] ?? node.Nodes.Add(key, parts[i]);
                    }
                    BackgroundWorker1.ReportProgress((int)(++_soFar * 100 / _total));
                }
            }
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BuildTree();
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Opacity = 1.0;
            ProgressBar1.Value = e.ProgressPercentage;
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Error = e.Error;
            _closing = true;
            Close();
        }

        private void CopyProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !_closing;
        }

        private void CopyProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>Escape stops reading; the tree keeps what was read.</summary>
        private void CopyProgressForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                BackgroundWorker1.CancelAsync();
        }

        private void CopyProgressForm_Load(object sender, EventArgs e)
        {
        }

        private void CopyProgressForm_Shown(object sender, EventArgs e)
        {
            BackgroundWorker1.RunWorkerAsync();
        }
    }
}
