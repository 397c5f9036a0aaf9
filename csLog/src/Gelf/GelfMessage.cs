/*
 * Holds one log entry as GELF fields and turns it into JSON. ToJson builds a dictionary of the
 * seven standard fields under their GELF names, copies the fields given to Add over it, and
 * serializes the result with Json.NET.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
#pragma warning disable 1591


namespace csLog.Gelf
{
    /// <summary>
    /// One GELF entry: the standard fields plus the additional "_" fields given to Add.
    /// </summary>
    public class GelfMessage
    {
        private readonly Dictionary<string, object> _additionalFields = new Dictionary<string, object>();

        public string Version { get; set; }
        public string Host { get; set; }
        public string ShortMessage { get; set; }
        public string FullMessage { get; set; }
        /// <summary>
        /// Written out as a Unix timestamp through ToUnixTimestamp.
        /// </summary>
        public DateTime TimeStamp { get; set; }
        public int Level { get; set; }
        public string Facility { get; set; }

        /// <summary>
        /// A field given twice keeps the last value.
        /// </summary>
        public void Add(string key, object value)
        {
            _additionalFields[key] = value;
        }

        internal string ToJson()
        {
            var fields = new Dictionary<string, object>
            {
                { "version", Version },
                { "host", Host },
                { "short_message", ShortMessage },
                { "full_message", FullMessage },
                { "timestamp", TimeStamp.ToUnixTimestamp() },
                { "level", Level },
                { "facility", Facility }
            };
            // Additional fields are copied after the standard ones, so a key such as "level"
            // replaces the standard value. Keys go out exactly as given; no underscore is added
            // here.
            foreach (var field in _additionalFields) fields[field.Key] = field.Value;
            return JsonConvert.SerializeObject(fields);
        }
    }
}
