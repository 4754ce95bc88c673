/*
 * Holds two fields, IsTrusted and BaseAddress, explicitly initialised to their defaults.
 */
namespace Reporting
{
    internal class AssemblyTrustChecker
    {
        public AssemblyTrustChecker()
        {
        }

        internal bool IsTrusted = false;
        internal string BaseAddress = null;
    }
}
