// Stands in for WinSCP's remote path helpers here: an SFTP path joins its parts with "/".
namespace WinSCP
{
    public static class RemotePath
    {
        public static string Combine(string path1, string path2)
        {
            if (string.IsNullOrEmpty(path1))
                return path2;
            return path1.EndsWith("/") ? path1 + path2 : path1 + "/" + path2;
        }
    }
}
