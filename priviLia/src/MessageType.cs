/*
 * Message kinds: Personal 0, Common 1, BookingMessage 2.
 */
namespace priviLia
{
    public enum MessageType
    {
        Personal,
        Common,
        BookingMessage
    }
}
