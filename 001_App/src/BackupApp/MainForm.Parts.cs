using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace BackupApp
{
    internal partial class MainForm
    {
        internal void ButtonTrial()
        {
        }

        private void EnableOneClickBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void GlobalBackupSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void IndividualBackupSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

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

        private void PictureBoxTestMode_Click(object sender, EventArgs e)
        {
        }

        private void PictureBoxToolsDeleteProfile_Click(object sender, EventArgs e)
        {
        }

        private void PictureBoxToolsPortable_Click(object sender, EventArgs e)
        {
        }

        internal void RefreshHomeTab()
        {
        }

        private void ResetTheApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        internal void TextBoxProductKey()
        {
        }

        private void UseLocalHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void UseOnlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
