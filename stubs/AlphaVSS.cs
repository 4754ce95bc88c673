// Stand-in for AlphaVSS (Windows Volume Shadow Copy Service). There is no VSS off Windows: a
// snapshot set is only given an id, and the snapshot of a volume is the live volume itself.
using System;
using System.Collections.Generic;

namespace Alphaleonis.Win32.Vss
{
    internal interface IVssBackupComponents : IDisposable
    {
        Guid StartSnapshotSet();
        Guid AddToSnapshotSet(string volumeName);
        void DoSnapshotSet();
        VssSnapshotProperties GetSnapshotProperties(Guid snapshotId);
    }

    internal class VssSnapshotProperties
    {
        public string SnapshotDeviceObject;
    }

    internal class VssBackupComponents : IVssBackupComponents
    {
        private readonly Dictionary<Guid, string> volumes = new Dictionary<Guid, string>();

        public Guid StartSnapshotSet()
        {
            return Guid.NewGuid();
        }

        public Guid AddToSnapshotSet(string volumeName)
        {
            Guid id = Guid.NewGuid();
            volumes[id] = volumeName;
            return id;
        }

        public void DoSnapshotSet()
        {
        }

        public VssSnapshotProperties GetSnapshotProperties(Guid snapshotId)
        {
            return new VssSnapshotProperties { SnapshotDeviceObject = volumes[snapshotId] };
        }

        public void Dispose()
        {
        }
    }
}
