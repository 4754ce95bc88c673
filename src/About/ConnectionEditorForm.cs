/*
 * Edits one backup destination in a tabbed dialog: a local folder, a network folder, or a remote
 * server over FTP, SFTP, SCP or WebDAV. Input handlers call a TrustVerifier check for their tab
 * and pass the form itself. The local and network checks return a flag that becomes
 * ButtonOk.Enabled, while the remote checks take only the form. Test buttons open a WinSCP Session
 * with options taken from the tab and report success or the exception, and folder buttons pass
 * such options to SessionBrowserForm and copy back the chosen path. OK saves through TrustVerifier
 * according to selectedMode and selectedProtocol, closes the dialog and calls FillReserveCopies on
 * the BackupSettings form.
 */
using ActivationData;
using AppCore;
using Drawing;
using ErrorReporting;
using h;
using Messages;
using Microsoft.VisualBasic.CompilerServices;
using Profiles;
using SmartAssembly.Delegates;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WinSCP;

namespace About
{
	[DesignerGenerated]
	internal partial class ConnectionEditorForm : Form
	{
		private IContainer components;

		/// <summary>
		/// Each control field names, in its attribute, the property that wraps it. The handlers
		/// below reach controls such as ButtonOk, TabControl1 and ToolTip1 through those property
		/// names, not through the underscore fields.
		/// </summary>
		[AccessedThroughProperty("ButtonOk")]
		private Button _ButtonOk;

		[AccessedThroughProperty("LabelFooterLine")]
		private Label _LabelFooterLine;

		[AccessedThroughProperty("TabControl1")]
		private TabControl _TabControl1;

		[AccessedThroughProperty("TabPageLocal")]
		private TabPage _TabPageLocal;

		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;

		[AccessedThroughProperty("LabelFooter")]
		private Label _LabelFooter;

		[AccessedThroughProperty("ButtonCancel")]
		private Button _ButtonCancel;

		[AccessedThroughProperty("TextBoxLocalName")]
		private TextBox _TextBoxLocalName;

		[AccessedThroughProperty("TextBoxLocalPath")]
		private TextBox _TextBoxLocalPath;

		[AccessedThroughProperty("ButtonSelectLocalPath")]
		private Button _ButtonSelectLocalPath;

		[AccessedThroughProperty("NumericUpDownPriorityIndex")]
		private NumericUpDown _NumericUpDownPriorityIndex;

		[AccessedThroughProperty("FolderBrowserDialogLocal")]
		private FolderBrowserDialog _FolderBrowserDialogLocal;

		[AccessedThroughProperty("TabPageNetwork")]
		private TabPage _TabPageNetwork;

		[AccessedThroughProperty("ButtonNetworkPath")]
		private Button _ButtonNetworkPath;

		[AccessedThroughProperty("TextBoxNetworkPath")]
		private TextBox _TextBoxNetworkPath;

		[AccessedThroughProperty("TextBoxNetworkName")]
		private TextBox _TextBoxNetworkName;

		[AccessedThroughProperty("FolderBrowserDialogNetwork")]
		private FolderBrowserDialog _FolderBrowserDialogNetwork;

		[AccessedThroughProperty("TabPageFtp")]
		private TabPage _TabPageFtp;

		[AccessedThroughProperty("TextBoxFtpName")]
		private TextBox _TextBoxFtpName;

		[AccessedThroughProperty("NumericUpDownFtpTimeout")]
		private NumericUpDown _NumericUpDownFtpTimeout;

		[AccessedThroughProperty("NumericUpDownFtpPort")]
		private NumericUpDown _NumericUpDownFtpPort;

		[AccessedThroughProperty("TextBoxFtpHost")]
		private TextBox _TextBoxFtpHost;

		[AccessedThroughProperty("ButtonFtpFolder")]
		private Button _ButtonFtpFolder;

		[AccessedThroughProperty("TextBoxFtpFolder")]
		private TextBox _TextBoxFtpFolder;

		[AccessedThroughProperty("TextBoxFtpUser")]
		private TextBox _TextBoxFtpUser;

		[AccessedThroughProperty("CheckBoxShowFtpPassword")]
		private CheckBox _CheckBoxShowFtpPassword;

		[AccessedThroughProperty("TextBoxFtpPassword")]
		private TextBox _TextBoxFtpPassword;

		[AccessedThroughProperty("ComboBoxFtpEncryption")]
		private ComboBox _ComboBoxFtpEncryption;

		[AccessedThroughProperty("ComboBoxFtpMode")]
		private ComboBox _ComboBoxFtpMode;

		[AccessedThroughProperty("ComboBoxFtpTransferMode")]
		private ComboBox _ComboBoxFtpTransferMode;

		[AccessedThroughProperty("ButtonFtpTest")]
		private Button _ButtonFtpTest;

		[AccessedThroughProperty("LabelFtpHost")]
		private Label _LabelFtpHost;

		[AccessedThroughProperty("LabelFtpPassword")]
		private Label _LabelFtpPassword;

		[AccessedThroughProperty("LabelFtpUser")]
		private Label _LabelFtpUser;

		[AccessedThroughProperty("LabelFtpTimeout")]
		private Label _LabelFtpTimeout;

		[AccessedThroughProperty("LabelFtpPort")]
		private Label _LabelFtpPort;

		[AccessedThroughProperty("LabelFtpSeparator")]
		private Label _LabelFtpSeparator;

