/*
 * Disposes a VssSnapshotSession by disposing its BackupComponents.
 */
namespace AssemblyGuard
{
    internal partial class VssSnapshotSession
    {
        public void Dispose()
        {
            BackupComponents.Dispose();
        }
    }
}
