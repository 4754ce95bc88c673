/*
 * Declares an enum with members MB, GB and TB, where MB is zero and the default.
 */
namespace BackupTasks
{
    internal enum CompressionLevel { MB, GB, TB }
}
