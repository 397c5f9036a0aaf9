namespace hGuestProfile
{
    /// <summary>
    /// The transaction a payment link asks for; the support window lists these and stores the
    /// chosen member's name (also its texts key) in CLIENT_PROFILE_CONFIG. Same numbers as the web
    /// API's PaymentLinkTransactionTypeEnum, which reads the name back.
    /// </summary>
    public enum PaymentLinkTransactionType
    {
        Deposit = 1,
        Preauth = 2,
        Verification = 3
    }
}
