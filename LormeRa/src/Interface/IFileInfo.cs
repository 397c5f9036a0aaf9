namespace LormeRa.Interface
{
    public interface IFileInfo
    {
        long Length { get; }
    }
}
