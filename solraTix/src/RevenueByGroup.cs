namespace solraTix
{
    /// <summary>
    /// Report window for revenue by group (see RevenueReport).
    /// </summary>
    public class RevenueByGroup : RevenueReport
    {
        public RevenueByGroup(solraTixForm parentForm)
            : base(parentForm, "Revenus par groupe", "Revenus par groupe : ", "Groupe", "group", "Only group reservations", Sql.RevenueKey.Group)
        {
        }
    }
}
