/*
 * Wraps a single IsChecksumEnabled flag, which starts false.
 */
namespace Reporting
{
    internal class VerificationFlags
    {
        public VerificationFlags()
        {
        }

        internal bool IsChecksumEnabled;
    }
}
