/*
 * Drives the web site tab through its own controls on a seeded database, then reads back what
 * reached WEB_CONFIG, WEB_CUSTOMER_DESCRIPTIONS and ROOM_TYPES. Each test gets a new TabHost and
 * tab. The constructor shows the tab, calls SetParameters and then pumps messages, so the tab has
 * loaded before a test touches it. Rows flattens a query into one string, so each database check
 * is a single comparison. A second class calls the address checks of WebGroup directly, without
 * any window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Backend.Tests.InterfaceConfig;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using SpiceLogic.WinHTMLEditor.WinForm;
using WebGroupConfig.Logic;
using WebGroupConfig.UI;
using Xunit;

namespace Backend.Tests.WebGroup
{
    /// <summary>
    /// The web site tab (050) of an Allerel user (code 1) on a database with two languages and the room types DBL (10
    /// rooms, its English short description stored) and STE (none, so not listed).
    /// </summary>
    [Collection("configuration tabs")]
    public sealed class WebGroupConfigTests : IDisposable
    {
        /// <summary>
        /// The seed SQL is one string of three statements; STE gets ROOM_COUNT 0 while DBL gets 10.
        /// </summary>
        readonly TabHost host = new TabHost(
            "INSERT INTO ROOM_TYPES (ROOM_TYPE_CODE, RG_RECORD_NO, ROOM_COUNT, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL) VALUES ('DBL', 1, 10, 0, 0, 0, 0);"
            + "INSERT INTO ROOM_TYPES (ROOM_TYPE_CODE, RG_RECORD_NO, ROOM_COUNT, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL) VALUES ('STE', 1, 0, 0, 0, 0, 0);"
            + "INSERT INTO WEB_CUSTOMER_DESCRIPTIONS (TABLE_LINK, TABLE_NAME, LANGUAGE_CODE, DESCRIPTION) VALUES ('DBL', 'room_types_short', 'en', 'Double');");
        readonly WebGroupTab tab;

        public WebGroupConfigTests()
        {
            // The tab is given the host's DSN combo box before it is shown.
            tab = host.Show(new WebGroupTab(host.ComboBoxDsn));
            // The arguments are the DSN name, the language "en", a flag and user code 1; the
            // general-settings test repeats this exact call to reload from the database.
            tab.SetParameters(host.Dsn.Name, "en", true, 1);
            TabHost.Pump();
        }

        public void Dispose() => host.Dispose();

        string Rows(string sql)
        {
            // Each call opens its own connection, so it sees what the tab has committed so far,
            // not the tab's own state.
            using (var connection = new FbConnection(host.Db.ConnectionString))
            {
                var table = new DataTable();
                // Fill opens and closes the closed connection itself.
                new FbDataAdapter(sql, connection).Fill(table);
                // Rows are joined with ";" and values with ",", so rows (a, b) and (c, d) give
                // "a,b;c,d" and no rows give "". A DBNull becomes "" through Convert.ToString,
                // which is why a row with no description reads "fr,". Values are trimmed so
                // trailing blanks don't affect the comparison.
                return string.Join(";", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => Convert.ToString(v).Trim()))));
            }
        }

        /// <summary>
        /// Looks a control up by name anywhere inside the tab.
        /// </summary>
        T Find<T>(string name) where T : Control => TabHost.Find<T>(tab, name);

        /// <summary>
        /// The grid's selected object is read again on each access, so after a reload the test sees
        /// whatever object the grid then shows.
        /// </summary>
        GeneralProperties General => (GeneralProperties)Find<PropertyGrid>("PropertyGridWebGroup").SelectedObject;

        /// <summary>Types into the shown grid's cell of the row whose RoomTypeCode is DBL, and leaves it.</summary>
        static void Type(UltraGrid grid, string column, string text)
        {
            // The UltraGrid here holds a DataGridView child, and the edit goes through that view.
            var view = grid.Controls.OfType<DataGridView>().First();
            // Single fails the test if no row, or more than one row, has the code DBL.
            int row = Enumerable.Range(0, view.RowCount).Single(i => Equals(view[view.Columns["RoomTypeCode"].Index, i].Value, "DBL"));
            view.CurrentCell = view[view.Columns[column].Index, row];
            // BeginEdit(true) opens the cell's TextBox editor with its text selected; replacing
            // Text then sets the whole value.
            view.BeginEdit(true);
            ((TextBox)view.EditingControl).Text = text;
            // EndEdit commits the value, and the pump that follows lets the tab react before the
            // database is queried.
            view.EndEdit();
            TabHost.Pump();
        }

        [Fact]
        public void GeneralSettings_AreSavedAndReadBack_AndABadAddressIsRefused()
        {
            // Each property write reaches WEB_CONFIG at once, with no save button; the nested
            // MaxNumberAdults1 is stored under the row name MaxNumberAdults.
            General.HotelWebsite = "http://hotel.example/";
            General.MaxNumberOfOccupants.Adults.MaxNumberAdults1 = 4;
            Assert.Equal("HotelWebsite,http://hotel.example/;MaxNumberAdults,4", Rows("SELECT FIELD_NAME, FIELD_VALUE FROM WEB_CONFIG ORDER BY FIELD_NAME"));

            // Each refused value is expected to raise a message box, so an OK answer is set up
            // before each bad assignment.
            MessageBoxAnswer.Press("OK");
            General.WebsiteCancel = "hotel.example";
            MessageBoxAnswer.Press("OK");
            General.EmailHotel = "desk@";
            Assert.Equal(new[] { "http://", null }, new[] { General.WebsiteCancel, General.EmailHotel });

            // Reloading with the same parameters shows whether the values come from the database
            // rather than from the old object.
            tab.SetParameters(host.Dsn.Name, "en", true, 1);
            TabHost.Pump();
            Assert.Equal("http://hotel.example/", General.HotelWebsite);
            // The value written through the nested Adults object is read back on the flat
            // MaxNumberAdults property.
            Assert.Equal(4, General.MaxNumberAdults);
        }

        [Fact]
        public void TheTextsAndCancellationConditionsOfEachLanguage_AreSaved()
        {
            Find<CheckBox>("ButtonDescriptions").Checked = true;
            // The languages listed are the two in the database, in this order.
            Assert.Equal(new object[] { "en", "fr" }, Find<ListBox>("LanguageListBox").Items.Cast<object>().ToArray());
            ((DescriptionProperties)Find<PropertyGrid>("PropertyGridDescription").SelectedObject).CancellationHeader = "Your booking is cancelled";
            // Selecting French swaps the grid's selected object, so the description object is
            // fetched again before it is written.
            Find<ListBox>("LanguageListBox").SelectedIndex = 1;
            ((DescriptionProperties)Find<PropertyGrid>("PropertyGridDescription").SelectedObject).CancellationHeader = "Votre réservation est annulée";
            // The per-language texts are stored with TABLE_NAME 'web_group' and the property name
            // as TABLE_LINK.
            Assert.Equal("en,Your booking is cancelled;fr,Votre réservation est annulée",
                Rows("SELECT LANGUAGE_CODE, DESCRIPTION FROM WEB_CUSTOMER_DESCRIPTIONS WHERE TABLE_NAME = 'web_group' AND TABLE_LINK = 'CancellationHeader' ORDER BY LANGUAGE_CODE"));

            Find<CheckBox>("ButtonCancelConditions").Checked = true;
            var editor = Find<WinFormHtmlEditor>("htmlEditor2");
            editor.DocumentHtml = "<p>No refund after arrival</p>";
            Assert.True(Find<Button>("buttonApply").Enabled);
            // The HTML from the editor is only expected in the database after Apply, unlike the
            // property-grid texts above.
            Find<Button>("buttonApply").PerformClick();
            // English gets the HTML, while French gets a row whose description reads as empty.
            Assert.Equal("en,<p>No refund after arrival</p>;fr,",
                Rows("SELECT LANGUAGE_CODE, DESCRIPTION FROM WEB_CUSTOMER_DESCRIPTIONS WHERE TABLE_LINK = 'ReservationCancelConditions' ORDER BY LANGUAGE_CODE"));
            // The policy flag is stored as the text "0".
            Assert.Equal("0", Rows("SELECT FIELD_VALUE FROM WEB_CONFIG WHERE FIELD_NAME = 'UseBlockCancellationPolicy'"));
        }

        [Fact]
        public void RoomTypeImagesAndDescriptions_AreSaved_AndAnImageOtherThanJpgPngOrGifIsRefused()
        {
            Find<CheckBox>("ButtonRoomType").Checked = true;
            TabHost.Pump();
            var images = Find<UltraGrid>("GridRoomTypeImage");
            // STE is not listed: only DBL appears in the image grid.
            Assert.Equal(new object[] { "DBL" }, images.Rows.Cast<UltraGridRow>().Select(r => r.GetCellValue("RoomTypeCode")).ToArray());

            MessageBoxAnswer.Press("OK");
            // A .bmp name is refused behind a message box, and IMAGE_PATH stays null; COALESCE
            // makes that null compare as "".
            Type(images, "Image Filename", "double.bmp");
            Assert.Equal("", Rows("SELECT COALESCE(IMAGE_PATH, '') FROM ROOM_TYPES WHERE ROOM_TYPE_CODE = 'DBL'"));
            // A .png name is accepted and stored as typed.
            Type(images, "Image Filename", "double.png");
            Assert.Equal("double.png", Rows("SELECT IMAGE_PATH FROM ROOM_TYPES WHERE ROOM_TYPE_CODE = 'DBL'"));

            Find<RadioButton>("RadioButtonRoomTypeDesc").Checked = true;
            TabHost.Pump();
            var descriptions = Find<UltraGrid>("GridRoomTypeDesc");
            // Only rows that pass the filter and are not group-by rows are read, and the short
            // description comes from the seeded 'Double'.
            Assert.Equal(new object[] { "Double" }, descriptions.Rows.GetFilteredInNonGroupByRows().Select(r => r.GetCellValue("Short Description")).ToArray());
            Type(descriptions, "Long Description", "A room for two, with a queen bed");
            // The long description adds a room_types_long row in English beside the seeded short
            // one.
            Assert.Equal("room_types_long,en,A room for two, with a queen bed;room_types_short,en,Double",
                Rows("SELECT TABLE_NAME, LANGUAGE_CODE, DESCRIPTION FROM WEB_CUSTOMER_DESCRIPTIONS WHERE TABLE_LINK = 'DBL' ORDER BY TABLE_NAME"));
        }
    }

    /// <summary>The checks the web site's addresses pass (WebGroup, as GeneralProperties calls them).</summary>
    public class WebGroupRulesTests
    {
        /// <summary>
        /// Only an absolute http or https address with a host passes: a bare host, an ftp scheme
        /// and a scheme with nothing after it are all refused.
        /// </summary>
        [Theory]
        [InlineData("http://hotel.example/cancel", true)]
        [InlineData("hotel.example", false)]
        [InlineData("ftp://hotel.example", false)]
        [InlineData("http://", false)]
        public void AWebSiteAddressIsAnAbsoluteHttpOrHttpsOne(string url, bool valid) => Assert.Equal(valid, WebGroupConfig.Logic.WebGroup.IsValidUrl(url));

        /// <summary>
        /// A plus sign and a subdomain are accepted; a domain with no dot and an empty name part
        /// are refused.
        /// </summary>
        [Theory]
        [InlineData("first.last+web@mail.hotel.example", true)]
        [InlineData("desk@hotel", false)]
        [InlineData("@hotel.example", false)]
        public void AnEmailAddressIsNameAtDomainDotTld(string address, bool valid) => Assert.Equal(valid, WebGroupConfig.Logic.WebGroup.regCourrier.IsMatch(address));
    }
}
