/*
 * Holds the shared images and interface texts that the forms read from Resources. Each image
 * property builds a new blank Bitmap of the size in its name on every read, so two reads never
 * return the same object and each caller owns the Bitmap it gets. The strings are compile-time
 * constants. Every web link is WebsiteLink joined to a short path, including WebsiteKnowledgeBase,
 * WebsiteSupport and AppDownloadLink declared with the other Resources members.
 */
using System.Drawing;

namespace AppCore
{
    /// <summary>
    /// The program's resources. The images are blank placeholders of the size their names give;
    /// the original pictures are not in the sources. The status texts that the main window passes
    /// through a Replace of a hidden lookup (which the string stand-in answers with a space) keep
    /// their words apart with no-break spaces, so that they stay readable.
    /// </summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Each read allocates another Bitmap, so code that swaps status icons repeatedly, as
        /// RefreshHomeTab does, creates a fresh image on every call.
        /// </summary>
        internal static Image Dashboard_HamburgerMenu_30x { get { return new Bitmap(30, 30); } }
        internal static Image Dashboard_HamburgerMenu_White_30x { get { return new Bitmap(30, 30); } }
        internal static Image StatusSecurityWarning_96x { get { return new Bitmap(96, 96); } }
        internal static Image StatusSecurityOK_96x { get { return new Bitmap(96, 96); } }
        internal static Image StatusSecurityCritical_96x { get { return new Bitmap(96, 96); } }
        internal static Image StatusSecurityOK_16x { get { return new Bitmap(16, 16); } }
        internal static Image StatusSecurityWarning_16x { get { return new Bitmap(16, 16); } }
        internal static Image DownloadFile_256x { get { return new Bitmap(256, 256); } }
        internal static Image EyeClosed_16x { get { return new Bitmap(16, 16); } }
        internal static Image Eye_16x { get { return new Bitmap(16, 16); } }
        internal static Image Run_16x { get { return new Bitmap(16, 16); } }
        internal static Image Pause_16x { get { return new Bitmap(16, 16); } }

        /// <summary>
        /// This is the base of every website constant; for example, WebsiteRegister is this value
        /// followed by "register", so changing it moves all the links at once.
        /// </summary>
        internal const string WebsiteLink = "http://localhost:8080/";
        internal const string WebsiteRegister = WebsiteLink + "register";
        internal const string WebsiteIdeas = WebsiteLink + "ideas";
        internal const string WebsiteBug = WebsiteLink + "bug";
        internal const string StatusBarUnprotected = "Unprotected";
        internal const string StatusBarProtected = "Protected";
        internal const string StatusBarAtRisk = "At risk";
        internal const string HomeStatusUnprotected = "No recent backup: the profile is not protected.";
        internal const string HomeStatusPotentiallyUnprotected = "The last backup is older than a week.";
        internal const string HomeStatusProtected = "The profile is protected.";
        internal const string HomeStatusAtRiskFailed = "The last backup failed.";
        internal const string HomeStatusAtRiskMissing = "The last backup file is missing.";
        internal const string RecoveryWelcomeStatus = "Choose a backup file to recover.";
        internal const string AtLabel = "at";
        internal const string StringOn = "On";
        internal const string StringOff = "Off";
        internal const string StringTurnOn = "Turn on";
        internal const string StringTurnOff = "Turn off";
        internal const string StringNotDefined = "Not defined";
        internal const string StringNotYetPerformed = "Not yet performed";
        internal const string AskOnExit = "Do you want to exit?";
        /// <summary>
        /// Inside Resources, the name CultureInfo refers to this string constant rather than to the
        /// System.Globalization type.
        /// </summary>
        internal const string CultureInfo = "EN";
        internal const string HidePassword = "Hide password";
        internal const string ShowPassword = "Show password";
        internal const string BackupSplitInvalid = "The split size is not valid.";
        internal const string ConnectionTestSuccess = "The connection works.";
        internal const string Disable = "Disable";
        internal const string Enable = "Enable";
    }
}
