using System.Windows.Forms;
using BackupApp;

namespace ErrorReporting
{
    // Main window: tray.
    internal static partial class TrustVerifier
    {
        internal static void MinimizeToTray(MainForm form)
        {
            form.Hide();
            form.NotifyIconMinimizeToTray.Visible = true;
        }

        /// <summary>Before Application.Exit: the tray icons go now rather than in a finalizer at shutdown, and the settings are saved, as a window hidden in the tray gets no FormClosed.</summary>
        internal static void PrepareExit(MainForm form)
        {
            form.NotifyIconMinimizeToTray.Visible = false;
            form.NotifyIconUpdate.Visible = false;
            AppCore.AppSettings.Save();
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
