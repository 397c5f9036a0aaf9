// Stands in for WinSCP's transfer settings here. SFTP moves bytes as they are, which is the binary mode FTPSSH asks for.
namespace WinSCP
{
    public enum TransferMode
    {
        Binary
    }

    public sealed class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
    }
}
