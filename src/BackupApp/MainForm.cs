/*
 * Runs the main window of a backup application: a tab control with Home, Backup, Recovery, Browse,
 * Schedule, Guard and Tools pages, a file, help and options menu, and a tray icon with its own
 * menu. Controls live in backing fields behind properties whose setters move click handlers from
 * one control to the next. The central loop is TimerBackupStatus_Tick, which reads the last backup
 * record and the state of two scheduled tasks, then repaints the home indicators and caches the
 * on/off state in isScheduleEnabled and isGuardEnabled for the toggle labels. Most actions are
 * handed to TrustVerifier helpers or to dialogs on MyProject.Forms, and in the free edition
 * several buttons open the purchase dialog instead. Text and comparison strings come from
 * getStringDelegate by numeric key, and the type initializer must pass a signature check before
 * any MainForm can exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Windows.Forms;
using ActivationData;
using App.Logging;
using AppCore;
using AssemblyGuard;
using Drawing;
using ErrorReporting;
using Licensing;
using LicensingRecords;
using Messages;
using Microsoft.VisualBasic.CompilerServices;
using My;
using Profiles;
using SmartAssembly.Delegates;

namespace BackupApp;

[DesignerGenerated]
internal partial class MainForm : Form
{
	/// <summary>
	/// Code3 and Code3Alias share the value 3. Converting 3 to a name yields only one of them, and
	/// a switch cannot list both.
	/// </summary>
	public enum PanelCode : uint
	{
		/// <summary>
		/// Only the numeric values matter when casting. Because the underlying type is uint, no
		/// member can be negative, and Code0 is the value of any PanelCode field that has not been
		/// assigned.
		/// </summary>
		Code0 = 0u,
		Code1 = 1u,
		Code2 = 2u,
		Code3 = 3u,
		Code3Alias = 3u,
		Code4 = 4u,
		Code5 = 5u,
		Code6 = 6u,
		Code7 = 7u,
		Code8 = 8u,
		Code9 = 9u,
		Code10 = 10u,
		/// <summary>
		/// Code11 is the highest value. Casting any larger uint to PanelCode still succeeds, but
		/// the result matches no named member.
		/// </summary>
		Code11 = 11u
	}

	/// <summary>
	/// Designer container field. In the WinForms designer pattern it collects non-control
	/// components, such as timers and image lists, so they are disposed together with the form.
	/// </summary>
	private IContainer components;

	/// <summary>
	/// Each AccessedThroughProperty attribute names the property that wraps its field. Code should
	/// assign through that property, because for controls with handlers the setter is what moves
	/// the event subscription. Writing the field directly would leave the handler on the old
	/// control.
	/// </summary>
	[AccessedThroughProperty("TabControl1")]
	private TabControl _TabControl1;

	[AccessedThroughProperty("TabPageHome")]
	private TabPage _TabPageHome;

	[AccessedThroughProperty("TabPageBackup")]
	private TabPage _TabPageBackup;

	[AccessedThroughProperty("TabPageRecovery")]
	private TabPage _TabPageRecovery;

	[AccessedThroughProperty("TabPageBrowse")]
	private TabPage _TabPageBrowse;

	[AccessedThroughProperty("TabPageSchedule")]
	private TabPage _TabPageSchedule;

	[AccessedThroughProperty("TabPageTools")]
	private TabPage _TabPageTools;

	[AccessedThroughProperty("ImageList1")]
	private ImageList _ImageList1;

	[AccessedThroughProperty("PictureBoxHomeStatus")]
	private PictureBox _PictureBoxHomeStatus;

	[AccessedThroughProperty("GroupBoxHome")]
	private GroupBox _GroupBoxHome;

	[AccessedThroughProperty("LabelHomeStatus")]
	private Label _LabelHomeStatus;

	[AccessedThroughProperty("GroupBoxBackup")]
	private GroupBox _GroupBoxBackup;

	[AccessedThroughProperty("LinkLabelBackupLocation")]
	private LinkLabel _LinkLabelBackupLocation;

	[AccessedThroughProperty("PictureBoxBackupLocation")]
	private PictureBox _PictureBoxBackupLocation;

	[AccessedThroughProperty("LabelBackupStatus")]
	private Label _LabelBackupStatus;

	[AccessedThroughProperty("PictureBoxBackupStatus")]
	private PictureBox _PictureBoxBackupStatus;

	[AccessedThroughProperty("GroupBoxBackupLocation")]
	private GroupBox _GroupBoxBackupLocation;

	[AccessedThroughProperty("GroupBoxBackupNow")]
	private GroupBox _GroupBoxBackupNow;

	[AccessedThroughProperty("LabelBackupNow")]
	private Label _LabelBackupNow;

	[AccessedThroughProperty("PictureBoxBackupNow")]
	private PictureBox _PictureBoxBackupNow;

	[AccessedThroughProperty("LinkLabelBackupNow")]
	private LinkLabel _LinkLabelBackupNow;

	[AccessedThroughProperty("GroupBoxBackupSettings")]
	private GroupBox _GroupBoxBackupSettings;

	[AccessedThroughProperty("LabelBackupSettings")]
	private Label _LabelBackupSettings;

	[AccessedThroughProperty("PictureBoxBackupSettings")]
	private PictureBox _PictureBoxBackupSettings;

	[AccessedThroughProperty("LinkLabelBackupSettings")]
	private LinkLabel _LinkLabelBackupSettings;

	[AccessedThroughProperty("TextBoxBackupLocation")]
	private TextBox _TextBoxBackupLocation;

	[AccessedThroughProperty("FolderBrowserDialogBackupSelectLocation")]
	private FolderBrowserDialog _FolderBrowserDialogBackupSelectLocation;

	/// <summary>
	/// A System.Windows.Forms timer raises Tick on the UI thread, so TimerBackupStatus_Tick can
	/// read and set controls directly without marshalling.
	/// </summary>
	[AccessedThroughProperty("TimerBackupStatus")]
	private System.Windows.Forms.Timer _TimerBackupStatus;

	[AccessedThroughProperty("GroupBoxRecovery")]
	private GroupBox _GroupBoxRecovery;

	[AccessedThroughProperty("GroupBoxRecoverNow")]
	private GroupBox _GroupBoxRecoverNow;

	[AccessedThroughProperty("LabelRecoverNow")]
	private Label _LabelRecoverNow;

	[AccessedThroughProperty("PictureBoxRecoverNow")]
	private PictureBox _PictureBoxRecoverNow;

	[AccessedThroughProperty("LinkLabelRecoverNow")]
	private LinkLabel _LinkLabelRecoverNow;

	[AccessedThroughProperty("GroupBoxRecoveryExisting")]
	private GroupBox _GroupBoxRecoveryExisting;

	[AccessedThroughProperty("PictureBoxRecoveryExisting")]
	private PictureBox _PictureBoxRecoveryExisting;

	[AccessedThroughProperty("GroupBoxRecoveryFile")]
	private GroupBox _GroupBoxRecoveryFile;

	[AccessedThroughProperty("PictureBoxRecoveryFile")]
	private PictureBox _PictureBoxRecoveryFile;

	[AccessedThroughProperty("LinkLabelRecoveryFile")]
	private LinkLabel _LinkLabelRecoveryFile;

	[AccessedThroughProperty("LabelRecoveryStatus")]
	private Label _LabelRecoveryStatus;

	[AccessedThroughProperty("PictureBoxRecoveryStatus")]
	private PictureBox _PictureBoxRecoveryStatus;

	[AccessedThroughProperty("OpenFileDialogRecoveryFile")]
	private OpenFileDialog _OpenFileDialogRecoveryFile;

	[AccessedThroughProperty("LabelRecoveryFile")]
	private Label _LabelRecoveryFile;

	[AccessedThroughProperty("TimerRecoveryAppCheck")]
	private System.Windows.Forms.Timer _TimerRecoveryAppCheck;

	[AccessedThroughProperty("LabelRecoveryExisting")]
	private Label _LabelRecoveryExisting;

	[AccessedThroughProperty("RadioButtonRecoveryExistingOverwrite")]
	private RadioButton _RadioButtonRecoveryExistingOverwrite;

	[AccessedThroughProperty("RadioButtonRecoveryExistingRename")]
	private RadioButton _RadioButtonRecoveryExistingRename;

	[AccessedThroughProperty("GroupBoxBrowse")]
	private GroupBox _GroupBoxBrowse;

	[AccessedThroughProperty("LabelBrowseStatus")]
	private Label _LabelBrowseStatus;

	[AccessedThroughProperty("PictureBoxBrowseStatus")]
	private PictureBox _PictureBoxBrowseStatus;

	[AccessedThroughProperty("SplitContainerBrowse")]
	private SplitContainer _SplitContainerBrowse;

	[AccessedThroughProperty("TreeViewBrowse")]
	private TreeView _TreeViewBrowse;

	[AccessedThroughProperty("ListViewBrowse")]
	private ListView _ListViewBrowse;

	[AccessedThroughProperty("ColumnHeader1")]
	private ColumnHeader _ColumnHeader1;

	[AccessedThroughProperty("ColumnHeader2")]
	private ColumnHeader _ColumnHeader2;

	[AccessedThroughProperty("ColumnHeader3")]
	private ColumnHeader _ColumnHeader3;

	[AccessedThroughProperty("ColumnHeader4")]
	private ColumnHeader _ColumnHeader4;

	[AccessedThroughProperty("OpenFileDialogBrowseFile")]
	private OpenFileDialog _OpenFileDialogBrowseFile;

	[AccessedThroughProperty("ImageListBrowse")]
	private ImageList _ImageListBrowse;

	[AccessedThroughProperty("ContextMenuStripBrowseTreeView")]
	private ContextMenuStrip _ContextMenuStripBrowseTreeView;

	[AccessedThroughProperty("ContextMenuStripBrowseListView")]
	private ContextMenuStrip _ContextMenuStripBrowseListView;

	[AccessedThroughProperty("ExtractToolStripMenuItem")]
	private ToolStripMenuItem _ExtractToolStripMenuItem;

	[AccessedThroughProperty("ExtractToolStripMenuItem1")]
	private ToolStripMenuItem _ExtractToolStripMenuItem1;

	[AccessedThroughProperty("FolderBrowserDialogBrowseExtractLocation")]
	private FolderBrowserDialog _FolderBrowserDialogBrowseExtractLocation;

	[AccessedThroughProperty("GroupBoxSchedule")]
	private GroupBox _GroupBoxSchedule;

	[AccessedThroughProperty("GroupBoxScheduleNow")]
	private GroupBox _GroupBoxScheduleNow;

	[AccessedThroughProperty("LabelScheduleNow")]
	private Label _LabelScheduleNow;

	[AccessedThroughProperty("PictureBoxScheduleNow")]
	private PictureBox _PictureBoxScheduleNow;

	[AccessedThroughProperty("LinkLabelScheduleNow")]
	private LinkLabel _LinkLabelScheduleNow;

	[AccessedThroughProperty("GroupBoxScheduleSettings")]
	private GroupBox _GroupBoxScheduleSettings;

	[AccessedThroughProperty("LabelScheduleSettings")]
	private Label _LabelScheduleSettings;

	[AccessedThroughProperty("PictureBoxScheduleSettings")]
	private PictureBox _PictureBoxScheduleSettings;

	[AccessedThroughProperty("LinkLabelScheduleSettings")]
	private LinkLabel _LinkLabelScheduleSettings;

	[AccessedThroughProperty("GroupBoxScheduleLocation")]
	private GroupBox _GroupBoxScheduleLocation;

	[AccessedThroughProperty("TextBoxScheduleLocation")]
	private TextBox _TextBoxScheduleLocation;

	[AccessedThroughProperty("PictureBoxScheduleLocation")]
	private PictureBox _PictureBoxScheduleLocation;

	[AccessedThroughProperty("LinkLabelScheduleLocation")]
	private LinkLabel _LinkLabelScheduleLocation;

	[AccessedThroughProperty("LabelScheduleStatus")]
	private Label _LabelScheduleStatus;

	[AccessedThroughProperty("PictureBoxScheduleStatus")]
	private PictureBox _PictureBoxScheduleStatus;

	[AccessedThroughProperty("PictureBoxFileMenu")]
	private PictureBox _PictureBoxFileMenu;

	[AccessedThroughProperty("ContextMenuStripFileMenu")]
	private ContextMenuStrip _ContextMenuStripFileMenu;

	[AccessedThroughProperty("ContextMenuStripHelpMenu")]
	private ContextMenuStrip _ContextMenuStripHelpMenu;

	[AccessedThroughProperty("DocumentationToolStripMenuItem")]
	private ToolStripMenuItem _DocumentationToolStripMenuItem;

	[AccessedThroughProperty("KnowledgeBaseToolStripMenuItem")]
	private ToolStripMenuItem _KnowledgeBaseToolStripMenuItem;

	[AccessedThroughProperty("TechnicalSupportToolStripMenuItem")]
	private ToolStripMenuItem _TechnicalSupportToolStripMenuItem;

	[AccessedThroughProperty("ProductRegistrationToolStripMenuItem")]
	private ToolStripMenuItem _ProductRegistrationToolStripMenuItem;

	[AccessedThroughProperty("EnterLicenseKeyToolStripMenuItem")]
	private ToolStripMenuItem _EnterLicenseKeyToolStripMenuItem;

	[AccessedThroughProperty("DeactivateLicenseKeyToolStripMenuItem")]
	private ToolStripMenuItem _DeactivateLicenseKeyToolStripMenuItem;

	[AccessedThroughProperty("SoftwareUpdatesToolStripMenuItem")]
	private ToolStripMenuItem _SoftwareUpdatesToolStripMenuItem;

	[AccessedThroughProperty("ToolStripSeparator1")]
	private ToolStripSeparator _ToolStripSeparator1;

	[AccessedThroughProperty("ShareYourIdeasToolStripMenuItem")]
	private ToolStripMenuItem _ShareYourIdeasToolStripMenuItem;

	[AccessedThroughProperty("ReportABugToolStripMenuItem")]
	private ToolStripMenuItem _ReportABugToolStripMenuItem;

	[AccessedThroughProperty("VendorWebsiteToolStripMenuItem")]
	private ToolStripMenuItem _VendorWebsiteToolStripMenuItem;

	[AccessedThroughProperty("ToolStripSeparator2")]
	private ToolStripSeparator _ToolStripSeparator2;

	[AccessedThroughProperty("AboutToolStripMenuItem")]
	private ToolStripMenuItem _AboutToolStripMenuItem;

	[AccessedThroughProperty("PictureBoxHelpMenu")]
	private PictureBox _PictureBoxHelpMenu;

	[AccessedThroughProperty("PictureBoxOptions")]
	private PictureBox _PictureBoxOptions;

	[AccessedThroughProperty("ContextMenuStripOptionsMenu")]
	private ContextMenuStrip _ContextMenuStripOptionsMenu;

	[AccessedThroughProperty("PortableBackupModeToolStripMenuItem")]
	private ToolStripMenuItem _PortableBackupModeToolStripMenuItem;

	[AccessedThroughProperty("ToolTip1")]
	private ToolTip _ToolTip1;

	[AccessedThroughProperty("FolderBrowserDialogPortableMode")]
	private FolderBrowserDialog _FolderBrowserDialogPortableMode;

	[AccessedThroughProperty("SetDataPathToolStripMenuItem")]
	private ToolStripMenuItem _SetDataPathToolStripMenuItem;

	[AccessedThroughProperty("AskMeBeforeClosingTheApplicationToolStripMenuItem")]
	private ToolStripMenuItem _AskMeBeforeClosingTheApplicationToolStripMenuItem;

	[AccessedThroughProperty("NeverToolStripMenuItem")]
	private ToolStripMenuItem _NeverToolStripMenuItem;

	[AccessedThroughProperty("WhenMinimizingToolStripMenuItem")]
	private ToolStripMenuItem _WhenMinimizingToolStripMenuItem;

	[AccessedThroughProperty("InsteadOfClosingToolStripMenuItem")]
	private ToolStripMenuItem _InsteadOfClosingToolStripMenuItem;

	/// <summary>
	/// Tray icon used by the tray menu handlers below. Each of them calls
	/// TrustVerifier.RestoreFromTray before any tab is selected.
	/// </summary>
	[AccessedThroughProperty("NotifyIconMinimizeToTray")]
	private NotifyIcon _NotifyIconMinimizeToTray;

	[AccessedThroughProperty("ContextMenuStripMinimizeToTray")]
	private ContextMenuStrip _ContextMenuStripMinimizeToTray;

	[AccessedThroughProperty("HomeToolStripMenuItem")]
	private ToolStripMenuItem _HomeToolStripMenuItem;

	[AccessedThroughProperty("BackupToolStripMenuItem")]
	private ToolStripMenuItem _BackupToolStripMenuItem;

	[AccessedThroughProperty("RecoveryToolStripMenuItem")]
	private ToolStripMenuItem _RecoveryToolStripMenuItem;

	[AccessedThroughProperty("BrowseToolStripMenuItem")]
	private ToolStripMenuItem _BrowseToolStripMenuItem;

	[AccessedThroughProperty("ScheduleToolStripMenuItem")]
	private ToolStripMenuItem _ScheduleToolStripMenuItem;

	[AccessedThroughProperty("ToolsUtilitiesToolStripMenuItem")]
	private ToolStripMenuItem _ToolsUtilitiesToolStripMenuItem;

	[AccessedThroughProperty("ToolStripSeparator3")]
	private ToolStripSeparator _ToolStripSeparator3;

	[AccessedThroughProperty("RestoreToolStripMenuItem")]
	private ToolStripMenuItem _RestoreToolStripMenuItem;

	[AccessedThroughProperty("ExitToolStripMenuItem")]
	private ToolStripMenuItem _ExitToolStripMenuItem;

	[AccessedThroughProperty("BackgroundWorkerLicenseCheck")]
	private BackgroundWorker _BackgroundWorkerLicenseCheck;

	/// <summary>
	/// Its BalloonTipClicked event opens the About dialog centered on screen.
	/// </summary>
	[AccessedThroughProperty("NotifyIconUpdate")]
	private NotifyIcon _NotifyIconUpdate;

	[AccessedThroughProperty("BackgroundWorkerUpdateCheck")]
	private BackgroundWorker _BackgroundWorkerUpdateCheck;

	[AccessedThroughProperty("LinkLabelLicenseInformation")]
	private LinkLabel _LinkLabelLicenseInformation;

	[AccessedThroughProperty("LinkLabelHomeRecoverIt")]
	private LinkLabel _LinkLabelHomeRecoverIt;

	[AccessedThroughProperty("LinkLabelHomeBrowseIt")]
	private LinkLabel _LinkLabelHomeBrowseIt;

	[AccessedThroughProperty("LabelHomeSeparator")]
	private Label _LabelHomeSeparator;

	[AccessedThroughProperty("PictureBoxHomeUpdateStatus")]
	private PictureBox _PictureBoxHomeUpdateStatus;

	[AccessedThroughProperty("PictureBoxHomeGuardStatus")]
	private PictureBox _PictureBoxHomeGuardStatus;

	[AccessedThroughProperty("Label1")]
	private Label _Label1;

	[AccessedThroughProperty("Label2")]
	private Label _Label2;

	[AccessedThroughProperty("LabelHomeSoftwareStatus")]
	private Label _LabelHomeSoftwareStatus;

	[AccessedThroughProperty("LabelHomeGuardStatus")]
	private Label _LabelHomeGuardStatus;

	[AccessedThroughProperty("LabelHomeScheduleStatus")]
	private Label _LabelHomeScheduleStatus;

	[AccessedThroughProperty("Label4")]
	private Label _Label4;

	[AccessedThroughProperty("PictureBoxHomeScheduleStatus")]
	private PictureBox _PictureBoxHomeScheduleStatus;

	[AccessedThroughProperty("GroupBoxHomeQuickStatus")]
	private GroupBox _GroupBoxHomeQuickStatus;

	[AccessedThroughProperty("LinkLabelHomeScheduleTurnOnOff")]
	private LinkLabel _LinkLabelHomeScheduleTurnOnOff;

	[AccessedThroughProperty("LinkLabelHomeSoftwareUpdates")]
	private LinkLabel _LinkLabelHomeSoftwareUpdates;

	[AccessedThroughProperty("LinkLabelHomeGuardTurnOnOff")]
	private LinkLabel _LinkLabelHomeGuardTurnOnOff;

	[AccessedThroughProperty("GroupBoxHomeBackupStatus")]
	private GroupBox _GroupBoxHomeBackupStatus;

	[AccessedThroughProperty("LinkLabelHomeBackupLocation")]
	private LinkLabel _LinkLabelHomeBackupLocation;

	[AccessedThroughProperty("LinkLabelHomeRunBackupNow")]
	private LinkLabel _LinkLabelHomeRunBackupNow;

	[AccessedThroughProperty("PictureBox4")]
	private PictureBox _PictureBox4;

	[AccessedThroughProperty("PictureBox5")]
	private PictureBox _PictureBox5;

	[AccessedThroughProperty("PictureBox6")]
	private PictureBox _PictureBox6;

	[AccessedThroughProperty("Label3")]
	private Label _Label3;

	[AccessedThroughProperty("LabelHomeLastBackupDate")]
	private Label _LabelHomeLastBackupDate;

	[AccessedThroughProperty("Label6")]
	private Label _Label6;

	[AccessedThroughProperty("LabelHomeNextBackupDate")]
	private Label _LabelHomeNextBackupDate;

	[AccessedThroughProperty("Label8")]
	private Label _Label8;

	[AccessedThroughProperty("ButtonHomeBackupNow")]
	private Button _ButtonHomeBackupNow;

	[AccessedThroughProperty("ResetTheApplicationToolStripMenuItem")]
	private ToolStripMenuItem _ResetTheApplicationToolStripMenuItem;

	[AccessedThroughProperty("LabelStatus")]
	private Label _LabelStatus;

	[AccessedThroughProperty("TabPageGuard")]
	private TabPage _TabPageGuard;

	[AccessedThroughProperty("GroupBoxGuard")]
	private GroupBox _GroupBoxGuard;

	[AccessedThroughProperty("GroupBoxGuardEnable")]
	private GroupBox _GroupBoxGuardEnable;

	[AccessedThroughProperty("LabelGuardEnable")]
	private Label _LabelGuardEnable;

	[AccessedThroughProperty("PictureBoxGuardEnable")]
	private PictureBox _PictureBoxGuardEnable;

	[AccessedThroughProperty("LinkLabelGuardEnable")]
	private LinkLabel _LinkLabelGuardEnable;

	[AccessedThroughProperty("GroupBoxGuardSettings")]
	private GroupBox _GroupBoxGuardSettings;

	[AccessedThroughProperty("LabelGuardSettings")]
	private Label _LabelGuardSettings;

	[AccessedThroughProperty("PictureBoxGuardSettings")]
	private PictureBox _PictureBoxGuardSettings;

	[AccessedThroughProperty("LinkLabelGuardSettings")]
	private LinkLabel _LinkLabelGuardSettings;

	[AccessedThroughProperty("GroupBoxGuardLocation")]
	private GroupBox _GroupBoxGuardLocation;

	[AccessedThroughProperty("TextBoxGuardLocation")]
	private TextBox _TextBoxGuardLocation;

	[AccessedThroughProperty("PictureBoxGuardLocation")]
	private PictureBox _PictureBoxGuardLocation;

	[AccessedThroughProperty("LinkLabelGuardLocation")]
	private LinkLabel _LinkLabelGuardLocation;

	[AccessedThroughProperty("LabelGuardStatus")]
	private Label _LabelGuardStatus;

	[AccessedThroughProperty("PictureBoxGuardStatus")]
	private PictureBox _PictureBoxGuardStatus;

	[AccessedThroughProperty("FolderBrowserDialogGuard")]
	private FolderBrowserDialog _FolderBrowserDialogGuard;

	[AccessedThroughProperty("GroupBoxTools")]
	private GroupBox _GroupBoxTools;

	[AccessedThroughProperty("LabelTools")]
	private Label _LabelTools;

	[AccessedThroughProperty("PictureBoxTools")]
	private PictureBox _PictureBoxTools;

	[AccessedThroughProperty("TableLayoutPanel1")]
	private TableLayoutPanel _TableLayoutPanel1;

	[AccessedThroughProperty("GroupBoxToolsDeleteProfile")]
	private GroupBox _GroupBoxToolsDeleteProfile;

	[AccessedThroughProperty("LabelToolsDeleteProfile")]
	private Label _LabelToolsDeleteProfile;

	[AccessedThroughProperty("PictureBoxToolsDeleteProfile")]
	private PictureBox _PictureBoxToolsDeleteProfile;

	[AccessedThroughProperty("LinkLabelToolsDeleteProfile")]
	private LinkLabel _LinkLabelToolsDeleteProfile;

	[AccessedThroughProperty("GroupBoxToolsPortable")]
	private GroupBox _GroupBoxToolsPortable;

	[AccessedThroughProperty("LabelToolsPortable")]
	private Label _LabelToolsPortable;

	[AccessedThroughProperty("PictureBoxToolsPortable")]
	private PictureBox _PictureBoxToolsPortable;

	[AccessedThroughProperty("LinkLabelToolsPortable")]
	private LinkLabel _LinkLabelToolsPortable;

	[AccessedThroughProperty("GroupBoxTestMode")]
	private GroupBox _GroupBoxTestMode;

	[AccessedThroughProperty("LabelTestMode")]
	private Label _LabelTestMode;

	[AccessedThroughProperty("PictureBoxTestMode")]
	private PictureBox _PictureBoxTestMode;

	[AccessedThroughProperty("LinkLabelTestMode")]
	private LinkLabel _LinkLabelTestMode;

	[AccessedThroughProperty("LabelSeparatorTools")]
	private Label _LabelSeparatorTools;

	[AccessedThroughProperty("LabelSeparatorGuard")]
	private Label _LabelSeparatorGuard;

	[AccessedThroughProperty("LabelSeparatorBrowse")]
	private Label _LabelSeparatorBrowse;

	[AccessedThroughProperty("LabelSeparatorSchedule")]
	private Label _LabelSeparatorSchedule;

	[AccessedThroughProperty("LabelSeparatorRecovery")]
	private Label _LabelSeparatorRecovery;

	[AccessedThroughProperty("LabelSeparatorBackup")]
	private Label _LabelSeparatorBackup;

	[AccessedThroughProperty("LabelSeparatorHome")]
	private Label _LabelSeparatorHome;

	[AccessedThroughProperty("MinimizeToTrayToolStripMenuItem")]
	private ToolStripMenuItem _MinimizeToTrayToolStripMenuItem;

	[AccessedThroughProperty("GuardToolStripMenuItem")]
	private ToolStripMenuItem _GuardToolStripMenuItem;

	[AccessedThroughProperty("ButtonBrowseFile")]
	private Button _ButtonBrowseFile;

	[AccessedThroughProperty("ButtonScheduleDisable")]
	private Button _ButtonScheduleDisable;

	[AccessedThroughProperty("ButtonGuardDisable")]
	private Button _ButtonGuardDisable;

	[AccessedThroughProperty("ButtonOneClickBackup")]
	private Button _ButtonOneClickBackup;

	[AccessedThroughProperty("FlowLayoutPanel2")]
	private FlowLayoutPanel _FlowLayoutPanel2;

	[AccessedThroughProperty("EnableOneClickBackupToolStripMenuItem")]
	private ToolStripMenuItem _EnableOneClickBackupToolStripMenuItem;

	[AccessedThroughProperty("ButtonClearBackupFile")]
	private Button _ButtonClearBackupFile;

	[AccessedThroughProperty("ButtonViewBackupFileProperties")]
	private Button _ButtonViewBackupFileProperties;

	[AccessedThroughProperty("ButtonSwitchToApp")]
	private Button _ButtonSwitchToApp;

	[AccessedThroughProperty("FlowLayoutPanel1")]
	private FlowLayoutPanel _FlowLayoutPanel1;

	[AccessedThroughProperty("ButtonGetApp")]
	private Button _ButtonGetApp;

	[AccessedThroughProperty("ButtonViewBrowseFileProperties")]
	private Button _ButtonViewBrowseFileProperties;

	[AccessedThroughProperty("ButtonClearBrowseFile")]
	private Button _ButtonClearBrowseFile;

	[AccessedThroughProperty("ButtonPortableBackupMode")]
	private Button _ButtonPortableBackupMode;

	[AccessedThroughProperty("ButtonSelectUserProfile")]
	private Button _ButtonSelectUserProfile;

	[AccessedThroughProperty("HelpSettingsToolStripMenuItem")]
	private ToolStripMenuItem _HelpSettingsToolStripMenuItem;

	[AccessedThroughProperty("UseLocalHelpToolStripMenuItem")]
	private ToolStripMenuItem _UseLocalHelpToolStripMenuItem;

	[AccessedThroughProperty("UseOnlineHelpToolStripMenuItem")]
	private ToolStripMenuItem _UseOnlineHelpToolStripMenuItem;

	[AccessedThroughProperty("FileSystemWatcherJumpList")]
	private FileSystemWatcher _FileSystemWatcherJumpList;

	[AccessedThroughProperty("BackupSettingsBehaviourToolStripMenuItem")]
	private ToolStripMenuItem _BackupSettingsBehaviourToolStripMenuItem;

	[AccessedThroughProperty("GlobalBackupSettingsToolStripMenuItem")]
	private ToolStripMenuItem _GlobalBackupSettingsToolStripMenuItem;

	[AccessedThroughProperty("IndividualBackupSettingsToolStripMenuItem")]
	private ToolStripMenuItem _IndividualBackupSettingsToolStripMenuItem;

	/// <summary>
	/// Built once in the constructor from AppSettings.LogPathHash, before InitializeComponent runs.
	/// </summary>
	private PathHolder pathHolder;

	/// <summary>
	/// Cached schedule state. TimerBackupStatus_Tick writes it only when
	/// AppSettings.ScheduleStatusChanged is set, and reads it on every tick to label the schedule
	/// buttons. Until the first change is processed it keeps its default of false, so those buttons
	/// read as "turn on".
	/// </summary>
	private bool isScheduleEnabled;

	/// <summary>
	/// Cached monitoring state with the same rules as isScheduleEnabled. It is written only when
	/// AppSettings.IsCompressionEnabled is set, and read each tick to label the Guard toggles.
	/// </summary>
	private bool isGuardEnabled;

	/// <summary>
	/// Starts as an empty list created in the constructor, so it is never null after construction.
	/// </summary>
	private List<TransferItem> transferItems;

	private bool isRefreshing;

	private int lastSelectedIndex;

	/// <summary>
	/// Static value that the type initializer assigns only after the signature check succeeds.
	/// </summary>
	private static int startupState;

	/// <summary>
	/// Static flag that the type initializer clears only after the signature check succeeds.
	/// </summary>
	private static bool startupFlag;

	internal Scheduling.StartupApplication host;

	/// <summary>
	/// Every caption, log key, URL part and comparison string in this class is fetched through this
	/// delegate by an integer key. The same key always gives the same text. For example, 107393861
	/// is joined between the vendor and product names in every message-box caption, and 107397490
	/// is the value that paths are compared against to detect that no location is set.
	/// </summary>
	[NonSerialized]
	internal static GetString getStringDelegate;

	internal virtual ToolStripMenuItem ResetTheApplicationToolStripMenuItem
	{
		get
		{
			return _ResetTheApplicationToolStripMenuItem;
		}
		// The synchronized setter locks on the instance. It detaches the handler from the previous
		// control before attaching it to the new one, so a replaced control never keeps the
		// handler and the handler is never attached twice.
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = ResetTheApplicationToolStripMenuItem_Click;
			if (_ResetTheApplicationToolStripMenuItem != null)
			{
				_ResetTheApplicationToolStripMenuItem.Click -= eventHandler;
			}
			_ResetTheApplicationToolStripMenuItem = value;
			if (_ResetTheApplicationToolStripMenuItem != null)
			{
				_ResetTheApplicationToolStripMenuItem.Click += eventHandler;
			}
		}
	}

	/// <summary>
	/// Controls that have no handler in this class get plain synchronized setters that only store
	/// the field. Only the properties whose setters name a handler take part in the detach and
	/// attach sequence.
	/// </summary>
	internal virtual Label LabelGuardStatus
	{
		get
		{
			return _LabelGuardStatus;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelGuardStatus = value;
		}
	}

	internal virtual Label LabelTools
	{
		get
		{
			return _LabelTools;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelTools = value;
		}
	}

	internal virtual PictureBox PictureBoxTools
	{
		get
		{
			return _PictureBoxTools;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_PictureBoxTools = value;
		}
	}

	internal virtual Label LabelToolsDeleteProfile
	{
		get
		{
			return _LabelToolsDeleteProfile;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelToolsDeleteProfile = value;
		}
	}

	/// <summary>
	/// Clicks on this picture box reach PictureBoxToolsDeleteProfile_Click only while the control
	/// is assigned through this property.
	/// </summary>
	internal virtual PictureBox PictureBoxToolsDeleteProfile
	{
		get
		{
			return _PictureBoxToolsDeleteProfile;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = PictureBoxToolsDeleteProfile_Click;
			if (_PictureBoxToolsDeleteProfile != null)
			{
				_PictureBoxToolsDeleteProfile.Click -= eventHandler;
			}
			_PictureBoxToolsDeleteProfile = value;
			if (_PictureBoxToolsDeleteProfile != null)
			{
				_PictureBoxToolsDeleteProfile.Click += eventHandler;
			}
		}
	}

	internal virtual Label LabelToolsPortable
	{
		get
		{
			return _LabelToolsPortable;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelToolsPortable = value;
		}
	}

	/// <summary>
	/// Same wiring pattern: the portable-mode picture box is bound to PictureBoxToolsPortable_Click
	/// through its setter.
	/// </summary>
	internal virtual PictureBox PictureBoxToolsPortable
	{
		get
		{
			return _PictureBoxToolsPortable;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = PictureBoxToolsPortable_Click;
			if (_PictureBoxToolsPortable != null)
			{
				_PictureBoxToolsPortable.Click -= eventHandler;
			}
			_PictureBoxToolsPortable = value;
			if (_PictureBoxToolsPortable != null)
			{
				_PictureBoxToolsPortable.Click += eventHandler;
			}
		}
	}

	internal virtual Label LabelTestMode
	{
		get
		{
			return _LabelTestMode;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelTestMode = value;
		}
	}

	/// <summary>
	/// Same wiring pattern for the test-mode picture box and PictureBoxTestMode_Click.
	/// </summary>
	internal virtual PictureBox PictureBoxTestMode
	{
		get
		{
			return _PictureBoxTestMode;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = PictureBoxTestMode_Click;
			if (_PictureBoxTestMode != null)
			{
				_PictureBoxTestMode.Click -= eventHandler;
			}
			_PictureBoxTestMode = value;
			if (_PictureBoxTestMode != null)
			{
				_PictureBoxTestMode.Click += eventHandler;
			}
		}
	}

	internal virtual Label LabelSeparatorTools
	{
		get
		{
			return _LabelSeparatorTools;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelSeparatorTools = value;
		}
	}

	internal virtual Label LabelSeparatorGuard
	{
		get
		{
			return _LabelSeparatorGuard;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelSeparatorGuard = value;
		}
	}

	internal virtual Label LabelSeparatorBrowse
	{
		get
		{
			return _LabelSeparatorBrowse;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelSeparatorBrowse = value;
		}
	}

	internal virtual Label LabelSeparatorSchedule
	{
		get
		{
			return _LabelSeparatorSchedule;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelSeparatorSchedule = value;
		}
	}

	internal virtual Label LabelSeparatorRecovery
	{
		get
		{
			return _LabelSeparatorRecovery;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelSeparatorRecovery = value;
		}
	}

	internal virtual Label LabelSeparatorBackup
	{
		get
		{
			return _LabelSeparatorBackup;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelSeparatorBackup = value;
		}
	}

	internal virtual Label LabelSeparatorHome
	{
		get
		{
			return _LabelSeparatorHome;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelSeparatorHome = value;
		}
	}

	internal virtual ToolStripMenuItem MinimizeToTrayToolStripMenuItem
	{
		get
		{
			return _MinimizeToTrayToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_MinimizeToTrayToolStripMenuItem = value;
		}
	}

	/// <summary>
	/// The tray menu's Guard item. Its handler restores the window and then selects TabPageGuard.
	/// </summary>
	internal virtual ToolStripMenuItem GuardToolStripMenuItem
	{
		get
		{
			return _GuardToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = GuardToolStripMenuItem_Click;
			if (_GuardToolStripMenuItem != null)
			{
				_GuardToolStripMenuItem.Click -= eventHandler;
			}
			_GuardToolStripMenuItem = value;
			if (_GuardToolStripMenuItem != null)
			{
				_GuardToolStripMenuItem.Click += eventHandler;
			}
		}
	}

	/// <summary>
	/// Wires the menu item that toggles the one-click backup option to
	/// EnableOneClickBackupToolStripMenuItem_Click.
	/// </summary>
	internal virtual ToolStripMenuItem EnableOneClickBackupToolStripMenuItem
	{
		get
		{
			return _EnableOneClickBackupToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = EnableOneClickBackupToolStripMenuItem_Click;
			if (_EnableOneClickBackupToolStripMenuItem != null)
			{
				_EnableOneClickBackupToolStripMenuItem.Click -= eventHandler;
			}
			_EnableOneClickBackupToolStripMenuItem = value;
			if (_EnableOneClickBackupToolStripMenuItem != null)
			{
				_EnableOneClickBackupToolStripMenuItem.Click += eventHandler;
			}
		}
	}

	internal virtual ToolStripMenuItem HelpSettingsToolStripMenuItem
	{
		get
		{
			return _HelpSettingsToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_HelpSettingsToolStripMenuItem = value;
		}
	}

	/// <summary>
	/// The local and online help items each get their own handler, while the parent HelpSettings
	/// item is stored without one.
	/// </summary>
	internal virtual ToolStripMenuItem UseLocalHelpToolStripMenuItem
	{
		get
		{
			return _UseLocalHelpToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = UseLocalHelpToolStripMenuItem_Click;
			if (_UseLocalHelpToolStripMenuItem != null)
			{
				_UseLocalHelpToolStripMenuItem.Click -= eventHandler;
			}
			_UseLocalHelpToolStripMenuItem = value;
			if (_UseLocalHelpToolStripMenuItem != null)
			{
				_UseLocalHelpToolStripMenuItem.Click += eventHandler;
			}
		}
	}

	internal virtual ToolStripMenuItem UseOnlineHelpToolStripMenuItem
	{
		get
		{
			return _UseOnlineHelpToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = UseOnlineHelpToolStripMenuItem_Click;
			if (_UseOnlineHelpToolStripMenuItem != null)
			{
				_UseOnlineHelpToolStripMenuItem.Click -= eventHandler;
			}
			_UseOnlineHelpToolStripMenuItem = value;
			if (_UseOnlineHelpToolStripMenuItem != null)
			{
				_UseOnlineHelpToolStripMenuItem.Click += eventHandler;
			}
		}
	}

	internal virtual ToolStripMenuItem BackupSettingsBehaviourToolStripMenuItem
	{
		get
		{
			return _BackupSettingsBehaviourToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_BackupSettingsBehaviourToolStripMenuItem = value;
		}
	}

	/// <summary>
	/// The global and individual backup-settings items are wired to separate handlers. Their parent
	/// behaviour item has none.
	/// </summary>
	internal virtual ToolStripMenuItem GlobalBackupSettingsToolStripMenuItem
	{
		get
		{
			return _GlobalBackupSettingsToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = GlobalBackupSettingsToolStripMenuItem_Click;
			if (_GlobalBackupSettingsToolStripMenuItem != null)
			{
				_GlobalBackupSettingsToolStripMenuItem.Click -= eventHandler;
			}
			_GlobalBackupSettingsToolStripMenuItem = value;
			if (_GlobalBackupSettingsToolStripMenuItem != null)
			{
				_GlobalBackupSettingsToolStripMenuItem.Click += eventHandler;
			}
		}
	}

	internal virtual ToolStripMenuItem IndividualBackupSettingsToolStripMenuItem
	{
		get
		{
			return _IndividualBackupSettingsToolStripMenuItem;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = IndividualBackupSettingsToolStripMenuItem_Click;
			if (_IndividualBackupSettingsToolStripMenuItem != null)
			{
				_IndividualBackupSettingsToolStripMenuItem.Click -= eventHandler;
			}
			_IndividualBackupSettingsToolStripMenuItem = value;
			if (_IndividualBackupSettingsToolStripMenuItem != null)
			{
				_IndividualBackupSettingsToolStripMenuItem.Click += eventHandler;
			}
		}
	}

	public MainForm()
	{
		// Lifecycle handlers are attached before InitializeComponent, so they are in place before
		// any control exists.
		base.Load += MainForm_Load;
		// None of these events fire during the constructor. Load fires before the form first
		// becomes visible and Shown fires after it, so MainForm_Load always runs before
		// MainForm_Shown.
		base.Shown += MainForm_Shown;
		base.FormClosing += MainForm_FormClosing;
		base.FormClosed += MainForm_FormClosed;
		base.KeyDown += MainForm_KeyDown;
		base.Resize += MainForm_Resize;
		// These fields are assigned before InitializeComponent, because the control property
		// setters may attach handlers that read them.
		pathHolder = new PathHolder(AppSettings.LogPathHash);
		// Fresh per instance. Two MainForm objects would not share transfer items, unlike the
		// static startup fields.
		transferItems = new List<TransferItem>();
		isRefreshing = false;
		// -1 means no item has been selected yet.
		lastSelectedIndex = -1;
		// InitializeComponent runs last, after every event hookup and field above is in place.
		InitializeComponent();
	}

	private void PictureBoxFileMenu_MouseLeave(object a, EventArgs b)
	{
		try
		{
			// Hover and focus swap between the normal and the white menu icon. Leave and
			// lost-focus restore the normal one.
			PictureBoxFileMenu.Image = Resources.Dashboard_HamburgerMenu_30x;
		}
		catch (Exception ex)
		{
			// SetProjectError and ClearProjectError keep the VB error state in step with the
			// catch, which the VB runtime expects.
			ProjectData.SetProjectError(ex);
			// Every catch in this class follows the same pattern. It logs under a key unique to
			// that handler, then shows a modal error box whose text is a per-handler prefix plus
			// the exception message, captioned with vendor and product names. Distinct keys let
			// log entries be traced back to the handler that failed.
			PathDefaults.WriteLog(getStringDelegate(107409819), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409810), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Losing focus restores the normal icon, the same as MouseLeave, so keyboard focus and mouse
	/// hover behave alike.
	/// </summary>
	private void PictureBoxFileMenu_LostFocus(object a, EventArgs b)
	{
		try
		{
			PictureBoxFileMenu.Image = Resources.Dashboard_HamburgerMenu_30x;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409769), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409792), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Hover switches to the white variant. MouseLeave and LostFocus switch it back.
	/// </summary>
	private void PictureBoxFileMenu_MouseEnter(object a, EventArgs b)
	{
		try
		{
			PictureBoxFileMenu.Image = Resources.Dashboard_HamburgerMenu_White_30x;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409783), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409742), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Keyboard focus also gets the white icon, the same as MouseEnter.
	/// </summary>
	private void PictureBoxFileMenu_GotFocus(object a, EventArgs b)
	{
		try
		{
			PictureBoxFileMenu.Image = Resources.Dashboard_HamburgerMenu_White_30x;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409733), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409756), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void PictureBoxFileMenu_Click(object a, EventArgs b)
	{
		try
		{
			// The menu opens at the cursor, converted to the picture box's client coordinates
			// because Show expects a point relative to that control.
			ContextMenuStripFileMenu.Show(PictureBoxFileMenu, PictureBoxFileMenu.PointToClient(Cursor.Position));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409747), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409706), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void ProductRegistrationToolStripMenuItem_Click(object a, EventArgs b)
	{
		try
		{
			// Each value is URL-encoded separately before it is joined into the query, so
			// characters in the executable name or key cannot break the URL.
			Process.Start(string.Concat(new string[5]
			{
				Resources.WebsiteRegister,
				getStringDelegate(107409679),
				TrustVerifier.EncodeUrl(AppSettings.PathConstants.ExecutableName),
				getStringDelegate(107393359),
				TrustVerifier.EncodeUrl(AppSettings.ManifestPath)
			}));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Exception e = ex;
			PathDefaults.WriteLog(getStringDelegate(107409682), e);
			MessageBox.Show(string.Concat(getStringDelegate(107409641), e.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Unlike most handlers here it has no try/catch, so an exception while opening the dialog
	/// leaves this method uncaught.
	/// </summary>
	private void EnterLicenseKeyToolStripMenuItem_Click(object a, EventArgs b)
	{
		// The activation dialog is opened without its trial button and with the current key text
		// prefilled.
		MyProject.Forms.Activation.ButtonTrial.Visible = false;
		// The key box receives AppSettings.ManifestPath, the same value that the web links send
		// after key 107393359.
		MyProject.Forms.Activation.TextBoxProductKey.Text = AppSettings.ManifestPath;
		MyProject.Forms.Activation.ShowDialog();
	}

	private void LinkLabelLicenseInformation_Click(object a, EventArgs b)
	{
		// The flag is set before the About dialog opens, so the dialog sees it when it loads.
		AppSettings.IsEnabled = true;
		MyProject.Forms.About.ShowDialog();
	}

	private void ShareYourIdeasToolStripMenuItem_Click(object a, EventArgs b)
	{
		try
		{
			// Same shape as the registration link, with the machine's computer code from
			// LicenseUtilities inserted after key 107391941, between the executable name and
			// ManifestPath. Each value is encoded separately.
			Process.Start(string.Concat(new string[7]
			{
				Resources.WebsiteIdeas,
				getStringDelegate(107409679),
				TrustVerifier.EncodeUrl(AppSettings.PathConstants.ExecutableName),
				getStringDelegate(107391941),
				TrustVerifier.EncodeUrl(LicenseUtilities.ComputerRegistration.ComputerCode()),
				getStringDelegate(107393359),
				TrustVerifier.EncodeUrl(AppSettings.ManifestPath)
			}));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107410068), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107410027), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void ReportABugToolStripMenuItem_Click(object a, EventArgs b)
	{
		string bitnessSuffix;
		try
		{
			// Only the bitness suffix differs. It is appended to the OS name and service pack
			// before encoding.
			if (Environment.Is64BitOperatingSystem)
			{
				bitnessSuffix = getStringDelegate(107410018);
			}
			else
			{
				bitnessSuffix = getStringDelegate(107410041);
			}
			// Parameters are sent in a fixed order: executable name, computer code, ManifestPath,
			// OS description after key 107391925, and UI culture after key 107410000. For example,
			// with OSFullName "Microsoft Windows 10 Pro" and no service pack, ServicePack is an
			// empty string, so the OS value is the name followed directly by the bitness suffix. A
			// culture of en-US sends "en-US".
			Process.Start(string.Concat(new string[11]
			{
				Resources.WebsiteBug,
				getStringDelegate(107409679),
				TrustVerifier.EncodeUrl(AppSettings.PathConstants.ExecutableName),
				getStringDelegate(107391941),
				TrustVerifier.EncodeUrl(LicenseUtilities.ComputerRegistration.ComputerCode()),
				getStringDelegate(107393359),
				TrustVerifier.EncodeUrl(AppSettings.ManifestPath),
				getStringDelegate(107391925),
				TrustVerifier.EncodeUrl(string.Concat(MyProject.Computer.Info.OSFullName, Environment.OSVersion.ServicePack, bitnessSuffix)),
				getStringDelegate(107410000),
				TrustVerifier.EncodeUrl(MyProject.Computer.Info.InstalledUICulture.Name)
			}));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107410015), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107410006), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void VendorWebsiteToolStripMenuItem_Click(object a, EventArgs b)
	{
		try
		{
			// Opens the vendor site with no query parameters, so nothing about the machine or key
			// is sent.
			Process.Start(Resources.WebsiteLink);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409965), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409956), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void AboutToolStripMenuItem_Click(object a, EventArgs b)
	{
		// Opens About without setting AppSettings.IsEnabled, unlike the license link and the
		// update balloon, which set it to true first.
		MyProject.Forms.About.ShowDialog();
	}

	private void LabelStatus_Click(object a, EventArgs b)
	{
	}

	/// <summary>
	/// Periodic refresh of the home status, schedule and monitoring indicators. The timer is
	/// stopped on entry and restarted at the end so a slow tick, or a modal message box inside one,
	/// cannot overlap the next tick.
	/// </summary>
	private void TimerBackupStatus_Tick(object a, EventArgs b)
	{
		try
		{
			TimerBackupStatus.Stop();
			// The record is read once per tick, so Path, Result and Timestamp below all come from
			// the same snapshot.
			LicenseRecord record = TrustVerifier.GetLastBackupRecord();
			// The path is compared with the same sentinel string used for "no location" throughout
			// this form. When it matches, no backup location is known and the status is shown as
			// unprotected.
			if (Operators.CompareString(record.Path, getStringDelegate(107397490), false) == 0)
			{
				// RGB 254,194,62 is an amber shade. The tick pairs it with the warning icon, pairs
				// green 51,153,51 with the OK icon, and pairs red 201,0,15 with the critical icon.
				LabelStatus.ForeColor = Color.FromArgb(254, 194, 62);
				PictureBoxHomeStatus.Image = Resources.StatusSecurityWarning_96x;
				// The status bar text is the application name, key 107393861, then the state word
				// from resources. In each home status resource, key 107409979 is replaced by that
				// same name.
				LabelStatus.Text = string.Concat(AppSettings.GetUpdateInfo().Name, getStringDelegate(107393861), Resources.StatusBarUnprotected);
				LabelHomeStatus.Text = Resources.HomeStatusUnprotected.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
				if (AppSettings.Repository.OneClickBackup)
				{
					ButtonOneClickBackup.Visible = true;
					ButtonHomeBackupNow.Visible = false;
				}
				else
				{
					ButtonOneClickBackup.Visible = false;
					ButtonHomeBackupNow.Visible = true;
				}
			}
			else if (File.Exists(record.Path))
			{
				if (record.Result == ProductLine.Success)
				{
					// TimeSpan.Days counts whole days and truncates, so 6 days 23 hours gives 6
					// and still counts as protected, while 7 days 1 hour gives 7 and triggers the
					// warning. A timestamp in the future gives a negative count and is treated as
					// recent.
					if ((DateTime.Now - record.Timestamp).Days > 6)
					{
						LabelStatus.ForeColor = Color.FromArgb(254, 194, 62);
						PictureBoxHomeStatus.Image = Resources.StatusSecurityWarning_96x;
						LabelStatus.Text = string.Concat(AppSettings.GetUpdateInfo().Name, getStringDelegate(107393861), Resources.StatusBarUnprotected);
						LabelHomeStatus.Text = Resources.HomeStatusPotentiallyUnprotected.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
						if (AppSettings.Repository.OneClickBackup)
						{
							ButtonOneClickBackup.Visible = true;
							ButtonHomeBackupNow.Visible = false;
						}
						else
						{
							ButtonOneClickBackup.Visible = false;
							ButtonHomeBackupNow.Visible = true;
						}
					}
					else
					{
						LabelStatus.ForeColor = Color.FromArgb(51, 153, 51);
						PictureBoxHomeStatus.Image = Resources.StatusSecurityOK_96x;
						LabelStatus.Text = string.Concat(AppSettings.GetUpdateInfo().Name, getStringDelegate(107393861), Resources.StatusBarProtected);
						// Only the protected text has two placeholders: key 107409950 takes the
						// product folder name and key 107409979 takes the application name.
						string homeStatus = Resources.HomeStatusProtected.Replace(getStringDelegate(107409950), AppSettings.PathConstants.ProductFolderName);
						homeStatus = homeStatus.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
						LabelHomeStatus.Text = homeStatus;
						// When protected, the one-click button follows the setting while the plain
						// backup button is always hidden. Every other state shows exactly one of
						// the two.
						ButtonOneClickBackup.Visible = AppSettings.Repository.OneClickBackup;
						ButtonHomeBackupNow.Visible = false;
					}
				}
				else if (record.Result == ProductLine.Warning)
				{
					LabelStatus.ForeColor = Color.FromArgb(254, 194, 62);
					PictureBoxHomeStatus.Image = Resources.StatusSecurityWarning_96x;
					LabelStatus.Text = string.Concat(AppSettings.GetUpdateInfo().Name, getStringDelegate(107393861), Resources.StatusBarUnprotected);
					LabelHomeStatus.Text = Resources.HomeStatusUnprotected.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
					if (AppSettings.Repository.OneClickBackup)
					{
						ButtonOneClickBackup.Visible = true;
						ButtonHomeBackupNow.Visible = false;
					}
					else
					{
						ButtonOneClickBackup.Visible = false;
						ButtonHomeBackupNow.Visible = true;
					}
				}
				else if (record.Result == ProductLine.Failure)
				{
					LabelStatus.ForeColor = Color.FromArgb(201, 0, 15);
					PictureBoxHomeStatus.Image = Resources.StatusSecurityCritical_96x;
					LabelStatus.Text = string.Concat(AppSettings.GetUpdateInfo().Name, getStringDelegate(107393861), Resources.StatusBarAtRisk);
					LabelHomeStatus.Text = Resources.HomeStatusAtRiskFailed.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
					if (AppSettings.Repository.OneClickBackup)
					{
						ButtonOneClickBackup.Visible = true;
						ButtonHomeBackupNow.Visible = false;
					}
					else
					{
						ButtonOneClickBackup.Visible = false;
						ButtonHomeBackupNow.Visible = true;
					}
				}
			}
			else if (record.Result == ProductLine.Failure)
			{
				LabelStatus.ForeColor = Color.FromArgb(201, 0, 15);
				PictureBoxHomeStatus.Image = Resources.StatusSecurityCritical_96x;
				LabelStatus.Text = string.Concat(AppSettings.GetUpdateInfo().Name, getStringDelegate(107393861), Resources.StatusBarAtRisk);
				LabelHomeStatus.Text = Resources.HomeStatusAtRiskFailed.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
				if (AppSettings.Repository.OneClickBackup)
				{
					ButtonOneClickBackup.Visible = true;
					ButtonHomeBackupNow.Visible = false;
				}
				else
				{
					ButtonOneClickBackup.Visible = false;
					ButtonHomeBackupNow.Visible = true;
				}
			}
			else
			{
				// Missing file with any non-failure result: the at-risk-missing text is used, and
				// the backup buttons are shown the same way as in the other warning states.
				LabelStatus.ForeColor = Color.FromArgb(201, 0, 15);
				PictureBoxHomeStatus.Image = Resources.StatusSecurityCritical_96x;
				LabelStatus.Text = string.Concat(AppSettings.GetUpdateInfo().Name, getStringDelegate(107393861), Resources.StatusBarAtRisk);
				LabelHomeStatus.Text = Resources.HomeStatusAtRiskMissing.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
				if (AppSettings.Repository.OneClickBackup)
				{
					ButtonOneClickBackup.Visible = true;
					ButtonHomeBackupNow.Visible = false;
				}
				else
				{
					ButtonOneClickBackup.Visible = false;
					ButtonHomeBackupNow.Visible = true;
				}
			}
			// The button is enabled only when no error message is stored, the update info's
			// IsMandatory is true, and no backup is currently running. This is re-evaluated on
			// every tick.
			if (ButtonOneClickBackup.Visible)
			{
				ButtonOneClickBackup.Enabled = string.IsNullOrEmpty(AppSettings.LastErrorMessage) && AppSettings.GetUpdateInfo().IsMandatory && !TrustVerifier.IsBackupRunning();
			}
			if (AppSettings.ScheduleStatusChanged)
			{
				// The flag is cleared before the scheduler is queried, so the task is read only
				// once per change. If the query below throws, the change is not retried until the
				// flag is set again.
				AppSettings.ScheduleStatusChanged = false;
				// The task name is the vendor, product folder and application folder names with
				// key 107393861 between each pair. GetTask below looks up the same name, so the
				// two must stay identical.
				if (TrustVerifier.IsTaskEnabled(string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName, getStringDelegate(107393861), AppSettings.PathConstants.ApplicationFolderName)))
				{
					PictureBoxHomeScheduleStatus.Image = Resources.StatusSecurityOK_16x;
					LabelHomeScheduleStatus.Text = Resources.StringOn;
					// TaskService is disposed in the finally block even if GetTask or the date
					// formatting throws. A null task would fail here and land in the outer catch.
					Microsoft.Win32.TaskScheduler.TaskService taskService = new Microsoft.Win32.TaskScheduler.TaskService();
					try
					{
						Microsoft.Win32.TaskScheduler.Task task = taskService.GetTask(string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName, getStringDelegate(107393861), AppSettings.PathConstants.ApplicationFolderName));
						// The next run date is shown as "date AtLabel time", with the separator
						// string around the label. For example, "3/4/2024 at 2:00 PM" in a US
						// culture.
						LabelHomeNextBackupDate.Text = string.Concat(task.NextRunTime.ToShortDateString(), getStringDelegate(107393861), Resources.AtLabel, getStringDelegate(107393861), task.NextRunTime.ToShortTimeString());
					}
					finally
					{
						if (taskService != null)
						{
							taskService.Dispose();
						}
					}
					// The run-now link is shown only while the schedule task is on. The off branch
					// hides it and shows the not-defined text instead of a date.
					LinkLabelHomeRunBackupNow.Visible = true;
					LinkLabelHomeScheduleTurnOnOff.Text = Resources.StringTurnOff;
					isScheduleEnabled = true;
				}
				else
				{
					PictureBoxHomeScheduleStatus.Image = Resources.StatusSecurityWarning_16x;
					LabelHomeScheduleStatus.Text = Resources.StringOff;
					LabelHomeNextBackupDate.Text = Resources.StringNotDefined;
					LinkLabelHomeRunBackupNow.Visible = false;
					LinkLabelHomeScheduleTurnOnOff.Text = Resources.StringTurnOn;
					isScheduleEnabled = false;
				}
			}
			if (AppSettings.IsCompressionEnabled)
			{
				// The same consume-once pattern as the schedule flag. The monitoring task name is
				// the schedule task name with an extra suffix appended.
				AppSettings.IsCompressionEnabled = false;
				// The task name here is the schedule task name followed by key 107392215. Toggling
				// one task does not affect how the other is read.
				if (TrustVerifier.IsTaskEnabled(string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName, getStringDelegate(107393861), AppSettings.PathConstants.ApplicationFolderName, getStringDelegate(107392215))))
				{
					PictureBoxHomeGuardStatus.Image = Resources.StatusSecurityOK_16x;
					LabelHomeGuardStatus.Text = Resources.StringOn;
					LinkLabelHomeGuardTurnOnOff.Text = Resources.StringTurnOff;
					isGuardEnabled = true;
				}
				else
				{
					PictureBoxHomeGuardStatus.Image = Resources.StatusSecurityWarning_16x;
					LabelHomeGuardStatus.Text = Resources.StringOff;
					LinkLabelHomeGuardTurnOnOff.Text = Resources.StringTurnOn;
					isGuardEnabled = false;
				}
			}
			// The chained assignment gives the schedule-tab link and the disable button the same
			// text. It runs on every tick from the cached field, so both stay in step even on
			// ticks where the task itself is not queried.
			ButtonScheduleDisable.Text = LinkLabelScheduleNow.Text = isScheduleEnabled ? Resources.StringTurnOff : Resources.StringTurnOn;
			ButtonGuardDisable.Text = LinkLabelGuardEnable.Text = isGuardEnabled ? Resources.StringTurnOff : Resources.StringTurnOn;
			// During the first run the monitoring toggle stays disabled, whatever state was read
			// above.
			if (AppSettings.IsFirstRun)
			{
				LinkLabelHomeGuardTurnOnOff.Enabled = false;
			}
			else
			{
				LinkLabelHomeGuardTurnOnOff.Enabled = true;
			}
			// The home tab is redrawn only while it is visible, so hidden tabs are not refreshed
			// on each tick.
			if (TabControl1.SelectedTab == TabPageHome)
			{
				RefreshHomeTab();
			}
			// DateTime.MinValue on the record means no backup has ever been recorded.
			if (DateTime.Compare(record.Timestamp, DateTime.MinValue) == 0)
			{
				LabelHomeLastBackupDate.Text = Resources.StringNotYetPerformed;
				LinkLabelHomeRecoverIt.Visible = false;
				LabelHomeSeparator.Visible = false;
				LinkLabelHomeBrowseIt.Visible = false;
			}
			else
			{
				// The last-backup date uses the same date, AtLabel and time layout as the next run
				// date, in the current culture's short formats.
				LabelHomeLastBackupDate.Text = string.Concat(record.Timestamp.ToShortDateString(), getStringDelegate(107393861), Resources.AtLabel, getStringDelegate(107393861), record.Timestamp.ToShortTimeString());
				// The recover and browse links appear only when the recorded file still exists,
				// even though a date is shown.
				if (File.Exists(record.Path))
				{
					LinkLabelHomeRecoverIt.Visible = true;
					LabelHomeSeparator.Visible = true;
					LinkLabelHomeBrowseIt.Visible = true;
				}
				else
				{
					LinkLabelHomeRecoverIt.Visible = false;
					LabelHomeSeparator.Visible = false;
					LinkLabelHomeBrowseIt.Visible = false;
				}
			}
			if (Operators.CompareString(record.Path, getStringDelegate(107397490), false) == 0)
			{
				LinkLabelHomeBackupLocation.Text = Resources.StringNotDefined;
				LinkLabelHomeBackupLocation.Enabled = false;
			}
			else
			{
				// The location link shows the folder of the last backup file, not the file itself.
				LinkLabelHomeBackupLocation.Text = Path.GetDirectoryName(record.Path);
				// For example, a record path of C:\Backups\file gives C:\Backups as the link text.
				LinkLabelHomeBackupLocation.Enabled = true;
			}
			// A selected recovery file that no longer exists on disk is cleared, so the recovery
			// page never keeps pointing at a deleted file.
			if (Operators.CompareString(AppSettings.PrimaryWatcher.FileName, getStringDelegate(107397490), false) != 0 && !File.Exists(AppSettings.PrimaryWatcher.FileName))
			{
				TrustVerifier.ClearBackupFile(this);
			}
			// Same rule for the file chosen on the browse page.
			if (Operators.CompareString(AppSettings.SecondaryWatcher.FileName, getStringDelegate(107397490), false) != 0 && !File.Exists(AppSettings.SecondaryWatcher.FileName))
			{
				TrustVerifier.ClearBrowseFile(this);
			}
			// The backup tab is refreshed on every tick while selected, and also on
			// TabPageBackup_Enter, so it is current as soon as it opens.
			if (TabControl1.SelectedTab == TabPageBackup)
			{
				TrustVerifier.RefreshBackupTab(this);
			}
			// The timer is restarted only at the end of a successful pass. On failure, the catch
			// restarts it instead.
			TimerBackupStatus.Start();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			// The error box is modal, so the timer is stopped around it. It restarts afterward, so
			// a persistent failure reappears on each interval.
			TimerBackupStatus.Stop();
			PathDefaults.WriteLog(getStringDelegate(107409905), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409896), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			TimerBackupStatus.Start();
			ProjectData.ClearProjectError();
		}
	}

	private void ButtonHomeBackupNow_Click(object a, EventArgs b)
	{
		try
		{
			// The VB string compare treats null and empty as equal, so an empty location also
			// sends the user to the Backup tab instead of starting a backup.
			if (Operators.CompareString(AppSettings.PrimaryTransferQueue.DestinationPath, null, false) != 0)
			{
				// This button tests DestinationPath against null, while the one-click handler
				// compares it with the key 107397490 string. Both call StartBackup with true as
				// the second argument.
				TrustVerifier.StartBackup(this, true);
			}
			else
			{
				TabControl1.SelectedTab = TabPageBackup;
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409357), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409348), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void ButtonOneClickBackup_Click(object a, EventArgs b)
	{
		try
		{
			// The free edition opens the purchase dialog with a preset product selection instead
			// of running the action. The same block guards the profile, portable and switch
			// buttons.
			if (AppSettings.SyncState == LicenseMode.Free)
			{
				// A new SyncState is built on every click and stored in the Purchase form's
				// selectedProduct before ShowDialog, so the dialog sees that selection when it
				// opens.
				SyncState syncState = new SyncState();
				syncState.Peer = PeerRoute.Purchase;
				syncState.Transport = TransportChannel.ZoneManager;
				syncState.IsSyncing = false;
				MyProject.Forms.Purchase.selectedProduct = syncState;
				MyProject.Forms.Purchase.ShowDialog();
			}
			else
			{
				// When no location is set, a default job name under the user's Documents folder is
				// assigned before starting.
				if (Operators.CompareString(AppSettings.PrimaryTransferQueue.DestinationPath, getStringDelegate(107397490), false) == 0)
				{
					AppSettings.PrimaryTransferQueue.JobName = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.Personal), getStringDelegate(107409371), AppSettings.PathConstants.ProductFolderName, getStringDelegate(107393861), AppSettings.PathConstants.ApplicationFolderName);
				}
				TrustVerifier.StartBackup(this, true);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409326), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409317), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void TabPageBackup_Enter(object a, EventArgs b)
	{
		// Fires each time the page becomes active, including selection from the tray menu.
		TrustVerifier.RefreshBackupTab(this);
	}

	private void ButtonSelectUserProfile_Click(object a, EventArgs b)
	{
		// Same free-edition check as the one-click button. With no try/catch here, dialog errors
		// are not caught in this handler.
		if (AppSettings.SyncState == LicenseMode.Free)
		{
			SyncState syncState = new SyncState();
			syncState.Peer = PeerRoute.Purchase;
			syncState.Transport = TransportChannel.ZoneManager;
			syncState.IsSyncing = false;
			MyProject.Forms.Purchase.selectedProduct = syncState;
			MyProject.Forms.Purchase.ShowDialog();
		}
		else
		{
			MyProject.Forms.UserProfileSelector.ShowDialog();
		}
	}

	private void ButtonPortableBackupMode_Click(object a, EventArgs b)
	{
		if (AppSettings.SyncState == LicenseMode.Free)
		{
			SyncState syncState = new SyncState();
			syncState.Peer = PeerRoute.Purchase;
			syncState.Transport = TransportChannel.ZoneManager;
			syncState.IsSyncing = false;
			MyProject.Forms.Purchase.selectedProduct = syncState;
			MyProject.Forms.Purchase.ShowDialog();
		}
		else
		{
			TrustVerifier.EnablePortableMode(this);
		}
	}

	private void DocumentationToolStripMenuItem_Click(object a, EventArgs b)
	{
		try
		{
			// The culture string is lowercased before it is passed to GetHelpUrl, so "en-US"
			// becomes "en-us".
			Process.Start(AppSettings.GetHelpUrl(Resources.CultureInfo.ToLower()));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409200), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409191), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void LinkLabelHomeSoftwareUpdates_Click(object a, EventArgs b)
	{
		TrustVerifier.CheckForUpdates(this);
	}

	private void LinkLabelHomeScheduleTurnOnOff_Click(object a, EventArgs b)
	{
		// The home link and the schedule tab's button share ToggleSchedule, so both controls give
		// the same result.
		TrustVerifier.ToggleSchedule(this);
	}

	private void ButtonScheduleDisable_Click(object a, EventArgs b)
	{
		TrustVerifier.ToggleSchedule(this);
	}

	private void LinkLabelHomeGuardTurnOnOff_Click(object a, EventArgs b)
	{
		TrustVerifier.ToggleGuard(this);
	}

	private void LinkLabelHomeBackupLocation_Click(object a, EventArgs b)
	{
		TrustVerifier.OpenBackupLocation(this);
	}

	private void TabPageRecovery_Enter(object a, EventArgs b)
	{
		try
		{
			// The welcome image and text are set only when no recovery file is chosen. Otherwise
			// the status left by earlier actions on this page stays in place.
			if (Operators.CompareString(AppSettings.PrimaryWatcher.FileName, getStringDelegate(107397490), false) == 0)
			{
				PictureBoxRecoveryStatus.BackgroundImage = Resources.DownloadFile_256x;
				LabelRecoveryStatus.Text = Resources.RecoveryWelcomeStatus.Replace(getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
			}
			// A default is chosen only when neither option is checked, so the user's choice
			// survives later visits to the page. Free editions default to overwrite, others to
			// rename.
			if (!RadioButtonRecoveryExistingOverwrite.Checked && !RadioButtonRecoveryExistingRename.Checked)
			{
				if (AppSettings.SyncState == LicenseMode.Free)
				{
					RadioButtonRecoveryExistingOverwrite.Checked = true;
				}
				else
				{
					RadioButtonRecoveryExistingRename.Checked = true;
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409214), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409205), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void ButtonSwitchToApp_Click(object a, EventArgs b)
	{
		try
		{
			if (AppSettings.SyncState == LicenseMode.Free)
			{
				SyncState syncState = new SyncState();
				syncState.Peer = PeerRoute.Purchase;
				syncState.Transport = TransportChannel.ZoneManager;
				syncState.IsSyncing = false;
				MyProject.Forms.Purchase.selectedProduct = syncState;
				MyProject.Forms.Purchase.ShowDialog();
			}
			else
			{
				// Every running process with the publisher name gets the window calls, so several
				// instances are all brought forward.
				Process[] processes = Process.GetProcessesByName(AppSettings.GetUpdateInfo().Publisher);
				foreach (Process process in processes)
				{
					// Each process's MainWindowHandle is passed twice, first with 9 and then with
					// 3. A process without a main window has a zero handle.
					TrustVerifier.ShowWindow(process.MainWindowHandle, 9);
					TrustVerifier.ShowWindow(process.MainWindowHandle, 3);
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107409164), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107409155), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void ButtonViewBackupFileProperties_Click(object a, EventArgs b)
	{
		// The properties dialog reads AppSettings.PrimaryWatcher, the same object the tick checks
		// when it decides whether the chosen recovery file still exists.
		MyProject.Forms.ViewBackupFileProperties.Settings = AppSettings.PrimaryWatcher;
		MyProject.Forms.ViewBackupFileProperties.ShowDialog();
	}

	private void ButtonClearBackupFile_Click(object a, EventArgs b)
	{
		// The tick calls the same ClearBackupFile when the chosen file disappears, so manual and
		// automatic clearing follow one path.
		TrustVerifier.ClearBackupFile(this);
	}

	private void ButtonBrowseFile_Click(object a, EventArgs b)
	{
		TrustVerifier.SelectBrowseFile(this);
	}

	private void MainForm_Resize(object a, EventArgs b)
	{
		try
		{
			// Hiding to the tray here happens only in the "when minimizing" mode, and only once
			// the window has actually reached the minimized state.
			if (AppSettings.Repository.MinimizeToTray == ViewLayout.WhenMinimizing && WindowState == FormWindowState.Minimized)
			{
				TrustVerifier.MinimizeToTray(this);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408680), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408703), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void HomeToolStripMenuItem_Click(object a, EventArgs b)
	{
		// Each tray menu item first restores the window, then selects its tab, so the tab's Enter
		// handlers run on a visible form.
		TrustVerifier.RestoreFromTray(this);
		TabControl1.SelectedTab = TabPageHome;
	}

	private void BackupToolStripMenuItem_Click(object a, EventArgs b)
	{
		TrustVerifier.RestoreFromTray(this);
		TabControl1.SelectedTab = TabPageBackup;
	}

	private void RecoveryToolStripMenuItem_Click(object a, EventArgs b)
	{
		TrustVerifier.RestoreFromTray(this);
		TabControl1.SelectedTab = TabPageRecovery;
	}

	private void BrowseToolStripMenuItem_Click(object a, EventArgs b)
	{
		TrustVerifier.RestoreFromTray(this);
		TabControl1.SelectedTab = TabPageBrowse;
	}

	private void ScheduleToolStripMenuItem_Click(object a, EventArgs b)
	{
		TrustVerifier.RestoreFromTray(this);
		TabControl1.SelectedTab = TabPageSchedule;
	}

	private void GuardToolStripMenuItem_Click(object a, EventArgs b)
	{
		TrustVerifier.RestoreFromTray(this);
		TabControl1.SelectedTab = TabPageGuard;
	}

	private void ToolsUtilitiesToolStripMenuItem_Click(object a, EventArgs b)
	{
		TrustVerifier.RestoreFromTray(this);
		TabControl1.SelectedTab = TabPageTools;
	}

	private void RestoreToolStripMenuItem_Click(object a, EventArgs b)
	{
		// Only shows the window again and keeps the selected tab as it was.
		TrustVerifier.RestoreFromTray(this);
	}

	private void ExitToolStripMenuItem_Click(object a, EventArgs b)
	{
		try
		{
			// When closing prompts are enabled, answering No leaves the application running with
			// nothing changed.
			if (AppSettings.Repository.Prompts.Closing)
			{
				// Only a Yes answer exits. Closing the box or choosing No returns with everything
				// unchanged.
				if (MessageBox.Show(Resources.AskOnExit, string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// This flag is set immediately before Application.Exit on both exit paths, so
					// close handling can tell an explicit exit apart from other closes.
					TrustVerifier.PrepareExit(this);
					AppSettings.IsInstalled = true;
					Application.Exit();
				}
			}
			else
			{
				// Without closing prompts, the exit sequence runs immediately: PrepareExit, then
				// the flag, then Application.Exit.
				TrustVerifier.PrepareExit(this);
				AppSettings.IsInstalled = true;
				Application.Exit();
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408694), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408653), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void NotifyIconUpdate_BalloonTipClicked(object a, EventArgs b)
	{
		// The same flag is set before opening About from the balloon, and the dialog is centered
		// on screen because the main window may be hidden in the tray.
		AppSettings.IsEnabled = true;
		MyProject.Forms.About.StartPosition = FormStartPosition.CenterScreen;
		MyProject.Forms.About.ShowDialog();
	}

	/// <summary>
	/// Type initializer. It runs once, before the first use of MainForm, so every instance depends
	/// on it having passed.
	/// </summary>
	static MainForm()
	{
		// The string delegate must exist before anything below runs, because every
		// getStringDelegate call in this class, this initializer included, goes through it.
		SmartAssembly.HouseOfCards.Strings.CreateGetStringDelegate(typeof(MainForm));
		// Starts false and is overwritten through the out parameter of VerifySignature.
		bool trusted = false;
		Assembly asm = Assembly.GetExecutingAssembly();
		// CodeBase is a URI string rather than a file path, so it is rewritten and parsed as a Uri
		// to get a LocalPath for the signature check.
		string codeBase = asm.CodeBase;
		// Two text replacements by delegate keys are applied to CodeBase before parsing. A
		// malformed result makes the Uri constructor throw UriFormatException, which also aborts
		// the type initializer and makes MainForm unusable.
		Uri uri = new Uri(codeBase.Replace(getStringDelegate(107397457), getStringDelegate(107397452)).Replace(getStringDelegate(107397447), getStringDelegate(107397442)));
		// All three conditions must hold: verification returns true, the out flag reports trusted,
		// and the assembly full name contains the expected text. If any fails, the initializer
		// throws.
		if (!(TrustVerifier.VerifySignature(uri.LocalPath, true, out trusted) && trusted && asm.FullName.Contains(getStringDelegate(107397469))))
		{
			// An exception thrown from a static constructor surfaces as
			// TypeInitializationException on every later use of MainForm, so the form can never be
			// created in this process.
			throw new SecurityException(getStringDelegate(107397412));
		}
		// These are assigned only after the check passes, so they are never set when the
		// initializer throws.
		startupState = 17;
		startupFlag = false;
	}
}
