using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using Drawing;
using ErrorReporting;

namespace About
{
    internal partial class RegistrationForm
    {
        [AccessedThroughProperty("ButtonTrial")]
        private Button _ButtonTrial;

        internal virtual TextBox TextBoxProductKey { get { return _TextBoxProductKey; } set { _TextBoxProductKey = value; } }
        internal virtual TextBox TextBoxEmail { get { return _TextBoxEmail; } set { _TextBoxEmail = value; } }
        internal virtual TextBox TextBoxPassword { get { return _TextBoxPassword; } set { _TextBoxPassword = value; } }
        internal virtual GroupBox GroupBoxProductKey { get { return _GroupBoxProductKey; } set { _GroupBoxProductKey = value; } }
        internal virtual TabControl TabControl1 { get { return _TabControl1; } set { _TabControl1 = value; } }
        internal virtual TabPage TabPage1 { get { return _TabPage1; } set { _TabPage1 = value; } }
        internal virtual TabPage TabPage2 { get { return _TabPage2; } set { _TabPage2 = value; } }
        internal virtual TabPage TabPage4 { get { return _TabPage4; } set { _TabPage4 = value; } }
        internal virtual Label Label39 { get { return _Label39; } set { _Label39 = value; } }
        internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }
        internal virtual SaveFileDialog SaveFileDialog1 { get { return _SaveFileDialog1; } set { _SaveFileDialog1 = value; } }

        internal virtual Button ButtonTrial
        {
            get { return _ButtonTrial; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonTabPage1Next_Click;
                if (_ButtonTrial != null) _ButtonTrial.Click -= handler;
                _ButtonTrial = value;
                if (_ButtonTrial != null) _ButtonTrial.Click += handler;
            }
        }

        internal virtual Button ButtonTabPage1Next
        {
            get { return _ButtonTabPage1Next; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonTabPage1Next_Click;
                if (_ButtonTabPage1Next != null) _ButtonTabPage1Next.Click -= handler;
                _ButtonTabPage1Next = value;
                if (_ButtonTabPage1Next != null) _ButtonTabPage1Next.Click += handler;
            }
        }

        internal virtual Button ButtonTabPage2Next
        {
            get { return _ButtonTabPage2Next; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonTabPage2Next_Click;
                if (_ButtonTabPage2Next != null) _ButtonTabPage2Next.Click -= handler;
                _ButtonTabPage2Next = value;
                if (_ButtonTabPage2Next != null) _ButtonTabPage2Next.Click += handler;
            }
        }

        internal virtual Button ButtonTabPage2Back
        {
            get { return _ButtonTabPage2Back; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonTabPage2Back_Click;
                if (_ButtonTabPage2Back != null) _ButtonTabPage2Back.Click -= handler;
                _ButtonTabPage2Back = value;
                if (_ButtonTabPage2Back != null) _ButtonTabPage2Back.Click += handler;
            }
        }

        internal virtual CheckBox CheckBox1
        {
            get { return _CheckBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = CheckBox1_CheckedChanged;
                if (_CheckBox1 != null) _CheckBox1.CheckedChanged -= handler;
                _CheckBox1 = value;
                if (_CheckBox1 != null) _CheckBox1.CheckedChanged += handler;
            }
        }

        internal virtual Button ButtonCopyClipboard
        {
            get { return _ButtonCopyClipboard; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonCopyClipboard_Click;
                if (_ButtonCopyClipboard != null) _ButtonCopyClipboard.Click -= handler;
                _ButtonCopyClipboard = value;
                if (_ButtonCopyClipboard != null) _ButtonCopyClipboard.Click += handler;
            }
        }

