namespace AppCore
{
    /// <summary>
    /// Completion notice sent to the listed recipients.
    /// </summary>
    internal class NotificationOptions
    {
        internal bool NotifyOnComplete;
        internal string Recipients;
    }
}
