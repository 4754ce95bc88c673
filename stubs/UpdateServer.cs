// Stand-in for the vendor's update server. It answers on this machine, at the address the program's
// setting gives, with the release list kept in a file, one release a line: version|yyyy-MM-dd|notes.
// Without that file it answers with the program's own version, that is: no update.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace UpdateService
{
    internal static class UpdateServer
    {
        private static HttpListener listener;
        private static string releaseList;

        /// <summary>Starts answering at the address (once); every call sets the file the list is read from.</summary>
        internal static void Start(string address, string releaseListPath)
        {
            releaseList = releaseListPath;
            if (listener != null)
                return;
            listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            listener.BeginGetContext(Answer, null);
        }

        private static void Answer(IAsyncResult result)
        {
            HttpListenerContext context = listener.EndGetContext(result);
            listener.BeginGetContext(Answer, null);
            string text = File.Exists(releaseList) ? File.ReadAllText(releaseList) : typeof(UpdateServer).Assembly.GetName().Version + "|" + DateTime.Today.ToString("yyyy-MM-dd") + "|Current release";
            byte[] body = Encoding.UTF8.GetBytes(text);
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
