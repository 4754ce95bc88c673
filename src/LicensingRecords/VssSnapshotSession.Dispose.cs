namespace LicensingRecords
{
    internal partial class VssSnapshotSession
    {
        /// <summary>Releases the snapshot components once, and the session's writer set.</summary>
        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            if (backupComponents != null)
                backupComponents.Dispose();
            if (writerSet != null)
                writerSet.Dispose();
            ErrorReporting.TrustVerifier.Sessions.Remove(this);
        }
    }
}
