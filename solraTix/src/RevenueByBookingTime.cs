namespace solraTix
{
    /// <summary>
    /// Report window for revenue by booking time (the hour the reservation was made) (see RevenueReport).
    /// </summary>
    public class RevenueByBookingTime : RevenueReport
    {
        public RevenueByBookingTime(solraTixForm parentForm)
            : base(parentForm, "Revenus par heures de réservation", "Revenus par heure de réservation : ", "Plage d'heures", "bookingTime", "Only reservations with booking time", Sql.RevenueKey.BookingTime)
        {
        }
    }
}
