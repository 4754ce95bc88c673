/*
 * Serves the Tools tab: moving the data folder, listing and choosing user profiles, deleting a
 * profile, resetting settings, testing the last backup and checking for software updates. Each
 * change lives in AppSettings and is written with AppSettings.Save or, for the data folder, a note
 * file. The update check takes three steps that share updateMessage: CheckForUpdates shows a wait
 * window and starts the form's BackgroundWorker. UpdateCheck_DoWork then downloads and parses the
 * release list away from the UI thread, and UpdateCheck_Completed picks the newest newer release
 * through NewerRelease and reports it. UI handlers report failures through ToolError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using App.Logging;
using AppCore;
using BackupApp;
using Drawing;

namespace ErrorReporting
{
    // Tools tab, portable mode, data path and software updates.
    internal static partial class TrustVerifier
    {
        /// <summary>The form the manual update check shows its wait and result in; null for the check at start.</summary>
        private static Messages.MessageForm updateMessage;

        internal static void EnablePortableMode(MainForm form)
        {
            new About.ProfileLocationForm().ShowDialog(form);
        }

        internal static void SetDataPath(MainForm form)
        {
            try
            {
                // The dialog opens at the current data folder.
                form.FolderBrowserDialogPortableMode.SelectedPath = AppSettings.DataPath;
                if (form.FolderBrowserDialogPortableMode.ShowDialog(form) == DialogResult.OK)
                {
                    MoveDataPath(form.FolderBrowserDialogPortableMode.SelectedPath);
                    MessageBox.Show("The program's data folder is now " + AppSettings.DataPath, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                ToolError("SetDataPath", e);
            }
        }

        /// <summary>Moves the program's data files to the folder and notes it at the default place for the next start.</summary>
        internal static void MoveDataPath(string target)
        {
            // Only files directly in the current folder move; subfolders stay where they are.
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(AppSettings.DataPath))
            {
                string moved = Path.Combine(target, Path.GetFileName(file));
                // A file of the same name in the target is deleted first because File.Move does
                // not overwrite.
                File.Delete(moved);
                File.Move(file, moved);
            }
            AppSettings.DataPath = target;
            // The log file follows the data into the new folder.
            AppSettings.LogPathHash = Path.Combine(target, "Log.txt");
            // The default folder is created first because WriteAllText does not create folders.
            Directory.CreateDirectory(AppSettings.DefaultDataPath);
            File.WriteAllText(AppSettings.DataPathNote, target);
        }

        /// <summary>The application's profile folders: those named like its folder (Profile, Profile 2...) beside the chosen one, and that one.</summary>
        internal static List<string> ListUserProfiles()
        {
            List<string> profiles = new List<string>();
            // Picks sibling folders whose names start with ApplicationFolderName; with "Profile",
            // both "Profile" and "Profile 2" match, as does any other name starting that way.
            string parent = Path.GetDirectoryName(AppSettings.UserProfilePath);
            if (Directory.Exists(parent))
                profiles.AddRange(Directory.GetDirectories(parent, AppSettings.PathConstants.ApplicationFolderName + "*"));
            // Contains compares exact strings, so a chosen path that differs in case or trailing
            // separator is added a second time.
            if (!profiles.Contains(AppSettings.UserProfilePath))
                profiles.Add(AppSettings.UserProfilePath);
            return profiles;
        }

        internal static void SelectUserProfile(string path)
        {
            AppSettings.UserProfilePath = path;
            // Only the path is stored and saved.
            AppSettings.Save();
        }

        internal static void DeleteProfile(MainForm form)
        {
            try
            {
                string path = AppSettings.UserProfilePath;
                if (MessageBox.Show("Delete the profile " + path + " and all its files?", form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    ProgressForm progress = new ProgressForm();
                    progress.Text = "Deleting the profile";
                    // The dialog is given the profile path and shown modally over the main window.
                    progress.SourcePath = path;
                    progress.ShowDialog(form);
                }
            }
            catch (Exception e)
            {
                ToolError("DeleteProfile", e);
            }
        }

        internal static void ResetApplication(MainForm form)
        {
            try
            {
                if (MessageBox.Show("Clear all settings and records and restart with the defaults?", form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    ResetSettings();
                    // Settings are saved by ResetSettings before Restart closes this instance and
                    // starts a new one.
                    Application.Restart();
                }
            }
            catch (Exception e)
            {
                ToolError("ResetApplication", e);
            }
        }

        /// <summary>Puts the saved settings and records back to their defaults; the licence record and the purchase reminder stay.</summary>
        internal static void ResetSettings()
        {
            // The old record is read first so Attempts, Expiry, LastCheck, Plan and Tier carry
            // over; Prompts starts from new TrialFlags.
            Email.LicenseDetails licence = AppSettings.Repository;
            AppSettings.ManifestPath = "";
            AppSettings.Repository = new Email.LicenseDetails { Prompts = new AssemblyGuard.TrialFlags(), Attempts = licence.Attempts, Expiry = licence.Expiry, LastCheck = licence.LastCheck, Plan = licence.Plan, Tier = licence.Tier };
            // All three profiles start again from NewProfile.
            AppSettings.PrimaryTransferQueue = AppSettings.NewProfile();
            AppSettings.SecondaryTransferQueue = AppSettings.NewProfile();
            AppSettings.GuardTransferQueue = AppSettings.NewProfile();
            // Both tabs and the last backup get the NoFile name, so nothing counts as chosen.
            AppSettings.PrimaryWatcher = new UpdateInfo { FileName = AppSettings.NoFile };
            AppSettings.SecondaryWatcher = new UpdateInfo { FileName = AppSettings.NoFile };
            AppSettings.LastBackup = new LicensingRecords.LicenseRecord { Path = AppSettings.NoFile };
            // The protected application falls back to the application folder name as both Name and
            // Publisher.
            AppSettings.ProtectedApplication = new UpdateInfo { Name = AppSettings.PathConstants.ApplicationFolderName, Publisher = AppSettings.PathConstants.ApplicationFolderName, IsMandatory = true };
            AppSettings.IndividualBackupSettings = false;
            AppSettings.UseLocalHelp = false;
            AppSettings.UserProfilePath = AppSettings.DefaultUserProfilePath;
            AppSettings.Save();
        }

        internal static void TestLastBackup(MainForm form)
        {
            try
            {
                string path = AppSettings.LastBackup.Path;
                // A missing last backup gets an information message instead of the test window.
                if (!File.Exists(path))
                {
                    MessageBox.Show("There is no backup to test yet.", form.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                RunLogForm log = new RunLogForm();
                // The test window receives one entry with the backup's path and size.
                log.fileEntries.Add(new App.Controls.ArchiveEntry { ArchiveName = path, ArchiveSize = new FileInfo(path).Length });
                log.ShowDialog(form);
            }
            catch (Exception e)
            {
                ToolError("TestLastBackup", e);
            }
        }

        internal static void CheckForUpdates(MainForm form)
        {
            try
            {
                // While a check runs, further requests are ignored, so only one wait window exists
                // at a time.
                if (form.BackgroundWorkerUpdateCheck.IsBusy)
                    return;
                // Stored so UpdateCheck_Completed can write the result into this window or close
                // it.
                updateMessage = new Messages.MessageForm();
                updateMessage.Label1.Text = "Checking for updates...";
                updateMessage.Show(form);
                form.BackgroundWorkerUpdateCheck.RunWorkerAsync();
            }
            catch (Exception e)
            {
                ToolError("CheckForUpdates", e);
            }
        }

        internal static void UpdateCheck_DoWork(MainForm form, DoWorkEventArgs e)
        {
            List<UpdateInfo> releases = new List<UpdateInfo>();
            // Runs on the worker thread and touches no form; each non-empty line must be
            // "version|date|notes", with the date parsed in the invariant culture.
            foreach (string line in UpdateService.UpdateServer.Get(AppSettings.UpdateServerAddress, AppSettings.ReleaseListPath).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('|');
                // A line with fewer than three parts or an unparsable date throws, and the worker
                // hands that to UpdateCheck_Completed as e.Error; a '|' inside the notes cuts them
                // short.
                releases.Add(new UpdateInfo { Version = parts[0], ReleasedTicks = DateTime.Parse(parts[1], CultureInfo.InvariantCulture).Ticks, ReleaseNotes = parts[2] });
            }
            e.Result = releases;
        }

        /// <summary>The newest release that is newer than this program, or null.</summary>
        internal static UpdateInfo NewerRelease(List<UpdateInfo> releases)
        {
            UpdateInfo newest = null;
            foreach (UpdateInfo release in releases)
            {
                // The first candidate is compared with this assembly's version, later ones with
                // the best so far: with program 1.2 and releases 1.1, 1.3 and 1.2.5, only 1.3
                // passes, so 1.3 is returned.
                if (new Version(release.Version) > (newest == null ? typeof(TrustVerifier).Assembly.GetName().Version : new Version(newest.Version)))
                    newest = release;
            }
            return newest;
        }

        internal static void UpdateCheck_Completed(MainForm form, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Messages.MessageForm message = updateMessage;
                // Taken and cleared first, so a check at start finds null and the next manual
                // check gets a new window.
                updateMessage = null;
                if (e.Error != null)
                {
                    PathDefaults.WriteLog("UpdateCheck", e.Error);
                    // A failed check at start is only logged; a manual one also shows the error in
                    // its window.
                    if (message != null)
                        message.Label1.Text = "The update server cannot be reached: " + e.Error.Message;
                    return;
                }
                List<UpdateInfo> releases = (List<UpdateInfo>)e.Result;
                UpdateInfo newer = NewerRelease(releases);
                if (newer != null)
                {
                    // The balloon shows for both kinds of check whenever a newer release exists;
                    // 10000 is its timeout in milliseconds.
                    form.NotifyIconUpdate.Visible = true;
                    form.NotifyIconUpdate.ShowBalloonTip(10000, "Software update", "Version " + newer.Version + " is available.", ToolTipIcon.Info);
                }
                // A check at start ends here, having shown at most the balloon.
                if (message == null)
                    return;
                if (newer == null)
                {
                    message.Label1.Text = "This program is up to date.";
                    return;
                }
                // The wait window closes and the full release list is shown, not only the newer
                // release.
                message.Close();
                Retention.ReleaseHistoryForm history = new Retention.ReleaseHistoryForm();
                history.Releases = releases;
                history.ShowDialog(form);
            }
            catch (Exception ex)
            {
                ToolError("UpdateCheck_Completed", ex);
            }
        }

        internal static void ToolError(string place, Exception e)
        {
            PathDefaults.WriteLog(place, e);
            // The title joins the vendor and product names with a space.
            MessageBox.Show(e.Message, AppSettings.PathConstants.VendorName + " " + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
