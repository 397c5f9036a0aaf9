/*
 * Dialog type codes expected as the second command-line argument, and registry value names for the
 * result.
 */
namespace hFileDialog
{
    public static class Constant
    {
        public const string OpenFileValue = "0";
        public const string SaveFileValue = "1";
        public const string OpenDirValue = "2";

        internal const string RegistryFileName = "FileName";
        internal const string RegistryFilePath = "PathName";
    }
}
