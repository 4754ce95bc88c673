/*
 * Process-wide settings held in static fields. The static constructor fills them once, on first
 * use: it reads a machine identifier, builds the per-user data, log, cache and backup folders
 * under the roaming application-data folder, and records the folder shared by all users. It also
 * sets the parallel limit and the debug, trace and first-run flags to their defaults, loads
 * license information and creates the file log. Nested value types give the priority scale,
 * product constants, an item record and byte counters.
 */
using System;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace Reporting
{
    [StandardModule()]
    internal sealed class AppSettings
    {
        /// <summary>
        /// Filled once in the static constructor by c.CryptoHelper.GetMachineId.
        /// </summary>
        internal static string MachineId;
        /// <summary>
        /// Values start at 1, so the default of 0, as in a new ItemRecord, matches no named
        /// priority.
        /// </summary>
        public enum ItemPriority : int
        {
            Low = 1,
            Medium = 2,
            High = 3,
        }
        /// <summary>
        /// Each ...Paths array holds the parts that Path.Combine joins into the matching ...Path
        /// string.
        /// </summary>
        internal static string[] AppDataPaths;
        internal static string AppDataPath;
        internal static string[] LogPaths;
        internal static string LogPath;
        internal static string[] CachePaths;
        internal static string CachePath;
        internal static string[] BackupPaths;
        internal static string BackupPath;
        internal static string CommonAppDataFolder;
        /// <summary>
        /// Starts at 1 in the static constructor.
        /// </summary>
        internal static int ParallelLimit;
        internal static bool IsDebugMode;
        internal static bool IsTraceEnabled;
        internal static string ConfigFileName;
        internal static string ConfigFilePath;
        internal static string ExportFileName;
        internal static string ExportFilePath;
        internal static string ReportFileName;
        internal static string ReportFilePath;
        internal static string ProfileName;
        internal static string ProfilePath;
        internal static string TemplateName;
        internal static string TemplatePath;
        internal static bool IsFirstRun;
        internal static t.ProgressStore ProgressStore;
        internal static Scheduling.BackupProfile LicenseInfo;
        internal static BackupJobs.FileLog FileLog;
        internal static string[] LocalPaths;
        internal static string LocalPath;
        internal static string ExportPath;

        /// <summary>
        /// The static readonly initializers here run before any of these fields is first read, so
        /// the three path names are ready when the AppSettings constructor joins them.
        /// </summary>
        internal struct ApplicationConstants
        {
            public static readonly string CompanyName = AppCore.AppSettings.PathConstants.VendorName;
            public static readonly string ProductName = AppCore.AppSettings.PathConstants.ProductFolderName;
            public static readonly string ProductVersion;
            public static readonly string Copyright;
            public static readonly DateTime BuildDate;
            public static readonly string ProductFolder = AppCore.AppSettings.PathConstants.ApplicationFolderName;
            public static readonly string SupportEmail;
            public static readonly string WebsiteUrl;
            public static readonly string[] Folders;
            public static readonly string HelpUrl;
            public static readonly string UpdateUrl;
            public static readonly string LicenseUrl;
            public static readonly string PrivacyUrl;
            public static readonly string TermsUrl;
            public static readonly string ContactName;
            public static readonly string ContactPhone;
        }

        /// <summary>
        /// A default ItemRecord has null strings, zero Width, Height and Timeout, false IsEnabled,
        /// DateTime.MinValue dates and Priority 0.
        /// </summary>
        internal struct ItemRecord
        {
            internal string Title;
            internal string Name;
            internal string Description;
            internal string Location;
            internal string Link;
            internal string Owner;
            internal bool IsEnabled;
            internal string Author;
            internal string Notes;
            internal int Width;
            internal int Height;
            internal int Timeout;
            internal ItemPriority Priority;
            internal DateTime CreatedAt;
            internal DateTime UpdatedAt;
            internal string Tag;
        }

        /// <summary>
        /// Longs keep totals above int's 2,147,483,647 bytes, about 2 GB, from overflowing.
        /// </summary>
        internal struct TransferCounters
        {
            internal long BytesRead;
            internal long BytesWritten;
            internal long BytesSkipped;
            internal long BytesQueued;
            internal long BytesTotal;
        }

        /// <summary>
        /// Runs once, on first use of any member; if it throws, every later use raises
        /// TypeInitializationException for the rest of the process.
        /// </summary>
        static AppSettings()
        {
            MachineId = c.CryptoHelper.GetMachineId();
            // The second part joins the company, product and folder names with the resource
            // separator ci, so Path.Combine sees only two parts.
            AppDataPaths = new string[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppSettings.ApplicationConstants.CompanyName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductFolder };
            AppDataPath = Path.Combine(AppDataPaths);
            // The log, cache and backup folders reuse that base and append one more resource
            // string (dh, dc, df) to the last name instead of adding another Combine part.
            LogPaths = new string[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppSettings.ApplicationConstants.CompanyName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductFolder + My.Resources.Resources.dh };
            LogPath = Path.Combine(LogPaths);
            CachePaths = new string[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppSettings.ApplicationConstants.CompanyName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductFolder + My.Resources.Resources.dc };
            CachePath = Path.Combine(CachePaths);
            BackupPaths = new string[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppSettings.ApplicationConstants.CompanyName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductName + My.Resources.Resources.ci + AppSettings.ApplicationConstants.ProductFolder + My.Resources.Resources.df };
            BackupPath = Path.Combine(BackupPaths);
            // Machine-wide folder shared by all users, unlike the per-user paths above.
            CommonAppDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            ParallelLimit = 1;
            IsDebugMode = false;
            IsTraceEnabled = false;
            IsFirstRun = false;
            LicenseInfo = c.CryptoHelper.LoadLicenseInfo();
            FileLog = new BackupJobs.FileLog();
            // Uses the non-roaming local folder plus resource ce, outside the company and product
            // names.
            LocalPaths = new[] { System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), My.Resources.Resources.ce };
            LocalPath = Path.Combine(LocalPaths);
        }
    }
}
