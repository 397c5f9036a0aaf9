/*
 * Returns billing routines as RoutineInstruction entries, each with a split or merge type, a code
 * and a description; the constructor creates the list empty.
 */
using System.Collections.Generic;

namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "GetRoutineInstructionsResponse")]
    public class GetRoutineInstructionsResponse : ResponseCommonProperties
    {
        /// <summary>
        /// Réponse contenant les routines de facturation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<RoutineInstruction> RoutineInstructions;

        public GetRoutineInstructionsResponse()
        {
            RoutineInstructions = new List<RoutineInstruction>();
        }
    }

    /// <summary>
    /// Holds a single VAT code string, empty by default, as its own data contract.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "PostPaymentInformation")]
    public class PostPaymentInformation
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATCode="";
    }
}
