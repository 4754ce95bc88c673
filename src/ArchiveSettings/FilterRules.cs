/*
 * Declares FilterRules as a class with no members.
 */
namespace ArchiveSettings
{
    internal class FilterRules
    {
    }
}
