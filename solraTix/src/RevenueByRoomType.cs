namespace solraTix
{
    /// <summary>
    /// Report window for revenue by room type (see RevenueReport).
    /// </summary>
    public class RevenueByRoomType : RevenueReport
    {
        public RevenueByRoomType(solraTixForm parentForm)
            : base(parentForm, "Revenus par types de chambre", "Revenus par type de chambre : ", "Type de chambre", "roomType", "Only reservations with room type", Sql.RevenueKey.RoomType)
        {
        }
    }
}
