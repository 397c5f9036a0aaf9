// Stands in for WinSCP's session settings here: what LormeRa's FTPSSH sets before it opens an SFTP session.
namespace WinSCP
{
    public enum Protocol
    {
        Sftp
    }

    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        /// <summary>0 means the protocol's default port (22 for SFTP).</summary>
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// The server's host key, as "type bits fingerprint": an MD5 fingerprint (hex pairs with colons) or a
        /// SHA-256 one (Base64, with or without "SHA256:" and padding). A server whose key differs is refused.
        /// </summary>
        public string SshHostKeyFingerprint { get; set; }
    }
}
