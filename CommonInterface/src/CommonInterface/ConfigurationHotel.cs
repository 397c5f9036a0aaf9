/*
 * Keeps a hotel's email address and display name as plain strings, taken from the MailAddress
 * passed to the constructor.
 */
using System;
using System.Net.Mail;

namespace CommonInterface
{
    [Serializable]
    public class ConfigurationHotel
    {
        public string HotelEmail { get; set; }

        public string HotelName { get; set; }

        public ConfigurationHotel(MailAddress hotelEmail)
        {
            this.HotelEmail = hotelEmail.Address;
            this.HotelName = hotelEmail.DisplayName;
        }
    }
}