		[AccessedThroughProperty("PictureBoxFtp")]
		private PictureBox _PictureBoxFtp;

		[AccessedThroughProperty("LabelFtpTransferMode")]
		private Label _LabelFtpTransferMode;

		[AccessedThroughProperty("LabelFtpMode")]
		private Label _LabelFtpMode;

		[AccessedThroughProperty("LabelFtpEncryption")]
		private Label _LabelFtpEncryption;

		[AccessedThroughProperty("LabelFtpFolder")]
		private Label _LabelFtpFolder;

		[AccessedThroughProperty("LabelNetworkSeparator")]
		private Label _LabelNetworkSeparator;

		[AccessedThroughProperty("PictureBoxNetwork")]
		private PictureBox _PictureBoxNetwork;

		[AccessedThroughProperty("LabelNetworkPath")]
		private Label _LabelNetworkPath;

		[AccessedThroughProperty("LabelLocalPath")]
		private Label _LabelLocalPath;

		[AccessedThroughProperty("PictureBoxLocal")]
		private PictureBox _PictureBoxLocal;

		[AccessedThroughProperty("LabelLocalSeparator")]
		private Label _LabelLocalSeparator;

		[AccessedThroughProperty("TabPageSftp")]
		private TabPage _TabPageSftp;

		[AccessedThroughProperty("LabelSftpFolder")]
		private Label _LabelSftpFolder;

		[AccessedThroughProperty("ButtonSftpFolder")]
		private Button _ButtonSftpFolder;

		[AccessedThroughProperty("TextBoxSftpFolder")]
		private TextBox _TextBoxSftpFolder;

		[AccessedThroughProperty("PictureBoxSftp")]
		private PictureBox _PictureBoxSftp;

		[AccessedThroughProperty("LabelSftpSeparator")]
		private Label _LabelSftpSeparator;

		[AccessedThroughProperty("TextBoxSftpName")]
		private TextBox _TextBoxSftpName;

		[AccessedThroughProperty("LabelSftpPassword")]
		private Label _LabelSftpPassword;

		[AccessedThroughProperty("CheckBoxShowSftpPassword")]
		private CheckBox _CheckBoxShowSftpPassword;

		[AccessedThroughProperty("LabelSftpUser")]
		private Label _LabelSftpUser;

		[AccessedThroughProperty("TextBoxSftpPassword")]
		private TextBox _TextBoxSftpPassword;

		[AccessedThroughProperty("TextBoxSftpUser")]
		private TextBox _TextBoxSftpUser;

		[AccessedThroughProperty("LabelSftpTimeout")]
		private Label _LabelSftpTimeout;

		[AccessedThroughProperty("NumericUpDownSftpTimeout")]
		private NumericUpDown _NumericUpDownSftpTimeout;

		[AccessedThroughProperty("LabelSftpPort")]
		private Label _LabelSftpPort;

		[AccessedThroughProperty("NumericUpDownSftpPort")]
		private NumericUpDown _NumericUpDownSftpPort;

		[AccessedThroughProperty("TextBoxSftpHost")]
		private TextBox _TextBoxSftpHost;

		[AccessedThroughProperty("LabelSftpHost")]
		private Label _LabelSftpHost;

		[AccessedThroughProperty("ButtonSftpTest")]
		private Button _ButtonSftpTest;

		[AccessedThroughProperty("TabPageScp")]
		private TabPage _TabPageScp;

		[AccessedThroughProperty("LabelScpFolder")]
		private Label _LabelScpFolder;

		[AccessedThroughProperty("ButtonScpFolder")]
		private Button _ButtonScpFolder;

		[AccessedThroughProperty("TextBoxScpFolder")]
		private TextBox _TextBoxScpFolder;

		[AccessedThroughProperty("PictureBoxScp")]
		private PictureBox _PictureBoxScp;

		[AccessedThroughProperty("LabelScpSeparator")]
		private Label _LabelScpSeparator;

		[AccessedThroughProperty("TextBoxScpName")]
		private TextBox _TextBoxScpName;

		[AccessedThroughProperty("LabelScpPassword")]
		private Label _LabelScpPassword;

		[AccessedThroughProperty("CheckBoxShowScpPassword")]
		private CheckBox _CheckBoxShowScpPassword;

		[AccessedThroughProperty("LabelScpUser")]
		private Label _LabelScpUser;

		[AccessedThroughProperty("TextBoxScpPassword")]
		private TextBox _TextBoxScpPassword;

		[AccessedThroughProperty("TextBoxScpUser")]
		private TextBox _TextBoxScpUser;

		[AccessedThroughProperty("LabelScpTimeout")]
		private Label _LabelScpTimeout;

		[AccessedThroughProperty("NumericUpDownScpTimeout")]
		private NumericUpDown _NumericUpDownScpTimeout;

		[AccessedThroughProperty("LabelScpPort")]
		private Label _LabelScpPort;

		[AccessedThroughProperty("NumericUpDownScpPort")]
		private NumericUpDown _NumericUpDownScpPort;

		[AccessedThroughProperty("TextBoxScpHost")]
		private TextBox _TextBoxScpHost;

		[AccessedThroughProperty("LabelScpHost")]
		private Label _LabelScpHost;

		[AccessedThroughProperty("ButtonScpTest")]
		private Button _ButtonScpTest;

		[AccessedThroughProperty("TabPageWebDav")]
		private TabPage _TabPageWebDav;

