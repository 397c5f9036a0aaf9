/*
 * Checks how file names are built from an XML Filename element. Build wraps the given inner XML,
 * deserialises it with XMLManager and passes it, with the fixture's connection string and a fixed
 * run time of 1 February 2024 10:30, to FilenameParser, so each expected name is fixed except in
 * the system date case.
 */
using System;
using global::LormeRa;
using global::Structure;
using global::vallaRa;
using Xunit;

namespace Backend.Tests.VallaRa
{
    [Collection("vallaRa")]
    public class FilenameTests
    {
        readonly CrmDatabase db;

        public FilenameTests(CrmDatabase db) { this.db = db; }

        static string Build(CrmDatabase db, string values) => FilenameParser.BuildFilename(db.ConnectionString,
            XMLManager.ReadXML<CRMFilename>("<Filename>" + values + "</Filename>"), new DateTime(2024, 2, 1, 10, 30, 0));

        [Fact]
        public void FilenameExpandsItsVariablesAndTheirArithmetic()
        {
            // @AUDITDATE reads 2024-01-31 from the fixture, and the Date value with Plus 1 after
            // it makes that 20240201; @EXECUTEDATE with HHmm gives 1030 from Build's run time.
            Assert.Equal("HOTEL_20240201_1030", Build(db, @"<Values><Value>HOTEL_</Value><Value Format=""yyyyMMdd"">@AUDITDATE</Value>
<Value DataType=""Date"" Operation=""Plus"">1</Value><Value>_</Value><Value Format=""HHmm"">@EXECUTEDATE</Value></Values>"));
        }

        /// <summary>@SYSTEMDATE is the database's clock, read through ib_udf's substr.</summary>
        [Fact]
        public void SystemDateNamesTheFileByTheDatabaseClock()
        {
            // The expected name uses the test machine's local date, so the database clock must be
            // on the same day.
            Assert.Equal("EXPORT_" + DateTime.Now.ToString("yyyyMMdd"), Build(db, @"<Values><Value>EXPORT_</Value><Value Format=""yyyyMMdd"">@SYSTEMDATE</Value></Values>"));
        }

        [Theory]
        // A fixed name wins over the values.
        [InlineData("export <Values><Value>@AUDITDATE</Value></Values>", "export")]
        // The default format; blank values are skipped and an unknown @ name stays as it is.
        [InlineData("<Values><Value>@AUDITDATE</Value><Value DataType='Date' Operation='Minus'>1</Value><Value> </Value><Value>@HOTEL</Value></Values>", "2024-01-30 00.00.00@HOTEL")]
        public void FilenameRules(string filename, string expected)
        {
            // In the second case, the audit date minus one day gives 2024-01-30 at midnight in the
            // default layout.
            Assert.Equal(expected, Build(db, filename));
        }
    }
}
