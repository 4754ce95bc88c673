using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace App.Controls
{
    internal partial class OptionsForm
    {
        private void InitializeComponent()
        {
        }

        private void OptionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void OptionsForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void OptionsForm_Load(object sender, EventArgs e)
        {
        }
    }
}
