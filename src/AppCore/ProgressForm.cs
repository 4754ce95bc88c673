using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace AppCore
{
    [DesignerGenerated]
    internal partial class ProgressForm : Form
    {
        /// <summary>
        /// This is the signature for setting a group box caption from a string. A delegate type
        /// like this is what Control.Invoke needs to run the update on the UI thread when the
        /// caller is the background worker.
        /// </summary>
        private delegate void SetGroupTextHandler(GroupBox groupBox, string text);

        /// <summary>
        /// The handlers are attached before InitializeComponent, so they are in place before the
        /// form can load or take keys.
        /// </summary>
        public ProgressForm()
        {
            base.Load += new EventHandler(ProgressForm_Load);
            base.FormClosing += new FormClosingEventHandler(ProgressForm_FormClosing);
            base.FormClosed += new FormClosedEventHandler(ProgressForm_FormClosed);
            base.KeyDown += new KeyEventHandler(ProgressForm_KeyDown);
            // The lists and counters are set before InitializeComponent, so nothing the designer
            // code triggers sees null lists or leftover totals.
            this.fileList = new List<string>();
            this.folderList = new List<string>();
            this.totalBytes = 0L;
            this.processedBytes = 0L;
            this.InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// Access goes through the property of the same name, which rewires event handlers when the
        /// control is replaced. Assigning this field directly would leave the old handlers
        /// attached.
        /// </summary>
        [AccessedThroughProperty("ProgressBar1")]
        private ProgressBar _ProgressBar1;

        [AccessedThroughProperty("BackgroundWorker1")]
        private BackgroundWorker _BackgroundWorker1;

        [AccessedThroughProperty("GroupBoxProgress")]
        private GroupBox _GroupBoxProgress;

        private List<string> fileList;

        private List<string> folderList;

        /// <summary>
        /// These counts are long because backups can pass 2 GB. ProgressBar values are int, so the
        /// ratio has to be scaled first. For example, 512 MB done of 2 GB gives 25 on a 0–100 bar.
        /// Any percentage taken from these must allow totalBytes to be zero.
        /// </summary>
        private long totalBytes;

        private long processedBytes;

        /// <summary>
        /// This holds the cancel request as a flag, kept separate from finished, so that closing
        /// the form can tell a user abort from normal completion.
        /// </summary>
        private bool cancelRequested;

        private bool finished;

        /// <summary>
        /// The type initializer fills StringResolver before any member of this form runs. Text
        /// looked up through the resolver depends on this.
        /// </summary>
        static ProgressForm()
        {
            Strings.CreateGetStringDelegate(typeof(ProgressForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}
