using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace LicensingRecords
{
    internal partial class RegistrationForm
    {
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
