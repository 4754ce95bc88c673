/*
 * Pairs an active flag with a proxy host name string.
 */
namespace ErrorHandling {
	internal class UpdateState {
		internal bool IsActive;
		internal string ProxyHost;
	}
}
