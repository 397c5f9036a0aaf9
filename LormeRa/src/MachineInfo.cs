using System;
using System.Net;
using System.Net.Sockets;

namespace LormeRa
{
    public static class MachineInfo
    {
        public static string GetMachineName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// The machine's first IPv4 address, or an empty string when it has none.
        /// </summary>
        public static string GetIpAddress()
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address.ToString();
            }
            catch (SocketException)
            {
            }
            return string.Empty;
        }
    }
}
