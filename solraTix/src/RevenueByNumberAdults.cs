namespace solraTix
{
    /// <summary>
    /// Report window for revenue by the number of adults of the reservations (see RevenueReport).
    /// </summary>
    public class RevenueByNumberAdults : RevenueReport
    {
        public RevenueByNumberAdults(solraTixForm parentForm)
            : base(parentForm, "Revenus par nombre d'adultes", "Revenus par nombre d'adultes : ", "Nombre d'adultes", solraTixForm.NUMBER_ADULTS, "Only reservations with adult", Sql.RevenueKey.NumberAdults)
        {
        }
    }
}
