/*
 * Declares a three-member enum whose zero default is Never, then WhenMinimizing and
 * InsteadOfClosing.
 */
namespace BackupJobs
{
    internal enum DestinationSettings { Never, WhenMinimizing, InsteadOfClosing }
}
