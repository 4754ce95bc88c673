/*
 * Adds the download link, built on WebsiteLink, and the recovery-side labels to Resources.
 */
namespace AppCore
{
    internal static partial class Resources
    {
        internal const string AppDownloadLink = WebsiteLink + "download";
        internal const string BrowseWelcomeStatus = "Choose a backup file to browse.";
        internal const string BackupKeyTitle = "Backup Key";
    }
}
