namespace solraTix
{
    /// <summary>
    /// Report window for revenue by the reservations' origin (source) (see RevenueReport).
    /// </summary>
    public class RevenueByOrigin : RevenueReport
    {
        public RevenueByOrigin(solraTixForm parentForm)
            : base(parentForm, "Revenus par origine", "Revenus par origine : ", "Origine", "origin", "Only reservations with source", Sql.RevenueKey.Origin)
        {
        }
    }
}
