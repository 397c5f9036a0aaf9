namespace LormeRa.Interface
{
    /// <summary>
    /// File operations behind an interface, so that code using them can be tested with a stand-in.
    /// </summary>
    public interface IFile
    {
        bool Exists(string path);
        void Delete(string path);
        void Move(string sourceFileName, string destFileName);
    }
}
