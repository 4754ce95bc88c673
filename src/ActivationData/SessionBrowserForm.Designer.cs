using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using Drawing;
using WinSCP;

namespace ActivationData
{
    internal partial class SessionBrowserForm
    {
        private Session session;

        internal virtual TreeView TreeView1
        {
            get { return _TreeView1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_TreeView1 != null) _TreeView1.BeforeExpand -= TreeView1_BeforeExpand; _TreeView1 = value; if (_TreeView1 != null) _TreeView1.BeforeExpand += TreeView1_BeforeExpand; }
        }

        internal virtual Button ButtonOk
        {
            get { return _ButtonOk; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonOk != null) _ButtonOk.Click -= ButtonOk_Click; _ButtonOk = value; if (_ButtonOk != null) _ButtonOk.Click += ButtonOk_Click; }
        }

        internal virtual Button ButtonCancel
        {
            get { return _ButtonCancel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { if (_ButtonCancel != null) _ButtonCancel.Click -= ButtonCancel_Click; _ButtonCancel = value; if (_ButtonCancel != null) _ButtonCancel.Click += ButtonCancel_Click; }
        }

        private void InitializeComponent()
        {
            TreeView1 = new TreeView { Bounds = new Rectangle(12, 12, 360, 300), HideSelection = false };
            ButtonOk = new Button { Bounds = new Rectangle(182, 322, 90, 30), Text = "OK" };
            ButtonCancel = new Button { Bounds = new Rectangle(282, 322, 90, 30), Text = "Cancel" };
            _LabelFooterLine = new Label { Bounds = new Rectangle(0, 362, 384, 6), BackColor = Color.FromArgb(231, 147, 34) };
            _LabelFooter = new Label { Bounds = new Rectangle(0, 368, 384, 20), BackColor = Color.FromArgb(38, 96, 105) };
            SuspendLayout();
            ClientSize = new Size(384, 388);
            Controls.AddRange(new Control[] { TreeView1, ButtonOk, ButtonCancel, _LabelFooterLine, _LabelFooter });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select a folder";
            ResumeLayout(false);
        }

        /// <summary>Closing without OK returns no folder.</summary>
        private void SessionBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                selectedFolderPath = null;
            }
        }

        private void SessionBrowserForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (session != null)
            {
                session.Dispose();
            }
        }

        private void SessionBrowserForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>The tree starts at the root path of the options, or at the server's root.</summary>
        private void SessionBrowserForm_Load(object sender, EventArgs e)
        {
            string root = string.IsNullOrEmpty(sessionOptions.RootPath) ? "/" : sessionOptions.RootPath;
            TreeView1.Nodes.Add(root, root).Nodes.Add("");
        }

        /// <summary>Connects once the window shows, then lists the root folder.</summary>
        private void SessionBrowserForm_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                session = new Session();
                session.Open(sessionOptions);
                TreeView1.Nodes[0].Expand();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                PathDefaults.LogException(getString(107352730), ex);
                MessageBox.Show(getString(107352731) + ex.Message, AppSettings.PathConstants.VendorName + getString(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
        }

        /// <summary>A folder is listed when it is first opened; until then it holds one empty placeholder node.</summary>
        private void TreeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Name.Length == 0)
                {
                    e.Node.Nodes.Clear();
                    foreach (RemoteFileInfo file in session.ListDirectory(e.Node.Name).Files)
                    {
                        if (file.IsDirectory)
                        {
                            e.Node.Nodes.Add(file.FullName, file.Name).Nodes.Add("");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PathDefaults.LogException(getString(107352732), ex);
                MessageBox.Show(getString(107352733) + ex.Message, AppSettings.PathConstants.VendorName + getString(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            selectedFolderPath = (TreeView1.SelectedNode ?? TreeView1.Nodes[0]).Name;
            DialogResult = DialogResult.OK;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
