/*
 * Wraps an exception as a log entry and serializes it to JSON bytes holding its card-masked
 * message, runtime type name and stack trace; HasData reports whether an exception is present.
 */
using System;
using Newtonsoft.Json.Linq;
#pragma warning disable 1591

namespace csLog.Data
{
    public class LogException : Log
    {
        public LogException(Exception exception, int hotelNo = 0, LogSeverity logSeverity = LogSeverity.Error, MicroServiceInfo serviceInfo = null)
        {
            ExceptionObject = exception;
            SeverityKey = logSeverity;
            HotelNo = hotelNo;
            // Without service info, the fields default to empty strings and port 0, so ServiceInfo
            // is not left null.
            ServiceInfo = serviceInfo ?? new MicroServiceInfo("","","",0);
        }

        public Exception ExceptionObject { get; set; }

        internal override byte[] ToJSONByteArray()
        {
            dynamic jsonObject = new JObject();
            jsonObject.message = GetMessage();
            jsonObject.errortype = ExceptionObject.GetType().ToString();
            // StackTrace is null for an exception that was created but never thrown.
            jsonObject.data = ExceptionObject.StackTrace;
            return GetByteArray(jsonObject);
        }

        internal override bool HasData()
        {
            return ExceptionObject != null;
        }

        public override string GetMessage()
        {
            // Card numbers matched by RegexHelper are masked before the message is returned or
            // serialized.
            var strippedMessage = RegexHelper.ReplaceCreditCard(ExceptionObject.Message, "xxxx xxxx xxxx xxxx");
            return strippedMessage;
        }
    }

}
