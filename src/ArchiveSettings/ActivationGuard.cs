/*
 * Plain record holding a name, a path, two long values and an enabled flag, with no behavior.
 */
namespace ArchiveSettings {

	internal class ActivationGuard {

		internal string Name;

		internal string Path;

		internal long Size;

		internal long Modified;

		internal bool IsEnabled;
	}
}
