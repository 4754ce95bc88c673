/*
 * Checks the licensing paths: the activation wizard, the licence check at start and deactivation
 * all meet a refusal, and the program must end up in or stay in the Free state. It also checks the
 * dates set by the purchase reminder's menu and that a Licensed state lets the one-click backup of
 * MainForm write an archive. Each test gets its own DataPath from the constructor, and the last
 * one restores the other static settings it changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppCore;
using ErrorReporting;
using Xunit;

namespace BackupApp.Tests
{
    [Collection("AppSettings")]
    public class LicenceTests
    {
        public LicenceTests()
        {
            AppSettings.DataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        }

        [Fact]
        public void AnyKeyEnteredInTheActivationWizardIsRefusedAndTheProgramStaysFree()
        {
            // An empty ManifestPath means no key is stored; it must still be empty after the
            // refused activation.
            AppSettings.ManifestPath = "";
            using (About.RegistrationForm form = new About.RegistrationForm())
            {
                form.Show();
                form.TextBoxProductKey.Text = "ABCD-EFGH-1234";
                form.ButtonTabPage1Next.PerformClick();
                form.TextBoxEmail.Text = "user@example.org";
                form.TextBoxPassword.Text = "secret";
                form.ButtonTabPage2Next.PerformClick();
                // A refused key sends the wizard to the fourth page, whose label reports the
                // refusal.
                Assert.Same(form.TabPage4, form.TabControl1.SelectedTab);
                Assert.Contains("refused", form.Label39.Text);
            }
            Assert.Equal(LicenseMode.Free, AppSettings.SyncState);
            Assert.Equal("", AppSettings.ManifestPath);
        }

        [Fact]
        public void TheLicenceCheckAtStartEndsAnEditionTheServerRefuses()
        {
            AppSettings.SyncState = LicenseMode.Licensed;
            // The refusal is returned as the text "REFUSED", and the stored edition drops from
            // Licensed to Free.
            Assert.Equal("REFUSED", TrustVerifier.CheckLicense());
            Assert.Equal(LicenseMode.Free, AppSettings.SyncState);
        }

        [Fact]
        public void RefusedDeactivationKeepsTheKey()
        {
            AppSettings.ManifestPath = "ABCD-EFGH-1234";
            string message;
            // Deactivation returns false and leaves the key in ManifestPath.
            Assert.False(TrustVerifier.Deactivate(out message));
            Assert.Equal("ABCD-EFGH-1234", AppSettings.ManifestPath);
            Assert.Contains("refused", message);
        }

        [Fact]
        public void EachRemindMeChoiceSetsWhenTheReminderShowsAgain()
        {
            Func<App.Purchase.PurchaseReminderForm, ToolStripMenuItem>[] items = { f => f.RemindMeIn1WeekToolStripMenuItem, f => f.RemindMeIn2WeeksToolStripMenuItem, f => f.RemindMeIn1MonthToolStripMenuItem, f => f.NeverRemindMeAgainToolStripMenuItem };
            DateTime today = DateTime.Today;
            // Never remind again is stored as DateTime.MaxValue; comparing only the Date parts
            // ignores the time of day at which each choice was made.
            DateTime[] expected = { today.AddDays(7), today.AddDays(14), today.AddMonths(1), DateTime.MaxValue.Date };
            for (int i = 0; i < items.Length; i++)
            {
                using (App.Purchase.PurchaseReminderForm form = new App.Purchase.PurchaseReminderForm())
                {
                    items[i](form).PerformClick();
                }
                Assert.Equal(expected[i], AppSettings.PurchaseReminderDate.Date);
            }
        }

        [Fact]
        public void APaidEditionSetByTheTestsOwnCallLetsOneClickBackupRun()
        {
            string source = Path.Combine(AppSettings.DataPath, "profile"), target = Path.Combine(AppSettings.DataPath, "backups");
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(source, "prefs.js"), "x");
            // The original profile path and primary profile are kept here and put back in finally,
            // since other tests read the same static settings.
            string profilePath = AppSettings.UserProfilePath;
            Profiles.BackupProfile profile = AppSettings.PrimaryTransferQueue;
            AppSettings.UserProfilePath = source;
            AppSettings.PrimaryTransferQueue = AppSettings.NewProfile();
            AppSettings.PrimaryTransferQueue.DestinationPath = target;
            // The test grants the paid edition itself, since the licence server refuses every key.
            AppSettings.SyncState = LicenseMode.Licensed;
            MainForm form = new MainForm();
            // Reading Handle creates the main window without showing it.
            IntPtr handle = form.Handle;
            // Closes the result message once the run has ended.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            // Once no run is active, every window except the main form is closed, which dismisses
            // the result message.
            closer.Tick += (sender, e) =>
            {
                if (!TrustVerifier.IsBackupRunning())
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                        open.Close();
            };
            try
            {
                typeof(MainForm).GetMethod("ButtonOneClickBackup_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                closer.Start();
                DateTime until = DateTime.Now.AddSeconds(60);
                // Waits up to 60 seconds until a zip exists and the run has ended; DoEvents pumps
                // messages so the timer and any work of the run that needs the UI thread can
                // proceed.
                while (DateTime.Now < until && (Directory.GetFiles(target, "*.zip").Length == 0 || TrustVerifier.IsBackupRunning()))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Single(Directory.GetFiles(target, "*.zip"));
            }
            finally
            {
                closer.Dispose();
                form.Dispose();
                AppSettings.SyncState = LicenseMode.Free;
                AppSettings.UserProfilePath = profilePath;
                AppSettings.PrimaryTransferQueue = profile;
            }
        }
    }
}
