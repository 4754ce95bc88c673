/*
 * Main backup window state: the constructor hooks the form's own lifecycle events, creates the
 * item processor over the cache folder, starts every list empty and every counter at zero, stamps
 * the start time, and only then calls InitializeComponent, whose property setters attach the
 * control, worker and watcher handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Reporting;

namespace Forms
{

    [DesignerGenerated()]
    internal partial class MainForm : Form
    {
        internal BackupSettings.ItemProcessor Processor;
        internal List<BackupTasks.WorkItem> Items;
        internal int ItemCount;
        internal long ElapsedTicks;
        internal long LastTicks;
        /// <summary>
        /// Local clock reading taken at construction, in 100-nanosecond ticks; 10,000,000 ticks
        /// make one second.
        /// </summary>
        private long startTicks;
        internal bool IsRunning;
        internal bool IsCancelled;
        private bool isStarted;
        internal bool IsComplete;
        internal bool HasErrors;
        internal BackupSettings.ProcessOptions Options;

        private delegate void UpdateGroupBoxDelegate(GroupBox groupBox, string text);

        public delegate void UpdateTextBoxDelegate(TextBox textBox, string text);

        private List<string> sourceFolders, excludedFolders, logLines;
        private List<TaskSettings.FileItem> sourceFiles, excludedFiles;
        private List<RemoteEndpoint> sourceEndpoints, targetEndpoints;
        internal long TotalBytes;
        private List<Workflow.FileFilter> fileFilters;
        private static int defaultLimit;
        private static bool isInitialized;
        private bool isClosing;
        private bool isPaused;
        private int progressPercent;

        public MainForm() : base()
        {
            this.Shown += MainForm_Shown;
            FormClosing += MainForm_FormClosing;
            FormClosed += MainForm_FormClosed;
            KeyDown += MainForm_KeyDown;
            Load += MainForm_Load;
            // Reading AppSettings.CachePath runs the AppSettings static constructor first if it
            // has not run yet.
            Processor = new BackupSettings.ItemProcessor(AppSettings.CachePath);
            Items = new List<BackupTasks.WorkItem>();
            ElapsedTicks = 0L;
            LastTicks = 0L;
            startTicks = DateTime.Now.Ticks;
            HasErrors = false;
            Options = new BackupSettings.ProcessOptions();
            sourceFolders = new List<string>();
            sourceFiles = new List<TaskSettings.FileItem>();
            excludedFolders = new List<string>();
            excludedFiles = new List<TaskSettings.FileItem>();
            logLines = new List<string>();
            sourceEndpoints = new List<RemoteEndpoint>();
            targetEndpoints = new List<RemoteEndpoint>();
            TotalBytes = 0L;
            fileFilters = new List<Workflow.FileFilter>();
            isClosing = false;
            isPaused = false;

            // Kept last so the designer's controls are built after every field holds its starting
            // value.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once for the type, before the first instance is made or a static member is used.
        /// </summary>
        static MainForm() { defaultLimit = 17; isInitialized = false; }
    }
}
