using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace LicensingRecords
{
    internal partial class FileTransferForm
    {
        private void FileTransferForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void FileTransferForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FileTransferForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void FileTransferForm_Load(object sender, EventArgs e)
        {
        }
    }
}
