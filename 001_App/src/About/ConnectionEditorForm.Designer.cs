using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace About
{
    internal partial class ConnectionEditorForm
    {
        internal virtual Button ButtonOk { get { return _ButtonOk; } set { _ButtonOk = value; } }

        internal virtual CheckBox CheckBoxEnabled { get { return _CheckBoxEnabled; } set { _CheckBoxEnabled = value; } }

        internal virtual CheckBox CheckBoxShowScpPassword { get { return _CheckBoxShowScpPassword; } set { _CheckBoxShowScpPassword = value; } }

        internal virtual CheckBox CheckBoxShowSftpPassword { get { return _CheckBoxShowSftpPassword; } set { _CheckBoxShowSftpPassword = value; } }

        internal virtual CheckBox CheckBoxShowWebdavPassword { get { return _CheckBoxShowWebdavPassword; } set { _CheckBoxShowWebdavPassword = value; } }

        internal virtual ComboBox ComboBoxWebdavEncryption { get { return _ComboBoxWebdavEncryption; } set { _ComboBoxWebdavEncryption = value; } }

        internal virtual NumericUpDown NumericUpDownScpPort { get { return _NumericUpDownScpPort; } set { _NumericUpDownScpPort = value; } }

        internal virtual NumericUpDown NumericUpDownScpTimeout { get { return _NumericUpDownScpTimeout; } set { _NumericUpDownScpTimeout = value; } }

        internal virtual NumericUpDown NumericUpDownSftpPort { get { return _NumericUpDownSftpPort; } set { _NumericUpDownSftpPort = value; } }

        internal virtual NumericUpDown NumericUpDownSftpTimeout { get { return _NumericUpDownSftpTimeout; } set { _NumericUpDownSftpTimeout = value; } }

        internal virtual NumericUpDown NumericUpDownWebdavPort { get { return _NumericUpDownWebdavPort; } set { _NumericUpDownWebdavPort = value; } }

        internal virtual NumericUpDown NumericUpDownWebdavTimeout { get { return _NumericUpDownWebdavTimeout; } set { _NumericUpDownWebdavTimeout = value; } }

        internal virtual TabControl TabControl1 { get { return _TabControl1; } set { _TabControl1 = value; } }

        internal virtual TabPage TabPageFtp { get { return _TabPageFtp; } set { _TabPageFtp = value; } }

        internal virtual TabPage TabPageLocal { get { return _TabPageLocal; } set { _TabPageLocal = value; } }

        internal virtual TabPage TabPageNetwork { get { return _TabPageNetwork; } set { _TabPageNetwork = value; } }

        internal virtual TabPage TabPageScp { get { return _TabPageScp; } set { _TabPageScp = value; } }

        internal virtual TabPage TabPageSftp { get { return _TabPageSftp; } set { _TabPageSftp = value; } }

        internal virtual TabPage TabPageWebDav { get { return _TabPageWebDav; } set { _TabPageWebDav = value; } }

        internal virtual TextBox TextBoxScpFolder { get { return _TextBoxScpFolder; } set { _TextBoxScpFolder = value; } }

        internal virtual TextBox TextBoxScpHost { get { return _TextBoxScpHost; } set { _TextBoxScpHost = value; } }

        internal virtual TextBox TextBoxScpPassword { get { return _TextBoxScpPassword; } set { _TextBoxScpPassword = value; } }

        internal virtual TextBox TextBoxScpUser { get { return _TextBoxScpUser; } set { _TextBoxScpUser = value; } }

        internal virtual TextBox TextBoxSftpHost { get { return _TextBoxSftpHost; } set { _TextBoxSftpHost = value; } }

        internal virtual TextBox TextBoxSftpPassword { get { return _TextBoxSftpPassword; } set { _TextBoxSftpPassword = value; } }

        internal virtual TextBox TextBoxSftpUser { get { return _TextBoxSftpUser; } set { _TextBoxSftpUser = value; } }

        internal virtual TextBox TextBoxWebdavFolder { get { return _TextBoxWebdavFolder; } set { _TextBoxWebdavFolder = value; } }

        internal virtual TextBox TextBoxWebdavHost { get { return _TextBoxWebdavHost; } set { _TextBoxWebdavHost = value; } }

        internal virtual TextBox TextBoxWebdavPassword { get { return _TextBoxWebdavPassword; } set { _TextBoxWebdavPassword = value; } }

        internal virtual TextBox TextBoxWebdavUser { get { return _TextBoxWebdavUser; } set { _TextBoxWebdavUser = value; } }

        internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }

        private void __n4bf5122f344554c53bde2ebb(object sender, EventArgs e)
        {
        }

        private void __ndbc1b4c900ffe48d575b5da5(object sender, EventArgs e)
        {
        }

        internal void gyo()
        {
        }

        private void gzj()
        {
        }
    }
}
