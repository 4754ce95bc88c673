using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using ErrorReporting;

namespace App.Controls
{
    internal partial class OptionsForm
    {
        internal virtual Label Label1 { get { return _Label1; } set { _Label1 = value; } }
        internal virtual Label Label2 { get { return _Label2; } set { _Label2 = value; } }
        internal virtual Label Label6 { get { return _Label6; } set { _Label6 = value; } }
        internal virtual Label Label7 { get { return _Label7; } set { _Label7 = value; } }
        internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }
        internal virtual TextBox TextBox1 { get { return _TextBox1; } set { _TextBox1 = value; } }
        internal virtual FolderBrowserDialog FolderBrowserDialog1 { get { return _FolderBrowserDialog1; } set { _FolderBrowserDialog1 = value; } }

        internal virtual ComboBox ComboBox1
        {
            get { return _ComboBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ComboBox1_SelectedIndexChanged;
                if (_ComboBox1 != null) _ComboBox1.SelectedIndexChanged -= handler;
                _ComboBox1 = value;
                if (_ComboBox1 != null) _ComboBox1.SelectedIndexChanged += handler;
            }
        }

        internal virtual Button ButtonOpenLocation
        {
            get { return _ButtonOpenLocation; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonOpenLocation_Click;
                if (_ButtonOpenLocation != null) _ButtonOpenLocation.Click -= handler;
                _ButtonOpenLocation = value;
                if (_ButtonOpenLocation != null) _ButtonOpenLocation.Click += handler;
            }
        }

        internal virtual Button ButtonDefaultLocation
        {
            get { return _ButtonDefaultLocation; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonDefaultLocation_Click;
                if (_ButtonDefaultLocation != null) _ButtonDefaultLocation.Click -= handler;
                _ButtonDefaultLocation = value;
                if (_ButtonDefaultLocation != null) _ButtonDefaultLocation.Click += handler;
            }
        }

        internal virtual Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button1_Click;
                if (_Button1 != null) _Button1.Click -= handler;
                _Button1 = value;
                if (_Button1 != null) _Button1.Click += handler;
            }
        }

        internal virtual Button Button2
        {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button2_Click;
                if (_Button2 != null) _Button2.Click -= handler;
                _Button2 = value;
                if (_Button2 != null) _Button2.Click += handler;
            }
        }

        private void InitializeComponent()
        {
            components = new Container();
            Label1 = new Label();
            Label2 = new Label();
            Label6 = new Label();
            ComboBox1 = new ComboBox();
            Label7 = new Label();
            TextBox1 = new TextBox();
            ButtonOpenLocation = new Button();
            ButtonDefaultLocation = new Button();
            Button1 = new Button();
            Button2 = new Button();
            ToolTip1 = new ToolTip(components);
            FolderBrowserDialog1 = new FolderBrowserDialog();
            SuspendLayout();
            Label1.Font = new Font(Font, FontStyle.Bold);
            Label1.Location = new Point(12, 12);
            Label1.Size = new Size(396, 18);
            Label1.Text = "User profile";
            Label2.Location = new Point(12, 34);
            Label2.Size = new Size(396, 30);
            Label2.Text = "Choose the profile that the backup saves.";
            Label6.Location = new Point(12, 80);
            Label6.Size = new Size(72, 18);
            Label6.Text = "Profile:";
            ComboBox1.DisplayMember = "Name";
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.Location = new Point(90, 77);
            ComboBox1.Size = new Size(318, 24);
            Label7.Location = new Point(12, 113);
            Label7.Size = new Size(72, 18);
            Label7.Text = "Location:";
            TextBox1.Location = new Point(90, 110);
            TextBox1.ReadOnly = true;
            TextBox1.Size = new Size(318, 23);
            ButtonOpenLocation.Location = new Point(90, 142);
            ButtonOpenLocation.Size = new Size(120, 27);
            ButtonOpenLocation.Text = "Other location...";
            ToolTip1.SetToolTip(ButtonOpenLocation, "Choose the profile folder");
            ButtonDefaultLocation.Location = new Point(216, 142);
            ButtonDefaultLocation.Size = new Size(120, 27);
            ButtonDefaultLocation.Text = "Default location";
            ToolTip1.SetToolTip(ButtonDefaultLocation, "Use the profile at its default place");
            Button1.Location = new Point(252, 192);
            Button1.Size = new Size(75, 27);
            Button1.Text = "OK";
            Button2.Location = new Point(333, 192);
            Button2.Size = new Size(75, 27);
            Button2.Text = "Cancel";
            AcceptButton = Button1;
            ClientSize = new Size(420, 231);
            Controls.AddRange(new Control[] { Label1, Label2, Label6, ComboBox1, Label7, TextBox1, ButtonOpenLocation, ButtonDefaultLocation, Button1, Button2 });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select user profile";
            ResumeLayout(false);
        }

        /// <summary>The default instance is made again at the next opening, with the profiles as they are then.</summary>
        private void OptionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void OptionsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void OptionsForm_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string path in TrustVerifier.ListUserProfiles())
                    ComboBox1.Items.Add(new DirectoryInfo(path));
                SelectLocation(AppSettings.UserProfilePath);
            }
            catch (Exception ex)
            {
                TrustVerifier.ToolError("OptionsForm_Load", ex);
            }
        }

        private void SelectLocation(string path)
        {
            foreach (DirectoryInfo folder in ComboBox1.Items)
            {
                if (folder.FullName == path)
                {
                    ComboBox1.SelectedItem = folder;
                    return;
                }
            }
            ComboBox1.SelectedIndex = ComboBox1.Items.Add(new DirectoryInfo(path));
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextBox1.Text = ((DirectoryInfo)ComboBox1.SelectedItem).FullName;
        }

        private void ButtonOpenLocation_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog1.SelectedPath = TextBox1.Text;
            if (FolderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                SelectLocation(FolderBrowserDialog1.SelectedPath);
        }

        private void ButtonDefaultLocation_Click(object sender, EventArgs e)
        {
            SelectLocation(AppSettings.DefaultUserProfilePath);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                TrustVerifier.SelectUserProfile(TextBox1.Text);
                Close();
            }
            catch (Exception ex)
            {
                TrustVerifier.ToolError("OptionsForm.Button1_Click", ex);
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
