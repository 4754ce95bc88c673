using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace LicensingRecords
{
    internal partial class BackupInfoForm
    {
        private void BackupInfoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void BackupInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void BackupInfoForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void BackupInfoForm_Load(object sender, EventArgs e)
        {
        }

        private void BackupInfoForm_Shown(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
