/*
 * Status values where Cleaned shares Clean's 4, plus web check-in warnings numbered from None at
 * 0.
 */
namespace priviLia
{
    public enum Status
    {
        NotAvailable,
        Occupied,
        Dirty,
        Inspected,
        Clean,
        Reserved,
        OutOfOrder,
        Cleaned = Clean
    }

    public enum WebCheckInWarningType
    {
        None,
        CannotAssignPreferences,
        RoomIsNotClean,
        CannotGenerateInvoice
    }
}
