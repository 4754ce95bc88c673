using System.Windows.Forms;
using BackupApp;

namespace ErrorReporting
{
    // Main window: tray. (issue "Main window")
    internal static partial class TrustVerifier
    {
        internal static void MinimizeToTray(MainForm form)
        {
            form.Hide();
            form.NotifyIconMinimizeToTray.Visible = true;
        }

        internal static void RestoreFromTray(MainForm form)
        {
            form.Show();
            form.WindowState = FormWindowState.Normal;
            form.Activate();
            form.NotifyIconMinimizeToTray.Visible = false;
        }
    }
}
