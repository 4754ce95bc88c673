using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace App.Logging
{
    internal partial class RunLogForm
    {
        private void InitializeComponent()
        {
        }

        private void RunLogForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void RunLogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void RunLogForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void RunLogForm_Load(object sender, EventArgs e)
        {
        }
    }
}
