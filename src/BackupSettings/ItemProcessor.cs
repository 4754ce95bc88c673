namespace BackupSettings
{
    /// <summary>Holds the folder the task window works in (the cache path).</summary>
    internal class ItemProcessor : Messages.PathHolder
    {
        public ItemProcessor(string path) : base(path)
        {
        }
    }
}
