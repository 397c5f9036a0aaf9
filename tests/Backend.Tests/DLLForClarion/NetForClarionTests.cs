/*
 * Calls NetForClarion's static entry points with the arguments the Clarion program passes, reading
 * the answer back from the ref string. The tax test seeds one 5% GST rule and registers a DSN for
 * the test database for the length of the block, so NET_ComputeTax can find the database from the
 * name inside its slash-separated parameters.
 */
using System;
using Backend.Tests.CommonDatabase;
using DLLForClarion.Classes;
using Xunit;

namespace Backend.Tests.DLLForClarion
{
    /// <summary>The two methods the Clarion program calls, called as it calls them.</summary>
    [Collection("Belsatra")]
    public class NetForClarionTests
    {
        [Fact]
        public void ComputeTaxAnswersTheTaxesXmlOfItsParameters()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE, DESCRIPTION) VALUES (1, 1, 'GST', 'Federal');" +
                           "INSERT INTO TAX_CLASS_CFG VALUES (1, 1); INSERT INTO TAX_RULES VALUES (10, 1, '2020-01-01', 127, 2, 2, 3, 5);");
                // A random suffix keeps the DSN name unique, so runs and other tests don't share
                // the registry key.
                string dsn = "HOTEL006" + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (new RegistryValue(@"ODBC\ODBC.INI\" + dsn, "Dbname", db.File))
                {
                    string response = string.Empty;
                    // The amount 100.00 at 5% gives 5.00. The same response string is reused by
                    // the next call, which overwrites it.
                    NetForClarion.NET_ComputeTax("/" + dsn + "/1/100.00/2024-05-01/1/false/false/2/0/0/1/1/1", ref response);
                    Assert.Contains("<Error>0</Error>", response);
                    Assert.Contains("<TaxAmount>5.00</TaxAmount>", response);
                    // An amount that isn't a number doesn't throw; it comes back as error 1 in the
                    // XML.
                    NetForClarion.NET_ComputeTax("/" + dsn + "/1/not a number", ref response);
                    Assert.Contains("<Error>1</Error>", response);
                }
            }
        }

        [Fact]
        public void PaysafeAnswersTheGatewaysText()
        {
            string response = null;
            NetForClarion.NET_Paysafe("key", "secret", "1001", true, 5, "REF1", "4111111111111111", 2030, 12, "123", "80.00", "", "", "", "", "", "H0H0H0", "", ref response);
            Assert.Contains("DECLINED", response);
        }
    }
}
