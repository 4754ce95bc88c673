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
