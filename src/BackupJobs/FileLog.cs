/*
 * Gathers a job name, a comment, two flags and many separately typed settings objects into one
 * mutable record. It has no constructor or methods, so every field keeps its default until a
 * caller assigns it.
 */
using System.Collections.Generic;

namespace BackupJobs {

	internal class FileLog {

		internal Options.NotificationOptions Schedule;

		internal string JobName;

		/// <summary>
		/// Comment
		/// </summary>
		internal string Comment;

		internal Encryption.EncryptionSettings2 Encryption;

		internal Scheduling.LicenseCheck IncludeFilter;

		internal Scheduling.LicenseCheck ExcludeFilter;

		internal Ionic.Zlib.CompressionLevel Compression;

		internal Options.LicenseInfo Retention;

		internal Archiving.ActivationCheck Scheduler;

		internal Scheduling.ScheduleState Verification;

		internal bool VerifyAfterBackup;

		internal Reporting.AssemblyTrustChecker Notifications;

		internal bool Enabled;

		internal Utilities.HostEntry Host;

		/// <summary>
		/// Steps and Tags start as null rather than empty lists, so code reading them must check
		/// before iterating.
		/// </summary>
		internal List<Forms.SyncSession> Steps;

		internal Archiving.BackupJobSettings Triggers;

		internal Encryption.ch Checksums;

		internal List<string> Tags;

		internal Accounts.BackupJob Logging;
	}
}
