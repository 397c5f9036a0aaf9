/*
 * Receipt publishing choices: FTP 0, DiskAddress 1, Download 2.
 */
namespace priviLia
{
    public enum ReceiptPublishingType
    {
        FTP,
        DiskAddress,
        Download
    }
}
