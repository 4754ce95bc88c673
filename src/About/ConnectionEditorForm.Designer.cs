using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppCore;
using Drawing;
using ErrorReporting;
using h;
using Profiles;
using WinSCP;

namespace About
{
	internal partial class ConnectionEditorForm
	{
		internal virtual Button ButtonOk { get { return _ButtonOk; } set { if (_ButtonOk != null) _ButtonOk.Click -= ButtonOk_Click; _ButtonOk = value; if (_ButtonOk != null) _ButtonOk.Click += ButtonOk_Click; } }
		internal virtual Button ButtonCancel { get { return _ButtonCancel; } set { if (_ButtonCancel != null) _ButtonCancel.Click -= ButtonCancel_Click; _ButtonCancel = value; if (_ButtonCancel != null) _ButtonCancel.Click += ButtonCancel_Click; } }
		internal virtual CheckBox CheckBoxEnabled { get { return _CheckBoxEnabled; } set { if (_CheckBoxEnabled != null) _CheckBoxEnabled.CheckedChanged -= CheckBoxEnabled_CheckedChanged; _CheckBoxEnabled = value; if (_CheckBoxEnabled != null) _CheckBoxEnabled.CheckedChanged += CheckBoxEnabled_CheckedChanged; } }
		internal virtual TabControl TabControl1 { get { return _TabControl1; } set { if (_TabControl1 != null) _TabControl1.SelectedIndexChanged -= TabControl1_SelectedIndexChanged; _TabControl1 = value; if (_TabControl1 != null) _TabControl1.SelectedIndexChanged += TabControl1_SelectedIndexChanged; } }
		internal virtual TextBox TextBoxLocalName { get { return _TextBoxLocalName; } set { if (_TextBoxLocalName != null) _TextBoxLocalName.TextChanged -= LocalInput_Changed; _TextBoxLocalName = value; if (_TextBoxLocalName != null) _TextBoxLocalName.TextChanged += LocalInput_Changed; } }
		internal virtual TextBox TextBoxLocalPath { get { return _TextBoxLocalPath; } set { if (_TextBoxLocalPath != null) _TextBoxLocalPath.TextChanged -= LocalInput_Changed; _TextBoxLocalPath = value; if (_TextBoxLocalPath != null) _TextBoxLocalPath.TextChanged += LocalInput_Changed; } }
		internal virtual Button ButtonSelectLocalPath { get { return _ButtonSelectLocalPath; } set { if (_ButtonSelectLocalPath != null) _ButtonSelectLocalPath.Click -= ButtonSelectLocalPath_Click; _ButtonSelectLocalPath = value; if (_ButtonSelectLocalPath != null) _ButtonSelectLocalPath.Click += ButtonSelectLocalPath_Click; } }
		internal virtual TextBox TextBoxNetworkName { get { return _TextBoxNetworkName; } set { if (_TextBoxNetworkName != null) _TextBoxNetworkName.TextChanged -= NetworkInput_Changed; _TextBoxNetworkName = value; if (_TextBoxNetworkName != null) _TextBoxNetworkName.TextChanged += NetworkInput_Changed; } }
		internal virtual TextBox TextBoxNetworkPath { get { return _TextBoxNetworkPath; } set { if (_TextBoxNetworkPath != null) _TextBoxNetworkPath.TextChanged -= NetworkInput_Changed; _TextBoxNetworkPath = value; if (_TextBoxNetworkPath != null) _TextBoxNetworkPath.TextChanged += NetworkInput_Changed; } }
		internal virtual Button ButtonNetworkPath { get { return _ButtonNetworkPath; } set { if (_ButtonNetworkPath != null) _ButtonNetworkPath.Click -= ButtonNetworkPath_Click; _ButtonNetworkPath = value; if (_ButtonNetworkPath != null) _ButtonNetworkPath.Click += ButtonNetworkPath_Click; } }
		internal virtual TextBox TextBoxFtpName { get { return _TextBoxFtpName; } set { if (_TextBoxFtpName != null) _TextBoxFtpName.TextChanged -= FtpInput_Changed; _TextBoxFtpName = value; if (_TextBoxFtpName != null) _TextBoxFtpName.TextChanged += FtpInput_Changed; } }
		internal virtual TextBox TextBoxFtpHost { get { return _TextBoxFtpHost; } set { if (_TextBoxFtpHost != null) _TextBoxFtpHost.TextChanged -= FtpInput_Changed; _TextBoxFtpHost = value; if (_TextBoxFtpHost != null) _TextBoxFtpHost.TextChanged += FtpInput_Changed; } }
		internal virtual TextBox TextBoxFtpUser { get { return _TextBoxFtpUser; } set { if (_TextBoxFtpUser != null) _TextBoxFtpUser.TextChanged -= FtpInput_Changed; _TextBoxFtpUser = value; if (_TextBoxFtpUser != null) _TextBoxFtpUser.TextChanged += FtpInput_Changed; } }
		internal virtual TextBox TextBoxFtpPassword { get { return _TextBoxFtpPassword; } set { if (_TextBoxFtpPassword != null) _TextBoxFtpPassword.TextChanged -= FtpInput_Changed; _TextBoxFtpPassword = value; if (_TextBoxFtpPassword != null) _TextBoxFtpPassword.TextChanged += FtpInput_Changed; } }
		internal virtual TextBox TextBoxFtpFolder { get { return _TextBoxFtpFolder; } set { if (_TextBoxFtpFolder != null) _TextBoxFtpFolder.TextChanged -= FtpInput_Changed; _TextBoxFtpFolder = value; if (_TextBoxFtpFolder != null) _TextBoxFtpFolder.TextChanged += FtpInput_Changed; } }
		internal virtual NumericUpDown NumericUpDownFtpPort { get { return _NumericUpDownFtpPort; } set { if (_NumericUpDownFtpPort != null) _NumericUpDownFtpPort.ValueChanged -= FtpInput_Changed; _NumericUpDownFtpPort = value; if (_NumericUpDownFtpPort != null) _NumericUpDownFtpPort.ValueChanged += FtpInput_Changed; } }
		internal virtual NumericUpDown NumericUpDownFtpTimeout { get { return _NumericUpDownFtpTimeout; } set { if (_NumericUpDownFtpTimeout != null) _NumericUpDownFtpTimeout.ValueChanged -= FtpInput_Changed; _NumericUpDownFtpTimeout = value; if (_NumericUpDownFtpTimeout != null) _NumericUpDownFtpTimeout.ValueChanged += FtpInput_Changed; } }
		internal virtual ComboBox ComboBoxFtpEncryption { get { return _ComboBoxFtpEncryption; } set { if (_ComboBoxFtpEncryption != null) _ComboBoxFtpEncryption.SelectedIndexChanged -= FtpInput_Changed; _ComboBoxFtpEncryption = value; if (_ComboBoxFtpEncryption != null) _ComboBoxFtpEncryption.SelectedIndexChanged += FtpInput_Changed; } }
		internal virtual ComboBox ComboBoxFtpMode { get { return _ComboBoxFtpMode; } set { if (_ComboBoxFtpMode != null) _ComboBoxFtpMode.SelectedIndexChanged -= FtpInput_Changed; _ComboBoxFtpMode = value; if (_ComboBoxFtpMode != null) _ComboBoxFtpMode.SelectedIndexChanged += FtpInput_Changed; } }
		internal virtual ComboBox ComboBoxFtpTransferMode { get { return _ComboBoxFtpTransferMode; } set { if (_ComboBoxFtpTransferMode != null) _ComboBoxFtpTransferMode.SelectedIndexChanged -= FtpInput_Changed; _ComboBoxFtpTransferMode = value; if (_ComboBoxFtpTransferMode != null) _ComboBoxFtpTransferMode.SelectedIndexChanged += FtpInput_Changed; } }
		internal virtual CheckBox CheckBoxShowFtpPassword { get { return _CheckBoxShowFtpPassword; } set { if (_CheckBoxShowFtpPassword != null) _CheckBoxShowFtpPassword.CheckedChanged -= CheckBoxShowFtpPassword_CheckedChanged; _CheckBoxShowFtpPassword = value; if (_CheckBoxShowFtpPassword != null) _CheckBoxShowFtpPassword.CheckedChanged += CheckBoxShowFtpPassword_CheckedChanged; } }
		internal virtual Button ButtonFtpTest { get { return _ButtonFtpTest; } set { if (_ButtonFtpTest != null) _ButtonFtpTest.Click -= ButtonFtpTest_Click; _ButtonFtpTest = value; if (_ButtonFtpTest != null) _ButtonFtpTest.Click += ButtonFtpTest_Click; } }
		internal virtual Button ButtonFtpFolder { get { return _ButtonFtpFolder; } set { if (_ButtonFtpFolder != null) _ButtonFtpFolder.Click -= ButtonFtpFolder_Click; _ButtonFtpFolder = value; if (_ButtonFtpFolder != null) _ButtonFtpFolder.Click += ButtonFtpFolder_Click; } }
		internal virtual TextBox TextBoxSftpName { get { return _TextBoxSftpName; } set { if (_TextBoxSftpName != null) _TextBoxSftpName.TextChanged -= TextBoxSftpName_TextChanged; _TextBoxSftpName = value; if (_TextBoxSftpName != null) _TextBoxSftpName.TextChanged += TextBoxSftpName_TextChanged; } }
		internal virtual TextBox TextBoxSftpFolder { get { return _TextBoxSftpFolder; } set { if (_TextBoxSftpFolder != null) _TextBoxSftpFolder.TextChanged -= TextBoxSftpFolder_TextChanged; _TextBoxSftpFolder = value; if (_TextBoxSftpFolder != null) _TextBoxSftpFolder.TextChanged += TextBoxSftpFolder_TextChanged; } }
		internal virtual TextBox TextBoxSftpHost { get { return _TextBoxSftpHost; } set { if (_TextBoxSftpHost != null) _TextBoxSftpHost.TextChanged -= SftpInput_Changed; _TextBoxSftpHost = value; if (_TextBoxSftpHost != null) _TextBoxSftpHost.TextChanged += SftpInput_Changed; } }
		internal virtual TextBox TextBoxSftpUser { get { return _TextBoxSftpUser; } set { if (_TextBoxSftpUser != null) _TextBoxSftpUser.TextChanged -= SftpInput_Changed; _TextBoxSftpUser = value; if (_TextBoxSftpUser != null) _TextBoxSftpUser.TextChanged += SftpInput_Changed; } }
		internal virtual TextBox TextBoxSftpPassword { get { return _TextBoxSftpPassword; } set { if (_TextBoxSftpPassword != null) _TextBoxSftpPassword.TextChanged -= SftpInput_Changed; _TextBoxSftpPassword = value; if (_TextBoxSftpPassword != null) _TextBoxSftpPassword.TextChanged += SftpInput_Changed; } }
		internal virtual NumericUpDown NumericUpDownSftpPort { get { return _NumericUpDownSftpPort; } set { if (_NumericUpDownSftpPort != null) _NumericUpDownSftpPort.ValueChanged -= SftpInput_Changed; _NumericUpDownSftpPort = value; if (_NumericUpDownSftpPort != null) _NumericUpDownSftpPort.ValueChanged += SftpInput_Changed; } }
		internal virtual NumericUpDown NumericUpDownSftpTimeout { get { return _NumericUpDownSftpTimeout; } set { if (_NumericUpDownSftpTimeout != null) _NumericUpDownSftpTimeout.ValueChanged -= SftpInput_Changed; _NumericUpDownSftpTimeout = value; if (_NumericUpDownSftpTimeout != null) _NumericUpDownSftpTimeout.ValueChanged += SftpInput_Changed; } }
		internal virtual CheckBox CheckBoxShowSftpPassword { get { return _CheckBoxShowSftpPassword; } set { if (_CheckBoxShowSftpPassword != null) _CheckBoxShowSftpPassword.CheckedChanged -= CheckBoxShowSftpPassword_CheckedChanged; _CheckBoxShowSftpPassword = value; if (_CheckBoxShowSftpPassword != null) _CheckBoxShowSftpPassword.CheckedChanged += CheckBoxShowSftpPassword_CheckedChanged; } }
		internal virtual Button ButtonSftpTest { get { return _ButtonSftpTest; } set { if (_ButtonSftpTest != null) _ButtonSftpTest.Click -= ButtonSftpTest_Click; _ButtonSftpTest = value; if (_ButtonSftpTest != null) _ButtonSftpTest.Click += ButtonSftpTest_Click; } }
		internal virtual Button ButtonSftpFolder { get { return _ButtonSftpFolder; } set { if (_ButtonSftpFolder != null) _ButtonSftpFolder.Click -= ButtonSftpFolder_Click; _ButtonSftpFolder = value; if (_ButtonSftpFolder != null) _ButtonSftpFolder.Click += ButtonSftpFolder_Click; } }
		internal virtual TextBox TextBoxScpName { get { return _TextBoxScpName; } set { if (_TextBoxScpName != null) _TextBoxScpName.TextChanged -= TextBoxScpName_TextChanged; _TextBoxScpName = value; if (_TextBoxScpName != null) _TextBoxScpName.TextChanged += TextBoxScpName_TextChanged; } }
		internal virtual TextBox TextBoxScpHost { get { return _TextBoxScpHost; } set { if (_TextBoxScpHost != null) _TextBoxScpHost.TextChanged -= TextBoxScpHost_TextChanged; _TextBoxScpHost = value; if (_TextBoxScpHost != null) _TextBoxScpHost.TextChanged += TextBoxScpHost_TextChanged; } }
		internal virtual TextBox TextBoxScpUser { get { return _TextBoxScpUser; } set { if (_TextBoxScpUser != null) _TextBoxScpUser.TextChanged -= TextBoxScpUser_TextChanged; _TextBoxScpUser = value; if (_TextBoxScpUser != null) _TextBoxScpUser.TextChanged += TextBoxScpUser_TextChanged; } }
		internal virtual TextBox TextBoxScpPassword { get { return _TextBoxScpPassword; } set { if (_TextBoxScpPassword != null) _TextBoxScpPassword.TextChanged -= TextBoxScpPassword_TextChanged; _TextBoxScpPassword = value; if (_TextBoxScpPassword != null) _TextBoxScpPassword.TextChanged += TextBoxScpPassword_TextChanged; } }
		internal virtual TextBox TextBoxScpFolder { get { return _TextBoxScpFolder; } set { if (_TextBoxScpFolder != null) _TextBoxScpFolder.TextChanged -= TextBoxScpFolder_TextChanged; _TextBoxScpFolder = value; if (_TextBoxScpFolder != null) _TextBoxScpFolder.TextChanged += TextBoxScpFolder_TextChanged; } }
		internal virtual NumericUpDown NumericUpDownScpPort { get { return _NumericUpDownScpPort; } set { if (_NumericUpDownScpPort != null) _NumericUpDownScpPort.ValueChanged -= NumericUpDownScpPort_ValueChanged; _NumericUpDownScpPort = value; if (_NumericUpDownScpPort != null) _NumericUpDownScpPort.ValueChanged += NumericUpDownScpPort_ValueChanged; } }
		internal virtual NumericUpDown NumericUpDownScpTimeout { get { return _NumericUpDownScpTimeout; } set { if (_NumericUpDownScpTimeout != null) _NumericUpDownScpTimeout.ValueChanged -= NumericUpDownScpTimeout_ValueChanged; _NumericUpDownScpTimeout = value; if (_NumericUpDownScpTimeout != null) _NumericUpDownScpTimeout.ValueChanged += NumericUpDownScpTimeout_ValueChanged; } }
		internal virtual CheckBox CheckBoxShowScpPassword { get { return _CheckBoxShowScpPassword; } set { if (_CheckBoxShowScpPassword != null) _CheckBoxShowScpPassword.CheckedChanged -= CheckBoxShowScpPassword_CheckedChanged; _CheckBoxShowScpPassword = value; if (_CheckBoxShowScpPassword != null) _CheckBoxShowScpPassword.CheckedChanged += CheckBoxShowScpPassword_CheckedChanged; } }
		internal virtual Button ButtonScpTest { get { return _ButtonScpTest; } set { if (_ButtonScpTest != null) _ButtonScpTest.Click -= ButtonScpTest_Click; _ButtonScpTest = value; if (_ButtonScpTest != null) _ButtonScpTest.Click += ButtonScpTest_Click; } }
		internal virtual Button ButtonScpFolder { get { return _ButtonScpFolder; } set { if (_ButtonScpFolder != null) _ButtonScpFolder.Click -= ButtonScpFolder_Click; _ButtonScpFolder = value; if (_ButtonScpFolder != null) _ButtonScpFolder.Click += ButtonScpFolder_Click; } }
		internal virtual TextBox TextBoxWebdavName { get { return _TextBoxWebdavName; } set { if (_TextBoxWebdavName != null) _TextBoxWebdavName.TextChanged -= TextBoxWebdavName_TextChanged; _TextBoxWebdavName = value; if (_TextBoxWebdavName != null) _TextBoxWebdavName.TextChanged += TextBoxWebdavName_TextChanged; } }
		internal virtual TextBox TextBoxWebdavUser { get { return _TextBoxWebdavUser; } set { if (_TextBoxWebdavUser != null) _TextBoxWebdavUser.TextChanged -= TextBoxWebdavUser_TextChanged; _TextBoxWebdavUser = value; if (_TextBoxWebdavUser != null) _TextBoxWebdavUser.TextChanged += TextBoxWebdavUser_TextChanged; } }
		internal virtual TextBox TextBoxWebdavPassword { get { return _TextBoxWebdavPassword; } set { if (_TextBoxWebdavPassword != null) _TextBoxWebdavPassword.TextChanged -= TextBoxWebdavPassword_TextChanged; _TextBoxWebdavPassword = value; if (_TextBoxWebdavPassword != null) _TextBoxWebdavPassword.TextChanged += TextBoxWebdavPassword_TextChanged; } }
		internal virtual TextBox TextBoxWebdavFolder { get { return _TextBoxWebdavFolder; } set { if (_TextBoxWebdavFolder != null) _TextBoxWebdavFolder.TextChanged -= TextBoxWebdavFolder_TextChanged; _TextBoxWebdavFolder = value; if (_TextBoxWebdavFolder != null) _TextBoxWebdavFolder.TextChanged += TextBoxWebdavFolder_TextChanged; } }
		internal virtual TextBox TextBoxWebdavHost { get { return _TextBoxWebdavHost; } set { if (_TextBoxWebdavHost != null) { _TextBoxWebdavHost.TextChanged -= TextBoxWebdavHost_TextChanged; _TextBoxWebdavHost.Leave -= TextBoxWebdavHost_Leave; } _TextBoxWebdavHost = value; if (_TextBoxWebdavHost != null) { _TextBoxWebdavHost.TextChanged += TextBoxWebdavHost_TextChanged; _TextBoxWebdavHost.Leave += TextBoxWebdavHost_Leave; } } }
		internal virtual NumericUpDown NumericUpDownWebdavPort { get { return _NumericUpDownWebdavPort; } set { if (_NumericUpDownWebdavPort != null) _NumericUpDownWebdavPort.ValueChanged -= NumericUpDownWebdavPort_ValueChanged; _NumericUpDownWebdavPort = value; if (_NumericUpDownWebdavPort != null) _NumericUpDownWebdavPort.ValueChanged += NumericUpDownWebdavPort_ValueChanged; } }
		internal virtual NumericUpDown NumericUpDownWebdavTimeout { get { return _NumericUpDownWebdavTimeout; } set { if (_NumericUpDownWebdavTimeout != null) _NumericUpDownWebdavTimeout.ValueChanged -= NumericUpDownWebdavTimeout_ValueChanged; _NumericUpDownWebdavTimeout = value; if (_NumericUpDownWebdavTimeout != null) _NumericUpDownWebdavTimeout.ValueChanged += NumericUpDownWebdavTimeout_ValueChanged; } }
		internal virtual ComboBox ComboBoxWebdavEncryption { get { return _ComboBoxWebdavEncryption; } set { if (_ComboBoxWebdavEncryption != null) _ComboBoxWebdavEncryption.SelectedIndexChanged -= ComboBoxWebdavEncryption_SelectedIndexChanged; _ComboBoxWebdavEncryption = value; if (_ComboBoxWebdavEncryption != null) _ComboBoxWebdavEncryption.SelectedIndexChanged += ComboBoxWebdavEncryption_SelectedIndexChanged; } }
		internal virtual CheckBox CheckBoxShowWebdavPassword { get { return _CheckBoxShowWebdavPassword; } set { if (_CheckBoxShowWebdavPassword != null) _CheckBoxShowWebdavPassword.CheckedChanged -= CheckBoxShowWebdavPassword_CheckedChanged; _CheckBoxShowWebdavPassword = value; if (_CheckBoxShowWebdavPassword != null) _CheckBoxShowWebdavPassword.CheckedChanged += CheckBoxShowWebdavPassword_CheckedChanged; } }
		internal virtual Button ButtonWebdavTest { get { return _ButtonWebdavTest; } set { if (_ButtonWebdavTest != null) _ButtonWebdavTest.Click -= ButtonWebdavTest_Click; _ButtonWebdavTest = value; if (_ButtonWebdavTest != null) _ButtonWebdavTest.Click += ButtonWebdavTest_Click; } }
		internal virtual Button ButtonWebdavFolder { get { return _ButtonWebdavFolder; } set { if (_ButtonWebdavFolder != null) _ButtonWebdavFolder.Click -= ButtonWebdavFolder_Click; _ButtonWebdavFolder = value; if (_ButtonWebdavFolder != null) _ButtonWebdavFolder.Click += ButtonWebdavFolder_Click; } }
		internal virtual TabPage TabPageLocal { get { return _TabPageLocal; } set { _TabPageLocal = value; } }
		internal virtual TabPage TabPageNetwork { get { return _TabPageNetwork; } set { _TabPageNetwork = value; } }
		internal virtual TabPage TabPageFtp { get { return _TabPageFtp; } set { _TabPageFtp = value; } }
		internal virtual TabPage TabPageSftp { get { return _TabPageSftp; } set { _TabPageSftp = value; } }
		internal virtual TabPage TabPageScp { get { return _TabPageScp; } set { _TabPageScp = value; } }
		internal virtual TabPage TabPageWebDav { get { return _TabPageWebDav; } set { _TabPageWebDav = value; } }
		internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }
		internal virtual FolderBrowserDialog FolderBrowserDialogLocal { get { return _FolderBrowserDialogLocal; } set { _FolderBrowserDialogLocal = value; } }
		internal virtual FolderBrowserDialog FolderBrowserDialogNetwork { get { return _FolderBrowserDialogNetwork; } set { _FolderBrowserDialogNetwork = value; } }

