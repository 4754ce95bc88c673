using System;
using System.ComponentModel;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using Drawing;
using Microsoft.VisualBasic.CompilerServices;
using AppCore;
using ErrorReporting;
using Messages;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace Retention
{
    [DesignerGenerated]
    internal partial class TaskScheduleForm : Form
    {
        private IContainer components;
        internal GroupBox GroupBox2;
        internal CheckBox CheckBoxRunMissed;
        internal CheckBox CheckBoxRunIdle;
        internal TextBox TextBoxPassword;
        internal Label Label12;
        internal TextBox TextBoxUserName;
        internal Label Label11;
        internal TabControl TabControl1;
        internal TabPage TabPage1;
        internal Label Label13;
        internal TabPage TabPage2;
        internal DateTimePicker DateTimePickerOnceDate;
        internal DateTimePicker DateTimePickerOnceTime;
        internal Label Label2;
        internal TabPage TabPage3;
        internal RadioButton RadioButtonEventLogon;
        internal RadioButton RadioButtonEventStartup;
        internal TabPage TabPage4;
        internal ComboBox ComboBoxPeriodicallyInterval;
        internal NumericUpDown NumericUpDownPeriodicallyValue;
        internal Label Label1;
        internal TabPage TabPage5;
        internal ComboBox ComboBoxDailyRunEveryInterval;
        internal Label Label4;
        internal NumericUpDown NumericUpDownDailyRunEveryValue;
        internal CheckBox CheckBoxDailyRunEvery;
        internal DateTimePicker DateTimePickerDailyDate;
        internal Label Label6;
        internal NumericUpDown NumericUpDownEveryDays;
        internal RadioButton RadioButtonDailyEveryDays;
        internal RadioButton RadioButtonDailyEveryDay;
        internal DateTimePicker DateTimePickerDailyTime;
        internal Label Label5;
        internal TabPage TabPage6;
        internal CheckBox CheckBoxWeeklySunday;
        internal CheckBox CheckBoxWeeklySaturday;
        internal CheckBox CheckBoxWeeklyFriday;
        internal CheckBox CheckBoxWeeklyThursday;
        internal CheckBox CheckBoxWeeklyWednesday;
        internal CheckBox CheckBoxWeeklyTuesday;
        internal CheckBox CheckBoxWeeklyMonday;
        internal Label Label9;
        internal NumericUpDown NumericUpDownWeeklyEveryWeeks;
        internal Label Label8;
        internal DateTimePicker DateTimePickerWeeklyDate;
        internal DateTimePicker DateTimePickerWeeklyTime;
        internal Label Label7;
        internal TabPage TabPage7;
        internal CheckedListBox CheckedListBoxMonthlyMonths;
        internal Label Label15;
        internal Label Label14;
        internal CheckedListBox CheckedListBoxMonthlyDays;
        internal DateTimePicker DateTimePickerMonthlyDate;
        internal DateTimePicker DateTimePickerMonthlyTime;
        internal Label Label10;
        internal GroupBox GroupBox1;
        internal RadioButton RadioButton7;
        internal RadioButton RadioButton6;
        internal RadioButton RadioButton5;
        internal RadioButton RadioButton4;
        internal RadioButton RadioButton3;
        internal RadioButton RadioButton2;
        internal Button Button2;
        internal Button Button1;
        internal Timer Timer1;
        internal CheckBox CheckBoxNoPassword;
        internal Label Label16;
        internal Label Label17;
        internal CheckBox CheckBoxPassword;
        internal ToolTip ToolTip1;
        internal CheckBox CheckBoxRunNow;
        internal RadioButton RadioButtonEventUnlock;
        internal RadioButton RadioButtonEventLock;
        internal RadioButton RadioButtonEventIdle;

        [NonSerialized]
        internal static GetString GetStringDelegate;

        /// <summary>
        /// The checks below run once, before the first use of the class. A SecurityException thrown
        /// here means the type cannot be initialized, so later attempts to create this form fail as
        /// well.
        /// </summary>
        static TaskScheduleForm()
        {
            // GetStringDelegate is read on the very next lines, so this call has to come first.
            Strings.CreateGetStringDelegate(typeof(TaskScheduleForm));
            Assembly assembly = AssemblyProvider.Current.Invoke();
            string location = InstanceBank.Variant2.Invoke(assembly);
            string first = GetStringDelegate(107398399);
            string second = GetStringDelegate(107398394);
            // The URI is built from the assembly's location in two steps, each step adding a pair
            // of looked-up strings.
            Uri uri = new Uri(UrlBuilder.Apply.Invoke(UrlBuilder.Apply.Invoke(location, first, second), GetStringDelegate(107398389), GetStringDelegate(107398384)));
            bool trusted;
            // Construction is refused if verification fails, if it reports an untrusted result, or
            // if the permission check on the assembly fails.
            if (!TrustVerifier.Verify(InstanceBank.Variant4.Invoke(uri), true, out trusted)
                || !trusted
                || !PermissionChecker.Check.Invoke(InstanceBank.Variant6.Invoke(assembly), GetStringDelegate(107398411)))
            {
                throw new SecurityException(GetStringDelegate(107398354));
            }
        }

        /// <summary>
        /// Load, Shown, FormClosed and KeyDown handlers are attached before InitializeComponent.
        /// None of these events can fire until the form is shown.
        /// </summary>
        public TaskScheduleForm()
        {
            Load += new EventHandler(TaskScheduleForm_Load);
            Shown += new EventHandler(TaskScheduleForm_Shown);
            FormClosed += new FormClosedEventHandler(TaskScheduleForm_FormClosed);
            KeyDown += new KeyEventHandler(TaskScheduleForm_KeyDown);
            InitializeComponent();
        }

        /// <summary>
        /// Every handler here reports failures through this method. It first writes a log entry,
        /// then shows a modal error box whose text ends with a string derived from the exception.
        /// The caption is the vendor name and the product folder name with a looked-up separator
        /// between them.
        /// </summary>
        private void ShowError(int logId, int messageId, Exception ex)
        {
            PathDefaults.LogException(GetStringDelegate(logId), ex);
            MessageBox.Show(GetStringDelegate(messageId) + InstanceBank.Variant12.Invoke(ex),
                AppSettings.PathConstants.VendorName + GetStringDelegate(107394803) + AppSettings.PathConstants.ProductFolderName,
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Each change goes straight into the job's schedule; OK then registers the task. The catch
        /// keeps an exception from escaping the event.
        /// </summary>
        private void CheckBoxWeeklySunday_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (CheckBoxWeeklySunday.Checked)
                {
                    // Sunday is only added when absent, so repeated checking leaves at most one
                    // Sunday entry in WeeklyDays.
                    if (!AppSettings.SecondaryTransferQueue.Schedule.WeeklyDays.Contains(FileSource.Sunday))
                    {
                        AppSettings.SecondaryTransferQueue.Schedule.WeeklyDays.Add(FileSource.Sunday);
                    }
                }
                else if (AppSettings.SecondaryTransferQueue.Schedule.WeeklyDays.Contains(FileSource.Sunday))
                {
                    AppSettings.SecondaryTransferQueue.Schedule.WeeklyDays.Remove(FileSource.Sunday);
                }
            }
            catch (Exception ex)
            {
                ShowError(107381062, 107381021, ex);
            }
        }

        /// <summary>The weekday boxes from Sunday to Saturday.</summary>
        private CheckBox[] WeekdayBoxes
        {
            get { return new[] { CheckBoxWeeklySunday, CheckBoxWeeklyMonday, CheckBoxWeeklyTuesday, CheckBoxWeeklyWednesday, CheckBoxWeeklyThursday, CheckBoxWeeklyFriday, CheckBoxWeeklySaturday }; }
        }

        /// <summary>Monday to Saturday, as Sunday's box does.</summary>
        private void CheckBoxWeekday_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FileSource day = (FileSource)Array.IndexOf(WeekdayBoxes, sender);
                AppSettings.SecondaryTransferQueue.Schedule.WeeklyDays.Remove(day);
                if (((CheckBox)sender).Checked)
                {
                    AppSettings.SecondaryTransferQueue.Schedule.WeeklyDays.Add(day);
                }
            }
            catch (Exception ex)
            {
                ShowError(107381053, 107381012, ex);
            }
        }

        private void TextBoxUserName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs on every keystroke, so Schedule.Suffix always matches the box,
                // including an empty string.
                AppSettings.SecondaryTransferQueue.Schedule.Suffix = TextBoxUserName.Text;
            }
            catch (Exception ex)
            {
                ShowError(107380958, 107380949, ex);
            }
        }

        private void TextBoxPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Schedule.Comment receives the password text unmasked, keystroke by keystroke,
                // whatever the masking state is.
                AppSettings.SecondaryTransferQueue.Schedule.Comment = TextBoxPassword.Text;
            }
            catch (Exception ex)
            {
                ShowError(107380972, 107380963, ex);
            }
        }

        private void CheckBoxPassword_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked means the password is visible. The icon then shows a closed eye and the
                // tooltip offers to hide the password again.
                if (CheckBoxPassword.Checked)
                {
                    CheckBoxPassword.Image = Resources.EyeClosed_16x;
                    ToolTip1.SetToolTip(CheckBoxPassword, Resources.HidePassword);
                    TextBoxPassword.UseSystemPasswordChar = false;
                }
                else
                {
                    CheckBoxPassword.Image = Resources.Eye_16x;
                    ToolTip1.SetToolTip(CheckBoxPassword, Resources.ShowPassword);
                    TextBoxPassword.UseSystemPasswordChar = true;
                }
            }
            catch (Exception ex)
            {
                ShowError(107380922, 107380913, ex);
            }
        }

        private void CheckBoxRunIdle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckBoxRunIdle is stored in Schedule.Encrypt, the run-missed box in Verify and
                // the no-password box in Compress.
                AppSettings.SecondaryTransferQueue.Schedule.Encrypt = CheckBoxRunIdle.Checked;
            }
            catch (Exception ex)
            {
                ShowError(107380936, 107380895, ex);
            }
        }

        private void CheckBoxRunMissed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                AppSettings.SecondaryTransferQueue.Schedule.Verify = CheckBoxRunMissed.Checked;
            }
            catch (Exception ex)
            {
                ShowError(107380886, 107380909, ex);
            }
        }

        private void CheckBoxNoPassword_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                AppSettings.SecondaryTransferQueue.Schedule.Compress = CheckBoxNoPassword.Checked;
            }
            catch (Exception ex)
            {
                ShowError(107380900, 107381371, ex);
            }
        }

        private RadioButton[] TypeButtons
        {
            get { return new[] { RadioButton2, RadioButton3, RadioButton4, RadioButton5, RadioButton6, RadioButton7 }; }
        }

        private RadioButton[] EventButtons
        {
            get { return new[] { RadioButtonEventLogon, RadioButtonEventStartup, RadioButtonEventLock, RadioButtonEventUnlock, RadioButtonEventIdle }; }
        }

        /// <summary>The date and time pickers of the once, daily, weekly and monthly pages, in pairs.</summary>
        private DateTimePicker[] StartPickers
        {
            get { return new[] { DateTimePickerOnceDate, DateTimePickerOnceTime, DateTimePickerDailyDate, DateTimePickerDailyTime, DateTimePickerWeeklyDate, DateTimePickerWeeklyTime, DateTimePickerMonthlyDate, DateTimePickerMonthlyTime }; }
        }

        /// <summary>The type buttons show the type's page (the first page is shown while none is chosen).</summary>
        private void RadioButtonType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)sender).Checked)
                {
                    AppSettings.SecondaryTransferQueue.Schedule.Profile = (Profiles.ScheduleProfile)Array.IndexOf(TypeButtons, sender);
                    TabControl1.SelectedIndex = (int)AppSettings.SecondaryTransferQueue.Schedule.Profile + 1;
                }
            }
            catch (Exception ex)
            {
                ShowError(107380999, 107380958, ex);
            }
        }

        private void RadioButtonEvent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)sender).Checked)
                {
                    AppSettings.SecondaryTransferQueue.Schedule.Retention = (ActivationData.RetentionPolicy)Array.IndexOf(EventButtons, sender);
                }
            }
            catch (Exception ex)
            {
                ShowError(107380990, 107380949, ex);
            }
        }

        /// <summary>A page's date and time together make the start.</summary>
        private void DateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int date = Array.IndexOf(StartPickers, sender) / 2 * 2;
                AppSettings.SecondaryTransferQueue.Schedule.StartTime = StartPickers[date].Value.Date + StartPickers[date + 1].Value.TimeOfDay;
            }
            catch (Exception ex)
            {
                ShowError(107380981, 107380940, ex);
            }
        }

        /// <summary>The periodic count and unit, the daily day count and repetition, the weekly week count.</summary>
        private void ScheduleCounts_Changed(object sender, EventArgs e)
        {
            try
            {
                Accounts.BackupSchedule schedule = AppSettings.SecondaryTransferQueue.Schedule;
                schedule.RetryCount = (int)NumericUpDownPeriodicallyValue.Value;
                schedule.Interval = (Backup_Core.BackupScheduleInterval)ComboBoxPeriodicallyInterval.SelectedIndex;
                schedule.MaxRuns = RadioButtonDailyEveryDays.Checked ? (int)NumericUpDownEveryDays.Value : 1;
                schedule.Enabled = CheckBoxDailyRunEvery.Checked;
                schedule.Priority = (int)NumericUpDownDailyRunEveryValue.Value;
                schedule.FallbackInterval = (Backup_Core.BackupScheduleInterval)ComboBoxDailyRunEveryInterval.SelectedIndex;
                schedule.Offset = (int)NumericUpDownWeeklyEveryWeeks.Value;
            }
            catch (Exception ex)
            {
                ShowError(107380972, 107380931, ex);
            }
        }

        private void CheckedListBoxMonthlyMonths_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                AppSettings.SecondaryTransferQueue.Schedule.MonthlyMonths.Remove(e.Index + 1);
                if (e.NewValue == CheckState.Checked)
                {
                    AppSettings.SecondaryTransferQueue.Schedule.MonthlyMonths.Add(e.Index + 1);
                }
            }
            catch (Exception ex)
            {
                ShowError(107380909, 107380868, ex);
            }
        }

        private void CheckedListBoxMonthlyDays_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                AppSettings.SecondaryTransferQueue.Schedule.MonthlyDays.Remove(e.Index + 1);
                if (e.NewValue == CheckState.Checked)
                {
                    AppSettings.SecondaryTransferQueue.Schedule.MonthlyDays.Add(e.Index + 1);
                }
            }
            catch (Exception ex)
            {
                ShowError(107380900, 107380859, ex);
            }
        }

        /// <summary>
        /// OK registers (or updates) the schedule's task, keeps the settings and, when asked, starts
        /// the backup at once.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                TrustVerifier.RegisterScheduleTask();
                AppSettings.Save();
                AppSettings.ScheduleStatusChanged = true;
                if (CheckBoxRunNow.Checked)
                {
                    TrustVerifier.StartTaskProgram(BackupApp.Program.TaskArgument);
                }
                Close();
            }
            catch (Exception ex)
            {
                ShowError(107380891, 107380850, ex);
            }
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }
    }
}
