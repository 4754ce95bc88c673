using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using AssemblyGuard;
using Profiles;
using Messages;
using App.Controls;
using Drawing;
using ErrorReporting;

namespace Encryption
{
  [DesignerGenerated]
  internal partial class SettingsForm : Form
  {
    private IContainer components;
    [AccessedThroughProperty("TabControl1")]
    private TabControl _TabControl1;
    [AccessedThroughProperty("TabPageArchiveProtection")]
    private TabPage _TabPageArchiveProtection;
    [AccessedThroughProperty("CheckBoxArchiveProtection")]
    private CheckBox _CheckBoxArchiveProtection;
    [AccessedThroughProperty("GroupBox1")]
    private GroupBox _GroupBox1;
    [AccessedThroughProperty("Label5")]
    private Label _Label5;
    [AccessedThroughProperty("RadioButtonAes256")]
    private RadioButton _RadioButtonAes256;
    [AccessedThroughProperty("RadioButtonAes128")]
    private RadioButton _RadioButtonAes128;
    [AccessedThroughProperty("RadioButtonPkware")]
    private RadioButton _RadioButtonPkware;
    [AccessedThroughProperty("Label4")]
    private Label _Label4;
    [AccessedThroughProperty("TextBoxPasswordConfirmation")]
    private TextBox _TextBoxPasswordConfirmation;
    [AccessedThroughProperty("Label3")]
    private Label _Label3;
    [AccessedThroughProperty("TextBoxPassword")]
    private TextBox _TextBoxPassword;
    [AccessedThroughProperty("Label2")]
    private Label _Label2;
    [AccessedThroughProperty("Label1")]
    private Label _Label1;
    [AccessedThroughProperty("TabPagePrePostCommands")]
    private TabPage _TabPagePrePostCommands;
    [AccessedThroughProperty("ButtonPostCommandEdit")]
    private Button _ButtonPostCommandEdit;
    [AccessedThroughProperty("ButtonPreCommandEdit")]
    private Button _ButtonPreCommandEdit;
    [AccessedThroughProperty("TextBoxPostCommand")]
    private TextBox _TextBoxPostCommand;
    [AccessedThroughProperty("TextBoxPreCommand")]
    private TextBox _TextBoxPreCommand;
    [AccessedThroughProperty("Label6")]
    private Label _Label6;
    [AccessedThroughProperty("TabPageCompressionLevel")]
    private TabPage _TabPageCompressionLevel;
    [AccessedThroughProperty("Label13")]
    private Label _Label13;
    [AccessedThroughProperty("RadioButtonCompressionBestCompression")]
    private RadioButton _RadioButtonCompressionBestCompression;
    [AccessedThroughProperty("Label12")]
    private Label _Label12;
    [AccessedThroughProperty("RadioButtonCompressionBestSpeed")]
    private RadioButton _RadioButtonCompressionBestSpeed;
    [AccessedThroughProperty("Label11")]
    private Label _Label11;
    [AccessedThroughProperty("RadioButtonCompressionDefault")]
    private RadioButton _RadioButtonCompressionDefault;
    [AccessedThroughProperty("Label10")]
    private Label _Label10;
    [AccessedThroughProperty("RadioButtonCompressionNone")]
    private RadioButton _RadioButtonCompressionNone;
    [AccessedThroughProperty("Label9")]
    private Label _Label9;
    [AccessedThroughProperty("TabPageNotifications")]
    private TabPage _TabPageNotifications;
    [AccessedThroughProperty("ButtonSmtpTestMessage")]
    private Button _ButtonSmtpTestMessage;
    [AccessedThroughProperty("TextBoxNotificationsPassword")]
    private TextBox _TextBoxNotificationsPassword;
    [AccessedThroughProperty("Label19")]
    private Label _Label19;
    [AccessedThroughProperty("TextBoxNotificationsUser")]
    private TextBox _TextBoxNotificationsUser;
    [AccessedThroughProperty("Label18")]
    private Label _Label18;
    [AccessedThroughProperty("Label17")]
    private Label _Label17;
    [AccessedThroughProperty("NumericUpDownNotificationsPort")]
    private NumericUpDown _NumericUpDownNotificationsPort;
    [AccessedThroughProperty("TextBoxNotificationsSmtp")]
    private TextBox _TextBoxNotificationsSmtp;
    [AccessedThroughProperty("Label16")]
    private Label _Label16;
    [AccessedThroughProperty("TextBoxEmail")]
    private TextBox _TextBoxEmail;
    [AccessedThroughProperty("Label15")]
    private Label _Label15;
    [AccessedThroughProperty("Label14")]
    private Label _Label14;
    [AccessedThroughProperty("TabPageArchiveSplitting")]
    private TabPage _TabPageArchiveSplitting;
    [AccessedThroughProperty("ComboBoxSplitSize")]
    private ComboBox _ComboBoxSplitSize;
    [AccessedThroughProperty("Label23")]
    private Label _Label23;
    [AccessedThroughProperty("RadioButtonSplitFixed")]
    private RadioButton _RadioButtonSplitFixed;
    [AccessedThroughProperty("Label22")]
    private Label _Label22;
    [AccessedThroughProperty("RadioButtonSplitAutomatic")]
    private RadioButton _RadioButtonSplitAutomatic;
    [AccessedThroughProperty("Label21")]
    private Label _Label21;
    [AccessedThroughProperty("RadioButtonSplitNone")]
    private RadioButton _RadioButtonSplitNone;
    [AccessedThroughProperty("Label20")]
    private Label _Label20;
    [AccessedThroughProperty("TabPageErrorHandling")]
    private TabPage _TabPageErrorHandling;
    [AccessedThroughProperty("ComboBoxErrorHandlingUnit")]
    private ComboBox _ComboBoxErrorHandlingUnit;
    [AccessedThroughProperty("NumericUpDownErrorHandlingNumber")]
    private NumericUpDown _NumericUpDownErrorHandlingNumber;
    [AccessedThroughProperty("Label31")]
    private Label _Label31;
    [AccessedThroughProperty("Label30")]
    private Label _Label30;
    [AccessedThroughProperty("NumericUpDownErrorHandlingInterval")]
    private NumericUpDown _NumericUpDownErrorHandlingInterval;
    [AccessedThroughProperty("CheckBoxErrorHandlingReattempt")]
    private CheckBox _CheckBoxErrorHandlingReattempt;
    [AccessedThroughProperty("CheckBoxErrorHandlingSilent")]
    private CheckBox _CheckBoxErrorHandlingSilent;
    [AccessedThroughProperty("Label24")]
    private Label _Label24;
    [AccessedThroughProperty("TabPageMiscellaneous")]
    private TabPage _TabPageMiscellaneous;
    [AccessedThroughProperty("CheckBoxArchiveValidation")]
    private CheckBox _CheckBoxArchiveValidation;
    [AccessedThroughProperty("Label25")]
    private Label _Label25;
    [AccessedThroughProperty("TabPageReserveCopies")]
    private TabPage _TabPageReserveCopies;
    [AccessedThroughProperty("ListViewReserveCopies")]
    private ListView _ListViewReserveCopies;
    [AccessedThroughProperty("ColumnHeader1")]
    private ColumnHeader _ColumnHeader1;
    [AccessedThroughProperty("ColumnHeader2")]
    private ColumnHeader _ColumnHeader2;
    [AccessedThroughProperty("ColumnHeader3")]
    private ColumnHeader _ColumnHeader3;
    [AccessedThroughProperty("ColumnHeader4")]
    private ColumnHeader _ColumnHeader4;
    [AccessedThroughProperty("Label26")]
    private Label _Label26;
    [AccessedThroughProperty("TabPageSnapshots")]
    private TabPage _TabPageSnapshots;
    [AccessedThroughProperty("Label29")]
    private Label _Label29;
    [AccessedThroughProperty("RadioButtonVssNone")]
    private RadioButton _RadioButtonVssNone;
    [AccessedThroughProperty("Label27")]
    private Label _Label27;
    [AccessedThroughProperty("RadioButtonVssExclusive")]
    private RadioButton _RadioButtonVssExclusive;
    [AccessedThroughProperty("Label28")]
    private Label _Label28;
    [AccessedThroughProperty("FolderBrowserDialogReserveCopies")]
    private FolderBrowserDialog _FolderBrowserDialogReserveCopies;
    [AccessedThroughProperty("ContextMenuStripReserveCopies")]
    private ContextMenuStrip _ContextMenuStripReserveCopies;
    [AccessedThroughProperty("AddALocalLocationToolStripMenuItem")]
    private ToolStripMenuItem _AddALocalLocationToolStripMenuItem;
    [AccessedThroughProperty("AddANetworkLocationToolStripMenuItem")]
    private ToolStripMenuItem _AddANetworkLocationToolStripMenuItem;
    [AccessedThroughProperty("AddAFTPLocationToolStripMenuItem")]
    private ToolStripMenuItem _AddAFTPLocationToolStripMenuItem;
    [AccessedThroughProperty("ToolStripSeparator1")]
    private ToolStripSeparator _ToolStripSeparator1;
    [AccessedThroughProperty("EnableToolStripMenuItem")]
    private ToolStripMenuItem _EnableToolStripMenuItem;
    [AccessedThroughProperty("DisableToolStripMenuItem")]
    private ToolStripMenuItem _DisableToolStripMenuItem;
    [AccessedThroughProperty("DeleteToolStripMenuItem")]
    private ToolStripMenuItem _DeleteToolStripMenuItem;
    [AccessedThroughProperty("ImageListReserveCopies")]
    private ImageList _ImageListReserveCopies;
    [AccessedThroughProperty("Label32")]
    private Label _Label32;
    [AccessedThroughProperty("TabPageRetentionRules")]
    private TabPage _TabPageRetentionRules;
    [AccessedThroughProperty("Label34")]
    private Label _Label34;
    [AccessedThroughProperty("ComboBoxRetentionPeriodExceeds")]
    private ComboBox _ComboBoxRetentionPeriodExceeds;
    [AccessedThroughProperty("ComboBoxRetentionSizeExceeds")]
    private ComboBox _ComboBoxRetentionSizeExceeds;
    [AccessedThroughProperty("NumericUpDownRetentionSizeExceeds")]
    private NumericUpDown _NumericUpDownRetentionSizeExceeds;
    [AccessedThroughProperty("Label35")]
    private Label _Label35;
    [AccessedThroughProperty("CheckBoxRetentionSizeExceeds")]
    private CheckBox _CheckBoxRetentionSizeExceeds;
    [AccessedThroughProperty("NumericUpDownRetentionPeriodExceeds")]
    private NumericUpDown _NumericUpDownRetentionPeriodExceeds;
    [AccessedThroughProperty("Label36")]
    private Label _Label36;
    [AccessedThroughProperty("CheckBoxRetentionPeriodExceeds")]
    private CheckBox _CheckBoxRetentionPeriodExceeds;
    [AccessedThroughProperty("NumericUpDownRetentionNumberExceeds")]
    private NumericUpDown _NumericUpDownRetentionNumberExceeds;
    [AccessedThroughProperty("Label37")]
    private Label _Label37;
    [AccessedThroughProperty("CheckBoxRetentionNumberExceeds")]
    private CheckBox _CheckBoxRetentionNumberExceeds;
    [AccessedThroughProperty("TextBoxBackupComments")]
    private TextBox _TextBoxBackupComments;
    [AccessedThroughProperty("CheckBoxBackupComments")]
    private CheckBox _CheckBoxBackupComments;
    [AccessedThroughProperty("ComboBoxNotificationsEncryption")]
    private ComboBox _ComboBoxNotificationsEncryption;
    [AccessedThroughProperty("Label68")]
    private Label _Label68;
    [AccessedThroughProperty("NumericUpDownNotificationsTimeout")]
    private NumericUpDown _NumericUpDownNotificationsTimeout;
    [AccessedThroughProperty("Label33")]
    private Label _Label33;
    [AccessedThroughProperty("CheckBoxShowPassword")]
    private CheckBox _CheckBoxShowPassword;
    [AccessedThroughProperty("ToolTip1")]
    private ToolTip _ToolTip1;
    [AccessedThroughProperty("Label40")]
    private Label _Label40;
    [AccessedThroughProperty("RadioButtonVssShared")]
    private RadioButton _RadioButtonVssShared;
    [AccessedThroughProperty("CheckBoxCustomNamingScheme")]
    private CheckBox _CheckBoxCustomNamingScheme;
    [AccessedThroughProperty("LabelCustomNamingScheme")]
    private Label _LabelCustomNamingScheme;
    [AccessedThroughProperty("TextBoxCustomNaming")]
    private TextBox _TextBoxCustomNaming;
    [AccessedThroughProperty("LabelNamingSchemePreview")]
    private Label _LabelNamingSchemePreview;
    [AccessedThroughProperty("ButtonCustomNamingVariables")]
    private Button _ButtonCustomNamingVariables;
    [AccessedThroughProperty("ContextMenuStripNamingVariables")]
    private ContextMenuStrip _ContextMenuStripNamingVariables;
    [AccessedThroughProperty("AddASFTPLocationToolStripMenuItem")]
    private ToolStripMenuItem _AddASFTPLocationToolStripMenuItem;
    [AccessedThroughProperty("AddASCPLocationToolStripMenuItem")]
    private ToolStripMenuItem _AddASCPLocationToolStripMenuItem;
    [AccessedThroughProperty("AddAWebDAVLocationToolStripMenuItem")]
    private ToolStripMenuItem _AddAWebDAVLocationToolStripMenuItem;
    [AccessedThroughProperty("ButtonAddReserveLocation")]
    private Button _ButtonAddReserveLocation;
    [AccessedThroughProperty("ButtonPreCommandRun")]
    private Button _ButtonPreCommandRun;
    [AccessedThroughProperty("ButtonPostCommandRun")]
    private Button _ButtonPostCommandRun;
    [AccessedThroughProperty("ContextMenuStripCommentsVariables")]
    private ContextMenuStrip _ContextMenuStripCommentsVariables;
    [AccessedThroughProperty("SplitContainer1")]
    private SplitContainer _SplitContainer1;
    [AccessedThroughProperty("TreeViewSettings")]
    private TreeView _TreeViewSettings;
    [AccessedThroughProperty("ImageListSettings")]
    private ImageList _ImageListSettings;
    [AccessedThroughProperty("GroupBoxPreCommand")]
    private GroupBox _GroupBoxPreCommand;
    [AccessedThroughProperty("TextBoxEmailFrom")]
    private TextBox _TextBoxEmailFrom;
    [AccessedThroughProperty("Label39")]
    private Label _Label39;
    [AccessedThroughProperty("Label41")]
    private Label _Label41;
    [AccessedThroughProperty("TextBoxSubject")]
    private TextBox _TextBoxSubject;
    [AccessedThroughProperty("CheckBoxAddLog")]
    private CheckBox _CheckBoxAddLog;
    [AccessedThroughProperty("CheckBoxNotifyOnInteraction")]
    private CheckBox _CheckBoxNotifyOnInteraction;
    [AccessedThroughProperty("CheckBoxNotifyOnFailure")]
    private CheckBox _CheckBoxNotifyOnFailure;
    [AccessedThroughProperty("CheckBoxNotifyOnCompletion")]
    private CheckBox _CheckBoxNotifyOnCompletion;
    [AccessedThroughProperty("LinkLabelBackupCommentsVariables")]
    private LinkLabel _LinkLabelBackupCommentsVariables;
    [AccessedThroughProperty("GroupBoxPostCommand")]
    private GroupBox _GroupBoxPostCommand;
    [AccessedThroughProperty("GroupBox2")]
    private GroupBox _GroupBox2;
    [AccessedThroughProperty("CheckBoxNotificationsShowPassword")]
    private CheckBox _CheckBoxNotificationsShowPassword;
    [AccessedThroughProperty("GroupBox3")]
    private GroupBox _GroupBox3;
    [AccessedThroughProperty("GroupBox4")]
    private GroupBox _GroupBox4;
    [AccessedThroughProperty("GroupBox5")]
    private GroupBox _GroupBox5;
    [AccessedThroughProperty("GroupBox6")]
    private GroupBox _GroupBox6;
    [AccessedThroughProperty("GroupBox7")]
    private GroupBox _GroupBox7;
    [AccessedThroughProperty("GroupBox9")]
    private GroupBox _GroupBox9;
    [AccessedThroughProperty("GroupBox8")]
    private GroupBox _GroupBox8;
    [AccessedThroughProperty("GroupBox10")]
    private GroupBox _GroupBox10;
    [AccessedThroughProperty("GroupBox11")]
    private GroupBox _GroupBox11;
    [AccessedThroughProperty("GroupBox12")]
    private GroupBox _GroupBox12;
    [AccessedThroughProperty("GroupBox13")]
    private GroupBox _GroupBox13;
    [AccessedThroughProperty("GroupBox15")]
    private GroupBox _GroupBox15;
    [AccessedThroughProperty("GroupBox14")]
    private GroupBox _GroupBox14;
    [AccessedThroughProperty("GroupBox16")]
    private GroupBox _GroupBox16;
    [AccessedThroughProperty("GroupBox17")]
    private GroupBox _GroupBox17;
    [AccessedThroughProperty("GroupBox18")]
    private GroupBox _GroupBox18;
    [AccessedThroughProperty("GroupBox19")]
    private GroupBox _GroupBox19;
    [AccessedThroughProperty("GroupBox20")]
    private GroupBox _GroupBox20;
    [AccessedThroughProperty("GroupBox21")]
    private GroupBox _GroupBox21;
    [AccessedThroughProperty("CheckBoxShutdown")]
    private CheckBox _CheckBoxShutdown;
    [AccessedThroughProperty("LabelShutdown")]
    private Label _LabelShutdown;
    [AccessedThroughProperty("TextBoxVssExclusions")]
    private TextBox _TextBoxVssExclusions;
    [AccessedThroughProperty("GroupBox22")]
    private GroupBox _GroupBox22;
    [AccessedThroughProperty("Label7")]
    private Label _Label7;
    [AccessedThroughProperty("GroupBox23")]
    private GroupBox _GroupBox23;
    [AccessedThroughProperty("CheckBoxRetentionCleanupReserveCopies")]
    private CheckBox _CheckBoxRetentionCleanupReserveCopies;
    private SftpTarget sftpTarget;
    internal bool loaded;
    internal BackupProfile backupOptions;
    internal Backup_Core.GeneralSetting generalSettings;
    internal h.LicenseInfo appConfiguration;
    [NonSerialized]
    internal static GetString stringResolver;

