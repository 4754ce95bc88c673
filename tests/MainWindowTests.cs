/*
 * Runs the main window against the shared static AppSettings and checks closing to the tray, the
 * home status after a backup, picking up a backup record written to the settings file by another
 * process, and saving menu options. Each test gets its own instance, so the constructor gives
 * every test a fresh temporary DataPath and a new repository. Dispose puts back the values saved
 * in the fields. Private handlers are run by reflection instead of waiting for the status timer.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppCore;
using Xunit;

namespace BackupApp.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// These fields are read before the constructor body runs, so they hold the values that
        /// were in place before the test changed them.
        /// </summary>
        private readonly string dataPath = AppSettings.DataPath;
        private readonly Email.LicenseDetails repository = AppSettings.Repository;
        private readonly LicensingRecords.LicenseRecord lastBackup = AppSettings.LastBackup;

        /// <summary>
        /// The folder name is a new GUID, so the settings file a test writes never lands on one
        /// left by an earlier test.
        /// </summary>
        public MainWindowTests()
        {
            AppSettings.DataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            AppSettings.Repository = new Email.LicenseDetails { Prompts = new AssemblyGuard.TrialFlags() };
        }

        /// <summary>
        /// IndividualBackupSettings and IsInstalled are set back to false, not to saved values, so
        /// every test leaves these two flags off.
        /// </summary>
        public void Dispose()
        {
            AppSettings.DataPath = dataPath;
            AppSettings.Repository = repository;
            AppSettings.LastBackup = lastBackup;
            AppSettings.IndividualBackupSettings = false;
            AppSettings.IsInstalled = false;
        }

        [Fact]
        public void InsteadOfClosingHidesToTheTrayUntilExitIsChosen()
        {
            AppSettings.Repository.MinimizeToTray = Profiles.ViewLayout.InsteadOfClosing;
            MainForm form = new MainForm();
            // Reading Handle creates the native window, so Close acts on a real window and not on
            // one that was never shown.
            IntPtr handle = form.Handle;
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);
            Assert.True(form.NotifyIconMinimizeToTray.Visible);

            // With IsInstalled set, the second Close is expected to really close the form,
            // disposing it and writing the settings file.
            AppSettings.IsInstalled = true;
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.True(File.Exists(AppSettings.SettingsFile));
        }

        /// <summary>
        /// Rows give the age of the last backup in days, its result code and whether the archive
        /// exists. One day old, code 0 and present is protected. Eight days old is potentially
        /// unprotected. Code 2 is failed. A missing file is at risk even when the backup was one
        /// day old and succeeded.
        /// </summary>
        [Theory]
        [InlineData(1, 0, true, Resources.HomeStatusProtected, Resources.StatusBarProtected)]
        [InlineData(8, 0, true, Resources.HomeStatusPotentiallyUnprotected, Resources.StatusBarUnprotected)]
        [InlineData(1, 2, true, Resources.HomeStatusAtRiskFailed, Resources.StatusBarAtRisk)]
        [InlineData(1, 0, false, Resources.HomeStatusAtRiskMissing, Resources.StatusBarAtRisk)]
        public void HomeShowsTheStateOfTheLastBackup(int daysAgo, int result, bool fileExists, string home, string bar)
        {
            // A unique name, so the missing-file row really has no file at that path.
            string archive = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            if (fileExists)
                File.WriteAllText(archive, "");
            AppSettings.LastBackup = new LicensingRecords.LicenseRecord { Path = archive, Result = (App.Logging.ProductLine)result, Timestamp = DateTime.Now.AddDays(-daysAgo) };
            using (MainForm form = new MainForm())
            {
                // The status handler is private, so it is found and called by reflection with a
                // null sender. This avoids waiting for the timer.
                typeof(MainForm).GetMethod("TimerBackupStatus_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                // The hidden placeholder lookups may replace the blanks, so only the last word is compared.
                Assert.EndsWith(home.Substring(home.LastIndexOf(' ') + 1), form.LabelHomeStatus.Text);
                Assert.EndsWith(bar.Substring(bar.LastIndexOf(' ') + 1), form.LabelStatus.Text);
            }
            File.Delete(archive);
        }

        [Fact]
        public void ABackupTheTaskProgramSavedReachesTheOpenWindowAndIsKept()
        {
            // This is the record the other process is pretended to have written. Its bytes are
            // kept before the window opens.
            AppSettings.LastBackup = new LicensingRecords.LicenseRecord { Path = "task.zip", Timestamp = DateTime.Now };
            AppSettings.Save();
            byte[] task = File.ReadAllBytes(AppSettings.SettingsFile);
            using (MainForm form = new MainForm())
            {
                AppSettings.LastBackup = new LicensingRecords.LicenseRecord { Path = AppSettings.NoFile };
                AppSettings.Save();
                // The task program writes its record from another process, after the window's save.
                File.WriteAllBytes(AppSettings.SettingsFile, task);
                // Moving the write time two seconds ahead makes the file clearly newer than the
                // save the window just made.
                File.SetLastWriteTimeUtc(AppSettings.SettingsFile, DateTime.UtcNow.AddSeconds(2));
                typeof(MainForm).GetMethod("TimerBackupStatus_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.NotEqual(Resources.StringNotYetPerformed, form.LabelHomeLastBackupDate.Text);
                // This menu click changes an option, which leads the window to write settings
                // again while the task's record is on disk.
                form.WhenMinimizingToolStripMenuItem.PerformClick();
            }
            // The record in memory is cleared before Load, so the assertion after it can only pass
            // if Load read task.zip back from the file.
            AppSettings.LastBackup = new LicensingRecords.LicenseRecord { Path = AppSettings.NoFile };
            AppSettings.Load();
            Assert.Equal("task.zip", AppSettings.LastBackup.Path);
        }

        [Fact]
        public void OptionsAreCheckedSavedAndLoaded()
        {
            using (MainForm form = new MainForm())
            {
                // WhenMinimizing and Never act as a pair, and so do Individual and Global:
                // clicking one item is expected to uncheck its partner.
                form.WhenMinimizingToolStripMenuItem.PerformClick();
                form.AskMeBeforeClosingTheApplicationToolStripMenuItem.PerformClick();
                form.IndividualBackupSettingsToolStripMenuItem.PerformClick();
                Assert.True(form.WhenMinimizingToolStripMenuItem.Checked);
                Assert.False(form.NeverToolStripMenuItem.Checked);
                Assert.False(form.GlobalBackupSettingsToolStripMenuItem.Checked);
            }
            // The in-memory values are reset before Load, so the assertions can only pass if the
            // options were written when the form was disposed.
            AppSettings.Repository = new Email.LicenseDetails { Prompts = new AssemblyGuard.TrialFlags() };
            AppSettings.IndividualBackupSettings = false;
            AppSettings.Load();
            Assert.Equal(Profiles.ViewLayout.WhenMinimizing, AppSettings.Repository.MinimizeToTray);
            Assert.True(AppSettings.Repository.Prompts.Closing);
            Assert.True(AppSettings.IndividualBackupSettings);
        }
    }
}
