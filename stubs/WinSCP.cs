// Stand-in for the WinSCP .NET assembly (not served by NuGet here). It keeps the members the
// program calls and hands the work to served packages: SSH.NET for SFTP and SCP, FluentFTP for
// FTP, and plain HTTP (PROPFIND, PUT) for WebDAV.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;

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

    internal enum FtpMode
    {
        Passive,
        Active
    }

    internal enum TransferMode
    {
        Binary,
        Ascii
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
        /// <summary>
        /// This stub never reads SshHostKeyPolicy and accepts any host key, unlike WinSCP, where
        /// Check needs a matching SshHostKeyFingerprint.
        /// </summary>
        public SshHostKeyPolicy SshHostKeyPolicy;
        public string RootPath;
        public bool Secure;
        public FtpMode FtpMode;
    }

    [Serializable]
    internal class TransferOptions
    {
        public TransferMode TransferMode;
    }

    internal class RemoteFileInfo
    {
        public string Name;
        public string FullName;
        public bool IsDirectory;
    }

    internal class RemoteDirectoryInfo
    {
        public List<RemoteFileInfo> Files = new List<RemoteFileInfo>();
    }

    internal sealed class Session : IDisposable
    {
        public string SessionLogPath;
        private IDisposable client;
        private SessionOptions options;

        /// <summary>Connects and logs in; throws when the server or the login refuses.</summary>
        public void Open(SessionOptions options)
        {
            this.options = options;
            Log("Open " + options.Protocol + " " + options.UserName + "@" + options.HostName + ":" + options.PortNumber);
            try
            {
                Connect(options);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
                throw;
            }
        }

        private void Connect(SessionOptions options)
        {
            switch (options.Protocol)
            {
                case Protocol.Sftp:
                // Scp is served by the SFTP client in this stub, unlike WinSCP, which transfers
                // over SCP.
                case Protocol.Scp:
                    Renci.SshNet.SftpClient sftp = new Renci.SshNet.SftpClient(options.HostName, options.PortNumber, options.UserName, options.Password);
                    sftp.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(options.TimeoutInMilliseconds);
                    client = sftp;
                    sftp.Connect();
                    break;
                case Protocol.Ftp:
                    FluentFTP.FtpClient ftp = new FluentFTP.FtpClient(options.HostName, options.UserName, options.Password, options.PortNumber);
                    ftp.Config.ConnectTimeout = options.TimeoutInMilliseconds;
                    ftp.Config.EncryptionMode = options.Secure ? FluentFTP.FtpEncryptionMode.Explicit : FluentFTP.FtpEncryptionMode.None;
                    ftp.Config.DataConnectionType = options.FtpMode == FtpMode.Active ? FluentFTP.FtpDataConnectionType.AutoActive : FluentFTP.FtpDataConnectionType.AutoPassive;
                    client = ftp;
                    ftp.Connect();
                    break;
                default:
                    HttpWebRequest request = Request(options.RootPath, "PROPFIND");
                    request.Headers.Add("Depth", "0");
                    request.GetResponse().Close();
                    break;
            }
        }

        /// <summary>The entries of a remote folder, without "." and "..".</summary>
        public RemoteDirectoryInfo ListDirectory(string path)
        {
            RemoteDirectoryInfo info = new RemoteDirectoryInfo();
            if (client is Renci.SshNet.SftpClient sftp)
            {
                foreach (Renci.SshNet.Sftp.ISftpFile file in sftp.ListDirectory(path))
                {
                    // This stub drops "." and "..", unlike WinSCP, which lists the parent folder
                    // as an entry with IsParentDirectory set.
                    if (file.Name != "." && file.Name != "..")
                        info.Files.Add(new RemoteFileInfo { Name = file.Name, FullName = file.FullName, IsDirectory = file.IsDirectory });
                }
            }
            else if (client is FluentFTP.FtpClient ftp)
            {
                foreach (FluentFTP.FtpListItem item in ftp.GetListing(path))
                    info.Files.Add(new RemoteFileInfo { Name = item.Name, FullName = item.FullName, IsDirectory = item.Type == FluentFTP.FtpObjectType.Directory });
            }
            else
            {
                HttpWebRequest request = Request(path, "PROPFIND");
                request.Headers.Add("Depth", "1");
                XmlDocument document = new XmlDocument();
                using (WebResponse response = request.GetResponse())
                    document.Load(response.GetResponseStream());
                XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
                names.AddNamespace("d", "DAV:");
                foreach (XmlNode node in document.SelectNodes("//d:response", names))
                {
                    string full = Uri.UnescapeDataString(new Uri(request.RequestUri, node.SelectSingleNode("d:href", names).InnerText).AbsolutePath).TrimEnd('/');
                    if (full != Uri.UnescapeDataString(request.RequestUri.AbsolutePath).TrimEnd('/'))
                        info.Files.Add(new RemoteFileInfo { Name = full.Substring(full.LastIndexOf('/') + 1), FullName = full, IsDirectory = node.SelectSingleNode(".//d:collection", names) != null });
                }
            }
            return info;
        }

        /// <summary>Uploads a local file into a remote folder under its own name; throws on failure.</summary>
        public void PutFileToDirectory(string localFilePath, string remoteDirectory, TransferOptions options = null)
        {
            // This stub returns nothing and honours TransferMode only for FTP, unlike WinSCP,
            // which returns a TransferOperationResult and applies ASCII mode to SFTP as well.
            string remotePath = remoteDirectory.TrimEnd('/') + "/" + Path.GetFileName(localFilePath);
            Log("Put " + localFilePath + " " + remotePath);
            if (client is Renci.SshNet.SftpClient sftp)
            {
                using (FileStream stream = File.OpenRead(localFilePath))
                    sftp.UploadFile(stream, remotePath);
            }
            else if (client is FluentFTP.FtpClient ftp)
            {
                ftp.Config.UploadDataType = options != null && options.TransferMode == TransferMode.Ascii ? FluentFTP.FtpDataType.ASCII : FluentFTP.FtpDataType.Binary;
                if (ftp.UploadFile(localFilePath, remotePath) == FluentFTP.FtpStatus.Failed)
                    throw new IOException(remotePath);
            }
            else
            {
                HttpWebRequest request = Request(remotePath, "PUT");
                using (Stream stream = request.GetRequestStream())
                using (FileStream file = File.OpenRead(localFilePath))
                    file.CopyTo(stream);
                request.GetResponse().Close();
            }
        }

        private HttpWebRequest Request(string path, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create((options.Secure ? "https://" : "http://") + options.HostName + ":" + options.PortNumber + "/" + (path ?? "").TrimStart('/'));
            request.Method = method;
            request.Timeout = options.TimeoutInMilliseconds;
            request.Credentials = new NetworkCredential(options.UserName, options.Password);
            return request;
        }

        private void Log(string line)
        {
            if (SessionLogPath != null)
                File.AppendAllText(SessionLogPath, DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
        }

        public void Dispose()
        {
            if (client != null)
                client.Dispose();
        }
    }
}
