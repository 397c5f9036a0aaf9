/*
 * Holds a plain text message as a log entry; serialization emits only the card-masked message, and
 * an empty message counts as no data.
 */
using Newtonsoft.Json.Linq;
#pragma warning disable 1591


namespace csLog.Data
{
    public class LogGeneral : Log
    {

        public LogGeneral(string message, LogSeverity severity,int hotelNo, MicroServiceInfo serviceInfo=null)
        {
            SeverityKey = severity;
            HotelNo = hotelNo;
            Message = message;
            ServiceInfo = serviceInfo ?? new MicroServiceInfo("", "", "", 0);
        }

        public string Message { get; set; }

        internal override byte[] ToJSONByteArray()
        {
            dynamic jsonObject = new JObject();
            // The JSON has a single message field, unlike exception entries, which add a type and
            // a stack trace.
            jsonObject.message = GetMessage();

            return GetByteArray(jsonObject);
        }

        internal override bool HasData()
        {
            // Compares only against the empty string, so a whitespace-only message counts as data.
            return Message != "";
        }

        public override string GetMessage()
        {
            var strippedMessage = RegexHelper.ReplaceCreditCard(Message, "xxxx xxxx xxxx xxxx");
            return strippedMessage;
        }
    }
}
