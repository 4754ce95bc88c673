using System;
using System.IO;

namespace AppCore
{
    internal sealed partial class AppSettings
    {
        /// <summary>Where the vendor's update server answers (a stand-in on this machine) and the release list it serves.</summary>
        internal static string UpdateServerAddress = UpdateService.UpdateServer.Address;
        internal static string ReleaseListPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Releases.txt");
        /// <summary>The data folder at its default place; a data folder moved elsewhere is noted there in DataPath.txt.</summary>
        internal static string DefaultDataPath;

        static AppSettings()
        {
            DefaultDataPath = DataPath;
            if (File.Exists(DataPathNote))
            {
                DataPath = File.ReadAllText(DataPathNote);
                LogPathHash = Path.Combine(DataPath, "Log.txt");
            }
        }

        internal static string DataPathNote
        {
            get { return Path.Combine(DefaultDataPath, "DataPath.txt"); }
        }

        internal static string DefaultUserProfilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), PathConstants.ApplicationFolderName); }
        }
    }
}
