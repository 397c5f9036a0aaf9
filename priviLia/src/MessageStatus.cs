/*
 * Read state of a message: Read is 0, Unread 1.
 */
namespace priviLia
{
    public enum MessageStatus
    {
        Read,
        Unread
    }
}
