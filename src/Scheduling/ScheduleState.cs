/*
 * Tracks enabled and paused flags, retry counters and a trigger; nothing keeps RetryCount at or
 * below MaxRetries.
 */
namespace Scheduling
{
    internal class ScheduleState
    {
        public ScheduleState()
        {
        }

        internal bool IsEnabled = false;
        internal bool IsPaused = false;
        internal int RetryCount = 0;
        internal int MaxRetries = 0;
        internal Utilities.ScheduleTrigger Trigger;
    }
}
