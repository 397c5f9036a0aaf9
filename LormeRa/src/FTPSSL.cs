using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using FluentFTP;

namespace LormeRa
{
    /// <summary>
    /// FTP over TLS: explicit (AUTH TLS on the plain port) or implicit (TLS from the start). Callers give the server
    /// as an IP address, so its certificate is not matched against a name. Like FTPSSH, each operation returns
    /// true when it failed.
    /// </summary>
    public class FTPSSL
    {
        private readonly string m_ftpServerIP = string.Empty;
        private readonly int m_port = 0;
        private readonly string m_username = string.Empty;
        private readonly string m_password = string.Empty;
        private readonly bool m_isImplicitSsl = false;

        /// <summary>
        /// ftpServer is "host" or "host:port"; without a port the FTPS default is used (21, or 990 when implicit).
        /// </summary>
        public FTPSSL(string ftpServer, string username, string password, bool isImplicitSsl)
        {
            int colon = ftpServer.LastIndexOf(':');
            int port;
            if (colon > 0 && int.TryParse(ftpServer.Substring(colon + 1), NumberStyles.None, CultureInfo.InvariantCulture, out port))
            {
                this.m_ftpServerIP = ftpServer.Substring(0, colon);
                this.m_port = port;
            }
            else
            {
                this.m_ftpServerIP = ftpServer;
            }
            this.m_username = username;
            this.m_password = password;
            this.m_isImplicitSsl = isImplicitSsl;
        }

        /// <summary>
        /// The host's first IPv4 address (an address given as text is returned as it is).
        /// </summary>
        public static IPAddress GetIPAddress(string host)
        {
            foreach (IPAddress address in Dns.GetHostAddresses(host))
                if (address.AddressFamily == AddressFamily.InterNetwork)
                    return address;
            throw new ArgumentException("No IPv4 address for " + host, "host");
        }

        /// <summary>
        /// Sends the local file to directory/fileName, replacing a file of that name.
        /// </summary>
        public bool UploadFile(string path, string fileName, string directory)
        {
            return Run(client =>
            {
                if (client.UploadFile(path, RemotePath(directory, fileName), FtpRemoteExists.Overwrite, false, FtpVerify.None, null) != FtpStatus.Success)
                    throw new InvalidOperationException("The upload of " + fileName + " failed.");
            });
        }

        public bool MakeDirectory(string directory)
        {
            return Run(client => client.CreateDirectory(directory));
        }

        /// <summary>
        /// The names of what the directory holds; an empty list on failure.
        /// </summary>
        public bool GetDirectoryList(string directory, out List<string> directories)
        {
            List<string> names = new List<string>();
            bool error = Run(client =>
            {
                foreach (FtpListItem item in client.GetListing(directory))
                    names.Add(item.Name);
            });
            directories = names;
            return error;
        }

        private static string RemotePath(string directory, string fileName)
        {
            if (string.IsNullOrEmpty(directory))
                return fileName;
            return directory.Replace('\\', '/').TrimEnd('/') + "/" + fileName;
        }

        private bool Run(Action<FtpClient> action)
        {
            bool error = false;
            try
            {
                FtpConfig config = new FtpConfig
                {
                    EncryptionMode = m_isImplicitSsl ? FtpEncryptionMode.Implicit : FtpEncryptionMode.Explicit,
                    ValidateAnyCertificate = true
                };
                using (FtpClient client = new FtpClient(m_ftpServerIP, m_username, m_password, m_port, config, null))
                {
                    client.Connect();
                    action(client);
                    client.Disconnect();
                }
            }
            catch (Exception)
            {
                error = true;
            }
            return (error);
        }
    }
}
