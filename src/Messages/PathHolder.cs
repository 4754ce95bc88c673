/*
 * Wraps one path string, storing the constructor argument unchanged.
 */
using Microsoft.VisualBasic;
using System.IO;

namespace Messages;

internal class PathHolder
{
    internal string Path;
    public PathHolder(string path)
    {
        Path = path;
    }
}
