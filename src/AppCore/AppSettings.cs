using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace AppCore
{
    /// <summary>
    /// The program's settings module: names and folders, the job profiles, the chosen files and the
    /// state flags the main window polls. Load and Save keep them in one file in the data folder.
    /// </summary>
    [StandardModule]
    internal sealed partial class AppSettings
    {
        internal struct PathConstants
        {
            public static readonly string VendorName = Application.CompanyName;
            public static readonly string ProductFolderName = Application.ProductName;
            public static readonly string ExecutableName = Path.GetFileName(Application.ExecutablePath);
            public static readonly string ApplicationFolderName = "Profile";
        }

        /// <summary>The count of bytes that one size makes when counted in kilo-, mega-, giga-, tera- or petabytes.</summary>
        internal struct ByteCounters
        {
            internal long FromKilobytes;
            internal long FromMegabytes;
            internal long FromGigabytes;
            internal long FromTerabytes;
            internal long FromPetabytes;
        }

        internal static string DataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), PathConstants.VendorName, PathConstants.ProductFolderName);
        internal static string LogPathHash = Path.Combine(DataPath, "Log.txt");
        internal static string ManifestPath = "";
        internal static bool IsEnabled;
        internal static bool IsInstalled;
        internal static bool IsFirstRun;
        internal static bool ScheduleStatusChanged = true;
        internal static bool IsCompressionEnabled = true;
        internal static string LastErrorMessage;
        internal static LicenseMode SyncState = LicenseMode.Free;
        /// <summary>Whether the schedule and guard use their own backup settings instead of the backup tab's.</summary>
        internal static bool IndividualBackupSettings;
        /// <summary>Whether the documentation opens the local help file instead of the online help.</summary>
        internal static bool UseLocalHelp;
        /// <summary>The user profile folder that is backed up.</summary>
        internal static string UserProfilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), PathConstants.ApplicationFolderName);
        internal static Email.LicenseDetails Repository = new Email.LicenseDetails { Prompts = new AssemblyGuard.TrialFlags() };
        internal static Profiles.BackupProfile PrimaryTransferQueue = NewProfile();
        internal static Profiles.BackupProfile SecondaryTransferQueue = NewProfile();
        internal static Profiles.BackupProfile GuardTransferQueue = NewProfile();
        /// <summary>The text the main window reads as "no file": its hidden lookup, through the same stand-in.</summary>
        internal static readonly string NoFile = SmartAssembly.HouseOfCards.Strings.GetString(107397490);
        internal static UpdateInfo PrimaryWatcher = new UpdateInfo { FileName = NoFile };
        internal static UpdateInfo SecondaryWatcher = new UpdateInfo { FileName = NoFile };
        internal static LicensingRecords.LicenseRecord LastBackup = new LicensingRecords.LicenseRecord { Path = NoFile };
        internal static UpdateInfo ProtectedApplication = new UpdateInfo { Name = PathConstants.ApplicationFolderName, Publisher = PathConstants.ApplicationFolderName, IsMandatory = true };

        internal static Profiles.BackupProfile NewProfile()
        {
            return new Profiles.BackupProfile
            {
                DestinationPath = "",
                JobName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), PathConstants.ProductFolderName + " " + PathConstants.ApplicationFolderName),
                Encryption = new Encryption.EncryptionOptions(),
                Level = Ionic.Zlib.CompressionLevel.Default,
                Notifications = new Email.EmailSettings { Port = 25, Timeout = 30 },
                Splitting = new AssemblyGuard.SplitOptions(),
                ErrorHandling = new ErrorHandling.ErrorHandlingOptions(),
                FileNamingScheme = new NotificationOptions { Recipients = "" },
                Targets = new List<Profiles.SftpTarget>(),
                RetentionPolicy = new Retention.RetentionPolicy { KeepAll = true },
                Schedule = new Accounts.BackupSchedule { WeeklyDays = new List<Retention.FileSource>(), StartTime = DateTime.Today.AddHours(20) },
                ExcludedPaths = new List<string>(),
                Snapshot = Profiles.SnapshotMode.Shared
            };
        }

        /// <summary>The application whose profile is backed up.</summary>
        internal static UpdateInfo GetUpdateInfo()
        {
            return ProtectedApplication;
        }

        internal static string GetHelpUrl(string culture)
        {
            if (UseLocalHelp)
                return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Help", culture, "index.html");
            return Resources.WebsiteLink + "help/" + culture + "/";
        }

        /// <summary>Replaces the characters a file name cannot hold; with trim, also the outer blanks and dots.</summary>
        internal static string NormalizeFileName(string name, bool trim)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return trim ? name.Trim().Trim('.') : name;
        }

        /// <summary>Fills the naming variables (%name%, %date%, %time%, %user%, %computer%) of a scheme.</summary>
        internal static string ResolveNamingScheme(string scheme)
        {
            DateTime now = DateTime.Now;
            return scheme.Replace("%name%", GetUpdateInfo().Name).Replace("%date%", now.ToString("yyyy-MM-dd")).Replace("%time%", now.ToString("HH-mm-ss")).Replace("%user%", Environment.UserName).Replace("%computer%", Environment.MachineName);
        }

        internal static string SettingsFile
        {
            get { return Path.Combine(DataPath, "Settings.bin"); }
        }

        /// <summary>The settings kept between runs, by field name, so a file from another version loads what it has.</summary>
        private static readonly string[] SavedFields = { "ManifestPath", "Repository", "PrimaryTransferQueue", "SecondaryTransferQueue", "GuardTransferQueue", "PrimaryWatcher", "SecondaryWatcher", "LastBackup", "ProtectedApplication", "IndividualBackupSettings", "UserProfilePath", "UseLocalHelp", "PurchaseReminderDate" };

        internal static void Save()
        {
            ReloadLastBackup();
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (string name in SavedFields)
                values[name] = Field(name).GetValue(null);
            Directory.CreateDirectory(DataPath);
            // Written beside it and then put in its place in one step, so a reader never sees it half-written.
            string written = Path.Combine(DataPath, Path.GetRandomFileName());
            using (FileStream stream = File.Create(written))
            {
                Formatter().Serialize(stream, values);
            }
            if (File.Exists(SettingsFile))
                File.Replace(written, SettingsFile, null);
            else
                File.Move(written, SettingsFile);
            SettingsFileTime = File.GetLastWriteTimeUtc(SettingsFile);
        }

        /// <summary>When this process last read or wrote the settings file.</summary>
        private static DateTime SettingsFileTime;

        /// <summary>Takes the last-backup record that another process (the task program) saved since this one read or wrote the file, where it is newer.</summary>
        internal static void ReloadLastBackup()
        {
            if (!File.Exists(SettingsFile) || File.GetLastWriteTimeUtc(SettingsFile) <= SettingsFileTime)
                return;
            DateTime time = File.GetLastWriteTimeUtc(SettingsFile);
            object saved;
            if (Read().TryGetValue("LastBackup", out saved) && ((LicensingRecords.LicenseRecord)saved).Timestamp > LastBackup.Timestamp)
                LastBackup = (LicensingRecords.LicenseRecord)saved;
            SettingsFileTime = time;
        }

        private static Dictionary<string, object> Read()
        {
            using (FileStream stream = new FileStream(SettingsFile, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Delete))
            {
                return (Dictionary<string, object>)Formatter().Deserialize(stream);
            }
        }

        /// <summary>Reads the saved settings; a missing file keeps the defaults and marks the first run.</summary>
        internal static void Load()
        {
            if (!File.Exists(SettingsFile))
            {
                IsFirstRun = true;
                return;
            }
            SettingsFileTime = File.GetLastWriteTimeUtc(SettingsFile);
            Dictionary<string, object> values = Read();
            foreach (KeyValuePair<string, object> value in values)
            {
                if (Array.IndexOf(SavedFields, value.Key) >= 0)
                    Field(value.Key).SetValue(null, value.Value);
            }
        }

        private static FieldInfo Field(string name)
        {
            return typeof(AppSettings).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
        }

        private static BinaryFormatter Formatter()
        {
            return new BinaryFormatter { SurrogateSelector = new FieldSurrogate() };
        }

        /// <summary>Serializes the program's own classes field by field, so they need no [Serializable].</summary>
        private sealed class FieldSurrogate : ISurrogateSelector, ISerializationSurrogate
        {
            private ISurrogateSelector next;

            public void ChainSelector(ISurrogateSelector selector)
            {
                next = selector;
            }

            public ISurrogateSelector GetNextSelector()
            {
                return next;
            }

            public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
            {
                selector = this;
                return type.Assembly == typeof(AppSettings).Assembly && !type.IsEnum || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? this : null;
            }

            public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                // A list keeps its items as members: Mono cannot fix up an object with a surrogate inside an array.
                if (obj is IList list)
                {
                    for (int i = 0; i < list.Count; i++)
                        info.AddValue(i.ToString(), list[i]);
                    return;
                }
                foreach (FieldInfo field in Fields(obj.GetType()))
                    info.AddValue(field.Name, field.GetValue(obj));
            }

            public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                if (obj is IList list)
                {
                    obj.GetType().GetConstructor(Type.EmptyTypes).Invoke(obj, null);
                    foreach (SerializationEntry entry in info)
                        list.Add(entry.Value);
                    return obj;
                }
                foreach (FieldInfo field in Fields(obj.GetType()))
                {
                    try
                    {
                        field.SetValue(obj, info.GetValue(field.Name, field.FieldType));
                    }
                    catch (SerializationException)
                    {
                        // A field the saved version did not have keeps its default.
                    }
                }
                return obj;
            }

            private static FieldInfo[] Fields(Type type)
            {
                return type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }
        }
    }
}
