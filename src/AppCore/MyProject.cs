// The GUI's My module is the one of the task program: its forms, computer and application.
global using MyProject = Accounts.MyProviders;
// The application class under the name the main window holds it by.
global using AppHost = Scheduling.StartupApplication;

namespace t
{
    /// <summary>The My module under its short name.</summary>
    internal static class am
    {
        internal static Accounts.MyProviders.FormInstances Forms
        {
            get { return Accounts.MyProviders.Forms; }
        }
    }
}

namespace Accounts
{
    /// <summary>The about box's resources; the picture is a blank placeholder.</summary>
    internal static class a
    {
        internal static System.Drawing.Image apb
        {
            get { return new System.Drawing.Bitmap(64, 64); }
        }
    }
}
