using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using ErrorReporting;

namespace About
{
    internal partial class ProfileLocationForm
    {
        internal virtual GroupBox GroupBoxCreateNow { get { return _GroupBoxCreateNow; } set { _GroupBoxCreateNow = value; } }
        internal virtual Label LabelCreateNow { get { return _LabelCreateNow; } set { _LabelCreateNow = value; } }
        internal virtual GroupBox GroupBoxCopyProfile { get { return _GroupBoxCopyProfile; } set { _GroupBoxCopyProfile = value; } }
        internal virtual PictureBox PictureBoxCopyProfile { get { return _PictureBoxCopyProfile; } set { _PictureBoxCopyProfile = value; } }
        internal virtual GroupBox GroupBoxLocation { get { return _GroupBoxLocation; } set { _GroupBoxLocation = value; } }
        internal virtual TextBox TextBoxLocation { get { return _TextBoxLocation; } set { _TextBoxLocation = value; } }
        internal virtual Label LabelStatus { get { return _LabelStatus; } set { _LabelStatus = value; } }
        internal virtual PictureBox PictureBoxStatus { get { return _PictureBoxStatus; } set { _PictureBoxStatus = value; } }
        internal virtual FolderBrowserDialog FolderBrowserDialog1 { get { return _FolderBrowserDialog1; } set { _FolderBrowserDialog1 = value; } }
        internal virtual Label LabelCopyProfile { get { return _LabelCopyProfile; } set { _LabelCopyProfile = value; } }
        internal virtual RadioButton RadioButtonCopyYes { get { return _RadioButtonCopyYes; } set { _RadioButtonCopyYes = value; } }
        internal virtual RadioButton RadioButtonCopyNo { get { return _RadioButtonCopyNo; } set { _RadioButtonCopyNo = value; } }
        internal virtual Label LabelSeparator { get { return _LabelSeparator; } set { _LabelSeparator = value; } }

        internal virtual PictureBox PictureBoxCreateNow { get { return _PictureBoxCreateNow; } set { _PictureBoxCreateNow = value; } }
        internal virtual PictureBox PictureBoxLocation { get { return _PictureBoxLocation; } set { _PictureBoxLocation = value; } }

        internal virtual LinkLabel LinkLabelCreateNow
        {
            get { return _LinkLabelCreateNow; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = LinkLabelCreateNow_Click;
                if (_LinkLabelCreateNow != null) _LinkLabelCreateNow.Click -= handler;
                _LinkLabelCreateNow = value;
                if (_LinkLabelCreateNow != null) _LinkLabelCreateNow.Click += handler;
            }
        }

        internal virtual LinkLabel LinkLabelLocation
        {
            get { return _LinkLabelLocation; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = LinkLabelLocation_Click;
                if (_LinkLabelLocation != null) _LinkLabelLocation.Click -= handler;
                _LinkLabelLocation = value;
                if (_LinkLabelLocation != null) _LinkLabelLocation.Click += handler;
            }
        }

