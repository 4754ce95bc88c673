using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Accounts
{
    internal partial class SettingsForm
    {
        private void SettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void SettingsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
        }
    }
}
