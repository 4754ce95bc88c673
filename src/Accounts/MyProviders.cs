using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Accounts
{
    [HideModuleName()]
    [StandardModule()]
    [GeneratedCode("MyTemplate", "14.0.0.0")]
    internal sealed class MyProviders
    {
        static MyProviders()
        {
            computerProvider = new ThreadLocalInstance<Devices.ComputerDevice>();
            applicationProvider = new ThreadLocalInstance<Scheduling.StartupApplication>();
            userProvider = new ThreadLocalInstance<Microsoft.VisualBasic.ApplicationServices.User>();
            formsProvider = new ThreadLocalInstance<FormInstances>();
            webServicesProvider = new ThreadLocalInstance<WebServiceInstances>();
        }

        private static readonly ThreadLocalInstance<Devices.ComputerDevice> computerProvider;
        private static readonly ThreadLocalInstance<Scheduling.StartupApplication> applicationProvider;
        private static readonly ThreadLocalInstance<Microsoft.VisualBasic.ApplicationServices.User> userProvider;
        private static ThreadLocalInstance<FormInstances> formsProvider;
        private static readonly ThreadLocalInstance<WebServiceInstances> webServicesProvider;

        internal static Devices.ComputerDevice Computer
        {
            get { return computerProvider.GetInstance; }
        }

        internal static Scheduling.StartupApplication Application
        {
            get { return applicationProvider.GetInstance; }
        }

        internal static FormInstances Forms
        {
            get { return formsProvider.GetInstance; }
        }
        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class ThreadLocalInstance<T0> where T0 : new()
        {
            [ThreadStatic()]
            private static T0 instance;

            internal T0 GetInstance
            {
                [DebuggerHidden()]
                get
                {
                    var ret = instance;
                    if (ret is object)
                        return ret;
                    return instance = new T0();
                }
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadLocalInstance()
            {
            }
        }

        [MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class FormInstances
        {
            [ThreadStatic()]
            private static System.Collections.Hashtable formBeingCreated;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public FormInstances() : base()
            {
            }

            public Forms.MainForm MainFormInstance;
            public Queueing.DialogForm DialogInstance;
            private global::About.RegistrationForm activationInstance;
            private global::About.AboutForm aboutInstance;
            private global::App.Purchase.PurchaseReminderForm purchaseInstance;
            private global::App.Controls.OptionsForm userProfileSelectorInstance;
            private global::LicensingRecords.BackupInfoForm viewBackupFilePropertiesInstance;
            private global::Encryption.SettingsForm backupSettingsInstance;

            public global::About.RegistrationForm Activation { get { return Create__Instance__(ref activationInstance); } }
            public global::About.AboutForm About { get { return Create__Instance__(ref aboutInstance); } }
            public global::App.Purchase.PurchaseReminderForm Purchase { get { return Create__Instance__(ref purchaseInstance); } }
            public global::App.Controls.OptionsForm UserProfileSelector { get { return Create__Instance__(ref userProfileSelectorInstance); } }
            public global::LicensingRecords.BackupInfoForm ViewBackupFileProperties { get { return Create__Instance__(ref viewBackupFilePropertiesInstance); } }
            public global::Encryption.SettingsForm BackupSettings { get { return Create__Instance__(ref backupSettingsInstance); } }

            /// <summary>The form's default instance: made again once the last one is disposed.</summary>
            private static T Create__Instance__<T>(ref T instance) where T : System.Windows.Forms.Form, new()
            {
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }

        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class WebServiceInstances
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public WebServiceInstances() : base()
            {
            }
        }
    }
}
