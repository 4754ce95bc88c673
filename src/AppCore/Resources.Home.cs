/*
 * Adds the help-page links and the two software-status labels that RefreshHomeTab picks between.
 */
namespace AppCore
{
    internal static partial class Resources
    {
        internal const string WebsiteKnowledgeBase = WebsiteLink + "kb";
        internal const string WebsiteSupport = WebsiteLink + "support";
        internal const string StringUpdateAvailable = "Update available";
        internal const string StringUpToDate = "Up to date";
    }
}
