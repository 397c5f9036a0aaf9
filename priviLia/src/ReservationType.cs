namespace priviLia
{
    public enum ReservationType
    {
        /// <summary>
        /// Values follow declaration order, so new members belong at the end.
        /// </summary>
        WalkIn,
        CheckIn,
        InHouse,
        CheckOut,
        WebCheckIn,
        CheckOutPerformed,

        // The RESERVATION_TYPE codes of master_detail that the kiosk API (009) writes and compares
        // under these names: the database's numbers (LormeRa.Constant.ReservationType and 009's own
        // literals, 4 in house, 6 reserved, 17 temporary; 101 and 103 the two cancelled ones, as the
        // notifications and the guest folio replication tell them), not the order above.
        InProgress = 4,
        Reserved = 6,
        Confirmed = Reserved,
        ProvisionalB = 17,
        Cancelled = 101,
        Cancellationrefused = 103
    }
}
