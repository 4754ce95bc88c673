/*
 * Keeps an enabled flag, server, sender and recipient in private fields.
 */
namespace Queueing
{
    internal class EmailSettings
    {
        public EmailSettings()
        {
        }

        private bool isEnabled;
        private string server;
        private string sender;
        private string recipient;
    }
}
