/*
 * Groups a splitting strategy with a split size and its size unit.
 */
using Backup_Core;

namespace AssemblyGuard;

internal class SplitOptions
{
    internal App.Controls.SplitStrategy Splitter;
    internal long SplitSize;
    internal BackupSplittingSizeUnit SizeUnit;
}
