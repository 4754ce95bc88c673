using System;
using System.Windows.Forms;

namespace BackupSettings
{
    /// <summary>Holds the folder the task window works in (the cache path).</summary>
    internal class ItemProcessor : Messages.PathHolder
    {
        public ItemProcessor(string path) : base(path)
        {
        }
    }

    internal enum TransferMode { Binary, Ascii, Automatic }
}

namespace BackupJobs
{
    internal enum DestinationSettings { Never, WhenMinimizing, InsteadOfClosing }
}

namespace ArchiveSettings
{
    internal enum RetentionPolicy { Minutes, Hours, Days }

    internal class FilterRules
    {
    }
}

namespace BackupTasks
{
    internal enum CompressionLevel { MB, GB, TB }
}

namespace Encryption
{
    internal class EncryptionSettings
    {
    }

    internal class ch
    {
    }
}

namespace Backup_Task
{
    internal class GeneralSetting
    {
    }
}

namespace Archiving
{
    internal class ArchiveOptions
    {
    }

    internal enum ErrorDetails { Success, Warning, Failure }
}

namespace Forms
{
    internal enum ExcludeRule { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
}

namespace Security
{
    internal enum Certificate { None, Automatic, Custom }
}

namespace Scheduling
{
    internal enum Signature { B, KB, MB, GB, TB, PB }
}

namespace Accounts
{
    internal enum AccountInfo { Days, Weeks, Months, Years }
}

namespace Utilities
{
    internal class ScheduleRule
    {
    }

    internal enum ScheduleTrigger { Seconds, Minutes, Hours }
}

namespace ag
{
    internal class SourceFolder
    {
    }
}

namespace t
{
    internal class ProgressStore
    {
    }
}

namespace Queueing
{
    internal class DialogForm : Form
    {
    }
}

namespace ah
{
    /// <summary>The My.Settings module of the task program.</summary>
    internal static class SettingsProvider
    {
        internal static Backup_Task.My.MySettings Settings
        {
            get { return Backup_Task.My.MySettings.Default; }
        }
    }
}

namespace My.Resources
{
    /// <summary>
    /// The task program's resources. Their names are obfuscated and their texts are not in the
    /// sources, so each answers the same blank text as the string stand-in.
    /// </summary>
    internal static class Resources
    {
        internal static string ci { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string dh { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string dc { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string df { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string ce { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
        internal static string cw { get { return SmartAssembly.HouseOfCards.Strings.GetString(0); } }
    }
}
