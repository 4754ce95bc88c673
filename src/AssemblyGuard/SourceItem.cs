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
