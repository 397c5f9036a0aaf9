/*
 * Returns a reservation number with its messages, each holding a contact, date, priority, status,
 * text and type; the constructor creates the message list empty.
 */
using System;
using System.Collections.Generic;

namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "GetMessagesResponse")]
    public class GetMessagesResponse: ResponseCommonProperties
    {

        /// <summary>
        /// The explicit Name values equal the field names, so renaming either field leaves the
        /// serialized element names unchanged, unlike members whose names come from the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Messages")]
        public List<Message> Messages;

        [System.Runtime.Serialization.DataMemberAttribute(Name = "ReservationNumber")]
        public string ReservationNumber = "";

        public GetMessagesResponse()
        {
            Messages = new List<Message>();
        }
    }

    [System.Runtime.Serialization.DataContract(Name = "Message")]
    public class Message
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime Date = DateTime.Now;

        /// <summary>
        /// A new Message defaults to Normal priority, Read status and Common type, so a message
        /// built without setting these is reported as already read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessagePriority Priority = MessagePriority.Normal;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageStatus Status = MessageStatus.Read;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text="";

        /// <summary>
        /// <see cref="MessageType"/>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageType Type = MessageType.Common;
    }
}
