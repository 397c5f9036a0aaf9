/*
 * Tests that the kiosk's edit facades change the guest's record in CONTACTS and the stay's record
 * in MASTER_DETAIL. Each test seeds a KioskHotel with extra SQL and gets a facade from Facade<T>.
 * It calls the facade with DataRequest and a Newtonsoft-serialized request, decodes the result,
 * then reads the database back through Scalar. Reservation "100-1" is master 100, item 1, which
 * the fixture stores as MASTER_DETAIL record 1 for contact 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Backend.Tests.LormeRa;
using hAPIFendevan.FendevanUpdateAddress;
using hAPIFendevan.FendevanUpdateContactDetails;
using hAPIFendevan.FendevanUpdateCreditCardInformation;
using hAPIFendevan.FendevanUpdateCustomerProfile;
using hAPIFendevan.FendevanUpdateNumberOfPersons;
using hAPIFendevan.FendevanUpdateRoomPreferences;
using hAPIFendevan.FendevanUpdateRoomType;
using Newtonsoft.Json;
using priviLia;
using Xunit;

namespace Backend.Tests.Fendevan
{
    /// <summary>The guest's and the stay's edits at the kiosk, each through its facade as the web API calls it.</summary>
    [Collection("Belsatra")]
    public class EditTests
    {
        /// <summary>
        /// Serializes a request object to JSON as the web API receives it.
        /// </summary>
        static string Json(object request) => JsonConvert.SerializeObject(request);

        [Fact]
        public void AddressContactDetailsAndProfileAreTheGuests()
        {
            // City 7 is named Levis so that the address's city name can resolve to CITY_ID 7,
            // which the check below expects.
            using (var hotel = new KioskHotel("INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1) VALUES (7, 'Levis');"))
            {
                // UpdateAddress returns a plain int: 0 on success. Address lines go to
                // ADDRESS_LINE_1 and ADDRESS_LINE_2, and the postcode goes to POSTAL_CODE.
                Assert.Equal(0, hotel.Facade<FendevanUpdateAddress>().UpdateAddress(KioskHotel.DataRequest, Json(new UpdateInvoiceAddressRequest
                { ReservationNumber = "100-1", NewAddress = new Address { AddressLines = new List<string> { "12 rue des Érables", "App. 3" }, City = "Levis", PostCode = "G6V 1A1" } })));
                Assert.Equal("12 rue des Érables|App. 3|G6V 1A1|7", hotel.Scalar("SELECT ADDRESS_LINE_1 || '|' || ADDRESS_LINE_2 || '|' || POSTAL_CODE || '|' || CITY_ID FROM CONTACTS WHERE CONTACT_CODE = 1"));
                // An unknown reservation number gives -1 instead of 0.
                Assert.Equal(-1, hotel.Facade<FendevanUpdateAddress>().UpdateAddress(KioskHotel.DataRequest, Json(new UpdateInvoiceAddressRequest { ReservationNumber = "999-1", NewAddress = new Address() })));

                // The result is JSON whose ErrorId is 0 on success. The email goes to
                // EMAIL_ADDRESS and the mobile phone to TELEPHONE_1.
                Assert.Equal(0, JsonConvert.DeserializeObject<UpdateContactDetailsResponse>(hotel.Facade<FendevanUpdateContactDetails>().UpdateContactDetails(KioskHotel.DataRequest,
                    Json(new UpdateContactDetailsRequest { ReservationNumber = "100-1", EmailAddress = "marie.t@example.com", MobilePhone = "418-555-0101" }))).ErrorId);
                Assert.Equal("marie.t@example.com 418-555-0101", hotel.Scalar("SELECT EMAIL_ADDRESS || ' ' || TELEPHONE_1 FROM CONTACTS WHERE CONTACT_CODE = 1"));

                var profile = JsonConvert.DeserializeObject<UpdateCustomerProfileResponse>(hotel.Facade<FendevanUpdateCustomerProfile>().UpdateCustomerProfile(KioskHotel.DataRequest,
                    Json(new UpdateCustomerProfileRequest { ReservationNumber = "100-1", Customer = new Customer { FirstName = "Marie-Ève", LastName = "Tremblay-Roy", Gender = GenderEnum.Female } })));
                Assert.Equal(0, profile.ErrorId);
                Assert.Equal("Marie-Ève Tremblay-Roy", hotel.Scalar("SELECT FIRST_NAME || ' ' || LAST_NAME FROM CONTACTS WHERE CONTACT_CODE = 1"));
                // The last name is also copied onto the stay's CONTACT_LAST_NAME, not only changed
                // in CONTACTS.
                Assert.Equal("Tremblay-Roy", hotel.Scalar("SELECT CONTACT_LAST_NAME FROM MASTER_DETAIL WHERE RECORD_NO = 1"));
            }
        }

        [Fact]
        public void PersonsPreferencesAndRoomTypeAreTheStays()
        {
            // The stay's reservation type is changed from the fixture's 6 to 4. Room type STE,
            // with room for 4 persons, is added for the room type change below.
            using (var hotel = new KioskHotel("UPDATE MASTER_DETAIL SET RESERVATION_TYPE = 4 WHERE RECORD_NO = 1;" +
                "INSERT INTO ROOM_TYPES (RECORD_NO, ROOM_TYPE_CODE, RG_RECORD_NO, MAXIMUM_PERSONS, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL, ROOM_COUNT, CUSTOMER_DESCRIPTION_1) VALUES (2, 'STE', 2, 4, 0, 1, 1, 0, 1, 'Suite');"))
            {
                // The two numbers become NUMBER_ADULTS and NUMBER_CHILDREN, so 1 and 1 is read
                // back as "1 1".
                var persons = JsonConvert.DeserializeObject<UpdateNumberOfPersonsResponse>(hotel.Facade<FendevanUpdateNumberOfPersons>().UpdateNumberOfPersons(KioskHotel.DataRequest, "100-1", 1, 1));
                Assert.Equal(0, persons.ErrorId);
                Assert.Equal(1, persons.UpdatedReservation.NumberOfChildren);
                Assert.Equal("1 1", hotel.Scalar("SELECT NUMBER_ADULTS || ' ' || NUMBER_CHILDREN FROM MASTER_DETAIL WHERE RECORD_NO = 1"));
                // Three persons don't fit a double: the stay needs another room type.
                var tooMany = JsonConvert.DeserializeObject<UpdateNumberOfPersonsResponse>(hotel.Facade<FendevanUpdateNumberOfPersons>().UpdateNumberOfPersons(KioskHotel.DataRequest, "100-1", 2, 1));
                // 2 adults plus 1 child is 3 persons, more than DBL's MAXIMUM_PERSONS of 2. The
                // response flags a needed room type change and ErrorId 1.
                Assert.True(tooMany.UpdateRequiresRoomTypeChange);
                Assert.Equal(1, tooMany.ErrorId);

                var preferences = JsonConvert.DeserializeObject<UpdateRoomPreferencesResponse>(hotel.Facade<FendevanUpdateRoomPreferences>().UpdateRoomPreferences(KioskHotel.DataRequest, Json(new UpdateRoomPreferencesRequest
                { ReservationNumber = "100-1", SelectedPreferences = new PreferenceCollection { Preferences = new List<RoomPreference> { new RoomPreference { PreferenceCode = "2" }, new RoomPreference { PreferenceCode = "9" } } } })));
                Assert.Equal(0, preferences.ErrorId);
                // The fixture has amenity 2 but no amenity 9. Scalar reads only the first row, so
                // the check is that the first amenity stored for record 1 is 2.
                Assert.Equal(2, Convert.ToInt32(hotel.Scalar("SELECT AMENITY_RECORD_NO FROM MASTER_DETAIL_AMENITIES WHERE MD_RECORD_NO = 1")));

                // STE exists and allows 4 persons, so the change succeeds and is written to
                // ROOM_TYPE.
                var roomType = JsonConvert.DeserializeObject<UpdateRoomTypeResponse>(hotel.Facade<FendevanUpdateRoomType>().UpdateRoomType(KioskHotel.DataRequest, Json(new UpdateRoomTypeRequest { ReservationNumber = "100-1", NewRoomType = "STE" })));
                Assert.Equal("STE", roomType.Reservation.Room.RoomType.TypeCode);
                Assert.Equal("STE", hotel.Scalar("SELECT ROOM_TYPE FROM MASTER_DETAIL WHERE RECORD_NO = 1"));
            }
        }

        [Fact]
        public void CardIsTokenizedAndPutOnTheStay()
        {
            // Interface 39's READ_FILENAME holds the token peer's URL.
            using (var tokens = new TokenPeer(10))
            using (var hotel = new KioskHotel("INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, READ_FILENAME) VALUES (39, 39, 'hToken', '" + tokens.Url + "');" +
                                              "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (126, 126, 'Giata', 5);" +
                                              "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (127, 127, 'Admin', 5);"))
            {
                var reservation = JsonConvert.DeserializeObject<priviLia.Reservation>(hotel.Facade<FendevanUpdateCreditCardInformation>().UpdateCreditCardInformation(KioskHotel.DataRequest, Json(new UpdateCreditCardInformationRequest
                { ReservationNumber = "100-1", CreditCard = new CreditCardInfo { CardNumber = "4111111111111111", ExpireDate = "12/30", HolderName = "MARIE TREMBLAY" } })));
                // The returned number keeps the first and last four digits and masks the middle in
                // groups of four.
                Assert.Equal("4111 **** **** 1111", reservation.CreditCard.CardNumber);
                // The token the peer issued is stored on the card row that the stay points to
                // through MC_RECORD_NO.
                Assert.Equal("T1", hotel.Scalar("SELECT c.TOKEN_ID FROM M_CARD c JOIN MASTER_DETAIL md ON md.MC_RECORD_NO = c.MC_RECORD_NO WHERE md.RECORD_NO = 1"));
                // Exactly one link between a card and contact 1 is created.
                Assert.Equal(1, Convert.ToInt32(hotel.Scalar("SELECT COUNT(*) FROM M_CARD_CONTACT WHERE CONTACT_CODE = 1")));
            }
        }
    }
}
