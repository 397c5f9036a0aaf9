using System;
using System.Globalization;

namespace LormeRa
{
    public static class UTCConversionTimeZone
    {
        /// <summary>
        /// The current UTC time as an XML time stamp, e.g. "2013-01-08T10:57:52Z".
        /// </summary>
        public static string GetNow()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
        }
    }
}
