/*
 * Shared constants: the TCP and UDP listen ports, timeouts in milliseconds built from seconds =
 * 1000 (tcpClientTimeout = 10 × 1000 = 10000 ms, intranetTimerInterval = 60000 ms), the ACK string
 * and a two-level request enum.
 */
using System.Timers;
using LormeRa;

namespace hWatchdog
{
    public class Constant
    {
        public const int tcpListenPort = 5364;
        public const int udpListenPort = 5365;

        private const int seconds = 1000;

        public const int tcpClientTimeout = 10 * seconds;    // millisecondi

        public const uint intranetTimerInterval = 60 * seconds; //millisecondi

        public static readonly string ACK = "#";

        public Constant() { }

        public enum RequestLevel
        {
            Ask = 0,
            Force = 1
        }
    }
}
