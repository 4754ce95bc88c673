using System;
using System.IO;

namespace Drawing;

internal static partial class PathDefaults
{
    /// <summary>Appends the place and the exception to the log file; a log that cannot be written is skipped.</summary>
    internal static void WriteLog(string place, Exception ex)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_logPath.Path));
            File.AppendAllText(_logPath.Path, DateTime.Now.ToString("s") + " " + place + " " + ex + Environment.NewLine);
        }
        catch (IOException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
    }

    internal static void LogError(string place, Exception ex)
    {
        WriteLog(place, ex);
    }

    internal static void LogException(string place, Exception ex)
    {
        WriteLog(place, ex);
    }
}
