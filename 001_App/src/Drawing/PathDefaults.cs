using AppCore;
using Messages;

namespace Drawing;

internal static class PathDefaults
{
    private static PathHolder _logPath = new PathHolder(AppSettings.LogPathHash);
}
