// Stand-in for the WinSCP .NET assembly (not served by NuGet here). It keeps the members the
// program calls and hands the work to served packages: SSH.NET for SFTP and SCP, FluentFTP for
// FTP, and plain HTTP (PROPFIND) for WebDAV.
using System;
using System.Net;

namespace WinSCP
{
    internal enum Protocol
    {
        Sftp,
        Scp,
        Ftp,
        Webdav
    }

    internal enum SshHostKeyPolicy
    {
        Check,
        AcceptNew
    }

    [Serializable]
    internal class SessionOptions
    {
        public Protocol Protocol;
        public string HostName;
        public int PortNumber;
        public int TimeoutInMilliseconds = 15000;
        public string UserName;
        public string Password;
        public SshHostKeyPolicy SshHostKeyPolicy;
        public string RootPath;
        public bool Secure;
    }

    [Serializable]
    internal class TransferOptions
    {
    }

    internal sealed class Session : IDisposable
    {
        public string SessionLogPath;
        private IDisposable client;

        /// <summary>Connects and logs in; throws when the server or the login refuses.</summary>
        public void Open(SessionOptions options)
        {
            switch (options.Protocol)
            {
                case Protocol.Sftp:
                case Protocol.Scp:
                    Renci.SshNet.SftpClient sftp = new Renci.SshNet.SftpClient(options.HostName, options.PortNumber, options.UserName, options.Password);
                    sftp.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(options.TimeoutInMilliseconds);
                    client = sftp;
                    sftp.Connect();
                    break;
                case Protocol.Ftp:
                    FluentFTP.FtpClient ftp = new FluentFTP.FtpClient(options.HostName, options.UserName, options.Password, options.PortNumber);
                    ftp.Config.ConnectTimeout = options.TimeoutInMilliseconds;
                    client = ftp;
                    ftp.Connect();
                    break;
                default:
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(WebdavUrl(options, options.RootPath));
                    request.Method = "PROPFIND";
                    request.Headers.Add("Depth", "0");
                    request.Timeout = options.TimeoutInMilliseconds;
                    request.Credentials = new NetworkCredential(options.UserName, options.Password);
                    request.GetResponse().Close();
                    break;
            }
        }

        internal static string WebdavUrl(SessionOptions options, string path)
        {
            return (options.Secure ? "https://" : "http://") + options.HostName + ":" + options.PortNumber + "/" + (path ?? "").TrimStart('/');
        }

        public void Dispose()
        {
            if (client != null)
                client.Dispose();
        }
    }
}
