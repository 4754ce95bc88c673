using System.ComponentModel;
using BackupApp;

namespace ErrorReporting
{
    // Tools tab, portable mode, data path and software updates. (issue "Tools")
    internal static partial class TrustVerifier
    {
        internal static void EnablePortableMode(MainForm form) { }
        internal static void SetDataPath(MainForm form) { }
        internal static void DeleteProfile(MainForm form) { }
        internal static void ResetApplication(MainForm form) { }
        internal static void TestLastBackup(MainForm form) { }
        internal static void CheckForUpdates(MainForm form) { }
        internal static void UpdateCheck_DoWork(MainForm form, DoWorkEventArgs e) { }
        internal static void UpdateCheck_Completed(MainForm form, RunWorkerCompletedEventArgs e) { }
    }
}
