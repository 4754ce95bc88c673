using System;
using System.Collections.Generic;

namespace Accounts {
	/// <summary>
	/// One schedule entry; Sources starts as null and must be assigned before items are added.
	/// </summary>
	internal class BackupSchedule {
		internal Profiles.ScheduleProfile Profile = Profiles.ScheduleProfile.Daily;
		/// <summary>
		/// The start date and time of a once, daily, weekly or monthly schedule.
		/// </summary>
		internal DateTime StartTime;
		internal DateTime EndTime;
		internal ActivationData.RetentionPolicy Retention;
		/// <summary>
		/// Periodically: every RetryCount Interval units.
		/// </summary>
		internal int RetryCount = 1;
		internal Backup_Core.BackupScheduleInterval Interval = Backup_Core.BackupScheduleInterval.Hours;
		/// <summary>
		/// Daily: every MaxRuns days; if Enabled, repeated every Priority FallbackInterval units within the day.
		/// </summary>
		internal int MaxRuns = 1;
		internal bool Enabled;
		internal int Priority = 1;
		internal Backup_Core.BackupScheduleInterval FallbackInterval = Backup_Core.BackupScheduleInterval.Hours;
		/// <summary>
		/// Weekly: every Offset weeks on the WeeklyDays.
		/// </summary>
		internal int Offset = 1;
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
		/// <summary>
		/// Monthly: the days (1-31) of the months (1-12).
		/// </summary>
		internal List<int> MonthlyDays = new List<int>();
		internal List<int> MonthlyMonths = new List<int>();

		public BackupSchedule(){}
	}
}
