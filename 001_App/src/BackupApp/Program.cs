using System;
using System.Windows.Forms;

namespace BackupApp;

internal static class Program
{
    /// <summary>The argument the scheduled tasks start the program with: it opens the task window.</summary>
    internal const string TaskArgument = "/task";

    [STAThread]
    private static void Main(string[] args)
    {
        if (args.Length > 0 && string.Equals(args[0], TaskArgument, StringComparison.OrdinalIgnoreCase))
        {
            new Scheduling.StartupApplication().Run(args);
            return;
        }
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}