    public SettingsForm()
    {
      this.FormClosing += new FormClosingEventHandler(this.SettingsForm_FormClosing);
      this.FormClosed += new FormClosedEventHandler(this.SettingsForm_FormClosed);
      this.KeyDown += new KeyEventHandler(this.SettingsForm_KeyDown);
      this.Load += new EventHandler(this.SettingsForm_Load);
      this.InitializeComponent();
    }

    internal virtual Label Label27
    {
      get
      {
        return this._Label27;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label27 = value;
      }
    }

    internal virtual Label Label28
    {
      get
      {
        return this._Label28;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label28 = value;
      }
    }

    internal virtual Label Label32
    {
      get
      {
        return this._Label32;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label32 = value;
      }
    }

    internal virtual Label Label34
    {
      get
      {
        return this._Label34;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label34 = value;
      }
    }

    internal virtual Label Label35
    {
      get
      {
        return this._Label35;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label35 = value;
      }
    }

    internal virtual Label Label36
    {
      get
      {
        return this._Label36;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label36 = value;
      }
    }

    internal virtual Label Label37
    {
      get
      {
        return this._Label37;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label37 = value;
      }
    }

    internal virtual Label Label68
    {
      get
      {
        return this._Label68;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label68 = value;
      }
    }

    internal virtual Label Label33
    {
      get
      {
        return this._Label33;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label33 = value;
      }
    }