		[AccessedThroughProperty("LabelWebdavFolder")]
		private Label _LabelWebdavFolder;

		[AccessedThroughProperty("ButtonWebdavFolder")]
		private Button _ButtonWebdavFolder;

		[AccessedThroughProperty("TextBoxWebdavFolder")]
		private TextBox _TextBoxWebdavFolder;

		[AccessedThroughProperty("LabelWebdavEncryption")]
		private Label _LabelWebdavEncryption;

		[AccessedThroughProperty("ComboBoxWebdavEncryption")]
		private ComboBox _ComboBoxWebdavEncryption;

		[AccessedThroughProperty("PictureBoxWebdav")]
		private PictureBox _PictureBoxWebdav;

		[AccessedThroughProperty("LabelWebdavSeparator")]
		private Label _LabelWebdavSeparator;

		[AccessedThroughProperty("TextBoxWebdavName")]
		private TextBox _TextBoxWebdavName;

		[AccessedThroughProperty("LabelWebdavPassword")]
		private Label _LabelWebdavPassword;

		[AccessedThroughProperty("LabelWebdavUser")]
		private Label _LabelWebdavUser;

		[AccessedThroughProperty("TextBoxWebdavPassword")]
		private TextBox _TextBoxWebdavPassword;

		[AccessedThroughProperty("TextBoxWebdavUser")]
		private TextBox _TextBoxWebdavUser;

		[AccessedThroughProperty("LabelWebdavTimeout")]
		private Label _LabelWebdavTimeout;

		[AccessedThroughProperty("NumericUpDownWebdavTimeout")]
		private NumericUpDown _NumericUpDownWebdavTimeout;

		[AccessedThroughProperty("LabelWebdavPort")]
		private Label _LabelWebdavPort;

		[AccessedThroughProperty("NumericUpDownWebdavPort")]
		private NumericUpDown _NumericUpDownWebdavPort;

		[AccessedThroughProperty("TextBoxWebdavHost")]
		private TextBox _TextBoxWebdavHost;

		[AccessedThroughProperty("LabelWebdavHost")]
		private Label _LabelWebdavHost;

		/// <summary>
		/// The enabled box is not tied to one protocol tab. Its change handler re-runs the check of
		/// whichever tab is selected, so the same box affects every tab's OK state.
		/// </summary>
		[AccessedThroughProperty("CheckBoxEnabled")]
		private CheckBox _CheckBoxEnabled;

		[AccessedThroughProperty("ButtonWebdavTest")]
		private Button _ButtonWebdavTest;

		[AccessedThroughProperty("CheckBoxShowWebdavPassword")]
		private CheckBox _CheckBoxShowWebdavPassword;

		internal string siteName;

		/// <summary>
		/// ButtonOk_Click reads this to choose between the local, network and remote saves. The tab
		/// and input handlers here never assign it, so switching tabs alone does not change what OK
		/// saves.
		/// </summary>
		internal SessionHandle selectedMode;

		/// <summary>
		/// ButtonOk_Click consults this only after selectedMode has matched Remote. It then picks
		/// one of the FTP, SFTP, SCP or WebDAV saves, and any other protocol value saves nothing.
		/// </summary>
		internal Protocol selectedProtocol;

		internal SftpTarget siteStore;

		internal LicenseInfo profileStore;

		[NonSerialized]
		internal static GetString stringResolver;

		/// <summary>
		/// The Label properties below share one shape: a plain getter, and a setter that only swaps
		/// the backing field, with no event wiring.
		/// </summary>
		internal virtual Label LabelScpTimeout
		{
			get
			{
				return _LabelScpTimeout;
			}
			// The Synchronized setter locks on the form instance for each assignment, and the
			// getter takes no lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelScpTimeout = value;
			}
		}

		internal virtual Label LabelScpPort
		{
			get
			{
				return _LabelScpPort;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelScpPort = value;
			}
		}

		internal virtual Label LabelScpHost
		{
			get
			{
				return _LabelScpHost;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelScpHost = value;
			}
		}

		internal virtual Label LabelWebdavFolder
		{
			get
			{
				return _LabelWebdavFolder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavFolder = value;
			}
		}

		internal virtual Label LabelWebdavEncryption
		{
			get
			{
				return _LabelWebdavEncryption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavEncryption = value;
			}
		}

		internal virtual Label LabelWebdavSeparator
		{
			get
			{
				return _LabelWebdavSeparator;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavSeparator = value;
			}
		}

		internal virtual Label LabelWebdavPassword
		{
			get
			{
				return _LabelWebdavPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavPassword = value;
			}
		}

		internal virtual Label LabelWebdavUser
		{
			get
			{
				return _LabelWebdavUser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavUser = value;
			}
		}

		internal virtual Label LabelWebdavTimeout
		{
			get
			{
				return _LabelWebdavTimeout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavTimeout = value;
			}
		}

		internal virtual Label LabelWebdavPort
		{
			get
			{
				return _LabelWebdavPort;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavPort = value;
			}
		}

		internal virtual Label LabelWebdavHost
		{
			get
			{
				return _LabelWebdavHost;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWebdavHost = value;
			}
		}