		/// <summary>
		/// Load fills the tab of selectedMode / selectedProtocol from siteStore, or with the defaults,
		/// and leaves only that tab, the one OK saves. Escape closes.
		/// </summary>
		private void ConnectionEditorForm_FormEvent(object sender, EventArgs e)
		{
			try
			{
				if (e is KeyEventArgs key)
				{
					if (key.KeyCode == Keys.Escape)
						Close();
				}
				else if (e.GetType() == typeof(EventArgs))
				{
					TabPage page;
					CheckBoxEnabled.Checked = siteStore == null || siteStore.Enabled;
					if (selectedMode != SessionHandle.Remote)
					{
						bool local = selectedMode == SessionHandle.Local;
						page = local ? TabPageLocal : TabPageNetwork;
						(local ? TextBoxLocalName : TextBoxNetworkName).Text = siteStore == null ? siteName : siteStore.TargetName;
						(local ? TextBoxLocalPath : TextBoxNetworkPath).Text = siteStore == null ? "" : siteStore.LocalPath;
					}
					else if (selectedProtocol == Protocol.Ftp)
					{
						page = TabPageFtp;
						SessionOptions options = siteStore == null ? new SessionOptions() : siteStore.ProtocolOptions;
						ComboBoxFtpEncryption.SelectedIndex = options.Secure ? 1 : 0;
						ComboBoxFtpMode.SelectedIndex = (int)options.FtpMode;
						ComboBoxFtpTransferMode.SelectedIndex = siteStore == null || siteStore.TransferSettings == null ? 0 : (int)siteStore.TransferSettings.TransferMode;
						FillRemote(TextBoxFtpName, TextBoxFtpHost, NumericUpDownFtpPort, NumericUpDownFtpTimeout, TextBoxFtpUser, TextBoxFtpPassword, TextBoxFtpFolder, 21);
					}
					else if (selectedProtocol == Protocol.Sftp)
					{
						page = TabPageSftp;
						FillRemote(TextBoxSftpName, TextBoxSftpHost, NumericUpDownSftpPort, NumericUpDownSftpTimeout, TextBoxSftpUser, TextBoxSftpPassword, TextBoxSftpFolder, 22);
					}
					else if (selectedProtocol == Protocol.Scp)
					{
						page = TabPageScp;
						FillRemote(TextBoxScpName, TextBoxScpHost, NumericUpDownScpPort, NumericUpDownScpTimeout, TextBoxScpUser, TextBoxScpPassword, TextBoxScpFolder, 22);
					}
					else
					{
						page = TabPageWebDav;
						// The encryption box sets the default port, 80 or 443.
						ComboBoxWebdavEncryption.SelectedIndex = siteStore != null && siteStore.ProtocolOptions.Secure ? 1 : 0;
						FillRemote(TextBoxWebdavName, TextBoxWebdavHost, NumericUpDownWebdavPort, NumericUpDownWebdavTimeout, TextBoxWebdavUser, TextBoxWebdavPassword, TextBoxWebdavFolder, Convert.ToInt32(NumericUpDownWebdavPort.Value));
					}
					TabControl1.TabPages.Clear();
					TabControl1.TabPages.Add(page);
				}
			}
			catch (Exception ex)
			{
				ShowError(107352700, 107352701, ex);
			}
		}

