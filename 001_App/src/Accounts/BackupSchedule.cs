using System;
using System.Collections.Generic;

namespace Accounts {
	/// <summary>
	/// One schedule entry; Sources starts as null and must be assigned before items are added.
	/// </summary>
	internal class BackupSchedule {
		internal Profiles.ScheduleProfile Profile;
		internal DateTime StartTime;
		internal DateTime EndTime;
		internal ActivationData.RetentionPolicy Retention;
		internal int RetryCount;
		internal Backup_Core.BackupScheduleInterval Interval;
		internal int MaxRuns;
		internal bool Enabled;
		internal int Priority;
		internal Backup_Core.BackupScheduleInterval FallbackInterval;
		internal int Offset;
		/// <summary>
		/// Null until set, so readers must check it before iterating.
		/// </summary>
		internal List<Retention.FileSource> WeeklyDays;
		internal string Destination;
		internal string Prefix;
		internal string Suffix;
		internal string Comment;
		internal bool Compress;
		internal bool Encrypt;
		internal bool Verify;

		public BackupSchedule(){}
	}
}
