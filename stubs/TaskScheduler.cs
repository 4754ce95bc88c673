// Stand-in for the Windows Task Scheduler (package TaskScheduler, Microsoft.Win32.TaskScheduler),
// which cannot run off Windows. Registered tasks are kept as files in one folder (the variable
// TASKSCHEDULER_FOLDER, else under the user's application data); the next run time is computed
// from each task's triggers. Nothing runs them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Microsoft.Win32.TaskScheduler
{
    /// <summary>Flags, Sunday = 1 to Saturday = 64.</summary>
    internal enum DaysOfTheWeek : short { }

    /// <summary>Flags, January = 1 to December = 2048.</summary>
    internal enum MonthsOfTheYear : short { }

    internal enum TaskSessionStateChangeType { SessionLock = 7, SessionUnlock = 8 }

    internal enum TaskCreation { CreateOrUpdate = 6 }

    internal enum TaskLogonType { Password = 1, S4U = 2, InteractiveToken = 3 }

    internal class TaskService : IDisposable
    {
        internal static string Folder = Environment.GetEnvironmentVariable("TASKSCHEDULER_FOLDER") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskSchedulerStandIn");

        public TaskFolder RootFolder = new TaskFolder();

        public Task GetTask(string name)
        {
            string path = Path.Combine(Folder, name + ".task");
            if (!File.Exists(path))
                return null;
            using (FileStream stream = File.OpenRead(path))
                return (Task)new BinaryFormatter().Deserialize(stream);
        }

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        public void Dispose()
        {
        }
    }

    internal class TaskFolder
    {
        /// <summary>
        /// The creation mode, user, password and logon type are ignored in this stub, unlike the
        /// library, which hands them to Task Scheduler when it registers the task.
        /// </summary>
        public Task RegisterTaskDefinition(string path, TaskDefinition definition, TaskCreation createType, string userId, string password, TaskLogonType logonType)
        {
            Task task = new Task { Name = path, Definition = definition, enabled = true };
            task.Save();
            return task;
        }
    }

    [Serializable]
    internal class Task
    {
        public string Name;
        public TaskDefinition Definition;
        internal bool enabled;

        /// <summary>Setting it changes the registered task.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Save(); }
        }

        /// <summary>The earliest time a trigger fires from now; DateTime.MinValue when disabled or none does.</summary>
        public DateTime NextRunTime
        {
            get
            {
                DateTime next = DateTime.MinValue;
                foreach (Trigger trigger in Definition.Triggers)
                {
                    DateTime time = trigger.NextRun(DateTime.Now);
                    if (enabled && time != DateTime.MinValue && (next == DateTime.MinValue || time < next))
                        next = time;
                }
                return next;
            }
        }

        internal void Save()
        {
            Directory.CreateDirectory(TaskService.Folder);
            using (FileStream stream = File.Create(Path.Combine(TaskService.Folder, Name + ".task")))
                new BinaryFormatter().Serialize(stream, this);
        }
    }

    [Serializable]
    internal class TaskDefinition
    {
        public List<Trigger> Triggers = new List<Trigger>();
        public List<Action> Actions = new List<Action>();
        public TaskSettings Settings = new TaskSettings();
    }

    [Serializable]
    internal class TaskSettings
    {
        public bool StartWhenAvailable;
        public bool RunOnlyIfIdle;
    }

    [Serializable]
    internal class Action { }

    [Serializable]
    internal class ExecAction : Action
    {
        public string Path, Arguments;

        /// <summary>
        /// The working directory is dropped in this stub, while the library's ExecAction keeps it
        /// in its WorkingDirectory property.
        /// </summary>
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
        }
    }

    [Serializable]
    internal class RepetitionPattern
    {
        public TimeSpan Interval, Duration;
    }

    /// <summary>An event trigger (logon, boot, idle, session change) has no time of its own.</summary>
    [Serializable]
    internal abstract class Trigger
    {
        public DateTime StartBoundary;
        public RepetitionPattern Repetition = new RepetitionPattern();

        internal virtual bool RunsOn(DateTime day)
        {
            return false;
        }

        /// <summary>The first start after now: on each day the trigger fires, at the start's time and then every repetition interval within the duration (none: without end).</summary>
        internal DateTime NextRun(DateTime now)
        {
            DateTime day = now.Date.AddDays(-1);
            if (day < StartBoundary.Date)
                day = StartBoundary.Date;
            for (; day < now.AddYears(5); day = day.AddDays(1))
            {
                if (!RunsOn(day))
                    continue;
                DateTime first = day + StartBoundary.TimeOfDay;
                if (first > now)
                    return first;
                long every = Repetition.Interval.Ticks;
                if (every > 0)
                {
                    long k = (now - first).Ticks / every + 1;
                    if (Repetition.Duration == TimeSpan.Zero || k * every < Repetition.Duration.Ticks)
                        return first.AddTicks(k * every);
                }
            }
            return DateTime.MinValue;
        }
    }

    [Serializable]
    internal class TimeTrigger : Trigger
    {
        internal override bool RunsOn(DateTime day)
        {
            return day == StartBoundary.Date;
        }
    }

    [Serializable]
    internal class DailyTrigger : Trigger
    {
        /// <summary>
        /// Starts at zero in this stub, unlike the library's DailyTrigger, whose constructor sets
        /// an interval of one by default.
        /// </summary>
        public short DaysInterval;

        internal override bool RunsOn(DateTime day)
        {
            return (day - StartBoundary.Date).Days % DaysInterval == 0;
        }
    }

    [Serializable]
    internal class WeeklyTrigger : Trigger
    {
        public DaysOfTheWeek DaysOfWeek;
        /// <summary>
        /// Starts at zero in this stub, unlike the library's WeeklyTrigger, whose constructor sets
        /// an interval of one by default.
        /// </summary>
        public short WeeksInterval;

        /// <summary>Weeks start on Sunday and are counted from the start's week.</summary>
        internal override bool RunsOn(DateTime day)
        {
            return ((int)DaysOfWeek & (1 << (int)day.DayOfWeek)) != 0 && ((day - StartBoundary.Date).Days + (int)StartBoundary.DayOfWeek) / 7 % WeeksInterval == 0;
        }
    }

    [Serializable]
    internal class MonthlyTrigger : Trigger
    {
        public int[] DaysOfMonth;
        public MonthsOfTheYear MonthsOfYear;

        internal override bool RunsOn(DateTime day)
        {
            return ((int)MonthsOfYear & (1 << (day.Month - 1))) != 0 && Array.IndexOf(DaysOfMonth, day.Day) >= 0;
        }
    }

    [Serializable]
    internal class LogonTrigger : Trigger { }

    [Serializable]
    internal class BootTrigger : Trigger { }

    [Serializable]
    internal class IdleTrigger : Trigger { }

    [Serializable]
    internal class SessionStateChangeTrigger : Trigger
    {
        public TaskSessionStateChangeType StateChange;
    }
}
