/*
 * Returns three lists of criterion strings for check-in, check-out and in-house searches, all
 * created empty by the constructor so a response with no criteria carries empty lists rather than
 * nulls.
 */
using System.Collections.Generic;

namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "GetSearchCriteriaResponse")]
    public class GetSearchCriteriaResponse : ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> CheckinCriteria;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> CheckoutCriteria;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> InhouseCriteria;

        public GetSearchCriteriaResponse()
        {
            InhouseCriteria = new List<string>();
            CheckoutCriteria = new List<string>();
            CheckinCriteria = new List<string>();
        }
    }
}
