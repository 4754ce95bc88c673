using Microsoft.VisualBasic.Devices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Devices
{
    [GeneratedCode("MyTemplate", "14.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class ComputerDevice : Computer
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        public ComputerDevice() : base()
        {
        }
    }
}
