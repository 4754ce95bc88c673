using Microsoft.VisualBasic.ApplicationServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Scheduling
{
    [GeneratedCode("MyTemplate", "14.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class StartupApplication : WindowsFormsApplicationBase
    {
        [DebuggerStepThrough()]
        public StartupApplication() : base(AuthenticationMode.Windows)
        {
            IsSingleInstance = false;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        protected override void OnCreateMainForm()
        {
            // The scheduled tasks start the program with the task argument: it opens the task window.
            if (CommandLineArgs.Count > 0 && string.Equals(CommandLineArgs[0], BackupApp.Program.TaskArgument, System.StringComparison.OrdinalIgnoreCase))
                MainForm = Accounts.MyProviders.Forms.MainFormInstance = new Forms.MainForm();
            else
                MainForm = new BackupApp.MainForm();
        }
    }
}
