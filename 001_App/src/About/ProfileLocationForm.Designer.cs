using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace About
{
    internal partial class ProfileLocationForm
    {
        private void InitializeComponent()
        {
        }

        private void ProfileLocationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ProfileLocationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ProfileLocationForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ProfileLocationForm_Load(object sender, EventArgs e)
        {
        }

        private void ProfileLocationForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
