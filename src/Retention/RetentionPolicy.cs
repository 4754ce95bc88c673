/*
 * Retention limits: a kept count unless KeepAll, an age behind UseAge and a maximum size behind
 * UseSize, each with its own unit.
 */
using Backup_Core;

namespace Retention;

internal class RetentionPolicy
{
    internal bool KeepAll;
    internal int KeepCount;
    internal bool UseAge;
    internal int AgeValue;
    internal BackupRetentionPeriodInterval AgeUnit;
    internal bool UseSize;
    internal long MaxSize;
    internal BackupRetentionSizeUnit MaxSizeUnit;
    internal bool Prune;
}
