using BackupApp;

namespace ErrorReporting
{
    // Backup settings window. (issue "Backup settings")
    internal static partial class TrustVerifier
    {
        internal static void OpenBackupSettings(MainForm form, Profiles.BackupProfile profile)
        {
        }

        internal static void ValidateNotificationInput(Encryption.SettingsForm form)
        {
        }
    }
}
