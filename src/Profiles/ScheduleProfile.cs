namespace Profiles
{
    /// <summary>The kind of schedule, in the order of the schedule editor's type buttons.</summary>
    internal enum ScheduleProfile { Once, Event, Periodically, Daily, Weekly, Monthly }
}
