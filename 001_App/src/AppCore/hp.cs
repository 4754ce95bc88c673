namespace AppCore
{
    /// <summary>
    /// Completion notice sent to the listed recipients.
    /// </summary>
    internal class NotificationOptions
    {
        internal bool NotifyOnComplete;
        internal string Recipients;
    }
}

namespace Profiles
{
    internal class ExclusionRule
    {
        /// <summary>
        /// Inverted flips the pattern so matching paths are kept instead of excluded.
        /// </summary>
        internal bool Inverted;
        internal string Pattern;
    }

    /// <summary>
    /// A remote destination; connection and transfer behaviour come from WinSCP session and
    /// transfer options.
    /// </summary>
    internal class SftpTarget
    {
        internal string TargetName;
        internal string RemotePath;
        internal bool Passive;
        internal int Port;
        internal h.SessionHandle Connection;
        internal string LocalPath;
        internal WinSCP.SessionOptions ProtocolOptions;
        internal WinSCP.TransferOptions TransferSettings;
        internal string Notes;
        internal bool Enabled;
    }
}
