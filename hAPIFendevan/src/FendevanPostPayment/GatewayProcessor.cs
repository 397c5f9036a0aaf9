/*
 * Enumerates two gateway processors, TenderRetail and Paysafe.
 */
namespace hAPIFendevan.FendevanPostPayment
{
    using priroRel;
    using HPaysafe;
    internal enum GatewayProcessor
    {
        TenderRetail,
        Paysafe
    }
}
