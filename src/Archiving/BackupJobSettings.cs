/*
 * Plain record of per-job settings with no behaviour; Account starts null and every number and
 * flag starts at its default.
 */
namespace Archiving
{
    internal class BackupJobSettings
    {
        public BackupJobSettings()
        {
        }

        internal bool IsIncremental;
        internal int Priority;
        internal bool IsCompressed;
        internal int ChunkSize;
        internal Accounts.AccountInfo Account;
        internal bool IsEncrypted;
        internal long MaxBytes;
        internal BackupTasks.CompressionLevel Compression;
        internal bool IsEnabled;
    }
}
