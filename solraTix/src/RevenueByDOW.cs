namespace solraTix
{
    /// <summary>
    /// Report window for revenue by day of week (of the arrival, departure or booking; of each night for the stay date) (see RevenueReport).
    /// </summary>
    public class RevenueByDOW : RevenueReport
    {
        public RevenueByDOW(solraTixForm parentForm)
            : base(parentForm, "Revenus par jours de semaine", "Revenus par jour de semaine : ", "Jour de semaine", "dayOfWeek", "", Sql.RevenueKey.DayOfWeek)
        {
        }
    }
}
