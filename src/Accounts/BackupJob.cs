/*
 * Holds the data of one job in fields with no logic of their own. The empty constructor sets
 * nothing, so references such as Source, Archive, Exclusions and both retention fields start null,
 * numbers start at zero and flags start false until callers assign them.
 */
namespace Accounts
{
    using System;
    using System.Collections.Generic;

    internal class BackupJob
    {
        public BackupJob()
        {
        }

        internal ag.SourceFolder Source;
        internal DateTime CreatedAt;
        internal DateTime LastRun;
        internal Archiving.ArchiveOptions Archive;
        internal int Attempts;
        internal ArchiveSettings.RetentionPolicy Retention;
        internal int MaxAttempts;
        internal bool IsActive;
        internal int Sequence;
        internal ArchiveSettings.RetentionPolicy FallbackRetention;
        internal int Version;
        /// <summary>
        /// Exclusions is null until assigned, so callers must create the list before adding rules.
        /// </summary>
        internal List<Forms.ExcludeRule> Exclusions;
        internal string Name;
        internal string Description;
        internal string Schedule;
        internal string Tag;
        internal bool NotifyOnFailure;
        internal bool NotifyOnSuccess;
        internal bool Verify;
    }
}
