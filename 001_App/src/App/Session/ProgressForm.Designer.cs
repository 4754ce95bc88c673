using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace App.Session
{
    internal partial class ProgressForm
    {
        private void InitializeComponent()
        {
        }

        private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ProgressForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
        }

        private void ProgressForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
