/*
 * Keeps a PathHolder in a static field, built once from AppSettings.LogPathHash.
 */
using AppCore;
using Messages;

namespace Drawing;

internal static partial class PathDefaults
{
    private static PathHolder _logPath = new PathHolder(AppSettings.LogPathHash);
}
