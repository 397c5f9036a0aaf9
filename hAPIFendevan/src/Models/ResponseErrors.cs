/*
 * Maps the ConfirmArrival and CancelReservation outcomes onto the kiosk's shared FendevanErrors
 * codes; each member's value is the number the kiosk receives as ErrorId.
 */
using priviLia;

namespace hAPIFendevan.Models
{
    /// <summary>
    /// ErrorId of ConfirmArrival's answer: the kiosk's error numbers (priviLia.FendevanErrors).
    /// </summary>
    public enum ConfirmArrivalResponseErrors
    {
        NoError = (int)FendevanErrors.None,
        ReservationNotFound = (int)FendevanErrors.ReservationNotFound,
        FendevanConfigurationProtocolNotFound = (int)FendevanErrors.InterfaceFendevanNotfound,
        /// <summary>
        /// This and RoomNumberInvalid share the CheckinNotAllowed value. The kiosk gets the same
        /// number for both, and a value converted back to this enum cannot tell them apart.
        /// </summary>
        AuditAndCheckinDateAreDifferent = (int)FendevanErrors.CheckinNotAllowed,
        RoomNumberInvalid = (int)FendevanErrors.CheckinNotAllowed,
        RoomNotAvailable = (int)FendevanErrors.NoRoomAvailable,
        RoomNotClean = (int)FendevanErrors.RoomNotClean,
        PmsHahaException = (int)FendevanErrors.SendToMsBridgeFailed,
        ReceiveCommandFailed = (int)FendevanErrors.SendInterfaceCommandFailed
    }

    /// <summary>
    /// ErrorId of CancelReservation's answer: the kiosk's error numbers (priviLia.FendevanErrors).
    /// </summary>
    public enum CancelReservationResponseErrors
    {
        NoError = (int)FendevanErrors.None,
        ReservationNotFound = (int)FendevanErrors.ReservationNotFound,
        FendevanConfigurationProtocolNotFound = (int)FendevanErrors.InterfaceFendevanNotfound,
        ReservationAlreadyCancelled = (int)FendevanErrors.ReservationAlreadyCancelled,
        ReservationMustBeReserved = (int)FendevanErrors.CancelNotAllowed
    }
}
