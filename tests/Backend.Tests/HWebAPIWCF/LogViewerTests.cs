/*
 * Opens the log viewer form against an interface configuration that points at a hosted web API,
 * after a log line has been sent to that API. The form's controls are found by name. Its message
 * loop is pumped until the line appears, and the line's prefix is checked. The test then checks
 * whether the line stays visible as the hotel and protocol filters change. The registry entry is
 * created before the form and deleted in a finally block, so a failing assertion does not leave it
 * behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using global::CommonInterface;
using global::LogViewerHAPI;
using global::LormeRa;
using global::Structure;
using Backend.Tests.Reservation;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HWebAPI
{
    /// <summary>The log viewer (029) on an interface of the registry whose web service is the web API in its host.</summary>
    [Collection("Belsatra")]
    public class LogViewerTests
    {
        /// <summary>
        /// Runs pending WinForms messages every 50 ms until the condition holds or 30 seconds pass.
        /// It does not fail on timeout, so the caller's next assertion fails instead.
        /// </summary>
        static void Pump(Func<bool> until)
        {
            for (DateTime end = DateTime.Now.AddSeconds(30); !until() && DateTime.Now < end; Thread.Sleep(50))
                Application.DoEvents();
        }

        [Fact]
        public void TheViewerShowsTheInterfacesLinesAndFiltersThemByHotelAndProtocol()
        {
            using (var hotel = new ReservationHotel())
            using (var api = new WebApiHost())
            {
                // The line goes straight to the API for this hotel under TalmeVan, and the viewer
                // reads it back through the registry configuration below.
                api.Client.LogRequest(XMLManager.WriteXML(new global::Structure.LogRequest("hapi", "secret", XmlLogType.Send, "E-1", true,
                    new global::Structure.Hotel(hotel.HotelNo, new global::Structure.Interface(Protocol.TalmeVan)), new global::Structure.Log("Availability sent for 2 rooms"), null)), "<OTA_HotelInvCountNotifRQ />");

                var registry = new Registry();
                var key = new RegistryUniqueKey(hotel.HotelNo, 0, 19, (int)Types.Protocol.Talmevan2Way);
                // The configuration gives the viewer the API's address and the same hapi/secret
                // credentials.
                registry.CreateInterfaceConfiguration(key, hotel.Dsn, hotel.HotelNo, new List<int> { 0 }, 19, "Talmevan", (int)Types.Protocol.Talmevan2Way, new List<bool> { true }, new List<int> { 0 },
                    new List<string> { api.Address }, new List<string> { "hapi" }, new List<string> { "secret" },
                    new MailAddress("hotel@hotel.example", "Hotel"), new MailAddress("support@hotel.example", "Support"), "127.0.0.1", 25, false, "", "");
                try
                {
                    using (var viewer = new FormLogManagement(0, "", ""))
                    {
                        viewer.Show();
                        var list = (ListBox)viewer.Controls.Find("listBoxLog", true).Single();
                        // Finds the line by its text after the closing bracket of its prefix. It
                        // returns -1 while the line is absent, which is the condition Pump waits
                        // on.
                        Func<int> line = () => list.Items.Cast<object>().Select(i => i.ToString()).ToList().FindIndex(i => i.EndsWith("] Availability sent for 2 rooms"));
                        Pump(() => line() >= 0);
                        // The hotel number is padded to four characters, so hotel 12 gives "[A]
                        // 12:0:19: 19 [".
                        Assert.StartsWith("[A] " + hotel.HotelNo.ToString().PadLeft(4) + ":0:19: 19 [", list.Items[line()].ToString());

                        // Lines of other hotels or protocols take no room.
                        var hotels = (TextBox)viewer.Controls.Find("textBoxHotel", true).Single();
                        var protocols = (TextBox)viewer.Controls.Find("textBoxProtocol", true).Single();
                        // A hidden line is drawn with item height 0. This filter lists another
                        // hotel and 0 but not this hotel, so the line is hidden.
                        hotels.Text = (hotel.HotelNo + 1) + ", 0";
                        Assert.Equal(0, list.GetItemHeight(line()));
                        hotels.Text = hotel.HotelNo.ToString();
                        // With this hotel and protocol 19 the line shows again, and protocol -2
                        // hides it.
                        protocols.Text = "19";
                        Assert.NotEqual(0, list.GetItemHeight(line()));
                        protocols.Text = "-2";
                        Assert.Equal(0, list.GetItemHeight(line()));
                    }
                }
                finally
                {
                    // Removes the interface configuration even when an assertion inside the try
                    // has failed.
                    registry.DeleteInterfaceConfiguration(key);
                }
            }
        }
    }
}
