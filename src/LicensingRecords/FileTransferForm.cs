/*
 * Builds a progress window for a file copy. The constructor hooks the form's Load, closing, closed
 * and key events, zeroes the byte counters and then calls InitializeComponent. That method lays
 * out a progress bar and a Pause check box inside a group box, adds a hidden button, and sets up a
 * background worker that reports progress and accepts cancellation. The form starts at zero
 * opacity, with no control box or taskbar entry, centred on screen. Nested enums hold Win32
 * file-access, share and creation values plus single-bit masks.
 */
using System;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace LicensingRecords;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
internal partial class FileTransferForm : Form
{
    private global::System.ComponentModel.IContainer components = null;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ProgressBar1")]
    private ProgressBar _ProgressBar1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("BackgroundWorker1")]
    private BackgroundWorker _BackgroundWorker1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBoxProgress")]
    private GroupBox _GroupBoxProgress;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBoxPause")]
    private CheckBox _CheckBoxPause;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolTip1")]
    private ToolTip _ToolTip1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonOpen")]
    private Button _ButtonOpen;

    /// <summary>
    /// These are long, so totals above 2 GB don't overflow, and the constructor sets both to zero.
    /// </summary>
    internal long BytesCopied;
    internal long BytesTotal;
    internal bool IsCancelled;
    private bool _isPaused;
    internal bool IsRunning;
    internal string CurrentFile;

    public FileTransferForm()
    {
        Load += new EventHandler(FileTransferForm_Load);
        FormClosing += new FormClosingEventHandler(FileTransferForm_FormClosing);
        FormClosed += new FormClosedEventHandler(FileTransferForm_FormClosed);
        // KeyDown fires here before the focused control sees the key, because InitializeComponent
        // sets KeyPreview.
        this.KeyDown += new KeyEventHandler(FileTransferForm_KeyDown);
        BytesCopied = 0L;
        BytesTotal = 0L;
        // This runs after the handlers are attached and creates every control field, so no code
        // may touch the controls before this call.
        InitializeComponent();
    }

    /// <summary>
    /// The signature fits Control.Invoke, which can run such a call with these arguments on the UI
    /// thread.
    /// </summary>
    private delegate void SetGroupBoxTextHandler(GroupBox groupBox, string text);

    [Flags]
    public enum GenericAccessRights : uint
    {
        GenericRead = 2147483648u,
        GenericWrite = 1073741824u,
        GenericExecute = 536870912u,
        GenericAll = 268435456u
    }

    /// <summary>
    /// Inside this class, an unqualified FileShare means this enum, not System.IO.FileShare.
    /// </summary>
    [Flags]
    public enum FileShare : uint
    {
        None = 0u,
        Read = 1u,
        Write = 2u,
        Delete = 4u
    }

    /// <summary>
    /// These are plain values, not flags, so exactly one is chosen rather than combined.
    /// </summary>
    public enum CreationDisposition : uint
    {
        CreateNew = 1u,
        CreateAlways = 2u,
        OpenExisting = 3u,
        OpenAlways = 4u,
        TruncateExisting = 5u
    }

    [Flags]
    public enum BitMask : uint
    {
        /// <summary>
        /// Each member is 2 to the power of its number, for example Bit10 = 1024.
        /// </summary>
        Bit0 = 1u,
        Bit1 = 2u,
        Bit2 = 4u,
        Bit4 = 16u,
        Bit5 = 32u,
        Bit6 = 64u,
        Bit7 = 128u,
        Bit8 = 256u,
        Bit9 = 512u,
        Bit10 = 1024u,
        Bit11 = 2048u,
        Bit12 = 4096u,
        Bit13 = 8192u,
        Bit14 = 16384u,
        Bit31 = 2147483648u,
        Bit30 = 1073741824u,
        Bit29 = 536870912u,
        Bit28 = 268435456u,
        Bit27 = 134217728u,
        Bit26 = 67108864u,
        Bit25 = 33554432u,
        Bit24 = 16777216u,
        Bit21 = 2097152u,
        Bit20 = 1048576u,
        Bit19 = 524288u
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new global::System.ComponentModel.Container();
        var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FileTransferForm));
        _ProgressBar1 = new global::System.Windows.Forms.ProgressBar();
        BackgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
        _GroupBoxProgress = new global::System.Windows.Forms.GroupBox();
        CheckBoxPause = new global::System.Windows.Forms.CheckBox();
        _ToolTip1 = new global::System.Windows.Forms.ToolTip(components);
        _ButtonOpen = new global::System.Windows.Forms.Button();
        _GroupBoxProgress.SuspendLayout();
        SuspendLayout();
        // 
        // ProgressBar1
        // 
        _ProgressBar1.Location = new global::System.Drawing.Point(9, 31);
        _ProgressBar1.Name = "ProgressBar1";
        _ProgressBar1.Size = new global::System.Drawing.Size(324, 7);
        _ProgressBar1.TabIndex = 3;
        // 
        // BackgroundWorker1
        // 
        _BackgroundWorker1.WorkerReportsProgress = true;
        _BackgroundWorker1.WorkerSupportsCancellation = true;
        // 
        // GroupBoxProgress
        // 
        _GroupBoxProgress.Controls.Add(_CheckBoxPause);
        _GroupBoxProgress.Controls.Add(_ProgressBar1);
        _GroupBoxProgress.Location = new global::System.Drawing.Point(7, 12);
        _GroupBoxProgress.Name = "GroupBoxProgress";
        _GroupBoxProgress.Size = new global::System.Drawing.Size(345, 76);
        _GroupBoxProgress.TabIndex = 6;
        _GroupBoxProgress.TabStop = false;
        // 
        // CheckBoxPause
        // 
        _CheckBoxPause.BackColor = global::System.Drawing.Color.Transparent;
        _CheckBoxPause.Location = new global::System.Drawing.Point(273, 11);
        _CheckBoxPause.Name = "CheckBoxPause";
        _CheckBoxPause.Size = new global::System.Drawing.Size(45, 20);
        _CheckBoxPause.TabIndex = 4;
        _CheckBoxPause.Text = "Pause";
        _CheckBoxPause.UseVisualStyleBackColor = false;
        // 
        // ButtonOpen
        // 
        _ButtonOpen.Location = new global::System.Drawing.Point(1106, 17);
        _ButtonOpen.Name = "ButtonOpen";
        _ButtonOpen.Size = new global::System.Drawing.Size(16, 14);
        _ButtonOpen.TabIndex = 7;
        _ButtonOpen.UseVisualStyleBackColor = true;
        _ButtonOpen.Visible = false;
        // 
        // BackupProgressForm
        // 
        AutoScaleBaseSize = new global::System.Drawing.Size(5, 14);
        BackColor = global::System.Drawing.Color.White;
        ClientSize = new global::System.Drawing.Size(364, 96);
        ControlBox = false;
        Controls.Add(_ButtonOpen);
        Controls.Add(_GroupBoxProgress);
        Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
        FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        KeyPreview = true;
        Margin = new global::System.Windows.Forms.Padding(2);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "BackupProgressForm";
        Opacity = 0.0D;
        ShowInTaskbar = false;
        StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Telleria";
        _GroupBoxProgress.ResumeLayout(false);
        ResumeLayout(false);
    }
}
