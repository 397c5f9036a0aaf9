/*
 * Registers two temporary DSNs, one named for the Firebird driver and one for another driver, both
 * with the same old Client value. It checks that GetSystemDsnList reads back the Firebird DSN's
 * fields and that UpdateFbClient rewrites Client only on Firebird DSNs. UpdateFbClient changes
 * every Firebird DSN on the machine, so the Client values of DSNs that were already there are
 * saved first and written back after the call.
 */
using System.Linq;
using Backend.Tests.fbAdapter;
using jalteVik;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.jalteVik
{
    public class OdbcManagerTests
    {
        [Fact]
        public void ListsDsnsAndRewritesTheFirebirdClient()
        {
            // Both TestDsns are disposed at the end of the using block, whether the assertions
            // pass or fail.
            using (var fb = new TestDsn("/tmp/hotel.fdb", "Firebird/InterBase(r) driver",
                       ("Description", "Hotel test"), ("Server", "localhost"), ("Driver", "/usr/lib/libodbcfb.so"), ("Client", "/old/libfbclient.so")))
            using (var other = new TestDsn("/tmp/other.db", "Other driver", ("Client", "/old/libfbclient.so")))
            {
                var dsns = OdbcManager.GetSystemDsnList();
                var dsn = Assert.Single(dsns, d => d.Name == fb.Name);
                // DriverName is the driver's registered name, while Driver is the library path
                // stored on the DSN.
                Assert.Equal(("Firebird/InterBase(r) driver", "Hotel test", "localhost", "/usr/lib/libodbcfb.so"), (dsn.DriverName, dsn.Description, dsn.ServerName, dsn.Driver));

                // UpdateFbClient rewrites every Firebird DSN: the ones that were there before get their Client back.
                var before = dsns.Where(d => d.Name != fb.Name && d.Name != other.Name)
                    .Select(d => (d.Name, Client: Registry.LocalMachine.OpenSubKey(TestDsn.OdbcIni + d.Name)?.GetValue("Client"))).ToList();
                OdbcManager.UpdateFbClient("/usr/lib/x86_64-linux-gnu/libfbclient.so.2");
                // Only DSNs that had a Client value get one written back. A pre-existing Firebird
                // DSN without one keeps the value UpdateFbClient gave it.
                foreach (var (name, client) in before.Where(b => b.Client != null))
                    using (var key = Registry.LocalMachine.OpenSubKey(TestDsn.OdbcIni + name, true)) key.SetValue("Client", client);

                Assert.Equal("/usr/lib/x86_64-linux-gnu/libfbclient.so.2", fb.Value("Client"));
                // This DSN's driver name is not the Firebird one, so its Client keeps the old
                // path.
                Assert.Equal("/old/libfbclient.so", other.Value("Client"));
            }
        }
    }
}
