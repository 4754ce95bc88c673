/*
 * Describes one update release: version, name, file checksum and size, release ticks, mandatory,
 * prerelease and signing flags, publisher, channel, dependencies and installer arguments.
 */
using System.Collections.Generic;

namespace AppCore {
	internal class UpdateInfo {
		internal string Version;
		internal string Name;
		internal string FileName;
		internal string Checksum;
		internal long FileSize;
		/// <summary>
		/// The release time is kept as a long tick count, not a DateTime.
		/// </summary>
		internal long ReleasedTicks;
		internal bool IsMandatory;
		internal bool IsPrerelease;
		internal string ReleaseNotes;
		internal bool IsSigned;
		internal string Signature;
		internal string Publisher;
		internal string MinimumVersion;
		internal Backup_Core.ReleaseChannel Channel;
		internal List<string> Dependencies;
		internal string InstallerArguments;

		public UpdateInfo(){}
	}
}
