/*
 * Holds private registration state: a flag, seat and day counts, owner and serial.
 */
namespace AssemblyGuard {
	internal class RegistrationInfo {
		bool registered;
		int seats;
		int days;
		string owner;
		string serial;

		public RegistrationInfo(){}
	}
}
