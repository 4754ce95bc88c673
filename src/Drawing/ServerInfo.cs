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
