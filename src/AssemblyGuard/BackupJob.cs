using System.Collections.Generic;
using Accounts;

namespace AssemblyGuard;

internal class BackupJob
{
    internal BackupSchedule Schedule;
    internal ProgressSink Transport;
    /// <summary>
    /// TransferredBytes is counted against TotalBytes, which together give the job's progress.
    /// </summary>
    internal long TotalBytes;
    internal long TransferredBytes;
    internal List<TransferItem> Items;
}
