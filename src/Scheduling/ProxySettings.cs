/*
 * Keeps a proxy flag, address and user name in private fields.
 */
namespace Scheduling
{
    internal class ProxySettings
    {
        public ProxySettings()
        {
        }

        private bool isEnabled;
        private string address;
        private string userName;
    }
}
