namespace solraTix
{
    /// <summary>
    /// Report window for revenue by lead time (days from the booking to the arrival, by class) (see RevenueReport).
    /// </summary>
    public class RevenueByLeadTime : RevenueReport
    {
        public RevenueByLeadTime(solraTixForm parentForm)
            : base(parentForm, "Revenus par délais de réservation", "Revenus par délais de réservation : ", "Délais de réservation", "leadTime", "Only reservations with lead time", Sql.RevenueKey.LeadTime)
        {
        }
    }
}
