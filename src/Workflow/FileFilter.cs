/*
 * Pairs a Pattern string with a Rules object; the constructor sets neither.
 */
namespace Workflow
{
    internal class FileFilter
    {
        public FileFilter()
        {
        }

        internal string Pattern;
        internal ArchiveSettings.FilterRules Rules;
    }
}
