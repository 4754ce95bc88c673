using System;
using System.Windows.Forms;
using AppCore;

namespace About
{
    internal partial class AboutForm
    {
        internal virtual TextBox TextBox1 { get { return _TextBox1; } set { _TextBox1 = value; } }
        internal virtual Label Label1 { get { return _Label1; } set { _Label1 = value; } }
        internal virtual Label Label2 { get { return _Label2; } set { _Label2 = value; } }
        internal virtual Button Button2 { get { return _Button2; } set { _Button2 = value; } }
        internal virtual CheckBox CheckBox1 { get { return _CheckBox1; } set { _CheckBox1 = value; } }

        /// <summary>
        /// With a title it asks for a backup key (Message names the backup file); without one it is
        /// the about box: the product and, when licence information is asked for, the licence state.
        /// </summary>
        private void AboutForm_Load(object sender, EventArgs e)
        {
            bool prompt = Title.Length > 0;
            Text = prompt ? Title : AppSettings.PathConstants.ProductFolderName + " " + Application.ProductVersion;
            Label2.Text = Text;
            Label1.Text = prompt ? Message : AppSettings.IsEnabled ? AppSettings.SyncState.ToString() : "";
            TextBox1.Visible = prompt;
            Button2.Visible = prompt;
            CheckBox1.Visible = false;
        }

        private void AboutForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            IsAccepted = DialogResult == DialogResult.OK;
            AppSettings.IsEnabled = false;
        }

        private void AboutForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
