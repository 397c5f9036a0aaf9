/*
 * Wraps confirmation information items in a list serialized as the ArrayOfConfirmInformation data
 * contract; the constructor starts it empty, not null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace priviLia
{
    [DataContract(Name = "ArrayOfConfirmInformation")]
    public class ArrayOfConfirmInformation
    {
        [DataMember]
        public List<ConfirmInformation> ConfirmInformation;

        public ArrayOfConfirmInformation()
        {
            this.ConfirmInformation = new List<ConfirmInformation>();
        }
    }
}
