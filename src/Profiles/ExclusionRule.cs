namespace Profiles
{
    internal class ExclusionRule
    {
        /// <summary>
        /// Inverted flips the pattern so matching paths are kept instead of excluded.
        /// </summary>
        internal bool Inverted;
        internal string Pattern;
    }
}
