namespace ActivationData
{
    /// <summary>The event that starts an event schedule.</summary>
    internal enum RetentionPolicy { Logon, Startup, Lock, Unlock, Idle }
}
