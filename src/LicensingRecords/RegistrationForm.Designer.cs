using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using Drawing;
using ErrorReporting;

namespace LicensingRecords
{
    internal partial class RegistrationForm
    {
        internal virtual TextBox TextBoxRenewalKey { get { return _TextBoxRenewalKey; } set { _TextBoxRenewalKey = value; } }
        internal virtual TextBox TextBoxExpiryDate { get { return _TextBoxExpiryDate; } set { _TextBoxExpiryDate = value; } }
        internal virtual GroupBox GroupBoxProductKey { get { return _GroupBoxProductKey; } set { _GroupBoxProductKey = value; } }
        internal virtual TabControl TabControl1 { get { return _TabControl1; } set { _TabControl1 = value; } }
        internal virtual TabPage TabPage1 { get { return _TabPage1; } set { _TabPage1 = value; } }
        internal virtual TabPage TabPage2 { get { return _TabPage2; } set { _TabPage2 = value; } }
        internal virtual TabPage TabPage4 { get { return _TabPage4; } set { _TabPage4 = value; } }
        internal virtual Label Label39 { get { return _Label39; } set { _Label39 = value; } }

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

        internal virtual Button ButtonPaste
        {
            get { return _ButtonPaste; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonPaste_Click;
                if (_ButtonPaste != null) _ButtonPaste.Click -= handler;
                _ButtonPaste = value;
                if (_ButtonPaste != null) _ButtonPaste.Click += handler;
            }
        }

        internal virtual LinkLabel LinkLabelPurchase
        {
            get { return _LinkLabelPurchase; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = LinkLabelPurchase_Click;
                if (_LinkLabelPurchase != null) _LinkLabelPurchase.Click -= handler;
                _LinkLabelPurchase = value;
                if (_LinkLabelPurchase != null) _LinkLabelPurchase.Click += handler;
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
            _ToolTip1 = new ToolTip(components);
            // Page 1: the expired licence
            _Panel1 = new Panel { BackColor = teal, Dock = DockStyle.Top, Height = 70, Name = "Panel1" };
            _PictureBox1 = new PictureBox { Image = new Bitmap(48, 48), Location = new Point(12, 11), Size = new Size(48, 48), Name = "PictureBox1" };
            _Label1 = new Label { Font = title, ForeColor = Color.White, Location = new Point(72, 22), Size = new Size(400, 28), Name = "Label1", Text = "Licence renewal" };
            _Label2 = new Label { Location = new Point(20, 90), Size = new Size(460, 60), Name = "Label2", Text = "Your licence has expired. Buy a renewal and enter its renewal key on the next page to renew the licence." };
            GroupBoxProductKey = new GroupBox { Location = new Point(20, 155), Size = new Size(460, 55), Name = "GroupBoxProductKey", Text = "Product key" };
            TextBoxExpiryDate = new TextBox { Location = new Point(10, 22), Size = new Size(440, 23), ReadOnly = true, Name = "TextBoxExpiryDate" };
            LinkLabelPurchase = new LinkLabel { Location = new Point(20, 225), Size = new Size(300, 20), Name = "LinkLabelPurchase", Text = "Buy a renewal" };
            _ButtonTabPage1Cancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(390, 306), Size = new Size(90, 28), Name = "ButtonTabPage1Cancel", Text = "Cancel" };
            ButtonTabPage1Next = new Button { Location = new Point(290, 306), Size = new Size(90, 28), Name = "ButtonTabPage1Next", Text = "Next >" };
            _LabelFooterLine = new Label { BackColor = orange, Dock = DockStyle.Bottom, Height = 8, Name = "LabelFooterLine" };
            _LabelFooter = new Label { BackColor = teal, Dock = DockStyle.Bottom, Height = 16, Name = "LabelFooter" };
            _Panel1.Controls.AddRange(new Control[] { _PictureBox1, _Label1 });
            _GroupBoxProductKey.Controls.Add(_TextBoxExpiryDate);
            _TabPage1.Controls.AddRange(new Control[] { _Panel1, _Label2, _GroupBoxProductKey, _LinkLabelPurchase, _ButtonTabPage1Next, _ButtonTabPage1Cancel, _LabelFooterLine, _LabelFooter });
            // Page 2: the renewal key
            _Panel2 = new Panel { BackColor = teal, Dock = DockStyle.Top, Height = 70, Name = "Panel2" };
            _PictureBox2 = new PictureBox { Image = new Bitmap(48, 48), Location = new Point(12, 11), Size = new Size(48, 48), Name = "PictureBox2" };
            _Label9 = new Label { Font = title, ForeColor = Color.White, Location = new Point(72, 22), Size = new Size(400, 28), Name = "Label9", Text = "Renewal key" };
            _Label12 = new Label { Location = new Point(20, 80), Size = new Size(460, 20), Name = "Label12", Text = "Enter the renewal key of your purchase." };
            _GroupBoxRenewalKey = new GroupBox { Location = new Point(20, 105), Size = new Size(460, 55), Name = "GroupBoxRenewalKey", Text = "Renewal key" };
            TextBoxRenewalKey = new TextBox { Location = new Point(10, 22), Size = new Size(360, 23), Name = "TextBoxRenewalKey" };
            ButtonPaste = new Button { Location = new Point(376, 20), Size = new Size(74, 27), Name = "ButtonPaste", Text = "Paste" };
            _ToolTip1.SetToolTip(_ButtonPaste, "Paste the renewal key from the clipboard");
            ButtonTabPage2Back = new Button { Location = new Point(190, 306), Size = new Size(90, 28), Name = "ButtonTabPage2Back", Text = "< Back" };
            ButtonTabPage2Next = new Button { Location = new Point(290, 306), Size = new Size(90, 28), Name = "ButtonTabPage2Next", Text = "Next >" };
            _ButtonTabPage2Cancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(390, 306), Size = new Size(90, 28), Name = "ButtonTabPage2Cancel", Text = "Cancel" };
            _LabelFooterLine2 = new Label { BackColor = orange, Dock = DockStyle.Bottom, Height = 8, Name = "LabelFooterLine2" };
            _LabelFooter2 = new Label { BackColor = teal, Dock = DockStyle.Bottom, Height = 16, Name = "LabelFooter2" };
            _Panel2.Controls.AddRange(new Control[] { _PictureBox2, _Label9 });
            _GroupBoxRenewalKey.Controls.AddRange(new Control[] { _TextBoxRenewalKey, _ButtonPaste });
            _TabPage2.Controls.AddRange(new Control[] { _Panel2, _Label12, _GroupBoxRenewalKey, _ButtonTabPage2Back, _ButtonTabPage2Next, _ButtonTabPage2Cancel, _LabelFooterLine2, _LabelFooter2 });
            // Page 4: the server's answer
            _Panel7 = new Panel { BackColor = teal, Dock = DockStyle.Top, Height = 70, Name = "Panel7" };
            _PictureBox7 = new PictureBox { Image = new Bitmap(48, 48), Location = new Point(12, 11), Size = new Size(48, 48), Name = "PictureBox7" };
            _Label38 = new Label { Font = title, ForeColor = Color.White, Location = new Point(72, 22), Size = new Size(400, 28), Name = "Label38", Text = "Answer of the licence server" };
            Label39 = new Label { Location = new Point(20, 90), Size = new Size(460, 110), Name = "Label39" };
            _ButtonTabPage4Close = new Button { DialogResult = DialogResult.OK, Location = new Point(390, 306), Size = new Size(90, 28), Name = "ButtonTabPage4Close", Text = "Close" };
            _LabelFooterLine4 = new Label { BackColor = orange, Dock = DockStyle.Bottom, Height = 8, Name = "LabelFooterLine4" };
            _LabelFooter4 = new Label { BackColor = teal, Dock = DockStyle.Bottom, Height = 16, Name = "LabelFooter4" };
            _Panel7.Controls.AddRange(new Control[] { _PictureBox7, _Label38 });
            _TabPage4.Controls.AddRange(new Control[] { _Panel7, _Label39, _ButtonTabPage4Close, _LabelFooterLine4, _LabelFooter4 });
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
            Text = "Licence renewal";
        }

