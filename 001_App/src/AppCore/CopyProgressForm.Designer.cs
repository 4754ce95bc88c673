using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AppCore
{
    internal partial class CopyProgressForm
    {
        private void CopyProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void CopyProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void CopyProgressForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void CopyProgressForm_Load(object sender, EventArgs e)
        {
        }

        private void CopyProgressForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
