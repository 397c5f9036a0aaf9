using priviLia;

namespace hAPIFendevan.Logic
{
    /// <summary>
    /// ErrorId of CreateReservation's answer: the kiosk's error numbers (priviLia.FendevanErrors).
    /// </summary>
    public enum Error
    {
        MdHdfrMissing = (int)FendevanErrors.CreateReservationFailed
    }
}
