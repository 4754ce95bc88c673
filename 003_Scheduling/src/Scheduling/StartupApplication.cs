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
            MainForm = Accounts.MyProviders.Forms.MainFormInstance = new Forms.MainForm();
        }
    }
}
