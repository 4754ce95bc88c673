// Stand-in for the Windows Task Scheduler (package TaskScheduler, Microsoft.Win32.TaskScheduler),
// which cannot run off Windows. Tasks are kept as files in one folder; nothing runs them.
using System;
using System.IO;

namespace Microsoft.Win32.TaskScheduler
{
    internal class TaskService : IDisposable
    {
        internal static string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskSchedulerStandIn");

        public Task GetTask(string name)
        {
            string path = Path.Combine(Folder, name + ".task");
            if (!File.Exists(path))
                return null;
            string[] lines = File.ReadAllLines(path);
            Task task = new Task();
            task.Name = name;
            task.Enabled = bool.Parse(lines[0]);
            task.NextRunTime = new DateTime(long.Parse(lines[1]));
            return task;
        }

        public void Save(Task task)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllLines(Path.Combine(Folder, task.Name + ".task"), new[] { task.Enabled.ToString(), task.NextRunTime.Ticks.ToString() });
        }

        public void Dispose()
        {
        }
    }

    internal class Task
    {
        public string Name;
        public bool Enabled;
        public DateTime NextRunTime;
    }
}
