namespace solraTix
{
    /// <summary>
    /// Report window for revenue by the guests' company (see RevenueReport).
    /// </summary>
    public class RevenueByCompany : RevenueReport
    {
        public RevenueByCompany(solraTixForm parentForm)
            : base(parentForm, "Revenus par compagnies", "Revenus par compagnie : ", "Compagnie", "company", "Only reservations with company", Sql.RevenueKey.Company)
        {
        }
    }
}
