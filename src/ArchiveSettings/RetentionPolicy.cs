/*
 * Time units for retention: Minutes, Hours and Days, numbered 0 to 2.
 */
namespace ArchiveSettings
{
    internal enum RetentionPolicy { Minutes, Hours, Days }
}
