/*
 * Resolves the support contact, meaning an email address and a display name, for a protocol. When
 * the given address is not valid or has no name, it falls back to LormeRa's default address for
 * that protocol. Two static helpers read the interface configuration from Registry for one
 * protocol and use the entry whose hotel number, sub-hotel number and interface number are all 0.
 * GetEmailAddress fills in the hotel and support addresses from that entry, and
 * GetSmtpConfiguration returns its SMTP settings. Exceptions raised while reading are caught: the
 * ref arguments then keep whatever they held, and the SMTP helper returns empty settings.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace CommonInterface
{
    [Serializable]
    public class ConfigurationSupport
    {
        public string SupportEmail { get; set; }

        public string SupportName { get; set; }

        public ConfigurationSupport(LormeRa.Constant.Protocol protocol)
        {
            // Both fields come from LormeRa's default address for the protocol.
            MailAddress mailAddress = LormeRa.ConfigurationEmail.GetDefaultEmailAddress(protocol);
            this.SupportEmail = mailAddress.Address;
            this.SupportName = mailAddress.DisplayName;
        }

        public ConfigurationSupport(MailAddress supportEmail, Types.Protocol protocol)
            : this(supportEmail, (LormeRa.Constant.Protocol)protocol) { }

        public ConfigurationSupport(MailAddress supportEmail, LormeRa.Constant.Protocol protocol)
        {
            MailAddress defaultEmailAddress = LormeRa.ConfigurationEmail.GetDefaultEmailAddress(protocol);

            // The address and the name are checked separately. A valid address with a blank name
            // keeps the address and takes the default name; an invalid address with a name keeps
            // the name and takes the default address.
            if (LormeRa.UnitTestHelper.IsValidEmail(supportEmail.Address))
                this.SupportEmail = supportEmail.Address;
            else
                this.SupportEmail = defaultEmailAddress.Address;

            if (!string.IsNullOrWhiteSpace(supportEmail.DisplayName))
                this.SupportName = supportEmail.DisplayName;
            else
                this.SupportName = defaultEmailAddress.DisplayName;
        }

        /// <summary>
        /// Both addresses are passed by ref and are replaced only under the conditions below. With
        /// protocol None, only supportEmail changes, and it is set to the project-support default.
        /// </summary>
        public static void GetEmailAddress(ref System.Net.Mail.MailAddress hotelEmail, ref System.Net.Mail.MailAddress supportEmail, Types.Protocol protocol,  bool forceEmailHotel = false)
        {
            if (protocol == Types.Protocol.None) // for cases other than interfaces
                supportEmail = LormeRa.ConfigurationEmail.defaultEmail[LormeRa.ConfigurationEmail.EmailDefaultType.ProjectSupport];
            else
            {
                try
                {
                    var registry = new Registry();
                    registry.GetInterfaceConfiguration(new List<Types.Protocol> { protocol });

                    foreach (ConfigurationInterface item in new Registry().GetInterfaceConfiguration(new List<Types.Protocol> { protocol }))
                    {
                        // Only an entry with hotel, sub-hotel and interface number all 0 is used.
                        // If several entries match, the values from the last one remain.
                        if (item.Database.HotelNo.CompareTo(0) == 0 && item.Database.SubHotelNo.CompareTo(0) == 0 && item.Declaration.InterfaceNumber.CompareTo(0) == 0)
                        {
                            // Because && binds tighter than ||, the entry's full hotel address is
                            // taken in three cases: the given address is entirely blank,
                            // forceEmailHotel is set, or the given address equals the protocol
                            // default and the entry has both an email and a name.
                            if (string.IsNullOrWhiteSpace(hotelEmail.Address) && string.IsNullOrWhiteSpace(hotelEmail.DisplayName) || forceEmailHotel || hotelEmail.Equals(LormeRa.ConfigurationEmail.GetDefaultEmailAddress(protocol)) && !string.IsNullOrWhiteSpace(item.Hotel.HotelEmail) && !string.IsNullOrWhiteSpace(item.Hotel.HotelName))
                            {
                                // The MailAddress constructor throws on an empty or malformed
                                // address. The catch below then ends the loop, and hotelEmail and
                                // supportEmail keep the values they held at that point.
                                hotelEmail = new MailAddress(item.Hotel.HotelEmail, item.Hotel.HotelName);
                            }
                            else
                            {
                                // Otherwise only the blank part is filled from the entry. A blank
                                // address takes the entry's email and keeps the given name; a
                                // blank name takes the entry's name and keeps the given address.
                                if (string.IsNullOrWhiteSpace(hotelEmail.Address))
                                    hotelEmail = new MailAddress(item.Hotel.HotelEmail, hotelEmail.DisplayName);
                                else if (string.IsNullOrWhiteSpace(hotelEmail.DisplayName))
                                    hotelEmail = new MailAddress(hotelEmail.Address, item.Hotel.HotelName);
                                else if(forceEmailHotel)
                                    hotelEmail = new MailAddress(item.Hotel.HotelEmail, item.Hotel.HotelName);
                            }

                            // Inside a matching entry, the support address is replaced whichever
                            // hotel branch ran above.
                            supportEmail = new MailAddress(item.Support.SupportEmail, item.Support.SupportName);
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Returns the SMTP settings of the first entry whose three numbers are all 0. If no entry
        /// matches, or any exception occurs, it returns an empty configuration with port 0 and both
        /// flags false.
        /// </summary>
        public static LormeRa.ConfigurationSmtp GetSmtpConfiguration(Types.Protocol protocol)
        {
            try
            {
                var registry = new Registry();
                registry.GetInterfaceConfiguration(new List<Types.Protocol> { protocol });

                foreach (ConfigurationInterface item in registry.GetInterfaceConfiguration(new List<Types.Protocol> { protocol }))
                    if (item.Database.HotelNo.CompareTo(0) == 0 && item.Database.SubHotelNo.CompareTo(0) == 0 && item.Declaration.InterfaceNumber.CompareTo(0) == 0)
                        return item.Smtp;
            }
            catch (Exception ex) { }

            return new LormeRa.ConfigurationSmtp(string.Empty, 0, false, false, string.Empty, string.Empty);
        }
    }
}
