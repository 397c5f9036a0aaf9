namespace solraTix
{
    /// <summary>
    /// Report window for revenue by travel agent (see RevenueReport).
    /// </summary>
    public class RevenueByTravelAgent : RevenueReport
    {
        public RevenueByTravelAgent(solraTixForm parentForm)
            : base(parentForm, "Revenus par agents de voyage", "Revenus par agents de voyage : ", "Agent de voyage", "travelAgent", "Only reservations with travel agent", Sql.RevenueKey.TravelAgent)
        {
        }
    }
}
