/*
 * Builds a Firebird connection string from the registry's DSN HOTEL and checks that the connection
 * opens and runs a query.
 */
using FirebirdSql.Data.FirebirdClient;
using global::LormeRa;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public class ConnectionStringTests
    {
        /// <summary>Needs setup.sh: the DSN HOTEL in Mono's registry and the hotel database it names.</summary>
        [Fact]
        public void HotelDsnGivesAConnectionThatOpens()
        {
            IConnectionString connectionString = new ConnectionString(new RegistryManagement());

            using (var connection = new FbConnection(connectionString.GetFromDSN("HOTEL", "BELSATRA", "<db-password>")))
            using (var command = new FbCommand("select 1 from rdb$database", connection))
            {
                connection.Open();
                // rdb$database holds exactly one row, so the scalar is 1 whatever data the
                // database contains.
                Assert.Equal(1, command.ExecuteScalar());
            }
        }
    }
}
