/*
 * Wraps a VSS backup components object and starts a new snapshot set when it is constructed.
 */
using System;
using Alphaleonis.Win32.Vss;

namespace AssemblyGuard
{
	internal partial class VssSnapshotSession : IDisposable
	{
		internal IVssBackupComponents BackupComponents;
		private VssSnapshotProperties snapshotProperties;

		internal Guid SnapshotSetId;

		internal Guid SnapshotId;
		public VssSnapshotSession(IVssBackupComponents backupComponents)
		{
			BackupComponents = backupComponents;
			// Stores the Guid returned for the newly started set.
			SnapshotSetId = backupComponents.StartSnapshotSet();
		}
	}
}
