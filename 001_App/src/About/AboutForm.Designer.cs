using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace About
{
    internal partial class AboutForm
    {
        private void AboutForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void AboutForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
        }
    }
}
