using About;

namespace ErrorReporting
{
    // Destination editor: per-tab checks and saves. (issue "Destinations")
    internal static partial class TrustVerifier
    {
        internal static bool hgv(ConnectionEditorForm form) { return false; }
        internal static bool hgq(ConnectionEditorForm form) { return false; }
        internal static void hha(ConnectionEditorForm form) { }
        internal static void hgu(ConnectionEditorForm form) { }
        internal static void dzv(ConnectionEditorForm form) { }
        internal static void hgz(ConnectionEditorForm form) { }
        internal static string dzv(string address, ConnectionEditorForm form) { return address; }
        internal static void hgw(ConnectionEditorForm form) { }
        internal static void hgx(ConnectionEditorForm form) { }
        internal static void hgr(ConnectionEditorForm form) { }
        internal static void hgp(ConnectionEditorForm form) { }
        internal static void hgs(ConnectionEditorForm form) { }
        internal static void hgo(ConnectionEditorForm form) { }

        /// <summary>Copies a finished archive to one reserve-copy target through its protocol.</summary>
        internal static void CopyToTarget(Profiles.SftpTarget target, string archivePath) { }
    }
}
