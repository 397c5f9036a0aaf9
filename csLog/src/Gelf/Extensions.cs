/*
 * Extension helpers for GELF: gzip-compressing a string's encoded bytes, and converting between
 * DateTime and seconds since the Unix epoch.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace csLog.Gelf
{
    internal static class Extensions
    {
        public static byte[] GzipMessage(this string message, Encoding encoding)
        {
            var bytes = encoding.GetBytes(message);
            using (var ms = new MemoryStream())
            {
                using (var gs = new GZipStream(ms, CompressionMode.Compress))
                {
                    gs.Write(bytes, 0, bytes.Length);
                    // Closing writes the final gzip block and footer into the memory stream;
                    // reading it before that would give truncated data.
                    gs.Close();
                    return ms.ToArray();
                }
            }
        }

        public static double ToUnixTimestamp(this DateTime d)
        {
            // Subtract ignores DateTimeKind, so the result is true epoch seconds only for a UTC
            // value; for example, 1970-01-01 00:01:30 UTC gives 90.
            return (d.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))).TotalSeconds;
        }

        public static DateTime FromUnixTimestamp(this double d)
        {
            var dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(d);
            return dt;
        }
    }
}
