/*
 * Announces running interfaces over UDP broadcast. A thread started by the constructor sends one
 * tagged message per configuration every 2 seconds. Messages go to the local broadcast address, on
 * the port read from the registry on each pass. Each message carries the system name, database
 * DSN, hotel and interface numbers, machine name, IP, TCP log port, and whether lastStatus is Run.
 * Configurations can be added while the loop runs, so the list is locked both for adding and for
 * sending. Stop only sets a flag, which the loop notices within about 100 ms.
 */
using CommonInterface;
using LormeRa;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Communication
{
    public class UDPClient
    {
        /// <summary>
        /// Pause between broadcast rounds, waited in 100 ms slices, so each round takes 20 sleeps.
        /// </summary>
        const int broadcastDelaySeconds = 2;

        private readonly IPAddress broadcastAddress;
        private readonly List<Configuration> configs;
        private readonly Registry registry;
        private IPEndPoint broadcastIpEndPoint;
        /// <summary>
        /// Starts as AreYouThere, so messages report inactive until SetLastStatus(Run) is called,
        /// which CommonService does while initialising status.
        /// </summary>
        private InterfaceStatus.Status lastStatus;
        private bool stop;
        private Socket udpSocket;

        public UDPClient(List<Configuration> configs)
        {
            this.broadcastAddress = BroadcastAddress.GetBroadcastAddress();
            this.configs = configs;
            this.lastStatus = InterfaceStatus.Status.AreYouThere;
            this.registry = new Registry();
            (new Thread(StartPingLoop)).Start();
        }

        /// <summary>
        /// The list passed to the constructor is stored as is, so adding here also changes the
        /// caller's list.
        /// </summary>
        public void AddConfiguration(Configuration config)
        {
            lock (configs)
            {
                configs.Add(config);
            }
        }

        public void SetLastStatus(InterfaceStatus.Status lastStatus)
        { 
            this.lastStatus = lastStatus;
        }

        public void Stop()
        {
            this.stop = true;
        }

        /// <summary>
        /// Any failure, such as an invalid port value, is swallowed, and the same delay is waited
        /// before the next try.
        /// </summary>
        private void StartPingLoop()
        {
            while (!stop)
            {
                try
                {
                    OpenConnection();
                    lock (configs)
                    {
                        foreach (Configuration info in configs)
                            udpSocket.SendTo(System.Text.Encoding.UTF8.GetBytes(ComposeBroadcastMessage(info)), broadcastIpEndPoint);
                    }
                    for (int i = 0; i < (1000 * broadcastDelaySeconds) && !stop; i += 100)
                        Thread.Sleep(100);
                }
                catch
                {
                    for (int i = 0; i < (1000 * broadcastDelaySeconds) && !stop; i += 100)
                        Thread.Sleep(100);
                }
            }
        }

        private void OpenConnection()
        {
            if (udpSocket == null || !udpSocket.Connected)
                udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { EnableBroadcast = true };
            // The port is fetched from the registry again on every pass.
            broadcastIpEndPoint = new IPEndPoint(broadcastAddress, Convert.ToInt32(registry.GetLogUdpPort(), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The active tag is "True" only while lastStatus is Run, since it is written with
        /// Convert.ToString of a bool.
        /// </summary>
        private string ComposeBroadcastMessage(Configuration info)
        {
            return Tags.Compose(Tags.tag.name, info.InterfaceConfig.Declaration.SystemName) +
                Tags.Compose(Tags.tag.dsn, info.InterfaceConfig.Database.Dsn) +
                Tags.Compose(Tags.tag.serialNumber, Convert.ToString(info.InterfaceConfig.Database.HotelNo, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.hotelNumber, Convert.ToString(info.InterfaceConfig.Database.SubHotelNo, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.machine, Util.GetMachineName()) +
                Tags.Compose(Tags.tag.ip, Util.GetIpAddress()) +
                Tags.Compose(Tags.tag.interfaceNumber, Convert.ToString(info.InterfaceConfig.Declaration.InterfaceNumber, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.protocol, Convert.ToString((int)info.InterfaceConfig.Declaration.Protocol, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.active, Convert.ToString(this.lastStatus.Equals(InterfaceStatus.Status.Run), CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.tcpLogPort, Convert.ToString(info.InterfaceConfig.LogPort.TcpLogPort, CultureInfo.InvariantCulture));
        }
    }
}
