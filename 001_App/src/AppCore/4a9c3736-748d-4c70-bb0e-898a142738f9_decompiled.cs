using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Alphaleonis.Win32.Vss;
using Microsoft.VisualBasic.CompilerServices;
using ErrorReporting;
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
        private delegate void SetGroupTextHandler(GroupBox GroupBox, string Text);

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

namespace About
{
    [DesignerGenerated]
    internal partial class ProfileLocationForm : Form
    {
        /// <summary>
        /// Shown is wired before Load here, but Windows Forms raises Load first regardless.
        /// Subscription order does not change event order.
        /// </summary>
        public ProfileLocationForm()
        {
            base.Shown += new EventHandler(ProfileLocationForm_Shown);
            base.FormClosing += new FormClosingEventHandler(ProfileLocationForm_FormClosing);
            base.FormClosed += new FormClosedEventHandler(ProfileLocationForm_FormClosed);
            base.KeyDown += new KeyEventHandler(ProfileLocationForm_KeyDown);
            base.Load += new EventHandler(ProfileLocationForm_Load);
            this.InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// All fields marked this way are reached through same-named properties that attach and
        /// detach their event handlers. Assign the property, not the field.
        /// </summary>
        [AccessedThroughProperty("GroupBoxCreateNow")]
        private GroupBox _GroupBoxCreateNow;

        [AccessedThroughProperty("LabelCreateNow")]
        private Label _LabelCreateNow;

        [AccessedThroughProperty("PictureBoxCreateNow")]
        private PictureBox _PictureBoxCreateNow;

        [AccessedThroughProperty("LinkLabelCreateNow")]
        private LinkLabel _LinkLabelCreateNow;

        [AccessedThroughProperty("GroupBoxCopyProfile")]
        private GroupBox _GroupBoxCopyProfile;

        [AccessedThroughProperty("PictureBoxCopyProfile")]
        private PictureBox _PictureBoxCopyProfile;

        [AccessedThroughProperty("GroupBoxLocation")]
        private GroupBox _GroupBoxLocation;

        [AccessedThroughProperty("TextBoxLocation")]
        private TextBox _TextBoxLocation;

        [AccessedThroughProperty("PictureBoxLocation")]
        private PictureBox _PictureBoxLocation;

        [AccessedThroughProperty("LinkLabelLocation")]
        private LinkLabel _LinkLabelLocation;

        [AccessedThroughProperty("LabelStatus")]
        private Label _LabelStatus;

        [AccessedThroughProperty("PictureBoxStatus")]
        private PictureBox _PictureBoxStatus;

        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;

        [AccessedThroughProperty("LabelCopyProfile")]
        private Label _LabelCopyProfile;

        [AccessedThroughProperty("RadioButtonCopyYes")]
        private RadioButton _RadioButtonCopyYes;

        [AccessedThroughProperty("RadioButtonCopyNo")]
        private RadioButton _RadioButtonCopyNo;

        [AccessedThroughProperty("LabelSeparator")]
        private Label _LabelSeparator;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static ProfileLocationForm()
        {
            Strings.CreateGetStringDelegate(typeof(ProfileLocationForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}

namespace Retention
{
    [DesignerGenerated]
    internal partial class ReleaseHistoryForm : Form
    {
        /// <summary>
        /// The KeyDown handler is attached here. For a form to see keys before its child controls,
        /// KeyPreview must be set, normally in InitializeComponent.
        /// </summary>
        public ReleaseHistoryForm()
        {
            base.KeyDown += new KeyEventHandler(ReleaseHistoryForm_KeyDown);
            base.Load += new EventHandler(ReleaseHistoryForm_Load);
            this.InitializeComponent();
        }

        private IContainer components;

        [AccessedThroughProperty("ListView1")]
        private ListView _ListView1;

        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader _ColumnHeader2;

        [AccessedThroughProperty("ColumnHeader3")]
        private ColumnHeader _ColumnHeader3;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;

        [AccessedThroughProperty("ReleaseNotesToolStripMenuItem")]
        private ToolStripMenuItem _ReleaseNotesToolStripMenuItem;

        [AccessedThroughProperty("Label21")]
        private Label _Label21;

        [AccessedThroughProperty("Label20")]
        private Label _Label20;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static ReleaseHistoryForm()
        {
            Strings.CreateGetStringDelegate(typeof(ReleaseHistoryForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}

namespace App.Controls
{
    [DesignerGenerated]
    internal partial class OptionsForm : Form
    {
        /// <summary>
        /// The handlers are hooked before InitializeComponent, so they are in place before the form
        /// can load.
        /// </summary>
        public OptionsForm()
        {
            base.Load += new EventHandler(OptionsForm_Load);
            base.FormClosed += new FormClosedEventHandler(OptionsForm_FormClosed);
            base.KeyDown += new KeyEventHandler(OptionsForm_KeyDown);
            this.InitializeComponent();
        }

        private IContainer components;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;

        [AccessedThroughProperty("ButtonOpenLocation")]
        private Button _ButtonOpenLocation;

        [AccessedThroughProperty("ButtonDefaultLocation")]
        private Button _ButtonDefaultLocation;

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static OptionsForm()
        {
            Strings.CreateGetStringDelegate(typeof(OptionsForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}

namespace LicensingRecords
{
    [DesignerGenerated]
    internal partial class RegistrationForm : Form
    {
        /// <summary>
        /// Completion starts false, so any close before the wizard finishes counts as not
        /// registered. The FormClosing handler can rely on this default.
        /// </summary>
        public RegistrationForm()
        {
            base.Load += new EventHandler(RegistrationForm_Load);
            base.Shown += new EventHandler(RegistrationForm_Shown);
            base.FormClosing += new FormClosingEventHandler(RegistrationForm_FormClosing);
            base.FormClosed += new FormClosedEventHandler(RegistrationForm_FormClosed);
            this.registrationCompleted = false;
            this.InitializeComponent();
        }

        private IContainer components;

        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        [AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;

        [AccessedThroughProperty("ButtonTabPage1Cancel")]
        private Button _ButtonTabPage1Cancel;

        [AccessedThroughProperty("ButtonTabPage1Next")]
        private Button _ButtonTabPage1Next;

        [AccessedThroughProperty("LabelFooterLine")]
        private Label _LabelFooterLine;

        [AccessedThroughProperty("LabelFooter")]
        private Label _LabelFooter;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;

        [AccessedThroughProperty("GroupBoxRenewalKey")]
        private GroupBox _GroupBoxRenewalKey;

        [AccessedThroughProperty("TextBoxRenewalKey")]
        private TextBox _TextBoxRenewalKey;

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        [AccessedThroughProperty("Panel2")]
        private Panel _Panel2;

        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;

        [AccessedThroughProperty("Label19")]
        private Label _Label19;

        [AccessedThroughProperty("Label18")]
        private Label _Label18;

        [AccessedThroughProperty("Label12")]
        private Label _Label12;

        [AccessedThroughProperty("ButtonTabPage2Back")]
        private Button _ButtonTabPage2Back;

        [AccessedThroughProperty("ButtonTabPage2Cancel")]
        private Button _ButtonTabPage2Cancel;

        [AccessedThroughProperty("ButtonTabPage2Next")]
        private Button _ButtonTabPage2Next;

        [AccessedThroughProperty("LabelFooterLine2")]
        private Label _LabelFooterLine2;

        [AccessedThroughProperty("LabelFooter2")]
        private Label _LabelFooter2;

        [AccessedThroughProperty("TabPage4")]
        private TabPage _TabPage4;

        [AccessedThroughProperty("ButtonTabPage4Close")]
        private Button _ButtonTabPage4Close;

        [AccessedThroughProperty("LabelFooterLine4")]
        private Label _LabelFooterLine4;

        [AccessedThroughProperty("LabelFooter4")]
        private Label _LabelFooter4;

        [AccessedThroughProperty("Label38")]
        private Label _Label38;

        [AccessedThroughProperty("Label39")]
        private Label _Label39;

        [AccessedThroughProperty("Panel7")]
        private Panel _Panel7;

        [AccessedThroughProperty("PictureBox7")]
        private PictureBox _PictureBox7;

        [AccessedThroughProperty("GroupBoxProductKey")]
        private GroupBox _GroupBoxProductKey;

        [AccessedThroughProperty("TextBoxExpiryDate")]
        private TextBox _TextBoxExpiryDate;

        [AccessedThroughProperty("ButtonPaste")]
        private Button _ButtonPaste;

        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;

        [AccessedThroughProperty("LinkLabelPurchase")]
        private LinkLabel _LinkLabelPurchase;

        /// <summary>
        /// This becomes true only once registration succeeds. Until then the form treats closing as
        /// abandoning it.
        /// </summary>
        private bool registrationCompleted;

        /// <summary>
        /// This holds the key as it stood when the form opened, so a changed entry can be told
        /// apart from the unchanged one.
        /// </summary>
        private string originalKey;

        /// <summary>
        /// ProductKey and License are internal so the caller can read the outcome after the dialog
        /// closes.
        /// </summary>
        internal string ProductKey;

        internal global::h.LicenseInfo License;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static RegistrationForm()
        {
            Strings.CreateGetStringDelegate(typeof(RegistrationForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}

namespace Messages
{
    [DesignerGenerated]
    internal partial class MessageForm : Form
    {
        /// <summary>
        /// FormClosing is wired so the handler can act on or veto a close, whichever way the close
        /// was started.
        /// </summary>
        public MessageForm()
        {
            base.Load += new EventHandler(MessageForm_Load);
            base.FormClosing += new FormClosingEventHandler(MessageForm_FormClosing);
            this.InitializeComponent();
        }

        private IContainer components;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static MessageForm()
        {
            Strings.CreateGetStringDelegate(typeof(MessageForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}

namespace LicensingRecords
{
    [DesignerGenerated]
    internal partial class BackupInfoForm : Form
    {
        /// <summary>
        /// Load fills the fields, and Shown runs after the window is visible. Work that needs the
        /// form on screen belongs in Shown, not Load.
        /// </summary>
        public BackupInfoForm()
        {
            base.Load += new EventHandler(BackupInfoForm_Load);
            base.Shown += new EventHandler(BackupInfoForm_Shown);
            base.FormClosing += new FormClosingEventHandler(BackupInfoForm_FormClosing);
            base.FormClosed += new FormClosedEventHandler(BackupInfoForm_FormClosed);
            base.KeyDown += new KeyEventHandler(BackupInfoForm_KeyDown);
            this.InitializeComponent();
        }

        private IContainer components;

        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;

        [AccessedThroughProperty("ButtonClose")]
        private Button _ButtonClose;

        [AccessedThroughProperty("LabelFooterLine")]
        private Label _LabelFooterLine;

        [AccessedThroughProperty("LabelFooter")]
        private Label _LabelFooter;

        [AccessedThroughProperty("TextBoxBackupSize")]
        private TextBox _TextBoxBackupSize;

        [AccessedThroughProperty("TextBoxBackupDate")]
        private TextBox _TextBoxBackupDate;

        [AccessedThroughProperty("TextBoxBackupUser")]
        private TextBox _TextBoxBackupUser;

        [AccessedThroughProperty("TextBoxBackupVersion")]
        private TextBox _TextBoxBackupVersion;

        [AccessedThroughProperty("LabelBackupSize")]
        private Label _LabelBackupSize;

        [AccessedThroughProperty("LabelBackupDate")]
        private Label _LabelBackupDate;

        [AccessedThroughProperty("LabelBackupUser")]
        private Label _LabelBackupUser;

        [AccessedThroughProperty("TabPageGeneral")]
        private TabPage _TabPageGeneral;

        [AccessedThroughProperty("LabelBackupVersion")]
        private Label _LabelBackupVersion;

        [AccessedThroughProperty("TextBoxFileName")]
        private TextBox _TextBoxFileName;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        [AccessedThroughProperty("TabPageComments")]
        private TabPage _TabPageComments;

        [AccessedThroughProperty("TextBoxWindowsVersion")]
        private TextBox _TextBoxWindowsVersion;

        [AccessedThroughProperty("LabelWindowsVersion")]
        private Label _LabelWindowsVersion;

        [AccessedThroughProperty("TextBoxWindowsBuild")]
        private TextBox _TextBoxWindowsBuild;

        [AccessedThroughProperty("LabelWindowsBuild")]
        private Label _LabelWindowsBuild;

        [AccessedThroughProperty("LabelAppVersion")]
        private Label _LabelAppVersion;

        [AccessedThroughProperty("TextBoxAppVersion")]
        private TextBox _TextBoxAppVersion;

        [AccessedThroughProperty("TabPageWarnings")]
        private TabPage _TabPageWarnings;

        [AccessedThroughProperty("TextBoxWarnings")]
        private TextBox _TextBoxWarnings;

        [AccessedThroughProperty("TextBoxComments")]
        private TextBox _TextBoxComments;

        [AccessedThroughProperty("CheckBoxEncrypted")]
        private CheckBox _CheckBoxEncrypted;

        [AccessedThroughProperty("CheckBoxSplitted")]
        private CheckBox _CheckBoxSplitted;

        /// <summary>
        /// This must be assigned before the form loads, since the details shown come from it.
        /// Leaving it null would make Load fail.
        /// </summary>
        internal global::AppCore.UpdateInfo Settings;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static BackupInfoForm()
        {
            Strings.CreateGetStringDelegate(typeof(BackupInfoForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}

namespace LicensingRecords
{
    internal partial class VssSnapshotSession : IDisposable
    {
        /// <summary>
        /// disposed starts false, so the first Dispose call does the cleanup and later calls can
        /// see it is already done.
        /// </summary>
        public VssSnapshotSession()
        {
            this.disposed = false;
            TrustVerifier.Register(this);
        }

        /// <summary>
        /// This flag guards against releasing the VSS components twice. Check it before touching
        /// backupComponents.
        /// </summary>
        internal bool disposed;

        /// <summary>
        /// These VSS backup components hold the shadow-copy session. They are IDisposable and are
        /// owned by this object, so release them when it is disposed.
        /// </summary>
        internal IVssBackupComponents backupComponents;

        internal global::AssemblyGuard.VssSnapshotSession writerSet;

        /// <summary>
        /// This fills StringResolver before any instance of the session is built.
        /// </summary>
        static VssSnapshotSession()
        {
            Strings.CreateGetStringDelegate(typeof(VssSnapshotSession));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}