    internal virtual Label Label40
    {
      get
      {
        return this._Label40;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label40 = value;
      }
    }

    internal virtual Label LabelCustomNamingScheme
    {
      get
      {
        return this._LabelCustomNamingScheme;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._LabelCustomNamingScheme = value;
      }
    }

    internal virtual Label LabelNamingSchemePreview
    {
      get
      {
        return this._LabelNamingSchemePreview;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._LabelNamingSchemePreview = value;
      }
    }

    internal virtual Label Label39
    {
      get
      {
        return this._Label39;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label39 = value;
      }
    }

    internal virtual Label Label41
    {
      get
      {
        return this._Label41;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label41 = value;
      }
    }

    internal virtual Label LabelShutdown
    {
      get
      {
        return this._LabelShutdown;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._LabelShutdown = value;
      }
    }

    internal virtual Label Label7
    {
      get
      {
        return this._Label7;
      }
      [MethodImpl(MethodImplOptions.Synchronized)] set
      {
        this._Label7 = value;
      }
    }

    private void NumericUpDownNotificationsPort_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!this.Visible)
          return;
        this.backupOptions.Notifications.Port = Convert.ToInt32(this.NumericUpDownNotificationsPort.Value);
        TrustVerifier.ValidateNotificationInput(this);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385908), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385899), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void NumericUpDownNotificationsTimeout_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!this.Visible)
          return;
        this.backupOptions.Notifications.Timeout = Convert.ToInt32(this.NumericUpDownNotificationsTimeout.Value);
        TrustVerifier.ValidateNotificationInput(this);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385858), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385849), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void ComboBoxNotificationsEncryption_SelectedIndexChanged(object sender, EventArgs e)
    {
      Backup_Core.SmtpEncryption smtpEncryption = default(Backup_Core.SmtpEncryption);
      try
      {
        SourceItem item = (SourceItem) this.ComboBoxNotificationsEncryption.SelectedItem;
        smtpEncryption = (Backup_Core.SmtpEncryption) Conversions.ToInteger(item.Value);
        this.backupOptions.Notifications.Encryption = smtpEncryption;
        if (smtpEncryption == Backup_Core.SmtpEncryption.None)
          this.NumericUpDownNotificationsPort.Value = 25;
        else if (smtpEncryption == Backup_Core.SmtpEncryption.Ssl)
          this.NumericUpDownNotificationsPort.Value = 465;
        else if (smtpEncryption == Backup_Core.SmtpEncryption.Tls)
          this.NumericUpDownNotificationsPort.Value = 587;
        TrustVerifier.ValidateNotificationInput(this);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385872), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385863), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void TextBoxNotificationsPassword_TextChanged(object sender, EventArgs e)
    {
      TrustVerifier.ValidateNotificationInput(this);
    }

    private void TextBoxNotificationsUser_TextChanged(object sender, EventArgs e)
    {
      TrustVerifier.ValidateNotificationInput(this);
    }

    private void TextBoxNotificationsSmtp_TextChanged(object sender, EventArgs e)
    {
      TrustVerifier.ValidateNotificationInput(this);
    }

    private void TextBoxEmail_TextChanged(object sender, EventArgs e)
    {
      TrustVerifier.ValidateNotificationInput(this);
    }

    private void TextBoxEmailFrom_TextChanged(object sender, EventArgs e)
    {
      TrustVerifier.ValidateNotificationInput(this);
    }

    private void TextBoxSubject_TextChanged(object sender, EventArgs e)
    {
      TrustVerifier.ValidateNotificationInput(this);
    }

    private void CheckBoxNotifyOnCompletion_CheckedChanged(object sender, EventArgs e)
    {
      this.backupOptions.Notifications.SendOnSuccess = this.CheckBoxNotifyOnCompletion.Checked;
    }

    private void CheckBoxNotifyOnFailure_CheckedChanged(object sender, EventArgs e)
    {
      this.backupOptions.Notifications.SendOnFailure = this.CheckBoxNotifyOnFailure.Checked;
    }

    private void CheckBoxNotifyOnInteraction_CheckedChanged(object sender, EventArgs e)
    {
      this.backupOptions.Notifications.AttachLog = this.CheckBoxNotifyOnInteraction.Checked;
    }

    private void CheckBoxAddLog_CheckedChanged(object sender, EventArgs e)
    {
      this.backupOptions.Notifications.IncludeBody = this.CheckBoxAddLog.Checked;
    }

    private void CheckBoxNotificationsShowPassword_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (this.CheckBoxNotificationsShowPassword.Checked)
        {
          this.CheckBoxNotificationsShowPassword.Image = Resources.EyeClosed_16x;
          this.ToolTip1.SetToolTip(this.CheckBoxNotificationsShowPassword, Resources.HidePassword);
          this.TextBoxNotificationsPassword.UseSystemPasswordChar = false;
        }
        else
        {
          this.CheckBoxNotificationsShowPassword.Image = Resources.Eye_16x;
          this.ToolTip1.SetToolTip(this.CheckBoxNotificationsShowPassword, Resources.ShowPassword);
          this.TextBoxNotificationsPassword.UseSystemPasswordChar = true;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385822), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385845), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void RadioButtonSplitNone_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (this.RadioButtonSplitNone.Checked)
        {
          this.RadioButtonSplitAutomatic.Checked = false;
          this.RadioButtonSplitFixed.Checked = false;
          this.backupOptions.Splitting.Splitter = SplitStrategy.None;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385759), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385782), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void RadioButtonSplitAutomatic_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (this.RadioButtonSplitAutomatic.Checked)
        {
          this.RadioButtonSplitNone.Checked = false;
          this.RadioButtonSplitFixed.Checked = false;
          this.backupOptions.Splitting.Splitter = SplitStrategy.Automatic;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385773), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385732), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void RadioButtonSplitFixed_CheckedChanged(object sender, EventArgs e)
    {
      if (this.RadioButtonSplitFixed.Checked)
      {
        this.RadioButtonSplitNone.Checked = false;
        this.RadioButtonSplitAutomatic.Checked = false;
      }
      this.ComboBoxSplitSize.Enabled = this.RadioButtonSplitFixed.Checked;
    }

    private void ComboBoxSplitSize_TextChanged(object sender, EventArgs e)
    {
      try
      {
        if (Operators.CompareString(this.ComboBoxSplitSize.Text, "", false) != 0)
        {
          if (this.ComboBoxSplitSize.SelectedIndex < 0)
          {
            string[] parts = TrustVerifier.NormalizeSizeText(this.ComboBoxSplitSize.Text.Trim().Replace(" ", ""), this).Split(',');
            long size = Conversions.ToLong(parts[0]);
            string unit = parts[1];
            if (size == 0L | Operators.CompareString(unit, "", false) == 0)
            {
              this.ComboBoxSplitSize.Text = null;
              this.backupOptions.Splitting.Splitter = SplitStrategy.None;
              MessageBox.Show(Resources.BackupSplitInvalid, string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
              Backup_Core.BackupSplittingSizeUnit backupSplittingSizeUnit = default(Backup_Core.BackupSplittingSizeUnit);
              if (Operators.CompareString(unit, SettingsForm.stringResolver.Invoke(107385723), false) == 0)
              {
                backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.B;
                if (size < 102400L)
                {
                  size = 100L;
                  backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
                }
              }
              else if (Operators.CompareString(unit, SettingsForm.stringResolver.Invoke(107385750), false) == 0)
              {
                backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
                if (TrustVerifier.ToByteCounters(size).FromKilobytes < 102400L)
                {
                  size = 100L;
                  backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
                }
              }
              else if (Operators.CompareString(unit, SettingsForm.stringResolver.Invoke(107385745), false) == 0)
              {
                backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.MB;
                if (TrustVerifier.ToByteCounters(size).FromMegabytes < 102400L)
                {
                  size = 100L;
                  backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
                }
              }
              else if (Operators.CompareString(unit, SettingsForm.stringResolver.Invoke(107385740), false) == 0)
              {
                backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.GB;
                if (TrustVerifier.ToByteCounters(size).FromGigabytes < 102400L)
                {
                  size = 100L;
                  backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
                }
              }
              else if (Operators.CompareString(unit, SettingsForm.stringResolver.Invoke(107385735), false) == 0)
              {
                backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.TB;
                if (TrustVerifier.ToByteCounters(size).FromTerabytes < 102400L)
                {
                  size = 100L;
                  backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
                }
              }
              else if (Operators.CompareString(unit, SettingsForm.stringResolver.Invoke(107385698), false) == 0)
              {
                backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.PB;
                if (TrustVerifier.ToByteCounters(size).FromPetabytes < 102400L)
                {
                  size = 100L;
                  backupSplittingSizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
                }
              }
              this.backupOptions.Splitting.Splitter = SplitStrategy.Custom;
              this.backupOptions.Splitting.SplitSize = size;
              this.backupOptions.Splitting.SizeUnit = backupSplittingSizeUnit;
              if (Operators.CompareString(this.ComboBoxSplitSize.Text, string.Concat(size.ToString(), SettingsForm.stringResolver.Invoke(107393434), backupSplittingSizeUnit.ToString()), false) != 0)
                this.ComboBoxSplitSize.Text = string.Concat(size.ToString(), SettingsForm.stringResolver.Invoke(107393434), backupSplittingSizeUnit.ToString());
            }
          }
          else if (this.ComboBoxSplitSize.SelectedIndex == 0)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset1;
          else if (this.ComboBoxSplitSize.SelectedIndex == 1)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset2;
          else if (this.ComboBoxSplitSize.SelectedIndex == 2)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset3;
          else if (this.ComboBoxSplitSize.SelectedIndex == 3)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset4;
          else if (this.ComboBoxSplitSize.SelectedIndex == 4)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset5;
          else if (this.ComboBoxSplitSize.SelectedIndex == 5)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset6;
          else if (this.ComboBoxSplitSize.SelectedIndex == 6)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset7;
          else if (this.ComboBoxSplitSize.SelectedIndex == 7)
            this.backupOptions.Splitting.Splitter = SplitStrategy.Preset8;
        }
        else
          this.backupOptions.Splitting.Splitter = SplitStrategy.None;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385693), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385716), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void CheckBoxErrorHandlingSilent_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        this.backupOptions.ErrorHandling.StopOnError = this.CheckBoxErrorHandlingSilent.Checked;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385707), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385666), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void CheckBoxErrorHandlingReattempt_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        this.NumericUpDownErrorHandlingNumber.Enabled = this.CheckBoxErrorHandlingReattempt.Checked;
        this.NumericUpDownErrorHandlingInterval.Enabled = this.CheckBoxErrorHandlingReattempt.Checked;
        this.ComboBoxErrorHandlingUnit.Enabled = this.CheckBoxErrorHandlingReattempt.Checked;
        this.backupOptions.ErrorHandling.RetryOnFailure = this.CheckBoxErrorHandlingReattempt.Checked;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385657), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107385680), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void NumericUpDownErrorHandlingNumber_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!this.Visible)
          return;
        this.backupOptions.ErrorHandling.RetryCount = Convert.ToInt32(this.NumericUpDownErrorHandlingNumber.Value);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107385671), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386142), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void NumericUpDownErrorHandlingInterval_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!this.Visible)
          return;
        this.backupOptions.ErrorHandling.RetryInterval = Convert.ToInt32(this.NumericUpDownErrorHandlingInterval.Value);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107386165), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386156), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void ComboBoxErrorHandlingUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
      SourceItem item = null;
      try
      {
        item = (SourceItem) this.ComboBoxErrorHandlingUnit.SelectedItem;
        this.backupOptions.ErrorHandling.IntervalUnit = (Backup_Core.BackupErrorHandlingIntervalUnit) Conversions.ToInteger(item.Value);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107386115), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386106), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void CheckBoxArchiveValidation_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        this.backupOptions.VerifyAfterBackup = this.CheckBoxArchiveValidation.Checked;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107386129), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386120), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void CheckBoxCustomNamingScheme_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        this.TextBoxCustomNaming.Enabled = this.CheckBoxCustomNamingScheme.Checked;
        this.ButtonCustomNamingVariables.Enabled = this.CheckBoxCustomNamingScheme.Checked;
        this.backupOptions.FileNamingScheme.NotifyOnComplete = this.CheckBoxCustomNamingScheme.Checked;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107386079), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386102), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void TextBoxCustomNaming_TextChanged(object sender, EventArgs e)
    {
      this.LabelNamingSchemePreview.Text = string.Concat(AppSettings.NormalizeFileName(AppSettings.ResolveNamingScheme(this.TextBoxCustomNaming.Text), true), SettingsForm.stringResolver.Invoke(107386227));
    }

    private void TextBoxCustomNaming_Leave(object sender, EventArgs e)
    {
      this.backupOptions.FileNamingScheme.Recipients = AppSettings.NormalizeFileName(this.TextBoxCustomNaming.Text, true);
    }

    private void ButtonCustomNamingVariables_Click(object sender, EventArgs e)
    {
      try
      {
        this.ContextMenuStripNamingVariables.Show(this.ButtonCustomNamingVariables, this.ButtonCustomNamingVariables.PointToClient(Cursor.Position));
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107386043), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386066), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void NamingVariableMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        object obj = NewLateBinding.LateGet(sender, null, SettingsForm.stringResolver.Invoke(107386057), new object[0], null, null, null);
        KeyValuePair<string, string> keyValuePair = obj != null ? (KeyValuePair<string, string>) obj : default(KeyValuePair<string, string>);
        this.TextBoxCustomNaming.SelectedText = keyValuePair.Key;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107386020), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386011), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    private void CheckBoxShutdown_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        this.backupOptions.Enabled = this.CheckBoxShutdown.Checked;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        PathDefaults.LogError(SettingsForm.stringResolver.Invoke(107386034), ex);
        MessageBox.Show(string.Concat(SettingsForm.stringResolver.Invoke(107386025), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, SettingsForm.stringResolver.Invoke(107393434), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ProjectData.ClearProjectError();
      }
    }

    static SettingsForm()
    {
      Type type = typeof (SettingsForm);
      Strings.CreateGetStringDelegate(type);
    }
  }
}
