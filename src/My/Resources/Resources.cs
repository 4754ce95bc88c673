namespace My.Resources
{
    /// <summary>
    /// The task program's resources. Their names are obfuscated and their texts are not in the
    /// sources, so each answers the same blank text as the string stand-in.
    /// </summary>
    internal static class Resources
    {
        internal static string ci { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string dh { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string dc { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string df { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string ce { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string cw { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
    }
}
