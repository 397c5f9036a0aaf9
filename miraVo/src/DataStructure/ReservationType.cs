namespace miraVo.DataStructure
{
    /// <summary>
    /// MASTER_DETAIL.RESERVATION_TYPE of the stays that occupy a room (SQLAvailability). The codes are numbered
    /// in the order the code lists them; in house (4) and reserved (6) fall in the range.
    /// </summary>
    public enum HotelReservationType
    {
        hrtReservation = 1,
        hrtArrhes = 2,
        hrtIndividual = 3,
        hrtConfirmed = 4,
        hrtGroupMaster = 5,
        hrtGuaranteedPay = 6
    }

    /// <summary>
    /// MASTER_DETAIL.RESERVATION_TYPE of a room taken out of sale: 8 unavailable (out of order), 11 out of
    /// service, the codes that LormeRa.Constant.ReservationType and the room allocation queries use.
    /// </summary>
    public enum ReservationType
    {
        Unavailable = 8,
        OOS = 11
    }
}
