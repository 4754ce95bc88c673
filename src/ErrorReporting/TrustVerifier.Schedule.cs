/*
 * Keeps the Windows Task Scheduler tasks of the Schedule and Guard tabs, through the
 * Microsoft.Win32.TaskScheduler wrapper. TaskName gives each task its name. ScheduleTrigger turns
 * a schedule's settings into a single trigger, and RegisterTask creates or replaces a task that
 * runs this executable with Program.TaskArgument. The toggle handlers flip an existing task's
 * Enabled flag, or register the task when there is none, and then set an AppSettings flag. The
 * location handlers store the chosen folder in the matching profile and save the settings; UI
 * failures are logged and shown by ShowScheduleError.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AppCore;
using BackupApp;
using Drawing;
using Microsoft.Win32.TaskScheduler;

namespace ErrorReporting
{
    // Schedule and Guard tabs, their tasks.
    internal static partial class TrustVerifier
    {
        /// <summary>The schedule's task name as the main window's status timer reads it; the guard's adds the hidden suffix.</summary>
        internal static string TaskName(bool guard)
        {
            // Vendor, product and application folder names are joined with the same separator
            // string; only the guard's name gets the extra suffix.
            return string.Concat(AppSettings.PathConstants.VendorName, MainForm.getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName, MainForm.getStringDelegate(107393861), AppSettings.PathConstants.ApplicationFolderName, guard ? MainForm.getStringDelegate(107392215) : "");
        }

        internal static bool IsTaskEnabled(string name)
        {
            // Each call opens its own connection to the local scheduler and releases it on
            // dispose.
            using (TaskService service = new TaskService())
            {
                Task task = service.GetTask(name);
                // A missing task reads as disabled.
                return task != null && task.Enabled;
            }
        }

        /// <summary>Registers (or updates) the schedule's task with the trigger its schedule describes.</summary>
        internal static void RegisterScheduleTask()
        {
            // The schedule profile's settings supply both the trigger and the account options.
            RegisterTask(TaskName(false), ScheduleTrigger(AppSettings.SecondaryTransferQueue.Schedule), Program.TaskArgument, AppSettings.SecondaryTransferQueue.Schedule);
        }

        /// <summary>The guard's task starts the task program at logon, which then watches the profile folder.</summary>
        internal static void RegisterGuardTask()
        {
            // The guard always uses a logon trigger whatever its schedule says; its schedule
            // supplies only the account and task settings, and " /guard" is appended to the
            // arguments.
            RegisterTask(TaskName(true), new LogonTrigger(), Program.TaskArgument + " /guard", AppSettings.GuardTransferQueue.Schedule);
        }

        internal static Trigger ScheduleTrigger(Accounts.BackupSchedule schedule)
        {
            Trigger trigger;
            // Every branch except Periodically falls through to set StartBoundary to
            // schedule.StartTime below.
            switch (schedule.Profile)
            {
                case Profiles.ScheduleProfile.Once:
                    // Once: a single time trigger that fires at StartTime.
                    trigger = new TimeTrigger();
                    break;
                case Profiles.ScheduleProfile.Event:
                    // Logon, Startup and Idle map to their own triggers; any other Retention value
                    // becomes a session change trigger, Lock on Lock and Unlock otherwise.
                    if (schedule.Retention == ActivationData.RetentionPolicy.Logon) trigger = new LogonTrigger();
                    else if (schedule.Retention == ActivationData.RetentionPolicy.Startup) trigger = new BootTrigger();
                    else if (schedule.Retention == ActivationData.RetentionPolicy.Idle) trigger = new IdleTrigger();
                    else trigger = new SessionStateChangeTrigger { StateChange = schedule.Retention == ActivationData.RetentionPolicy.Lock ? TaskSessionStateChangeType.SessionLock : TaskSessionStateChangeType.SessionUnlock };
                    break;
                case Profiles.ScheduleProfile.Periodically:
                    // Starts now and returns early, so StartTime is not applied; 2 with Hours
                    // repeats every 120 minutes.
                    trigger = new TimeTrigger { StartBoundary = DateTime.Now };
                    trigger.Repetition.Interval = IntervalSpan(schedule.RetryCount, schedule.Interval);
                    return trigger;
                case Profiles.ScheduleProfile.Daily:
                    // DaysInterval comes from MaxRuns, cut to a short.
                    trigger = new DailyTrigger { DaysInterval = (short)schedule.MaxRuns };
                    // When Enabled is set, the trigger repeats through each day for one day's
                    // duration at the Priority/FallbackInterval spacing.
                    if (schedule.Enabled)
                    {
                        trigger.Repetition.Interval = IntervalSpan(schedule.Priority, schedule.FallbackInterval);
                        trigger.Repetition.Duration = TimeSpan.FromDays(1);
                    }
                    break;
                case Profiles.ScheduleProfile.Weekly:
                    int days = 0;
                    // Each day value d sets bit 1 << d, so values 0 and 2 give 1 | 4 = 5, which
                    // DaysOfTheWeek reads as Sunday and Tuesday.
                    foreach (Retention.FileSource day in schedule.WeeklyDays)
                        days |= 1 << (int)day;
                    // WeeksInterval comes from Offset, cut to a short.
                    trigger = new WeeklyTrigger { DaysOfWeek = (DaysOfTheWeek)days, WeeksInterval = (short)schedule.Offset };
                    break;
                default:
                    // Any other profile is built as monthly; months 1 to 12 set bits 0 to 11, so
                    // months 1 and 12 give 1 | 2048 = 2049, January and December.
                    int months = 0;
                    foreach (int month in schedule.MonthlyMonths)
                        months |= 1 << (month - 1);
                    trigger = new MonthlyTrigger { DaysOfMonth = schedule.MonthlyDays.ToArray(), MonthsOfYear = (MonthsOfTheYear)months };
                    break;
            }
            trigger.StartBoundary = schedule.StartTime;
            return trigger;
        }

        private static TimeSpan IntervalSpan(int value, Backup_Core.BackupScheduleInterval unit)
        {
            // Minutes count 1, Hours 60 and any other unit 1440, so 3 in days gives 4320 minutes.
            return TimeSpan.FromMinutes(value * (unit == Backup_Core.BackupScheduleInterval.Minutes ? 1 : unit == Backup_Core.BackupScheduleInterval.Hours ? 60 : 1440));
        }

        /// <summary>The task starts this program with the arguments, as the schedule's user (with its password unless none is stored).</summary>
        private static void RegisterTask(string name, Trigger trigger, string arguments, Accounts.BackupSchedule schedule)
        {
            using (TaskService service = new TaskService())
            {
                TaskDefinition definition = service.NewTask();
                definition.Triggers.Add(trigger);
                // The task runs this program's executable with the program's own folder as working
                // directory.
                definition.Actions.Add(new ExecAction(Application.ExecutablePath, arguments, Path.GetDirectoryName(Application.ExecutablePath)));
                // StartWhenAvailable comes from Verify and RunOnlyIfIdle from Encrypt.
                definition.Settings.StartWhenAvailable = schedule.Verify;
                definition.Settings.RunOnlyIfIdle = schedule.Encrypt;
                // With no user name in Suffix the task runs with the interactive token; with one,
                // Compress picks S4U, which stores no password, and otherwise a Password logon is
                // used.
                TaskLogonType logon = string.IsNullOrEmpty(schedule.Suffix) ? TaskLogonType.InteractiveToken : schedule.Compress ? TaskLogonType.S4U : TaskLogonType.Password;
                // CreateOrUpdate replaces a task of the same name; only a Password logon passes
                // schedule.Comment as the password.
                service.RootFolder.RegisterTaskDefinition(name, definition, TaskCreation.CreateOrUpdate, schedule.Suffix, logon == TaskLogonType.Password ? schedule.Comment : null, logon);
            }
        }

        /// <summary>Starts the task program at once; under Mono through the runtime.</summary>
        internal static void StartTaskProgram(string arguments)
        {
            // Mono is detected by its runtime type; under it the executable is started through
            // "mono", its path in quotes so spaces survive.
            if (Type.GetType("Mono.Runtime") != null)
                Process.Start("mono", "\"" + Application.ExecutablePath + "\" " + arguments);
            else
                Process.Start(Application.ExecutablePath, arguments);
        }

        /// <summary>Turns the task off or on; registers it first when there is none yet.</summary>
        private static void ToggleTask(string name, System.Action register)
        {
            using (TaskService service = new TaskService())
            {
                Task task = service.GetTask(name);
                // A missing task is registered rather than toggled, so the first toggle creates
                // it.
                if (task == null)
                    register();
                else
                    task.Enabled = !task.Enabled;
            }
        }

        internal static void ToggleSchedule(MainForm form)
        {
            try
            {
                ToggleTask(TaskName(false), RegisterScheduleTask);
                // The flag is set only when the toggle succeeded; an exception skips it.
                AppSettings.ScheduleStatusChanged = true;
            }
            catch (Exception ex)
            {
                ShowScheduleError(107381431, 107381402, ex);
            }
        }

        internal static void ToggleGuard(MainForm form)
        {
            try
            {
                ToggleTask(TaskName(true), RegisterGuardTask);
                // As with the schedule, the flag is set only when the toggle did not throw.
                AppSettings.IsCompressionEnabled = true;
            }
            catch (Exception ex)
            {
                ShowScheduleError(107381426, 107381397, ex);
            }
        }

        internal static void OpenScheduleSettings(MainForm form)
        {
            try
            {
                using (Retention.TaskScheduleForm dialog = new Retention.TaskScheduleForm())
                {
                    // The dialog is shown modally and disposed when it closes.
                    dialog.ShowDialog(form);
                }
            }
            catch (Exception ex)
            {
                ShowScheduleError(107381421, 107381392, ex);
            }
        }

        internal static void SelectScheduleLocation(MainForm form)
        {
            SelectLocation(form, form.FolderBrowserDialogBackupSelectLocation, AppSettings.SecondaryTransferQueue, form.TextBoxScheduleLocation);
        }

        internal static void SelectGuardLocation(MainForm form)
        {
            SelectLocation(form, form.FolderBrowserDialogGuard, AppSettings.GuardTransferQueue, form.TextBoxGuardLocation);
        }

        /// <summary>The chosen folder becomes the profile's location, shown in the tab's box.</summary>
        private static void SelectLocation(MainForm form, FolderBrowserDialog dialog, Profiles.BackupProfile profile, TextBox box)
        {
            try
            {
                if (dialog.ShowDialog(form) == DialogResult.OK)
                {
                    // The new location is saved at once and shown in the tab's box.
                    profile.DestinationPath = dialog.SelectedPath;
                    box.Text = profile.DestinationPath;
                    AppSettings.Save();
                }
            }
            catch (Exception ex)
            {
                ShowScheduleError(107381416, 107381387, ex);
            }
        }

        /// <summary>
        /// Unlike ShowRecoveryError, the log text and the message text come from two separately
        /// given numbers.
        /// </summary>
        private static void ShowScheduleError(int logId, int messageId, Exception ex)
        {
            PathDefaults.WriteLog(MainForm.getStringDelegate(logId), ex);
            MessageBox.Show(MainForm.getStringDelegate(messageId) + ex.Message, AppSettings.PathConstants.VendorName + MainForm.getStringDelegate(107393861) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
