using BackupApp;

namespace ErrorReporting
{
    // Schedule and Guard tabs, their tasks. (issue "Schedule, guard")
    internal static partial class TrustVerifier
    {
        internal static bool IsTaskEnabled(string name) { return false; }
        internal static void ToggleSchedule(MainForm form) { }
        internal static void ToggleGuard(MainForm form) { }
        internal static void OpenScheduleSettings(MainForm form) { }
        internal static void SelectScheduleLocation(MainForm form) { }
        internal static void SelectGuardLocation(MainForm form) { }
    }
}
