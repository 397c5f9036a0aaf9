/*
 * Exercises the CRM pipeline of vallaRa. BuildCRMRequest parses an XML request, BuildSQLQuery
 * turns it into SQL using the resource mapping and a variables mapping, and ExecuteSQLQuery runs
 * it against the shared CRM database. CRMConvert then turns the DataSet into CSV, XML, separated
 * text and an .xls file. The Queries theory pins the exact SQL for joins, grouping, ordering,
 * paging, variables and values that look like SQL. The facts cover an apostrophe in a filter
 * value, a failing query, and empty or multiline results. A test that adds a contact deletes it
 * again in finally.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using global::LormeRa;
using global::Structure;
using global::vallaRa;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Backend.Tests.VallaRa
{
    /// <summary>
    /// The vallaRa collection gives every test the same CrmDatabase instance through the
    /// constructor.
    /// </summary>
    [Collection("vallaRa")]
    public class CrmTests
    {
        readonly CrmDatabase db;

        public CrmTests(CrmDatabase db) { this.db = db; }

        // Guests who want marketing mail, from Canada or France, with a stay since 30 days before the audit date.
        const string Request = @"<DataRequestParam><OutputData>
<Fields><Field Name=""Name"" OrderBy=""1"" /><Field Name=""Country"" /><Field Name=""Arrival"" /><Field Name=""TotalAmount"" /></Fields></OutputData>
<Filter><AND><Fields>
  <Field Name=""Arrival"" Operation=""GreaterOrEqual""><Values><Value>@AUDITDATE</Value><Value DataType=""Int"" Operation=""Minus"">30</Value></Values></Field>
  <Field Name=""ReceiveMarketingEmail"">1</Field>
  <Field Name=""Country"" Operation=""In""><Values><Value>Canada</Value><Value>France</Value></Values></Field>
</Fields></AND></Filter></DataRequestParam>";

        [Fact]
        public void CrmRequestRunsAsSqlAndItsResultsConvertToEachFileType()
        {
            var request = CRM.BuildCRMRequest(Request);
            var sql = CRM.BuildSQLQuery(CRM.BuildMappingFromResources(), request, new CRMVariablesMapping());
            var results = CRM.ExecuteSQLQuery(db.ConnectionString, request, sql, out var error);
            // An empty error string means ExecuteSQLQuery succeeded.
            Assert.Equal("", error);

            // Only guests from Canada or France who want marketing mail and arrived recently
            // appear, ordered by name. Each value and header is quoted. The ampersand appears as
            // &amp; here, in the text output and in the xls file.
            Assert.Equal(string.Join(Environment.NewLine,
                "\"Name\";\"Country\";\"Arrival\";\"TotalAmount\"",
                "\"Ann Roy\";\"Canada\";\"2024-01-28\";\"250.13\"",
                "\"Cy Lee &amp; Co\";\"France\";\"2024-01-30\";\"120.00\""), CRMConvert.ConvertDatasetToCsv(results));

            // Parsing the XML turns the &amp; back into the plain & compared below.
            var xml = XDocument.Parse(CRMConvert.ConvertDatasetToXml(results)).Root.Elements("Result").ToList();
            Assert.Equal(new[] { "Ann Roy", "Cy Lee & Co" }, xml.Select(r => (string)r.Element("Name")));

            // ReadXML builds the file type from its attributes. The | separator goes between the
            // values, and no quotes are added.
            var fileType = XMLManager.ReadXML<CRMFileType>(@"<FileType Encoding=""UTF8"" Separator=""|"">txt</FileType>");
            Assert.Equal("Ann Roy|Canada|2024-01-28|250.13" + Environment.NewLine + "Cy Lee &amp; Co|France|2024-01-30|120.00",
                CRMConvert.ConvertDatasetToCacheMaxime(fileType, results));

            // ConvertDatasetToXls writes a file and returns its path, which finally deletes.
            var path = CRMConvert.ConvertDatasetToXls(results);
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    // The sheet is named Results; row 0 holds the column names and the data starts
                    // at row 1.
                    var sheet = new HSSFWorkbook(stream).GetSheet("Results");
                    Assert.Equal("TotalAmount", sheet.GetRow(0).GetCell(3).StringCellValue);
                    Assert.Equal("Cy Lee &amp; Co", sheet.GetRow(2).GetCell(0).StringCellValue);
                }
            }
            finally { File.Delete(path); }
        }

        /// <summary>
        /// Each pair is a request fragment and the exact SQL it must produce. RequestBuildsItsQuery
        /// wraps the fragment in DataRequestParam.
        /// </summary>
        public static TheoryData<string, string> Queries => new TheoryData<string, string>
        {
            // No filter, no WHERE; the guests' table is left out when no field of it is asked for.
            { "<OutputData><Fields><Field Name='Arrival' /></Fields></OutputData>",
              "select md.CHECK_IN_DATE as Arrival from MASTER_DETAIL md" },
            // A count beside plain fields groups by them; ordering is by position, paging and distinct come first.
            { "<OutputData Distinct='true' MaxLine='5' FirstLine='10'><Fields><Field Name='Country' OrderBy='1' OrderByType='desc' /><Field Name='ContactCode' Count='true' /></Fields></OutputData>",
              "select first 5 skip 10 distinct ci.COUNTRY as Country, count(*) as ContactCode from CONTACTS c left join CITY ci on c.CITY_ID = ci.CITY_ID group by 1 order by 1 desc" },
            // A value may name a request variable or another field; @@ stands for a plain @.
            { "<OutputData><Fields><Field Name='LastName' /></Fields></OutputData><Filter><AND><Fields><Field Name='Nights' Operation='GreaterOrEqual'>@MINNIGHTS</Field><Field Name='Arrival' Operation='Less'>@Departure</Field></Fields><OR><Fields><Field Name='Email'>@@example.com</Field></Fields></OR></AND></Filter>",
              "select c.LAST_NAME as LastName from CONTACTS c join MASTER_DETAIL md on c.CONTACT_CODE = md.CONTACT_CODE where md.NUMBER_NIGHTS >= 2 and md.CHECK_IN_DATE < md.CHECK_OUT_DATE and c.EMAIL_ADDRESS = '@example.com'" },
            // A value naming a field of another table joins that table.
            { "<OutputData><Fields><Field Name='LastName' /></Fields></OutputData><Filter><AND><Fields><Field Name='BirthDate' Operation='Less'>@Arrival</Field></Fields></AND></Filter>",
              "select c.LAST_NAME as LastName from CONTACTS c join MASTER_DETAIL md on c.CONTACT_CODE = md.CONTACT_CODE where c.BIRTH_DATE < md.CHECK_IN_DATE" },
            // A value that looks like SQL put in a filter is emptied.
            { "<OutputData><Fields><Field Name='LastName' /></Fields></OutputData><Filter><OR><Fields><Field Name='LastName'>x' or 'a'='a</Field><Field Name='FirstName'>drop table contacts</Field></Fields></OR></Filter>",
              "select c.LAST_NAME as LastName from CONTACTS c where c.LAST_NAME = '' or c.FIRST_NAME = ''" },
        };

        [Theory]
        [MemberData(nameof(Queries))]
        public void RequestBuildsItsQuery(string request, string sql)
        {
            // @MINNIGHTS maps to 2, the value the third case expects in place of the variable.
            var variables = XMLManager.ReadXML<CRMVariablesMapping>("<VariablesMapping><CRMVariables><CRMVariable Name='@MINNIGHTS'>2</CRMVariable></CRMVariables></VariablesMapping>");
            Assert.Equal(sql, CRM.BuildSQLQuery(CRM.BuildMappingFromResources(), CRM.BuildCRMRequest("<DataRequestParam>" + request + "</DataRequestParam>"), variables));
        }

        [Fact]
        public void AFilterValueWithAnApostropheFindsItsContact()
        {
            // The SQL literal doubles the apostrophe, while the filter below uses a single one.
            // Finding the row shows that the built query quotes the filter value correctly.
            db.Db.Execute("INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (9, 'Sean', 'O''Neil', 0, 0, 0);");
            try
            {
                var request = CRM.BuildCRMRequest("<DataRequestParam><OutputData><Fields><Field Name='Name' /></Fields></OutputData><Filter><AND><Fields><Field Name='LastName'>O'Neil</Field></Fields></AND></Filter></DataRequestParam>");
                var results = CRM.ExecuteSQLQuery(db.ConnectionString, request, CRM.BuildSQLQuery(CRM.BuildMappingFromResources(), request, new CRMVariablesMapping()), out var error);
                Assert.Equal("", error);
                // Name here joins the first and last names with a space.
                Assert.Equal("Sean O'Neil", results.Tables[0].Rows.Cast<DataRow>().Single()["Name"]);
            }
            finally { db.Db.Execute("DELETE FROM CONTACTS WHERE CONTACT_CODE = 9;"); }
        }

        [Fact]
        public void QueryThatFailsGivesAnErrorRowAndTheError()
        {
            // The SQL is passed in directly, so only the error path is tested: one row with a
            // fixed Error message, and the database's message in error.
            var results = CRM.ExecuteSQLQuery(db.ConnectionString, CRM.BuildCRMRequest(Request), "select NAME from NO_SUCH_TABLE", out var error);
            Assert.Equal("Request error, check parameters.", results.Tables[0].Rows[0]["Error"]);
            Assert.Contains("NO_SUCH_TABLE", error);
        }

        [Fact]
        public void EmptyResultsGiveAnEmptyRootEmptyTextAndTheCsvHeader()
        {
            var results = new DataSet();
            results.Tables.Add("Results").Columns.Add("Name");
            // With no rows, XML gives only the root, the text output is empty and CSV keeps its
            // header.
            Assert.Equal("<Results></Results>", CRMConvert.ConvertDatasetToXml(results));
            Assert.Equal("", CRMConvert.ConvertDatasetToCacheMaxime(XMLManager.ReadXML<CRMFileType>("<FileType Separator=';'>txt</FileType>"), results));
            Assert.Equal("\"Name\"", CRMConvert.ConvertDatasetToCsv(results));
        }

        [Fact]
        public void TextValuesLoseTheSeparatorAndLineBreaksSoEachRecordKeepsItsColumns()
        {
            var results = new DataSet();
            var table = results.Tables.Add("Results");
            table.Columns.Add("Name");
            table.Columns.Add("Address");
            table.Rows.Add("Ann Roy", "12 Main St|Apt 4\r\nMontreal");
            table.Rows.Add("Cy Lee", "Quebec");
            // The | and the CR LF inside the address are removed, not replaced, so each record
            // stays on one line with two columns.
            Assert.Equal("Ann Roy|12 Main StApt 4Montreal" + Environment.NewLine + "Cy Lee|Quebec",
                CRMConvert.ConvertDatasetToCacheMaxime(XMLManager.ReadXML<CRMFileType>("<FileType Separator='|'>txt</FileType>"), results));
        }
    }
}
