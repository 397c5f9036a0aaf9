/*
 * Drives the error messages tab as a user would, through its WinForms and Infragistics controls
 * hosted by TabHost, then checks both the grids and the Firebird rows. xUnit creates a new
 * instance for each test, so every test gets its own host, seeded database and tab, which Dispose
 * releases. Rows turns a query's result into a short "a,b;c,d" string for comparison. Type edits a
 * grid cell through the DataGridView shown inside the grid. TabHost.WhenOpen sets up the answer
 * for a dialog before the click that opens it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Backend.Tests.InterfaceConfig;
using ErrorMessages;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Backend.Tests.ErrorMessagesTab
{
    /// <summary>
    /// The error messages tab (007) of an Allerel user (code 1) on a database holding an error, a warning and a default
    /// strategy: its messages and strategies as the user handles them, stored in ERROR_MESSAGES, ERROR_STRATEGIES,
    /// ERROR_STRATEGY_INTERFACES and WEB_CUSTOMER_DESCRIPTIONS.
    /// </summary>
    [Collection("configuration tabs")]
    public sealed class ErrorMessagesTests : IDisposable
    {
        /// <summary>
        /// The seed holds error E100 (with an English description linked by its code), warning
        /// W200, and the DEFAULT strategy for all errors and interfaces. Both sequences restart at
        /// 10, so records the tests create get numbers past the seeded 1 and 2.
        /// </summary>
        readonly TabHost host = new TabHost(
            "INSERT INTO ERROR_MESSAGES (RECORD_NO, CODE, CREATED_BY) VALUES (1, 'E100', 1);"
            + "INSERT INTO ERROR_MESSAGES (RECORD_NO, CODE, CREATED_BY) VALUES (2, 'W200', 1);"
            + "ALTER SEQUENCE LAST_ERROR_MESSAGES RESTART WITH 10;"
            + "INSERT INTO WEB_CUSTOMER_DESCRIPTIONS (TABLE_LINK, TABLE_NAME, LANGUAGE_CODE, DESCRIPTION) VALUES ('E100', 'error_messages', 'en', 'Room not found');"
            + "INSERT INTO ERROR_STRATEGIES (RECORD_NO, CODE, IS_DEFAULT, IS_STANDARD, ORIGIN, APPLY_ALL_ERRORS, APPLY_ALL_INTERFACES, FREQUENCY) VALUES (1, 'DEFAULT', 1, 0, 0, 1, 1, 0);"
            + "ALTER SEQUENCE LAST_ERROR_STRATEGIES RESTART WITH 10;");
        readonly global::ErrorMessages.ErrorMessagesTab tab;

        public ErrorMessagesTests()
        {
            // The tab is built on the host's DSN combo box, then given the DSN name, the language
            // "en" and user 1.
            tab = host.Show(new global::ErrorMessages.ErrorMessagesTab(host.ComboBoxDsn));
            tab.SetParameters(host.Dsn.Name, "en", true, 1);
            TabHost.Pump();
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// Fills a DataTable and joins each row's values with commas and the rows with semicolons.
        /// Trim strips the trailing padding of character columns. A null value, such as the empty
        /// French description, becomes an empty field: "en,Rate not found;fr,".
        /// </summary>
        string Rows(string sql)
        {
            using (var connection = new FbConnection(host.Db.ConnectionString))
            {
                var table = new DataTable();
                new FbDataAdapter(sql, connection).Fill(table);
                return string.Join(";", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => Convert.ToString(v).Trim()))));
            }
        }

        UltraGrid Grid(string name) => TabHost.Find<UltraGrid>(tab, name);

        /// <summary>
        /// Single throws when no row or more than one row matches, so a test fails instead of
        /// picking an arbitrary row. Equals compares the boxed values, so an int match finds an int
        /// cell.
        /// </summary>
        static UltraGridRow Row(UltraGrid grid, string column, object value) => grid.Rows.Cast<UltraGridRow>().Single(r => Equals(r.GetCellValue(column), value));

        /// <summary>Types into a cell of the grid's view that shows the column (the child band's one under the active
        /// row for a translation), in the row whose match column holds the value, and leaves the cell.</summary>
        static void Type(UltraGrid grid, string matchColumn, object match, string column, string text)
        {
            // Only a visible view that has the column qualifies. For a translation, that is the
            // child band's view under the active row, which is why the tests set ActiveRow before
            // typing a translation.
            var view = grid.Controls.OfType<DataGridView>().Single(v => v.Visible && v.Columns.Contains(column));
            int row = Enumerable.Range(0, view.RowCount).Single(i => Equals(view[view.Columns[matchColumn].Index, i].Value, match));
            view.CurrentCell = view[view.Columns[column].Index, row];
            // The text goes in through the editing control, and EndEdit commits it. That commit is
            // what makes the tab store the value or refuse it, and pumping afterwards lets it
            // finish.
            view.BeginEdit(true);
            ((TextBox)view.EditingControl).Text = text;
            view.EndEdit();
            TabHost.Pump();
        }

        [Fact]
        public void Messages_AreListedByType_AddedRecodedAndTranslated()
        {
            TabHost.Find<CheckBox>(tab, "ButtonErrorMessages").Checked = true;
            TabHost.Pump();
            var grid = Grid("GridErrorMessages");
            // The grid shows codes as numbers without their type letter. The radio buttons filter
            // errors and warnings, so only 100 shows at first.
            Assert.Equal(new object[] { 100 }, grid.Rows.GetFilteredInNonGroupByRows().Select(r => r.GetCellValue("ErrorCode")).ToArray());
            Assert.Equal("Room not found", Row(grid, "ErrorCode", 100).GetCellValue("ErrorMessage"));
            TabHost.Find<RadioButton>(tab, "radioButtonWarning").Checked = true;
            Assert.Equal(new object[] { 200 }, grid.Rows.GetFilteredInNonGroupByRows().Select(r => r.GetCellValue("ErrorCode")).ToArray());
            TabHost.Find<RadioButton>(tab, "radioButtonError").Checked = true;

            // The next free number is proposed; the message is stored with its type letter and its translations.
            TabHost.WhenOpen<CreateErrorMessagesWindow>(window =>
            {
                Assert.Equal("101", TabHost.Find<TextBox>(window, "TextBoxCode").Text);
                TabHost.Find<TextBox>(window, "TextBoxExternalId").Text = "X-7";
                // Only the English row of the languages grid is filled. The French row is still
                // stored, with an empty description, as the query after the click shows.
                TabHost.Find<DataGridView>(window, "GridLanguages").Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[0].Value, "en")).Cells[1].Value = "Rate not found";
                TabHost.Find<Button>(window, "ButtonOk").PerformClick();
            });
            TabHost.Find<Button>(tab, "ButtonAddErrorMessage").PerformClick();
            TabHost.Pump();
            Assert.Equal("E101,X-7", Rows("SELECT CODE, EXTERNAL_ID FROM ERROR_MESSAGES WHERE CODE = 'E101'"));
            Assert.Equal("en,Rate not found;fr,", Rows("SELECT LANGUAGE_CODE, DESCRIPTION FROM WEB_CUSTOMER_DESCRIPTIONS WHERE TABLE_LINK = 'E101' ORDER BY LANGUAGE_CODE"));

            // A code that another error has is refused (the cell goes back); a free one is stored.
            MessageBoxAnswer.Press("OK");
            // The message box answer is set before the edit that raises the refusal. 101 now
            // belongs to the error just added, so the row keeps E100.
            Type(grid, "ErrorCode", 100, "ErrorCode", "101");
            Assert.Equal("E100", Rows("SELECT CODE FROM ERROR_MESSAGES WHERE RECORD_NO = 1"));
            Assert.Equal(100, Row(grid, "ErrorId", 1).GetCellValue("ErrorCode"));
            // 150 is free, so the code is stored with its E letter, and the row still shows its
            // message afterwards.
            Type(grid, "ErrorCode", 100, "ErrorCode", "150");
            Assert.Equal("E150", Rows("SELECT CODE FROM ERROR_MESSAGES WHERE RECORD_NO = 1"));
            Assert.Equal("Room not found", Row(grid, "ErrorCode", 150).GetCellValue("ErrorMessage"));

            // A language without translation gets one; one that has it is changed.
            grid.ActiveRow = Row(grid, "ErrorCode", 101);
            TabHost.Pump();
            Type(grid, "ErrorTranslationLanguage", "fr", "ErrorTranslationDesc", "Tarif introuvable");
            // The row is made active again before the second translation so its child view is the
            // one found.
            grid.ActiveRow = Row(grid, "ErrorCode", 101);
            TabHost.Pump();
            Type(grid, "ErrorTranslationLanguage", "en", "ErrorTranslationDesc", "No such rate");
            Assert.Equal("en,No such rate;fr,Tarif introuvable", Rows("SELECT LANGUAGE_CODE, DESCRIPTION FROM WEB_CUSTOMER_DESCRIPTIONS WHERE TABLE_LINK = 'E101' ORDER BY LANGUAGE_CODE"));
        }

        [Fact]
        public void Strategies_AreCreatedChangedAndDeletedWithTheirInterfaces()
        {
            var grid = Grid("GridErrorStrategies");
            // At first only the seeded DEFAULT strategy is listed.
            Assert.Equal(new object[] { "DEFAULT" }, grid.Rows.Cast<UltraGridRow>().Select(r => r.GetCellValue("ErrorStrategiesCode")).ToArray());

            // A strategy for one interface, SL1 (protocol 2).
            TabHost.WhenOpen<ErrorStrategiesWindow>(window =>
            {
                TabHost.Find<TextBox>(window, "TextBoxStrategyCode").Text = "ST1";
                // Unchecking all first leaves SL1 as the only checked interface, so the strategy
                // is stored with APPLY_ALL_INTERFACES 0 and one interface row.
                TabHost.Find<Button>(window, "buttonUnCheckAll").PerformClick();
                var interfaces = TabHost.Find<UltraCombo>(window, "ultraComboSelectInterface");
                ((ICheckedItemList)interfaces).SetCheckState(interfaces.Rows.Cast<UltraGridRow>().Single(r => Equals(r.GetCellValue("Description"), "SL1")).Index, CheckState.Checked);
                TabHost.Find<Button>(window, "ButtonAddErrorStrategy").PerformClick();
            });
            TabHost.Find<Button>(tab, "ButtonAddErrorStrategies").PerformClick();
            TabHost.Pump();
            Assert.Equal("ST1,0", Rows("SELECT CODE, APPLY_ALL_INTERFACES FROM ERROR_STRATEGIES WHERE CODE <> 'DEFAULT'"));
            Assert.Equal("2", Rows("SELECT PROTOCOL FROM ERROR_STRATEGY_INTERFACES WHERE ERROR_STRATEGY_RECORD_NO = (SELECT RECORD_NO FROM ERROR_STRATEGIES WHERE CODE = 'ST1')"));

            // Changed: Hobic (1) in the place of SL1.
            grid.ActiveRow = Row(grid, "ErrorStrategiesCode", "ST1");
            // The Update button opens the same window for the active row, ST1, with its current
            // interfaces checked.
            TabHost.WhenOpen<ErrorStrategiesWindow>(window =>
            {
                var interfaces = TabHost.Find<UltraCombo>(window, "ultraComboSelectInterface");
                int Index(string name) => interfaces.Rows.Cast<UltraGridRow>().Single(r => Equals(r.GetCellValue("Description"), name)).Index;
                ((ICheckedItemList)interfaces).SetCheckState(Index("SL1"), CheckState.Unchecked);
                ((ICheckedItemList)interfaces).SetCheckState(Index("Hobic"), CheckState.Checked);
                TabHost.Find<Button>(window, "ButtonAddErrorStrategy").PerformClick();
            });
            TabHost.Find<Button>(tab, "ButtonUpdateErrorStrategies").PerformClick();
            TabHost.Pump();
            // A single row with protocol 1 shows that SL1's row was replaced, not kept beside
            // Hobic.
            Assert.Equal("1", Rows("SELECT PROTOCOL FROM ERROR_STRATEGY_INTERFACES WHERE ERROR_STRATEGY_RECORD_NO = (SELECT RECORD_NO FROM ERROR_STRATEGIES WHERE CODE = 'ST1')"));

            // The default strategy cannot be deleted; ST1 can.
            grid.ActiveRow = Row(grid, "ErrorStrategiesCode", "DEFAULT");
            // With DEFAULT active, the delete button is disabled, so no click is attempted on it.
            Assert.False(TabHost.Find<Button>(tab, "ButtonDeleteErrorStrategies").Enabled);
            grid.ActiveRow = Row(grid, "ErrorStrategiesCode", "ST1");
            TabHost.Find<Button>(tab, "ButtonDeleteErrorStrategies").PerformClick();
            TabHost.Pump();
            // Both the table and the grid are checked, so the deletion is shown in the database
            // and on screen.
            Assert.Equal("DEFAULT", Rows("SELECT CODE FROM ERROR_STRATEGIES"));
            Assert.Equal(new object[] { "DEFAULT" }, grid.Rows.Cast<UltraGridRow>().Select(r => r.GetCellValue("ErrorStrategiesCode")).ToArray());
        }
    }
}
