/*
 * Keeps connection details, including password and fingerprint, in private fields that the
 * constructor leaves unset.
 */
namespace Reporting
{
    internal class ServerCredentials
    {
        public ServerCredentials()
        {
        }

        private string host;
        private int port;
        private string userName;
        private string password;
        private string domain;
        private string path;
        private string fingerprint;
        private bool useSsl;
    }
}
