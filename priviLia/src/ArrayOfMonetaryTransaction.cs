/*
 * Wraps TransactionResult items as a data contract, serialized under the member name
 * MonetaryTransaction, and starts with an empty list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace priviLia
{
    [DataContract(Name = "ArrayOfMonetaryTransaction")]
    public class ArrayOfMonetaryTransaction
    {
        [DataMember]
        public List<TransactionResult> MonetaryTransaction;

        public ArrayOfMonetaryTransaction()
        {
            MonetaryTransaction = new List<TransactionResult>();
        }
    }
}
