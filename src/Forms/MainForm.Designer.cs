using System.IO;
using System.Windows.Forms;

namespace Forms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;

        internal virtual ProgressBar ProgressBar1
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual TextBox TextBoxLog
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("OpenToolStripMenuItem")]
        private ToolStripMenuItem _OpenToolStripMenuItem;

        internal virtual ToolStripMenuItem OpenToolStripMenuItem
        {
            get { return _OpenToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OpenToolStripMenuItem_Click;
                if (_OpenToolStripMenuItem != null) _OpenToolStripMenuItem.Click -= handler;
                _OpenToolStripMenuItem = value;
                if (_OpenToolStripMenuItem != null) _OpenToolStripMenuItem.Click += handler;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("CancelToolStripMenuItem")]
        private ToolStripMenuItem _CancelToolStripMenuItem;

        internal virtual ToolStripMenuItem CancelToolStripMenuItem
        {
            get { return _CancelToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = CancelToolStripMenuItem_Click;
                if (_CancelToolStripMenuItem != null) _CancelToolStripMenuItem.Click -= handler;
                _CancelToolStripMenuItem = value;
                if (_CancelToolStripMenuItem != null) _CancelToolStripMenuItem.Click += handler;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("BackgroundWorker1")]
        private System.ComponentModel.BackgroundWorker _BackgroundWorker1;

        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1
        {
            get { return _BackgroundWorker1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.ComponentModel.DoWorkEventHandler work = BackgroundWorker1_DoWork;
                System.ComponentModel.ProgressChangedEventHandler progress = BackgroundWorker1_ProgressChanged;
                System.ComponentModel.RunWorkerCompletedEventHandler completed = BackgroundWorker1_RunWorkerCompleted;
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

        internal virtual NotifyIcon NotifyIcon1
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorkerLicenseCheck
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual System.ServiceProcess.ServiceController ServiceController1
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("FileSystemWatcher1")]
        private FileSystemWatcher _FileSystemWatcher1;

        internal virtual FileSystemWatcher FileSystemWatcher1
        {
            get { return _FileSystemWatcher1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FileSystemEventHandler handler = FileSystemWatcher1_Changed;
                if (_FileSystemWatcher1 != null)
                {
                    _FileSystemWatcher1.Changed -= handler;
                    _FileSystemWatcher1.Created -= handler;
                }
                _FileSystemWatcher1 = value;
                if (_FileSystemWatcher1 != null)
                {
                    _FileSystemWatcher1.Changed += handler;
                    _FileSystemWatcher1.Created += handler;
                }
            }
        }

        internal virtual Timer Timer2
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual GroupBox GroupBoxProgress
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("CheckBoxPause")]
        private CheckBox _CheckBoxPause;

        internal virtual CheckBox CheckBoxPause
        {
            get { return _CheckBoxPause; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = CheckBoxPause_CheckedChanged;
                if (_CheckBoxPause != null) _CheckBoxPause.CheckedChanged -= handler;
                _CheckBoxPause = value;
                if (_CheckBoxPause != null) _CheckBoxPause.CheckedChanged += handler;
            }
        }

        internal virtual ToolTip ToolTip1
        {
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get;
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GroupBoxProgress = new GroupBox();
            ProgressBar1 = new ProgressBar();
            CheckBoxPause = new CheckBox();
            TextBoxLog = new TextBox();
            ToolTip1 = new ToolTip(components);
            NotifyIcon1 = new NotifyIcon(components);
            ContextMenuStrip1 = new ContextMenuStrip(components);
            OpenToolStripMenuItem = new ToolStripMenuItem();
            CancelToolStripMenuItem = new ToolStripMenuItem();
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerLicenseCheck = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerLicenseCheck.DoWork += BackgroundWorkerLicenseCheck_DoWork;
            FileSystemWatcher1 = new FileSystemWatcher();
            GroupBoxProgress.SuspendLayout();
            ContextMenuStrip1.SuspendLayout();
            SuspendLayout();
            GroupBoxProgress.Controls.Add(ProgressBar1);
            GroupBoxProgress.Controls.Add(CheckBoxPause);
            GroupBoxProgress.Location = new System.Drawing.Point(12, 12);
            GroupBoxProgress.Name = "GroupBoxProgress";
            GroupBoxProgress.Size = new System.Drawing.Size(436, 62);
            GroupBoxProgress.Text = "Backing up";
            ProgressBar1.Location = new System.Drawing.Point(10, 27);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(340, 18);
            CheckBoxPause.Appearance = Appearance.Button;
            CheckBoxPause.Location = new System.Drawing.Point(360, 23);
            CheckBoxPause.Name = "CheckBoxPause";
            CheckBoxPause.Size = new System.Drawing.Size(66, 27);
            CheckBoxPause.Text = "Pause";
            ToolTip1.SetToolTip(CheckBoxPause, "Pause or resume the backup");
            TextBoxLog.Location = new System.Drawing.Point(12, 82);
            TextBoxLog.Multiline = true;
            TextBoxLog.Name = "TextBoxLog";
            TextBoxLog.ReadOnly = true;
            TextBoxLog.ScrollBars = ScrollBars.Vertical;
            TextBoxLog.Size = new System.Drawing.Size(436, 206);
            NotifyIcon1.ContextMenuStrip = ContextMenuStrip1;
            NotifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            NotifyIcon1.Text = "Backup";
            NotifyIcon1.Visible = true;
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { OpenToolStripMenuItem, CancelToolStripMenuItem });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            OpenToolStripMenuItem.Text = "Open";
            CancelToolStripMenuItem.Name = "CancelToolStripMenuItem";
            CancelToolStripMenuItem.Text = "Cancel";
            BackgroundWorker1.WorkerReportsProgress = true;
            FileSystemWatcher1.IncludeSubdirectories = true;
            FileSystemWatcher1.SynchronizingObject = this;
            ClientSize = new System.Drawing.Size(460, 300);
            Controls.Add(GroupBoxProgress);
            Controls.Add(TextBoxLog);
            Font = new System.Drawing.Font("Segoe UI", 9f);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Backup";
            GroupBoxProgress.ResumeLayout(false);
            ContextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
