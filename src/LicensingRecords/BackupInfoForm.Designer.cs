using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ErrorReporting;

namespace LicensingRecords
{
    internal partial class BackupInfoForm
    {
        internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }
        internal virtual Label LabelFooterLine { get { return _LabelFooterLine; } set { _LabelFooterLine = value; } }
        internal virtual Label LabelFooter { get { return _LabelFooter; } set { _LabelFooter = value; } }
        internal virtual TabControl TabControl1 { get { return _TabControl1; } set { _TabControl1 = value; } }
        internal virtual TabPage TabPageGeneral { get { return _TabPageGeneral; } set { _TabPageGeneral = value; } }
        internal virtual TabPage TabPageComments { get { return _TabPageComments; } set { _TabPageComments = value; } }
        internal virtual TabPage TabPageWarnings { get { return _TabPageWarnings; } set { _TabPageWarnings = value; } }
        internal virtual Label Label7 { get { return _Label7; } set { _Label7 = value; } }
        internal virtual TextBox TextBoxFileName { get { return _TextBoxFileName; } set { _TextBoxFileName = value; } }
        internal virtual Label LabelBackupSize { get { return _LabelBackupSize; } set { _LabelBackupSize = value; } }
        internal virtual TextBox TextBoxBackupSize { get { return _TextBoxBackupSize; } set { _TextBoxBackupSize = value; } }
        internal virtual Label LabelBackupDate { get { return _LabelBackupDate; } set { _LabelBackupDate = value; } }
        internal virtual TextBox TextBoxBackupDate { get { return _TextBoxBackupDate; } set { _TextBoxBackupDate = value; } }
        internal virtual Label LabelBackupUser { get { return _LabelBackupUser; } set { _LabelBackupUser = value; } }
        internal virtual TextBox TextBoxBackupUser { get { return _TextBoxBackupUser; } set { _TextBoxBackupUser = value; } }
        internal virtual Label LabelBackupVersion { get { return _LabelBackupVersion; } set { _LabelBackupVersion = value; } }
        internal virtual TextBox TextBoxBackupVersion { get { return _TextBoxBackupVersion; } set { _TextBoxBackupVersion = value; } }
        internal virtual Label LabelAppVersion { get { return _LabelAppVersion; } set { _LabelAppVersion = value; } }
        internal virtual TextBox TextBoxAppVersion { get { return _TextBoxAppVersion; } set { _TextBoxAppVersion = value; } }
        internal virtual Label LabelWindowsVersion { get { return _LabelWindowsVersion; } set { _LabelWindowsVersion = value; } }
        internal virtual TextBox TextBoxWindowsVersion { get { return _TextBoxWindowsVersion; } set { _TextBoxWindowsVersion = value; } }
        internal virtual Label LabelWindowsBuild { get { return _LabelWindowsBuild; } set { _LabelWindowsBuild = value; } }
        internal virtual TextBox TextBoxWindowsBuild { get { return _TextBoxWindowsBuild; } set { _TextBoxWindowsBuild = value; } }
        internal virtual CheckBox CheckBoxEncrypted { get { return _CheckBoxEncrypted; } set { _CheckBoxEncrypted = value; } }
        internal virtual CheckBox CheckBoxSplitted { get { return _CheckBoxSplitted; } set { _CheckBoxSplitted = value; } }
        internal virtual TextBox TextBoxComments { get { return _TextBoxComments; } set { _TextBoxComments = value; } }
        internal virtual TextBox TextBoxWarnings { get { return _TextBoxWarnings; } set { _TextBoxWarnings = value; } }

        internal virtual Button ButtonClose
        {
            get { return _ButtonClose; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonClose_Click;
                if (_ButtonClose != null) _ButtonClose.Click -= handler;
                _ButtonClose = value;
                if (_ButtonClose != null) _ButtonClose.Click += handler;
            }
        }

        /// <summary>
        /// Fills the tabs from Settings: FileName, FileSize, ReleasedTicks (date), Publisher (user),
        /// Version (program), MinimumVersion (application), Name and Checksum (Windows version and
        /// build), IsSigned (encrypted), IsPrerelease (split), ReleaseNotes (comment) and
        /// Dependencies (warnings).
        /// </summary>
        private void BackupInfoForm_Load(object sender, EventArgs e)
        {
            TextBoxFileName.Text = Path.GetFileName(Settings.FileName);
            TextBoxBackupSize.Text = TrustVerifier.FormatSize(Settings.FileSize);
            TextBoxBackupDate.Text = new DateTime(Settings.ReleasedTicks).ToString("g");
            TextBoxBackupUser.Text = Settings.Publisher;
            TextBoxBackupVersion.Text = Settings.Version;
            TextBoxAppVersion.Text = Settings.MinimumVersion;
            TextBoxWindowsVersion.Text = Settings.Name;
            TextBoxWindowsBuild.Text = Settings.Checksum;
            CheckBoxEncrypted.Checked = Settings.IsSigned;
            CheckBoxSplitted.Checked = Settings.IsPrerelease;
            TextBoxComments.Text = Settings.ReleaseNotes;
            TextBoxWarnings.Lines = Settings.Dependencies == null ? new string[0] : Settings.Dependencies.ToArray();
            TabControl1.SelectedTab = TabPageGeneral;
        }

