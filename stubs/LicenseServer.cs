// Stand-in for the vendor's licence server, which cannot be reached here. The program posts each
// request (activate, trial, renew, check, deactivate: one line of form fields) to the address in
// AppSettings.LicenseServerUrl; in place of the HTTP exchange it calls this plain class with that
// address, which answers as the server does: a status line (OK, EXPIRED or REFUSED) and a message.
// It refuses every request: no key works and none is made. Only its own address answers; any other
// fails as an unreachable server does.
using System.Net;

namespace Licensing
{
    internal static class LicenseServer
    {
        internal const string Address = "http://localhost:8765/licence/";

        internal static string Post(string address, string data)
        {
            if (address != Address)
                throw new WebException("Unable to connect to the remote server " + address, WebExceptionStatus.ConnectFailure);
            return "REFUSED\nThe licence server refused the request: the key or account is not valid.";
        }
    }
}
