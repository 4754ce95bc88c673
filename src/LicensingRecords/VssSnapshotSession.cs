using System;
using Alphaleonis.Win32.Vss;
using ErrorReporting;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace LicensingRecords
{
    internal partial class VssSnapshotSession : IDisposable
    {
        /// <summary>
        /// disposed starts false, so the first Dispose call does the cleanup and later calls can
        /// see it is already done.
        /// </summary>
        public VssSnapshotSession()
        {
            this.disposed = false;
            TrustVerifier.Register(this);
        }

        /// <summary>
        /// This flag guards against releasing the VSS components twice. Check it before touching
        /// backupComponents.
        /// </summary>
        internal bool disposed;

        /// <summary>
        /// These VSS backup components hold the shadow-copy session. They are IDisposable and are
        /// owned by this object, so release them when it is disposed.
        /// </summary>
        internal IVssBackupComponents backupComponents;

        internal global::AssemblyGuard.VssSnapshotSession writerSet;

        /// <summary>
        /// This fills StringResolver before any instance of the session is built.
        /// </summary>
        static VssSnapshotSession()
        {
            Strings.CreateGetStringDelegate(typeof(VssSnapshotSession));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}
