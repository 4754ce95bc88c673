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
        Accounts.MyProviders.Application.Run(args);
    }
}
