/*
 * Error codes where members without a value count on from the one above, so WrongParameter is 1,
 * SQL 201, CheckinNotAllowed 210, and the run after RoomNotClean 211 ends at GetkeylockFailed 220,
 * with no two members sharing a code.
 */
namespace priviLia
{
    public enum FendevanErrors
    {
        None = 0,

        WrongParameter,

        Undefined = 200,

        SQL,

        BankingMerchand = 203,

        HotelFull = 12,

        RoomOccupied = 202,

        SendToMsBridgeFailed = 205,

        SendInterfaceCommandFailed = 206,

        ReservationValidationFailed,

        ReservationNotFound,

        InterfaceFendevanNotfound,

        CheckinNotAllowed,

        EndOfDayInProgress = 14,

        RoomNotClean = 211,

        ReservationAlreadyCancelled,

        NoRoomAvailable,

        CancelNotAllowed,

        CancelCheckinNotAllowed,

        UnAllocateRoomNotAllowed,

        CreateReservationFailed,

        GetRoomTypesImmediateAvailabilityFailed,
        InterfaceIlcoKabaEcodeNotfound,
        GetkeylockFailed
    }
}
