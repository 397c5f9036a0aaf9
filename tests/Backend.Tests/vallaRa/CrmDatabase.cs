/*
 * Builds one shared database for the vallaRa tests. The constructor runs a single SQL batch on a
 * new TestDatabase, and xUnit creates this fixture once for the whole collection, passes it to
 * each test class's constructor and disposes it at the end. The tests reach the data through its
 * connection string.
 */
using System;
using Xunit;

namespace Backend.Tests.VallaRa
{
    /// <summary>
    /// One database for the part's tests: guests, their cities and stays, and the audit date 2024-01-31. The tests
    /// share a collection because vallaRa keeps its variables in static dictionaries.
    /// </summary>
    public sealed class CrmDatabase : IDisposable
    {
        public TestDatabase Db { get; } = new TestDatabase();

        public CrmDatabase()
        {
            // The stays fall just before the audit date 2024-01-31, except one in November 2023.
            // Contact 3 has two stays, and contact 4 is the only one with RECEIVE_MARKETING_EMAIL
            // at 0.
            Db.Execute(@"UPDATE CONFIGURATION SET AUDIT_DATE = '2024-01-31';
INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, COUNTRY) VALUES (1, 'Montreal', 'Canada');
INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, COUNTRY) VALUES (2, 'Lyon', 'France');
INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, COUNTRY) VALUES (3, 'Boston', 'USA');
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CITY_ID, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (1, 'Ann', 'Roy', 1, 0, 0, 1);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CITY_ID, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (2, 'Bob', 'Dumas', 3, 0, 0, 1);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CITY_ID, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (3, 'Cy', 'Lee & Co', 2, 0, 0, 1);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CITY_ID, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (4, 'Dee', 'Gray', 1, 0, 0, 0);
INSERT INTO MASTER_DETAIL (RECORD_NO, CONTACT_CODE, CHECK_IN_DATE, TOTAL_AMOUNT_A) VALUES (1, 1, '2024-01-28', 250.125);
INSERT INTO MASTER_DETAIL (RECORD_NO, CONTACT_CODE, CHECK_IN_DATE, TOTAL_AMOUNT_A) VALUES (2, 2, '2024-01-28', 90);
INSERT INTO MASTER_DETAIL (RECORD_NO, CONTACT_CODE, CHECK_IN_DATE, TOTAL_AMOUNT_A) VALUES (3, 3, '2023-11-02', 80);
INSERT INTO MASTER_DETAIL (RECORD_NO, CONTACT_CODE, CHECK_IN_DATE, TOTAL_AMOUNT_A) VALUES (4, 3, '2024-01-30', 120);
INSERT INTO MASTER_DETAIL (RECORD_NO, CONTACT_CODE, CHECK_IN_DATE, TOTAL_AMOUNT_A) VALUES (5, 4, '2024-01-29', 70);");
        }

        public string ConnectionString => Db.ConnectionString;

        public void Dispose() => Db.Dispose();
    }

    /// <summary>
    /// The name must match each test class's Collection attribute exactly; sharing the collection
    /// also keeps these tests from running in parallel with each other.
    /// </summary>
    [CollectionDefinition("vallaRa")]
    public class VallaRaCollection : ICollectionFixture<CrmDatabase>
    {
    }
}
