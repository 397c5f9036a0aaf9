/*
 * Two reservation states, DueIn as 0 and DueOut as 1.
 */
namespace priviLia
{
    public enum ReservationStatusEnum
    {
        DueIn,
        DueOut
    }
}