        private void BackupInfoForm_Shown(object sender, EventArgs e)
        {
        }

        private void BackupInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void BackupInfoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void BackupInfoForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            components = new Container();
            ToolTip1 = new ToolTip(components);
            TabControl1 = new TabControl();
            TabPageGeneral = new TabPage();
            TabPageComments = new TabPage();
            TabPageWarnings = new TabPage();
            Label7 = new Label();
            TextBoxFileName = new TextBox();
            LabelBackupSize = new Label();
            TextBoxBackupSize = new TextBox();
            LabelBackupDate = new Label();
            TextBoxBackupDate = new TextBox();
            LabelBackupUser = new Label();
            TextBoxBackupUser = new TextBox();
            LabelBackupVersion = new Label();
            TextBoxBackupVersion = new TextBox();
            LabelAppVersion = new Label();
            TextBoxAppVersion = new TextBox();
            LabelWindowsVersion = new Label();
            TextBoxWindowsVersion = new TextBox();
            LabelWindowsBuild = new Label();
            TextBoxWindowsBuild = new TextBox();
            CheckBoxEncrypted = new CheckBox();
            CheckBoxSplitted = new CheckBox();
            TextBoxComments = new TextBox();
            TextBoxWarnings = new TextBox();
            ButtonClose = new Button();
            LabelFooterLine = new Label();
            LabelFooter = new Label();
            TabControl1.SuspendLayout();
            SuspendLayout();
            Label[] labels = { Label7, LabelBackupSize, LabelBackupDate, LabelBackupUser, LabelBackupVersion, LabelAppVersion, LabelWindowsVersion, LabelWindowsBuild };
            TextBox[] boxes = { TextBoxFileName, TextBoxBackupSize, TextBoxBackupDate, TextBoxBackupUser, TextBoxBackupVersion, TextBoxAppVersion, TextBoxWindowsVersion, TextBoxWindowsBuild };
            string[] captions = { "File name:", "Size:", "Date:", "User:", "Program version:", "Application version:", "Windows version:", "Windows build:" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(10, 17 + 28 * i);
                labels[i].Size = new Size(125, 18);
                labels[i].Text = captions[i];
                boxes[i].Location = new Point(140, 14 + 28 * i);
                boxes[i].Size = new Size(230, 22);
                boxes[i].ReadOnly = true;
                TabPageGeneral.Controls.Add(labels[i]);
                TabPageGeneral.Controls.Add(boxes[i]);
            }
            CheckBoxEncrypted.AutoCheck = false;
            CheckBoxEncrypted.Location = new Point(140, 240);
            CheckBoxEncrypted.Size = new Size(110, 22);
            CheckBoxEncrypted.Text = "Encrypted";
            CheckBoxSplitted.AutoCheck = false;
            CheckBoxSplitted.Location = new Point(260, 240);
            CheckBoxSplitted.Size = new Size(110, 22);
            CheckBoxSplitted.Text = "Split";
            TabPageGeneral.Controls.Add(CheckBoxEncrypted);
            TabPageGeneral.Controls.Add(CheckBoxSplitted);
            TabPageGeneral.Text = "General";
            TextBoxComments.Dock = DockStyle.Fill;
            TextBoxComments.Multiline = true;
            TextBoxComments.ReadOnly = true;
            TextBoxComments.ScrollBars = ScrollBars.Vertical;
            TabPageComments.Controls.Add(TextBoxComments);
            TabPageComments.Text = "Comments";
            TextBoxWarnings.Dock = DockStyle.Fill;
            TextBoxWarnings.Multiline = true;
            TextBoxWarnings.ReadOnly = true;
            TextBoxWarnings.ScrollBars = ScrollBars.Vertical;
            TabPageWarnings.Controls.Add(TextBoxWarnings);
            TabPageWarnings.Text = "Warnings";
            TabControl1.Controls.Add(TabPageGeneral);
            TabControl1.Controls.Add(TabPageComments);
            TabControl1.Controls.Add(TabPageWarnings);
            TabControl1.Location = new Point(12, 12);
            TabControl1.Size = new Size(392, 300);
            ButtonClose.Location = new Point(329, 320);
            ButtonClose.Size = new Size(75, 25);
            ButtonClose.Text = "Close";
            LabelFooterLine.BackColor = Color.FromArgb(231, 147, 34);
            LabelFooterLine.Location = new Point(0, 356);
            LabelFooterLine.Size = new Size(416, 4);
            LabelFooter.BackColor = Color.FromArgb(38, 96, 105);
            LabelFooter.Location = new Point(0, 360);
            LabelFooter.Size = new Size(416, 16);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(416, 376);
            Controls.Add(TabControl1);
            Controls.Add(ButtonClose);
            Controls.Add(LabelFooterLine);
            Controls.Add(LabelFooter);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "BackupInfoForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Backup file properties";
            TabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
