using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Messages
{
    internal partial class MessageForm
    {
        private void InitializeComponent()
        {
        }

        private void MessageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MessageForm_Load(object sender, EventArgs e)
        {
        }
    }
}
