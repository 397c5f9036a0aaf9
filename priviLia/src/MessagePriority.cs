/*
 * Priority levels where Urgent is an alias sharing High's value 1.
 */
namespace priviLia
{
    public enum MessagePriority
    {
        Normal,
        High,
        Low,
        Urgent = High
    }
}
