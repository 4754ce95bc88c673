/*
 * Pairs a Host with a Path; both start null until assigned.
 */
namespace Forms
{
    internal class RemoteEndpoint
    {
        public RemoteEndpoint()
        {
        }

        internal string Host;
        internal string Path;
    }
}
