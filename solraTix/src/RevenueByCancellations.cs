namespace solraTix
{
    /// <summary>
    /// Report window for the cancelled reservations by kind (manual or on line, with or without charges) and their revenue (see RevenueReport).
    /// </summary>
    public class RevenueByCancellations : RevenueReport
    {
        public RevenueByCancellations(solraTixForm parentForm)
            : base(parentForm, "Revenus par statut d'annulation", "Revenus par statut d'annulations : ", "Statut de réservation", "cancelStatus", "", Sql.RevenueKey.Cancellation)
        {
        }
    }
}
