using System.Collections.Generic;
using AppCore;
using Messages;
using Retention;
using Accounts;

namespace AssemblyGuard;

/// <summary>
/// One file moved as part of a job, pairing its source with its destination and recording size and
/// checksum.
/// </summary>
internal class TransferItem
{
    internal c.FileSource Source;
    internal FileTarget Destination;
    private object extraData;
    private object extraState;
    internal string SourcePath;
    internal string TargetPath;
    internal string Checksum;
    internal long Size;
    internal string FileName;
}
