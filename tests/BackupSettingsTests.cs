/*
 * Drives the backup SettingsForm through its controls and checks that each change reaches the
 * BackupProfile it edits, including the rules for passwords, split sizes and the SMTP test button.
 * Every form is opened by Open, which points AppSettings.DataPath at a fresh temp path before
 * showing the form. The last test closes the form, reloads AppSettings and reopens a form to check
 * that the values were saved.
 */
using System;
using System.IO;
using App.Controls;
using AppCore;
using Encryption;
using Xunit;

namespace BackupApp.Tests
{
    [Collection("AppSettings")]
    public class BackupSettingsTests
    {
        /// <summary>
        /// The profile is assigned before Show so the form loads its values; the new DataPath means
        /// settings saved on close never reach a real settings folder.
        /// </summary>
        private static SettingsForm Open(Profiles.BackupProfile profile)
        {
            AppSettings.DataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            SettingsForm form = new SettingsForm { backupOptions = profile };
            form.Show();
            return form;
        }

        [Fact]
        public void PageChangesWriteTheProfileAndThePasswordOnlyOnceConfirmed()
        {
            Profiles.BackupProfile p = AppSettings.NewProfile();
            SettingsForm f = Open(p);
            f.CheckBoxArchiveProtection.Checked = true;
            f.RadioButtonAes128.Checked = true;
            f.TextBoxPassword.Text = "secret";
            // The confirmation differs only in case and still counts as a mismatch, so the
            // passphrase stays null until both boxes match exactly.
            f.TextBoxPasswordConfirmation.Text = "Secret";
            Assert.Null(p.Encryption.Passphrase);
            f.TextBoxPasswordConfirmation.Text = "secret";
            // These settings are checked only after Close, when the profile has taken all of them.
            f.RadioButtonCompressionBestSpeed.Checked = true;
            f.CheckBoxRetentionPeriodExceeds.Checked = true;
            f.NumericUpDownRetentionPeriodExceeds.Value = 3;
            // Index 2 of the period list maps to Months, as checked below.
            f.ComboBoxRetentionPeriodExceeds.SelectedIndex = 2;
            f.CheckBoxRetentionCleanupReserveCopies.Checked = true;
            f.Close();

            Assert.True(p.Encryption.UseEncryption);
            Assert.Equal(Ionic.Zip.EncryptionAlgorithm.WinZipAes128, p.Encryption.Algorithm);
            Assert.Equal("secret", p.Encryption.Passphrase);
            Assert.Equal(Ionic.Zlib.CompressionLevel.BestSpeed, p.Level);
            // KeepAll stays true although age-based pruning is switched on.
            Assert.True(p.RetentionPolicy.UseAge && p.RetentionPolicy.Prune && p.RetentionPolicy.KeepAll);
            Assert.Equal(3, p.RetentionPolicy.AgeValue);
            Assert.Equal(Backup_Core.BackupRetentionPeriodInterval.Months, p.RetentionPolicy.AgeUnit);
        }

        [Fact]
        public void ATypedSplitSizeIsParsedAndAListedOneIsAPreset()
        {
            Profiles.BackupProfile p = AppSettings.NewProfile();
            SettingsForm f = Open(p);
            f.RadioButtonSplitFixed.Checked = true;
            Assert.True(f.ComboBoxSplitSize.Enabled);
            // The leading space and the " MB" suffix are stripped: the typed text gives SplitSize
            // 650 and switches the splitter to Custom.
            f.ComboBoxSplitSize.Text = " 650 MB";
            Assert.Equal(SplitStrategy.Custom, p.Splitting.Splitter);
            Assert.Equal(650L, p.Splitting.SplitSize);
            // Picking a listed size selects a preset instead; index 2, the third entry, gives
            // Preset3.
            f.ComboBoxSplitSize.SelectedIndex = 2;
            Assert.Equal(SplitStrategy.Preset3, p.Splitting.Splitter);
            f.RadioButtonSplitNone.Checked = true;
            Assert.Equal(SplitStrategy.None, p.Splitting.Splitter);
            f.Close();
        }

        [Fact]
        public void TheTestMessageNeedsServerSenderRecipientAndUserWithPasswordOrNeither()
        {
            Profiles.BackupProfile p = AppSettings.NewProfile();
            SettingsForm f = Open(p);
            f.TextBoxNotificationsSmtp.Text = "localhost";
            f.TextBoxEmailFrom.Text = "backup@localhost";
            // With a server and a sender but no recipient the button stays off.
            Assert.False(f.ButtonSmtpTestMessage.Enabled);
            f.TextBoxEmail.Text = "me@localhost";
            Assert.True(f.ButtonSmtpTestMessage.Enabled);
            f.TextBoxNotificationsUser.Text = "me";
            // A user without a password turns it off again, and adding the password turns it back
            // on; user and password count only as a pair.
            Assert.False(f.ButtonSmtpTestMessage.Enabled);
            f.TextBoxNotificationsPassword.Text = "pw";
            Assert.True(f.ButtonSmtpTestMessage.Enabled);
            f.Close();
            Assert.Equal("localhost", p.Notifications.Server);
            Assert.Equal("me@localhost", p.Notifications.Recipient);
            Assert.Equal("pw", p.Notifications.Password);
        }

        [Fact]
        public void EditsSurviveClosingSavingAndLoading()
        {
            // The assignment both sets the primary profile and passes it to Open, so closing the
            // form saves the profile that Load reads back later.
            SettingsForm f = Open(AppSettings.PrimaryTransferQueue = AppSettings.NewProfile());
            f.CheckBoxCustomNamingScheme.Checked = true;
            f.TextBoxCustomNaming.Text = "Backup %computer%";
            // %computer% is expanded to the machine name in the preview; Trim drops the padding
            // around the label text.
            Assert.Equal("Backup " + Environment.MachineName, f.LabelNamingSchemePreview.Text.Trim());
            f.CheckBoxRetentionNumberExceeds.Checked = true;
            f.NumericUpDownRetentionNumberExceeds.Value = 5;
            // Targets are added straight to the profile; the second one carries WinSCP
            // SessionOptions, and its HostName must survive the save and the load.
            f.backupOptions.Targets.Add(new Profiles.SftpTarget { TargetName = "Disk", Connection = h.SessionHandle.Local, LocalPath = "/tmp", Enabled = true });
            f.backupOptions.Targets.Add(new Profiles.SftpTarget { TargetName = "Server", Connection = h.SessionHandle.Remote, RemotePath = "/in", ProtocolOptions = new WinSCP.SessionOptions { Protocol = WinSCP.Protocol.Sftp, HostName = "localhost" }, TransferSettings = new WinSCP.TransferOptions() });
            f.Close();

            // A fresh profile replaces the edited one before Load, so the checks below can only
            // pass on values read from disk.
            AppSettings.PrimaryTransferQueue = AppSettings.NewProfile();
            AppSettings.Load();
            f = new SettingsForm { backupOptions = AppSettings.PrimaryTransferQueue };
            f.Show();
            Assert.True(f.CheckBoxCustomNamingScheme.Checked);
            Assert.Equal("Backup %computer%", f.TextBoxCustomNaming.Text);
            Assert.True(f.CheckBoxRetentionNumberExceeds.Checked);
            Assert.Equal(5m, f.NumericUpDownRetentionNumberExceeds.Value);
            Assert.Equal(new[] { "Disk", "Server" }, f.backupOptions.Targets.ConvertAll(t => t.TargetName));
            Assert.Equal("localhost", f.backupOptions.Targets[1].ProtocolOptions.HostName);
            f.Close();
        }
    }
}
