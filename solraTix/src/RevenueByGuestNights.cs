namespace solraTix
{
    /// <summary>
    /// Report window for revenue by the number of nights of the stays (see RevenueReport).
    /// </summary>
    public class RevenueByGuestNights : RevenueReport
    {
        public RevenueByGuestNights(solraTixForm parentForm)
            : base(parentForm, "Revenus par nuits de séjour", "Revenus par nuits de séjour : ", "Nombre de nuits", solraTixForm.GUEST_NIGHTS, "Only reservations with guest night", Sql.RevenueKey.GuestNights)
        {
        }
    }
}
