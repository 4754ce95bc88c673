using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace About
{
    internal partial class RegistrationForm
    {
        private Button _ButtonTrial;

        internal virtual Button ButtonTrial { get { return _ButtonTrial; } set { _ButtonTrial = value; } }

        internal virtual TextBox TextBoxProductKey { get { return _TextBoxProductKey; } set { _TextBoxProductKey = value; } }

        private void InitializeComponent()
        {
        }

        private void RegistrationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void RegistrationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void RegistrationForm_Load(object sender, EventArgs e)
        {
        }

        private void RegistrationForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
