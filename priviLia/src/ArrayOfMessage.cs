/*
 * Carries a list of messages as a serializable data contract, created empty by the constructor.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace priviLia
{
    [DataContract(Name = "ArrayOfMessage")]
    public class ArrayOfMessage
    {
        [DataMember]
        public List<Message> Message;

        public ArrayOfMessage()
        {
            this.Message = new List<Message>();
        }
    }
}
