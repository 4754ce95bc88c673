/// <summary>The licence edition the program runs under.</summary>
internal enum LicenseMode { Free, Licensed }

internal class FileTarget
{
}

internal class ProgressSink
{
}

internal class SubscriptionTier
{
}

namespace AppCore
{
    internal enum ProductEdition { Free, Licensed }
}

namespace App.Controls
{
    internal enum SplitStrategy { None, Automatic, Custom, Preset1, Preset2, Preset3, Preset4, Preset5, Preset6, Preset7, Preset8 }
}

namespace App.Logging
{
    internal enum ProductLine { Success, Warning, Failure }
}

namespace Drawing
{
    internal enum PeerRoute { Purchase }
}

namespace Messages
{
    internal enum TransportChannel { ZoneManager }
}

namespace Profiles
{
    internal enum ViewLayout { Never, WhenMinimizing, InsteadOfClosing }

    /// <summary>The kind of schedule, in the order of the schedule editor's type buttons.</summary>
    internal enum ScheduleProfile { Once, Event, Periodically, Daily, Weekly, Monthly }

    /// <summary>The shadow copy a backup reads through, in the order of the settings window's buttons; None reads the live files.</summary>
    internal enum SnapshotMode { None, Exclusive, Shared }
}

namespace Retention
{
    internal enum FileSource { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
}

namespace ActivationData
{
    /// <summary>The event that starts an event schedule.</summary>
    internal enum RetentionPolicy { Logon, Startup, Lock, Unlock, Idle }
}

namespace BackupApp
{
    internal enum PricingPlan { None }
}

namespace h
{
    internal enum SessionHandle { Local, Network, Remote }

    internal class LicenseInfo
    {
    }

    internal class HostSettings
    {
    }
}

namespace c
{
    internal class FileSource
    {
    }
}