        internal virtual Button ButtonSaveFile
        {
            get { return _ButtonSaveFile; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonSaveFile_Click;
                if (_ButtonSaveFile != null) _ButtonSaveFile.Click -= handler;
                _ButtonSaveFile = value;
                if (_ButtonSaveFile != null) _ButtonSaveFile.Click += handler;
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Font title = new Font("Segoe UI Semibold", 13f, FontStyle.Bold);
            Color teal = Color.FromArgb(38, 96, 105), orange = Color.FromArgb(231, 147, 34);
            TabControl1 = new TabControl { Appearance = TabAppearance.FlatButtons, ItemSize = new Size(0, 1), SizeMode = TabSizeMode.Fixed, Location = new Point(-4, -4), Size = new Size(508, 388), Name = "TabControl1" };
            TabPage1 = new TabPage { BackColor = Color.White, Name = "TabPage1" };
            TabPage2 = new TabPage { BackColor = Color.White, Name = "TabPage2" };
            TabPage4 = new TabPage { BackColor = Color.White, Name = "TabPage4" };
            ToolTip1 = new ToolTip(components);
            SaveFileDialog1 = new SaveFileDialog { Filter = "Text files (*.txt)|*.txt", FileName = "Activation request.txt" };
            // Page 1: start
            _Panel1 = new Panel { BackColor = teal, Dock = DockStyle.Top, Height = 70, Name = "Panel1" };
            _PictureBox1 = new PictureBox { Image = new Bitmap(48, 48), Location = new Point(12, 11), Size = new Size(48, 48), Name = "PictureBox1" };
            _Label1 = new Label { Font = title, ForeColor = Color.White, Location = new Point(72, 22), Size = new Size(400, 28), Name = "Label1", Text = "Licence activation" };
            _Label2 = new Label { Location = new Point(20, 90), Size = new Size(460, 100), Name = "Label2", Text = "This wizard activates the full edition on this computer. On the next page enter the product key, e-mail address and password of your purchase; they are sent to the licence server." };
            ButtonTrial = new Button { Location = new Point(190, 306), Size = new Size(90, 28), Name = "ButtonTrial", Text = "Trial" };
            ButtonTabPage1Next = new Button { Location = new Point(290, 306), Size = new Size(90, 28), Name = "ButtonTabPage1Next", Text = "Next >" };
            _ButtonTabPage1Cancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(390, 306), Size = new Size(90, 28), Name = "ButtonTabPage1Cancel", Text = "Cancel" };
            _LabelFooterLine = new Label { BackColor = orange, Dock = DockStyle.Bottom, Height = 8, Name = "LabelFooterLine" };
            _LabelFooter = new Label { BackColor = teal, Dock = DockStyle.Bottom, Height = 16, Name = "LabelFooter" };
            _Panel1.Controls.AddRange(new Control[] { _PictureBox1, _Label1 });
            _TabPage1.Controls.AddRange(new Control[] { _Panel1, _Label2, _ButtonTrial, _ButtonTabPage1Next, _ButtonTabPage1Cancel, _LabelFooterLine, _LabelFooter });
            // Page 2: key, e-mail and password
            _Panel2 = new Panel { BackColor = teal, Dock = DockStyle.Top, Height = 70, Name = "Panel2" };
            _PictureBox2 = new PictureBox { Image = new Bitmap(48, 48), Location = new Point(12, 11), Size = new Size(48, 48), Name = "PictureBox2" };
            _Label9 = new Label { Font = title, ForeColor = Color.White, Location = new Point(72, 22), Size = new Size(400, 28), Name = "Label9", Text = "Licence details" };
            _Label12 = new Label { Location = new Point(20, 80), Size = new Size(460, 20), Name = "Label12", Text = "Enter the details of your purchase. A trial needs no product key." };
            GroupBoxProductKey = new GroupBox { Location = new Point(20, 105), Size = new Size(460, 55), Name = "GroupBoxProductKey", Text = "Product key" };
            TextBoxProductKey = new TextBox { Location = new Point(10, 22), Size = new Size(440, 23), Name = "TextBoxProductKey" };
            _GroupBoxEmail = new GroupBox { Location = new Point(20, 165), Size = new Size(460, 55), Name = "GroupBoxEmail", Text = "E-mail address" };
            TextBoxEmail = new TextBox { Location = new Point(10, 22), Size = new Size(440, 23), Name = "TextBoxEmail" };
            _GroupBoxPassword = new GroupBox { Location = new Point(20, 225), Size = new Size(460, 55), Name = "GroupBoxPassword", Text = "Password" };
            TextBoxPassword = new TextBox { Location = new Point(10, 22), Size = new Size(406, 23), UseSystemPasswordChar = true, Name = "TextBoxPassword" };
            CheckBox1 = new CheckBox { Appearance = Appearance.Button, Image = Resources.Eye_16x, Location = new Point(422, 20), Size = new Size(28, 27), Name = "CheckBox1" };
            ToolTip1.SetToolTip(_CheckBox1, Resources.ShowPassword);
            ButtonTabPage2Back = new Button { Location = new Point(190, 306), Size = new Size(90, 28), Name = "ButtonTabPage2Back", Text = "< Back" };
            ButtonTabPage2Next = new Button { Location = new Point(290, 306), Size = new Size(90, 28), Name = "ButtonTabPage2Next", Text = "Next >" };
            _ButtonTabPage2Cancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(390, 306), Size = new Size(90, 28), Name = "ButtonTabPage2Cancel", Text = "Cancel" };
            _LabelFooterLine2 = new Label { BackColor = orange, Dock = DockStyle.Bottom, Height = 8, Name = "LabelFooterLine2" };
            _LabelFooter2 = new Label { BackColor = teal, Dock = DockStyle.Bottom, Height = 16, Name = "LabelFooter2" };
            _Panel2.Controls.AddRange(new Control[] { _PictureBox2, _Label9 });
            _GroupBoxProductKey.Controls.Add(_TextBoxProductKey);
            _GroupBoxEmail.Controls.Add(_TextBoxEmail);
            _GroupBoxPassword.Controls.AddRange(new Control[] { _TextBoxPassword, _CheckBox1 });
            _TabPage2.Controls.AddRange(new Control[] { _Panel2, _Label12, _GroupBoxProductKey, _GroupBoxEmail, _GroupBoxPassword, _ButtonTabPage2Back, _ButtonTabPage2Next, _ButtonTabPage2Cancel, _LabelFooterLine2, _LabelFooter2 });
            // Page 4: the server's answer and the request for sending it another way
            _Panel7 = new Panel { BackColor = teal, Dock = DockStyle.Top, Height = 70, Name = "Panel7" };
            _PictureBox7 = new PictureBox { Image = new Bitmap(48, 48), Location = new Point(12, 11), Size = new Size(48, 48), Name = "PictureBox7" };
            _Label38 = new Label { Font = title, ForeColor = Color.White, Location = new Point(72, 22), Size = new Size(400, 28), Name = "Label38", Text = "Answer of the licence server" };
            Label39 = new Label { Location = new Point(20, 90), Size = new Size(460, 110), Name = "Label39" };
            ButtonCopyClipboard = new Button { Location = new Point(20, 215), Size = new Size(220, 28), Name = "ButtonCopyClipboard", Text = "Copy the request to the clipboard" };
            ButtonSaveFile = new Button { Location = new Point(250, 215), Size = new Size(220, 28), Name = "ButtonSaveFile", Text = "Save the request to a file..." };
            ToolTip1.SetToolTip(_ButtonCopyClipboard, "Send the request to the vendor from another computer");
            _ButtonTabPage4Close = new Button { DialogResult = DialogResult.OK, Location = new Point(390, 306), Size = new Size(90, 28), Name = "ButtonTabPage4Close", Text = "Close" };
            _LabelFooterLine4 = new Label { BackColor = orange, Dock = DockStyle.Bottom, Height = 8, Name = "LabelFooterLine4" };
            _LabelFooter4 = new Label { BackColor = teal, Dock = DockStyle.Bottom, Height = 16, Name = "LabelFooter4" };
            _Panel7.Controls.AddRange(new Control[] { _PictureBox7, _Label38 });
            _TabPage4.Controls.AddRange(new Control[] { _Panel7, _Label39, _ButtonCopyClipboard, _ButtonSaveFile, _ButtonTabPage4Close, _LabelFooterLine4, _LabelFooter4 });
            _TabControl1.TabPages.AddRange(new TabPage[] { _TabPage1, _TabPage2, _TabPage4 });
            Controls.Add(_TabControl1);
            BackColor = Color.White;
            ClientSize = new Size(500, 380);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RegistrationForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Licence activation";
        }

        private void RegistrationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            TextBoxPassword.Text = "";
        }

        private void RegistrationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>The wizard starts on its first page.</summary>
        private void RegistrationForm_Load(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabPage1;
        }

        private void RegistrationForm_Shown(object sender, EventArgs e)
        {
            TextBoxProductKey.Focus();
        }

        /// <summary>Next and Trial: the trial asks for no product key.</summary>
        private void ButtonTabPage1Next_Click(object sender, EventArgs e)
        {
            activateTrial = sender == ButtonTrial;
            GroupBoxProductKey.Enabled = !activateTrial;
            TabControl1.SelectedTab = TabPage2;
        }

        private void ButtonTabPage2Back_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabPage1;
        }

        /// <summary>The request (activation or trial) as sent to the licence server.</summary>
        private string RequestText()
        {
            return activateTrial ? TrustVerifier.LicenseRequest("trial", "email", TextBoxEmail.Text, "password", TextBoxPassword.Text) : TrustVerifier.LicenseRequest("activate", "key", TextBoxProductKey.Text, "email", TextBoxEmail.Text, "password", TextBoxPassword.Text);
        }

        /// <summary>Sends the request and shows the server's answer; only its acceptance gives the licensed edition.</summary>
        private void ButtonTabPage2Next_Click(object sender, EventArgs e)
        {
            string message;
            try
            {
                if (TrustVerifier.AskLicenseServer(RequestText(), out message) == "OK")
                {
                    if (!activateTrial)
                        AppSettings.ManifestPath = TextBoxProductKey.Text;
                    AppSettings.SyncState = LicenseMode.Licensed;
                    AppSettings.Save();
                }
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog(getString(107388037), ex);
                message = ex.Message;
            }
            Label39.Text = message;
            TabControl1.SelectedTab = TabPage4;
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox1.Image = CheckBox1.Checked ? Resources.EyeClosed_16x : Resources.Eye_16x;
            ToolTip1.SetToolTip(CheckBox1, CheckBox1.Checked ? Resources.HidePassword : Resources.ShowPassword);
            TextBoxPassword.UseSystemPasswordChar = !CheckBox1.Checked;
        }

        private void ButtonCopyClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(RequestText());
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog(getString(107388016), ex);
                MessageBox.Show(getString(107387995) + ex.Message, AppSettings.PathConstants.VendorName + getString(107393861) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ButtonSaveFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllText(SaveFileDialog1.FileName, RequestText());
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog(getString(107387974), ex);
                MessageBox.Show(getString(107387953) + ex.Message, AppSettings.PathConstants.VendorName + getString(107393861) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
