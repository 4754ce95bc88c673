using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;

namespace BackupApp;

internal partial class MainForm
{
	internal virtual TabControl TabControl1 { get { return _TabControl1; } set { _TabControl1 = value; } }
	internal virtual TabPage TabPageHome { get { return _TabPageHome; } set { _TabPageHome = value; } }
	internal virtual TabPage TabPageBackup
	{
		get { return _TabPageBackup; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = TabPageBackup_Enter;
			if (_TabPageBackup != null) _TabPageBackup.Enter -= handler;
			_TabPageBackup = value;
			if (_TabPageBackup != null) _TabPageBackup.Enter += handler;
		}
	}
	internal virtual TabPage TabPageRecovery
	{
		get { return _TabPageRecovery; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = TabPageRecovery_Enter;
			if (_TabPageRecovery != null) _TabPageRecovery.Enter -= handler;
			_TabPageRecovery = value;
			if (_TabPageRecovery != null) _TabPageRecovery.Enter += handler;
		}
	}
	internal virtual TabPage TabPageBrowse { get { return _TabPageBrowse; } set { _TabPageBrowse = value; } }
	internal virtual TabPage TabPageSchedule { get { return _TabPageSchedule; } set { _TabPageSchedule = value; } }
	internal virtual TabPage TabPageTools { get { return _TabPageTools; } set { _TabPageTools = value; } }
	internal virtual ImageList ImageList1 { get { return _ImageList1; } set { _ImageList1 = value; } }
	internal virtual PictureBox PictureBoxHomeStatus { get { return _PictureBoxHomeStatus; } set { _PictureBoxHomeStatus = value; } }
	internal virtual GroupBox GroupBoxHome { get { return _GroupBoxHome; } set { _GroupBoxHome = value; } }
	internal virtual Label LabelHomeStatus { get { return _LabelHomeStatus; } set { _LabelHomeStatus = value; } }
	internal virtual GroupBox GroupBoxBackup { get { return _GroupBoxBackup; } set { _GroupBoxBackup = value; } }
	internal virtual LinkLabel LinkLabelBackupLocation
	{
		get { return _LinkLabelBackupLocation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelBackupLocation_Click;
			if (_LinkLabelBackupLocation != null) _LinkLabelBackupLocation.Click -= handler;
			_LinkLabelBackupLocation = value;
			if (_LinkLabelBackupLocation != null) _LinkLabelBackupLocation.Click += handler;
		}
	}
	internal virtual PictureBox PictureBoxBackupLocation
	{
		get { return _PictureBoxBackupLocation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelBackupLocation_Click;
			if (_PictureBoxBackupLocation != null) _PictureBoxBackupLocation.Click -= handler;
			_PictureBoxBackupLocation = value;
			if (_PictureBoxBackupLocation != null) _PictureBoxBackupLocation.Click += handler;
		}
	}
	internal virtual Label LabelBackupStatus { get { return _LabelBackupStatus; } set { _LabelBackupStatus = value; } }
	internal virtual PictureBox PictureBoxBackupStatus { get { return _PictureBoxBackupStatus; } set { _PictureBoxBackupStatus = value; } }
	internal virtual GroupBox GroupBoxBackupLocation { get { return _GroupBoxBackupLocation; } set { _GroupBoxBackupLocation = value; } }
	internal virtual GroupBox GroupBoxBackupNow { get { return _GroupBoxBackupNow; } set { _GroupBoxBackupNow = value; } }
	internal virtual Label LabelBackupNow { get { return _LabelBackupNow; } set { _LabelBackupNow = value; } }
	internal virtual PictureBox PictureBoxBackupNow
	{
		get { return _PictureBoxBackupNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelBackupNow_Click;
			if (_PictureBoxBackupNow != null) _PictureBoxBackupNow.Click -= handler;
			_PictureBoxBackupNow = value;
			if (_PictureBoxBackupNow != null) _PictureBoxBackupNow.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelBackupNow
	{
		get { return _LinkLabelBackupNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelBackupNow_Click;
			if (_LinkLabelBackupNow != null) _LinkLabelBackupNow.Click -= handler;
			_LinkLabelBackupNow = value;
			if (_LinkLabelBackupNow != null) _LinkLabelBackupNow.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxBackupSettings { get { return _GroupBoxBackupSettings; } set { _GroupBoxBackupSettings = value; } }
	internal virtual Label LabelBackupSettings { get { return _LabelBackupSettings; } set { _LabelBackupSettings = value; } }
	internal virtual PictureBox PictureBoxBackupSettings
	{
		get { return _PictureBoxBackupSettings; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelBackupSettings_Click;
			if (_PictureBoxBackupSettings != null) _PictureBoxBackupSettings.Click -= handler;
			_PictureBoxBackupSettings = value;
			if (_PictureBoxBackupSettings != null) _PictureBoxBackupSettings.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelBackupSettings
	{
		get { return _LinkLabelBackupSettings; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelBackupSettings_Click;
			if (_LinkLabelBackupSettings != null) _LinkLabelBackupSettings.Click -= handler;
			_LinkLabelBackupSettings = value;
			if (_LinkLabelBackupSettings != null) _LinkLabelBackupSettings.Click += handler;
		}
	}
	internal virtual TextBox TextBoxBackupLocation { get { return _TextBoxBackupLocation; } set { _TextBoxBackupLocation = value; } }
	internal virtual FolderBrowserDialog FolderBrowserDialogBackupSelectLocation { get { return _FolderBrowserDialogBackupSelectLocation; } set { _FolderBrowserDialogBackupSelectLocation = value; } }
	internal virtual System.Windows.Forms.Timer TimerBackupStatus
	{
		get { return _TimerBackupStatus; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = TimerBackupStatus_Tick;
			if (_TimerBackupStatus != null) _TimerBackupStatus.Tick -= handler;
			_TimerBackupStatus = value;
			if (_TimerBackupStatus != null) _TimerBackupStatus.Tick += handler;
		}
	}
	internal virtual GroupBox GroupBoxRecovery { get { return _GroupBoxRecovery; } set { _GroupBoxRecovery = value; } }
	internal virtual GroupBox GroupBoxRecoverNow { get { return _GroupBoxRecoverNow; } set { _GroupBoxRecoverNow = value; } }
	internal virtual Label LabelRecoverNow { get { return _LabelRecoverNow; } set { _LabelRecoverNow = value; } }
	internal virtual PictureBox PictureBoxRecoverNow
	{
		get { return _PictureBoxRecoverNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelRecoverNow_Click;
			if (_PictureBoxRecoverNow != null) _PictureBoxRecoverNow.Click -= handler;
			_PictureBoxRecoverNow = value;
			if (_PictureBoxRecoverNow != null) _PictureBoxRecoverNow.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelRecoverNow
	{
		get { return _LinkLabelRecoverNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelRecoverNow_Click;
			if (_LinkLabelRecoverNow != null) _LinkLabelRecoverNow.Click -= handler;
			_LinkLabelRecoverNow = value;
			if (_LinkLabelRecoverNow != null) _LinkLabelRecoverNow.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxRecoveryExisting { get { return _GroupBoxRecoveryExisting; } set { _GroupBoxRecoveryExisting = value; } }
	internal virtual PictureBox PictureBoxRecoveryExisting { get { return _PictureBoxRecoveryExisting; } set { _PictureBoxRecoveryExisting = value; } }
	internal virtual GroupBox GroupBoxRecoveryFile { get { return _GroupBoxRecoveryFile; } set { _GroupBoxRecoveryFile = value; } }
	internal virtual PictureBox PictureBoxRecoveryFile
	{
		get { return _PictureBoxRecoveryFile; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelRecoveryFile_Click;
			if (_PictureBoxRecoveryFile != null) _PictureBoxRecoveryFile.Click -= handler;
			_PictureBoxRecoveryFile = value;
			if (_PictureBoxRecoveryFile != null) _PictureBoxRecoveryFile.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelRecoveryFile
	{
		get { return _LinkLabelRecoveryFile; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelRecoveryFile_Click;
			if (_LinkLabelRecoveryFile != null) _LinkLabelRecoveryFile.Click -= handler;
			_LinkLabelRecoveryFile = value;
			if (_LinkLabelRecoveryFile != null) _LinkLabelRecoveryFile.Click += handler;
		}
	}
	internal virtual Label LabelRecoveryStatus { get { return _LabelRecoveryStatus; } set { _LabelRecoveryStatus = value; } }
	internal virtual PictureBox PictureBoxRecoveryStatus { get { return _PictureBoxRecoveryStatus; } set { _PictureBoxRecoveryStatus = value; } }
	internal virtual OpenFileDialog OpenFileDialogRecoveryFile { get { return _OpenFileDialogRecoveryFile; } set { _OpenFileDialogRecoveryFile = value; } }
	internal virtual Label LabelRecoveryFile { get { return _LabelRecoveryFile; } set { _LabelRecoveryFile = value; } }
	internal virtual System.Windows.Forms.Timer TimerRecoveryAppCheck
	{
		get { return _TimerRecoveryAppCheck; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = TimerRecoveryAppCheck_Tick;
			if (_TimerRecoveryAppCheck != null) _TimerRecoveryAppCheck.Tick -= handler;
			_TimerRecoveryAppCheck = value;
			if (_TimerRecoveryAppCheck != null) _TimerRecoveryAppCheck.Tick += handler;
		}
	}
	internal virtual Label LabelRecoveryExisting { get { return _LabelRecoveryExisting; } set { _LabelRecoveryExisting = value; } }
	internal virtual RadioButton RadioButtonRecoveryExistingOverwrite { get { return _RadioButtonRecoveryExistingOverwrite; } set { _RadioButtonRecoveryExistingOverwrite = value; } }
	internal virtual RadioButton RadioButtonRecoveryExistingRename { get { return _RadioButtonRecoveryExistingRename; } set { _RadioButtonRecoveryExistingRename = value; } }
	internal virtual GroupBox GroupBoxBrowse { get { return _GroupBoxBrowse; } set { _GroupBoxBrowse = value; } }
	internal virtual Label LabelBrowseStatus { get { return _LabelBrowseStatus; } set { _LabelBrowseStatus = value; } }
	internal virtual PictureBox PictureBoxBrowseStatus { get { return _PictureBoxBrowseStatus; } set { _PictureBoxBrowseStatus = value; } }
	internal virtual SplitContainer SplitContainerBrowse { get { return _SplitContainerBrowse; } set { _SplitContainerBrowse = value; } }
	internal virtual TreeView TreeViewBrowse
	{
		get { return _TreeViewBrowse; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			TreeViewEventHandler handler = TreeViewBrowse_AfterSelect;
			TreeNodeMouseClickEventHandler handler2 = TreeViewBrowse_NodeMouseClick;
			if (_TreeViewBrowse != null) { _TreeViewBrowse.AfterSelect -= handler; _TreeViewBrowse.NodeMouseClick -= handler2; }
			_TreeViewBrowse = value;
			if (_TreeViewBrowse != null) { _TreeViewBrowse.AfterSelect += handler; _TreeViewBrowse.NodeMouseClick += handler2; }
		}
	}
	internal virtual ListView ListViewBrowse
	{
		get { return _ListViewBrowse; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			ColumnClickEventHandler handler = ListViewBrowse_ColumnClick;
			if (_ListViewBrowse != null) _ListViewBrowse.ColumnClick -= handler;
			_ListViewBrowse = value;
			if (_ListViewBrowse != null) _ListViewBrowse.ColumnClick += handler;
		}
	}
	internal virtual ColumnHeader ColumnHeader1 { get { return _ColumnHeader1; } set { _ColumnHeader1 = value; } }
	internal virtual ColumnHeader ColumnHeader2 { get { return _ColumnHeader2; } set { _ColumnHeader2 = value; } }
	internal virtual ColumnHeader ColumnHeader3 { get { return _ColumnHeader3; } set { _ColumnHeader3 = value; } }
	internal virtual ColumnHeader ColumnHeader4 { get { return _ColumnHeader4; } set { _ColumnHeader4 = value; } }
	internal virtual OpenFileDialog OpenFileDialogBrowseFile { get { return _OpenFileDialogBrowseFile; } set { _OpenFileDialogBrowseFile = value; } }
	internal virtual ImageList ImageListBrowse { get { return _ImageListBrowse; } set { _ImageListBrowse = value; } }
	internal virtual ContextMenuStrip ContextMenuStripBrowseTreeView { get { return _ContextMenuStripBrowseTreeView; } set { _ContextMenuStripBrowseTreeView = value; } }
	internal virtual ContextMenuStrip ContextMenuStripBrowseListView { get { return _ContextMenuStripBrowseListView; } set { _ContextMenuStripBrowseListView = value; } }
	internal virtual ToolStripMenuItem ExtractToolStripMenuItem
	{
		get { return _ExtractToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ExtractToolStripMenuItem_Click;
			if (_ExtractToolStripMenuItem != null) _ExtractToolStripMenuItem.Click -= handler;
			_ExtractToolStripMenuItem = value;
			if (_ExtractToolStripMenuItem != null) _ExtractToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem ExtractToolStripMenuItem1
	{
		get { return _ExtractToolStripMenuItem1; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ExtractToolStripMenuItem1_Click;
			if (_ExtractToolStripMenuItem1 != null) _ExtractToolStripMenuItem1.Click -= handler;
			_ExtractToolStripMenuItem1 = value;
			if (_ExtractToolStripMenuItem1 != null) _ExtractToolStripMenuItem1.Click += handler;
		}
	}
	internal virtual FolderBrowserDialog FolderBrowserDialogBrowseExtractLocation { get { return _FolderBrowserDialogBrowseExtractLocation; } set { _FolderBrowserDialogBrowseExtractLocation = value; } }
	internal virtual GroupBox GroupBoxSchedule { get { return _GroupBoxSchedule; } set { _GroupBoxSchedule = value; } }
	internal virtual GroupBox GroupBoxScheduleNow { get { return _GroupBoxScheduleNow; } set { _GroupBoxScheduleNow = value; } }
	internal virtual Label LabelScheduleNow { get { return _LabelScheduleNow; } set { _LabelScheduleNow = value; } }
	internal virtual PictureBox PictureBoxScheduleNow
	{
		get { return _PictureBoxScheduleNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeScheduleTurnOnOff_Click;
			if (_PictureBoxScheduleNow != null) _PictureBoxScheduleNow.Click -= handler;
			_PictureBoxScheduleNow = value;
			if (_PictureBoxScheduleNow != null) _PictureBoxScheduleNow.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelScheduleNow
	{
		get { return _LinkLabelScheduleNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeScheduleTurnOnOff_Click;
			if (_LinkLabelScheduleNow != null) _LinkLabelScheduleNow.Click -= handler;
			_LinkLabelScheduleNow = value;
			if (_LinkLabelScheduleNow != null) _LinkLabelScheduleNow.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxScheduleSettings { get { return _GroupBoxScheduleSettings; } set { _GroupBoxScheduleSettings = value; } }
	internal virtual Label LabelScheduleSettings { get { return _LabelScheduleSettings; } set { _LabelScheduleSettings = value; } }
	internal virtual PictureBox PictureBoxScheduleSettings
	{
		get { return _PictureBoxScheduleSettings; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelScheduleSettings_Click;
			if (_PictureBoxScheduleSettings != null) _PictureBoxScheduleSettings.Click -= handler;
			_PictureBoxScheduleSettings = value;
			if (_PictureBoxScheduleSettings != null) _PictureBoxScheduleSettings.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelScheduleSettings
	{
		get { return _LinkLabelScheduleSettings; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelScheduleSettings_Click;
			if (_LinkLabelScheduleSettings != null) _LinkLabelScheduleSettings.Click -= handler;
			_LinkLabelScheduleSettings = value;
			if (_LinkLabelScheduleSettings != null) _LinkLabelScheduleSettings.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxScheduleLocation { get { return _GroupBoxScheduleLocation; } set { _GroupBoxScheduleLocation = value; } }
	internal virtual TextBox TextBoxScheduleLocation { get { return _TextBoxScheduleLocation; } set { _TextBoxScheduleLocation = value; } }
	internal virtual PictureBox PictureBoxScheduleLocation
	{
		get { return _PictureBoxScheduleLocation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelScheduleLocation_Click;
			if (_PictureBoxScheduleLocation != null) _PictureBoxScheduleLocation.Click -= handler;
			_PictureBoxScheduleLocation = value;
			if (_PictureBoxScheduleLocation != null) _PictureBoxScheduleLocation.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelScheduleLocation
	{
		get { return _LinkLabelScheduleLocation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelScheduleLocation_Click;
			if (_LinkLabelScheduleLocation != null) _LinkLabelScheduleLocation.Click -= handler;
			_LinkLabelScheduleLocation = value;
			if (_LinkLabelScheduleLocation != null) _LinkLabelScheduleLocation.Click += handler;
		}
	}
	internal virtual Label LabelScheduleStatus { get { return _LabelScheduleStatus; } set { _LabelScheduleStatus = value; } }
	internal virtual PictureBox PictureBoxScheduleStatus { get { return _PictureBoxScheduleStatus; } set { _PictureBoxScheduleStatus = value; } }
	internal virtual PictureBox PictureBoxFileMenu
	{
		get { return _PictureBoxFileMenu; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler1 = PictureBoxFileMenu_MouseLeave;
			EventHandler handler2 = PictureBoxFileMenu_LostFocus;
			EventHandler handler3 = PictureBoxFileMenu_MouseEnter;
			EventHandler handler4 = PictureBoxFileMenu_GotFocus;
			EventHandler handler5 = PictureBoxFileMenu_Click;
			if (_PictureBoxFileMenu != null) { _PictureBoxFileMenu.MouseLeave -= handler1; _PictureBoxFileMenu.LostFocus -= handler2; _PictureBoxFileMenu.MouseEnter -= handler3; _PictureBoxFileMenu.GotFocus -= handler4; _PictureBoxFileMenu.Click -= handler5; }
			_PictureBoxFileMenu = value;
			if (_PictureBoxFileMenu != null) { _PictureBoxFileMenu.MouseLeave += handler1; _PictureBoxFileMenu.LostFocus += handler2; _PictureBoxFileMenu.MouseEnter += handler3; _PictureBoxFileMenu.GotFocus += handler4; _PictureBoxFileMenu.Click += handler5; }
		}
	}
	internal virtual ContextMenuStrip ContextMenuStripFileMenu { get { return _ContextMenuStripFileMenu; } set { _ContextMenuStripFileMenu = value; } }
	internal virtual ContextMenuStrip ContextMenuStripHelpMenu { get { return _ContextMenuStripHelpMenu; } set { _ContextMenuStripHelpMenu = value; } }
	internal virtual ToolStripMenuItem DocumentationToolStripMenuItem
	{
		get { return _DocumentationToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = DocumentationToolStripMenuItem_Click;
			if (_DocumentationToolStripMenuItem != null) _DocumentationToolStripMenuItem.Click -= handler;
			_DocumentationToolStripMenuItem = value;
			if (_DocumentationToolStripMenuItem != null) _DocumentationToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem KnowledgeBaseToolStripMenuItem
	{
		get { return _KnowledgeBaseToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = KnowledgeBaseToolStripMenuItem_Click;
			if (_KnowledgeBaseToolStripMenuItem != null) _KnowledgeBaseToolStripMenuItem.Click -= handler;
			_KnowledgeBaseToolStripMenuItem = value;
			if (_KnowledgeBaseToolStripMenuItem != null) _KnowledgeBaseToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem TechnicalSupportToolStripMenuItem
	{
		get { return _TechnicalSupportToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = TechnicalSupportToolStripMenuItem_Click;
			if (_TechnicalSupportToolStripMenuItem != null) _TechnicalSupportToolStripMenuItem.Click -= handler;
			_TechnicalSupportToolStripMenuItem = value;
			if (_TechnicalSupportToolStripMenuItem != null) _TechnicalSupportToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem ProductRegistrationToolStripMenuItem
	{
		get { return _ProductRegistrationToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ProductRegistrationToolStripMenuItem_Click;
			if (_ProductRegistrationToolStripMenuItem != null) _ProductRegistrationToolStripMenuItem.Click -= handler;
			_ProductRegistrationToolStripMenuItem = value;
			if (_ProductRegistrationToolStripMenuItem != null) _ProductRegistrationToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem EnterLicenseKeyToolStripMenuItem
	{
		get { return _EnterLicenseKeyToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = EnterLicenseKeyToolStripMenuItem_Click;
			if (_EnterLicenseKeyToolStripMenuItem != null) _EnterLicenseKeyToolStripMenuItem.Click -= handler;
			_EnterLicenseKeyToolStripMenuItem = value;
			if (_EnterLicenseKeyToolStripMenuItem != null) _EnterLicenseKeyToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem DeactivateLicenseKeyToolStripMenuItem
	{
		get { return _DeactivateLicenseKeyToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = DeactivateLicenseKeyToolStripMenuItem_Click;
			if (_DeactivateLicenseKeyToolStripMenuItem != null) _DeactivateLicenseKeyToolStripMenuItem.Click -= handler;
			_DeactivateLicenseKeyToolStripMenuItem = value;
			if (_DeactivateLicenseKeyToolStripMenuItem != null) _DeactivateLicenseKeyToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem SoftwareUpdatesToolStripMenuItem
	{
		get { return _SoftwareUpdatesToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeSoftwareUpdates_Click;
			if (_SoftwareUpdatesToolStripMenuItem != null) _SoftwareUpdatesToolStripMenuItem.Click -= handler;
			_SoftwareUpdatesToolStripMenuItem = value;
			if (_SoftwareUpdatesToolStripMenuItem != null) _SoftwareUpdatesToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripSeparator ToolStripSeparator1 { get { return _ToolStripSeparator1; } set { _ToolStripSeparator1 = value; } }
	internal virtual ToolStripMenuItem ShareYourIdeasToolStripMenuItem
	{
		get { return _ShareYourIdeasToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ShareYourIdeasToolStripMenuItem_Click;
			if (_ShareYourIdeasToolStripMenuItem != null) _ShareYourIdeasToolStripMenuItem.Click -= handler;
			_ShareYourIdeasToolStripMenuItem = value;
			if (_ShareYourIdeasToolStripMenuItem != null) _ShareYourIdeasToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem ReportABugToolStripMenuItem
	{
		get { return _ReportABugToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ReportABugToolStripMenuItem_Click;
			if (_ReportABugToolStripMenuItem != null) _ReportABugToolStripMenuItem.Click -= handler;
			_ReportABugToolStripMenuItem = value;
			if (_ReportABugToolStripMenuItem != null) _ReportABugToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem VendorWebsiteToolStripMenuItem
	{
		get { return _VendorWebsiteToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = VendorWebsiteToolStripMenuItem_Click;
			if (_VendorWebsiteToolStripMenuItem != null) _VendorWebsiteToolStripMenuItem.Click -= handler;
			_VendorWebsiteToolStripMenuItem = value;
			if (_VendorWebsiteToolStripMenuItem != null) _VendorWebsiteToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripSeparator ToolStripSeparator2 { get { return _ToolStripSeparator2; } set { _ToolStripSeparator2 = value; } }
	internal virtual ToolStripMenuItem AboutToolStripMenuItem
	{
		get { return _AboutToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = AboutToolStripMenuItem_Click;
			if (_AboutToolStripMenuItem != null) _AboutToolStripMenuItem.Click -= handler;
			_AboutToolStripMenuItem = value;
			if (_AboutToolStripMenuItem != null) _AboutToolStripMenuItem.Click += handler;
		}
	}
	internal virtual PictureBox PictureBoxHelpMenu
	{
		get { return _PictureBoxHelpMenu; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureBoxHelpMenu_Click;
			if (_PictureBoxHelpMenu != null) _PictureBoxHelpMenu.Click -= handler;
			_PictureBoxHelpMenu = value;
			if (_PictureBoxHelpMenu != null) _PictureBoxHelpMenu.Click += handler;
		}
	}
	internal virtual PictureBox PictureBoxOptions
	{
		get { return _PictureBoxOptions; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureBoxOptions_Click;
			if (_PictureBoxOptions != null) _PictureBoxOptions.Click -= handler;
			_PictureBoxOptions = value;
			if (_PictureBoxOptions != null) _PictureBoxOptions.Click += handler;
		}
	}
	internal virtual ContextMenuStrip ContextMenuStripOptionsMenu { get { return _ContextMenuStripOptionsMenu; } set { _ContextMenuStripOptionsMenu = value; } }
	internal virtual ToolStripMenuItem PortableBackupModeToolStripMenuItem
	{
		get { return _PortableBackupModeToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonPortableBackupMode_Click;
			if (_PortableBackupModeToolStripMenuItem != null) _PortableBackupModeToolStripMenuItem.Click -= handler;
			_PortableBackupModeToolStripMenuItem = value;
			if (_PortableBackupModeToolStripMenuItem != null) _PortableBackupModeToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }
	internal virtual FolderBrowserDialog FolderBrowserDialogPortableMode { get { return _FolderBrowserDialogPortableMode; } set { _FolderBrowserDialogPortableMode = value; } }
	internal virtual ToolStripMenuItem SetDataPathToolStripMenuItem
	{
		get { return _SetDataPathToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = SetDataPathToolStripMenuItem_Click;
			if (_SetDataPathToolStripMenuItem != null) _SetDataPathToolStripMenuItem.Click -= handler;
			_SetDataPathToolStripMenuItem = value;
			if (_SetDataPathToolStripMenuItem != null) _SetDataPathToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem AskMeBeforeClosingTheApplicationToolStripMenuItem
	{
		get { return _AskMeBeforeClosingTheApplicationToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = AskMeBeforeClosingTheApplicationToolStripMenuItem_Click;
			if (_AskMeBeforeClosingTheApplicationToolStripMenuItem != null) _AskMeBeforeClosingTheApplicationToolStripMenuItem.Click -= handler;
			_AskMeBeforeClosingTheApplicationToolStripMenuItem = value;
			if (_AskMeBeforeClosingTheApplicationToolStripMenuItem != null) _AskMeBeforeClosingTheApplicationToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem NeverToolStripMenuItem
	{
		get { return _NeverToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = NeverToolStripMenuItem_Click;
			if (_NeverToolStripMenuItem != null) _NeverToolStripMenuItem.Click -= handler;
			_NeverToolStripMenuItem = value;
			if (_NeverToolStripMenuItem != null) _NeverToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem WhenMinimizingToolStripMenuItem
	{
		get { return _WhenMinimizingToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = WhenMinimizingToolStripMenuItem_Click;
			if (_WhenMinimizingToolStripMenuItem != null) _WhenMinimizingToolStripMenuItem.Click -= handler;
			_WhenMinimizingToolStripMenuItem = value;
			if (_WhenMinimizingToolStripMenuItem != null) _WhenMinimizingToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem InsteadOfClosingToolStripMenuItem
	{
		get { return _InsteadOfClosingToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = InsteadOfClosingToolStripMenuItem_Click;
			if (_InsteadOfClosingToolStripMenuItem != null) _InsteadOfClosingToolStripMenuItem.Click -= handler;
			_InsteadOfClosingToolStripMenuItem = value;
			if (_InsteadOfClosingToolStripMenuItem != null) _InsteadOfClosingToolStripMenuItem.Click += handler;
		}
	}
	internal virtual NotifyIcon NotifyIconMinimizeToTray
	{
		get { return _NotifyIconMinimizeToTray; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = RestoreToolStripMenuItem_Click;
			if (_NotifyIconMinimizeToTray != null) _NotifyIconMinimizeToTray.DoubleClick -= handler;
			_NotifyIconMinimizeToTray = value;
			if (_NotifyIconMinimizeToTray != null) _NotifyIconMinimizeToTray.DoubleClick += handler;
		}
	}
	internal virtual ContextMenuStrip ContextMenuStripMinimizeToTray { get { return _ContextMenuStripMinimizeToTray; } set { _ContextMenuStripMinimizeToTray = value; } }
	internal virtual ToolStripMenuItem HomeToolStripMenuItem
	{
		get { return _HomeToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = HomeToolStripMenuItem_Click;
			if (_HomeToolStripMenuItem != null) _HomeToolStripMenuItem.Click -= handler;
			_HomeToolStripMenuItem = value;
			if (_HomeToolStripMenuItem != null) _HomeToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem BackupToolStripMenuItem
	{
		get { return _BackupToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = BackupToolStripMenuItem_Click;
			if (_BackupToolStripMenuItem != null) _BackupToolStripMenuItem.Click -= handler;
			_BackupToolStripMenuItem = value;
			if (_BackupToolStripMenuItem != null) _BackupToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem RecoveryToolStripMenuItem
	{
		get { return _RecoveryToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = RecoveryToolStripMenuItem_Click;
			if (_RecoveryToolStripMenuItem != null) _RecoveryToolStripMenuItem.Click -= handler;
			_RecoveryToolStripMenuItem = value;
			if (_RecoveryToolStripMenuItem != null) _RecoveryToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem BrowseToolStripMenuItem
	{
		get { return _BrowseToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = BrowseToolStripMenuItem_Click;
			if (_BrowseToolStripMenuItem != null) _BrowseToolStripMenuItem.Click -= handler;
			_BrowseToolStripMenuItem = value;
			if (_BrowseToolStripMenuItem != null) _BrowseToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem ScheduleToolStripMenuItem
	{
		get { return _ScheduleToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ScheduleToolStripMenuItem_Click;
			if (_ScheduleToolStripMenuItem != null) _ScheduleToolStripMenuItem.Click -= handler;
			_ScheduleToolStripMenuItem = value;
			if (_ScheduleToolStripMenuItem != null) _ScheduleToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem ToolsUtilitiesToolStripMenuItem
	{
		get { return _ToolsUtilitiesToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ToolsUtilitiesToolStripMenuItem_Click;
			if (_ToolsUtilitiesToolStripMenuItem != null) _ToolsUtilitiesToolStripMenuItem.Click -= handler;
			_ToolsUtilitiesToolStripMenuItem = value;
			if (_ToolsUtilitiesToolStripMenuItem != null) _ToolsUtilitiesToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripSeparator ToolStripSeparator3 { get { return _ToolStripSeparator3; } set { _ToolStripSeparator3 = value; } }
	internal virtual ToolStripMenuItem RestoreToolStripMenuItem
	{
		get { return _RestoreToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = RestoreToolStripMenuItem_Click;
			if (_RestoreToolStripMenuItem != null) _RestoreToolStripMenuItem.Click -= handler;
			_RestoreToolStripMenuItem = value;
			if (_RestoreToolStripMenuItem != null) _RestoreToolStripMenuItem.Click += handler;
		}
	}
	internal virtual ToolStripMenuItem ExitToolStripMenuItem
	{
		get { return _ExitToolStripMenuItem; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ExitToolStripMenuItem_Click;
			if (_ExitToolStripMenuItem != null) _ExitToolStripMenuItem.Click -= handler;
			_ExitToolStripMenuItem = value;
			if (_ExitToolStripMenuItem != null) _ExitToolStripMenuItem.Click += handler;
		}
	}
	internal virtual BackgroundWorker BackgroundWorkerLicenseCheck
	{
		get { return _BackgroundWorkerLicenseCheck; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			DoWorkEventHandler doWork = BackgroundWorkerLicenseCheck_DoWork;
			RunWorkerCompletedEventHandler runWorkerCompleted = BackgroundWorkerLicenseCheck_RunWorkerCompleted;
			if (_BackgroundWorkerLicenseCheck != null) { _BackgroundWorkerLicenseCheck.DoWork -= doWork; _BackgroundWorkerLicenseCheck.RunWorkerCompleted -= runWorkerCompleted; }
			_BackgroundWorkerLicenseCheck = value;
			if (_BackgroundWorkerLicenseCheck != null) { _BackgroundWorkerLicenseCheck.DoWork += doWork; _BackgroundWorkerLicenseCheck.RunWorkerCompleted += runWorkerCompleted; }
		}
	}
	internal virtual NotifyIcon NotifyIconUpdate
	{
		get { return _NotifyIconUpdate; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = NotifyIconUpdate_BalloonTipClicked;
			if (_NotifyIconUpdate != null) _NotifyIconUpdate.BalloonTipClicked -= handler;
			_NotifyIconUpdate = value;
			if (_NotifyIconUpdate != null) _NotifyIconUpdate.BalloonTipClicked += handler;
		}
	}
	internal virtual BackgroundWorker BackgroundWorkerUpdateCheck
	{
		get { return _BackgroundWorkerUpdateCheck; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			DoWorkEventHandler doWork = BackgroundWorkerUpdateCheck_DoWork;
			RunWorkerCompletedEventHandler runWorkerCompleted = BackgroundWorkerUpdateCheck_RunWorkerCompleted;
			if (_BackgroundWorkerUpdateCheck != null) { _BackgroundWorkerUpdateCheck.DoWork -= doWork; _BackgroundWorkerUpdateCheck.RunWorkerCompleted -= runWorkerCompleted; }
			_BackgroundWorkerUpdateCheck = value;
			if (_BackgroundWorkerUpdateCheck != null) { _BackgroundWorkerUpdateCheck.DoWork += doWork; _BackgroundWorkerUpdateCheck.RunWorkerCompleted += runWorkerCompleted; }
		}
	}
	internal virtual LinkLabel LinkLabelLicenseInformation
	{
		get { return _LinkLabelLicenseInformation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelLicenseInformation_Click;
			if (_LinkLabelLicenseInformation != null) _LinkLabelLicenseInformation.Click -= handler;
			_LinkLabelLicenseInformation = value;
			if (_LinkLabelLicenseInformation != null) _LinkLabelLicenseInformation.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelHomeRecoverIt
	{
		get { return _LinkLabelHomeRecoverIt; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeRecoverIt_Click;
			if (_LinkLabelHomeRecoverIt != null) _LinkLabelHomeRecoverIt.Click -= handler;
			_LinkLabelHomeRecoverIt = value;
			if (_LinkLabelHomeRecoverIt != null) _LinkLabelHomeRecoverIt.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelHomeBrowseIt
	{
		get { return _LinkLabelHomeBrowseIt; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeBrowseIt_Click;
			if (_LinkLabelHomeBrowseIt != null) _LinkLabelHomeBrowseIt.Click -= handler;
			_LinkLabelHomeBrowseIt = value;
			if (_LinkLabelHomeBrowseIt != null) _LinkLabelHomeBrowseIt.Click += handler;
		}
	}
	internal virtual Label LabelHomeSeparator { get { return _LabelHomeSeparator; } set { _LabelHomeSeparator = value; } }
	internal virtual PictureBox PictureBoxHomeUpdateStatus { get { return _PictureBoxHomeUpdateStatus; } set { _PictureBoxHomeUpdateStatus = value; } }
	internal virtual PictureBox PictureBoxHomeGuardStatus { get { return _PictureBoxHomeGuardStatus; } set { _PictureBoxHomeGuardStatus = value; } }
	internal virtual Label Label1 { get { return _Label1; } set { _Label1 = value; } }
	internal virtual Label Label2 { get { return _Label2; } set { _Label2 = value; } }
	internal virtual Label LabelHomeSoftwareStatus { get { return _LabelHomeSoftwareStatus; } set { _LabelHomeSoftwareStatus = value; } }
	internal virtual Label LabelHomeGuardStatus { get { return _LabelHomeGuardStatus; } set { _LabelHomeGuardStatus = value; } }
	internal virtual Label LabelHomeScheduleStatus { get { return _LabelHomeScheduleStatus; } set { _LabelHomeScheduleStatus = value; } }
	internal virtual Label Label4 { get { return _Label4; } set { _Label4 = value; } }
	internal virtual PictureBox PictureBoxHomeScheduleStatus { get { return _PictureBoxHomeScheduleStatus; } set { _PictureBoxHomeScheduleStatus = value; } }
	internal virtual GroupBox GroupBoxHomeQuickStatus { get { return _GroupBoxHomeQuickStatus; } set { _GroupBoxHomeQuickStatus = value; } }
	internal virtual LinkLabel LinkLabelHomeScheduleTurnOnOff
	{
		get { return _LinkLabelHomeScheduleTurnOnOff; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeScheduleTurnOnOff_Click;
			if (_LinkLabelHomeScheduleTurnOnOff != null) _LinkLabelHomeScheduleTurnOnOff.Click -= handler;
			_LinkLabelHomeScheduleTurnOnOff = value;
			if (_LinkLabelHomeScheduleTurnOnOff != null) _LinkLabelHomeScheduleTurnOnOff.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelHomeSoftwareUpdates
	{
		get { return _LinkLabelHomeSoftwareUpdates; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeSoftwareUpdates_Click;
			if (_LinkLabelHomeSoftwareUpdates != null) _LinkLabelHomeSoftwareUpdates.Click -= handler;
			_LinkLabelHomeSoftwareUpdates = value;
			if (_LinkLabelHomeSoftwareUpdates != null) _LinkLabelHomeSoftwareUpdates.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelHomeGuardTurnOnOff
	{
		get { return _LinkLabelHomeGuardTurnOnOff; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeGuardTurnOnOff_Click;
			if (_LinkLabelHomeGuardTurnOnOff != null) _LinkLabelHomeGuardTurnOnOff.Click -= handler;
			_LinkLabelHomeGuardTurnOnOff = value;
			if (_LinkLabelHomeGuardTurnOnOff != null) _LinkLabelHomeGuardTurnOnOff.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxHomeBackupStatus { get { return _GroupBoxHomeBackupStatus; } set { _GroupBoxHomeBackupStatus = value; } }
	internal virtual LinkLabel LinkLabelHomeBackupLocation
	{
		get { return _LinkLabelHomeBackupLocation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeBackupLocation_Click;
			if (_LinkLabelHomeBackupLocation != null) _LinkLabelHomeBackupLocation.Click -= handler;
			_LinkLabelHomeBackupLocation = value;
			if (_LinkLabelHomeBackupLocation != null) _LinkLabelHomeBackupLocation.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelHomeRunBackupNow
	{
		get { return _LinkLabelHomeRunBackupNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelBackupNow_Click;
			if (_LinkLabelHomeRunBackupNow != null) _LinkLabelHomeRunBackupNow.Click -= handler;
			_LinkLabelHomeRunBackupNow = value;
			if (_LinkLabelHomeRunBackupNow != null) _LinkLabelHomeRunBackupNow.Click += handler;
		}
	}
	internal virtual PictureBox PictureBox4 { get { return _PictureBox4; } set { _PictureBox4 = value; } }
	internal virtual PictureBox PictureBox5 { get { return _PictureBox5; } set { _PictureBox5 = value; } }
	internal virtual PictureBox PictureBox6 { get { return _PictureBox6; } set { _PictureBox6 = value; } }
	internal virtual Label Label3 { get { return _Label3; } set { _Label3 = value; } }
	internal virtual Label LabelHomeLastBackupDate { get { return _LabelHomeLastBackupDate; } set { _LabelHomeLastBackupDate = value; } }
	internal virtual Label Label6 { get { return _Label6; } set { _Label6 = value; } }
	internal virtual Label LabelHomeNextBackupDate { get { return _LabelHomeNextBackupDate; } set { _LabelHomeNextBackupDate = value; } }
	internal virtual Label Label8 { get { return _Label8; } set { _Label8 = value; } }
	internal virtual Button ButtonHomeBackupNow
	{
		get { return _ButtonHomeBackupNow; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonHomeBackupNow_Click;
			if (_ButtonHomeBackupNow != null) _ButtonHomeBackupNow.Click -= handler;
			_ButtonHomeBackupNow = value;
			if (_ButtonHomeBackupNow != null) _ButtonHomeBackupNow.Click += handler;
		}
	}
	internal virtual Label LabelStatus
	{
		get { return _LabelStatus; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LabelStatus_Click;
			if (_LabelStatus != null) _LabelStatus.Click -= handler;
			_LabelStatus = value;
			if (_LabelStatus != null) _LabelStatus.Click += handler;
		}
	}
	internal virtual TabPage TabPageGuard { get { return _TabPageGuard; } set { _TabPageGuard = value; } }
	internal virtual GroupBox GroupBoxGuard { get { return _GroupBoxGuard; } set { _GroupBoxGuard = value; } }
	internal virtual GroupBox GroupBoxGuardEnable { get { return _GroupBoxGuardEnable; } set { _GroupBoxGuardEnable = value; } }
	internal virtual Label LabelGuardEnable { get { return _LabelGuardEnable; } set { _LabelGuardEnable = value; } }
	internal virtual PictureBox PictureBoxGuardEnable
	{
		get { return _PictureBoxGuardEnable; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeGuardTurnOnOff_Click;
			if (_PictureBoxGuardEnable != null) _PictureBoxGuardEnable.Click -= handler;
			_PictureBoxGuardEnable = value;
			if (_PictureBoxGuardEnable != null) _PictureBoxGuardEnable.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelGuardEnable
	{
		get { return _LinkLabelGuardEnable; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeGuardTurnOnOff_Click;
			if (_LinkLabelGuardEnable != null) _LinkLabelGuardEnable.Click -= handler;
			_LinkLabelGuardEnable = value;
			if (_LinkLabelGuardEnable != null) _LinkLabelGuardEnable.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxGuardSettings { get { return _GroupBoxGuardSettings; } set { _GroupBoxGuardSettings = value; } }
	internal virtual Label LabelGuardSettings { get { return _LabelGuardSettings; } set { _LabelGuardSettings = value; } }
	internal virtual PictureBox PictureBoxGuardSettings
	{
		get { return _PictureBoxGuardSettings; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelGuardSettings_Click;
			if (_PictureBoxGuardSettings != null) _PictureBoxGuardSettings.Click -= handler;
			_PictureBoxGuardSettings = value;
			if (_PictureBoxGuardSettings != null) _PictureBoxGuardSettings.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelGuardSettings
	{
		get { return _LinkLabelGuardSettings; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelGuardSettings_Click;
			if (_LinkLabelGuardSettings != null) _LinkLabelGuardSettings.Click -= handler;
			_LinkLabelGuardSettings = value;
			if (_LinkLabelGuardSettings != null) _LinkLabelGuardSettings.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxGuardLocation { get { return _GroupBoxGuardLocation; } set { _GroupBoxGuardLocation = value; } }
	internal virtual TextBox TextBoxGuardLocation { get { return _TextBoxGuardLocation; } set { _TextBoxGuardLocation = value; } }
	internal virtual PictureBox PictureBoxGuardLocation
	{
		get { return _PictureBoxGuardLocation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelGuardLocation_Click;
			if (_PictureBoxGuardLocation != null) _PictureBoxGuardLocation.Click -= handler;
			_PictureBoxGuardLocation = value;
			if (_PictureBoxGuardLocation != null) _PictureBoxGuardLocation.Click += handler;
		}
	}
	internal virtual LinkLabel LinkLabelGuardLocation
	{
		get { return _LinkLabelGuardLocation; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelGuardLocation_Click;
			if (_LinkLabelGuardLocation != null) _LinkLabelGuardLocation.Click -= handler;
			_LinkLabelGuardLocation = value;
			if (_LinkLabelGuardLocation != null) _LinkLabelGuardLocation.Click += handler;
		}
	}
	internal virtual PictureBox PictureBoxGuardStatus { get { return _PictureBoxGuardStatus; } set { _PictureBoxGuardStatus = value; } }
	internal virtual FolderBrowserDialog FolderBrowserDialogGuard { get { return _FolderBrowserDialogGuard; } set { _FolderBrowserDialogGuard = value; } }
	internal virtual GroupBox GroupBoxTools { get { return _GroupBoxTools; } set { _GroupBoxTools = value; } }
	internal virtual TableLayoutPanel TableLayoutPanel1 { get { return _TableLayoutPanel1; } set { _TableLayoutPanel1 = value; } }
	internal virtual GroupBox GroupBoxToolsDeleteProfile { get { return _GroupBoxToolsDeleteProfile; } set { _GroupBoxToolsDeleteProfile = value; } }
	internal virtual LinkLabel LinkLabelToolsDeleteProfile
	{
		get { return _LinkLabelToolsDeleteProfile; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureBoxToolsDeleteProfile_Click;
			if (_LinkLabelToolsDeleteProfile != null) _LinkLabelToolsDeleteProfile.Click -= handler;
			_LinkLabelToolsDeleteProfile = value;
			if (_LinkLabelToolsDeleteProfile != null) _LinkLabelToolsDeleteProfile.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxToolsPortable { get { return _GroupBoxToolsPortable; } set { _GroupBoxToolsPortable = value; } }
	internal virtual LinkLabel LinkLabelToolsPortable
	{
		get { return _LinkLabelToolsPortable; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureBoxToolsPortable_Click;
			if (_LinkLabelToolsPortable != null) _LinkLabelToolsPortable.Click -= handler;
			_LinkLabelToolsPortable = value;
			if (_LinkLabelToolsPortable != null) _LinkLabelToolsPortable.Click += handler;
		}
	}
	internal virtual GroupBox GroupBoxTestMode { get { return _GroupBoxTestMode; } set { _GroupBoxTestMode = value; } }
	internal virtual LinkLabel LinkLabelTestMode
	{
		get { return _LinkLabelTestMode; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureBoxTestMode_Click;
			if (_LinkLabelTestMode != null) _LinkLabelTestMode.Click -= handler;
			_LinkLabelTestMode = value;
			if (_LinkLabelTestMode != null) _LinkLabelTestMode.Click += handler;
		}
	}
	internal virtual Button ButtonBrowseFile
	{
		get { return _ButtonBrowseFile; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonBrowseFile_Click;
			if (_ButtonBrowseFile != null) _ButtonBrowseFile.Click -= handler;
			_ButtonBrowseFile = value;
			if (_ButtonBrowseFile != null) _ButtonBrowseFile.Click += handler;
		}
	}
	internal virtual Button ButtonScheduleDisable
	{
		get { return _ButtonScheduleDisable; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonScheduleDisable_Click;
			if (_ButtonScheduleDisable != null) _ButtonScheduleDisable.Click -= handler;
			_ButtonScheduleDisable = value;
			if (_ButtonScheduleDisable != null) _ButtonScheduleDisable.Click += handler;
		}
	}
	internal virtual Button ButtonGuardDisable
	{
		get { return _ButtonGuardDisable; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = LinkLabelHomeGuardTurnOnOff_Click;
			if (_ButtonGuardDisable != null) _ButtonGuardDisable.Click -= handler;
			_ButtonGuardDisable = value;
			if (_ButtonGuardDisable != null) _ButtonGuardDisable.Click += handler;
		}
	}
	internal virtual Button ButtonOneClickBackup
	{
		get { return _ButtonOneClickBackup; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonOneClickBackup_Click;
			if (_ButtonOneClickBackup != null) _ButtonOneClickBackup.Click -= handler;
			_ButtonOneClickBackup = value;
			if (_ButtonOneClickBackup != null) _ButtonOneClickBackup.Click += handler;
		}
	}
	internal virtual FlowLayoutPanel FlowLayoutPanel2 { get { return _FlowLayoutPanel2; } set { _FlowLayoutPanel2 = value; } }
	internal virtual Button ButtonClearBackupFile
	{
		get { return _ButtonClearBackupFile; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonClearBackupFile_Click;
			if (_ButtonClearBackupFile != null) _ButtonClearBackupFile.Click -= handler;
			_ButtonClearBackupFile = value;
			if (_ButtonClearBackupFile != null) _ButtonClearBackupFile.Click += handler;
		}
	}
	internal virtual Button ButtonViewBackupFileProperties
	{
		get { return _ButtonViewBackupFileProperties; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonViewBackupFileProperties_Click;
			if (_ButtonViewBackupFileProperties != null) _ButtonViewBackupFileProperties.Click -= handler;
			_ButtonViewBackupFileProperties = value;
			if (_ButtonViewBackupFileProperties != null) _ButtonViewBackupFileProperties.Click += handler;
		}
	}
	internal virtual Button ButtonSwitchToApp
	{
		get { return _ButtonSwitchToApp; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonSwitchToApp_Click;
			if (_ButtonSwitchToApp != null) _ButtonSwitchToApp.Click -= handler;
			_ButtonSwitchToApp = value;
			if (_ButtonSwitchToApp != null) _ButtonSwitchToApp.Click += handler;
		}
	}
	internal virtual FlowLayoutPanel FlowLayoutPanel1 { get { return _FlowLayoutPanel1; } set { _FlowLayoutPanel1 = value; } }
	internal virtual Button ButtonGetApp
	{
		get { return _ButtonGetApp; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonGetApp_Click;
			if (_ButtonGetApp != null) _ButtonGetApp.Click -= handler;
			_ButtonGetApp = value;
			if (_ButtonGetApp != null) _ButtonGetApp.Click += handler;
		}
	}
	internal virtual Button ButtonViewBrowseFileProperties
	{
		get { return _ButtonViewBrowseFileProperties; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonViewBrowseFileProperties_Click;
			if (_ButtonViewBrowseFileProperties != null) _ButtonViewBrowseFileProperties.Click -= handler;
			_ButtonViewBrowseFileProperties = value;
			if (_ButtonViewBrowseFileProperties != null) _ButtonViewBrowseFileProperties.Click += handler;
		}
	}
	internal virtual Button ButtonClearBrowseFile
	{
		get { return _ButtonClearBrowseFile; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonClearBrowseFile_Click;
			if (_ButtonClearBrowseFile != null) _ButtonClearBrowseFile.Click -= handler;
			_ButtonClearBrowseFile = value;
			if (_ButtonClearBrowseFile != null) _ButtonClearBrowseFile.Click += handler;
		}
	}
	internal virtual Button ButtonPortableBackupMode
	{
		get { return _ButtonPortableBackupMode; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonPortableBackupMode_Click;
			if (_ButtonPortableBackupMode != null) _ButtonPortableBackupMode.Click -= handler;
			_ButtonPortableBackupMode = value;
			if (_ButtonPortableBackupMode != null) _ButtonPortableBackupMode.Click += handler;
		}
	}
	internal virtual Button ButtonSelectUserProfile
	{
		get { return _ButtonSelectUserProfile; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonSelectUserProfile_Click;
			if (_ButtonSelectUserProfile != null) _ButtonSelectUserProfile.Click -= handler;
			_ButtonSelectUserProfile = value;
			if (_ButtonSelectUserProfile != null) _ButtonSelectUserProfile.Click += handler;
		}
	}
	internal virtual FileSystemWatcher FileSystemWatcherJumpList { get { return _FileSystemWatcherJumpList; } set { _FileSystemWatcherJumpList = value; } }

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ToolTip1 = new ToolTip(components);
		ImageList1 = new ImageList(components);
		ImageListBrowse = new ImageList(components);
		TimerBackupStatus = new System.Windows.Forms.Timer(components) { Interval = 1000 };
		TimerRecoveryAppCheck = new System.Windows.Forms.Timer(components) { Interval = 1000, Enabled = true };
		BackgroundWorkerLicenseCheck = new BackgroundWorker();
		BackgroundWorkerUpdateCheck = new BackgroundWorker();
		FileSystemWatcherJumpList = new FileSystemWatcher();
		FolderBrowserDialogBackupSelectLocation = new FolderBrowserDialog();
		FolderBrowserDialogBrowseExtractLocation = new FolderBrowserDialog();
		FolderBrowserDialogPortableMode = new FolderBrowserDialog();
		FolderBrowserDialogGuard = new FolderBrowserDialog();
		OpenFileDialogRecoveryFile = new OpenFileDialog { Filter = "Backup files (*.zip)|*.zip|All files (*.*)|*.*" };
		OpenFileDialogBrowseFile = new OpenFileDialog { Filter = "Backup files (*.zip)|*.zip|All files (*.*)|*.*" };
		// Header: status line and the file, help and options menus.
		LabelStatus = new Label { Location = new Point(12, 12), Size = new Size(560, 20), Font = new Font(Font, FontStyle.Bold) };
		PictureBoxOptions = new PictureBox { Location = new Point(686, 5), Size = new Size(30, 30) };
		PictureBoxHelpMenu = new PictureBox { Location = new Point(722, 5), Size = new Size(30, 30) };
		PictureBoxFileMenu = new PictureBox { Location = new Point(758, 5), Size = new Size(30, 30), Image = Resources.Dashboard_HamburgerMenu_30x };
		ToolTip1.SetToolTip(PictureBoxOptions, "Options");
		ToolTip1.SetToolTip(PictureBoxHelpMenu, "Help");
		ToolTip1.SetToolTip(PictureBoxFileMenu, "Menu");
		ResetTheApplicationToolStripMenuItem = new ToolStripMenuItem("Reset the application");
		ContextMenuStripFileMenu = new ContextMenuStrip(components);
		ContextMenuStripFileMenu.Items.Add(ResetTheApplicationToolStripMenuItem);
		DocumentationToolStripMenuItem = new ToolStripMenuItem("Documentation");
		KnowledgeBaseToolStripMenuItem = new ToolStripMenuItem("Knowledge base");
		TechnicalSupportToolStripMenuItem = new ToolStripMenuItem("Technical support");
		ProductRegistrationToolStripMenuItem = new ToolStripMenuItem("Product registration");
		EnterLicenseKeyToolStripMenuItem = new ToolStripMenuItem("Enter licence key");
		DeactivateLicenseKeyToolStripMenuItem = new ToolStripMenuItem("Deactivate licence key");
		SoftwareUpdatesToolStripMenuItem = new ToolStripMenuItem("Software updates");
		ToolStripSeparator1 = new ToolStripSeparator();
		ShareYourIdeasToolStripMenuItem = new ToolStripMenuItem("Share your ideas");
		ReportABugToolStripMenuItem = new ToolStripMenuItem("Report a bug");
		VendorWebsiteToolStripMenuItem = new ToolStripMenuItem("Vendor website");
		ToolStripSeparator2 = new ToolStripSeparator();
		AboutToolStripMenuItem = new ToolStripMenuItem("About");
		ContextMenuStripHelpMenu = new ContextMenuStrip(components);
		ContextMenuStripHelpMenu.Items.AddRange(new ToolStripItem[] { DocumentationToolStripMenuItem, KnowledgeBaseToolStripMenuItem, TechnicalSupportToolStripMenuItem, ProductRegistrationToolStripMenuItem, EnterLicenseKeyToolStripMenuItem, DeactivateLicenseKeyToolStripMenuItem, SoftwareUpdatesToolStripMenuItem, ToolStripSeparator1, ShareYourIdeasToolStripMenuItem, ReportABugToolStripMenuItem, VendorWebsiteToolStripMenuItem, ToolStripSeparator2, AboutToolStripMenuItem });
		PortableBackupModeToolStripMenuItem = new ToolStripMenuItem("Portable backup mode");
		SetDataPathToolStripMenuItem = new ToolStripMenuItem("Set data path");
		AskMeBeforeClosingTheApplicationToolStripMenuItem = new ToolStripMenuItem("Ask me before closing the application");
		NeverToolStripMenuItem = new ToolStripMenuItem("Never");
		WhenMinimizingToolStripMenuItem = new ToolStripMenuItem("When minimizing");
		InsteadOfClosingToolStripMenuItem = new ToolStripMenuItem("Instead of closing");
		MinimizeToTrayToolStripMenuItem = new ToolStripMenuItem("Minimize to tray", null, NeverToolStripMenuItem, WhenMinimizingToolStripMenuItem, InsteadOfClosingToolStripMenuItem);
		EnableOneClickBackupToolStripMenuItem = new ToolStripMenuItem("Enable one-click backup");
		UseLocalHelpToolStripMenuItem = new ToolStripMenuItem("Use local help");
		UseOnlineHelpToolStripMenuItem = new ToolStripMenuItem("Use online help");
		HelpSettingsToolStripMenuItem = new ToolStripMenuItem("Help settings", null, UseLocalHelpToolStripMenuItem, UseOnlineHelpToolStripMenuItem);
		GlobalBackupSettingsToolStripMenuItem = new ToolStripMenuItem("Global backup settings");
		IndividualBackupSettingsToolStripMenuItem = new ToolStripMenuItem("Individual backup settings");
		BackupSettingsBehaviourToolStripMenuItem = new ToolStripMenuItem("Backup settings behaviour", null, GlobalBackupSettingsToolStripMenuItem, IndividualBackupSettingsToolStripMenuItem);
		ContextMenuStripOptionsMenu = new ContextMenuStrip(components);
		ContextMenuStripOptionsMenu.Items.AddRange(new ToolStripItem[] { PortableBackupModeToolStripMenuItem, SetDataPathToolStripMenuItem, AskMeBeforeClosingTheApplicationToolStripMenuItem, MinimizeToTrayToolStripMenuItem, EnableOneClickBackupToolStripMenuItem, HelpSettingsToolStripMenuItem, BackupSettingsBehaviourToolStripMenuItem });
		// Tray icons and the tray menu.
		HomeToolStripMenuItem = new ToolStripMenuItem("Home");
		BackupToolStripMenuItem = new ToolStripMenuItem("Backup");
		RecoveryToolStripMenuItem = new ToolStripMenuItem("Recovery");
		BrowseToolStripMenuItem = new ToolStripMenuItem("Browse");
		ScheduleToolStripMenuItem = new ToolStripMenuItem("Schedule");
		GuardToolStripMenuItem = new ToolStripMenuItem("Guard");
		ToolsUtilitiesToolStripMenuItem = new ToolStripMenuItem("Tools && utilities");
		ToolStripSeparator3 = new ToolStripSeparator();
		RestoreToolStripMenuItem = new ToolStripMenuItem("Restore");
		ExitToolStripMenuItem = new ToolStripMenuItem("Exit");
		ContextMenuStripMinimizeToTray = new ContextMenuStrip(components);
		ContextMenuStripMinimizeToTray.Items.AddRange(new ToolStripItem[] { HomeToolStripMenuItem, BackupToolStripMenuItem, RecoveryToolStripMenuItem, BrowseToolStripMenuItem, ScheduleToolStripMenuItem, GuardToolStripMenuItem, ToolsUtilitiesToolStripMenuItem, ToolStripSeparator3, RestoreToolStripMenuItem, ExitToolStripMenuItem });
		NotifyIconMinimizeToTray = new NotifyIcon(components) { ContextMenuStrip = ContextMenuStripMinimizeToTray, Icon = Icon, Text = "Backup" };
		NotifyIconUpdate = new NotifyIcon(components) { Icon = Icon, Text = "Software update" };
		// Home.
		PictureBoxHomeStatus = new PictureBox { Location = new Point(10, 18), Size = new Size(96, 96) };
		LabelHomeStatus = new Label { Location = new Point(120, 18), Size = new Size(644, 70) };
		ButtonHomeBackupNow = new Button { Size = new Size(150, 30), Text = "Back up now" };
		ButtonOneClickBackup = new Button { Size = new Size(150, 30), Text = "One-click backup" };
		FlowLayoutPanel2 = new FlowLayoutPanel { Location = new Point(120, 90), Size = new Size(644, 36) };
		FlowLayoutPanel2.Controls.AddRange(new Control[] { ButtonHomeBackupNow, ButtonOneClickBackup });
		GroupBoxHome = new GroupBox { Location = new Point(8, 6), Size = new Size(776, 130) };
		GroupBoxHome.Controls.AddRange(new Control[] { PictureBoxHomeStatus, LabelHomeStatus, FlowLayoutPanel2 });
		LabelSeparatorHome = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(8, 144), Size = new Size(776, 2) };
		PictureBox4 = new PictureBox { Location = new Point(10, 24), Size = new Size(16, 16) };
		Label3 = new Label { Location = new Point(32, 24), Size = new Size(90, 18), Text = "Last backup:" };
		LabelHomeLastBackupDate = new Label { Location = new Point(125, 24), Size = new Size(250, 18) };
		LinkLabelHomeRecoverIt = new LinkLabel { Location = new Point(125, 44), Size = new Size(70, 18), Text = "Recover it" };
		LabelHomeSeparator = new Label { Location = new Point(195, 44), Size = new Size(10, 18), Text = "|" };
		LinkLabelHomeBrowseIt = new LinkLabel { Location = new Point(207, 44), Size = new Size(70, 18), Text = "Browse it" };
		PictureBox5 = new PictureBox { Location = new Point(10, 74), Size = new Size(16, 16) };
		Label6 = new Label { Location = new Point(32, 74), Size = new Size(90, 18), Text = "Next backup:" };
		LabelHomeNextBackupDate = new Label { Location = new Point(125, 74), Size = new Size(250, 18) };
		LinkLabelHomeRunBackupNow = new LinkLabel { Location = new Point(125, 94), Size = new Size(150, 18), Text = "Run backup now" };
		PictureBox6 = new PictureBox { Location = new Point(10, 124), Size = new Size(16, 16) };
		Label8 = new Label { Location = new Point(32, 124), Size = new Size(90, 18), Text = "Location:" };
		LinkLabelHomeBackupLocation = new LinkLabel { AutoEllipsis = true, Location = new Point(125, 124), Size = new Size(250, 18) };
		GroupBoxHomeBackupStatus = new GroupBox { Location = new Point(8, 154), Size = new Size(384, 160), Text = "Backup" };
		GroupBoxHomeBackupStatus.Controls.AddRange(new Control[] { PictureBox4, Label3, LabelHomeLastBackupDate, LinkLabelHomeRecoverIt, LabelHomeSeparator, LinkLabelHomeBrowseIt, PictureBox5, Label6, LabelHomeNextBackupDate, LinkLabelHomeRunBackupNow, PictureBox6, Label8, LinkLabelHomeBackupLocation });
		PictureBoxHomeScheduleStatus = new PictureBox { Location = new Point(10, 24), Size = new Size(16, 16) };
		Label1 = new Label { Location = new Point(32, 24), Size = new Size(80, 18), Text = "Schedule:" };
		LabelHomeScheduleStatus = new Label { Location = new Point(115, 24), Size = new Size(80, 18) };
		LinkLabelHomeScheduleTurnOnOff = new LinkLabel { Location = new Point(200, 24), Size = new Size(170, 18) };
		PictureBoxHomeGuardStatus = new PictureBox { Location = new Point(10, 54), Size = new Size(16, 16) };
		Label2 = new Label { Location = new Point(32, 54), Size = new Size(80, 18), Text = "Guard:" };
		LabelHomeGuardStatus = new Label { Location = new Point(115, 54), Size = new Size(80, 18) };
		LinkLabelHomeGuardTurnOnOff = new LinkLabel { Location = new Point(200, 54), Size = new Size(170, 18) };
		PictureBoxHomeUpdateStatus = new PictureBox { Location = new Point(10, 84), Size = new Size(16, 16) };
		Label4 = new Label { Location = new Point(32, 84), Size = new Size(80, 18), Text = "Software:" };
		LabelHomeSoftwareStatus = new Label { Location = new Point(115, 84), Size = new Size(80, 18) };
		LinkLabelHomeSoftwareUpdates = new LinkLabel { Location = new Point(200, 84), Size = new Size(170, 18), Text = "Check for updates" };
		LinkLabelLicenseInformation = new LinkLabel { Location = new Point(32, 124), Size = new Size(200, 18), Text = "Licence information" };
		GroupBoxHomeQuickStatus = new GroupBox { Location = new Point(400, 154), Size = new Size(384, 160), Text = "Quick status" };
		GroupBoxHomeQuickStatus.Controls.AddRange(new Control[] { PictureBoxHomeScheduleStatus, Label1, LabelHomeScheduleStatus, LinkLabelHomeScheduleTurnOnOff, PictureBoxHomeGuardStatus, Label2, LabelHomeGuardStatus, LinkLabelHomeGuardTurnOnOff, PictureBoxHomeUpdateStatus, Label4, LabelHomeSoftwareStatus, LinkLabelHomeSoftwareUpdates, LinkLabelLicenseInformation });
		TabPageHome = new TabPage("Home");
		TabPageHome.Controls.AddRange(new Control[] { GroupBoxHome, LabelSeparatorHome, GroupBoxHomeBackupStatus, GroupBoxHomeQuickStatus });
		// Backup.
		PictureBoxBackupStatus = new PictureBox { Location = new Point(10, 18), Size = new Size(80, 80) };
		LabelBackupStatus = new Label { Location = new Point(100, 18), Size = new Size(664, 80), Text = "Back up the profile into a folder of your choice." };
		GroupBoxBackup = new GroupBox { Location = new Point(8, 6), Size = new Size(776, 110) };
		GroupBoxBackup.Controls.AddRange(new Control[] { PictureBoxBackupStatus, LabelBackupStatus });
		LabelSeparatorBackup = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(8, 122), Size = new Size(776, 2) };
		PictureBoxBackupLocation = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelBackupLocation = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Select backup location" };
		TextBoxBackupLocation = new TextBox { Location = new Point(70, 42), ReadOnly = true, Size = new Size(690, 20) };
		GroupBoxBackupLocation = new GroupBox { Location = new Point(8, 130), Size = new Size(776, 82) };
		GroupBoxBackupLocation.Controls.AddRange(new Control[] { PictureBoxBackupLocation, LinkLabelBackupLocation, TextBoxBackupLocation });
		PictureBoxBackupNow = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelBackupNow = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Back up now" };
		LabelBackupNow = new Label { Location = new Point(70, 42), Size = new Size(690, 30), Text = "Creates a backup of the profile in the backup location." };
		GroupBoxBackupNow = new GroupBox { Location = new Point(8, 218), Size = new Size(776, 82) };
		GroupBoxBackupNow.Controls.AddRange(new Control[] { PictureBoxBackupNow, LinkLabelBackupNow, LabelBackupNow });
		PictureBoxBackupSettings = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelBackupSettings = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Backup settings" };
		LabelBackupSettings = new Label { Location = new Point(70, 42), Size = new Size(690, 30), Text = "Encryption, compression, splitting, retention, notification and reserve copies." };
		GroupBoxBackupSettings = new GroupBox { Location = new Point(8, 306), Size = new Size(776, 82) };
		GroupBoxBackupSettings.Controls.AddRange(new Control[] { PictureBoxBackupSettings, LinkLabelBackupSettings, LabelBackupSettings });
		TabPageBackup = new TabPage("Backup");
		TabPageBackup.Controls.AddRange(new Control[] { GroupBoxBackup, LabelSeparatorBackup, GroupBoxBackupLocation, GroupBoxBackupNow, GroupBoxBackupSettings });
		// Recovery.
		PictureBoxRecoveryStatus = new PictureBox { Location = new Point(10, 18), Size = new Size(80, 80) };
		LabelRecoveryStatus = new Label { Location = new Point(100, 18), Size = new Size(664, 44) };
		ButtonViewBackupFileProperties = new Button { Size = new Size(120, 30), Text = "Properties" };
		ButtonClearBackupFile = new Button { Size = new Size(120, 30), Text = "Clear" };
		ButtonSwitchToApp = new Button { Size = new Size(120, 30), Text = "Switch to app" };
		ButtonGetApp = new Button { Size = new Size(120, 30), Text = "Get app" };
		FlowLayoutPanel1 = new FlowLayoutPanel { Location = new Point(100, 66), Size = new Size(664, 38) };
		FlowLayoutPanel1.Controls.AddRange(new Control[] { ButtonViewBackupFileProperties, ButtonClearBackupFile, ButtonSwitchToApp, ButtonGetApp });
		GroupBoxRecovery = new GroupBox { Location = new Point(8, 6), Size = new Size(776, 110) };
		GroupBoxRecovery.Controls.AddRange(new Control[] { PictureBoxRecoveryStatus, LabelRecoveryStatus, FlowLayoutPanel1 });
		LabelSeparatorRecovery = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(8, 122), Size = new Size(776, 2) };
		PictureBoxRecoveryFile = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelRecoveryFile = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Select backup file" };
		LabelRecoveryFile = new Label { AutoEllipsis = true, Location = new Point(70, 42), Size = new Size(690, 30) };
		GroupBoxRecoveryFile = new GroupBox { Location = new Point(8, 130), Size = new Size(776, 82) };
		GroupBoxRecoveryFile.Controls.AddRange(new Control[] { PictureBoxRecoveryFile, LinkLabelRecoveryFile, LabelRecoveryFile });
		PictureBoxRecoverNow = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelRecoverNow = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Recover now" };
		LabelRecoverNow = new Label { Location = new Point(70, 42), Size = new Size(690, 30), Text = "Restores the profile from the selected backup file." };
		GroupBoxRecoverNow = new GroupBox { Location = new Point(8, 218), Size = new Size(776, 82) };
		GroupBoxRecoverNow.Controls.AddRange(new Control[] { PictureBoxRecoverNow, LinkLabelRecoverNow, LabelRecoverNow });
		PictureBoxRecoveryExisting = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LabelRecoveryExisting = new Label { Location = new Point(70, 18), Size = new Size(400, 18), Text = "When a file already exists:" };
		RadioButtonRecoveryExistingOverwrite = new RadioButton { Location = new Point(70, 42), Size = new Size(200, 22), Text = "Overwrite it" };
		RadioButtonRecoveryExistingRename = new RadioButton { Location = new Point(280, 42), Size = new Size(400, 22), Text = "Keep it and rename the recovered file" };
		GroupBoxRecoveryExisting = new GroupBox { Location = new Point(8, 306), Size = new Size(776, 82) };
		GroupBoxRecoveryExisting.Controls.AddRange(new Control[] { PictureBoxRecoveryExisting, LabelRecoveryExisting, RadioButtonRecoveryExistingOverwrite, RadioButtonRecoveryExistingRename });
		TabPageRecovery = new TabPage("Recovery");
		TabPageRecovery.Controls.AddRange(new Control[] { GroupBoxRecovery, LabelSeparatorRecovery, GroupBoxRecoveryFile, GroupBoxRecoverNow, GroupBoxRecoveryExisting });
		// Browse.
		PictureBoxBrowseStatus = new PictureBox { Location = new Point(10, 18), Size = new Size(80, 80) };
		LabelBrowseStatus = new Label { Location = new Point(100, 18), Size = new Size(664, 44), Text = "Select a backup file to see its folders and files." };
		ButtonBrowseFile = new Button { Location = new Point(100, 68), Size = new Size(150, 30), Text = "Select backup file" };
		ButtonViewBrowseFileProperties = new Button { Location = new Point(256, 68), Size = new Size(120, 30), Text = "Properties" };
		ButtonClearBrowseFile = new Button { Location = new Point(382, 68), Size = new Size(120, 30), Text = "Clear" };
		GroupBoxBrowse = new GroupBox { Location = new Point(8, 6), Size = new Size(776, 110) };
		GroupBoxBrowse.Controls.AddRange(new Control[] { PictureBoxBrowseStatus, LabelBrowseStatus, ButtonBrowseFile, ButtonViewBrowseFileProperties, ButtonClearBrowseFile });
		LabelSeparatorBrowse = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(8, 122), Size = new Size(776, 2) };
		ExtractToolStripMenuItem = new ToolStripMenuItem("Extract");
		ContextMenuStripBrowseTreeView = new ContextMenuStrip(components);
		ContextMenuStripBrowseTreeView.Items.Add(ExtractToolStripMenuItem);
		ExtractToolStripMenuItem1 = new ToolStripMenuItem("Extract");
		ContextMenuStripBrowseListView = new ContextMenuStrip(components);
		ContextMenuStripBrowseListView.Items.Add(ExtractToolStripMenuItem1);
		TreeViewBrowse = new TreeView { ContextMenuStrip = ContextMenuStripBrowseTreeView, Dock = DockStyle.Fill, HideSelection = false, ImageList = ImageListBrowse };
		ColumnHeader1 = new ColumnHeader { Text = "Name", Width = 220 };
		ColumnHeader2 = new ColumnHeader { Text = "Size", Width = 90 };
		ColumnHeader3 = new ColumnHeader { Text = "Date", Width = 130 };
		ColumnHeader4 = new ColumnHeader { Text = "Ratio", Width = 60 };
		ListViewBrowse = new ListView { ContextMenuStrip = ContextMenuStripBrowseListView, Dock = DockStyle.Fill, FullRowSelect = true, SmallImageList = ImageListBrowse, View = View.Details };
		ListViewBrowse.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3, ColumnHeader4 });
		SplitContainerBrowse = new SplitContainer { Location = new Point(8, 130), Size = new Size(776, 356), SplitterDistance = 240 };
		SplitContainerBrowse.Panel1.Controls.Add(TreeViewBrowse);
		SplitContainerBrowse.Panel2.Controls.Add(ListViewBrowse);
		TabPageBrowse = new TabPage("Browse");
		TabPageBrowse.Controls.AddRange(new Control[] { GroupBoxBrowse, LabelSeparatorBrowse, SplitContainerBrowse });
		// Schedule.
		PictureBoxScheduleStatus = new PictureBox { Location = new Point(10, 18), Size = new Size(80, 80) };
		LabelScheduleStatus = new Label { Location = new Point(100, 18), Size = new Size(664, 44), Text = "Back up the profile automatically at the times you choose." };
		ButtonScheduleDisable = new Button { Location = new Point(100, 68), Size = new Size(150, 30), Text = "Turn off" };
		GroupBoxSchedule = new GroupBox { Location = new Point(8, 6), Size = new Size(776, 110) };
		GroupBoxSchedule.Controls.AddRange(new Control[] { PictureBoxScheduleStatus, LabelScheduleStatus, ButtonScheduleDisable });
		LabelSeparatorSchedule = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(8, 122), Size = new Size(776, 2) };
		PictureBoxScheduleNow = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelScheduleNow = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Turn on the schedule" };
		LabelScheduleNow = new Label { Location = new Point(70, 42), Size = new Size(690, 30), Text = "Turns the scheduled backup on or off." };
		GroupBoxScheduleNow = new GroupBox { Location = new Point(8, 130), Size = new Size(776, 82) };
		GroupBoxScheduleNow.Controls.AddRange(new Control[] { PictureBoxScheduleNow, LinkLabelScheduleNow, LabelScheduleNow });
		PictureBoxScheduleSettings = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelScheduleSettings = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Schedule settings" };
		LabelScheduleSettings = new Label { Location = new Point(70, 42), Size = new Size(690, 30), Text = "When the scheduled backup runs and under which user." };
		GroupBoxScheduleSettings = new GroupBox { Location = new Point(8, 218), Size = new Size(776, 82) };
		GroupBoxScheduleSettings.Controls.AddRange(new Control[] { PictureBoxScheduleSettings, LinkLabelScheduleSettings, LabelScheduleSettings });
		PictureBoxScheduleLocation = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelScheduleLocation = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Select schedule location" };
		TextBoxScheduleLocation = new TextBox { Location = new Point(70, 42), ReadOnly = true, Size = new Size(690, 20) };
		GroupBoxScheduleLocation = new GroupBox { Location = new Point(8, 306), Size = new Size(776, 82) };
		GroupBoxScheduleLocation.Controls.AddRange(new Control[] { PictureBoxScheduleLocation, LinkLabelScheduleLocation, TextBoxScheduleLocation });
		TabPageSchedule = new TabPage("Schedule");
		TabPageSchedule.Controls.AddRange(new Control[] { GroupBoxSchedule, LabelSeparatorSchedule, GroupBoxScheduleNow, GroupBoxScheduleSettings, GroupBoxScheduleLocation });
		// Guard.
		PictureBoxGuardStatus = new PictureBox { Location = new Point(10, 18), Size = new Size(80, 80) };
		LabelGuardStatus = new Label { Location = new Point(100, 18), Size = new Size(664, 44), Text = "Back up the profile whenever it changes." };
		ButtonGuardDisable = new Button { Location = new Point(100, 68), Size = new Size(150, 30), Text = "Turn off" };
		GroupBoxGuard = new GroupBox { Location = new Point(8, 6), Size = new Size(776, 110) };
		GroupBoxGuard.Controls.AddRange(new Control[] { PictureBoxGuardStatus, LabelGuardStatus, ButtonGuardDisable });
		LabelSeparatorGuard = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(8, 122), Size = new Size(776, 2) };
		PictureBoxGuardEnable = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelGuardEnable = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Turn on the guard" };
		LabelGuardEnable = new Label { Location = new Point(70, 42), Size = new Size(690, 30), Text = "Turns the guard on or off." };
		GroupBoxGuardEnable = new GroupBox { Location = new Point(8, 130), Size = new Size(776, 82) };
		GroupBoxGuardEnable.Controls.AddRange(new Control[] { PictureBoxGuardEnable, LinkLabelGuardEnable, LabelGuardEnable });
		PictureBoxGuardSettings = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelGuardSettings = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Guard backup settings" };
		LabelGuardSettings = new Label { Location = new Point(70, 42), Size = new Size(690, 30), Text = "The backup settings the guard uses." };
		GroupBoxGuardSettings = new GroupBox { Location = new Point(8, 218), Size = new Size(776, 82) };
		GroupBoxGuardSettings.Controls.AddRange(new Control[] { PictureBoxGuardSettings, LinkLabelGuardSettings, LabelGuardSettings });
		PictureBoxGuardLocation = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelGuardLocation = new LinkLabel { Location = new Point(70, 18), Size = new Size(400, 18), Text = "Select guard location" };
		TextBoxGuardLocation = new TextBox { Location = new Point(70, 42), ReadOnly = true, Size = new Size(690, 20) };
		GroupBoxGuardLocation = new GroupBox { Location = new Point(8, 306), Size = new Size(776, 82) };
		GroupBoxGuardLocation.Controls.AddRange(new Control[] { PictureBoxGuardLocation, LinkLabelGuardLocation, TextBoxGuardLocation });
		TabPageGuard = new TabPage("Guard");
		TabPageGuard.Controls.AddRange(new Control[] { GroupBoxGuard, LabelSeparatorGuard, GroupBoxGuardEnable, GroupBoxGuardSettings, GroupBoxGuardLocation });
		// Tools.
		PictureBoxTools = new PictureBox { Location = new Point(10, 18), Size = new Size(80, 80) };
		LabelTools = new Label { Location = new Point(100, 18), Size = new Size(664, 44), Text = "Tools for the profile and the program." };
		ButtonSelectUserProfile = new Button { Location = new Point(100, 68), Size = new Size(150, 30), Text = "Select user profile" };
		ButtonPortableBackupMode = new Button { Location = new Point(256, 68), Size = new Size(150, 30), Text = "Portable mode" };
		GroupBoxTools = new GroupBox { Location = new Point(8, 6), Size = new Size(776, 110) };
		GroupBoxTools.Controls.AddRange(new Control[] { PictureBoxTools, LabelTools, ButtonSelectUserProfile, ButtonPortableBackupMode });
		LabelSeparatorTools = new Label { BorderStyle = BorderStyle.Fixed3D, Location = new Point(8, 122), Size = new Size(776, 2) };
		PictureBoxToolsDeleteProfile = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelToolsDeleteProfile = new LinkLabel { Location = new Point(70, 18), Size = new Size(170, 18), Text = "Delete profile" };
		LabelToolsDeleteProfile = new Label { Location = new Point(10, 74), Size = new Size(230, 60), Text = "Deletes the selected user profile." };
		GroupBoxToolsDeleteProfile = new GroupBox { Size = new Size(250, 150) };
		GroupBoxToolsDeleteProfile.Controls.AddRange(new Control[] { PictureBoxToolsDeleteProfile, LinkLabelToolsDeleteProfile, LabelToolsDeleteProfile });
		PictureBoxToolsPortable = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelToolsPortable = new LinkLabel { Location = new Point(70, 18), Size = new Size(170, 18), Text = "Portable mode" };
		LabelToolsPortable = new Label { Location = new Point(10, 74), Size = new Size(230, 60), Text = "Creates a portable profile in a folder of your choice." };
		GroupBoxToolsPortable = new GroupBox { Size = new Size(250, 150) };
		GroupBoxToolsPortable.Controls.AddRange(new Control[] { PictureBoxToolsPortable, LinkLabelToolsPortable, LabelToolsPortable });
		PictureBoxTestMode = new PictureBox { Location = new Point(10, 18), Size = new Size(48, 48) };
		LinkLabelTestMode = new LinkLabel { Location = new Point(70, 18), Size = new Size(170, 18), Text = "Test mode" };
		LabelTestMode = new Label { Location = new Point(10, 74), Size = new Size(230, 60), Text = "Tests every file of the last backup." };
		GroupBoxTestMode = new GroupBox { Size = new Size(250, 150) };
		GroupBoxTestMode.Controls.AddRange(new Control[] { PictureBoxTestMode, LinkLabelTestMode, LabelTestMode });
		TableLayoutPanel1 = new TableLayoutPanel { ColumnCount = 3, Location = new Point(8, 130), Size = new Size(776, 160) };
		TableLayoutPanel1.Controls.AddRange(new Control[] { GroupBoxToolsDeleteProfile, GroupBoxToolsPortable, GroupBoxTestMode });
		TabPageTools = new TabPage("Tools");
		TabPageTools.Controls.AddRange(new Control[] { GroupBoxTools, LabelSeparatorTools, TableLayoutPanel1 });
		TabControl1 = new TabControl { ImageList = ImageList1, Location = new Point(0, 40), Size = new Size(800, 520) };
		TabControl1.TabPages.AddRange(new TabPage[] { TabPageHome, TabPageBackup, TabPageRecovery, TabPageBrowse, TabPageSchedule, TabPageGuard, TabPageTools });
		// MainForm
		ClientSize = new Size(800, 560);
		Controls.AddRange(new Control[] { LabelStatus, PictureBoxOptions, PictureBoxHelpMenu, PictureBoxFileMenu, TabControl1 });
		FormBorderStyle = FormBorderStyle.FixedSingle;
		KeyPreview = true;
		MaximizeBox = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Backup";
	}
}
