/*
 * Sets stop-on-error and retry behaviour; RetryInterval is counted in IntervalUnit units.
 */
using Backup_Core;

namespace ErrorHandling;

internal class ErrorHandlingOptions
{
    internal bool StopOnError;
    internal bool RetryOnFailure;
    internal int RetryCount;
    internal int RetryInterval;
    internal BackupErrorHandlingIntervalUnit IntervalUnit;
}
