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
        CheckOutPerformed
    }
}
