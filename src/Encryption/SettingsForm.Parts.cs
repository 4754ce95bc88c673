/*
 * Builds the settings dialog for one backup profile entirely in code, loads that profile's values
 * into the controls, and writes edits back into backupOptions as the user makes them.
 * InitializeComponent places every page and control through Put, and the wrapper properties attach
 * the change handlers at the moment a control is assigned to them. SettingsForm_Load fills the
 * controls while loaded is false so the guarded handlers ignore those assignments, then sets
 * loaded to true so later edits write through. A tree on the left picks the tab page by index, and
 * reserve-copy targets are edited in a separate connection editor and redrawn by
 * FillReserveCopies. FormClosing checks the password pair, copies the fields that have no
 * handlers, and saves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using About;
using App.Controls;
using AppCore;
using Backup_Core;
using Drawing;
using Email;
using ErrorReporting;
using h;
using Ionic.Zip;
using Ionic.Zlib;
using Microsoft.VisualBasic.CompilerServices;
using Profiles;
using WinSCP;

namespace Encryption;

internal partial class SettingsForm
{
    /// <summary>
    /// Creates every control in code. The parent given to Put decides nesting, so each group box
    /// must exist before its children are placed in it. Controls whose events matter are assigned
    /// through their wrapper properties, such as TextBoxPassword, whose setters attach the
    /// handlers. Purely visual controls go straight into backing fields such as _Label1. The ten
    /// pages, ten titles and ten tree nodes are built in the same order, so a node's Index equals
    /// its tab index. The flat, one-pixel, fixed-size tab headers leave navigation to the tree. The
    /// order of the reserve-copy menu items also matters to AddLocationToolStripMenuItem_Click.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        _ToolTip1 = new ToolTip(components);
        _ImageListSettings = new ImageList(components);
        _ImageListReserveCopies = new ImageList(components);
        _FolderBrowserDialogReserveCopies = new FolderBrowserDialog();
        _ContextMenuStripCommentsVariables = new ContextMenuStrip(components);
        ContextMenuStripNamingVariables = new ContextMenuStrip(components);
        foreach (string name in new[] { "%name%", "%date%", "%time%", "%user%", "%computer%" })
        {
            ContextMenuStripNamingVariables.Items.Add(name, null, NamingVariableMenuItem_Click).Tag = new KeyValuePair<string, string>(name, name);
            ContextMenuStripCommentsVariables.Items.Add(name, null, CommentsVariableMenuItem_Click).Tag = new KeyValuePair<string, string>(name, name);
        }
        ContextMenuStripReserveCopies = new ContextMenuStrip(components);
        ContextMenuStripReserveCopies.Items.AddRange(new ToolStripItem[] { AddALocalLocationToolStripMenuItem = new ToolStripMenuItem("Add a local location"), AddANetworkLocationToolStripMenuItem = new ToolStripMenuItem("Add a network location"), AddAFTPLocationToolStripMenuItem = new ToolStripMenuItem("Add an FTP location"), AddASFTPLocationToolStripMenuItem = new ToolStripMenuItem("Add an SFTP location"), AddASCPLocationToolStripMenuItem = new ToolStripMenuItem("Add an SCP location"), AddAWebDAVLocationToolStripMenuItem = new ToolStripMenuItem("Add a WebDAV location"), _ToolStripSeparator1 = new ToolStripSeparator(), EnableToolStripMenuItem = new ToolStripMenuItem("Enable"), DisableToolStripMenuItem = new ToolStripMenuItem("Disable"), DeleteToolStripMenuItem = new ToolStripMenuItem("Delete") });
        _SplitContainer1 = Put(this, new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 }, 0, 0, 780, 500);
        _SplitContainer1.SplitterDistance = 200;
        TreeViewSettings = Put(_SplitContainer1.Panel1, new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, ShowLines = false, ShowRootLines = false }, 0, 0, 200, 500);
        TabControl1 = Put(_SplitContainer1.Panel2, new TabControl { Dock = DockStyle.Fill, Appearance = TabAppearance.FlatButtons, ItemSize = new Size(0, 1), SizeMode = TabSizeMode.Fixed }, 0, 0, 576, 500);
        TabPage[] pages = { _TabPageArchiveProtection = new TabPage(), _TabPagePrePostCommands = new TabPage(), _TabPageCompressionLevel = new TabPage(), _TabPageNotifications = new TabPage(), _TabPageArchiveSplitting = new TabPage(), _TabPageErrorHandling = new TabPage(), _TabPageMiscellaneous = new TabPage(), _TabPageReserveCopies = new TabPage(), _TabPageSnapshots = new TabPage(), _TabPageRetentionRules = new TabPage() };
        string[] titles = { "Archive Protection", "Pre/Post Commands", "Compression", "Notifications", "Archive Splitting", "Error Handling", "Miscellaneous", "Reserve Copies", "Snapshots", "Retention" };
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i].Text = titles[i];
            TabControl1.TabPages.Add(pages[i]);
            TreeViewSettings.Nodes.Add(titles[i]);
        }
        // Archive protection
        _Label1 = Put(_TabPageArchiveProtection, new Label(), 10, 10, 520, 36, "Protect the backup archive with a password. Without the password nobody can open or restore it.");
        CheckBoxArchiveProtection = Put(_TabPageArchiveProtection, new CheckBox(), 10, 50, 400, 24, "Protect the archive with a password");
        _GroupBox1 = Put(_TabPageArchiveProtection, new GroupBox(), 10, 80, 520, 125, "Encryption method");
        RadioButtonPkware = Put(_GroupBox1, new RadioButton(), 15, 22, 490, 22, "PKWARE (ZipCrypto): weak, opens in every zip tool");
        RadioButtonAes128 = Put(_GroupBox1, new RadioButton(), 15, 46, 490, 22, "AES 128-bit");
        RadioButtonAes256 = Put(_GroupBox1, new RadioButton(), 15, 70, 490, 22, "AES 256-bit (recommended)");
        _Label5 = Put(_GroupBox1, new Label(), 15, 96, 490, 20, "AES archives need a zip tool that supports AES encryption.");
        _GroupBox2 = Put(_TabPageArchiveProtection, new GroupBox(), 10, 215, 520, 120, "Password");
        _Label3 = Put(_GroupBox2, new Label(), 15, 28, 110, 20, "Password:");
        TextBoxPassword = Put(_GroupBox2, new TextBox { UseSystemPasswordChar = true }, 130, 25, 300, 23);
        CheckBoxShowPassword = Put(_GroupBox2, new CheckBox { Appearance = Appearance.Button, Image = Resources.Eye_16x }, 440, 23, 28, 27);
        _Label4 = Put(_GroupBox2, new Label(), 15, 60, 110, 20, "Confirmation:");
        TextBoxPasswordConfirmation = Put(_GroupBox2, new TextBox { UseSystemPasswordChar = true }, 130, 57, 300, 23);
        _Label2 = Put(_GroupBox2, new Label(), 15, 90, 490, 20, "A lost password cannot be recovered.");
        // Pre/post commands
        _Label6 = Put(_TabPagePrePostCommands, new Label(), 10, 10, 520, 36, "Commands to run before the backup starts and after it ends.");
        _GroupBoxPreCommand = Put(_TabPagePrePostCommands, new GroupBox(), 10, 50, 520, 65, "Before the backup");
        _TextBoxPreCommand = Put(_GroupBoxPreCommand, new TextBox(), 15, 27, 370, 23);
        ButtonPreCommandEdit = Put(_GroupBoxPreCommand, new Button(), 390, 25, 50, 27, "...");
        ButtonPreCommandRun = Put(_GroupBoxPreCommand, new Button(), 445, 25, 60, 27, "Run");
        _GroupBoxPostCommand = Put(_TabPagePrePostCommands, new GroupBox(), 10, 125, 520, 65, "After the backup");
        _TextBoxPostCommand = Put(_GroupBoxPostCommand, new TextBox(), 15, 27, 370, 23);
        ButtonPostCommandEdit = Put(_GroupBoxPostCommand, new Button(), 390, 25, 50, 27, "...");
        ButtonPostCommandRun = Put(_GroupBoxPostCommand, new Button(), 445, 25, 60, 27, "Run");
        // Compression
        _Label9 = Put(_TabPageCompressionLevel, new Label(), 10, 10, 520, 36, "How strongly the files are compressed into the archive.");
        _GroupBox20 = Put(_TabPageCompressionLevel, new GroupBox(), 10, 46, 520, 2);
        _GroupBox3 = Put(_TabPageCompressionLevel, new GroupBox(), 10, 55, 520, 225, "Compression level");
        RadioButtonCompressionNone = Put(_GroupBox3, new RadioButton(), 15, 22, 490, 22, "None");
        _Label10 = Put(_GroupBox3, new Label(), 35, 44, 470, 20, "The files are stored as they are.");
        RadioButtonCompressionBestSpeed = Put(_GroupBox3, new RadioButton(), 15, 72, 490, 22, "Fastest");
        _Label12 = Put(_GroupBox3, new Label(), 35, 94, 470, 20, "Quick backups, larger archives.");
        RadioButtonCompressionDefault = Put(_GroupBox3, new RadioButton(), 15, 122, 490, 22, "Default");
        _Label11 = Put(_GroupBox3, new Label(), 35, 144, 470, 20, "A balance of speed and size.");
        RadioButtonCompressionBestCompression = Put(_GroupBox3, new RadioButton(), 15, 172, 490, 22, "Best");
        _Label13 = Put(_GroupBox3, new Label(), 35, 194, 470, 20, "The smallest archives, slower backups.");
        // Notifications
        _Label14 = Put(_TabPageNotifications, new Label(), 10, 10, 520, 36, "Send an e-mail about the backup.");
        _GroupBox4 = Put(_TabPageNotifications, new GroupBox(), 10, 45, 520, 110, "Message");
        _Label15 = Put(_GroupBox4, new Label(), 15, 25, 90, 20, "To:");
        TextBoxEmail = Put(_GroupBox4, new TextBox(), 110, 22, 395, 23);
        _Label39 = Put(_GroupBox4, new Label(), 15, 53, 90, 20, "From:");
        TextBoxEmailFrom = Put(_GroupBox4, new TextBox(), 110, 50, 395, 23);
        _Label41 = Put(_GroupBox4, new Label(), 15, 81, 90, 20, "Subject:");
        TextBoxSubject = Put(_GroupBox4, new TextBox(), 110, 78, 395, 23);
        _GroupBox5 = Put(_TabPageNotifications, new GroupBox(), 10, 160, 520, 145, "SMTP server");
        _Label16 = Put(_GroupBox5, new Label(), 15, 25, 90, 20, "Server:");
        TextBoxNotificationsSmtp = Put(_GroupBox5, new TextBox(), 110, 22, 230, 23);
        _Label17 = Put(_GroupBox5, new Label(), 350, 25, 60, 20, "Port:");
        NumericUpDownNotificationsPort = Put(_GroupBox5, new NumericUpDown { Maximum = 65535 }, 425, 22, 80, 23);
        _Label68 = Put(_GroupBox5, new Label(), 15, 54, 90, 20, "Encryption:");
        ComboBoxNotificationsEncryption = Put(_GroupBox5, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true }, 110, 51, 230, 23);
        ComboBoxNotificationsEncryption.Format += SourceItem_Format;
        ComboBoxNotificationsEncryption.Items.AddRange(new object[] { new AssemblyGuard.SourceItem { SourceName = "None", Value = (int)SmtpEncryption.None }, new AssemblyGuard.SourceItem { SourceName = "SSL", Value = (int)SmtpEncryption.Ssl }, new AssemblyGuard.SourceItem { SourceName = "TLS", Value = (int)SmtpEncryption.Tls } });
        _Label33 = Put(_GroupBox5, new Label(), 350, 54, 70, 20, "Timeout:");
        NumericUpDownNotificationsTimeout = Put(_GroupBox5, new NumericUpDown { Maximum = 600 }, 425, 51, 80, 23);
        _Label18 = Put(_GroupBox5, new Label(), 15, 83, 90, 20, "User:");
        TextBoxNotificationsUser = Put(_GroupBox5, new TextBox(), 110, 80, 230, 23);
        _Label19 = Put(_GroupBox5, new Label(), 15, 112, 90, 20, "Password:");
        TextBoxNotificationsPassword = Put(_GroupBox5, new TextBox { UseSystemPasswordChar = true }, 110, 109, 230, 23);
        CheckBoxNotificationsShowPassword = Put(_GroupBox5, new CheckBox { Appearance = Appearance.Button, Image = Resources.Eye_16x }, 345, 107, 28, 27);
        ButtonSmtpTestMessage = Put(_GroupBox5, new Button { Enabled = false }, 385, 106, 120, 28, "Test message");
        _GroupBox6 = Put(_TabPageNotifications, new GroupBox(), 10, 310, 520, 80, "Send a message");
        CheckBoxNotifyOnCompletion = Put(_GroupBox6, new CheckBox(), 15, 22, 240, 24, "When the backup completes");
        CheckBoxNotifyOnFailure = Put(_GroupBox6, new CheckBox(), 265, 22, 240, 24, "When the backup fails");
        CheckBoxNotifyOnInteraction = Put(_GroupBox6, new CheckBox(), 15, 48, 240, 24, "When the backup needs attention");
        CheckBoxAddLog = Put(_GroupBox6, new CheckBox(), 265, 48, 240, 24, "Add the log");
        // Archive splitting
        _Label20 = Put(_TabPageArchiveSplitting, new Label(), 10, 10, 520, 36, "Split a large archive into several parts.");
        _GroupBox21 = Put(_TabPageArchiveSplitting, new GroupBox(), 10, 46, 520, 2);
        _GroupBox7 = Put(_TabPageArchiveSplitting, new GroupBox(), 10, 55, 520, 200, "Splitting");
        RadioButtonSplitNone = Put(_GroupBox7, new RadioButton(), 15, 22, 490, 22, "Do not split");
        _Label21 = Put(_GroupBox7, new Label(), 35, 44, 470, 20, "The archive is one file.");
        RadioButtonSplitAutomatic = Put(_GroupBox7, new RadioButton(), 15, 72, 490, 22, "Automatic");
        _Label22 = Put(_GroupBox7, new Label(), 35, 94, 470, 20, "Split only when the destination cannot hold one file.");
        RadioButtonSplitFixed = Put(_GroupBox7, new RadioButton(), 15, 122, 490, 22, "Fixed size");
        _Label23 = Put(_GroupBox7, new Label(), 35, 147, 160, 20, "Size of each part:");
        ComboBoxSplitSize = Put(_GroupBox7, new ComboBox { Enabled = false }, 200, 144, 200, 23);
        ComboBoxSplitSize.Items.AddRange(new object[] { "100 MB", "650 MB (CD)", "700 MB (CD)", "1 GB", "2 GB", "4 GB (FAT32)", "4.7 GB (DVD)", "8.5 GB (DVD DL)" });
        // Error handling
        _Label24 = Put(_TabPageErrorHandling, new Label(), 10, 10, 520, 36, "What to do when a backup fails.");
        _GroupBox8 = Put(_TabPageErrorHandling, new GroupBox(), 10, 50, 520, 60, "Messages");
        CheckBoxErrorHandlingSilent = Put(_GroupBox8, new CheckBox(), 15, 24, 490, 24, "Do not show error messages");
        _GroupBox9 = Put(_TabPageErrorHandling, new GroupBox(), 10, 120, 520, 115, "Retry");
        CheckBoxErrorHandlingReattempt = Put(_GroupBox9, new CheckBox(), 15, 24, 490, 24, "Retry a failed backup");
        _Label30 = Put(_GroupBox9, new Label(), 35, 55, 90, 20, "Attempts:");
        NumericUpDownErrorHandlingNumber = Put(_GroupBox9, new NumericUpDown { Enabled = false }, 130, 52, 70, 23);
        _Label31 = Put(_GroupBox9, new Label(), 35, 84, 90, 20, "Interval:");
        NumericUpDownErrorHandlingInterval = Put(_GroupBox9, new NumericUpDown { Enabled = false, Maximum = 999 }, 130, 81, 70, 23);
        ComboBoxErrorHandlingUnit = Put(_GroupBox9, new ComboBox { Enabled = false, DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true }, 210, 81, 120, 23);
        ComboBoxErrorHandlingUnit.Format += SourceItem_Format;
        ComboBoxErrorHandlingUnit.Items.AddRange(new object[] { new AssemblyGuard.SourceItem { SourceName = "Seconds", Value = (int)BackupErrorHandlingIntervalUnit.Seconds }, new AssemblyGuard.SourceItem { SourceName = "Minutes", Value = (int)BackupErrorHandlingIntervalUnit.Minutes }, new AssemblyGuard.SourceItem { SourceName = "Hours", Value = (int)BackupErrorHandlingIntervalUnit.Hours } });
        // Miscellaneous
        _Label25 = Put(_TabPageMiscellaneous, new Label(), 10, 10, 520, 30, "Validation, comments, naming and shutdown.");
        _GroupBox10 = Put(_TabPageMiscellaneous, new GroupBox(), 10, 40, 520, 52, "Validation");
        CheckBoxArchiveValidation = Put(_GroupBox10, new CheckBox(), 15, 20, 490, 24, "Test the archive after the backup");
        _GroupBox11 = Put(_TabPageMiscellaneous, new GroupBox(), 10, 97, 520, 105, "Comments");
        _CheckBoxBackupComments = Put(_GroupBox11, new CheckBox(), 15, 20, 380, 24, "Add a comment to the archive");
        LinkLabelBackupCommentsVariables = Put(_GroupBox11, new LinkLabel(), 420, 24, 85, 20, "Variables");
        _TextBoxBackupComments = Put(_GroupBox11, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 15, 48, 490, 48);
        _GroupBox12 = Put(_TabPageMiscellaneous, new GroupBox(), 10, 207, 520, 110, "Naming");
        CheckBoxCustomNamingScheme = Put(_GroupBox12, new CheckBox(), 15, 20, 490, 24, "Use a custom archive name");
        LabelCustomNamingScheme = Put(_GroupBox12, new Label(), 15, 52, 60, 20, "Name:");
        TextBoxCustomNaming = Put(_GroupBox12, new TextBox { Enabled = false }, 80, 49, 320, 23);
        ButtonCustomNamingVariables = Put(_GroupBox12, new Button { Enabled = false }, 405, 47, 100, 27, "Variables");
        LabelNamingSchemePreview = Put(_GroupBox12, new Label(), 80, 80, 425, 20);
        _GroupBox13 = Put(_TabPageMiscellaneous, new GroupBox(), 10, 322, 520, 75, "Shutdown");
        CheckBoxShutdown = Put(_GroupBox13, new CheckBox(), 15, 20, 490, 24, "Shut down the computer after the backup");
        LabelShutdown = Put(_GroupBox13, new Label(), 35, 46, 470, 20, "Unsaved work in other programs is lost.");
        // Reserve copies
        _Label26 = Put(_TabPageReserveCopies, new Label(), 10, 10, 520, 36, "Copy each new archive to further locations.");
        _GroupBox14 = Put(_TabPageReserveCopies, new GroupBox(), 10, 45, 520, 300, "Locations");
        ListViewReserveCopies = Put(_GroupBox14, new ListView { View = View.Details, FullRowSelect = true, ContextMenuStrip = ContextMenuStripReserveCopies, SmallImageList = _ImageListReserveCopies }, 15, 22, 490, 265);
        ListViewReserveCopies.Columns.AddRange(new[] { _ColumnHeader1 = new ColumnHeader { Text = "Name", Width = 130 }, _ColumnHeader2 = new ColumnHeader { Text = "Type", Width = 70 }, _ColumnHeader3 = new ColumnHeader { Text = "Path", Width = 210 }, _ColumnHeader4 = new ColumnHeader { Text = "Enabled", Width = 70 } });
        ButtonAddReserveLocation = Put(_TabPageReserveCopies, new Button(), 10, 352, 120, 28, "Add...");
        _Label32 = Put(_TabPageReserveCopies, new Label(), 140, 357, 390, 20, "Right-click a location for more actions.");
        // Snapshots
        _Label29 = Put(_TabPageSnapshots, new Label(), 10, 10, 520, 36, "Use a volume shadow copy to back up files that are in use.");
        _GroupBox22 = Put(_TabPageSnapshots, new GroupBox(), 10, 46, 520, 2);
        _GroupBox15 = Put(_TabPageSnapshots, new GroupBox(), 10, 55, 520, 185, "Shadow copy");
        _RadioButtonVssNone = Put(_GroupBox15, new RadioButton(), 15, 22, 490, 22, "None");
        _Label27 = Put(_GroupBox15, new Label(), 35, 44, 470, 20, "Files in use are skipped.");
        _RadioButtonVssExclusive = Put(_GroupBox15, new RadioButton(), 15, 72, 490, 22, "Exclusive");
        _Label28 = Put(_GroupBox15, new Label(), 35, 94, 470, 20, "Other programs cannot write during the snapshot.");
        _RadioButtonVssShared = Put(_GroupBox15, new RadioButton(), 15, 122, 490, 22, "Shared");
        _Label40 = Put(_GroupBox15, new Label(), 35, 144, 470, 20, "Other programs keep working during the snapshot.");
        _GroupBox16 = Put(_TabPageSnapshots, new GroupBox(), 10, 245, 520, 150, "Exclusions");
        _Label7 = Put(_GroupBox16, new Label(), 15, 22, 490, 20, "Paths to leave out, one per line:");
        TextBoxVssExclusions = Put(_GroupBox16, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 15, 45, 490, 95);
        // Retention
        _Label34 = Put(_TabPageRetentionRules, new Label(), 10, 10, 520, 36, "Delete old backups by these rules.");
        _GroupBox17 = Put(_TabPageRetentionRules, new GroupBox(), 10, 45, 520, 60, "Number");
        CheckBoxRetentionNumberExceeds = Put(_GroupBox17, new CheckBox(), 15, 24, 280, 24, "Keep no more backups than");
        NumericUpDownRetentionNumberExceeds = Put(_GroupBox17, new NumericUpDown { Enabled = false, Maximum = 9999 }, 300, 24, 80, 23);
        _Label37 = Put(_GroupBox17, new Label(), 390, 27, 110, 20, "backups");
        _GroupBox18 = Put(_TabPageRetentionRules, new GroupBox(), 10, 110, 520, 80, "Age");
        CheckBoxRetentionPeriodExceeds = Put(_GroupBox18, new CheckBox(), 15, 24, 280, 24, "Delete backups older than");
        NumericUpDownRetentionPeriodExceeds = Put(_GroupBox18, new NumericUpDown { Enabled = false, Maximum = 9999 }, 300, 24, 80, 23);
        ComboBoxRetentionPeriodExceeds = Put(_GroupBox18, new ComboBox { Enabled = false, DropDownStyle = ComboBoxStyle.DropDownList }, 390, 24, 115, 23);
        ComboBoxRetentionPeriodExceeds.Items.AddRange(new object[] { "Days", "Weeks", "Months", "Years" });
        _Label36 = Put(_GroupBox18, new Label(), 35, 52, 470, 20, "The age is counted from the day of the backup.");
        _GroupBox19 = Put(_TabPageRetentionRules, new GroupBox(), 10, 195, 520, 80, "Size");
        CheckBoxRetentionSizeExceeds = Put(_GroupBox19, new CheckBox(), 15, 24, 280, 24, "Delete old backups above a total of");
        NumericUpDownRetentionSizeExceeds = Put(_GroupBox19, new NumericUpDown { Enabled = false, Maximum = 999999 }, 300, 24, 80, 23);
        ComboBoxRetentionSizeExceeds = Put(_GroupBox19, new ComboBox { Enabled = false, DropDownStyle = ComboBoxStyle.DropDownList }, 390, 24, 115, 23);
        ComboBoxRetentionSizeExceeds.Items.AddRange(new object[] { "MB", "GB", "TB" });
        _Label35 = Put(_GroupBox19, new Label(), 35, 52, 470, 20, "The oldest backups go first.");
        _GroupBox23 = Put(_TabPageRetentionRules, new GroupBox(), 10, 280, 520, 55, "Reserve copies");
        CheckBoxRetentionCleanupReserveCopies = Put(_GroupBox23, new CheckBox(), 15, 22, 490, 24, "Apply the rules to the reserve copies too");
        ClientSize = new Size(780, 500);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        KeyPreview = true;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Backup Settings";
    }

    /// <summary>
    /// Places a control at a fixed pixel rectangle inside parent and returns it as its own type, so
    /// one call both lays it out and assigns it to a field or a wrapper property. When text is null
    /// the control keeps its default Text; an empty string would instead clear it. Because the
    /// return value is the same object, a wrapper property assigned from Put receives the control
    /// already sized, labelled and parented.
    /// </summary>
    private static T Put<T>(Control parent, T control, int x, int y, int width, int height, string text = null) where T : Control
    {
        control.SetBounds(x, y, width, height);
        if (text != null)
            control.Text = text;
        // Adding the control to parent.Controls is what makes it appear on its page or in its
        // group box.
        parent.Controls.Add(control);
        return control;
    }

    /// <summary>Refills the reserve-copy list, as the connection editor asks after it saved a target.</summary>
    internal void FillReserveCopies()
    {
        // Clears first, so each call rebuilds the rows from backupOptions.Targets alone. Rows for
        // targets that were removed or changed never survive a refill.
        ListViewReserveCopies.Items.Clear();
        foreach (SftpTarget target in backupOptions.Targets)
        {
            // Only remote targets carry protocol and host details. Local and network targets show
            // their Connection name and LocalPath instead.
            bool remote = target.Connection == SessionHandle.Remote;
            // The four cells follow the headers: name, type, path and enabled. For a remote target
            // with no ProtocolOptions, Convert.ToString of the null gives an empty string and the
            // null host concatenates as empty, so the row shows a blank type and RemotePath alone.
            // The target object goes into Tag, which is how ItemActivate, Enable/Disable and
            // Delete find the object behind a row.
            ListViewReserveCopies.Items.Add(new ListViewItem(new[] { target.TargetName, remote ? Convert.ToString(target.ProtocolOptions?.Protocol) : target.Connection.ToString(), remote ? target.ProtocolOptions?.HostName + target.RemotePath : target.LocalPath, target.Enabled ? Resources.StringOn : Resources.StringOff }) { Tag = target });
        }
    }

    /// <summary>
    /// Copies the profile into the controls. Each assignment raises that control's change event, so
    /// loaded is cleared first and the guarded handlers return early, leaving the profile untouched
    /// while the controls are filled. An exception, such as a stored number outside a
    /// NumericUpDown's range or an index past a combo's items, jumps to the catch with loaded still
    /// false. The remaining controls then stay unfilled, and the handlers that check loaded ignore
    /// later edits.
    /// </summary>
    private void SettingsForm_Load(object sender, EventArgs e)
    {
        try
        {
            loaded = false;
            BackupProfile p = backupOptions;
            // After the protection checkbox, the next line picks one algorithm radio. Any value
            // other than PkzipWeak or WinZipAes128 checks AES 256.
            CheckBoxArchiveProtection.Checked = p.Encryption.UseEncryption;
            (p.Encryption.Algorithm == EncryptionAlgorithm.PkzipWeak ? RadioButtonPkware : p.Encryption.Algorithm == EncryptionAlgorithm.WinZipAes128 ? RadioButtonAes128 : RadioButtonAes256).Checked = true;
            // Both boxes get the stored passphrase, so they match when the form opens, and with
            // loaded false TextBoxPassword_TextChanged does not write it back. The compression
            // chain on the next line falls back to Default for any level other than None,
            // BestSpeed or BestCompression.
            TextBoxPassword.Text = TextBoxPasswordConfirmation.Text = p.Encryption.Passphrase;
            (p.Level == CompressionLevel.None ? RadioButtonCompressionNone : p.Level == CompressionLevel.BestSpeed ? RadioButtonCompressionBestSpeed : p.Level == CompressionLevel.BestCompression ? RadioButtonCompressionBestCompression : RadioButtonCompressionDefault).Checked = true;
            EmailSettings n = p.Notifications;
            int port = n.Port;
            // SelectedIndex is the enum value cast to int, so the item order None, SSL, TLS in
            // InitializeComponent must stay aligned with the SmtpEncryption values. A value past
            // the last item throws and ends loading in the catch.
            ComboBoxNotificationsEncryption.SelectedIndex = (int)n.Encryption;
            // The port must lie within 0..65535 and the timeout, on the next line, within 0..600,
            // as set in InitializeComponent; otherwise the Value setter throws.
            NumericUpDownNotificationsPort.Value = port;
            NumericUpDownNotificationsTimeout.Value = n.Timeout;
            TextBoxNotificationsSmtp.Text = n.Server;
            TextBoxNotificationsUser.Text = n.UserName;
            TextBoxNotificationsPassword.Text = n.Password;
            TextBoxEmail.Text = n.Recipient;
            TextBoxEmailFrom.Text = n.Sender;
            TextBoxSubject.Text = n.Subject;
            CheckBoxNotifyOnCompletion.Checked = n.SendOnSuccess;
            CheckBoxNotifyOnFailure.Checked = n.SendOnFailure;
            CheckBoxNotifyOnInteraction.Checked = n.AttachLog;
            CheckBoxAddLog.Checked = n.IncludeBody;
            AssemblyGuard.SplitOptions s = p.Splitting;
            // Built before the branch but used only for the custom strategy: SplitSize, then the
            // separator string that stringResolver returns for that key, then SizeUnit.
            string size = s.SplitSize + stringResolver.Invoke(107393434) + s.SizeUnit;
            // None and Automatic each check their own radio; every other strategy counts as fixed
            // size.
            if (s.Splitter == SplitStrategy.None)
                RadioButtonSplitNone.Checked = true;
            else if (s.Splitter == SplitStrategy.Automatic)
                RadioButtonSplitAutomatic.Checked = true;
            else
            {
                RadioButtonSplitFixed.Checked = true;
                // A custom size goes in as free text, which the combo accepts because it keeps the
                // default editable DropDown style. Presets map to list indexes by their distance
                // from Preset1: Preset1 selects index 0, 100 MB, and Preset1 + 3 selects index 3,
                // 1 GB. The preset enum values must therefore stay in the same order as the eight
                // items.
                if (s.Splitter == SplitStrategy.Custom)
                    ComboBoxSplitSize.Text = size;
                else
                    ComboBoxSplitSize.SelectedIndex = s.Splitter - SplitStrategy.Preset1;
            }
            // The retry count box keeps NumericUpDown's default range of 0..100, and the interval
            // box allows 0..999; values outside either range throw. The unit index is cast from
            // IntervalUnit, so the Seconds, Minutes and Hours items must keep the enum's order.
            CheckBoxErrorHandlingSilent.Checked = p.ErrorHandling.StopOnError;
            NumericUpDownErrorHandlingNumber.Value = p.ErrorHandling.RetryCount;
            NumericUpDownErrorHandlingInterval.Value = p.ErrorHandling.RetryInterval;
            ComboBoxErrorHandlingUnit.SelectedIndex = (int)p.ErrorHandling.IntervalUnit;
            CheckBoxErrorHandlingReattempt.Checked = p.ErrorHandling.RetryOnFailure;
            CheckBoxArchiveValidation.Checked = p.VerifyAfterBackup;
            CheckBoxCustomNamingScheme.Checked = p.FileNamingScheme.NotifyOnComplete;
            TextBoxCustomNaming.Text = p.FileNamingScheme.Recipients;
            CheckBoxShutdown.Checked = p.Enabled;
            // The checkbox shows whether a comment exists at all: null means none, while an empty
            // string still counts as on. This matches FormClosing, which writes null only when the
            // box is unchecked.
            CheckBoxBackupComments.Checked = p.Comment != null;
            TextBoxBackupComments.Text = p.Comment;
            TextBoxPreCommand.Text = p.PreCommand;
            TextBoxPostCommand.Text = p.PostCommand;
            (p.Snapshot == SnapshotMode.None ? RadioButtonVssNone : p.Snapshot == SnapshotMode.Exclusive ? RadioButtonVssExclusive : RadioButtonVssShared).Checked = true;
            FillReserveCopies();
            // Shows one excluded path per line; FormClosing splits the text back on the same line
            // breaks. A null list makes string.Join throw, and the catch reports it.
            TextBoxVssExclusions.Text = string.Join(Environment.NewLine, p.ExcludedPaths);
            Retention.RetentionPolicy r = p.RetentionPolicy;
            // The count rule is stored inverted: KeepAll true means no count limit, so the
            // checkbox shows its negation. These Checked assignments also run Retention_Changed,
            // which enables the matching inputs even though loaded is still false.
            CheckBoxRetentionNumberExceeds.Checked = !r.KeepAll;
            NumericUpDownRetentionNumberExceeds.Value = r.KeepCount;
            CheckBoxRetentionPeriodExceeds.Checked = r.UseAge;
            NumericUpDownRetentionPeriodExceeds.Value = r.AgeValue;
            // The period and size unit indexes are the enum values cast to int. This ties the item
            // orders Days to Years and MB to TB to BackupRetentionPeriodInterval and
            // BackupRetentionSizeUnit; Retention_Changed casts back the same way.
            ComboBoxRetentionPeriodExceeds.SelectedIndex = (int)r.AgeUnit;
            CheckBoxRetentionSizeExceeds.Checked = r.UseSize;
            NumericUpDownRetentionSizeExceeds.Value = r.MaxSize;
            ComboBoxRetentionSizeExceeds.SelectedIndex = (int)r.MaxSizeUnit;
            CheckBoxRetentionCleanupReserveCopies.Checked = r.Prune;
            // Set only after every control holds the profile's values. From here on the guarded
            // change handlers write the user's edits into backupOptions.
            loaded = true;
            TrustVerifier.ValidateNotificationInput(this);
            // Selecting the first node raises AfterSelect, which shows tab 0, Archive Protection.
            TreeViewSettings.SelectedNode = TreeViewSettings.Nodes[0];
        }
        catch (Exception ex)
        {
            // SetProjectError and ClearProjectError bracket the handling as the Visual Basic
            // runtime expects. The error is logged, then shown as a resolved prefix plus the
            // exception message, under a title of vendor name, separator string and product folder
            // name.
            ProjectData.SetProjectError(ex);
            PathDefaults.LogError(stringResolver.Invoke(107386002), ex);
            MessageBox.Show(stringResolver.Invoke(107385993) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>A protected archive needs a password that matches its confirmation; otherwise the window stays open.</summary>
    private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The password check runs before anything is copied or saved, so a refused close writes
        // nothing.
        try
        {
            // With TextCompare false, CompareString compares binary, so case counts. Examples:
            // password abc with confirmation abd is refused, abc with ABC is refused, and two
            // empty boxes are refused by the length test. With protection off, any pair passes.
            if (CheckBoxArchiveProtection.Checked && (TextBoxPassword.Text.Length == 0 || Operators.CompareString(TextBoxPassword.Text, TextBoxPasswordConfirmation.Text, false) != 0))
            {
                e.Cancel = true;
                // Selecting node 0 brings the Archive Protection page forward so the user sees the
                // two password boxes.
                TreeViewSettings.SelectedNode = TreeViewSettings.Nodes[0];
                MessageBox.Show(Resources.PasswordMismatch, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Returning here leaves both the profile and the saved settings as they were. The
                // form stays open with the user's text in place.
                return;
            }
            // Runs the naming box's Leave handler by hand, so whatever it does when focus leaves
            // the box also happens when the dialog closes with focus still inside it.
            TextBoxCustomNaming_Leave(sender, e);
            // Splits on both CRLF and a bare LF and drops empty entries. For example, the text
            // C:\a, CRLF, CRLF, C:\b, LF yields exactly the two paths C:\a and C:\b.
            backupOptions.ExcludedPaths = new List<string>(TextBoxVssExclusions.Text.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries));
            // An unchecked box stores null, which Load reads back as no comment, even if the text
            // box still holds text.
            backupOptions.Comment = CheckBoxBackupComments.Checked ? TextBoxBackupComments.Text : null;
            // The command boxes and snapshot radios have no change handlers. They reach the
            // profile only here, on a close that passes the password check.
            backupOptions.PreCommand = TextBoxPreCommand.Text;
            backupOptions.PostCommand = TextBoxPostCommand.Text;
            // Any state where neither None nor Exclusive is checked is stored as Shared.
            backupOptions.Snapshot = RadioButtonVssNone.Checked ? SnapshotMode.None : RadioButtonVssExclusive.Checked ? SnapshotMode.Exclusive : SnapshotMode.Shared;
            // Saves last, after every field has been copied into the profile.
            AppSettings.Save();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            PathDefaults.LogError(stringResolver.Invoke(107385984), ex);
            MessageBox.Show(stringResolver.Invoke(107386007) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ProjectData.ClearProjectError();
        }
    }

    private void SettingsForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Cleared on close so the guarded handlers stop writing into the profile until the next
        // Load sets loaded again.
        loaded = false;
    }

    private void SettingsForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape goes through Close, so FormClosing still checks the password and may keep the
        // form open. KeyPreview, set in InitializeComponent, lets the form see the key before the
        // focused control does.
        if (e.KeyCode == Keys.Escape)
            Close();
    }

    private void TreeViewSettings_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // Works only because nodes and tab pages were added in the same order. A node inserted out
        // of line would need a page at the same index.
        TabControl1.SelectedIndex = e.Node.Index;
    }

    private void SourceItem_Format(object sender, ListControlConvertEventArgs e)
    {
        // Shows SourceName instead of the item's own ToString in the combos that hold SourceItem
        // entries. Any other item type in those combos would fail this cast.
        e.Value = ((AssemblyGuard.SourceItem)e.ListItem).SourceName;
    }

    /// <summary>
    /// Shared by the protection checkbox and all three algorithm radios. Switching radios raises
    /// CheckedChanged on both the old and the new one, and the last call sees the final state.
    /// Because both fields are rewritten from the controls each time, the order of the calls does
    /// not matter. Any state where neither PKWARE nor AES 128 is checked stores AES 256.
    /// </summary>
    private void RadioButtonEncryption_CheckedChanged(object sender, EventArgs e)
    {
        if (!loaded)
            return;
        backupOptions.Encryption.UseEncryption = CheckBoxArchiveProtection.Checked;
        backupOptions.Encryption.Algorithm = RadioButtonPkware.Checked ? EncryptionAlgorithm.PkzipWeak : RadioButtonAes128.Checked ? EncryptionAlgorithm.WinZipAes128 : EncryptionAlgorithm.WinZipAes256;
    }

    /// <summary>The password is kept only while it matches its confirmation.</summary>
    private void TextBoxPassword_TextChanged(object sender, EventArgs e)
    {
        // The profile keeps its previous passphrase while the two boxes differ and updates only on
        // the keystroke that makes them equal. For example, typing abc in the password box and
        // then abc in the confirmation stores abc on the final c. Clearing both boxes stores an
        // empty passphrase, which FormClosing then refuses while protection is on.
        if (loaded && Operators.CompareString(TextBoxPassword.Text, TextBoxPasswordConfirmation.Text, false) == 0)
            backupOptions.Encryption.Passphrase = TextBoxPassword.Text;
    }

    private void CheckBoxShowPassword_CheckedChanged(object sender, EventArgs e)
    {
        // One checkbox drives the icon, the tooltip and the masking together. It unmasks or masks
        // both password boxes at once.
        CheckBoxShowPassword.Image = CheckBoxShowPassword.Checked ? Resources.EyeClosed_16x : Resources.Eye_16x;
        ToolTip1.SetToolTip(CheckBoxShowPassword, CheckBoxShowPassword.Checked ? Resources.HidePassword : Resources.ShowPassword);
        TextBoxPassword.UseSystemPasswordChar = TextBoxPasswordConfirmation.UseSystemPasswordChar = !CheckBoxShowPassword.Checked;
    }

    private void RadioButtonCompression_CheckedChanged(object sender, EventArgs e)
    {
        // Whichever radio fires, the level is read from all four; a state with no radio checked
        // maps to Default.
        if (loaded)
            backupOptions.Level = RadioButtonCompressionNone.Checked ? CompressionLevel.None : RadioButtonCompressionBestSpeed.Checked ? CompressionLevel.BestSpeed : RadioButtonCompressionBestCompression.Checked ? CompressionLevel.BestCompression : CompressionLevel.Default;
    }

    /// <summary>Sends one message through the server settings on the page.</summary>
    private void ButtonSmtpTestMessage_Click(object sender, EventArgs e)
    {
        // The test reads server, port, credentials and addresses from the profile's notification
        // settings rather than from the text boxes, so it sends with whatever is stored there.
        EmailSettings n = backupOptions.Notifications;
        try
        {
            Cursor = Cursors.WaitCursor;
            // EnableSsl is on for both SSL and TLS, because SmtpClient offers only that one
            // switch. Timeout is in milliseconds, so a stored 30 becomes 30000, and the using
            // block disposes the client after the send.
            using (SmtpClient client = new SmtpClient(n.Server, n.Port) { EnableSsl = n.Encryption != SmtpEncryption.None, Timeout = n.Timeout * 1000 })
            {
                // Credentials are attached only when a user name is set; otherwise the client
                // sends without any.
                if (n.UserName.Length > 0)
                    client.Credentials = new NetworkCredential(n.UserName, n.Password);
                // Send blocks the UI thread until the server answers or the timeout expires, which
                // is why the wait cursor is shown.
                client.Send(n.Sender, n.Recipient, n.Subject, Resources.TestMessageBody);
            }
            // The cursor is reset on the success path here and on the failure path in the catch.
            Cursor = Cursors.Default;
            MessageBox.Show(Resources.TestMessageSent, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Cursor = Cursors.Default;
            PathDefaults.LogError(stringResolver.Invoke(107385975), ex);
            MessageBox.Show(stringResolver.Invoke(107385966) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Column last used for sorting. It starts at 0, the Name column.
    /// </summary>
    private int reserveSortColumn;

    private void ListViewReserveCopies_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        // Clicking the same column again flips ascending to descending; any other click, or a
        // click after descending, sorts ascending. For example, clicking Name, Name, Type gives
        // ascending, descending, then ascending on Type, because the first click finds Sorting at
        // None.
        ListViewReserveCopies.Sorting = e.Column == reserveSortColumn && ListViewReserveCopies.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
        reserveSortColumn = e.Column;
        // Assigning a new sorter makes the ListView sort at once by the chosen column and order.
        ListViewReserveCopies.ListViewItemSorter = new Retention.ColumnSorter(e.Column, ListViewReserveCopies.Sorting);
    }

    private void ButtonAddReserveLocation_Click(object sender, EventArgs e)
    {
        // Drops the reserve-copy menu just below the button. It is the same menu as the list's
        // right-click menu, so it also holds Enable, Disable and Delete.
        ContextMenuStripReserveCopies.Show(ButtonAddReserveLocation, 0, ButtonAddReserveLocation.Height);
    }

    /// <summary>Opens the connection editor for the chosen kind (menu order: local, network, FTP, SFTP, SCP, WebDAV).</summary>
    private void AddLocationToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            // The item's position picks both mode and protocol: 0 local, 1 network, 2 FTP, 3 SFTP,
            // 4 SCP, 5 WebDAV. For the SCP item, i is 4, so the mode is Remote and the protocol
            // Scp. Only indexes 0 to 5 have a protocol, so the six add items must stay first and
            // in this order.
            int i = ContextMenuStripReserveCopies.Items.IndexOf((ToolStripItem)sender);
            ConnectionEditorForm editor = new ConnectionEditorForm();
            editor.selectedMode = i == 0 ? SessionHandle.Local : i == 1 ? SessionHandle.Network : SessionHandle.Remote;
            // Local and network entries also receive Ftp from the first array slots, since every
            // index needs a value.
            editor.selectedProtocol = new[] { Protocol.Ftp, Protocol.Ftp, Protocol.Ftp, Protocol.Sftp, Protocol.Scp, Protocol.Webdav }[i];
            // No siteStore is set, unlike in ItemActivate, so the editor starts without an
            // existing target. ShowDialog blocks until it closes.
            editor.ShowDialog(this);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            PathDefaults.LogError(stringResolver.Invoke(107385929), ex);
            MessageBox.Show(stringResolver.Invoke(107385952) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>Opens the connection editor on the activated entry's kind, filled from it; OK changes that entry.</summary>
    private void ListViewReserveCopies_ItemActivate(object sender, EventArgs e)
    {
        try
        {
            // Tag holds the target that FillReserveCopies stored. SelectedItems[0] throws when
            // nothing is selected, and the catch logs and shows that error.
            SftpTarget target = (SftpTarget)ListViewReserveCopies.SelectedItems[0].Tag;
            ConnectionEditorForm editor = new ConnectionEditorForm { siteStore = target, selectedMode = target.Connection };
            // A target without ProtocolOptions opens with Ftp as its protocol.
            editor.selectedProtocol = target.ProtocolOptions?.Protocol ?? Protocol.Ftp;
            editor.ShowDialog(this);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            PathDefaults.LogError(stringResolver.Invoke(107385929), ex);
            MessageBox.Show(stringResolver.Invoke(107385952) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ProjectData.ClearProjectError();
        }
    }

    private void EnableToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Shared by the Enable and Disable items: the sender decides the value, true only for the
        // Enable item. Every selected target changes, and the refill then makes the Enabled column
        // show the new state.
        foreach (ListViewItem item in ListViewReserveCopies.SelectedItems)
            ((SftpTarget)item.Tag).Enabled = sender == EnableToolStripMenuItem;
        FillReserveCopies();
    }

    /// <summary>
    /// Like the other wrapper properties below, the setter detaches the handler from the old
    /// control before attaching it to the new one. Reassigning a control therefore never leaves the
    /// handler on both controls or attaches it twice. Synchronized holds the instance lock for the
    /// duration of the set.
    /// </summary>
    internal virtual ToolStripMenuItem EnableToolStripMenuItem
    {
        get { return _EnableToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = EnableToolStripMenuItem_Click;
            if (_EnableToolStripMenuItem != null) _EnableToolStripMenuItem.Click -= handler;
            _EnableToolStripMenuItem = value;
            if (_EnableToolStripMenuItem != null) _EnableToolStripMenuItem.Click += handler;
        }
    }

    internal virtual ToolStripMenuItem DisableToolStripMenuItem
    {
        get { return _DisableToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The Disable item is wired to EnableToolStripMenuItem_Click, which tells the two
            // items apart by comparing sender.
            EventHandler handler = EnableToolStripMenuItem_Click;
            if (_DisableToolStripMenuItem != null) _DisableToolStripMenuItem.Click -= handler;
            _DisableToolStripMenuItem = value;
            if (_DisableToolStripMenuItem != null) _DisableToolStripMenuItem.Click += handler;
        }
    }

    private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Removes each selected target from the profile. The ListView rows are not touched until
        // FillReserveCopies rebuilds them, so iterating SelectedItems while removing from Targets
        // does not disturb the loop.
        foreach (ListViewItem item in ListViewReserveCopies.SelectedItems)
            backupOptions.Targets.Remove((SftpTarget)item.Tag);
        FillReserveCopies();
    }

    private void Retention_Changed(object sender, EventArgs e)
    {
        // The enabled states are set before the loaded check, so the inputs follow their
        // checkboxes during Load as well.
        NumericUpDownRetentionNumberExceeds.Enabled = CheckBoxRetentionNumberExceeds.Checked;
        NumericUpDownRetentionPeriodExceeds.Enabled = ComboBoxRetentionPeriodExceeds.Enabled = CheckBoxRetentionPeriodExceeds.Checked;
        NumericUpDownRetentionSizeExceeds.Enabled = ComboBoxRetentionSizeExceeds.Enabled = CheckBoxRetentionSizeExceeds.Checked;
        if (!loaded)
            return;
        Retention.RetentionPolicy r = backupOptions.RetentionPolicy;
        // The whole policy is rewritten from the controls on every change, whichever control
        // fired. KeepAll is stored inverted against its checkbox, matching Load.
        r.KeepAll = !CheckBoxRetentionNumberExceeds.Checked;
        // Each number and unit is written even when its rule is off, so the values survive turning
        // a rule off and on again.
        r.KeepCount = (int)NumericUpDownRetentionNumberExceeds.Value;
        r.UseAge = CheckBoxRetentionPeriodExceeds.Checked;
        r.AgeValue = (int)NumericUpDownRetentionPeriodExceeds.Value;
        // SelectedIndex is cast to the enum by position, so the item order must match the enum, as
        // in Load.
        r.AgeUnit = (BackupRetentionPeriodInterval)ComboBoxRetentionPeriodExceeds.SelectedIndex;
        r.UseSize = CheckBoxRetentionSizeExceeds.Checked;
        // The box allows 0..999999, which always fits the long.
        r.MaxSize = (long)NumericUpDownRetentionSizeExceeds.Value;
        r.MaxSizeUnit = (BackupRetentionSizeUnit)ComboBoxRetentionSizeExceeds.SelectedIndex;
        r.Prune = CheckBoxRetentionCleanupReserveCopies.Checked;
    }

    /// <summary>
    /// These plain properties attach no handlers. They hold controls whose events the form does not
    /// listen to through a wrapper.
    /// </summary>
    internal virtual TabControl TabControl1 { get { return _TabControl1; } set { _TabControl1 = value; } }

    internal virtual ContextMenuStrip ContextMenuStripReserveCopies { get { return _ContextMenuStripReserveCopies; } set { _ContextMenuStripReserveCopies = value; } }

    internal virtual ContextMenuStrip ContextMenuStripNamingVariables { get { return _ContextMenuStripNamingVariables; } set { _ContextMenuStripNamingVariables = value; } }

    internal virtual TextBox TextBoxVssExclusions { get { return _TextBoxVssExclusions; } set { _TextBoxVssExclusions = value; } }

    internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }

    /// <summary>
    /// The naming box wires two handlers, TextChanged and Leave, and both are detached from the old
    /// box and attached to the new one together.
    /// </summary>
    internal virtual TextBox TextBoxCustomNaming
    {
        get { return _TextBoxCustomNaming; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxCustomNaming_TextChanged;
            EventHandler leave = TextBoxCustomNaming_Leave;
            if (_TextBoxCustomNaming != null)
            {
                _TextBoxCustomNaming.TextChanged -= handler;
                _TextBoxCustomNaming.Leave -= leave;
            }
            _TextBoxCustomNaming = value;
            if (_TextBoxCustomNaming != null)
            {
                _TextBoxCustomNaming.TextChanged += handler;
                _TextBoxCustomNaming.Leave += leave;
            }
        }
    }

    /// <summary>
    /// Each notification control from here on gets its own handler, attached the same way. The Test
    /// message button starts disabled in InitializeComponent.
    /// </summary>
    internal virtual NumericUpDown NumericUpDownNotificationsPort
    {
        get { return _NumericUpDownNotificationsPort; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = NumericUpDownNotificationsPort_ValueChanged;
            if (_NumericUpDownNotificationsPort != null) _NumericUpDownNotificationsPort.ValueChanged -= handler;
            _NumericUpDownNotificationsPort = value;
            if (_NumericUpDownNotificationsPort != null) _NumericUpDownNotificationsPort.ValueChanged += handler;
        }
    }

    internal virtual NumericUpDown NumericUpDownNotificationsTimeout
    {
        get { return _NumericUpDownNotificationsTimeout; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = NumericUpDownNotificationsTimeout_ValueChanged;
            if (_NumericUpDownNotificationsTimeout != null) _NumericUpDownNotificationsTimeout.ValueChanged -= handler;
            _NumericUpDownNotificationsTimeout = value;
            if (_NumericUpDownNotificationsTimeout != null) _NumericUpDownNotificationsTimeout.ValueChanged += handler;
        }
    }

    internal virtual ComboBox ComboBoxNotificationsEncryption
    {
        get { return _ComboBoxNotificationsEncryption; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ComboBoxNotificationsEncryption_SelectedIndexChanged;
            if (_ComboBoxNotificationsEncryption != null) _ComboBoxNotificationsEncryption.SelectedIndexChanged -= handler;
            _ComboBoxNotificationsEncryption = value;
            if (_ComboBoxNotificationsEncryption != null) _ComboBoxNotificationsEncryption.SelectedIndexChanged += handler;
        }
    }

    internal virtual TextBox TextBoxNotificationsPassword
    {
        get { return _TextBoxNotificationsPassword; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxNotificationsPassword_TextChanged;
            if (_TextBoxNotificationsPassword != null) _TextBoxNotificationsPassword.TextChanged -= handler;
            _TextBoxNotificationsPassword = value;
            if (_TextBoxNotificationsPassword != null) _TextBoxNotificationsPassword.TextChanged += handler;
        }
    }

    internal virtual TextBox TextBoxNotificationsUser
    {
        get { return _TextBoxNotificationsUser; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxNotificationsUser_TextChanged;
            if (_TextBoxNotificationsUser != null) _TextBoxNotificationsUser.TextChanged -= handler;
            _TextBoxNotificationsUser = value;
            if (_TextBoxNotificationsUser != null) _TextBoxNotificationsUser.TextChanged += handler;
        }
    }

    internal virtual TextBox TextBoxNotificationsSmtp
    {
        get { return _TextBoxNotificationsSmtp; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxNotificationsSmtp_TextChanged;
            if (_TextBoxNotificationsSmtp != null) _TextBoxNotificationsSmtp.TextChanged -= handler;
            _TextBoxNotificationsSmtp = value;
            if (_TextBoxNotificationsSmtp != null) _TextBoxNotificationsSmtp.TextChanged += handler;
        }
    }

    internal virtual TextBox TextBoxEmail
    {
        get { return _TextBoxEmail; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxEmail_TextChanged;
            if (_TextBoxEmail != null) _TextBoxEmail.TextChanged -= handler;
            _TextBoxEmail = value;
            if (_TextBoxEmail != null) _TextBoxEmail.TextChanged += handler;
        }
    }

    internal virtual TextBox TextBoxEmailFrom
    {
        get { return _TextBoxEmailFrom; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxEmailFrom_TextChanged;
            if (_TextBoxEmailFrom != null) _TextBoxEmailFrom.TextChanged -= handler;
            _TextBoxEmailFrom = value;
            if (_TextBoxEmailFrom != null) _TextBoxEmailFrom.TextChanged += handler;
        }
    }

    internal virtual TextBox TextBoxSubject
    {
        get { return _TextBoxSubject; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxSubject_TextChanged;
            if (_TextBoxSubject != null) _TextBoxSubject.TextChanged -= handler;
            _TextBoxSubject = value;
            if (_TextBoxSubject != null) _TextBoxSubject.TextChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxNotifyOnCompletion
    {
        get { return _CheckBoxNotifyOnCompletion; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxNotifyOnCompletion_CheckedChanged;
            if (_CheckBoxNotifyOnCompletion != null) _CheckBoxNotifyOnCompletion.CheckedChanged -= handler;
            _CheckBoxNotifyOnCompletion = value;
            if (_CheckBoxNotifyOnCompletion != null) _CheckBoxNotifyOnCompletion.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxNotifyOnFailure
    {
        get { return _CheckBoxNotifyOnFailure; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxNotifyOnFailure_CheckedChanged;
            if (_CheckBoxNotifyOnFailure != null) _CheckBoxNotifyOnFailure.CheckedChanged -= handler;
            _CheckBoxNotifyOnFailure = value;
            if (_CheckBoxNotifyOnFailure != null) _CheckBoxNotifyOnFailure.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxNotifyOnInteraction
    {
        get { return _CheckBoxNotifyOnInteraction; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxNotifyOnInteraction_CheckedChanged;
            if (_CheckBoxNotifyOnInteraction != null) _CheckBoxNotifyOnInteraction.CheckedChanged -= handler;
            _CheckBoxNotifyOnInteraction = value;
            if (_CheckBoxNotifyOnInteraction != null) _CheckBoxNotifyOnInteraction.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxAddLog
    {
        get { return _CheckBoxAddLog; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxAddLog_CheckedChanged;
            if (_CheckBoxAddLog != null) _CheckBoxAddLog.CheckedChanged -= handler;
            _CheckBoxAddLog = value;
            if (_CheckBoxAddLog != null) _CheckBoxAddLog.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxNotificationsShowPassword
    {
        get { return _CheckBoxNotificationsShowPassword; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxNotificationsShowPassword_CheckedChanged;
            if (_CheckBoxNotificationsShowPassword != null) _CheckBoxNotificationsShowPassword.CheckedChanged -= handler;
            _CheckBoxNotificationsShowPassword = value;
            if (_CheckBoxNotificationsShowPassword != null) _CheckBoxNotificationsShowPassword.CheckedChanged += handler;
        }
    }

    internal virtual Button ButtonSmtpTestMessage
    {
        get { return _ButtonSmtpTestMessage; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonSmtpTestMessage_Click;
            if (_ButtonSmtpTestMessage != null) _ButtonSmtpTestMessage.Click -= handler;
            _ButtonSmtpTestMessage = value;
            if (_ButtonSmtpTestMessage != null) _ButtonSmtpTestMessage.Click += handler;
        }
    }

    internal virtual RadioButton RadioButtonSplitNone
    {
        get { return _RadioButtonSplitNone; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonSplitNone_CheckedChanged;
            if (_RadioButtonSplitNone != null) _RadioButtonSplitNone.CheckedChanged -= handler;
            _RadioButtonSplitNone = value;
            if (_RadioButtonSplitNone != null) _RadioButtonSplitNone.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonSplitAutomatic
    {
        get { return _RadioButtonSplitAutomatic; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonSplitAutomatic_CheckedChanged;
            if (_RadioButtonSplitAutomatic != null) _RadioButtonSplitAutomatic.CheckedChanged -= handler;
            _RadioButtonSplitAutomatic = value;
            if (_RadioButtonSplitAutomatic != null) _RadioButtonSplitAutomatic.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonSplitFixed
    {
        get { return _RadioButtonSplitFixed; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonSplitFixed_CheckedChanged;
            if (_RadioButtonSplitFixed != null) _RadioButtonSplitFixed.CheckedChanged -= handler;
            _RadioButtonSplitFixed = value;
            if (_RadioButtonSplitFixed != null) _RadioButtonSplitFixed.CheckedChanged += handler;
        }
    }

    /// <summary>
    /// Listens to TextChanged rather than SelectedIndexChanged, so both picking a preset and typing
    /// a custom size reach ComboBoxSplitSize_TextChanged.
    /// </summary>
    internal virtual ComboBox ComboBoxSplitSize
    {
        get { return _ComboBoxSplitSize; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ComboBoxSplitSize_TextChanged;
            if (_ComboBoxSplitSize != null) _ComboBoxSplitSize.TextChanged -= handler;
            _ComboBoxSplitSize = value;
            if (_ComboBoxSplitSize != null) _ComboBoxSplitSize.TextChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxErrorHandlingSilent
    {
        get { return _CheckBoxErrorHandlingSilent; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxErrorHandlingSilent_CheckedChanged;
            if (_CheckBoxErrorHandlingSilent != null) _CheckBoxErrorHandlingSilent.CheckedChanged -= handler;
            _CheckBoxErrorHandlingSilent = value;
            if (_CheckBoxErrorHandlingSilent != null) _CheckBoxErrorHandlingSilent.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxErrorHandlingReattempt
    {
        get { return _CheckBoxErrorHandlingReattempt; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxErrorHandlingReattempt_CheckedChanged;
            if (_CheckBoxErrorHandlingReattempt != null) _CheckBoxErrorHandlingReattempt.CheckedChanged -= handler;
            _CheckBoxErrorHandlingReattempt = value;
            if (_CheckBoxErrorHandlingReattempt != null) _CheckBoxErrorHandlingReattempt.CheckedChanged += handler;
        }
    }

    internal virtual NumericUpDown NumericUpDownErrorHandlingNumber
    {
        get { return _NumericUpDownErrorHandlingNumber; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = NumericUpDownErrorHandlingNumber_ValueChanged;
            if (_NumericUpDownErrorHandlingNumber != null) _NumericUpDownErrorHandlingNumber.ValueChanged -= handler;
            _NumericUpDownErrorHandlingNumber = value;
            if (_NumericUpDownErrorHandlingNumber != null) _NumericUpDownErrorHandlingNumber.ValueChanged += handler;
        }
    }

    internal virtual NumericUpDown NumericUpDownErrorHandlingInterval
    {
        get { return _NumericUpDownErrorHandlingInterval; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = NumericUpDownErrorHandlingInterval_ValueChanged;
            if (_NumericUpDownErrorHandlingInterval != null) _NumericUpDownErrorHandlingInterval.ValueChanged -= handler;
            _NumericUpDownErrorHandlingInterval = value;
            if (_NumericUpDownErrorHandlingInterval != null) _NumericUpDownErrorHandlingInterval.ValueChanged += handler;
        }
    }

    internal virtual ComboBox ComboBoxErrorHandlingUnit
    {
        get { return _ComboBoxErrorHandlingUnit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ComboBoxErrorHandlingUnit_SelectedIndexChanged;
            if (_ComboBoxErrorHandlingUnit != null) _ComboBoxErrorHandlingUnit.SelectedIndexChanged -= handler;
            _ComboBoxErrorHandlingUnit = value;
            if (_ComboBoxErrorHandlingUnit != null) _ComboBoxErrorHandlingUnit.SelectedIndexChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxArchiveValidation
    {
        get { return _CheckBoxArchiveValidation; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxArchiveValidation_CheckedChanged;
            if (_CheckBoxArchiveValidation != null) _CheckBoxArchiveValidation.CheckedChanged -= handler;
            _CheckBoxArchiveValidation = value;
            if (_CheckBoxArchiveValidation != null) _CheckBoxArchiveValidation.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxCustomNamingScheme
    {
        get { return _CheckBoxCustomNamingScheme; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxCustomNamingScheme_CheckedChanged;
            if (_CheckBoxCustomNamingScheme != null) _CheckBoxCustomNamingScheme.CheckedChanged -= handler;
            _CheckBoxCustomNamingScheme = value;
            if (_CheckBoxCustomNamingScheme != null) _CheckBoxCustomNamingScheme.CheckedChanged += handler;
        }
    }

    internal virtual Button ButtonCustomNamingVariables
    {
        get { return _ButtonCustomNamingVariables; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonCustomNamingVariables_Click;
            if (_ButtonCustomNamingVariables != null) _ButtonCustomNamingVariables.Click -= handler;
            _ButtonCustomNamingVariables = value;
            if (_ButtonCustomNamingVariables != null) _ButtonCustomNamingVariables.Click += handler;
        }
    }

    internal virtual CheckBox CheckBoxShutdown
    {
        get { return _CheckBoxShutdown; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxShutdown_CheckedChanged;
            if (_CheckBoxShutdown != null) _CheckBoxShutdown.CheckedChanged -= handler;
            _CheckBoxShutdown = value;
            if (_CheckBoxShutdown != null) _CheckBoxShutdown.CheckedChanged += handler;
        }
    }

    /// <summary>
    /// Inserts the variable's Key at the caret, replacing any selected text. Tag holds a
    /// KeyValuePair with the variable as both key and value, set in InitializeComponent.
    /// </summary>
    private void CommentsVariableMenuItem_Click(object sender, EventArgs e)
    {
        TextBoxBackupComments.SelectedText = ((KeyValuePair<string, string>)((ToolStripItem)sender).Tag).Key;
    }

    private void LinkLabelBackupCommentsVariables_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Drops the comment variables menu just below the link.
        ContextMenuStripCommentsVariables.Show(LinkLabelBackupCommentsVariables, 0, LinkLabelBackupCommentsVariables.Height);
    }

    /// <summary>Puts the chosen program into the pre- or post-command box, quoted if it holds a blank.</summary>
    private void ButtonCommandEdit_Click(object sender, EventArgs e)
    {
        // One handler serves both edit buttons; any sender other than the pre button is treated as
        // the post button.
        TextBox box = sender == ButtonPreCommandEdit ? TextBoxPreCommand : TextBoxPostCommand;
        using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Programs|*.exe;*.bat;*.cmd;*.com|All files|*.*" })
        {
            // The chosen path replaces the box's text. A path containing a blank is wrapped in
            // double quotes so the command reads it as one program: C:\My Tools\run.bat goes in as
            // that path enclosed in quotes, while C:\run.bat goes in as it is.
            if (dialog.ShowDialog(this) == DialogResult.OK)
                box.Text = dialog.FileName.Contains(" ") ? "\"" + dialog.FileName + "\"" : dialog.FileName;
        }
    }

    private void ButtonCommandRun_Click(object sender, EventArgs e)
    {
        try
        {
            // Runs the text of the matching box, chosen by sender as in ButtonCommandEdit_Click,
            // and disposes the returned object at once, so the form keeps no hold on it.
            TrustVerifier.StartCommand((sender == ButtonPreCommandRun ? TextBoxPreCommand : TextBoxPostCommand).Text).Dispose();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            PathDefaults.LogError(stringResolver.Invoke(107390041), ex);
            MessageBox.Show(stringResolver.Invoke(107390042) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver.Invoke(107393434) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// LinkClicked needs a LinkLabelLinkClickedEventHandler rather than an EventHandler, hence the
    /// different delegate type.
    /// </summary>
    internal virtual LinkLabel LinkLabelBackupCommentsVariables
    {
        get { return _LinkLabelBackupCommentsVariables; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            LinkLabelLinkClickedEventHandler handler = LinkLabelBackupCommentsVariables_LinkClicked;
            if (_LinkLabelBackupCommentsVariables != null) _LinkLabelBackupCommentsVariables.LinkClicked -= handler;
            _LinkLabelBackupCommentsVariables = value;
            if (_LinkLabelBackupCommentsVariables != null) _LinkLabelBackupCommentsVariables.LinkClicked += handler;
        }
    }

    /// <summary>
    /// The pre and post edit buttons share ButtonCommandEdit_Click, and the two run buttons share
    /// ButtonCommandRun_Click. Each handler tells its buttons apart by sender.
    /// </summary>
    internal virtual Button ButtonPreCommandEdit
    {
        get { return _ButtonPreCommandEdit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonCommandEdit_Click;
            if (_ButtonPreCommandEdit != null) _ButtonPreCommandEdit.Click -= handler;
            _ButtonPreCommandEdit = value;
            if (_ButtonPreCommandEdit != null) _ButtonPreCommandEdit.Click += handler;
        }
    }

    internal virtual Button ButtonPostCommandEdit
    {
        get { return _ButtonPostCommandEdit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonCommandEdit_Click;
            if (_ButtonPostCommandEdit != null) _ButtonPostCommandEdit.Click -= handler;
            _ButtonPostCommandEdit = value;
            if (_ButtonPostCommandEdit != null) _ButtonPostCommandEdit.Click += handler;
        }
    }

    internal virtual Button ButtonPreCommandRun
    {
        get { return _ButtonPreCommandRun; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonCommandRun_Click;
            if (_ButtonPreCommandRun != null) _ButtonPreCommandRun.Click -= handler;
            _ButtonPreCommandRun = value;
            if (_ButtonPreCommandRun != null) _ButtonPreCommandRun.Click += handler;
        }
    }

    internal virtual Button ButtonPostCommandRun
    {
        get { return _ButtonPostCommandRun; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonCommandRun_Click;
            if (_ButtonPostCommandRun != null) _ButtonPostCommandRun.Click -= handler;
            _ButtonPostCommandRun = value;
            if (_ButtonPostCommandRun != null) _ButtonPostCommandRun.Click += handler;
        }
    }

    internal virtual ContextMenuStrip ContextMenuStripCommentsVariables { get { return _ContextMenuStripCommentsVariables; } set { _ContextMenuStripCommentsVariables = value; } }

    internal virtual CheckBox CheckBoxBackupComments { get { return _CheckBoxBackupComments; } set { _CheckBoxBackupComments = value; } }

    internal virtual TextBox TextBoxBackupComments { get { return _TextBoxBackupComments; } set { _TextBoxBackupComments = value; } }

    internal virtual TextBox TextBoxPreCommand { get { return _TextBoxPreCommand; } set { _TextBoxPreCommand = value; } }

    internal virtual TextBox TextBoxPostCommand { get { return _TextBoxPostCommand; } set { _TextBoxPostCommand = value; } }

    internal virtual RadioButton RadioButtonVssNone { get { return _RadioButtonVssNone; } set { _RadioButtonVssNone = value; } }

    internal virtual RadioButton RadioButtonVssExclusive { get { return _RadioButtonVssExclusive; } set { _RadioButtonVssExclusive = value; } }

    internal virtual RadioButton RadioButtonVssShared { get { return _RadioButtonVssShared; } set { _RadioButtonVssShared = value; } }

    /// <summary>
    /// The tree's AfterSelect drives page switching, and assigning the tree in InitializeComponent
    /// is what connects it.
    /// </summary>
    internal virtual TreeView TreeViewSettings
    {
        get { return _TreeViewSettings; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            TreeViewEventHandler handler = TreeViewSettings_AfterSelect;
            if (_TreeViewSettings != null) _TreeViewSettings.AfterSelect -= handler;
            _TreeViewSettings = value;
            if (_TreeViewSettings != null) _TreeViewSettings.AfterSelect += handler;
        }
    }

    /// <summary>
    /// The protection checkbox shares the algorithm radios' handler, which writes UseEncryption and
    /// Algorithm together.
    /// </summary>
    internal virtual CheckBox CheckBoxArchiveProtection
    {
        get { return _CheckBoxArchiveProtection; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonEncryption_CheckedChanged;
            if (_CheckBoxArchiveProtection != null) _CheckBoxArchiveProtection.CheckedChanged -= handler;
            _CheckBoxArchiveProtection = value;
            if (_CheckBoxArchiveProtection != null) _CheckBoxArchiveProtection.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonPkware
    {
        get { return _RadioButtonPkware; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonEncryption_CheckedChanged;
            if (_RadioButtonPkware != null) _RadioButtonPkware.CheckedChanged -= handler;
            _RadioButtonPkware = value;
            if (_RadioButtonPkware != null) _RadioButtonPkware.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonAes128
    {
        get { return _RadioButtonAes128; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonEncryption_CheckedChanged;
            if (_RadioButtonAes128 != null) _RadioButtonAes128.CheckedChanged -= handler;
            _RadioButtonAes128 = value;
            if (_RadioButtonAes128 != null) _RadioButtonAes128.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonAes256
    {
        get { return _RadioButtonAes256; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonEncryption_CheckedChanged;
            if (_RadioButtonAes256 != null) _RadioButtonAes256.CheckedChanged -= handler;
            _RadioButtonAes256 = value;
            if (_RadioButtonAes256 != null) _RadioButtonAes256.CheckedChanged += handler;
        }
    }

    internal virtual TextBox TextBoxPassword
    {
        get { return _TextBoxPassword; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxPassword_TextChanged;
            if (_TextBoxPassword != null) _TextBoxPassword.TextChanged -= handler;
            _TextBoxPassword = value;
            if (_TextBoxPassword != null) _TextBoxPassword.TextChanged += handler;
        }
    }

    /// <summary>
    /// The confirmation box shares TextBoxPassword_TextChanged, so a change in either box can
    /// complete the match and store the passphrase.
    /// </summary>
    internal virtual TextBox TextBoxPasswordConfirmation
    {
        get { return _TextBoxPasswordConfirmation; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = TextBoxPassword_TextChanged;
            if (_TextBoxPasswordConfirmation != null) _TextBoxPasswordConfirmation.TextChanged -= handler;
            _TextBoxPasswordConfirmation = value;
            if (_TextBoxPasswordConfirmation != null) _TextBoxPasswordConfirmation.TextChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxShowPassword
    {
        get { return _CheckBoxShowPassword; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = CheckBoxShowPassword_CheckedChanged;
            if (_CheckBoxShowPassword != null) _CheckBoxShowPassword.CheckedChanged -= handler;
            _CheckBoxShowPassword = value;
            if (_CheckBoxShowPassword != null) _CheckBoxShowPassword.CheckedChanged += handler;
        }
    }

    /// <summary>
    /// All four compression radios share one handler that reads all of them, so any one firing
    /// stores the full choice.
    /// </summary>
    internal virtual RadioButton RadioButtonCompressionNone
    {
        get { return _RadioButtonCompressionNone; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonCompression_CheckedChanged;
            if (_RadioButtonCompressionNone != null) _RadioButtonCompressionNone.CheckedChanged -= handler;
            _RadioButtonCompressionNone = value;
            if (_RadioButtonCompressionNone != null) _RadioButtonCompressionNone.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonCompressionBestSpeed
    {
        get { return _RadioButtonCompressionBestSpeed; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonCompression_CheckedChanged;
            if (_RadioButtonCompressionBestSpeed != null) _RadioButtonCompressionBestSpeed.CheckedChanged -= handler;
            _RadioButtonCompressionBestSpeed = value;
            if (_RadioButtonCompressionBestSpeed != null) _RadioButtonCompressionBestSpeed.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonCompressionDefault
    {
        get { return _RadioButtonCompressionDefault; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonCompression_CheckedChanged;
            if (_RadioButtonCompressionDefault != null) _RadioButtonCompressionDefault.CheckedChanged -= handler;
            _RadioButtonCompressionDefault = value;
            if (_RadioButtonCompressionDefault != null) _RadioButtonCompressionDefault.CheckedChanged += handler;
        }
    }

    internal virtual RadioButton RadioButtonCompressionBestCompression
    {
        get { return _RadioButtonCompressionBestCompression; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = RadioButtonCompression_CheckedChanged;
            if (_RadioButtonCompressionBestCompression != null) _RadioButtonCompressionBestCompression.CheckedChanged -= handler;
            _RadioButtonCompressionBestCompression = value;
            if (_RadioButtonCompressionBestCompression != null) _RadioButtonCompressionBestCompression.CheckedChanged += handler;
        }
    }

    /// <summary>
    /// Two handlers: ColumnClick for sorting and ItemActivate for opening the selected target in
    /// the editor.
    /// </summary>
    internal virtual ListView ListViewReserveCopies
    {
        get { return _ListViewReserveCopies; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            ColumnClickEventHandler handler = ListViewReserveCopies_ColumnClick;
            EventHandler handler2 = ListViewReserveCopies_ItemActivate;
            if (_ListViewReserveCopies != null) { _ListViewReserveCopies.ColumnClick -= handler; _ListViewReserveCopies.ItemActivate -= handler2; }
            _ListViewReserveCopies = value;
            if (_ListViewReserveCopies != null) { _ListViewReserveCopies.ColumnClick += handler; _ListViewReserveCopies.ItemActivate += handler2; }
        }
    }

    internal virtual Button ButtonAddReserveLocation
    {
        get { return _ButtonAddReserveLocation; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = ButtonAddReserveLocation_Click;
            if (_ButtonAddReserveLocation != null) _ButtonAddReserveLocation.Click -= handler;
            _ButtonAddReserveLocation = value;
            if (_ButtonAddReserveLocation != null) _ButtonAddReserveLocation.Click += handler;
        }
    }

    /// <summary>
    /// All six add items share AddLocationToolStripMenuItem_Click, which tells them apart by their
    /// position in the menu, not by reference.
    /// </summary>
    internal virtual ToolStripMenuItem AddALocalLocationToolStripMenuItem
    {
        get { return _AddALocalLocationToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = AddLocationToolStripMenuItem_Click;
            if (_AddALocalLocationToolStripMenuItem != null) _AddALocalLocationToolStripMenuItem.Click -= handler;
            _AddALocalLocationToolStripMenuItem = value;
            if (_AddALocalLocationToolStripMenuItem != null) _AddALocalLocationToolStripMenuItem.Click += handler;
        }
    }

    internal virtual ToolStripMenuItem AddANetworkLocationToolStripMenuItem
    {
        get { return _AddANetworkLocationToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = AddLocationToolStripMenuItem_Click;
            if (_AddANetworkLocationToolStripMenuItem != null) _AddANetworkLocationToolStripMenuItem.Click -= handler;
            _AddANetworkLocationToolStripMenuItem = value;
            if (_AddANetworkLocationToolStripMenuItem != null) _AddANetworkLocationToolStripMenuItem.Click += handler;
        }
    }

    internal virtual ToolStripMenuItem AddAFTPLocationToolStripMenuItem
    {
        get { return _AddAFTPLocationToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = AddLocationToolStripMenuItem_Click;
            if (_AddAFTPLocationToolStripMenuItem != null) _AddAFTPLocationToolStripMenuItem.Click -= handler;
            _AddAFTPLocationToolStripMenuItem = value;
            if (_AddAFTPLocationToolStripMenuItem != null) _AddAFTPLocationToolStripMenuItem.Click += handler;
        }
    }

    internal virtual ToolStripMenuItem AddASFTPLocationToolStripMenuItem
    {
        get { return _AddASFTPLocationToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = AddLocationToolStripMenuItem_Click;
            if (_AddASFTPLocationToolStripMenuItem != null) _AddASFTPLocationToolStripMenuItem.Click -= handler;
            _AddASFTPLocationToolStripMenuItem = value;
            if (_AddASFTPLocationToolStripMenuItem != null) _AddASFTPLocationToolStripMenuItem.Click += handler;
        }
    }

    internal virtual ToolStripMenuItem AddASCPLocationToolStripMenuItem
    {
        get { return _AddASCPLocationToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = AddLocationToolStripMenuItem_Click;
            if (_AddASCPLocationToolStripMenuItem != null) _AddASCPLocationToolStripMenuItem.Click -= handler;
            _AddASCPLocationToolStripMenuItem = value;
            if (_AddASCPLocationToolStripMenuItem != null) _AddASCPLocationToolStripMenuItem.Click += handler;
        }
    }

    internal virtual ToolStripMenuItem AddAWebDAVLocationToolStripMenuItem
    {
        get { return _AddAWebDAVLocationToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = AddLocationToolStripMenuItem_Click;
            if (_AddAWebDAVLocationToolStripMenuItem != null) _AddAWebDAVLocationToolStripMenuItem.Click -= handler;
            _AddAWebDAVLocationToolStripMenuItem = value;
            if (_AddAWebDAVLocationToolStripMenuItem != null) _AddAWebDAVLocationToolStripMenuItem.Click += handler;
        }
    }

    internal virtual ToolStripMenuItem DeleteToolStripMenuItem
    {
        get { return _DeleteToolStripMenuItem; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = DeleteToolStripMenuItem_Click;
            if (_DeleteToolStripMenuItem != null) _DeleteToolStripMenuItem.Click -= handler;
            _DeleteToolStripMenuItem = value;
            if (_DeleteToolStripMenuItem != null) _DeleteToolStripMenuItem.Click += handler;
        }
    }

    /// <summary>
    /// Every retention checkbox, number box and unit combo shares Retention_Changed, which rewrites
    /// the whole policy each time, so no control needs a handler of its own.
    /// </summary>
    internal virtual CheckBox CheckBoxRetentionNumberExceeds
    {
        get { return _CheckBoxRetentionNumberExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_CheckBoxRetentionNumberExceeds != null) _CheckBoxRetentionNumberExceeds.CheckedChanged -= handler;
            _CheckBoxRetentionNumberExceeds = value;
            if (_CheckBoxRetentionNumberExceeds != null) _CheckBoxRetentionNumberExceeds.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxRetentionPeriodExceeds
    {
        get { return _CheckBoxRetentionPeriodExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_CheckBoxRetentionPeriodExceeds != null) _CheckBoxRetentionPeriodExceeds.CheckedChanged -= handler;
            _CheckBoxRetentionPeriodExceeds = value;
            if (_CheckBoxRetentionPeriodExceeds != null) _CheckBoxRetentionPeriodExceeds.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxRetentionSizeExceeds
    {
        get { return _CheckBoxRetentionSizeExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_CheckBoxRetentionSizeExceeds != null) _CheckBoxRetentionSizeExceeds.CheckedChanged -= handler;
            _CheckBoxRetentionSizeExceeds = value;
            if (_CheckBoxRetentionSizeExceeds != null) _CheckBoxRetentionSizeExceeds.CheckedChanged += handler;
        }
    }

    internal virtual CheckBox CheckBoxRetentionCleanupReserveCopies
    {
        get { return _CheckBoxRetentionCleanupReserveCopies; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_CheckBoxRetentionCleanupReserveCopies != null) _CheckBoxRetentionCleanupReserveCopies.CheckedChanged -= handler;
            _CheckBoxRetentionCleanupReserveCopies = value;
            if (_CheckBoxRetentionCleanupReserveCopies != null) _CheckBoxRetentionCleanupReserveCopies.CheckedChanged += handler;
        }
    }

    internal virtual NumericUpDown NumericUpDownRetentionNumberExceeds
    {
        get { return _NumericUpDownRetentionNumberExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_NumericUpDownRetentionNumberExceeds != null) _NumericUpDownRetentionNumberExceeds.ValueChanged -= handler;
            _NumericUpDownRetentionNumberExceeds = value;
            if (_NumericUpDownRetentionNumberExceeds != null) _NumericUpDownRetentionNumberExceeds.ValueChanged += handler;
        }
    }

    internal virtual NumericUpDown NumericUpDownRetentionPeriodExceeds
    {
        get { return _NumericUpDownRetentionPeriodExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_NumericUpDownRetentionPeriodExceeds != null) _NumericUpDownRetentionPeriodExceeds.ValueChanged -= handler;
            _NumericUpDownRetentionPeriodExceeds = value;
            if (_NumericUpDownRetentionPeriodExceeds != null) _NumericUpDownRetentionPeriodExceeds.ValueChanged += handler;
        }
    }

    internal virtual NumericUpDown NumericUpDownRetentionSizeExceeds
    {
        get { return _NumericUpDownRetentionSizeExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_NumericUpDownRetentionSizeExceeds != null) _NumericUpDownRetentionSizeExceeds.ValueChanged -= handler;
            _NumericUpDownRetentionSizeExceeds = value;
            if (_NumericUpDownRetentionSizeExceeds != null) _NumericUpDownRetentionSizeExceeds.ValueChanged += handler;
        }
    }

    /// <summary>
    /// The unit combos listen for SelectedIndexChanged and use the DropDownList style, so only
    /// listed units can be chosen.
    /// </summary>
    internal virtual ComboBox ComboBoxRetentionPeriodExceeds
    {
        get { return _ComboBoxRetentionPeriodExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_ComboBoxRetentionPeriodExceeds != null) _ComboBoxRetentionPeriodExceeds.SelectedIndexChanged -= handler;
            _ComboBoxRetentionPeriodExceeds = value;
            if (_ComboBoxRetentionPeriodExceeds != null) _ComboBoxRetentionPeriodExceeds.SelectedIndexChanged += handler;
        }
    }

    internal virtual ComboBox ComboBoxRetentionSizeExceeds
    {
        get { return _ComboBoxRetentionSizeExceeds; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = Retention_Changed;
            if (_ComboBoxRetentionSizeExceeds != null) _ComboBoxRetentionSizeExceeds.SelectedIndexChanged -= handler;
            _ComboBoxRetentionSizeExceeds = value;
            if (_ComboBoxRetentionSizeExceeds != null) _ComboBoxRetentionSizeExceeds.SelectedIndexChanged += handler;
        }
    }
}
