// Stand-in for the vendor's update server, which cannot be reached here. The program asks the address
// in AppSettings.UpdateServerAddress for the release list; in place of the HTTP exchange it calls this
// plain class with that address. It answers with the list kept in the file AppSettings.ReleaseListPath
// points at, one release a line: version|yyyy-MM-dd|notes; without that file, with this program's own
// version, that is: no update. Any other address fails as an unreachable server does.
using System;
using System.IO;
using System.Net;

namespace UpdateService
{
    internal static class UpdateServer
    {
        internal const string Address = "http://localhost:8087/releases/";

        internal static string Get(string address, string releaseListPath)
        {
            if (address != Address)
                throw new WebException("Unable to connect to the remote server " + address, WebExceptionStatus.ConnectFailure);
            return File.Exists(releaseListPath) ? File.ReadAllText(releaseListPath) : typeof(UpdateServer).Assembly.GetName().Version + "|" + DateTime.Today.ToString("yyyy-MM-dd") + "|Current release";
        }
    }
}