        private void InitializeComponent()
        {
            GroupBoxLocation = new GroupBox();
            TextBoxLocation = new TextBox();
            PictureBoxLocation = new PictureBox();
            LinkLabelLocation = new LinkLabel();
            GroupBoxCopyProfile = new GroupBox();
            PictureBoxCopyProfile = new PictureBox();
            LabelCopyProfile = new Label();
            RadioButtonCopyYes = new RadioButton();
            RadioButtonCopyNo = new RadioButton();
            GroupBoxCreateNow = new GroupBox();
            PictureBoxCreateNow = new PictureBox();
            LinkLabelCreateNow = new LinkLabel();
            LabelCreateNow = new Label();
            LabelSeparator = new Label();
            PictureBoxStatus = new PictureBox();
            LabelStatus = new Label();
            FolderBrowserDialog1 = new FolderBrowserDialog();
            SuspendLayout();
            TextBoxLocation.Location = new Point(10, 22);
            TextBoxLocation.Size = new Size(300, 23);
            PictureBoxLocation.Location = new Point(318, 25);
            PictureBoxLocation.Size = new Size(16, 16);
            LinkLabelLocation.Location = new Point(338, 25);
            LinkLabelLocation.Size = new Size(80, 18);
            LinkLabelLocation.Text = "Browse...";
            GroupBoxLocation.Controls.AddRange(new Control[] { TextBoxLocation, PictureBoxLocation, LinkLabelLocation });
            GroupBoxLocation.Location = new Point(12, 12);
            GroupBoxLocation.Size = new Size(430, 56);
            GroupBoxLocation.Text = "Where the portable profile goes";
            PictureBoxCopyProfile.Location = new Point(10, 24);
            PictureBoxCopyProfile.Size = new Size(16, 16);
            LabelCopyProfile.Location = new Point(32, 24);
            LabelCopyProfile.Size = new Size(210, 18);
            LabelCopyProfile.Text = "Copy the current profile there?";
            RadioButtonCopyYes.Checked = true;
            RadioButtonCopyYes.Location = new Point(250, 22);
            RadioButtonCopyYes.Size = new Size(60, 20);
            RadioButtonCopyYes.Text = "Yes";
            RadioButtonCopyNo.Location = new Point(318, 22);
            RadioButtonCopyNo.Size = new Size(60, 20);
            RadioButtonCopyNo.Text = "No";
            GroupBoxCopyProfile.Controls.AddRange(new Control[] { PictureBoxCopyProfile, LabelCopyProfile, RadioButtonCopyYes, RadioButtonCopyNo });
            GroupBoxCopyProfile.Location = new Point(12, 74);
            GroupBoxCopyProfile.Size = new Size(430, 52);
            GroupBoxCopyProfile.Text = "Copy profile";
            PictureBoxCreateNow.Location = new Point(10, 24);
            PictureBoxCreateNow.Size = new Size(16, 16);
            LinkLabelCreateNow.Location = new Point(32, 24);
            LinkLabelCreateNow.Size = new Size(90, 18);
            LinkLabelCreateNow.Text = "Create now";
            LabelCreateNow.Location = new Point(128, 24);
            LabelCreateNow.Size = new Size(290, 18);
            LabelCreateNow.Text = "and use the portable profile from now on.";
            GroupBoxCreateNow.Controls.AddRange(new Control[] { PictureBoxCreateNow, LinkLabelCreateNow, LabelCreateNow });
            GroupBoxCreateNow.Location = new Point(12, 132);
            GroupBoxCreateNow.Size = new Size(430, 52);
            GroupBoxCreateNow.Text = "Portable profile";
            LabelSeparator.BorderStyle = BorderStyle.Fixed3D;
            LabelSeparator.Location = new Point(12, 194);
            LabelSeparator.Size = new Size(430, 2);
            PictureBoxStatus.Location = new Point(12, 206);
            PictureBoxStatus.Size = new Size(16, 16);
            LabelStatus.Location = new Point(34, 206);
            LabelStatus.Size = new Size(408, 36);
            ClientSize = new Size(454, 250);
            Controls.AddRange(new Control[] { GroupBoxLocation, GroupBoxCopyProfile, GroupBoxCreateNow, LabelSeparator, PictureBoxStatus, LabelStatus });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Portable backup mode";
            ResumeLayout(false);
        }

        private void ProfileLocationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ProfileLocationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ProfileLocationForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ProfileLocationForm_Load(object sender, EventArgs e)
        {
            LabelStatus.Text = "Profile in use: " + AppSettings.UserProfilePath;
        }

        private void ProfileLocationForm_Shown(object sender, EventArgs e)
        {
        }

        private void LinkLabelLocation_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                TextBoxLocation.Text = FolderBrowserDialog1.SelectedPath;
        }

        private void LinkLabelCreateNow_Click(object sender, EventArgs e)
        {
            try
            {
                if (TextBoxLocation.Text.Trim().Length == 0)
                {
                    LabelStatus.Text = "Choose where the portable profile goes.";
                    return;
                }
                string target = Path.Combine(TextBoxLocation.Text.Trim(), AppSettings.PathConstants.ApplicationFolderName);
                if (RadioButtonCopyYes.Checked && Directory.Exists(AppSettings.UserProfilePath))
                {
                    ProgressForm progress = new ProgressForm();
                    progress.Text = "Copying the profile";
                    progress.SourcePath = AppSettings.UserProfilePath;
                    progress.TargetPath = target;
                    if (progress.ShowDialog(this) != DialogResult.OK)
                        return;
                }
                Directory.CreateDirectory(target);
                TrustVerifier.SelectUserProfile(target);
                LabelStatus.Text = "The portable profile is in use: " + target;
                PictureBoxStatus.BackgroundImage = Resources.StatusSecurityOK_16x;
            }
            catch (Exception ex)
            {
                TrustVerifier.ToolError("ProfileLocationForm.LinkLabelCreateNow_Click", ex);
            }
        }
    }
}
