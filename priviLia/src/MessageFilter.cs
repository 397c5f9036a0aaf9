/*
 * Message selection by read state: Read 0, Unread 1, All 2.
 */
namespace priviLia
{
    public enum MessageFilter
    {
        Read,
        Unread,
        All
    }
}
