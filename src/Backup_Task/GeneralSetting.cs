/*
 * Declares an empty GeneralSetting class that is separate from the one in Backup_Core.
 */
namespace Backup_Task
{
    internal class GeneralSetting
    {
    }
}