		private void FillRemote(TextBox name, TextBox host, NumericUpDown port, NumericUpDown timeout, TextBox user, TextBox password, TextBox folder, int defaultPort)
		{
			SessionOptions options = siteStore == null ? new SessionOptions { PortNumber = defaultPort } : siteStore.ProtocolOptions;
			name.Text = siteStore == null ? siteName : siteStore.TargetName;
			host.Text = options.HostName;
			port.Value = options.PortNumber;
			timeout.Value = options.TimeoutInMilliseconds / 1000;
			user.Text = options.UserName;
			password.Text = options.Password;
			folder.Text = siteStore == null ? "" : siteStore.RemotePath;
		}

		/// <summary>Shown runs the check of the filled tab.</summary>
		private void ConnectionEditorForm_Shown(object sender, EventArgs e)
		{
			TabControl1_SelectedIndexChanged(sender, e);
		}

		private void InitializeComponent()
		{
			Func<int, int, int, int, Rectangle> R = (x, y, width, height) => new Rectangle(x, y, width, height);
			components = new Container();
			ToolTip1 = new ToolTip(components);
			FolderBrowserDialogLocal = new FolderBrowserDialog();
			FolderBrowserDialogNetwork = new FolderBrowserDialog();
			ButtonOk = new Button { Bounds = R(278, 352, 90, 30), Text = "OK" };
			ButtonCancel = new Button { Bounds = R(378, 352, 90, 30), Text = "Cancel" };
			CheckBoxEnabled = new CheckBox { Bounds = R(12, 352, 30, 30), Appearance = Appearance.Button };
			SuspendLayout();
			TabPageLocal = new TabPage { Text = "Local folder" };
			TabPageLocal.Controls.AddRange(new Control[]
			{
				_PictureBoxLocal = new PictureBox { Bounds = R(12, 12, 32, 32) },
				TextBoxLocalName = new TextBox { Bounds = R(56, 16, 380, 23) },
				_LabelLocalSeparator = new Label { Bounds = R(12, 54, 424, 2), BorderStyle = BorderStyle.Fixed3D },
				_LabelLocalPath = new Label { Bounds = R(12, 69, 100, 20), Text = "Folder:" },
				TextBoxLocalPath = new TextBox { Bounds = R(120, 66, 280, 23) },
				ButtonSelectLocalPath = new Button { Bounds = R(405, 65, 30, 25), Text = "..." },
				_NumericUpDownPriorityIndex = new NumericUpDown { Bounds = R(120, 98, 60, 23) },
			});
			TabPageNetwork = new TabPage { Text = "Network folder" };
			TabPageNetwork.Controls.AddRange(new Control[]
			{
				_PictureBoxNetwork = new PictureBox { Bounds = R(12, 12, 32, 32) },
				TextBoxNetworkName = new TextBox { Bounds = R(56, 16, 380, 23) },
				_LabelNetworkSeparator = new Label { Bounds = R(12, 54, 424, 2), BorderStyle = BorderStyle.Fixed3D },
				_LabelNetworkPath = new Label { Bounds = R(12, 69, 100, 20), Text = "Folder:" },
				TextBoxNetworkPath = new TextBox { Bounds = R(120, 66, 280, 23) },
				ButtonNetworkPath = new Button { Bounds = R(405, 65, 30, 25), Text = "..." },
			});
			ToolTip1.SetToolTip(_NumericUpDownPriorityIndex, "Priority");
			TabPageFtp = new TabPage { Text = "FTP" };
			TabPageFtp.Controls.AddRange(new Control[]
			{
				_PictureBoxFtp = new PictureBox { Bounds = R(12, 12, 32, 32) },
				TextBoxFtpName = new TextBox { Bounds = R(56, 16, 380, 23) },
				_LabelFtpSeparator = new Label { Bounds = R(12, 54, 424, 2), BorderStyle = BorderStyle.Fixed3D },
				_LabelFtpHost = new Label { Bounds = R(12, 69, 100, 20), Text = "Host:" },
				TextBoxFtpHost = new TextBox { Bounds = R(120, 66, 180, 23) },
				_LabelFtpPort = new Label { Bounds = R(310, 69, 55, 20), Text = "Port:" },
				NumericUpDownFtpPort = new NumericUpDown { Bounds = R(365, 66, 70, 23), Maximum = 65535 },
				_LabelFtpUser = new Label { Bounds = R(12, 101, 100, 20), Text = "User:" },
				TextBoxFtpUser = new TextBox { Bounds = R(120, 98, 180, 23) },
				_LabelFtpTimeout = new Label { Bounds = R(310, 101, 55, 20), Text = "Timeout:" },
				NumericUpDownFtpTimeout = new NumericUpDown { Bounds = R(365, 98, 70, 23) },
				_LabelFtpPassword = new Label { Bounds = R(12, 133, 100, 20), Text = "Password:" },
				TextBoxFtpPassword = new TextBox { Bounds = R(120, 130, 180, 23), UseSystemPasswordChar = true },
				CheckBoxShowFtpPassword = new CheckBox { Bounds = R(305, 129, 26, 25), Appearance = Appearance.Button, Image = Resources.Eye_16x },
				ButtonFtpTest = new Button { Bounds = R(340, 129, 95, 25), Text = "Test" },
				_LabelFtpEncryption = new Label { Bounds = R(12, 165, 100, 20), Text = "Encryption:" },
				ComboBoxFtpEncryption = new ComboBox { Bounds = R(120, 162, 180, 23), DropDownStyle = ComboBoxStyle.DropDownList, Items = { "None", "TLS/SSL explicit" } },
				_LabelFtpMode = new Label { Bounds = R(12, 197, 100, 20), Text = "Mode:" },
				ComboBoxFtpMode = new ComboBox { Bounds = R(120, 194, 180, 23), DropDownStyle = ComboBoxStyle.DropDownList, Items = { "Passive", "Active" } },
				_LabelFtpTransferMode = new Label { Bounds = R(12, 229, 100, 20), Text = "Transfer:" },
				ComboBoxFtpTransferMode = new ComboBox { Bounds = R(120, 226, 180, 23), DropDownStyle = ComboBoxStyle.DropDownList, Items = { "Binary", "ASCII" } },
				_LabelFtpFolder = new Label { Bounds = R(12, 261, 100, 20), Text = "Folder:" },
				TextBoxFtpFolder = new TextBox { Bounds = R(120, 258, 280, 23) },
				ButtonFtpFolder = new Button { Bounds = R(405, 257, 30, 25), Text = "..." },
			});
			ToolTip1.SetToolTip(CheckBoxShowFtpPassword, Resources.ShowPassword);
			TabPageSftp = new TabPage { Text = "SFTP" };
			TabPageSftp.Controls.AddRange(new Control[]
			{
				_PictureBoxSftp = new PictureBox { Bounds = R(12, 12, 32, 32) },
				TextBoxSftpName = new TextBox { Bounds = R(56, 16, 380, 23) },
				_LabelSftpSeparator = new Label { Bounds = R(12, 54, 424, 2), BorderStyle = BorderStyle.Fixed3D },
				_LabelSftpHost = new Label { Bounds = R(12, 69, 100, 20), Text = "Host:" },
				TextBoxSftpHost = new TextBox { Bounds = R(120, 66, 180, 23) },
				_LabelSftpPort = new Label { Bounds = R(310, 69, 55, 20), Text = "Port:" },
				NumericUpDownSftpPort = new NumericUpDown { Bounds = R(365, 66, 70, 23), Maximum = 65535 },
				_LabelSftpUser = new Label { Bounds = R(12, 101, 100, 20), Text = "User:" },
				TextBoxSftpUser = new TextBox { Bounds = R(120, 98, 180, 23) },
				_LabelSftpTimeout = new Label { Bounds = R(310, 101, 55, 20), Text = "Timeout:" },
				NumericUpDownSftpTimeout = new NumericUpDown { Bounds = R(365, 98, 70, 23) },
				_LabelSftpPassword = new Label { Bounds = R(12, 133, 100, 20), Text = "Password:" },
				TextBoxSftpPassword = new TextBox { Bounds = R(120, 130, 180, 23), UseSystemPasswordChar = true },
				CheckBoxShowSftpPassword = new CheckBox { Bounds = R(305, 129, 26, 25), Appearance = Appearance.Button, Image = Resources.Eye_16x },
				ButtonSftpTest = new Button { Bounds = R(340, 129, 95, 25), Text = "Test" },
				_LabelSftpFolder = new Label { Bounds = R(12, 165, 100, 20), Text = "Folder:" },
				TextBoxSftpFolder = new TextBox { Bounds = R(120, 162, 280, 23) },
				ButtonSftpFolder = new Button { Bounds = R(405, 161, 30, 25), Text = "..." },
			});
			ToolTip1.SetToolTip(CheckBoxShowSftpPassword, Resources.ShowPassword);
			TabPageScp = new TabPage { Text = "SCP" };
			TabPageScp.Controls.AddRange(new Control[]
			{
				_PictureBoxScp = new PictureBox { Bounds = R(12, 12, 32, 32) },
				TextBoxScpName = new TextBox { Bounds = R(56, 16, 380, 23) },
				_LabelScpSeparator = new Label { Bounds = R(12, 54, 424, 2), BorderStyle = BorderStyle.Fixed3D },
				LabelScpHost = new Label { Bounds = R(12, 69, 100, 20), Text = "Host:" },
				TextBoxScpHost = new TextBox { Bounds = R(120, 66, 180, 23) },
				LabelScpPort = new Label { Bounds = R(310, 69, 55, 20), Text = "Port:" },
				NumericUpDownScpPort = new NumericUpDown { Bounds = R(365, 66, 70, 23), Maximum = 65535 },
				_LabelScpUser = new Label { Bounds = R(12, 101, 100, 20), Text = "User:" },
				TextBoxScpUser = new TextBox { Bounds = R(120, 98, 180, 23) },
				LabelScpTimeout = new Label { Bounds = R(310, 101, 55, 20), Text = "Timeout:" },
				NumericUpDownScpTimeout = new NumericUpDown { Bounds = R(365, 98, 70, 23) },
				_LabelScpPassword = new Label { Bounds = R(12, 133, 100, 20), Text = "Password:" },
				TextBoxScpPassword = new TextBox { Bounds = R(120, 130, 180, 23), UseSystemPasswordChar = true },
				CheckBoxShowScpPassword = new CheckBox { Bounds = R(305, 129, 26, 25), Appearance = Appearance.Button, Image = Resources.Eye_16x },
				ButtonScpTest = new Button { Bounds = R(340, 129, 95, 25), Text = "Test" },
				_LabelScpFolder = new Label { Bounds = R(12, 165, 100, 20), Text = "Folder:" },
				TextBoxScpFolder = new TextBox { Bounds = R(120, 162, 280, 23) },
				ButtonScpFolder = new Button { Bounds = R(405, 161, 30, 25), Text = "..." },
			});
			ToolTip1.SetToolTip(CheckBoxShowScpPassword, Resources.ShowPassword);
			TabPageWebDav = new TabPage { Text = "WebDAV" };
			TabPageWebDav.Controls.AddRange(new Control[]
			{
				_PictureBoxWebdav = new PictureBox { Bounds = R(12, 12, 32, 32) },
				TextBoxWebdavName = new TextBox { Bounds = R(56, 16, 380, 23) },
				LabelWebdavSeparator = new Label { Bounds = R(12, 54, 424, 2), BorderStyle = BorderStyle.Fixed3D },
				LabelWebdavHost = new Label { Bounds = R(12, 69, 100, 20), Text = "Host:" },
				TextBoxWebdavHost = new TextBox { Bounds = R(120, 66, 180, 23) },
				LabelWebdavPort = new Label { Bounds = R(310, 69, 55, 20), Text = "Port:" },
				NumericUpDownWebdavPort = new NumericUpDown { Bounds = R(365, 66, 70, 23), Maximum = 65535 },
				LabelWebdavUser = new Label { Bounds = R(12, 101, 100, 20), Text = "User:" },
				TextBoxWebdavUser = new TextBox { Bounds = R(120, 98, 180, 23) },
				LabelWebdavTimeout = new Label { Bounds = R(310, 101, 55, 20), Text = "Timeout:" },
				NumericUpDownWebdavTimeout = new NumericUpDown { Bounds = R(365, 98, 70, 23) },
				LabelWebdavPassword = new Label { Bounds = R(12, 133, 100, 20), Text = "Password:" },
				TextBoxWebdavPassword = new TextBox { Bounds = R(120, 130, 180, 23), UseSystemPasswordChar = true },
				CheckBoxShowWebdavPassword = new CheckBox { Bounds = R(305, 129, 26, 25), Appearance = Appearance.Button, Image = Resources.Eye_16x },
				ButtonWebdavTest = new Button { Bounds = R(340, 129, 95, 25), Text = "Test" },
				LabelWebdavEncryption = new Label { Bounds = R(12, 165, 100, 20), Text = "Encryption:" },
				ComboBoxWebdavEncryption = new ComboBox { Bounds = R(120, 162, 180, 23), DropDownStyle = ComboBoxStyle.DropDownList, Items = { "None (HTTP)", "TLS/SSL (HTTPS)" } },
				LabelWebdavFolder = new Label { Bounds = R(12, 197, 100, 20), Text = "Folder:" },
				TextBoxWebdavFolder = new TextBox { Bounds = R(120, 194, 280, 23) },
				ButtonWebdavFolder = new Button { Bounds = R(405, 193, 30, 25), Text = "..." },
			});
			ToolTip1.SetToolTip(CheckBoxShowWebdavPassword, Resources.ShowPassword);
			TabControl1 = new TabControl { Bounds = R(12, 12, 456, 330) };
			TabControl1.TabPages.AddRange(new TabPage[] { TabPageLocal, TabPageNetwork, TabPageFtp, TabPageSftp, TabPageScp, TabPageWebDav });
			_LabelFooterLine = new Label { Bounds = R(0, 394, 480, 6), BackColor = Color.FromArgb(231, 147, 34) };
			_LabelFooter = new Label { Bounds = R(0, 400, 480, 20), BackColor = Color.FromArgb(38, 96, 105) };
			Controls.AddRange(new Control[] { TabControl1, CheckBoxEnabled, ButtonOk, ButtonCancel, _LabelFooterLine, _LabelFooter });
			ClientSize = new Size(480, 420);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Reserve copy location";
			ResumeLayout(false);
		}
	}
}
