/*
 * Socket helpers used by the communication classes. Connect opens an IPv4 TCP client socket to a
 * host name or address, CreateServer binds and listens on all IPv4 interfaces, and CloseConnection
 * shuts a socket down and closes it. Both creators apply the same options: address reuse,
 * keep-alive, a two-second linger, Nagle disabled, and the given timeouts in milliseconds.
 */
using CommonInterface;
using System.Net;
using System.Net.Sockets;

namespace Communication
{
    public static class TcpIp
    {
        public static void Connect(CommonInterface.Types.System systemType, out Socket socket, string ipAddress, int portNumber, int receiveTimeout, int sendTimeout)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IPAddress[] hostAddresses = Dns.GetHostAddresses(ipAddress);
            IPEndPoint remoteEP = null;
            // The first IPv4 address is used. If the host has none, remoteEP stays null and
            // Socket.Connect throws.
            for (int i = 0; i < hostAddresses.Length; i++)
            {
                if (hostAddresses[i].AddressFamily == AddressFamily.InterNetwork &&
                    !hostAddresses[i].IsIPv6LinkLocal && !hostAddresses[i].IsIPv6Multicast && !hostAddresses[i].IsIPv6SiteLocal)
                {
                    remoteEP = new IPEndPoint(hostAddresses[i], portNumber);
                    break;
                }
            }
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            // On Close, unsent data gets up to 2 seconds to go out.
            socket.LingerState = new LingerOption(true, 2);
            socket.NoDelay = true;
            socket.ReceiveTimeout = receiveTimeout;
            socket.SendTimeout = sendTimeout;
            socket.Connect(remoteEP);
        }

        public static void CreateServer(out Socket socket, int portNumber, int receiveTimeout, int sendTimeout)
        {
            IPEndPoint localEP = new IPEndPoint(IPAddress.Any, portNumber);
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            socket.LingerState = new LingerOption(true, 2);
            socket.NoDelay = true;
            socket.ReceiveTimeout = receiveTimeout;
            socket.SendTimeout = sendTimeout;
            socket.Bind(localEP);
            // Up to 100 pending connections may queue before Accept takes them.
            socket.Listen(100);
        }

        /// <summary>
        /// Shutdown fails on a socket that never connected, so that error is caught and Close still
        /// runs in finally.
        /// </summary>
        public static void CloseConnection(Socket soc)
        {
            if (soc == null)
                return;
            try
            {
                soc.Shutdown(SocketShutdown.Both);
            }
            catch
            {
            }
            finally
            {
                soc.Close();
            }
            soc = null;
        }
    }
}
