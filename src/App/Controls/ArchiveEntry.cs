/*
 * Pairs an archive's name and long-typed size with a RemoteCredentials record.
 */
using About;

namespace App.Controls;

internal class ArchiveEntry
{
    internal string ArchiveName;
    internal long ArchiveSize;
    internal RemoteCredentials Credentials;
}
