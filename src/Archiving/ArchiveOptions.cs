/*
 * Declares ArchiveOptions as a class with no members.
 */
namespace Archiving
{
    internal class ArchiveOptions
    {
    }
}
