namespace ah
{
    /// <summary>The My.Settings module of the task program.</summary>
    internal static class SettingsProvider
    {
        internal static Backup_Task.My.MySettings Settings
        {
            get { return Backup_Task.My.MySettings.Default; }
        }
    }
}
