using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Messages
{
    internal partial class MessageForm
    {
        internal virtual Label Label1 { get { return _Label1; } set { _Label1 = value; } }

        private void InitializeComponent()
        {
            Label1 = new Label();
            SuspendLayout();
            Label1.Dock = DockStyle.Fill;
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            ClientSize = new Size(340, 80);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Software updates";
            ResumeLayout(false);
        }

        private void MessageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MessageForm_Load(object sender, EventArgs e)
        {
        }
    }
}
