/*
 * Identifies the local machine. GetIpAddress resolves the host name through DNS and returns the
 * first IPv4 address, or an empty string if there is none. GetMachineName returns the Windows
 * Forms computer name.
 */
using System.Security;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace CommonInterface
{
    public class Util
    {
        #region IpAndNetwork
        public static string GetIpAddress()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());

            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip.ToString();
            }

            return string.Empty;
        }

        public static string GetMachineName()
        {
            return SystemInformation.ComputerName;
        }
        #endregion IpAndNetwork
    }
}
