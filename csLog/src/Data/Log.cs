/*
 * Builds log entries that are sent as UTF-8 JSON with a routing key made from the process name and
 * the severity. The constructor records local time and the entry program's name. Subclasses supply
 * the message, the content object and a check for whether there is data. GetByteArray wraps a
 * subclass's content with source and level fields, so ServiceInfo must be set before it is called.
 */
using System;
using System.Text;
using System.Reflection;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace csLog.Data
{
    public abstract class Log
    {
        public DateTime LogDateTime { get; }
        public string ProcessName { get; }
        public LogSeverity SeverityKey { get; set; }
        public int HotelNo { get; set; }
        public MicroServiceInfo ServiceInfo { get; set; }
        public Dictionary<string, string> ExtraInfos { get; set; }
        public abstract string GetMessage();
        /// <summary>
        /// Joins the lowercased process name and a short severity word, so process "Booking" at
        /// Warning gives "booking.warning".
        /// </summary>
        internal string GetRoutingKey()
        {
            var keyEnd = "";
            switch (this.SeverityKey)
            {
                case LogSeverity.Emergency:
                    keyEnd = "emerg";
                    break;
                case LogSeverity.Alert:
                    keyEnd = "alert";
                    break;
                case LogSeverity.Critical:
                    keyEnd = "crit";
                    break;
                case LogSeverity.Error:
                    keyEnd = "err";
                    break;
                case LogSeverity.Warning:
                    keyEnd = "warning";
                    break;
                case LogSeverity.Notice:
                    keyEnd = "notice";
                    break;
                case LogSeverity.Informational:
                    keyEnd = "info";
                    break;
                case LogSeverity.Debug:
                    keyEnd = "debug";
                    break;
                default:
                    // A SeverityKey outside the eight named cases, such as an integer cast to the
                    // enum, throws here.
                    throw new ArgumentOutOfRangeException();
            }
            return ProcessName.ToLowerInvariant() + "." + keyEnd;
        }
        internal byte[] GetByteArray(JObject content)
        {
            dynamic jsonObject = new JObject();
            // The constructor stamps local time, so it is converted to UTC and written in
            // round-trip ISO 8601 form.
            jsonObject.created = this.LogDateTime.ToUniversalTime().ToString("O");
            jsonObject.source = new JObject();
            // ServiceInfo is used without a null check, so a missing value throws here.
            jsonObject.source.service = this.ServiceInfo.Name;
            jsonObject.source.hostip = this.ServiceInfo.IP;
            jsonObject.source.pcname = this.ServiceInfo.PcName;
            jsonObject.source.port = this.ServiceInfo.Port;
            jsonObject.source.hotel = this.HotelNo;
            jsonObject.source.application = this.ProcessName;
            // Sends the enum's numeric value, not its name.
            jsonObject.level = (int)this.SeverityKey;
            jsonObject.content = content;

            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(jsonObject));
        }
        internal abstract byte[] ToJSONByteArray();
        protected Log()
        {
            this.LogDateTime = DateTime.Now;
            // Strips the extension from the entry module's file name, so "Booking.exe" becomes
            // "Booking". Any failure, including a null entry assembly, falls back to "Unknown".
            try
            {
                this.ProcessName = System.IO.Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().ManifestModule.Name);
            }
            catch (Exception)
            {
                this.ProcessName = "Unknown";
            }
        }
        internal abstract bool HasData();

    }
}
