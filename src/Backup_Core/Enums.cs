/*
 * Declares the enums that settings code casts combo-box item values into, such as split-size
 * units, SMTP encryption and retry-interval units, plus an empty GeneralSetting class.
 */
namespace Backup_Core
{
    internal enum BackupSplittingSizeUnit { B, KB, MB, GB, TB, PB }

    internal enum SmtpEncryption { None, Ssl, Tls }

    internal enum BackupErrorHandlingIntervalUnit { Seconds, Minutes, Hours }

    internal enum BackupRetentionPeriodInterval { Days, Weeks, Months, Years }

    internal enum BackupRetentionSizeUnit { MB, GB, TB }

    internal enum BackupScheduleInterval { Minutes, Hours, Days }

    internal enum ReleaseChannel { Stable, Beta }

    internal class GeneralSetting
    {
    }
}
