using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using Backend.Tests.fbAdapter;
using CommonInterface;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Backend.Tests.CommonInterface
{
    // The global namespaces Database (part 005) and Configuration (part 013) would hide the classes.
    using Database = global::CommonInterface.Database;
    using Configuration = global::CommonInterface.Configuration;

    /// <summary>Tests that write interface keys under HKLM\SOFTWARE\Allerel Software\Interface run one at a time: the reads walk every key.</summary>
    [CollectionDefinition("Interface registry")]
    public class InterfaceRegistryCollection { }

    /// <summary>
    /// An interface service as 027/035 make one: the registry holds the protocol's common entry (hotel, sub hotel and
    /// interface 0: DSN, TCP log port) and the interface's own; the database holds the interface row. The protocol is
    /// one that no program here uses. The UDP status goes to HKLM\Software\Allerel Software\Network BroadcastAddress
    /// (127.0.0.1) on the registry's LogUdpPort.
    /// </summary>
    [Collection("Interface registry")]
    public class ServiceTests : IDisposable
    {
        const Types.Protocol TestProtocol = (Types.Protocol)118;
        readonly TestDatabase db = new TestDatabase();
        readonly TestDsn dsn;
        readonly Registry registry = new Registry();
        readonly RegistryUniqueKey commonKey = new RegistryUniqueKey(0, 0, 0, (int)TestProtocol);
        readonly RegistryUniqueKey interfaceKey = new RegistryUniqueKey(4321, 0, 5, (int)TestProtocol);
        readonly int tcpLogPort;
        readonly Database database = new Database(new global::LormeRa.ConnectionString(new global::LormeRa.RegistryManagement()));
        Interface iface;

        class Loop : IInterface
        {
            public Configuration Config;
            public bool Stopped;
            public void Stop() => Stopped = true;
        }

        class TestService : CommonService
        {
            public TestService(Interface interfaceBase) : base(interfaceBase, config => interfaces.Add(new Loop { Config = config })) { }
            public static List<IInterface> Loops => interfaces;
            public void Halt() => OnStop();
        }

        public ServiceTests()
        {
            dsn = new TestDsn(db.File);
            db.Execute("INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL) VALUES (5, 'Test line', " + (int)TestProtocol + ");");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            tcpLogPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            foreach (var key in new[] { commonKey, interfaceKey })
                registry.CreateInterfaceConfiguration(key, dsn.Name, key.SerialNumber, new List<int> { 0 }, key.InterfaceNumber, "Test line", key.Protocol,
                    new List<bool> { true }, new List<int> { key == commonKey ? tcpLogPort : tcpLogPort + 1 }, new List<string>(), new List<string>(), new List<string>(),
                    new MailAddress("hotel@example.com", "Hotel"), new MailAddress("support@example.com", "Support"), "127.0.0.1", 25, false, "", "");
            // As an interface's own Database does, from the interfaces that SetInterfaces received with their connect strings.
            database.callGetInterfacesConfiguration = () => database.configInterfaces.Where(c => c.Declaration.InterfaceNumber != 0)
                .Select(c => new Configuration { InterfaceConfig = c }).ToList();
        }

        static string Receive(UdpClient udp, Func<string, bool> wanted)
        {
            udp.Client.ReceiveTimeout = 10000;
            var from = new IPEndPoint(IPAddress.Any, 0);
            for (string message; ;)
                if (wanted(message = Encoding.UTF8.GetString(udp.Receive(ref from))))
                    return message;
        }

        static string Read(NetworkStream stream, string until)
        {
            var text = new StringBuilder();
            var buffer = new byte[8192];
            while (!text.ToString().Contains(until))
                text.Append(Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));
            return text.ToString();
        }

        object[] LastStatus() => DatabaseTests.Row(db.ConnectionString, "select first 1 interface_number, current_status from interfaces_status order by record_no desc");

        [Fact]
        public void TheServiceStartsItsInterfacesAndReportsTheirStatus()
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Convert.ToInt32(registry.GetLogUdpPort()))))
            {
                iface = new Interface(TestProtocol, database);
                var service = new TestService(iface);

                service.Start();

                var loop = (Loop)Assert.Single(TestService.Loops);
                Assert.Equal(5, loop.Config.InterfaceConfig.Declaration.InterfaceNumber);
                Assert.Equal(new object[] { 5, (int)InterfaceStatus.Status.Run }, LastStatus());
                // The first status may still be the one from before the start (AreYouThere), sent every 2 seconds.
                Receive(udp, m => m.Contains("interfaceNumber=5|") && m.Contains("active=True|"));

                service.Halt();

                Assert.True(loop.Stopped);
                Assert.Equal(new object[] { 5, (int)InterfaceStatus.Status.Terminate }, LastStatus());
            }
        }

        [Fact]
        public void ALogViewerReceivesTheLogLinesOfTheCommonLog()
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Convert.ToInt32(registry.GetLogUdpPort()))))
            {
                iface = new Interface(TestProtocol, database);
                iface.WriteLog("Line written before the viewer came");

                // The viewer finds the log port in the status message, then asks for the last lines.
                string status = Receive(udp, m => m.Contains("protocol=" + (int)TestProtocol + "|"));
                Assert.Contains("tcpLogPort=" + tcpLogPort + "|", status);
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, tcpLogPort);
                    client.ReceiveTimeout = 10000;
                    var stream = client.GetStream();
                    byte[] request = Encoding.UTF8.GetBytes(Tags.Compose(Tags.tag.requestLogLines, "10"));
                    stream.Write(request, 0, request.Length);

                    Assert.Contains("protocol=" + (int)TestProtocol + "|", Read(stream, "Line written before the viewer came"));
                    iface.WriteLog("Line written while the viewer listens");
                    Read(stream, "Line written while the viewer listens");
                }
            }
        }

        public void Dispose()
        {
            iface?.Stop();
            registry.DeleteInterfaceConfiguration(commonKey);
            registry.DeleteInterfaceConfiguration(interfaceKey);
            FbConnection.ClearAllPools();
            dsn.Dispose();
            db.Dispose();
        }
    }
}
