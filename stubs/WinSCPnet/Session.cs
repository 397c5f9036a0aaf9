// Stands in for WinSCP's session here: an SFTP connection through SSH.NET, opened with a password after the server's
// host key has been matched against SessionOptions.SshHostKeyFingerprint, and PutFiles for one local file.
using System;
using System.IO;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace WinSCP
{
    public sealed class Session : IDisposable
    {
        private SftpClient client;

        public void Open(SessionOptions sessionOptions)
        {
            if (string.IsNullOrWhiteSpace(sessionOptions.SshHostKeyFingerprint))
                throw new ArgumentException("SessionOptions.SshHostKeyFingerprint is not set.");

            int port = sessionOptions.PortNumber > 0 ? sessionOptions.PortNumber : 22;
            client = new SftpClient(sessionOptions.HostName, port, sessionOptions.UserName, sessionOptions.Password);
            client.HostKeyReceived += (sender, e) => e.CanTrust = IsExpectedHostKey(sessionOptions.SshHostKeyFingerprint, e);
            client.Connect();
        }

        /// <summary>
        /// remotePath ending with "/" names a directory that receives the file under its own name. With remove, the
        /// local file is deleted once it has been sent.
        /// </summary>
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove = false, TransferOptions options = null)
        {
            if (client == null || !client.IsConnected)
                throw new InvalidOperationException("Session is not opened.");

            var result = new TransferOperationResult();
            try
            {
                string target = remotePath;
                if (target.EndsWith("/"))
                    target += Path.GetFileName(localPath);

                using (var stream = File.OpenRead(localPath))
                    client.UploadFile(stream, target, true);

                if (remove)
                    File.Delete(localPath);
            }
            catch (Exception e)
            {
                result.AddFailure(e);
            }
            return result;
        }

        private static bool IsExpectedHostKey(string expected, HostKeyEventArgs e)
        {
            // "ssh-ed25519 255 <fingerprint>": the key type and size go before the fingerprint itself.
            string[] parts = expected.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string fingerprint = parts[parts.Length - 1];
            if (fingerprint.StartsWith("SHA256:", StringComparison.OrdinalIgnoreCase))
                fingerprint = fingerprint.Substring(7);
            if (fingerprint.Contains(":"))
                return string.Equals(fingerprint, e.FingerPrintMD5, StringComparison.OrdinalIgnoreCase);
            return string.Equals(fingerprint.TrimEnd('='), e.FingerPrintSHA256.TrimEnd('='), StringComparison.Ordinal);
        }

        public void Dispose()
        {
            if (client != null)
            {
                if (client.IsConnected)
                    client.Disconnect();
                client.Dispose();
                client = null;
            }
        }
    }
}
