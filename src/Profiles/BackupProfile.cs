using AppCore;
using AssemblyGuard;
using Compression;
using Email;
using Encryption;
using ErrorHandling;
using Retention;
using Ionic.Zlib;
using System.Collections.Generic;

namespace Profiles;

/// <summary>
/// All options of one backup job, grouped by concern: encryption, compression, mail, splitting,
/// errors, retention, filters and remote targets.
/// </summary>
internal class BackupProfile
{
    internal UpdateState Engine;
    internal string JobName;
    internal string DestinationPath;
    internal EncryptionOptions Encryption;
    internal CompressionOptions Compression;
    /// <summary>
    /// A second set of compression options kept beside the main one.
    /// </summary>
    internal CompressionOptions FallbackCompression;
    /// <summary>
    /// Uses the DotNetZip zlib compression level.
    /// </summary>
    internal CompressionLevel Level;
    internal EmailSettings Notifications;
    internal SplitOptions Splitting;
    internal ErrorHandlingOptions ErrorHandling;
    internal bool VerifyAfterBackup;
    internal NotificationOptions FileNamingScheme;
    internal bool Enabled;
    internal ExclusionRule Filters;
    internal List<SftpTarget> Targets;
    internal RetentionPolicy RetentionPolicy;
    internal Accounts.BackupSchedule Schedule;
    internal List<string> ExcludedPaths;
    /// <summary>
    /// Typed as the schedule class from the Accounts namespace despite its name.
    /// </summary>
    internal global::Accounts.BackupSchedule Accounts;
    /// <summary>The archive's comment, its naming variables filled at backup time; null adds none.</summary>
    internal string Comment;
    /// <summary>Command lines run before the archive is written and after the backup.</summary>
    internal string PreCommand;
    internal string PostCommand;
    internal SnapshotMode Snapshot;
}
