namespace Profiles
{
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
