namespace Profiles
{
    /// <summary>The shadow copy a backup reads through, in the order of the settings window's buttons; None reads the live files.</summary>
    internal enum SnapshotMode { None, Exclusive, Shared }
}
