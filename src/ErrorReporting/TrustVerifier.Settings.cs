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
            Email.EmailSettings mail = form.backupOptions.Notifications;
            if (form.loaded)
            {
                mail.Server = form.TextBoxNotificationsSmtp.Text.Trim();
                mail.UserName = form.TextBoxNotificationsUser.Text.Trim();
                mail.Password = form.TextBoxNotificationsPassword.Text;
                mail.Recipient = form.TextBoxEmail.Text.Trim();
                mail.Sender = form.TextBoxEmailFrom.Text.Trim();
                mail.Subject = form.TextBoxSubject.Text;
            }
            form.ButtonSmtpTestMessage.Enabled = form.TextBoxNotificationsSmtp.Text.Trim().Length > 0 && form.NumericUpDownNotificationsPort.Value > 0m && form.TextBoxEmailFrom.Text.Trim().Length > 0 && form.TextBoxEmail.Text.Trim().Length > 0 && form.TextBoxNotificationsUser.Text.Trim().Length > 0 == form.TextBoxNotificationsPassword.Text.Length > 0;
        }
    }
}
