/*
 * Declares a window that drives a BackgroundWorker and reports through a progress bar, a pause
 * check box, a Run button and a text log. It keeps the job's counters and flags: processed and
 * total bytes, elapsed ticks, and pause, cancel and completion states. GroupBoxTextUpdater and
 * TextBoxTextSetter match methods that set a control's text, a shape Control.Invoke can call to
 * move updates onto the UI thread. The nested enums define bit masks and a numbered step sequence.
 */
using System;
using System.Windows.Forms;

namespace App.Logging
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class RunLogForm : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ProgressBar1")]
        private global::System.Windows.Forms.ProgressBar _ProgressBar1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxLog")]
        private global::System.Windows.Forms.TextBox _TextBoxLog;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("BackgroundWorker1")]
        private global::System.ComponentModel.BackgroundWorker _BackgroundWorker1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBoxProgress")]
        private global::System.Windows.Forms.GroupBox _GroupBoxProgress;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBoxPause")]
        private global::System.Windows.Forms.CheckBox _CheckBoxPause;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolTip1")]
        private global::System.Windows.Forms.ToolTip _ToolTip1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonRun")]
        private global::System.Windows.Forms.Button _ButtonRun;
        private bool isRunning;

        /// <summary>
        /// Entries to process. It starts as an empty list rather than null, so code can add to it
        /// or count it without a null check.
        /// </summary>
        internal global::System.Collections.Generic.List<global::App.Controls.ArchiveEntry> fileEntries;
        /// <summary>
        /// Both byte counters start at 0, so a percentage such as bytesProcessed * 100 / bytesTotal
        /// must test bytesTotal for zero first. With 512 of 2048 bytes it gives 25.
        /// </summary>
        internal long bytesProcessed;
        internal long bytesTotal;
        /// <summary>
        /// isPaused, isCancelled and isCompleted are not set in the constructor, so each starts
        /// false.
        /// </summary>
        internal bool isPaused;
        private bool isCancelled;
        internal bool isCompleted;
        /// <summary>
        /// Set to false in the constructor, so logging starts off.
        /// </summary>
        internal bool isLogEnabled;
        private global::System.Collections.Generic.List<string> logLines;
        private global::System.Collections.Generic.List<global::About.RemoteCredentials> remoteCredentials;
        internal long elapsedTicks;

        [global::System.NonSerialized]
        internal static global::SmartAssembly.Delegates.GetString getString = new global::SmartAssembly.Delegates.GetString(global::SmartAssembly.HouseOfCards.Strings.GetString);

        public RunLogForm()
        {
            this.Load += new System.EventHandler(this.RunLogForm_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.RunLogForm_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.RunLogForm_FormClosed);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.RunLogForm_KeyDown);
            this.isRunning = false;
            this.fileEntries = new global::System.Collections.Generic.List<global::App.Controls.ArchiveEntry>();
            this.bytesProcessed = 0L;
            this.bytesTotal = 0L;
            this.isLogEnabled = false;
            this.logLines = new global::System.Collections.Generic.List<string>();
            this.remoteCredentials = new global::System.Collections.Generic.List<global::About.RemoteCredentials>();
            this.elapsedTicks = 0L;
            this.InitializeComponent();
        }

        private delegate void GroupBoxTextUpdater(GroupBox groupBox, string text);

        /// <summary>
        /// Flags over the top four bits of a 32-bit value, 31 down to 28. Combine them with bitwise
        /// OR.
        /// </summary>
        [global::System.Flags()]
        public enum HighBitFlags : uint
        {
            Bit31 = 0x80000000,
            Bit30 = 0x40000000,
            Bit29 = 0x20000000,
            Bit28 = 0x10000000,
        }

        [global::System.Flags()]
        public enum SmallFlags : uint
        {
            None = 0u,
            Bit0 = 1u,
            Bit1 = 0x2u,
            Bit2 = 0x4u,
        }

        /// <summary>
        /// Not a flags enum: values run from 1 to 5. The default value 0 has no name, so an unset
        /// StepKind prints as 0.
        /// </summary>
        public enum StepKind : uint
        {
            Step1 = 1u,
            Step2 = 0x2u,
            Step3 = 0x3u,
            Step4 = 0x4u,
            Step5 = 0x5u,
        }

        public delegate void TextBoxTextSetter(TextBox textBox, string text);

        /// <summary>
        /// Bits 3, 15 to 18, 22 and 23 have no member. ToString on a value containing any of them
        /// prints the number instead of the names.
        /// </summary>
        [global::System.Flags()]
        public enum OptionFlags : uint
        {
            Bit0 = 1u,
            Bit1 = 0x2u,
            Bit2 = 0x4u,
            Bit4 = 0x10u,
            Bit5 = 0x20u,
            Bit6 = 0x40u,
            Bit7 = 0x80u,
            Bit8 = 0x100u,
            Bit9 = 0x200u,
            Bit10 = 0x400u,
            Bit11 = 0x800u,
            Bit12 = 0x1000u,
            Bit13 = 0x2000u,
            Bit14 = 0x4000u,
            Bit31 = 0x80000000,
            Bit30 = 0x40000000,
            Bit29 = 0x20000000,
            Bit28 = 0x10000000,
            Bit27 = 0x08000000,
            Bit26 = 0x04000000,
            Bit25 = 0x02000000,
            Bit24 = 0x01000000,
            Bit21 = 0x00200000,
            Bit20 = 0x00100000,
            Bit19 = 0x00080000,
        }
    }
}
