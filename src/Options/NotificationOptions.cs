/*
 * A notify flag and a Recipient string; Recipient starts null until set.
 */
namespace Options
{
    internal class NotificationOptions
    {
        public NotificationOptions()
        {
        }

        internal bool IsNotifyEnabled;
        internal string Recipient;
    }
}
