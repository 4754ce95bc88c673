using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Forms
{
    internal partial class MainForm
    {
        private void InitializeComponent()
        {
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
