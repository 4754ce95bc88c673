using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Retention
{
    internal partial class ReleaseHistoryForm
    {
        private void InitializeComponent()
        {
        }

        private void ReleaseHistoryForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ReleaseHistoryForm_Load(object sender, EventArgs e)
        {
        }
    }
}
