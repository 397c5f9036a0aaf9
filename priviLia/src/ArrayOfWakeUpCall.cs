/*
 * Wraps a list of wake-up calls as a data contract, created with an empty list rather than null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace priviLia
{
    [DataContract(Name = "ArrayOfWakeUpCall")]
    public class ArrayOfWakeUpCall
    {
        [DataMember]
        public List<WakeUpCall> WakeUpCall;

        public ArrayOfWakeUpCall()
        {
            this.WakeUpCall = new List<WakeUpCall>();
        }
    }

}
