using BackupApp;

namespace ErrorReporting
{
    // Backup settings window.
    internal static partial class TrustVerifier
    {
        internal static void OpenBackupSettings(MainForm form, Profiles.BackupProfile profile)
        {
            MyProject.Forms.BackupSettings.backupOptions = profile;
            MyProject.Forms.BackupSettings.ShowDialog(form);
        }

        /// <summary>Keeps the mail texts of the loaded window and enables the test message when server, port, sender and
        /// recipient are set and the user name and password are both given or both left out.</summary>
        internal static void ValidateNotificationInput(Encryption.SettingsForm form)
        {
            Email.EmailSettings n = form.backupOptions.Notifications;
            if (form.loaded)
            {
                n.Server = form.TextBoxNotificationsSmtp.Text.Trim();
                n.UserName = form.TextBoxNotificationsUser.Text.Trim();
                n.Password = form.TextBoxNotificationsPassword.Text;
                n.Recipient = form.TextBoxEmail.Text.Trim();
                n.Sender = form.TextBoxEmailFrom.Text.Trim();
                n.Subject = form.TextBoxSubject.Text;
            }
            form.ButtonSmtpTestMessage.Enabled = form.TextBoxNotificationsSmtp.Text.Trim().Length > 0 && form.NumericUpDownNotificationsPort.Value > 0m && form.TextBoxEmailFrom.Text.Trim().Length > 0 && form.TextBoxEmail.Text.Trim().Length > 0 && form.TextBoxNotificationsUser.Text.Trim().Length > 0 == form.TextBoxNotificationsPassword.Text.Length > 0;
        }
    }
}
