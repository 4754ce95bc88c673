/*
 * Three levels valued 1 to 3, so the default value 0 matches none of them.
 */
namespace BackupTasks
{
    internal enum LevelKind
    {
        Low = 1,
        Medium,
        High
    }
}
