/*
 * Two billing choices: Email is 0 and PostalService is 1.
 */
namespace priviLia
{
    public enum BillingType
    {
        Email,
        PostalService
    }
}
