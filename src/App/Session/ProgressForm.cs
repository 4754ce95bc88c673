/*
 * Declares a progress window for work on an archive. It holds a BackgroundWorker, a progress bar
 * inside a group box, a pause check box and an Open button. Its state is byte counters, pause,
 * completion and closing flags, the archive path, an auto-open flag and a list of configuration
 * items. The constructor attaches its handlers, zeroes the counters, creates the empty item list
 * and then calls InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace App.Session
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class ProgressForm : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("BackgroundWorker1")]
        private global::System.ComponentModel.BackgroundWorker _BackgroundWorker1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBoxProgress")]
        private global::System.Windows.Forms.GroupBox _GroupBoxProgress;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonOpen")]
        private global::System.Windows.Forms.Button _ButtonOpen;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBoxPause")]
        private global::System.Windows.Forms.CheckBox _CheckBoxPause;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ProgressBar1")]
        private global::System.Windows.Forms.ProgressBar _ProgressBar1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolTip1")]
        private global::System.Windows.Forms.ToolTip _ToolTip1;
        /// <summary>
        /// Both counters start at 0, so a ratio of the two needs a zero check on bytesTotal. For
        /// example, 3 of 4 bytes is 75 percent.
        /// </summary>
        private long bytesProcessed;
        private long bytesTotal;
        /// <summary>
        /// isPaused, isCompleted and isClosing are not set in the constructor and start false.
        /// </summary>
        private bool isPaused;
        private bool isCompleted;
        private bool isClosing;

        /// <summary>
        /// archivePath and autoOpen are internal, so the caller can set them before showing the
        /// form. They start as null and false.
        /// </summary>
        internal string archivePath;
        internal bool autoOpen;
        private global::System.Collections.Generic.List<global::App.Controls.ConfigItem> configItems;

        public ProgressForm()
        {
            this.FormClosed += new FormClosedEventHandler(this.ProgressForm_FormClosed);
            this.KeyDown += new KeyEventHandler(this.ProgressForm_KeyDown);
            this.Load += new EventHandler(this.ProgressForm_Load);
            this.Shown += new EventHandler(this.ProgressForm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.bytesProcessed = 0L;
            this.bytesTotal = 0L;
            this.configItems = new global::System.Collections.Generic.List<global::App.Controls.ConfigItem>();
            this.InitializeComponent();
        }

        /// <summary>
        /// Private delegate taking a GroupBox and text, the shape Control.Invoke can call to set
        /// the box's text from a worker thread.
        /// </summary>
        private delegate void GroupBoxTextSetter(GroupBox groupBox, string text);

        [global::System.NonSerialized]
        internal static global::SmartAssembly.Delegates.GetString getString = new global::SmartAssembly.Delegates.GetString(global::SmartAssembly.HouseOfCards.Strings.GetString);
    }
}