        private void RegistrationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>The caller gets OK only when the renewal was accepted.</summary>
        private void RegistrationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = registrationCompleted ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>Shows the expired key and its expiry date.</summary>
        private void RegistrationForm_Load(object sender, EventArgs e)
        {
            originalKey = ProductKey;
            GroupBoxProductKey.Text = ProductKey;
            TextBoxExpiryDate.Text = AppSettings.Repository.Expiry == 0L ? "" : new DateTime(AppSettings.Repository.Expiry).ToLongDateString();
        }

        private void RegistrationForm_Shown(object sender, EventArgs e)
        {
        }

        private void ButtonTabPage1Next_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabPage2;
        }

        private void ButtonTabPage2Back_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabPage1;
        }

        /// <summary>Sends the renewal key and shows the server's answer; only its acceptance renews the licence.</summary>
        private void ButtonTabPage2Next_Click(object sender, EventArgs e)
        {
            string message;
            try
            {
                registrationCompleted = TrustVerifier.AskLicenseServer(TrustVerifier.LicenseRequest("renew", "key", originalKey, "renewal", TextBoxRenewalKey.Text), out message) == "OK";
                if (registrationCompleted)
                {
                    AppSettings.SyncState = LicenseMode.Licensed;
                    AppSettings.Save();
                }
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog(StringResolver(107387932), ex);
                message = ex.Message;
            }
            Label39.Text = message;
            TabControl1.SelectedTab = TabPage4;
        }

        private void ButtonPaste_Click(object sender, EventArgs e)
        {
            TextBoxRenewalKey.Text = Clipboard.GetText().Trim();
        }

        private void LinkLabelPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(AppSettings.PurchaseUrl + "renewal?key=" + TrustVerifier.EncodeUrl(ProductKey));
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog(StringResolver(107387911), ex);
                MessageBox.Show(StringResolver(107387890) + ex.Message, AppSettings.PathConstants.VendorName + StringResolver(107393861) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
