using System;
using System.Globalization;

namespace Backend.Tests.Reservation
{
    /// <summary>The channels' messages, as they send them, for stays counted in days from today.</summary>
    static class Messages
    {
        public static string Day(int days) => DateTime.Today.AddDays(days).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

        /// <summary>
        /// An OTA_HotelResNotifRQ for one booking (CRS number, of type 14 unless told) of one room stay from day <paramref name="from"/> for
        /// <paramref name="nights"/> nights at <paramref name="amount"/> a night, for John Sample of Acme with a Visa card, with breakfast for two each
        /// night.
        /// Talmevan sends the status on the message (Book, Modify), Brisavel on the room stay (Request, Commit, Cancel).
        /// </summary>
        public static string ResNotif(string crs, string messageStatus, string roomStatus, string roomType = "Standard", int from = 10, int nights = 3, string amount = "110.00", string surname = "Sample", string type = "14")
        {
            return "<OTA_HotelResNotifRQ EchoToken=\"" + crs + "-echo\" TimeStamp=\"" + Day(0) + "T10:00:00\" Version=\"1.0\"" +
                   (messageStatus != null ? " ResStatus=\"" + messageStatus + "\"" : "") + ">" +
                   "<POS><Source><RequestorID ID=\"Channel\" /></Source></POS>" +
                   "<HotelReservations><HotelReservation CreateDateTime=\"" + Day(0) + "T10:00:00\">" +
                   "<UniqueID Type=\"" + type + "\" ID=\"" + crs + "\" />" +
                   "<RoomStays><RoomStay" + (roomStatus != null ? " ResStatus=\"" + roomStatus + "\" IndexNumber=\"1\"" : "") + ">" +
                   "<SpecialRequests><SpecialRequest RequestCode=\"5\"><Text>Late arrival</Text></SpecialRequest></SpecialRequests>" +
                   "<RoomTypes><RoomType RoomTypeCode=\"" + roomType + "\" /></RoomTypes>" +
                   "<RatePlans><RatePlan RatePlanCode=\"RACK\" /></RatePlans>" +
                   "<RoomRates><RoomRate RoomTypeCode=\"" + roomType + "\" NumberOfUnits=\"1\" RatePlanCode=\"RACK\" EffectiveDate=\"" + Day(from) + "\" ExpireDate=\"" + Day(from + nights) + "\"><Rates>" +
                   "<Rate EffectiveDate=\"" + Day(from) + "\" ExpireDate=\"" + Day(from + nights - 1) + "\"><Base AmountBeforeTax=\"" + amount + "\" CurrencyCode=\"CAD\" /></Rate>" +
                   "</Rates></RoomRate></RoomRates>" +
                   "<GuestCounts><GuestCount AgeQualifyingCode=\"10\" Count=\"2\" /></GuestCounts>" +
                   "<TimeSpan Start=\"" + Day(from) + "\" End=\"" + Day(from + nights) + "\" />" +
                   "<Total AmountAfterTax=\"330.00\" CurrencyCode=\"CAD\" />" +
                   "<ServiceRPH Rph=\"1\" />" +
                   "</RoomStay></RoomStays>" +
                   "<Services><Service ServiceRPH=\"1\" ServiceInventoryCode=\"Breakfast\" Quantity=\"2\" ServicePricingType=\"3\">" +
                   "<Price><Base AmountBeforeTax=\"15.00\" CurrencyCode=\"CAD\" /></Price>" +
                   "<ServiceDetails><TimeSpan Start=\"" + Day(from) + "\" End=\"" + Day(from + nights - 1) + "\" /></ServiceDetails></Service></Services>" +
                   "<ResGuests><ResGuest ResGuestRPH=\"1\" AgeQualifyingCode=\"10\"><Profiles><ProfileInfo><Profile ProfileType=\"1\"><Customer>" +
                   "<PersonName><NamePrefix>Mr.</NamePrefix><GivenName>John</GivenName><Surname>" + surname + "</Surname></PersonName>" +
                   "<Telephone PhoneNumber=\"5145550100\" /><Telephone PhoneNumber=\"5145550199\" />" +
                   "<Address><AddressLine>1 Main street</AddressLine><CityName>Montreal</CityName><PostalCode>H2X 1Y4</PostalCode><CountryName Code=\"CA\">Canada</CountryName><CompanyName>Acme</CompanyName></Address>" +
                   "<Email>john.sample@mail.example</Email>" +
                   "</Customer></Profile></ProfileInfo></Profiles></ResGuest></ResGuests>" +
                   "<ResGlobalInfo><Comments><Comment><Text>Quiet room</Text></Comment></Comments>" +
                   "<Guarantee><GuaranteesAccepted><GuaranteeAccepted><PaymentCard CardCode=\"VI\" CardNumber=\"4111111111111111\" ExpireDate=\"2030-12-01\" SeriesCode=\"123\"><CardHolderName>John Sample</CardHolderName></PaymentCard></GuaranteeAccepted></GuaranteesAccepted></Guarantee>" +
                   "<HotelReservationIDs><HotelReservationID ResID_Type=\"14\" ResID_Value=\"" + crs + "\" ResID_Source=\"Channel\" /></HotelReservationIDs>" +
                   "</ResGlobalInfo></HotelReservation></HotelReservations></OTA_HotelResNotifRQ>";
        }

        /// <summary>What Talmevan posted, in the SOAP envelope that the web API receives beside the OTA message.</summary>
        public static string TalmevanEnvelope(string otaMessage) =>
            "<soap-env:Envelope xmlns:soap-env=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap-env:Header /><soap-env:Body>" + otaMessage + "</soap-env:Body></soap-env:Envelope>";

        /// <summary>What Brisavel posted: its own booking message.</summary>
        public static string BrisavelMessage(string crs) =>
            "<message><bookings><booking id=\"" + crs + "\"><customer><creditCard number=\"4111111111111111\" expiryDate=\"12/30\" /></customer></booking></bookings></message>";
    }
}
