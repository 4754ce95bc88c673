/*
 * Adds the backup-run texts to Resources: the progress steps, the completion and failure messages,
 * and the per-result labels. BackupFailed ends in a space because App.Session.ProgressForm appends
 * the error message to it.
 */
namespace AppCore
{
    internal static partial class Resources
    {
        internal const string BackupVerifying = "Testing the archive...";
        internal const string BackupCopying = "Copying the archive to ";
        internal const string BackupRetention = "Removing old backups...";
        internal const string BackupCompleted = "The backup is complete.";
        internal const string BackupFailed = "The backup failed: ";
        internal const string BackupRunning = "A backup is running.";
        /// <summary>The last backup's result per App.Logging.ProductLine (Success, Warning, Failure).</summary>
        internal static readonly string[] BackupResults = { "Backup completed", "Backup completed with warnings", "Backup failed" };
    }
}
