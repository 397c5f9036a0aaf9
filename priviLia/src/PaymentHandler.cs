namespace priviLia
{
    public enum PaymentHandler
    {
        /// <summary>
        /// Values follow declaration order, so new members belong at the end.
        /// </summary>
        PMS,
        Kiosk
    }

    public enum PaymentTransactionType
    {
        PREAUTHORIZATION,
        SETTLEMENT,
        CANCELAUTHORIZATION,
        SALE,
        REFUND,

        // The names the kiosk API (009) uses for the same members: it builds the terminal request
        // from the first name of each line and saves the result under the second.
        PreAuthorization = PREAUTHORIZATION, Pay = PREAUTHORIZATION,
        PreAuthCompletion = SETTLEMENT, SaleAfterPre = SETTLEMENT, Debit = SETTLEMENT, // a pre-authorization captured
        PreAuthCancellation = CANCELAUTHORIZATION, Cancel = CANCELAUTHORIZATION,
        CreditCardPurchase = SALE, SettlementFinal = SALE,
        CreditCardRefund = REFUND, Credit = REFUND, Refund = REFUND
    }
}
