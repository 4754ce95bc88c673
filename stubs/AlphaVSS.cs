// Stand-in for AlphaVSS (Windows Volume Shadow Copy Service). There is no VSS off Windows: a
// snapshot set is only given an id, and files are read from the live volume.
using System;

namespace Alphaleonis.Win32.Vss
{
    internal interface IVssBackupComponents : IDisposable
    {
        Guid StartSnapshotSet();
    }

    internal class VssSnapshotProperties
    {
    }

    internal class VssBackupComponents : IVssBackupComponents
    {
        public Guid StartSnapshotSet()
        {
            return Guid.NewGuid();
        }

        public void Dispose()
        {
        }
    }
}
