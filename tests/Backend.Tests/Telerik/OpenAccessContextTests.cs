/*
 * Tests, against a throwaway database file, how the OpenAccess context reads, tracks and writes
 * attribute-mapped entities, how it runs stored procedures and raw SQL, and how it loads
 * relations. The constructor builds a fresh schema for each test, since xUnit makes a new instance
 * of the class per test. It also seeds two items and one line. Each test then changes data through
 * the context and checks the committed result through Other. Other uses its own connection, so it
 * sees only what the context has really written. It is also used to change rows behind the
 * context's back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;
using Xunit;

namespace Backend.Tests.OpenAccess
{
    /// <summary>An entity mapped the way 005's are: [Table], and [Column] with [Storage] on each property.</summary>
    [Table("ORM_ITEMS")]
    public class OrmItem : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing fields that the [Storage] attributes name by string, so renaming one means
        /// renaming its attribute value too.
        /// </summary>
        private int _rECORDNO;
        private string _cODE;
        private decimal? _aMOUNT;
        private DateTime? _tHISTIME;
        private char? _fLAG;

        /// <summary>
        /// IsBackendCalculated leaves the key to the BEFORE INSERT trigger. The generator is set to
        /// 100, so the first object added gets 101, which is what Add_TakesTheDatabaseKey expects.
        /// </summary>
        [Column("RECORD_NO", OpenAccessType = OpenAccessType.Int32, IsPrimaryKey = true, IsBackendCalculated = true, SqlType = "INTEGER")]
        [Storage("_rECORDNO")]
        public virtual int RECORD_NO { get { return _rECORDNO; } set { _rECORDNO = value; } }

        [Column("CODE", OpenAccessType = OpenAccessType.VarChar, IsNullable = true, Length = 10, SqlType = "VARCHAR")]
        [Storage("_cODE")]
        public virtual string CODE { get { return _cODE; } set { _cODE = value; } }

        [Column("AMOUNT", OpenAccessType = OpenAccessType.Decimal, IsNullable = true, Length = 15, Scale = 2, SqlType = "DECIMAL")]
        [Storage("_aMOUNT")]
        public virtual decimal? AMOUNT { get { return _aMOUNT; } set { _aMOUNT = value; } }

        [Column("THIS_TIME", OpenAccessType = OpenAccessType.Time, IsNullable = true, SqlType = "TIME")]
        [Storage("_tHISTIME")]
        public virtual DateTime? THIS_TIME { get { return _tHISTIME; } set { _tHISTIME = value; } }

        [Column("FLAG", OpenAccessType = OpenAccessType.Char, IsNullable = true, Length = 1, SqlType = "CHAR")]
        [Storage("_fLAG")]
        public virtual char? FLAG { get { return _fLAG; } set { _fLAG = value; } }

        /// <summary>
        /// The list is created up front so that a new item can take children before it is saved.
        /// </summary>
        private IList<OrmLine> _lINES = new List<OrmLine>();

        /// <summary>
        /// InverseProperty ties this list to OrmLine.ITEM. A line added here is saved with ITEM_NO
        /// set to this item's key, as the Relations test checks.
        /// </summary>
        [Telerik.OpenAccess.Collection(InverseProperty = "ITEM")]
        [Storage("_lINES")]
        public virtual IList<OrmLine> LINES { get { return _lINES; } }
    }

    /// <summary>A child row of OrmItem, with its reference back as 005's relations are declared.</summary>
    [Table("ORM_LINES")]
    public class OrmLine : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        private int _rECORDNO;
        private int? _iTEMNO;
        private string _tEXT;
        private OrmItem _iTEM;

        [Column("RECORD_NO", OpenAccessType = OpenAccessType.Int32, IsPrimaryKey = true, IsBackendCalculated = true, SqlType = "INTEGER")]
        [Storage("_rECORDNO")]
        public virtual int RECORD_NO { get { return _rECORDNO; } set { _rECORDNO = value; } }

        [Column("ITEM_NO", OpenAccessType = OpenAccessType.Int32, IsNullable = true, SqlType = "INTEGER")]
        [Storage("_iTEMNO")]
        public virtual int? ITEM_NO { get { return _iTEMNO; } set { _iTEMNO = value; } }

        [Column("TEXT", OpenAccessType = OpenAccessType.VarChar, IsNullable = true, Length = 10, SqlType = "VARCHAR")]
        [Storage("_tEXT")]
        public virtual string TEXT { get { return _tEXT; } set { _tEXT = value; } }

        /// <summary>
        /// Maps ITEM_NO onto OrmItem.RECORD_NO. The context reads the reference by that key, and
        /// the Relations test expects the same instance a query for that key returns.
        /// </summary>
        [ForeignKeyAssociation(ConstraintName = "ORM_LINES_ITEM", ForeignKeyColumns = "ITEM_NO", TargetFields = "RECORD_NO")]
        [Storage("_iTEM")]
        public virtual OrmItem ITEM { get { return _iTEM; } set { _iTEM = value; } }
    }

    /// <summary>
    /// Not mapped to a table. ExecuteQuery fills it by matching the procedure's output column names
    /// OUTCOUNT and OUTTOTAL to these properties.
    /// </summary>
    public class OrmTotal
    {
        public int? OUTCOUNT { get; set; }
        public decimal? OUTTOTAL { get; set; }
    }

    public class ItemsModel : OpenAccessContext
    {
        /// <summary>
        /// Built once for the type from the entity attributes and shared by every ItemsModel. Each
        /// instance still gets its own BackendConfiguration.
        /// </summary>
        static readonly MetadataSource metadataSource = AttributesMetadataSource.FromContext(typeof(ItemsModel));
        public ItemsModel(string connection) : base(connection, new BackendConfiguration(), metadataSource) { }
        public IQueryable<OrmItem> Items => GetAll<OrmItem>();
        public IQueryable<OrmLine> Lines => GetAll<OrmLine>();
        public IObjectScope Scope => GetScope();
    }

    /// <summary>
    /// Disposable so that xUnit tears down the context and the database after each test.
    /// </summary>
    public sealed class OpenAccessContextTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();
        readonly string connectionString;
        readonly ItemsModel context;

        public OpenAccessContextTests()
        {
            // Both triggers draw from ORM_ITEMS_GEN, so item and line keys share one sequence
            // starting after 100. The seed rows are inserted with explicit keys 1 and 2, which the
            // triggers leave as they are.
            db.Execute(@"CREATE TABLE ORM_ITEMS (RECORD_NO INTEGER NOT NULL PRIMARY KEY, CODE VARCHAR(10), AMOUNT DECIMAL(15,2), THIS_TIME TIME, FLAG CHAR(1));
CREATE GENERATOR ORM_ITEMS_GEN;
SET GENERATOR ORM_ITEMS_GEN TO 100;
CREATE TABLE ORM_LINES (RECORD_NO INTEGER NOT NULL PRIMARY KEY, ITEM_NO INTEGER, TEXT VARCHAR(10));
SET TERM ^ ;
CREATE TRIGGER ORM_ITEMS_BI FOR ORM_ITEMS BEFORE INSERT AS BEGIN IF (NEW.RECORD_NO IS NULL) THEN NEW.RECORD_NO = GEN_ID(ORM_ITEMS_GEN, 1); END^
CREATE TRIGGER ORM_LINES_BI FOR ORM_LINES BEFORE INSERT AS BEGIN IF (NEW.RECORD_NO IS NULL) THEN NEW.RECORD_NO = GEN_ID(ORM_ITEMS_GEN, 1); END^
CREATE PROCEDURE ORM_ADD (INCODE VARCHAR(10), INAMOUNT DECIMAL(15,2)) AS BEGIN INSERT INTO ORM_ITEMS (CODE, AMOUNT) VALUES (:INCODE, :INAMOUNT); END^
CREATE PROCEDURE ORM_TOTAL (INCODE VARCHAR(10)) RETURNS (OUTCOUNT INTEGER, OUTTOTAL DECIMAL(15,2)) AS
BEGIN SELECT COUNT(*), SUM(AMOUNT) FROM ORM_ITEMS WHERE CODE = :INCODE INTO :OUTCOUNT, :OUTTOTAL; SUSPEND; END^
SET TERM ; ^
INSERT INTO ORM_ITEMS VALUES (1, 'A', 1.00, '08:15:00', 'N');
INSERT INTO ORM_ITEMS VALUES (2, 'B', 2.00, NULL, NULL);
INSERT INTO ORM_LINES VALUES (1, 1, 'first');");
            // Pooling is turned off, so a connection closed by the context or by Other is really
            // closed rather than kept in a pool, leaving no attachment behind when the folder is
            // deleted.
            connectionString = db.ConnectionString + ";pooling=false";
            context = new ItemsModel(connectionString);
        }

        /// <summary>
        /// The context goes first: db.Dispose deletes the database folder and drops the
        /// process-wide references to it.
        /// </summary>
        public void Dispose()
        {
            context.Dispose();
            db.Dispose();
        }

        /// <summary>Runs SQL on a connection of its own (committed) and returns the first row, if any.</summary>
        object[] Other(string sql)
        {
            using (var connection = new FbConnection(connectionString))
            {
                connection.Open();
                using (var command = new FbCommand(sql, connection))
                using (var reader = command.ExecuteReader())
                {
                    // Returns null when the query yields no row, which the delete test uses to
                    // show a row is gone.
                    if (!reader.Read()) return null;
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    return row;
                }
            }
        }

        [Fact]
        public void SaveChanges_WritesOnlyTheColumnsChangedOnALoadedObject()
        {
            // A TIME column comes back in the entity as a DateTime on day 1 of year 1 carrying
            // only the time of day.
            var a = context.Items.Single(i => i.CODE == "A");
            Assert.Equal(new DateTime(1, 1, 1, 8, 15, 0), a.THIS_TIME);
            // Changes AMOUNT from 1.00 to 9 outside the context. If SaveChanges rewrote every
            // column, the loaded 1.00 would overwrite it.
            Other("UPDATE ORM_ITEMS SET AMOUNT = 9 WHERE RECORD_NO = 1");

            a.CODE = "C";
            context.SaveChanges();

            // The identity map hands back the tracked object rather than a new one.
            Assert.Same(a, context.Items.First(i => i.RECORD_NO == 1));
            // AMOUNT still reads 9.00, so the update touched CODE alone.
            Assert.Equal(new object[] { "C", 9.00m }, Other("SELECT CODE, AMOUNT FROM ORM_ITEMS WHERE RECORD_NO = 1"));
        }

        [Fact]
        public void Add_TakesTheDatabaseKey_ThenUpdatesAndDeletesByIt()
        {
            var item = new OrmItem { CODE = "N", AMOUNT = 3.5m, THIS_TIME = DateTime.Today.AddHours(10.5), FLAG = 'Y' };
            context.Add(item);
            context.SaveChanges();
            // 101 is the generator's next value after 100, read back into the object once the
            // insert is done.
            Assert.Equal(101, item.RECORD_NO);
            // Read raw, THIS_TIME comes back as a TimeSpan with the date part dropped, and the
            // char FLAG comes back as a one-character string.
            Assert.Equal(new object[] { "N", new TimeSpan(10, 30, 0), "Y" }, Other("SELECT CODE, THIS_TIME, FLAG FROM ORM_ITEMS WHERE RECORD_NO = 101"));

            item.AMOUNT = 4m;
            context.SaveChanges();
            Assert.Equal(4.00m, Other("SELECT AMOUNT FROM ORM_ITEMS WHERE RECORD_NO = 101")[0]);

            // The objects come from an SQL query typed as OrmItem, so they are tracked and can be
            // handed straight to Delete.
            context.Delete(context.Scope.GetSqlQuery("select * from orm_items where record_no = 101", typeof(OrmItem)).Execute().Cast<OrmItem>().ToList());
            context.SaveChanges();
            Assert.Null(Other("SELECT * FROM ORM_ITEMS WHERE RECORD_NO = 101"));
        }

        [Fact]
        public void ClearChanges_DropsPendingWorkAndRestoresLoadedValues()
        {
            var b = context.Items.Single(i => i.RECORD_NO == 2);
            b.CODE = "Z";
            context.Add(new OrmItem { CODE = "X" });
            context.Delete(context.Items.Single(i => i.RECORD_NO == 1));

            // Drops all three pending changes, the modification, the add and the delete, and puts
            // b's loaded values back. The following SaveChanges then has nothing to write.
            context.ClearChanges();
            context.SaveChanges();

            Assert.Equal("B", b.CODE);
            // COUNT is cast so that it compares equal to the int 2. The count of 2 and MAX(CODE)
            // of B show that no row was added, deleted or renamed.
            Assert.Equal(new object[] { 2, "B" }, Other("SELECT CAST(COUNT(*) AS INTEGER), MAX(CODE) FROM ORM_ITEMS"));
        }

        [Fact]
        public void GetAll_ReadsTheTableEachTimeTheQueryRuns()
        {
            // Only built here; nothing runs until the query is enumerated.
            var query = context.Items.Where(i => i.AMOUNT > 1m).OrderByDescending(i => i.CODE);
            Other("INSERT INTO ORM_ITEMS (CODE, AMOUNT) VALUES ('E', 5)");
            // The query runs after the outside insert and sees E with amount 5. Item A (1.00)
            // fails the "> 1" test, so ordering by code descending gives E, then B.
            Assert.Equal(new[] { "E", "B" }, query.Select(i => i.CODE).ToList());
            // Count runs the query again, so it sees the same two rows.
            Assert.Equal(2, query.Count());
        }

        [Fact]
        public void StoredProcedures_TakeTheInputsByPositionAndReturnTheirRows()
        {
            var inputs = new List<SqlParameter> { new SqlParameter("INCODE", OpenAccessType.Varchar), new SqlParameter("INAMOUNT", OpenAccessType.Decimal) };
            // The quoted name followed by one ? per parameter is the call syntax given to
            // ExecuteStoredProcedure. The values after the list fill the ? marks in order.
            context.ExecuteStoredProcedure<object>("'ORM_ADD' ?,?", inputs, "A", 4m);

            var parameters = new List<SqlParameter> { new SqlParameter("INCODE", OpenAccessType.Varchar),
                new SqlParameter("OUTCOUNT", OpenAccessType.Int32, ParameterMode.InputOutput), new SqlParameter("OUTTOTAL", OpenAccessType.Decimal, ParameterMode.InputOutput) };
            // The InputOutput parameters still need a value of the right type in their positions,
            // hence 0 and 0m. Their results come back in outputs, keyed by name.
            object[] rows = context.ExecuteStoredProcedure<object>("'ORM_TOTAL' ?,?,?", parameters, out IDictionary<string, object> outputs, "A", 0, 0m);
            // Code A now has the seeded 1.00 and the added 4, so the count is 2 and the total is
            // 1.00 + 4 = 5.00. The one row comes back as an object[].
            Assert.Equal(new object[] { 2, 5.00m }, (object[])rows.Single());
            Assert.Equal(5.00m, outputs["OUTTOTAL"]);

            var total = new OAParameter { ParameterName = "OUTTOTAL", Direction = ParameterDirection.Output };
            // In this form the procedure name is given as a double-quoted identifier. The row is
            // mapped to OrmTotal by column name, and the Output parameter object is filled in
            // place.
            var result = context.ExecuteQuery<OrmTotal>("\"ORM_TOTAL\"", CommandType.StoredProcedure, new OAParameter { ParameterName = "INCODE", Value = "A" }, total);
            Assert.Equal(2, result.Single().OUTCOUNT);
            Assert.Equal(5.00m, total.Value);
        }

        [Fact]
        public void GetSqlQuery_ReturnsRowsWithNullsOrObjects_AndDatabaseErrorsAsDataStoreException()
        {
            // With no type given, each row is an object[] and a NULL column is null. Rows are
            // ordered by key, so index 1 is record 2, item B, which has no FLAG.
            var rows = context.Scope.GetSqlQuery("select code, flag from orm_items order by record_no").Execute();
            Assert.Equal(new object[] { "B", null }, (object[])rows[1]);
            var command = context.Connection.CreateCommand();
            command.CommandText = "select * from orm_items where code = @code";
            command.Parameters.Add(new FbParameter("@code", "B"));
            // The command runs on the context's own connection. Translate turns the reader's rows
            // into OrmItem objects.
            using (var reader = command.ExecuteReader()) Assert.Equal(2, context.Translate<OrmItem>(reader).Single().RECORD_NO);
            // An error raised by the database surfaces as OpenAccess's DataStoreException.
            Assert.Throws<DataStoreException>(() => context.Scope.GetSqlQuery("select * from no_such_table").Execute());
        }

        [Fact]
        public void Relations_AReferenceIsReadByItsKey_AListWhenFirstUsed_AndANewChildTakesTheParentsKey()
        {
            var line = context.Lines.Single(l => l.RECORD_NO == 1);
            var item = line.ITEM;
            Assert.Equal("A", item.CODE);
            Assert.Same(item, context.Items.Single(i => i.RECORD_NO == 1));

            // Inserted after the item was loaded but before its LINES were touched, so the list,
            // read when first used, includes it.
            Other("INSERT INTO ORM_LINES VALUES (2, 1, 'second')");
            Assert.Equal(new[] { "first", "second" }, item.LINES.Select(l => l.TEXT).OrderBy(t => t));
            // The list holds the line already tracked, not a second copy.
            Assert.Same(line, item.LINES.Single(l => l.RECORD_NO == 1));
            Assert.Empty(context.Items.Single(i => i.RECORD_NO == 2).LINES);

            // The new line has no ITEM set and no ITEM_NO. Saving takes the parent's key 1 from
            // the list it was added to.
            item.LINES.Add(new OrmLine { TEXT = "new" });
            context.SaveChanges();
            Assert.Equal(1, Other("SELECT ITEM_NO FROM ORM_LINES WHERE TEXT = 'new'")[0]);
        }

        [Fact]
        public void Metadata_GivesTheStringColumnsTheirDatabaseLengths()
        {
            // AMOUNT is declared with a Length of 15 but shows none here, so the filter below
            // keeps only CODE, with its VARCHAR(10) length.
            var columns = context.Metadata.PersistentTypes.Single(t => t.FullName == typeof(OrmItem).FullName).Table.Columns;
            // FLAG, a CHAR(1) held in a char, is no string column: 033's LimitString reads those as strings.
            Assert.Equal(new[] { "CODE:10:1002" }, columns.Where(c => c.Length != null).Select(c => c.Name + ":" + c.Length + ":" + c.AdoType));
        }
    }
}
