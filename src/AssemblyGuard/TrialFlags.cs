/*
 * Carries a single Closing flag that code in the same assembly can read and set.
 */
namespace AssemblyGuard {
	internal class TrialFlags {
		internal bool Closing;
	}
}
