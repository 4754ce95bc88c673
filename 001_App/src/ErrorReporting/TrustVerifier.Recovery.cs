using System.Windows.Forms;
using BackupApp;

namespace ErrorReporting
{
    // Recovery and Browse tabs. (issue "Recovery, browse")
    internal static partial class TrustVerifier
    {
        internal static void SelectRecoveryFile(MainForm form) { }
        internal static void RecoverNow(MainForm form) { }
        internal static void RecoverLastBackup(MainForm form) { }
        internal static void CheckRecoveryApp(MainForm form) { }
        internal static void GetApp(MainForm form) { }
        internal static void ClearBackupFile(MainForm form) { }
        internal static void SelectBrowseFile(MainForm form) { }
        internal static void BrowseLastBackup(MainForm form) { }
        internal static void ClearBrowseFile(MainForm form) { }
        internal static void ShowBrowseFolder(MainForm form, TreeNode node) { }
        internal static void SortBrowseList(MainForm form, int column) { }
        internal static void ExtractBrowseSelection(MainForm form, bool fromTree) { }
    }
}
