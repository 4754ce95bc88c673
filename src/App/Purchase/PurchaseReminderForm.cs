/*
 * Declares a reminder window that holds eight PurchaseLinkBox controls for purchasable items, a
 * countdown label driven by a timer and a stopwatch, and a toolbar drop-down for postponing or
 * turning off reminders. The constructor attaches the lifecycle handlers and fetches an invoice
 * record through ErrorReporting.TrustVerifier.GetInvoiceRecord. It then creates an idle stopwatch
 * and empty item lists, clears both flags and calls InitializeComponent. The chosen item is
 * exposed through selectedProduct and the closing state through isClosing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace App.Purchase
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class PurchaseReminderForm : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBoxLogo")]
        private global::System.Windows.Forms.PictureBox _PictureBoxLogo;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelDescription")]
        private global::System.Windows.Forms.Label _LabelDescription;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelHeader")]
        private global::System.Windows.Forms.Label _LabelHeader;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("SplitContainer1")]
        private global::System.Windows.Forms.SplitContainer _SplitContainer1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelSeparator")]
        private global::System.Windows.Forms.Label _LabelSeparator;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox1")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox8")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox8;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox7")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox7;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox6")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox6;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox5")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox5;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox4")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox4;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox3")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox3;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PurchaseLinkBox2")]
        private global::App.Controls.PurchaseLinkBox _PurchaseLinkBox2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelCountdown")]
        private global::System.Windows.Forms.Label _LabelCountdown;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler can update
        /// LabelCountdown without Invoke.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
        private global::System.Windows.Forms.Timer _Timer1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStrip1")]
        private global::System.Windows.Forms.ToolStrip _ToolStrip1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripDropDownButton1")]
        private global::System.Windows.Forms.ToolStripDropDownButton _ToolStripDropDownButton1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripButton1")]
        private global::System.Windows.Forms.ToolStripButton _ToolStripButton1;
        /// <summary>
        /// Four menu items: never remind, and remind after one month, two weeks or one week.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("NeverRemindMeAgainToolStripMenuItem")]
        private global::System.Windows.Forms.ToolStripMenuItem _NeverRemindMeAgainToolStripMenuItem;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("RemindMeIn1MonthToolStripMenuItem")]
        private global::System.Windows.Forms.ToolStripMenuItem _RemindMeIn1MonthToolStripMenuItem;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("RemindMeIn2WeeksToolStripMenuItem")]
        private global::System.Windows.Forms.ToolStripMenuItem _RemindMeIn2WeeksToolStripMenuItem;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("RemindMeIn1WeekToolStripMenuItem")]
        private global::System.Windows.Forms.ToolStripMenuItem _RemindMeIn1WeekToolStripMenuItem;
        /// <summary>
        /// Fetched once per form instance in the constructor, before any control exists. An
        /// exception thrown by that call aborts construction of the form.
        /// </summary>
        private global::App.Purchase.InvoiceRecord invoiceRecord;
        /// <summary>
        /// A newly created Stopwatch is not running and measures nothing until Start is called.
        /// </summary>
        private global::System.Diagnostics.Stopwatch stopwatch;
        /// <summary>
        /// Not set in the constructor, so it holds the default TimeSpan of zero.
        /// </summary>
        private global::System.TimeSpan countdown;
        /// <summary>
        /// Counter reset to 0 in the constructor.
        /// </summary>
        private int tickCount;
        /// <summary>
        /// invoiceLines and shownInvoiceLines are separate list objects, so adding to one never
        /// changes the other.
        /// </summary>
        private global::System.Collections.Generic.List<global::BackupApp.InvoiceLine> invoiceLines;
        private global::System.Collections.Generic.List<global::BackupApp.InvoiceLine> shownInvoiceLines;

        /// <summary>
        /// Null by default and internal. Code that reads it after the form closes must allow for no
        /// selection.
        /// </summary>
        internal global::Drawing.SyncState selectedProduct;
        internal bool isClosing;
        /// <summary>
        /// False until the countdown begins, so it is started at most once per showing.
        /// </summary>
        internal bool isCountdownStarted;

        /// <summary>
        /// Handlers are attached first, then fields are set, then InitializeComponent runs. Load
        /// and Shown fire only when the form is displayed, after all of this has finished.
        /// </summary>
        public PurchaseReminderForm()
        {
            this.Load += new EventHandler(this.PurchaseReminderForm_Load);
            this.Shown += new EventHandler(this.PurchaseReminderForm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.PurchaseReminderForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.PurchaseReminderForm_FormClosed);
            this.invoiceRecord = global::ErrorReporting.TrustVerifier.GetInvoiceRecord();
            this.stopwatch = new Stopwatch();
            this.tickCount = 0;
            this.invoiceLines = new List<global::BackupApp.InvoiceLine>();
            this.shownInvoiceLines = new List<global::BackupApp.InvoiceLine>();
            this.isClosing = false;
            this.isCountdownStarted = false;
            this.InitializeComponent();
        }

        [global::System.NonSerialized]
        internal static global::SmartAssembly.Delegates.GetString getString = new global::SmartAssembly.Delegates.GetString(global::SmartAssembly.HouseOfCards.Strings.GetString);
    }
}
