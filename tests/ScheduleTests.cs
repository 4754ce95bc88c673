/*
 * Checks that schedules become Task Scheduler tasks with the expected triggers and next run times,
 * that the schedule and the guard can be turned off and on, that the schedule editor saves a daily
 * task, and that the task program makes a backup and records it. Each instance points the task
 * folder and DataPath at its own temporary folder. Forms are run on a separate STA thread by Run,
 * which waits for the window to close. Expected times are worked out with FirstAfter, which
 * assumes a 02:00 start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AppCore;
using ErrorReporting;
using Microsoft.Win32.TaskScheduler;
using Xunit;

namespace BackupApp.Tests
{
    [Collection("AppSettings")]
    public class ScheduleTests
    {
        private readonly string temp = Path.Combine(Path.GetTempPath(), "schedule-" + Guid.NewGuid());

        public ScheduleTests()
        {
            TaskService.Folder = Path.Combine(temp, "tasks");
            AppSettings.DataPath = Path.Combine(temp, "data");
            AppSettings.SecondaryTransferQueue = AppSettings.NewProfile();
        }

        /// <summary>
        /// Each call starts from a new profile, applies the setter to its schedule, registers the
        /// task, and reads back the next run time the task service reports.
        /// </summary>
        private static DateTime NextRun(Action<Accounts.BackupSchedule> set)
        {
            AppSettings.SecondaryTransferQueue = AppSettings.NewProfile();
            set(AppSettings.SecondaryTransferQueue.Schedule);
            TrustVerifier.RegisterScheduleTask();
            using (TaskService service = new TaskService())
                return service.GetTask(TrustVerifier.TaskName(false)).NextRunTime;
        }

        /// <summary>
        /// Walks forward from today's midnight to the first day that matches and whose 02:00 is
        /// strictly after now. For example, on a Monday at 03:00 with Monday and Friday allowed,
        /// Monday 02:00 has passed, so the result is Friday 02:00.
        /// </summary>
        private static DateTime FirstAfter(DateTime now, Func<DateTime, bool> runsOn)
        {
            DateTime day = now.Date;
            while (!runsOn(day) || day.AddHours(2) <= now)
                day = day.AddDays(1);
            return day.AddHours(2);
        }

        [Fact]
        public void EachScheduleTypeGivesItsTriggerAndNextRunTime()
        {
            // past is four days ago at 02:00. Starting in the past checks that recurring triggers
            // skip to their next run instead of returning the start.
            DateTime now = DateTime.Now, past = DateTime.Today.AddDays(-4).AddHours(2);
            Assert.Equal(DateTime.Today.AddDays(2).AddHours(2), NextRun(s => { s.Profile = Profiles.ScheduleProfile.Once; s.StartTime = DateTime.Today.AddDays(2).AddHours(2); }));
            // every 3 days from 4 days ago: yesterday, then the day after tomorrow
            Assert.Equal(DateTime.Today.AddDays(2).AddHours(2), NextRun(s => { s.Profile = Profiles.ScheduleProfile.Daily; s.MaxRuns = 3; s.StartTime = past; }));
            Assert.Equal(FirstAfter(now, d => d.DayOfWeek == DayOfWeek.Monday || d.DayOfWeek == DayOfWeek.Friday),
                NextRun(s => { s.Profile = Profiles.ScheduleProfile.Weekly; s.WeeklyDays.AddRange(new[] { Retention.FileSource.Monday, Retention.FileSource.Friday }); s.StartTime = past; }));
            Assert.Equal(FirstAfter(now, d => d.Day == 1 || d.Day == 15),
                NextRun(s => { s.Profile = Profiles.ScheduleProfile.Monthly; s.MonthlyMonths.AddRange(Enumerable.Range(1, 12)); s.MonthlyDays.AddRange(new[] { 1, 15 }); s.StartTime = past; }));
            // No StartTime is set here. With RetryCount 2 and Interval Hours, the next run is
            // expected about two hours after registration.
            DateTime periodic = NextRun(s => { s.Profile = Profiles.ScheduleProfile.Periodically; s.RetryCount = 2; s.Interval = Backup_Core.BackupScheduleInterval.Hours; });
            // The range runs from now taken before all the registrations to the clock read after
            // this one, so a slow run still passes.
            Assert.InRange(periodic, now.AddHours(2), DateTime.Now.AddHours(2));
            // A logon event has no time-based run, so the next run time is DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, NextRun(s => { s.Profile = Profiles.ScheduleProfile.Event; s.Retention = ActivationData.RetentionPolicy.Logon; }));
        }

        [Fact]
        public void TogglingTurnsTheTasksOffAndOnAndFlagsHome()
        {
            TrustVerifier.RegisterScheduleTask();
            string name = TrustVerifier.TaskName(false);
            Assert.True(TrustVerifier.IsTaskEnabled(name));
            // The flag is cleared first, so the assertion below shows that the toggle itself set
            // it.
            AppSettings.ScheduleStatusChanged = false;
            TrustVerifier.ToggleSchedule(null);
            Assert.False(TrustVerifier.IsTaskEnabled(name));
            Assert.True(AppSettings.ScheduleStatusChanged);
            TrustVerifier.ToggleSchedule(null);
            Assert.True(TrustVerifier.IsTaskEnabled(name));

            // the guard's task is registered on first use, under its own name
            AppSettings.IsCompressionEnabled = false;
            TrustVerifier.ToggleGuard(null);
            Assert.True(TrustVerifier.IsTaskEnabled(TrustVerifier.TaskName(true)));
            // Turning the guard on also sets IsCompressionEnabled.
            Assert.True(AppSettings.IsCompressionEnabled);
        }

        [Fact]
        public void DailyAtTwoInTheEditorRegistersTheTaskOnOk()
        {
            Run(() =>
            {
                Retention.TaskScheduleForm form = new Retention.TaskScheduleForm();
                // The controls are set in Shown, once the form is on screen. Clicking Button1
                // confirms, closes the form and ends Application.Run.
                form.Shown += (s, e) =>
                {
                    form.RadioButton5.Checked = true;
                    form.RadioButtonDailyEveryDay.Checked = true;
                    form.DateTimePickerDailyTime.Value = DateTime.Today.AddHours(2);
                    form.Button1.PerformClick();
                };
                Application.Run(form);
            });
            using (TaskService service = new TaskService())
            {
                Task task = service.GetTask(TrustVerifier.TaskName(false));
                Assert.True(task.Enabled);
                Assert.IsType<DailyTrigger>(task.Definition.Triggers[0]);
                // A daily trigger at 02:00 runs on any day, so the expected time is the next 02:00
                // after now.
                Assert.Equal(FirstAfter(DateTime.Now, d => true), task.NextRunTime);
                Assert.Equal(BackupApp.Program.TaskArgument, ((ExecAction)task.Definition.Actions[0]).Arguments);
            }
            Assert.True(File.Exists(AppSettings.SettingsFile));
        }

        [Fact]
        public void TheTaskProgramBacksUpIntoTheScheduleLocationAndRecordsIt()
        {
            string source = Path.Combine(temp, "profile"), target = Path.Combine(temp, "scheduled");
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(source, "a.txt"), "data");
            AppSettings.UserProfilePath = source;
            AppSettings.IndividualBackupSettings = false;
            AppSettings.PrimaryTransferQueue = AppSettings.NewProfile();
            AppSettings.SecondaryTransferQueue.DestinationPath = target;
            // The schedule's destination is saved and then cleared in memory, so the backup can
            // only reach target if the task program reads it from the saved settings.
            AppSettings.Save();
            AppSettings.SecondaryTransferQueue.DestinationPath = "";
            string folder = null;

            Run(() =>
            {
                // Mono posts the worker's events to the first thread that made a window; here they go to this window.
                Forms.MainForm form = new Forms.MainForm();
                // Processor.Path is read before the window runs. The window is expected to close
                // itself when the backup ends, which lets Run return.
                folder = form.Processor.Path;
                // The context is set on Load, on the thread that runs the window, so events posted
                // by the worker run on this form's thread.
                form.Load += (s, e) => SynchronizationContext.SetSynchronizationContext(new FormContext(form));
                Application.Run(form);
            });

            string archive = Assert.Single(Directory.GetFiles(target));
            Assert.Equal(archive, AppSettings.LastBackup.Path);
            Assert.Equal(App.Logging.ProductLine.Success, AppSettings.LastBackup.Result);
            // The primary destination stays empty, so the backup used the schedule's location and
            // not the primary one.
            Assert.Equal("", AppSettings.PrimaryTransferQueue.DestinationPath);
            // the task window's folder is named after the company, the product and the profile folder
            Assert.Contains(AppSettings.PathConstants.VendorName, folder);
            Assert.Contains(AppSettings.PathConstants.ApplicationFolderName, folder);
        }

        /// <summary>
        /// Only Post is overridden. It queues the callback on the form's thread through
        /// BeginInvoke. Send keeps the base behaviour of running on the calling thread.
        /// </summary>
        private sealed class FormContext : SynchronizationContext
        {
            private readonly Control form;

            internal FormContext(Control form)
            {
                this.form = form;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                form.BeginInvoke(d, state);
            }
        }

        private static void Run(ThreadStart body)
        {
            Exception error = null;
            // An exception on the worker thread cannot fail the test from there, so it is caught
            // and checked after Join.
            Thread thread = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            // Windows Forms needs a single-threaded apartment to create windows.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 60 seconds, so a window that never closes fails the test instead of
            // hanging it.
            Assert.True(thread.Join(60000), "the window did not close");
            Assert.Null(error);
        }
    }
}
