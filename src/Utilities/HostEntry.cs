/*
 * Pairs a HostName, null by default, with an IsDefault flag.
 */
namespace Utilities
{
    internal class HostEntry
    {
        public HostEntry()
        {
        }

        internal bool IsDefault = false;
        internal string HostName = null;
    }
}
