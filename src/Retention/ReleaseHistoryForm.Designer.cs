using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using ErrorReporting;

namespace Retention
{
    internal partial class ReleaseHistoryForm
    {
        internal List<UpdateInfo> Releases;

        internal virtual ListView ListView1
        {
            get { return _ListView1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ColumnClickEventHandler handler = ListView1_ColumnClick;
                if (_ListView1 != null) _ListView1.ColumnClick -= handler;
                _ListView1 = value;
                if (_ListView1 != null) _ListView1.ColumnClick += handler;
            }
        }
        internal virtual ColumnHeader ColumnHeader1 { get { return _ColumnHeader1; } set { _ColumnHeader1 = value; } }
        internal virtual ColumnHeader ColumnHeader2 { get { return _ColumnHeader2; } set { _ColumnHeader2 = value; } }
        internal virtual ColumnHeader ColumnHeader3 { get { return _ColumnHeader3; } set { _ColumnHeader3 = value; } }
        internal virtual ContextMenuStrip ContextMenuStrip1 { get { return _ContextMenuStrip1; } set { _ContextMenuStrip1 = value; } }
        internal virtual Label Label20 { get { return _Label20; } set { _Label20 = value; } }
        internal virtual Label Label21 { get { return _Label21; } set { _Label21 = value; } }

        internal virtual Button Button2
        {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button2_Click;
                if (_Button2 != null) _Button2.Click -= handler;
                _Button2 = value;
                if (_Button2 != null) _Button2.Click += handler;
            }
        }

        internal virtual ToolStripMenuItem ReleaseNotesToolStripMenuItem
        {
            get { return _ReleaseNotesToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ReleaseNotesToolStripMenuItem_Click;
                if (_ReleaseNotesToolStripMenuItem != null) _ReleaseNotesToolStripMenuItem.Click -= handler;
                _ReleaseNotesToolStripMenuItem = value;
                if (_ReleaseNotesToolStripMenuItem != null) _ReleaseNotesToolStripMenuItem.Click += handler;
            }
        }

        private void InitializeComponent()
        {
            components = new Container();
            ListView1 = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            ContextMenuStrip1 = new ContextMenuStrip(components);
            ReleaseNotesToolStripMenuItem = new ToolStripMenuItem();
            Button2 = new Button();
            Label20 = new Label();
            Label21 = new Label();
            ContextMenuStrip1.SuspendLayout();
            SuspendLayout();
            Label20.Font = new Font(Font, FontStyle.Bold);
            Label20.Location = new Point(12, 9);
            Label20.Size = new Size(460, 18);
            Label20.Text = "Release history";
            Label21.Location = new Point(12, 30);
            Label21.Size = new Size(460, 18);
            ColumnHeader1.Text = "Version";
            ColumnHeader1.Width = 80;
            ColumnHeader2.Text = "Date";
            ColumnHeader2.Width = 90;
            ColumnHeader3.Text = "Notes";
            ColumnHeader3.Width = 280;
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3 });
            ListView1.ContextMenuStrip = ContextMenuStrip1;
            ListView1.FullRowSelect = true;
            ListView1.Location = new Point(12, 54);
            ListView1.MultiSelect = false;
            ListView1.Size = new Size(460, 200);
            ListView1.View = View.Details;
            ReleaseNotesToolStripMenuItem.Text = "Release notes";
            ContextMenuStrip1.Items.Add(ReleaseNotesToolStripMenuItem);
            Button2.Location = new Point(397, 264);
            Button2.Size = new Size(75, 25);
            Button2.Text = "Close";
            ClientSize = new Size(484, 300);
            Controls.AddRange(new Control[] { Label20, Label21, ListView1, Button2 });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Software updates";
            ContextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void ReleaseHistoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ReleaseHistoryForm_Load(object sender, EventArgs e)
        {
            Label21.Text = "Installed version: " + typeof(TrustVerifier).Assembly.GetName().Version;
            foreach (UpdateInfo release in Releases)
            {
                ListViewItem item = ListView1.Items.Add(new ListViewItem(new string[] { release.Version, new DateTime(release.ReleasedTicks).ToShortDateString(), release.ReleaseNotes }) { Tag = release });
                item.SubItems[0].Tag = new Version(release.Version);
                item.SubItems[1].Tag = release.ReleasedTicks;
            }
        }

        private int sortColumn;

        /// <summary>Sorts by the clicked column (versions and dates by their value); a second click reverses the order.</summary>
        private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView1.Sorting = e.Column == sortColumn && ListView1.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            sortColumn = e.Column;
            ListView1.ListViewItemSorter = new ColumnSortSettings(e.Column, ListView1.Sorting);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ReleaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count > 0)
            {
                UpdateInfo release = (UpdateInfo)ListView1.SelectedItems[0].Tag;
                MessageBox.Show(release.ReleaseNotes, "Release notes " + release.Version, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
