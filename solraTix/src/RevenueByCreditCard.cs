namespace solraTix
{
    /// <summary>
    /// Report window for revenue by the brand of the reservations' credit card (the card numbers are kept enciphered) (see RevenueReport).
    /// </summary>
    public class RevenueByCreditCard : RevenueReport
    {
        public RevenueByCreditCard(solraTixForm parentForm)
            : base(parentForm, "Revenus par cartes de crédit", "Revenus par cartes de crédit : ", "Cartes de crédit", "creditCard", "Only reservations with credit card", Sql.RevenueKey.CreditCard)
        {
        }
    }
}
