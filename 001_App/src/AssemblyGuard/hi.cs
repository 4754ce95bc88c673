namespace AssemblyGuard
{
    /// <summary>
    /// A named source of files for a backup job.
    /// </summary>
    internal class SourceItem
    {
        internal string SourceName;
        internal object Value;
    }
}

namespace Drawing
{
    /// <summary>
    /// Display details of a server: a title, a description and an address.
    /// </summary>
    internal class ServerInfo
    {
        internal string Title;
        internal string Description;
        internal string Address;
    }
}
