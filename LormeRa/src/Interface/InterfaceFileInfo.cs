using System.IO;

namespace LormeRa.Interface
{
    public class InterfaceFileInfo : IFileInfo
    {
        private readonly FileInfo fileInfo;

        public InterfaceFileInfo(string fileName)
        {
            this.fileInfo = new FileInfo(fileName);
        }

        public long Length => this.fileInfo.Length;
    }
}
