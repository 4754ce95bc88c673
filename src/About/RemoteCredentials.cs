/*
 * Holds a host, user name, password and key path for a remote login.
 */
namespace About;

internal class RemoteCredentials
{
    internal string Host;
    internal string UserName;
    internal string Password;
    internal string KeyPath;
    private bool loaded;
}
