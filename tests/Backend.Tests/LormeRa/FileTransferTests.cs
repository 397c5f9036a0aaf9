/*
 * Runs the FTPS and SFTP clients against Python peers that serve a fresh temporary folder, then
 * compares the bytes that land there with the local file. The constructor makes the folder and
 * export file, and Dispose removes them. Both clients return false on success and true on error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using global::LormeRa;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public sealed class FileTransferTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the Guid gives every test its own folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "bt-" + Guid.NewGuid().ToString("N"));
        readonly string served;
        readonly string localFile;

        public FileTransferTests()
        {
            served = Directory.CreateDirectory(Path.Combine(folder, "served")).FullName;
            localFile = Path.Combine(folder, "export.csv");
            File.WriteAllText(localFile, "room;guest\n12;Doe\n");
        }

        [Fact]
        public void FtpsUploadGoesIntoTheNewFolderAndIsListed()
        {
            using (var peer = new PythonPeer("ftp_peer.py", served, "crm", "ftp-pass"))
            {
                // The FTP peer's first line is its listening port, appended to the loopback host
                // here.
                var ftp = new FTPSSL("127.0.0.1:" + peer.FirstLine, "crm", "ftp-pass", false);

                Assert.False(ftp.MakeDirectory("images"));
                Assert.False(ftp.UploadFile(localFile, "1234.csv", "images"));
                List<string> names;
                Assert.False(ftp.GetDirectoryList("images", out names));

                Assert.Equal(new[] { "1234.csv" }, names);
                Assert.Equal(File.ReadAllText(localFile), File.ReadAllText(Path.Combine(served, "images", "1234.csv")));
                // A wrong password is an error (true), like FTPSSH's.
                Assert.True(new FTPSSL("127.0.0.1:" + peer.FirstLine, "crm", "wrong", false).UploadFile(localFile, "x.csv", "images"));
            }
        }

        [Fact]
        public void SftpUploadChecksTheHostKey()
        {
            // The remote folder /in must exist before the upload, so it is made under the served
            // root before the peer starts.
            Directory.CreateDirectory(Path.Combine(served, "in"));
            using (var peer = new PythonPeer("sftp_peer.py", served, "crm", "ssh-pass"))
            {
                // Here the SFTP peer's first line is its host key fingerprint, handed to the
                // client as the key to expect.
                Assert.False(new FTPSSH("127.0.0.1", "crm", "ssh-pass", peer.FirstLine).UploadFile(localFile, "push.csv", "/in"));
                Assert.Equal(File.ReadAllText(localFile), File.ReadAllText(Path.Combine(served, "in", "push.csv")));

                // This client is given a fixed fingerprint instead of the one the peer printed.
                // The upload must report an error and leave no file.
                var otherKey = new FTPSSH("127.0.0.1", "crm", "ssh-pass", "ssh-ed25519 255 SHA256:AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA");
                Assert.True(otherKey.UploadFile(localFile, "other.csv", "/in"));
                Assert.False(File.Exists(Path.Combine(served, "in", "other.csv")));
            }
        }

        public void Dispose()
        {
            // An IOException during cleanup is swallowed so it cannot fail a test that already
            // passed.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
