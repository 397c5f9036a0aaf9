namespace solraTix
{
    /// <summary>
    /// Report window for revenue by the guests' salutation (title) (see RevenueReport).
    /// </summary>
    public class RevenueForm : RevenueReport
    {
        public RevenueForm(solraTixForm parentForm)
            : base(parentForm, "Revenus par salutations", "Revenus par salutation : ", "Salutation", "title", "Only reservation with contact title", Sql.RevenueKey.Title)
        {
        }
    }
}
