using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using About;
using h;
using Profiles;
using WinSCP;

namespace ErrorReporting
{
    // Destination editor: per-tab checks and saves.
    internal static partial class TrustVerifier
    {
        internal static bool IsLocalTabFilled(ConnectionEditorForm form)
        {
            return Filled(form.TextBoxLocalName) && Directory.Exists(form.TextBoxLocalPath.Text);
        }

        internal static bool IsNetworkTabFilled(ConnectionEditorForm form)
        {
            return Filled(form.TextBoxNetworkName) && Directory.Exists(form.TextBoxNetworkPath.Text);
        }

        internal static void CheckFtpTab(ConnectionEditorForm form)
        {
            form.ButtonOk.Enabled = Filled(form.TextBoxFtpName, form.TextBoxFtpHost, form.TextBoxFtpUser, form.TextBoxFtpFolder);
        }

        internal static void CheckSftpTab(ConnectionEditorForm form)
        {
            form.ButtonOk.Enabled = Filled(form.TextBoxSftpName, form.TextBoxSftpHost, form.TextBoxSftpUser, form.TextBoxSftpFolder);
        }

        internal static void CheckScpTab(ConnectionEditorForm form)
        {
            form.ButtonOk.Enabled = Filled(form.TextBoxScpName, form.TextBoxScpHost, form.TextBoxScpUser, form.TextBoxScpFolder);
        }

        internal static void CheckWebdavTab(ConnectionEditorForm form)
        {
            form.ButtonOk.Enabled = Filled(form.TextBoxWebdavName, form.TextBoxWebdavHost, form.TextBoxWebdavUser, form.TextBoxWebdavFolder);
        }

        private static bool Filled(params TextBox[] boxes)
        {
            foreach (TextBox box in boxes)
            {
                if (box.Text.Trim().Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>The host of a WebDAV address ("host[:port]/folder", with or without "http(s)://"); a port goes into the port box.</summary>
        internal static string WebdavHost(string address, ConnectionEditorForm form)
        {
            int start = address.IndexOf("://");
            string host = (start < 0 ? address : address.Substring(start + 3)).Split('/')[0];
            int colon = host.LastIndexOf(':');
            if (colon > 0)
            {
                form.NumericUpDownWebdavPort.Value = Convert.ToDecimal(host.Substring(colon + 1));
                host = host.Remove(colon);
            }
            return host;
        }

        internal static void SaveLocal(ConnectionEditorForm form)
        {
            Save(form, SessionHandle.Local, form.TextBoxLocalName.Text, form.TextBoxLocalPath.Text, null);
        }

        internal static void SaveNetwork(ConnectionEditorForm form)
        {
            Save(form, SessionHandle.Network, form.TextBoxNetworkName.Text, form.TextBoxNetworkPath.Text, null);
        }

        internal static void SaveFtp(ConnectionEditorForm form)
        {
            SftpTarget target = Save(form, SessionHandle.Remote, form.TextBoxFtpName.Text, form.TextBoxFtpFolder.Text, FtpOptions(form));
            target.Passive = target.ProtocolOptions.FtpMode == FtpMode.Passive;
            target.TransferSettings = new TransferOptions { TransferMode = form.ComboBoxFtpTransferMode.SelectedIndex == 1 ? TransferMode.Ascii : TransferMode.Binary };
        }

        internal static void SaveSftp(ConnectionEditorForm form)
        {
            Save(form, SessionHandle.Remote, form.TextBoxSftpName.Text, form.TextBoxSftpFolder.Text, Options(Protocol.Sftp, form.TextBoxSftpHost, form.NumericUpDownSftpPort, form.NumericUpDownSftpTimeout, form.TextBoxSftpUser, form.TextBoxSftpPassword));
        }

        internal static void SaveScp(ConnectionEditorForm form)
        {
            Save(form, SessionHandle.Remote, form.TextBoxScpName.Text, form.TextBoxScpFolder.Text, Options(Protocol.Scp, form.TextBoxScpHost, form.NumericUpDownScpPort, form.NumericUpDownScpTimeout, form.TextBoxScpUser, form.TextBoxScpPassword));
        }

        internal static void SaveWebdav(ConnectionEditorForm form)
        {
            SessionOptions options = Options(Protocol.Webdav, form.TextBoxWebdavHost, form.NumericUpDownWebdavPort, form.NumericUpDownWebdavTimeout, form.TextBoxWebdavUser, form.TextBoxWebdavPassword);
            options.RootPath = form.TextBoxWebdavFolder.Text;
            options.Secure = form.ComboBoxWebdavEncryption.SelectedIndex != 0;
            Save(form, SessionHandle.Remote, form.TextBoxWebdavName.Text, form.TextBoxWebdavFolder.Text, options);
        }

        /// <summary>Writes the tab into the form's target and adds it to the settings window's profile.</summary>
        private static SftpTarget Save(ConnectionEditorForm form, SessionHandle mode, string name, string path, SessionOptions options)
        {
            SftpTarget target = form.siteStore ?? new SftpTarget();
            target.TargetName = name;
            target.Enabled = form.CheckBoxEnabled.Checked;
            target.Connection = mode;
            target.ProtocolOptions = options;
            if (options == null)
            {
                target.LocalPath = path;
            }
            else
            {
                target.RemotePath = path;
                target.Port = options.PortNumber;
            }
            form.siteStore = target;
            List<SftpTarget> targets = MyProject.Forms.BackupSettings.backupOptions.Targets;
            if (!targets.Contains(target))
                targets.Add(target);
            return target;
        }

        internal static SessionOptions Options(Protocol protocol, TextBox host, NumericUpDown port, NumericUpDown timeout, TextBox user, TextBox password)
        {
            return new SessionOptions { Protocol = protocol, HostName = host.Text, PortNumber = Convert.ToInt32(port.Value), TimeoutInMilliseconds = checked((int)Math.Round(TimeSpan.FromSeconds(Convert.ToDouble(timeout.Value)).TotalMilliseconds)), UserName = user.Text, Password = password.Text, SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew };
        }

        internal static SessionOptions FtpOptions(ConnectionEditorForm form)
        {
            SessionOptions options = Options(Protocol.Ftp, form.TextBoxFtpHost, form.NumericUpDownFtpPort, form.NumericUpDownFtpTimeout, form.TextBoxFtpUser, form.TextBoxFtpPassword);
            options.Secure = form.ComboBoxFtpEncryption.SelectedIndex == 1;
            options.FtpMode = form.ComboBoxFtpMode.SelectedIndex == 1 ? FtpMode.Active : FtpMode.Passive;
            return options;
        }

        /// <summary>Copies a finished archive to one reserve-copy target through its protocol.</summary>
        internal static void CopyToTarget(SftpTarget target, string archivePath)
        {
            if (target.Connection != SessionHandle.Remote)
            {
                File.Copy(archivePath, Path.Combine(target.LocalPath, Path.GetFileName(archivePath)), true);
                return;
            }
            using (Session session = new Session())
            {
                session.Open(target.ProtocolOptions);
                session.PutFileToDirectory(archivePath, target.RemotePath, target.TransferSettings);
            }
        }
    }
}
