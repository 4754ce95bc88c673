/*
 * Groups destination, verification, schedule and encryption settings with a retry count and byte
 * counters for copied and total bytes; nothing keeps BytesCopied within BytesTotal.
 */
namespace Scheduling
{
    internal class BackupProfile
    {
        public BackupProfile()
        {
        }

        internal BackupJobs.DestinationSettings Destination;
        internal Reporting.VerificationFlags Verification;
        internal bool IsScheduled;
        internal int Retries;
        internal long BytesCopied;
        internal long BytesTotal;
        internal Utilities.ScheduleRule Schedule;
        internal Encryption.EncryptionSettings Encryption;
    }
}
