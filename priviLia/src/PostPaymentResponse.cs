/*
 * Returns the outcome of a payment as a TransactionResult, which the constructor creates so the
 * member starts non-null.
 */
namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "PostPaymentResponse")]
    public class PostPaymentResponse : ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransactionResult TransactionResult;

        public PostPaymentResponse()
        {
            TransactionResult = new TransactionResult();
        }
    }
}
