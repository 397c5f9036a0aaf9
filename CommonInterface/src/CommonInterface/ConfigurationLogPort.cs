/*
 * Holds either a single TCP log port or a list of ports. Each constructor sets only its own form
 * and leaves the other at its default, 0 or null.
 */
using System;
using System.Collections.Generic;

namespace CommonInterface
{
    [Serializable]
    public class ConfigurationLogPort
    {
        public int TcpLogPort { get; set; }

        public List<int> TcpLogPortList { get; set; }

        public ConfigurationLogPort(int tcpLogPort) { this.TcpLogPort = tcpLogPort; }
        
        public ConfigurationLogPort(List<int> tcpLogPortList)
        {
            this.TcpLogPortList = tcpLogPortList;
        }
    }
}
