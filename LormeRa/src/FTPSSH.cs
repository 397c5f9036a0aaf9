/*
 * Uploads one local file to a remote directory over SFTP through the WinSCP session API, with the
 * host, credentials and host key fingerprint fixed at construction. UploadFile passes its
 * arguments straight to UploadFTP, which opens a session, sends the file in binary mode and checks
 * the transfer result. Failures are not thrown to the caller: the upload returns true when it
 * failed and keeps the exception message for getError.
 */
using System;

namespace LormeRa
{
    public class FTPSSH
    {
        private readonly string m_ftpServerIP = string.Empty;
        private readonly string m_username = string.Empty;
        private readonly string m_password = string.Empty;
        private readonly string m_hostKeyFingerprint = string.Empty;
        /// <summary>
        /// Written only when an upload fails and never cleared, so it holds the message of the most
        /// recent failed upload.
        /// </summary>
        private string m_error = string.Empty;

        public FTPSSH(string ftpServerIP, string username, string password, string hostKeyFingerprint)
        {
            this.m_ftpServerIP = ftpServerIP;
            this.m_username = username;
            this.m_password = password;
            this.m_hostKeyFingerprint = hostKeyFingerprint;
        }

        /// <summary>
        /// The flag is inverted from the usual pattern: true means the upload failed and false
        /// means it succeeded.
        /// </summary>
        private bool UploadFTP(string filename, string ftpFileName, string FTPDirectory)
        {
            bool error = false;

            try
            {
                // SFTP
                WinSCP.SessionOptions sessionOptions = new WinSCP.SessionOptions
                {
                    Protocol = WinSCP.Protocol.Sftp,
                    HostName = this.m_ftpServerIP,
                    UserName = this.m_username,
                    Password = this.m_password,
                    SshHostKeyFingerprint = this.m_hostKeyFingerprint
                };

                // The using block disposes the session, which closes the connection even when
                // Open, PutFiles or Check throws.
                using (WinSCP.Session session = new WinSCP.Session())
                {
                    // Connect
                    session.Open(sessionOptions);
                    // Upload files
                    WinSCP.TransferOptions transferOptions = new WinSCP.TransferOptions
                    {
                        TransferMode = WinSCP.TransferMode.Binary
                    };

                    // The remote target is the directory joined with the file name, and passing
                    // false as the remove argument keeps the local file after upload.
                    WinSCP.TransferOperationResult transferResult
                        = session.PutFiles(filename, WinSCP.RemotePath.Combine(FTPDirectory, ftpFileName), false, transferOptions);

                    // Throw on any error
                    transferResult.Check();
                }
            }
            catch (Exception e)
            {
                // Any exception from building options, connecting or transferring ends up here, so
                // callers must check the returned flag.
                error = true;
                m_error = e.Message;
            }

            return (error);
        }

        public string getError()
        {
            return (m_error);
        }

        /// <summary>
        /// Follows the same return convention as UploadFTP, where true means failure.
        /// </summary>
        public bool UploadFile(string path, string fileName, string directory)
        {
            return UploadFTP(path, fileName, directory);
        }
    }
}
