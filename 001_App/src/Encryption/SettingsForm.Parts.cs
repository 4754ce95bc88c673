using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Encryption
{
    internal partial class SettingsForm
    {
        /// <summary>Refills the reserve-copy list after the connection editor saved a target.</summary>
        internal void gyo()
        {
        }

        internal virtual Button ButtonCustomNamingVariables { get { return _ButtonCustomNamingVariables; } set { _ButtonCustomNamingVariables = value; } }

        internal virtual CheckBox CheckBoxAddLog { get { return _CheckBoxAddLog; } set { _CheckBoxAddLog = value; } }

        internal virtual CheckBox CheckBoxArchiveValidation { get { return _CheckBoxArchiveValidation; } set { _CheckBoxArchiveValidation = value; } }

        internal virtual CheckBox CheckBoxCustomNamingScheme { get { return _CheckBoxCustomNamingScheme; } set { _CheckBoxCustomNamingScheme = value; } }

        internal virtual CheckBox CheckBoxErrorHandlingReattempt { get { return _CheckBoxErrorHandlingReattempt; } set { _CheckBoxErrorHandlingReattempt = value; } }

        internal virtual CheckBox CheckBoxErrorHandlingSilent { get { return _CheckBoxErrorHandlingSilent; } set { _CheckBoxErrorHandlingSilent = value; } }

        internal virtual CheckBox CheckBoxNotificationsShowPassword { get { return _CheckBoxNotificationsShowPassword; } set { _CheckBoxNotificationsShowPassword = value; } }

        internal virtual CheckBox CheckBoxNotifyOnCompletion { get { return _CheckBoxNotifyOnCompletion; } set { _CheckBoxNotifyOnCompletion = value; } }

        internal virtual CheckBox CheckBoxNotifyOnFailure { get { return _CheckBoxNotifyOnFailure; } set { _CheckBoxNotifyOnFailure = value; } }

        internal virtual CheckBox CheckBoxNotifyOnInteraction { get { return _CheckBoxNotifyOnInteraction; } set { _CheckBoxNotifyOnInteraction = value; } }

        internal virtual CheckBox CheckBoxShutdown { get { return _CheckBoxShutdown; } set { _CheckBoxShutdown = value; } }

        internal virtual ComboBox ComboBoxErrorHandlingUnit { get { return _ComboBoxErrorHandlingUnit; } set { _ComboBoxErrorHandlingUnit = value; } }

        internal virtual ComboBox ComboBoxNotificationsEncryption { get { return _ComboBoxNotificationsEncryption; } set { _ComboBoxNotificationsEncryption = value; } }

        internal virtual ComboBox ComboBoxSplitSize { get { return _ComboBoxSplitSize; } set { _ComboBoxSplitSize = value; } }

        internal virtual ContextMenuStrip ContextMenuStripNamingVariables { get { return _ContextMenuStripNamingVariables; } set { _ContextMenuStripNamingVariables = value; } }

        private void InitializeComponent()
        {
        }

        internal virtual NumericUpDown NumericUpDownErrorHandlingInterval { get { return _NumericUpDownErrorHandlingInterval; } set { _NumericUpDownErrorHandlingInterval = value; } }

        internal virtual NumericUpDown NumericUpDownErrorHandlingNumber { get { return _NumericUpDownErrorHandlingNumber; } set { _NumericUpDownErrorHandlingNumber = value; } }

        internal virtual NumericUpDown NumericUpDownNotificationsPort { get { return _NumericUpDownNotificationsPort; } set { _NumericUpDownNotificationsPort = value; } }

        internal virtual NumericUpDown NumericUpDownNotificationsTimeout { get { return _NumericUpDownNotificationsTimeout; } set { _NumericUpDownNotificationsTimeout = value; } }

        internal virtual RadioButton RadioButtonSplitAutomatic { get { return _RadioButtonSplitAutomatic; } set { _RadioButtonSplitAutomatic = value; } }

        internal virtual RadioButton RadioButtonSplitFixed { get { return _RadioButtonSplitFixed; } set { _RadioButtonSplitFixed = value; } }

        internal virtual RadioButton RadioButtonSplitNone { get { return _RadioButtonSplitNone; } set { _RadioButtonSplitNone = value; } }

        private void SettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void SettingsForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
        }

        internal virtual TextBox TextBoxCustomNaming { get { return _TextBoxCustomNaming; } set { _TextBoxCustomNaming = value; } }

        internal virtual TextBox TextBoxNotificationsPassword { get { return _TextBoxNotificationsPassword; } set { _TextBoxNotificationsPassword = value; } }

        internal virtual ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }
    }
}
