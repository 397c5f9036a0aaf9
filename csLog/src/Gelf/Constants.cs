/*
 * Fixed GELF sizing values and the UTF-8 encoding shared by the Gelf code.
 */
using System.Text;

namespace csLog.Gelf
{
    internal static class Constants
    {
        public const int MaxHeaderSize = 8;
        public const int MaxChunkSize = 1 * 1024;
        public static readonly Encoding Encoding = Encoding.UTF8;
    }
}
