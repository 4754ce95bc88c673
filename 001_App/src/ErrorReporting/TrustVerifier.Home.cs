using BackupApp;

namespace ErrorReporting
{
    // Main window: tray. (issue "Main window")
    internal static partial class TrustVerifier
    {
        internal static void MinimizeToTray(MainForm form)
        {
        }

        internal static void RestoreFromTray(MainForm form)
        {
        }
    }
}
