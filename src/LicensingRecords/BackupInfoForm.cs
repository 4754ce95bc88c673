/*
 * Shows the properties of one backup file in a fixed dialog: the constructor wires the form's
 * event handlers and then builds the controls, and Load fills them from the UpdateInfo in
 * Settings. Each control lives in a private field reached through its property, and ButtonClose's
 * setter also moves the Click handler onto each new button. The static constructor prepares
 * StringResolver once for the type.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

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
            // Escape closes the dialog from any focused control because InitializeComponent turns
            // on KeyPreview.
            base.KeyDown += new KeyEventHandler(BackupInfoForm_KeyDown);
            // Handlers are attached first; InitializeComponent then assigns ButtonClose through
            // its property, which hooks Click.
            this.InitializeComponent();
        }

        /// <summary>
        /// Container created in InitializeComponent that owns ToolTip1.
        /// </summary>
        private IContainer components;

        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;

        /// <summary>
        /// Set only through ButtonClose; writing the field directly would skip moving the Click
        /// handler.
        /// </summary>
        [AccessedThroughProperty("ButtonClose")]
        private Button _ButtonClose;

        [AccessedThroughProperty("LabelFooterLine")]
        private Label _LabelFooterLine;

        [AccessedThroughProperty("LabelFooter")]
        private Label _LabelFooter;

        /// <summary>
        /// Each label and text box pair forms a read-only row of the General tab, the box at y 14 +
        /// 28 i and its label 3 pixels lower, so the user row (i = 3) has its box at 98.
        /// </summary>
        [AccessedThroughProperty("TextBoxBackupSize")]
        private TextBox _TextBoxBackupSize;

        /// <summary>
        /// Load fills it from ReleasedTicks read as DateTime ticks, in the culture's short date and
        /// time.
        /// </summary>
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

        /// <summary>
        /// Shows only the name part of Settings.FileName, without folders.
        /// </summary>
        [AccessedThroughProperty("TextBoxFileName")]
        private TextBox _TextBoxFileName;

        /// <summary>
        /// Caption of the first General row, the one for the file name.
        /// </summary>
        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        /// <summary>
        /// Load reselects the General tab every time the dialog opens.
        /// </summary>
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

        /// <summary>
        /// One line per Dependencies entry; a null list leaves it empty.
        /// </summary>
        [AccessedThroughProperty("TextBoxWarnings")]
        private TextBox _TextBoxWarnings;

        [AccessedThroughProperty("TextBoxComments")]
        private TextBox _TextBoxComments;

        /// <summary>
        /// AutoCheck is off, so clicks never change it; only Load sets it from IsSigned, as
        /// CheckBoxSplitted is set from IsPrerelease.
        /// </summary>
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
