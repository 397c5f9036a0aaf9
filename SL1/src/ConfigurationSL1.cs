/*
 * Settings for one link: peer address and port, seconds between passes, the millisecond timeouts
 * the receive loop uses, and whether the ENQ handshake is used.
 */
using CommonInterface;

namespace SL1
{
    public class ConfigurationSL1 : Configuration
    {
        public string protocolVersion;
        public int timerSeconds;
        public string ipAddress;
        public int port;
        public int ackReceptionTimeout;
        public int messageResponseTimeout;
        public bool useEnq;
        public int messageSendWithoutEnqTimeout;
        public bool usePassword;
        public int passwordLength;
    }
}
