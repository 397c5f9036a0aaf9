/*
 * Round-trip tests of interface settings stored in the registry. Each test instance builds its own
 * key: a random serial number, sub hotel 0, interface 7, protocol Alcatel. Create writes a full
 * configuration for that key, in which only the TCP log ports vary. The tests read configurations
 * back with GetInterfaceConfiguration and pick this key out with ConfigurationInterface.Get.
 * Dispose deletes the key and asserts that it is no longer declared. The collection attribute runs
 * these tests one at a time with the other tests that write interface keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using CommonInterface;
using Xunit;

namespace Backend.Tests.CommonInterface
{
    /// <summary>
    /// The settings live under HKLM\SOFTWARE\Allerel Software\Interface (Mono's registry): each test writes its own
    /// interface key (a serial number of its own) and deletes it.
    /// </summary>
    [Collection("Interface registry")]
    public class RegistryTests : IDisposable
    {
        readonly Registry registry = new Registry();
        /// <summary>
        /// Random.Next excludes its upper bound, so the serial number falls in 90000 to 99998.
        /// </summary>
        readonly RegistryUniqueKey key = new RegistryUniqueKey(new Random().Next(90000, 99999), 0, 7, (int)Types.Protocol.Alcatel);

        void Create(List<int> logPorts) =>
            registry.CreateInterfaceConfiguration(key, "HOTELDSN", key.SerialNumber, new List<int> { 0 }, 7, "Switch", key.Protocol,
                new List<bool> { true, false }, logPorts, new List<string>(), new List<string>(), new List<string>(),
                new MailAddress("hotel@example.com", "Hotel Test"), new MailAddress("support@example.com", "Support Test"),
                "127.0.0.1", 2525, true, "smtpuser", "smtppass");

        [Fact]
        public void InterfaceSettingsAreReadBackAsWritten()
        {
            Create(new List<int> { 50001, 50002 });

            // A null protocol list reads interfaces of every protocol.
            var item = ConfigurationInterface.Get(registry.GetInterfaceConfiguration(null), key);

            Assert.Equal("HOTELDSN", item.Database.Dsn);
            Assert.Equal(key.SerialNumber, item.Database.HotelNo);
            Assert.Equal(Types.Protocol.Alcatel, item.Declaration.Protocol);
            Assert.Equal("Switch", item.Declaration.SystemName);
            Assert.Equal(new[] { true, false }, item.RunList);
            Assert.Equal(new[] { 50001, 50002 }, item.LogPort.TcpLogPortList);
            // The true argument of Create becomes IsSSL, and IsTLS reads back as false.
            Assert.Equal(new object[] { "127.0.0.1", 2525, true, false, "smtpuser", "smtppass" },
                new object[] { item.Smtp.Server, item.Smtp.Port, item.Smtp.IsSSL, item.Smtp.IsTLS, item.Smtp.Username, item.Smtp.Password });
            Assert.Equal(new[] { "hotel@example.com", "Hotel Test", "support@example.com", "Support Test" },
                new[] { item.Hotel.HotelEmail, item.Hotel.HotelName, item.Support.SupportEmail, item.Support.SupportName });
            Assert.Equal(new[] { "http://" }, item.WebService.UrlList);
        }

        /// <summary>
        /// Lists of Alcatel or Hobic both find this Alcatel key. An SL1 list does not, and in that
        /// case Get returns null.
        /// </summary>
        [Theory]
        [InlineData(Types.Protocol.Alcatel, true)]
        [InlineData(Types.Protocol.Hobic, true)]
        [InlineData(Types.Protocol.SL1, false)]
        public void AProtocolListSelectsItsInterfacesAndHobicTakesAlcatel(Types.Protocol asked, bool found)
        {
            Create(new List<int> { 50001 });

            Assert.Equal(found, ConfigurationInterface.Get(registry.GetInterfaceConfiguration(new List<Types.Protocol> { asked }), key) != null);
        }

        [Fact]
        public void AnInterfaceWithoutLogPortGetsAFreePrivatePort()
        {
            // An empty log port list is expected to be given a port when the settings are read.
            Create(new List<int>());

            int port = ConfigurationInterface.Get(registry.GetInterfaceConfiguration(null), key).LogPort.TcpLogPortList.Single();

            // The assigned port must lie in 49152 to 65534.
            Assert.InRange(port, 49152, 65534);
            // No other interface read in the same call may share the assigned port.
            Assert.Single(registry.GetInterfaceConfiguration(null), i => i.LogPort.TcpLogPortList.Contains(port));
        }

        public void Dispose()
        {
            registry.DeleteInterfaceConfiguration(key);
            // Asserting in Dispose makes a failed delete fail the test.
            Assert.False(registry.IsInterfaceDeclared(key));
        }
    }
}
