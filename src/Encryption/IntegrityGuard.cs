/*
 * Holds two private strings, a primary and a secondary value.
 */
namespace Encryption {
	internal class IntegrityGuard {
		string primaryValue;
		string secondaryValue;

		public IntegrityGuard(){}
	}
}
