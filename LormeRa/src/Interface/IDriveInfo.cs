namespace LormeRa.Interface
{
    public interface IDriveInfo
    {
        long AvailableFreeSpace { get; }
    }
}
