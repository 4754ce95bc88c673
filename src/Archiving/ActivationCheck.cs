/*
 * Plain holder for a certificate, an expiry held as a tick count, and a signature, with no logic.
 */
namespace Archiving
{
    internal class ActivationCheck
    {
		internal Security.Certificate Certificate;

		internal long ExpiryTicks;

		internal Scheduling.Signature Signature;

		public ActivationCheck()
		{
		}
	}
}
