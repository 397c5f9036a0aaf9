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
        REFUND
    }
}
