/*
 * Runs a backup on BackgroundWorker1 once, or, when started with /guard, hides the window and
 * reruns it whenever the folder at UserProfilePath changes. Load decides the mode and Shown either
 * hides the window or starts the worker. The worker's RunBackup reports through Report, which
 * sends status and log text to the UI thread. IsCancelled, isPaused and isClosing are plain flags
 * shared with the worker thread and polled there.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Backup_Task.Resources;

namespace Forms
{
    internal partial class MainForm
    {
        /// <summary>Started by the guard's task: watches the profile folder instead of running once.</summary>
        private bool isGuard;

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            NotifyIcon1.Visible = false;
        }

        /// <summary>A running backup is cancelled first; the window closes when it has ended.</summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BackgroundWorker1.IsBusy)
            {
                // Cancelling the close keeps the form alive until the worker ends; isClosing then
                // makes RunWorkerCompleted call Close again, even in guard mode.
                IsCancelled = true;
                isClosing = true;
                e.Cancel = true;
            }
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                AppCore.AppSettings.Load();
                BackgroundWorkerLicenseCheck.RunWorkerAsync();
                // Index 0 is the program path, so only a later, exactly matching "/guard" argument
                // counts; IndexOf returns -1 when it is absent.
                isGuard = Array.IndexOf(Environment.GetCommandLineArgs(), "/guard") > 0;
                if (isGuard)
                {
                    // A bad path throws here and is only logged; the guard still hides in Shown,
                    // with no watcher running.
                    FileSystemWatcher1.Path = AppCore.AppSettings.UserProfilePath;
                    FileSystemWatcher1.EnableRaisingEvents = true;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>Asks the licence server, which sets the edition the run goes under.</summary>
        private void BackgroundWorkerLicenseCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = ErrorReporting.TrustVerifier.CheckLicense();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Shown follows Load, so isGuard is already set; a guard waits hidden for watcher
            // events instead of backing up at once.
            if (isGuard)
                Hide();
            else
                BackgroundWorker1.RunWorkerAsync();
        }

        private void FileSystemWatcher1_Changed(object sender, FileSystemEventArgs e)
        {
            // Changes seen while a run is busy are dropped, since RunWorkerAsync on a busy worker
            // throws.
            if (!BackgroundWorker1.IsBusy)
                BackgroundWorker1.RunWorkerAsync();
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            IsRunning = true;
            // Clears a cancel left from an earlier guard run so it does not stop this one at its
            // first Report.
            IsCancelled = false;
            e.Result = RunBackup();
        }

        /// <summary>
        /// Backs up with the schedule's (or the guard's) profile, or with the backup tab's when the
        /// settings are global, into the schedule's (or the guard's) location.
        /// </summary>
        internal string RunBackup()
        {
            Profiles.BackupProfile queue = isGuard ? AppCore.AppSettings.GuardTransferQueue : AppCore.AppSettings.SecondaryTransferQueue;
            Profiles.BackupProfile profile = queue;
            if (!AppCore.AppSettings.IndividualBackupSettings)
            {
                // MemberwiseClone makes a shallow copy, so changing DestinationPath leaves
                // PrimaryTransferQueue untouched while its reference members stay shared.
                profile = (Profiles.BackupProfile)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(AppCore.AppSettings.PrimaryTransferQueue, null);
                profile.DestinationPath = queue.DestinationPath;
            }
            // The lambda reads IsCancelled each time it is called, so a later cancel from the UI
            // reaches the running backup; the returned string becomes e.Result.
            return ErrorReporting.TrustVerifier.RunBackup(profile, Report, () => IsCancelled);
        }

        /// <summary>Called by the backup on its thread; while paused it holds the backup here.</summary>
        private void Report(int percent, string text)
        {
            // Polls every 200 ms; cancelling ends the wait as well as unchecking pause.
            while (isPaused && !IsCancelled)
                Thread.Sleep(200);
            BackgroundWorker1.ReportProgress(percent);
            // Invoke waits for the UI thread; at 42 the group box reads StatusBackingUp followed
            // by " 42%".
            Invoke(new UpdateGroupBoxDelegate(UpdateGroupBox), GroupBoxProgress, StringResources.StatusBackingUp + " " + percent + "%");
            Invoke(new UpdateTextBoxDelegate(UpdateTextBox), TextBoxLog, text);
        }

        private void UpdateGroupBox(GroupBox groupBox, string text)
        {
            groupBox.Text = text;
        }

        private void UpdateTextBox(TextBox textBox, string text)
        {
            textBox.AppendText(text + Environment.NewLine);
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPercent = e.ProgressPercentage;
            ProgressBar1.Value = progressPercent;
        }

        /// <summary>Keeps the result for the main window's Home tab; the window closes unless it guards.</summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsRunning = false;
            IsComplete = true;
            if (e.Error != null)
            {
                HasErrors = true;
                LogError(e.Error);
            }
            UpdateGroupBox(GroupBoxProgress, IsCancelled ? StringResources.StatusBackupCancelled : StringResources.StatusBackupCompleted);
            try
            {
                // A failed save is logged rather than thrown, so the close below still happens.
                AppCore.AppSettings.Save();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            // A normal run closes after one backup; a guard stays for the next change unless
            // closing was requested.
            if (!isGuard || isClosing)
                Close();
        }

        private void CheckBoxPause_CheckedChanged(object sender, EventArgs e)
        {
            // Report reads isPaused on the worker thread, so the backup is held at its next
            // progress call.
            isPaused = CheckBoxPause.Checked;
            UpdateTextBox(TextBoxLog, isPaused ? StringResources.LogOperationPaused : StringResources.LogOperationResumed);
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void CancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsCancelled = true;
            // While busy, only the flag is set and the completion handler decides about closing;
            // when idle the window closes at once.
            if (!BackgroundWorker1.IsBusy)
                Close();
        }

        private void LogError(Exception ex)
        {
            // UpdateTextBox touches the control directly, so LogError is only called from
            // UI-thread handlers here.
            Drawing.PathDefaults.WriteLog(SmartAssembly.HouseOfCards.Strings.GetString(107380832), ex);
            UpdateTextBox(TextBoxLog, ex.Message);
        }
    }
}
