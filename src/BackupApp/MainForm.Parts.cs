/*
 * Handles the main window's life cycle, its options menu and the clicks that hand work to
 * TrustVerifier. Load reads AppSettings, fills the two location boxes, syncs the menu checks, then
 * starts the status timer and the license and update checks in the background; Shown forces a
 * first status tick. Each option handler changes one setting and calls SaveOptions, which saves
 * and then re-reads every check from the settings, so the menu mirrors what was stored. Handlers
 * that can fail log the exception through PathDefaults.WriteLog and show it in a message box
 * titled with the product name, between ProjectData's error calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using AppCore;
using Drawing;
using ErrorReporting;
using Microsoft.VisualBasic.CompilerServices;
using Profiles;

namespace BackupApp;

internal partial class MainForm
{
	/// <summary>
	/// Order matters here: settings are loaded before anything reads them, and the background work
	/// starts last. Any failure skips the remaining steps, so the timer and both checks may never
	/// start, and only the error box appears.
	/// </summary>
	private void MainForm_Load(object sender, EventArgs e)
	{
		try
		{
			AppSettings.Load();
			// The two location boxes are filled once, at load, from the DestinationPath of the
			// secondary and guard queues.
			TextBoxScheduleLocation.Text = AppSettings.SecondaryTransferQueue.DestinationPath;
			TextBoxGuardLocation.Text = AppSettings.GuardTransferQueue.DestinationPath;
			CheckOptions();
			TimerBackupStatus.Start();
			// Both workers are started once, here. RunWorkerAsync throws on a worker that is still
			// busy, so starting one again elsewhere needs an IsBusy check.
			BackgroundWorkerLicenseCheck.RunWorkerAsync();
			BackgroundWorkerUpdateCheck.RunWorkerAsync();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			// The log and message texts come from getStringDelegate by number. The title joins
			// VendorName, the looked-up string 107393861 and ProductFolderName, the same title
			// every catch below builds.
			PathDefaults.WriteLog(getStringDelegate(107408611), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408602), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void MainForm_Shown(object sender, EventArgs e)
	{
		// The first status refresh runs at once instead of after the timer's interval.
		TimerBackupStatus_Tick(sender, e);
	}

	private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		try
		{
			// Exit sets IsInstalled and has asked already; other closes by the user hide to
			// the tray in the "instead of closing" mode, else ask when asking is on.
			if (!AppSettings.IsInstalled && e.CloseReason == CloseReason.UserClosing)
			{
				// InsteadOfClosing takes precedence over the prompt: the close is cancelled
				// without asking, even when Prompts.Closing is on.
				if (AppSettings.Repository.MinimizeToTray == ViewLayout.InsteadOfClosing)
				{
					e.Cancel = true;
					TrustVerifier.MinimizeToTray(this);
				}
				else if (AppSettings.Repository.Prompts.Closing && MessageBox.Show(Resources.AskOnExit, string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					// Only an answer other than Yes cancels. With Prompts.Closing off, && stops
					// early, so no question is asked and the form closes.
					e.Cancel = true;
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408585), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408576), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		try
		{
			// Settings are saved once more as the form closes. FormClosed cannot cancel, so a
			// failure here is logged and shown, but the form still closes.
			AppSettings.Save();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408559), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408550), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void MainForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F1)
		{
			// F1 runs the same handler as the documentation menu item, passing the KeyEventArgs as
			// its EventArgs.
			DocumentationToolStripMenuItem_Click(sender, e);
		}
	}

	/// <summary>The software line of the quick status: the update check shows NotifyIconUpdate when a newer release exists.</summary>
	internal void RefreshHomeTab()
	{
		// Both lines test NotifyIconUpdate.Visible, so icon and text always agree: visible gives
		// the warning icon with StringUpdateAvailable, hidden gives the OK icon with
		// StringUpToDate.
		PictureBoxHomeUpdateStatus.Image = NotifyIconUpdate.Visible ? Resources.StatusSecurityWarning_16x : Resources.StatusSecurityOK_16x;
		LabelHomeSoftwareStatus.Text = NotifyIconUpdate.Visible ? Resources.StringUpdateAvailable : Resources.StringUpToDate;
	}

	/// <summary>Sets the options menu's checks from the settings.</summary>
	private void CheckOptions()
	{
		AskMeBeforeClosingTheApplicationToolStripMenuItem.Checked = AppSettings.Repository.Prompts.Closing;
		// The three tray checks compare one value, so at most one is checked; for each ViewLayout
		// value the menu sets, exactly one is.
		NeverToolStripMenuItem.Checked = AppSettings.Repository.MinimizeToTray == ViewLayout.Never;
		WhenMinimizingToolStripMenuItem.Checked = AppSettings.Repository.MinimizeToTray == ViewLayout.WhenMinimizing;
		InsteadOfClosingToolStripMenuItem.Checked = AppSettings.Repository.MinimizeToTray == ViewLayout.InsteadOfClosing;
		EnableOneClickBackupToolStripMenuItem.Checked = AppSettings.Repository.OneClickBackup;
		UseLocalHelpToolStripMenuItem.Checked = AppSettings.UseLocalHelp;
		// Local and online help are two checks over one bool, so they are always opposite; the
		// global and individual settings pair below works the same way.
		UseOnlineHelpToolStripMenuItem.Checked = !AppSettings.UseLocalHelp;
		GlobalBackupSettingsToolStripMenuItem.Checked = !AppSettings.IndividualBackupSettings;
		IndividualBackupSettingsToolStripMenuItem.Checked = AppSettings.IndividualBackupSettings;
	}

	/// <summary>Saves a changed option and shows it checked.</summary>
	private void SaveOptions()
	{
		try
		{
			// Save runs before CheckOptions. If saving throws, the new value stays in AppSettings
			// but the checks are not refreshed, so the menu shows the old state until CheckOptions
			// runs again.
			AppSettings.Save();
			CheckOptions();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408533), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408524), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void AskMeBeforeClosingTheApplicationToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// This toggles rather than sets, so each click flips the stored value; OneClickBackup
		// works the same way.
		AppSettings.Repository.Prompts.Closing = !AppSettings.Repository.Prompts.Closing;
		SaveOptions();
	}

	private void NeverToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// The tray-mode items set a fixed value, so clicking the item that is already checked just
		// saves again.
		AppSettings.Repository.MinimizeToTray = ViewLayout.Never;
		SaveOptions();
	}

	private void WhenMinimizingToolStripMenuItem_Click(object sender, EventArgs e)
	{
		AppSettings.Repository.MinimizeToTray = ViewLayout.WhenMinimizing;
		SaveOptions();
	}

	private void InsteadOfClosingToolStripMenuItem_Click(object sender, EventArgs e)
	{
		AppSettings.Repository.MinimizeToTray = ViewLayout.InsteadOfClosing;
		SaveOptions();
	}

	private void EnableOneClickBackupToolStripMenuItem_Click(object sender, EventArgs e)
	{
		AppSettings.Repository.OneClickBackup = !AppSettings.Repository.OneClickBackup;
		SaveOptions();
	}

	private void UseLocalHelpToolStripMenuItem_Click(object sender, EventArgs e)
	{
		AppSettings.UseLocalHelp = true;
		SaveOptions();
	}

	private void UseOnlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
	{
		AppSettings.UseLocalHelp = false;
		SaveOptions();
	}

	private void GlobalBackupSettingsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		AppSettings.IndividualBackupSettings = false;
		SaveOptions();
	}

	private void IndividualBackupSettingsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		AppSettings.IndividualBackupSettings = true;
		SaveOptions();
	}

	private void PictureBoxHelpMenu_Click(object sender, EventArgs e)
	{
		try
		{
			// PointToClient turns the screen cursor position into PictureBoxHelpMenu coordinates,
			// which is what Show(control, point) expects, so the menu opens under the pointer.
			ContextMenuStripHelpMenu.Show(PictureBoxHelpMenu, PictureBoxHelpMenu.PointToClient(Cursor.Position));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408507), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408498), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void PictureBoxOptions_Click(object sender, EventArgs e)
	{
		try
		{
			// Uses the same placement as the help menu, but relative to PictureBoxOptions.
			ContextMenuStripOptionsMenu.Show(PictureBoxOptions, PictureBoxOptions.PointToClient(Cursor.Position));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408481), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408472), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void KnowledgeBaseToolStripMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			// The knowledge-base link is opened through Process.Start; if that fails, the failure
			// is logged and shown instead of reaching the user unhandled.
			Process.Start(Resources.WebsiteKnowledgeBase);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408455), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408446), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void TechnicalSupportToolStripMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			Process.Start(Resources.WebsiteSupport);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			PathDefaults.WriteLog(getStringDelegate(107408429), ex);
			MessageBox.Show(string.Concat(getStringDelegate(107408420), ex.Message), string.Concat(AppSettings.PathConstants.VendorName, getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void DeactivateLicenseKeyToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// These handlers pass the form itself to TrustVerifier and catch nothing here, so any
		// exception from those calls leaves the handler.
		TrustVerifier.DeactivateLicense(this);
	}

	private void SetDataPathToolStripMenuItem_Click(object sender, EventArgs e)
	{
		TrustVerifier.SetDataPath(this);
	}

	private void ResetTheApplicationToolStripMenuItem_Click(object sender, EventArgs e)
	{
		TrustVerifier.ResetApplication(this);
	}

	private void PictureBoxToolsDeleteProfile_Click(object sender, EventArgs e)
	{
		TrustVerifier.DeleteProfile(this);
	}

	private void PictureBoxToolsPortable_Click(object sender, EventArgs e)
	{
		// Routes to the portable-mode button's handler, so the picture box and the button always
		// do the same thing.
		ButtonPortableBackupMode_Click(sender, e);
	}

	private void PictureBoxTestMode_Click(object sender, EventArgs e)
	{
		TrustVerifier.TestLastBackup(this);
	}

	private void BackgroundWorkerLicenseCheck_DoWork(object sender, DoWorkEventArgs e)
	{
		// The license and update workers only forward their events. Because they were started from
		// Load on the UI thread, DoWork runs on a pool thread and the Completed handlers run back
		// on the UI thread.
		TrustVerifier.LicenseCheck_DoWork(this, e);
	}

	private void BackgroundWorkerLicenseCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		TrustVerifier.LicenseCheck_Completed(this, e);
	}

	private void BackgroundWorkerUpdateCheck_DoWork(object sender, DoWorkEventArgs e)
	{
		TrustVerifier.UpdateCheck_DoWork(this, e);
	}

	private void BackgroundWorkerUpdateCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		TrustVerifier.UpdateCheck_Completed(this, e);
	}

	private void LinkLabelBackupLocation_Click(object sender, EventArgs e)
	{
		TrustVerifier.SelectBackupLocation(this);
	}

	private void LinkLabelBackupNow_Click(object sender, EventArgs e)
	{
		TrustVerifier.StartBackup(this, true);
	}

	private void LinkLabelBackupSettings_Click(object sender, EventArgs e)
	{
		// This link always opens PrimaryTransferQueue, whereas the guard settings link chooses by
		// IndividualBackupSettings.
		TrustVerifier.OpenBackupSettings(this, AppSettings.PrimaryTransferQueue);
	}

	private void LinkLabelRecoveryFile_Click(object sender, EventArgs e)
	{
		TrustVerifier.SelectRecoveryFile(this);
	}

	private void LinkLabelRecoverNow_Click(object sender, EventArgs e)
	{
		TrustVerifier.RecoverNow(this);
	}

	private void TimerRecoveryAppCheck_Tick(object sender, EventArgs e)
	{
		TrustVerifier.CheckRecoveryApp(this);
	}

	private void ButtonGetApp_Click(object sender, EventArgs e)
	{
		TrustVerifier.GetApp(this);
	}

	private void LinkLabelHomeRecoverIt_Click(object sender, EventArgs e)
	{
		TrustVerifier.RecoverLastBackup(this);
	}

	private void LinkLabelHomeBrowseIt_Click(object sender, EventArgs e)
	{
		TrustVerifier.BrowseLastBackup(this);
	}

	private void TreeViewBrowse_AfterSelect(object sender, TreeViewEventArgs e)
	{
		TrustVerifier.ShowBrowseFolder(this, e.Node);
	}

	private void TreeViewBrowse_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
	{
		// A right click makes the clicked node the selected one. Setting SelectedNode raises
		// AfterSelect, which shows that folder through ShowBrowseFolder.
		if (e.Button == MouseButtons.Right)
			TreeViewBrowse.SelectedNode = e.Node;
	}

	private void ListViewBrowse_ColumnClick(object sender, ColumnClickEventArgs e)
	{
		// Passes the clicked column's index to TrustVerifier.SortBrowseList.
		TrustVerifier.SortBrowseList(this, e.Column);
	}

	private void ExtractToolStripMenuItem_Click(object sender, EventArgs e)
	{
		TrustVerifier.ExtractBrowseSelection(this, true);
	}

	private void ExtractToolStripMenuItem1_Click(object sender, EventArgs e)
	{
		TrustVerifier.ExtractBrowseSelection(this, false);
	}

	private void ButtonViewBrowseFileProperties_Click(object sender, EventArgs e)
	{
		// Settings is set on the MyProject.Forms default instance first, so it is in place when
		// ShowDialog opens that same dialog.
		MyProject.Forms.ViewBackupFileProperties.Settings = AppSettings.SecondaryWatcher;
		MyProject.Forms.ViewBackupFileProperties.ShowDialog();
	}

	private void ButtonClearBrowseFile_Click(object sender, EventArgs e)
	{
		TrustVerifier.ClearBrowseFile(this);
	}

	private void LinkLabelScheduleSettings_Click(object sender, EventArgs e)
	{
		TrustVerifier.OpenScheduleSettings(this);
	}

	private void LinkLabelScheduleLocation_Click(object sender, EventArgs e)
	{
		TrustVerifier.SelectScheduleLocation(this);
	}

	private void LinkLabelGuardSettings_Click(object sender, EventArgs e)
	{
		// With individual settings on, the guard link edits GuardTransferQueue; otherwise it edits
		// the same PrimaryTransferQueue as LinkLabelBackupSettings, so global mode shares one set
		// of settings.
		TrustVerifier.OpenBackupSettings(this, AppSettings.IndividualBackupSettings ? AppSettings.GuardTransferQueue : AppSettings.PrimaryTransferQueue);
	}

	private void LinkLabelGuardLocation_Click(object sender, EventArgs e)
	{
		TrustVerifier.SelectGuardLocation(this);
	}
}