		/// <summary>
		/// One handler serves closing, closed, key-down and load. All handlers are attached before
		/// InitializeComponent runs, so events raised during it already reach them.
		/// </summary>
		public ConnectionEditorForm()
		{
			FormClosing += ConnectionEditorForm_FormEvent;
			FormClosed += ConnectionEditorForm_FormEvent;
			KeyDown += ConnectionEditorForm_FormEvent;
			Load += ConnectionEditorForm_FormEvent;
			// Shown goes to its own handler instead of the shared one. It fires after Load, when
			// the form is first displayed.
			base.Shown += ConnectionEditorForm_Shown;
			// The control fields stay null until InitializeComponent builds them, so no handler
			// that touches a control may run before this call completes.
			InitializeComponent();
		}

		/// <summary>
		/// All SFTP input handlers make this same call with the form, so any new SFTP field should
		/// raise it too.
		/// </summary>
		private void TextBoxSftpName_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckSftpTab(this);
		}

		private void TextBoxSftpFolder_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckSftpTab(this);
		}

		private void CheckBoxShowSftpPassword_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Checked means the password is visible: plain text, the closed-eye icon, and a
				// tooltip that offers to hide it. Unchecked restores the mask, the open-eye icon
				// and the offer to show.
				if (CheckBoxShowSftpPassword.Checked)
				{
					CheckBoxShowSftpPassword.Image = Resources.EyeClosed_16x;
					ToolTip1.SetToolTip(CheckBoxShowSftpPassword, Resources.HidePassword);
					TextBoxSftpPassword.UseSystemPasswordChar = false;
				}
				else
				{
					CheckBoxShowSftpPassword.Image = Resources.Eye_16x;
					ToolTip1.SetToolTip(CheckBoxShowSftpPassword, Resources.ShowPassword);
					TextBoxSftpPassword.UseSystemPasswordChar = true;
				}
				// The tab check runs again even though no field text changed, so the SFTP tab
				// state is refreshed after every toggle.
				TrustVerifier.CheckSftpTab(this);
			}
			catch (Exception ex)
			{
				// Every handler logs the exception first and then shows its message. The caption
				// is always the vendor name, a resolved separator and the product folder name.
				PathDefaults.LogException(stringResolver(107352264), ex);
				MessageBox.Show(stringResolver(107352287) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ButtonSftpTest_Click(object sender, EventArgs e)
		{
			try
			{
				// Options are read from the SFTP controls on each click, so unsaved edits are
				// tested exactly as typed. The folder box plays no part in this test.
				SessionOptions sessionOptions = new SessionOptions();
				sessionOptions.Protocol = Protocol.Sftp;
				// The host text is passed as is. An empty or unreachable host makes Open throw,
				// and that ends in the error box below.
				sessionOptions.HostName = TextBoxSftpHost.Text;
				// Convert.ToInt32 on a decimal rounds to the nearest integer, using banker's
				// rounding on halves, so a fractional port value is never truncated.
				sessionOptions.PortNumber = Convert.ToInt32(NumericUpDownSftpPort.Value);
				// The timeout box holds seconds as a decimal and WinSCP wants whole milliseconds,
				// so 30 becomes 30000 and 1.5 becomes 1500. The checked cast throws
				// OverflowException above int.MaxValue milliseconds (about 24.8 days); the catch
				// below turns that into an error box.
				sessionOptions.TimeoutInMilliseconds = checked((int)Math.Round(TimeSpan.FromSeconds(Convert.ToDouble(NumericUpDownSftpTimeout.Value)).TotalMilliseconds));
				sessionOptions.UserName = TextBoxSftpUser.Text;
				sessionOptions.Password = TextBoxSftpPassword.Text;
				// AcceptNew lets the first connection to an unknown host succeed without a
				// fingerprint; a key that differs from a known one is still rejected.
				sessionOptions.SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew;
				// The Session is created outside the inner try so the finally can dispose it
				// whatever happens while setting the log path or opening.
				Session session = new Session();
				try
				{
					// The session log goes into the user's temp folder, so a failed test leaves a
					// trace that can be inspected afterwards.
					session.SessionLogPath = Path.GetTempPath() + stringResolver(107359256);
					// Open throws on any failure, such as a bad host, credentials or timeout. The
					// success box is reached only when the connection really opened.
					session.Open(sessionOptions);
					MessageBox.Show(Resources.ConnectionTestSuccess, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				finally
				{
					if (session != null)
					{
						// The finally runs before the outer catch, so a failed test has already
						// released the session when the error box appears.
						session.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				// Each handler logs under its own resolver id, which tells apart in the log which
				// control raised the exception.
				PathDefaults.LogException(stringResolver(107352278), ex);
				MessageBox.Show(stringResolver(107352237) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// All SCP input handlers make this same call, the same way the SFTP handlers share theirs.
		/// </summary>
		private void TextBoxScpName_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckScpTab(this);
		}

		private void TextBoxScpHost_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckScpTab(this);
		}

		private void TextBoxScpUser_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckScpTab(this);
		}

		/// <summary>
		/// This builds the same options as the SCP test but hands them to the browser form instead
		/// of opening a session here.
		/// </summary>
		private void ButtonScpFolder_Click(object sender, EventArgs e)
		{
			try
			{
				SessionOptions sessionOptions = new SessionOptions();
				sessionOptions.Protocol = Protocol.Scp;
				sessionOptions.HostName = TextBoxScpHost.Text;
				// Port, timeout and credentials are converted exactly as in the SCP test, so
				// browsing and testing reach the same server with the same settings.
				sessionOptions.PortNumber = Convert.ToInt32(NumericUpDownScpPort.Value);
				sessionOptions.TimeoutInMilliseconds = checked((int)Math.Round(TimeSpan.FromSeconds(Convert.ToDouble(NumericUpDownScpTimeout.Value)).TotalMilliseconds));
				sessionOptions.UserName = TextBoxScpUser.Text;
				sessionOptions.Password = TextBoxScpPassword.Text;
				sessionOptions.SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew;
				using SessionBrowserForm browser = new SessionBrowserForm();
				// The options must be assigned before ShowDialog opens the browser, since the
				// browser receives them through this field.
				browser.sessionOptions = sessionOptions;
				// The folder box changes only when the browser closes with OK; cancelling keeps
				// whatever was typed.
				if (browser.ShowDialog() == DialogResult.OK)
				{
					TextBoxScpFolder.Text = browser.selectedFolderPath;
				}
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352228), ex);
				MessageBox.Show(stringResolver(107352251) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void TextBoxScpPassword_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckScpTab(this);
		}

		private void TextBoxScpFolder_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckScpTab(this);
		}

		/// <summary>
		/// A port or timeout change re-checks the SCP tab in the same way a text change does.
		/// </summary>
		private void NumericUpDownScpPort_ValueChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckScpTab(this);
		}

		private void NumericUpDownScpTimeout_ValueChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckScpTab(this);
		}

		private void CheckBoxShowScpPassword_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// This is the same toggle as the SFTP box, applied to the SCP password field,
				// followed by the SCP check.
				if (CheckBoxShowScpPassword.Checked)
				{
					CheckBoxShowScpPassword.Image = Resources.EyeClosed_16x;
					ToolTip1.SetToolTip(CheckBoxShowScpPassword, Resources.HidePassword);
					TextBoxScpPassword.UseSystemPasswordChar = false;
				}
				else
				{
					CheckBoxShowScpPassword.Image = Resources.Eye_16x;
					ToolTip1.SetToolTip(CheckBoxShowScpPassword, Resources.ShowPassword);
					TextBoxScpPassword.UseSystemPasswordChar = true;
				}
				TrustVerifier.CheckScpTab(this);
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352210), ex);
				MessageBox.Show(stringResolver(107352201) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ButtonScpTest_Click(object sender, EventArgs e)
		{
			try
			{
				// This builds the same SCP options as the folder button. When a setting is added
				// to one, the other must be changed to match.
				SessionOptions sessionOptions = new SessionOptions();
				sessionOptions.Protocol = Protocol.Scp;
				sessionOptions.HostName = TextBoxScpHost.Text;
				sessionOptions.PortNumber = Convert.ToInt32(NumericUpDownScpPort.Value);
				sessionOptions.TimeoutInMilliseconds = checked((int)Math.Round(TimeSpan.FromSeconds(Convert.ToDouble(NumericUpDownScpTimeout.Value)).TotalMilliseconds));
				sessionOptions.UserName = TextBoxScpUser.Text;
				sessionOptions.Password = TextBoxScpPassword.Text;
				sessionOptions.SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew;
				Session session = new Session();
				try
				{
					session.SessionLogPath = Path.GetTempPath() + stringResolver(107359256);
					session.Open(sessionOptions);
					MessageBox.Show(Resources.ConnectionTestSuccess, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				finally
				{
					if (session != null)
					{
						session.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352224), ex);
				MessageBox.Show(stringResolver(107352215) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void TextBoxWebdavName_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckWebdavTab(this);
		}

		private void TextBoxWebdavUser_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckWebdavTab(this);
		}

		private void TextBoxWebdavHost_Leave(object sender, EventArgs e)
		{
			try
			{
				// This runs when focus leaves the host box and splits a pasted address into a host
				// part and an optional folder part.
				string text = TextBoxWebdavHost.Text;
				// The two prefix checks run in order on the already trimmed text. The first strips
				// 7 characters and the second strips 8, so both lengths must match their resolved
				// prefixes.
				if (text.StartsWith(stringResolver(107352174)))
				{
					text = text.Remove(0, 7);
				}
				// This test sees the text after the first removal. A text that starts with the
				// first prefix followed directly by the second loses both.
				if (text.StartsWith(stringResolver(107352193)))
				{
					text = text.Remove(0, 8);
				}
				// The replacement runs after the prefixes are gone, so it never alters them.
				text = text.Replace(stringResolver(107352180), stringResolver(107352143));
				// The returned host replaces the box text, which is why this runs on Leave and not
				// on every keystroke.
				string host = TrustVerifier.WebdavHost(text, this);
				// Setting Text raises TextChanged when the value differs, so
				// TextBoxWebdavHost_TextChanged re-runs the WebDAV check at this point.
				TextBoxWebdavHost.Text = host;
				// The folder box is overwritten only when the trimmed text differs from the
				// resolved comparison string and something is left after the host is taken out.
				// Otherwise a folder the user already entered survives.
				if (Operators.CompareString(text, stringResolver(107398356), false) != 0 && Operators.CompareString(text.Replace(host, stringResolver(107398356)), stringResolver(107398356), false) != 0)
				{
					// The folder is the leftover text: every occurrence of the host is replaced
					// with the resolved string. Writing it here raises the folder box's
					// TextChanged, which checks the tab again.
					TextBoxWebdavFolder.Text = text.Replace(host, stringResolver(107398356));
				}
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352138), ex);
				MessageBox.Show(stringResolver(107352161) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void TextBoxWebdavPassword_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckWebdavTab(this);
		}

		private void ButtonWebdavFolder_Click(object sender, EventArgs e)
		{
			try
			{
				// The browse options repeat the WebDAV test's conversions, including RootPath from
				// the folder box and the same mapping from encryption index to Secure.
				SessionOptions sessionOptions = new SessionOptions();
				sessionOptions.Protocol = Protocol.Webdav;
				sessionOptions.HostName = TextBoxWebdavHost.Text;
				sessionOptions.PortNumber = Convert.ToInt32(NumericUpDownWebdavPort.Value);
				sessionOptions.TimeoutInMilliseconds = checked((int)Math.Round(TimeSpan.FromSeconds(Convert.ToDouble(NumericUpDownWebdavTimeout.Value)).TotalMilliseconds));
				sessionOptions.UserName = TextBoxWebdavUser.Text;
				sessionOptions.Password = TextBoxWebdavPassword.Text;
				// RootPath is taken from the folder box, so browsing and testing start from the
				// folder derived from the host address or typed in.
				sessionOptions.RootPath = TextBoxWebdavFolder.Text;
				// Only index 0 means an unsecured connection; any other index, including -1 when
				// nothing is selected, turns Secure on.
				if (ComboBoxWebdavEncryption.SelectedIndex == 0)
				{
					sessionOptions.Secure = false;
				}
				else
				{
					sessionOptions.Secure = true;
				}
				using SessionBrowserForm browser = new SessionBrowserForm();
				browser.sessionOptions = sessionOptions;
				if (browser.ShowDialog() == DialogResult.OK)
				{
					TextBoxWebdavFolder.Text = browser.selectedFolderPath;
				}
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352152), ex);
				MessageBox.Show(stringResolver(107352623) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void TextBoxWebdavFolder_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckWebdavTab(this);
		}

		private void NumericUpDownWebdavPort_ValueChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckWebdavTab(this);
		}

		private void ComboBoxWebdavEncryption_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// These ports match the Secure mapping used by the browse and test handlers: index
				// 0 gets 80 and index 1 gets 443. Other indices leave the port as it is.
				if (ComboBoxWebdavEncryption.SelectedIndex == 0)
				{
					// Setting Value raises ValueChanged when the value actually changes, so the
					// port handler runs as well. A value outside the control's Minimum or Maximum
					// throws and lands in the catch.
					NumericUpDownWebdavPort.Value = 80;
				}
				else if (ComboBoxWebdavEncryption.SelectedIndex == 1)
				{
					NumericUpDownWebdavPort.Value = 443;
				}
				// The check runs after the port has been set, so it sees 80 or 443. For other
				// indices it runs with the port unchanged.
				TrustVerifier.CheckWebdavTab(this);
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352614), ex);
				MessageBox.Show(stringResolver(107352637) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void NumericUpDownWebdavTimeout_ValueChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckWebdavTab(this);
		}

		private void TextBoxWebdavHost_TextChanged(object sender, EventArgs e)
		{
			TrustVerifier.CheckWebdavTab(this);
		}

		private void CheckBoxShowWebdavPassword_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// This is the same toggle as the SFTP and SCP boxes, applied to the WebDAV
				// password field, followed by the WebDAV check.
				if (CheckBoxShowWebdavPassword.Checked)
				{
					CheckBoxShowWebdavPassword.Image = Resources.EyeClosed_16x;
					ToolTip1.SetToolTip(CheckBoxShowWebdavPassword, Resources.HidePassword);
					TextBoxWebdavPassword.UseSystemPasswordChar = false;
				}
				else
				{
					CheckBoxShowWebdavPassword.Image = Resources.Eye_16x;
					ToolTip1.SetToolTip(CheckBoxShowWebdavPassword, Resources.ShowPassword);
					TextBoxWebdavPassword.UseSystemPasswordChar = true;
				}
				TrustVerifier.CheckWebdavTab(this);
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352628), ex);
				MessageBox.Show(stringResolver(107352587) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ButtonWebdavTest_Click(object sender, EventArgs e)
		{
			try
			{
				// Options are built from the WebDAV controls on each click, so the test uses the
				// current host, port, folder and encryption choice.
				SessionOptions sessionOptions = new SessionOptions();
				sessionOptions.Protocol = Protocol.Webdav;
				sessionOptions.HostName = TextBoxWebdavHost.Text;
				sessionOptions.PortNumber = Convert.ToInt32(NumericUpDownWebdavPort.Value);
				sessionOptions.TimeoutInMilliseconds = checked((int)Math.Round(TimeSpan.FromSeconds(Convert.ToDouble(NumericUpDownWebdavTimeout.Value)).TotalMilliseconds));
				sessionOptions.UserName = TextBoxWebdavUser.Text;
				sessionOptions.Password = TextBoxWebdavPassword.Text;
				sessionOptions.RootPath = TextBoxWebdavFolder.Text;
				// Index 0 clears Secure, and anything else sets it, including no selection at all.
				// This matches the browse handler.
				if (ComboBoxWebdavEncryption.SelectedIndex == 0)
				{
					sessionOptions.Secure = false;
				}
				else
				{
					sessionOptions.Secure = true;
				}
				Session session = new Session();
				try
				{
					session.SessionLogPath = Path.GetTempPath() + stringResolver(107359256);
					session.Open(sessionOptions);
					MessageBox.Show(Resources.ConnectionTestSuccess, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				finally
				{
					if (session != null)
					{
						session.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352610), ex);
				MessageBox.Show(stringResolver(107352601) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Besides the icon and tooltip, this re-runs the check for whichever tab is active,
		/// because the enabled state feeds into it.
		/// </summary>
		private void CheckBoxEnabled_CheckedChanged(object sender, EventArgs e)
		{
			// When checked, the box shows the run icon and its tooltip names the opposite action,
			// Disable. When unchecked, it shows pause with Enable.
			if (CheckBoxEnabled.Checked)
			{
				CheckBoxEnabled.Image = Resources.Run_16x;
				ToolTip1.SetToolTip(CheckBoxEnabled, Resources.Disable);
			}
			else
			{
				CheckBoxEnabled.Image = Resources.Pause_16x;
				ToolTip1.SetToolTip(CheckBoxEnabled, Resources.Enable);
			}
			// Only the local and network tabs assign ButtonOk.Enabled from a returned result. The
			// remote tabs call their method with the form and use no result here.
			if (TabControl1.SelectedTab == TabPageLocal)
			{
				ButtonOk.Enabled = TrustVerifier.IsLocalTabFilled(this);
			}
			else if (TabControl1.SelectedTab == TabPageNetwork)
			{
				ButtonOk.Enabled = TrustVerifier.IsNetworkTabFilled(this);
			}
			else if (TabControl1.SelectedTab == TabPageFtp)
			{
				TrustVerifier.CheckFtpTab(this);
			}
			else if (TabControl1.SelectedTab == TabPageSftp)
			{
				TrustVerifier.CheckSftpTab(this);
			}
			else if (TabControl1.SelectedTab == TabPageScp)
			{
				TrustVerifier.CheckScpTab(this);
			}
			else if (TabControl1.SelectedTab == TabPageWebDav)
			{
				TrustVerifier.CheckWebdavTab(this);
			}
		}

		/// <summary>
		/// This uses the same tab-to-check mapping as the enabled box; both places must be changed
		/// together.
		/// </summary>
		private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switching tabs refreshes the OK state for the newly visible tab. On the local and
			// network tabs, the returned flag is assigned to ButtonOk.Enabled directly.
			if (TabControl1.SelectedTab == TabPageLocal)
			{
				ButtonOk.Enabled = TrustVerifier.IsLocalTabFilled(this);
			}
			else if (TabControl1.SelectedTab == TabPageNetwork)
			{
				ButtonOk.Enabled = TrustVerifier.IsNetworkTabFilled(this);
			}
			else if (TabControl1.SelectedTab == TabPageFtp)
			{
				TrustVerifier.CheckFtpTab(this);
			}
			else if (TabControl1.SelectedTab == TabPageSftp)
			{
				TrustVerifier.CheckSftpTab(this);
			}
			else if (TabControl1.SelectedTab == TabPageScp)
			{
				TrustVerifier.CheckScpTab(this);
			}
			else if (TabControl1.SelectedTab == TabPageWebDav)
			{
				TrustVerifier.CheckWebdavTab(this);
			}
		}

		/// <summary>
		/// Which save runs depends on selectedMode and selectedProtocol, not on the visible tab.
		/// Those fields must be set before OK is pressed, or nothing is saved and the form still
		/// closes.
		/// </summary>
		private void ButtonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// If a save throws, the Close call below is never reached, so the dialog stays
				// open with the user's input behind the error box.
				if (selectedMode == SessionHandle.Local)
				{
					TrustVerifier.SaveLocal(this);
				}
				// These are separate if statements tested in turn, each comparing selectedMode
				// with a different SessionHandle member.
				if (selectedMode == SessionHandle.Network)
				{
					TrustVerifier.SaveNetwork(this);
				}
				// A remote mode with a protocol outside these four saves nothing.
				if (selectedMode == SessionHandle.Remote)
				{
					if (selectedProtocol == Protocol.Ftp)
					{
						TrustVerifier.SaveFtp(this);
					}
					else if (selectedProtocol == Protocol.Sftp)
					{
						TrustVerifier.SaveSftp(this);
					}
					else if (selectedProtocol == Protocol.Scp)
					{
						TrustVerifier.SaveScp(this);
					}
					else if (selectedProtocol == Protocol.Webdav)
					{
						TrustVerifier.SaveWebdav(this);
					}
				}
				// Close comes before the call on the settings form, so that call sees this dialog
				// already closing. An exception from either is still shown in the error box.
				Close();
				MyProject.Forms.BackupSettings.FillReserveCopies();
			}
			catch (Exception ex)
			{
				PathDefaults.LogException(stringResolver(107352560), ex);
				MessageBox.Show(stringResolver(107352551) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			// Cancel saves nothing. Close still raises FormClosing and FormClosed, and both go to
			// the shared form event handler wired in the constructor.
			Close();
		}

		private void LocalInput_Changed(object sender, EventArgs e)
		{
			// This handler is shared by the local tab's inputs. The check's result becomes the OK
			// button's enabled state on every change.
			ButtonOk.Enabled = TrustVerifier.IsLocalTabFilled(this);
		}

		private void NetworkInput_Changed(object sender, EventArgs e)
		{
			// This is the network counterpart of the local handler, with the network check's
			// result driving the OK button.
			ButtonOk.Enabled = TrustVerifier.IsNetworkTabFilled(this);
		}

		private void FtpInput_Changed(object sender, EventArgs e)
		{
			// This handler is shared by the FTP inputs. The FTP check takes the form, and no
			// result is used here.
			TrustVerifier.CheckFtpTab(this);
		}

		private void SftpInput_Changed(object sender, EventArgs e)
		{
			TrustVerifier.CheckSftpTab(this);
		}

		private void ButtonSelectLocalPath_Click(object sender, EventArgs e)
		{
			try
			{
				// Seeding SelectedPath with the current text opens the dialog at that folder.
				// Cancelling leaves the box untouched.
				FolderBrowserDialogLocal.SelectedPath = TextBoxLocalPath.Text;
				if (FolderBrowserDialogLocal.ShowDialog() == DialogResult.OK)
				{
					TextBoxLocalPath.Text = FolderBrowserDialogLocal.SelectedPath;
				}
			}
			catch (Exception ex)
			{
				// ShowError logs with the first id and uses the second as the message prefix.
				ShowError(107352710, 107352711, ex);
			}
		}

		private void ButtonNetworkPath_Click(object sender, EventArgs e)
		{
			try
			{
				// This follows the same pattern as the local picker, using the network dialog and
				// the network path box.
				FolderBrowserDialogNetwork.SelectedPath = TextBoxNetworkPath.Text;
				if (FolderBrowserDialogNetwork.ShowDialog() == DialogResult.OK)
				{
					TextBoxNetworkPath.Text = FolderBrowserDialogNetwork.SelectedPath;
				}
			}
			catch (Exception ex)
			{
				ShowError(107352712, 107352713, ex);
			}
		}

		private void CheckBoxShowFtpPassword_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (CheckBoxShowFtpPassword.Checked)
				{
					CheckBoxShowFtpPassword.Image = Resources.EyeClosed_16x;
					ToolTip1.SetToolTip(CheckBoxShowFtpPassword, Resources.HidePassword);
					TextBoxFtpPassword.UseSystemPasswordChar = false;
				}
				else
				{
					CheckBoxShowFtpPassword.Image = Resources.Eye_16x;
					ToolTip1.SetToolTip(CheckBoxShowFtpPassword, Resources.ShowPassword);
					TextBoxFtpPassword.UseSystemPasswordChar = true;
				}
				TrustVerifier.CheckFtpTab(this);
			}
			catch (Exception ex)
			{
				ShowError(107352714, 107352715, ex);
			}
		}

		private void ButtonFtpTest_Click(object sender, EventArgs e)
		{
			try
			{
				// The session is created before any options exist, and FtpOptions is called inside
				// the try. An exception while building options therefore still disposes the
				// session and reaches ShowError.
				Session session = new Session();
				try
				{
					session.SessionLogPath = Path.GetTempPath() + stringResolver(107359256);
					// Unlike the other test handlers, the FTP options come from
					// TrustVerifier.FtpOptions built from the form, not from fields read inline
					// here.
					session.Open(TrustVerifier.FtpOptions(this));
					MessageBox.Show(Resources.ConnectionTestSuccess, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				finally
				{
					session.Dispose();
				}
			}
			catch (Exception ex)
			{
				ShowError(107352716, 107352717, ex);
			}
		}

		private void ButtonFtpFolder_Click(object sender, EventArgs e)
		{
			try
			{
				using SessionBrowserForm browser = new SessionBrowserForm();
				// The FTP browse uses the same FtpOptions call as the FTP test, so both build
				// their options the same way.
				browser.sessionOptions = TrustVerifier.FtpOptions(this);
				if (browser.ShowDialog() == DialogResult.OK)
				{
					TextBoxFtpFolder.Text = browser.selectedFolderPath;
				}
			}
			catch (Exception ex)
			{
				ShowError(107352718, 107352719, ex);
			}
		}

		private void ButtonSftpFolder_Click(object sender, EventArgs e)
		{
			try
			{
				using SessionBrowserForm browser = new SessionBrowserForm();
				// SFTP browsing builds its options through TrustVerifier.Options from the
				// individual controls, while the SFTP test assembles its options inline. A change
				// to one path does not reach the other.
				browser.sessionOptions = TrustVerifier.Options(Protocol.Sftp, TextBoxSftpHost, NumericUpDownSftpPort, NumericUpDownSftpTimeout, TextBoxSftpUser, TextBoxSftpPassword);
				if (browser.ShowDialog() == DialogResult.OK)
				{
					TextBoxSftpFolder.Text = browser.selectedFolderPath;
				}
			}
			catch (Exception ex)
			{
				ShowError(107352720, 107352721, ex);
			}
		}

		private void ShowError(int logId, int messageId, Exception ex)
		{
			// The log gets the resolved text for logId together with the exception. The box shows
			// the text for messageId followed directly by ex.Message with nothing inserted, so any
			// separator must be part of the resolved text.
			PathDefaults.LogException(stringResolver(logId), ex);
			// The caption is built as in the inline handlers: vendor name, resolved separator,
			// then product folder name.
			MessageBox.Show(stringResolver(messageId) + ex.Message, AppSettings.PathConstants.VendorName + stringResolver(107394727) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// This runs once before the type is first used; every handler relies on stringResolver
		/// being ready when it executes.
		/// </summary>
		static ConnectionEditorForm()
		{
			// The call receives this form's type and runs before any instance exists or any
			// handler can run.
			SmartAssembly.HouseOfCards.Strings.CreateGetStringDelegate(typeof(ConnectionEditorForm));
		}
	}
}
