using System;
using System.IO;
using global::LormeRa;
using solraTix;
using Xunit;

namespace Backend.Tests.SolraTix
{
    /// <summary>
    /// The season of season.sql in a database of its own, with the cards of stays 100 and 108 (Visa) and 101
    /// (MasterCard) enciphered as the hotel keeps them; solraTix's data layer points at it and speaks English. The
    /// tests share a collection because the data layer and the translations are static.
    /// </summary>
    public sealed class SeasonDatabase : IDisposable
    {
        public TestDatabase Db { get; } = new TestDatabase();

        public SeasonDatabase()
        {
            Db.Execute(File.ReadAllText(Path.Combine(TestDatabase.Root, "tests", "Backend.Tests", "solraTix", "season.sql")));
            var mingus = new MingusRef();
            BLOWFISH_CTX mingusContext = new BLOWFISH_CTX(), hotelContext = new BLOWFISH_CTX();
            string template = mingus.BFEncrypt("hotel-key-solra");
            mingus.SetPhoneService(template, ref mingusContext, ref hotelContext);
            Db.Execute("INSERT INTO PHONE_NUMBER (PN_RECORD_NO, PHONE_TEMPLATE) VALUES (1, '" + template + "');\n" +
                       "INSERT INTO M_CARD (MC_RECORD_NO, NUMBER) VALUES (1, '" + Blowfish.bfEncrypt("4111111111111111", ref hotelContext) + "');\n" +
                       "INSERT INTO M_CARD (MC_RECORD_NO, NUMBER) VALUES (2, '" + Blowfish.bfEncrypt("5500000000000004", ref hotelContext) + "');\n" +
                       "UPDATE MASTER_DETAIL SET MC_RECORD_NO = 1 WHERE RECORD_NO IN (100, 108);\n" +
                       "UPDATE MASTER_DETAIL SET MC_RECORD_NO = 2 WHERE RECORD_NO = 101;");
            Sql.Dsn = "SOLRATIX";
            Sql.DsnConnectionString = Db.ConnectionString;
            Traduction.BuildTraduction();
            Traduction.language = Traduction.english;
        }

        public void Dispose() => Db.Dispose();
    }

    [CollectionDefinition("solraTix")]
    public class SolraTixCollection : ICollectionFixture<SeasonDatabase>
    {
    }
}
