/*
 * Keeps WinSCP SessionOptions and TransferOptions together with host, port, user name and paths in
 * private fields that the constructor leaves unset.
 */
namespace Forms
{
    using WinSCP;

    internal class SyncSession
    {
        public SyncSession()
        {
        }

        private string host;
        private string userName;
        private bool isSecure;
        private int port;
        private BackupSettings.TransferMode transferMode;
        private string remotePath;
        private SessionOptions sessionOptions;
        private TransferOptions transferOptions;
        private string localPath;
    }
}
