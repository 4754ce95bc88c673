using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ActivationData
{
    internal partial class SessionBrowserForm
    {
        private void InitializeComponent()
        {
        }

        private void SessionBrowserForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void SessionBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void SessionBrowserForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void SessionBrowserForm_Load(object sender, EventArgs e)
        {
        }

        private void SessionBrowserForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
