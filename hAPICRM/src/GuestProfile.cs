/*
 * Serves a guest's online profile page over string XML. GetGuestProfile and SetGuestProfile first
 * run InitBoilerplate, which authenticates the request and loads shared per-request fields
 * (informationContractLog, configuration, emailConfig, _hotelInfo). They then route on the root
 * tag or a <Preview> marker to one handler. Read handlers emit flat <K key="..."> elements from
 * CONTACT, MASTER_DETAIL and lookup tables, gated by CLIENT_PROFILE_CONFIG rows, plus lists whose
 * keys match the codes those fields carry. SetFullGuestProfile writes posted fields back, resolves
 * the address in SaveAddress, renders the confirmation through ReplaceVariables and
 * ReplacePaymentLink, and mails a change notice; each handler ends with
 * database.ClearObjectChange.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Text;
using System.Xml.Linq;
using CommonDatabase;
using Belsatra;
using HtmlAgilityPack;
using Microsoft.Win32;
using LormeRa;
using Structure;
using Constant = LormeRa.Constant;

namespace hAPICRM
{
    /// <summary>
    /// Every public call runs InitBoilerplate again, so the instance fields below describe
    /// whichever request was set up last on this instance.
    /// </summary>
    public class GuestProfile
    {
        /// <summary>
        /// Confirmation template id. CONFIGURATION_EMAIL rows are matched on REPORT_ID equal to
        /// this value minus the sub-hotel number, so sub-hotel 0 reads REPORT_ID -1 and sub-hotel 2
        /// would read -3.
        /// </summary>
        private const int RapportPageConfirmation = -1;

        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;
        private readonly ICommonDatabase database;
        /// <summary>
        /// Created per request in InitBoilerplate and passed to every LogProblem call in this
        /// class, so it is null until InitBoilerplate has run.
        /// </summary>
        private InformationContractLog informationContractLog;
        private readonly ICommonLogManager logManager;
        /// <summary>
        /// Nothing in this class assigns it past this initializer, so it stays 0.
        /// GetPreviewGuestProfile and InitBoilerplate read it, while SetFullGuestProfile,
        /// SetPreviewGuestProfile and GetFullGuestProfile declare a local of the same name that
        /// hides it.
        /// </summary>
        private int subHotelNo = 0;

        private static HttpClient Client = new HttpClient();

        /// <summary>
        /// Holds the result of the last CallComputeTotalStay. ComputePreAuthAmount writes it under
        /// the database lock and reads the stay total from it right after.
        /// </summary>
        private ComputeTotalStayAmount ctsa;

        /// <summary>
        /// Starts as the optional constructor argument and is replaced by the HotelInfo built in
        /// InitBoilerplate. ComputePreAuthAmount passes it on to CallComputeTotalStay.
        /// </summary>
        private IHotelInfo _hotelInfo;

        private GuestProfilePaiment getGuestProfilePaiment;
        /// <summary>
        /// Terms-and-conditions template id, used the same way as RapportPageConfirmation:
        /// sub-hotel 0 reads REPORT_ID -500.
        /// </summary>
        private const int RapportLegalConditionConfirmation = -500;
        /// <summary>
        /// First CONFIGURATION row, reloaded by InitBoilerplate. It supplies the hotel name, email
        /// and telephone for the change notice, the customer languages that pick a template slot,
        /// and SERIAL_NUMBER for the payment link.
        /// </summary>
        private Belsatra.CONFIGURATION configuration;
        /// <summary>
        /// GetGuestProfilePaiment takes the first INTERFACE row whose PROTOCOL equals this value.
        /// </summary>
        private const int protocolCC = 46;
        private const int interfaceNnumber = 0;
        /// <summary>
        /// Confirmation template loaded by InitBoilerplate for REPORT_ID RapportPageConfirmation
        /// minus subHotelNo. BuildConfirmation reads it, and without it no confirmation element is
        /// produced.
        /// </summary>
        private CONFIGURATION_EMAIL emailConfig;


        /// <summary>
        /// Only stores its dependencies and loads nothing. hotelInfo may be null, because
        /// InitBoilerplate replaces it before ComputePreAuthAmount reads it.
        /// </summary>
        public GuestProfile(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null)
        {
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            this._hotelInfo = hotelInfo;
        }

        /// <summary>
        /// Parses the HTML with HtmlAgilityPack and returns the &lt;body&gt; element together with
        /// its own tags, dropping the head. The terms-and-conditions templates pass through here,
        /// so only their body is embedded in the profile response.
        /// </summary>
        public string GetBody(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            return doc.DocumentNode.SelectSingleNode("//body").OuterHtml;
        }

        /// <summary>
        /// Entry point for reads. The request is told apart by its first tag after trimming.
        /// &lt;GuestProfileRequest&gt; goes to the preview or the full profile, and the four lookup
        /// tags each go to their own list or lookup handler, which returns its own wrapper element.
        /// </summary>
        public string GetGuestProfile(string dataRequestXml, string guestProfileXml)
        {
            logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LogGetGuestProfile));
            DataRequest dataRequest = XMLManager.ReadXML<DataRequest>(dataRequestXml);
            // Must run before dispatch. It checks the credentials and sets informationContractLog,
            // configuration and emailConfig, which the handlers then read.
            InitBoilerplate(dataRequest);

            if (guestProfileXml.Trim().StartsWith("<GuestProfileRequest>"))
            {
                // The preview test looks for <Preview> anywhere in the text, not only as a child
                // element. Any profile request carrying that tag gets output built from
                // configuration and fixed text instead of a reservation.
                if (guestProfileXml.Contains("<Preview>"))
                    return GetPreviewGuestProfile(dataRequest, guestProfileXml);

                return GetFullGuestProfile(dataRequest, guestProfileXml);
            }

            if (guestProfileXml.Trim().StartsWith("<PostalCodeLookup>"))
                return GetPostalCodeLookup(guestProfileXml);

            if (guestProfileXml.Trim().StartsWith("<GetCountryList>"))
                return GetCountryList(guestProfileXml);

            if (guestProfileXml.Trim().StartsWith("<GetCurrencyList>"))
                return GetCurrencyList(guestProfileXml);

            if (guestProfileXml.Trim().StartsWith("<GetLanguageList>"))
                return GetLanguageList(guestProfileXml);

            if (guestProfileXml.Trim().StartsWith("<GetSalutationList>"))
                return GetSalutationList(guestProfileXml);

            // An unrecognised root tag yields an empty string rather than an empty result element.
            return string.Empty;
        }

        /// <summary>
        /// Entry point for writes, set up the same way as GetGuestProfile. A &lt;Preview&gt; tag
        /// anywhere in the text selects the preview, which saves nothing; otherwise the posted
        /// fields are written to the contact and reservation.
        /// </summary>
        public string SetGuestProfile(string dataRequestXml, string guestProfileXml)
        {
            logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.LogSetGuestProfile));
            DataRequest dataRequest = XMLManager.ReadXML<DataRequest>(dataRequestXml);
            InitBoilerplate(dataRequest);

            if (guestProfileXml.Contains("<Preview>"))
                return SetPreviewGuestProfile(guestProfileXml);

            return SetFullGuestProfile(guestProfileXml);
        }

        private string DecodeXml(string xml)
        {
            // Only the five predefined XML entities are un-escaped. Numeric references such as
            // "&#233;" are left as they are.
            return xml.Replace("&amp;", "&").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'");
        }

        /// <summary>
        /// Escapes the five XML special characters. '&amp;' is replaced first, because done later
        /// it would also hit the '&amp;' of the entities just produced, turning "a&lt;b" into
        /// "a&amp;amp;lt;b" instead of "a&amp;lt;b".
        /// </summary>
        private string EncodeXml(string xml)
        {
            return xml.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>
        /// Applies posted profile fields to one contact and its reservation. The request carries
        /// &lt;Language&gt;, an encrypted &lt;ContactCode&gt;, an encrypted master-item
        /// &lt;ReservationNumber&gt; and one K element per field. The contact must own the
        /// reservation. Fields are applied in memory and the address is resolved once. Then the
        /// contact, reservation and MASTER_DETAIL_EXTRA rows are saved and the confirmation HTML is
        /// returned inside &lt;SetGuestProfileResult&gt;. A valid pre-update email address also
        /// receives a change notice.
        /// </summary>
        private string SetFullGuestProfile(string guestProfileXml)
        {
            string response = "<SetGuestProfileResult>";
            try
            {
                // languageCode
                int currentLength = guestProfileXml.IndexOf("<Language>") + "<Language>".Length;
                int packetLength = guestProfileXml.IndexOf("</Language>") - currentLength;
                // Tag values are cut out by string search, not parsed. IndexOf of the opening tag
                // plus its length gives the start, and the closing tag's index minus that start
                // gives the length: "<Language>fr</Language>" at offset 0 gives start 10 and
                // length 2. <Language> is required here; a missing tag makes Substring throw,
                // which the catch below logs.
                string languageCode = guestProfileXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();

                // contactCode
                currentLength = guestProfileXml.IndexOf("<ContactCode>") + "<ContactCode>".Length;
                packetLength = guestProfileXml.IndexOf("</ContactCode>") - currentLength;
                // The ContactCode text is decrypted with MingusRef().BFDecrypt and then parsed as
                // an invariant integer. Text that does not decrypt to digits throws and lands in
                // the catch with nothing saved.
                int contactCode = Convert.ToInt32(new MingusRef().BFDecrypt(guestProfileXml.Substring(currentLength, packetLength)),CultureInfo.InvariantCulture);
                // reservationNumber
                currentLength = guestProfileXml.IndexOf("<ReservationNumber>") + "<ReservationNumber>".Length;
                packetLength = guestProfileXml.IndexOf("</ReservationNumber>") - currentLength;
                string reservationNumber = new MingusRef().BFDecrypt(guestProfileXml.Substring(currentLength, packetLength));
                // The decrypted number is split at its first '-': "4233-1" gives masterCode 4233
                // and itemNumber 1. Without a '-', IndexOf returns -1, Substring(0, -1) throws,
                // and the request fails into the catch.
                int masterCode = Convert.ToInt32(reservationNumber.Substring(0, reservationNumber.IndexOf('-')), CultureInfo.InvariantCulture);
                int itemNumber = Convert.ToInt32(reservationNumber.Substring(reservationNumber.IndexOf('-') + 1), CultureInfo.InvariantCulture);

                // This local hides the field of the same name, so the profile configuration below
                // is read for sub-hotel 0.
                int subHotelNo = 0;
                // If either code matches no row, FirstOrDefault gives null and the comparison
                // below throws into the catch.
                CONTACT contact = database.LoadAllObjects<CONTACT>(a => a.CONTACT_CODE == contactCode).FirstOrDefault();
                MASTER_DETAIL reservation = database.LoadAllObjects<MASTER_DETAIL>(a => a.MASTER_CODE == masterCode && a.ITEM_NUMBER == itemNumber).FirstOrDefault();

                // The decrypted contact must be the reservation's own contact. On a mismatch
                // nothing is changed and the result element comes back empty; the finally block
                // still runs ClearObjectChange.
                if (contact.CONTACT_CODE != reservation.CONTACT_CODE)
                {
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GuestProfileContactCode, Environment.NewLine + "reservation " + masterCode + "-" + itemNumber), Constant.ErrorOrigin.System);
                    return response + "</SetGuestProfileResult>";
                }

                var FieldValues = new List<KeyValuePair<string, string>>();
                // Only direct children of the root named K are read, each as its key attribute and
                // its text. XDocument.Parse requires the whole request to be well-formed, and a K
                // without a key attribute throws. A key sent twice is applied twice, so the later
                // value wins.
                foreach (XElement child in XDocument.Parse(guestProfileXml).Root.Elements("K"))
                    FieldValues.Add(new KeyValuePair<string, string>(child.Attribute("key").Value, child.Value));

                // Email and name are read before the loop. The change notice below therefore goes
                // to the address on file before this update, even when the email field changes it.
                string email = contact.EMAIL_ADDRESS.Trim();
                string name = contact.FIRST_NAME.Trim() + " " + contact.LAST_NAME.Trim();
                // The notice language follows the contact's stored preference as read before the
                // update, and falls back to the request language. A stored "FR " becomes "fr".
                string cultureLang = !string.IsNullOrWhiteSpace(contact.PREFERRED_LANGUAGE) ? contact.PREFERRED_LANGUAGE.Trim().ToLowerInvariant() : languageCode;

                // newNote stays empty unless the comments field adds text. BuildConfirmation
                // passes it on as the reservation-note token value, so the confirmation shows only
                // what this request added.
                string newNote = string.Empty;
                CITY cityRecord = null;
                string newCity = null;
                string newProvince = null;
                string newCountry = null;
                string newPostalCode = null;
                bool isAddressChanged = false;

                // The profile configuration row named userCode, if there is one, supplies the user
                // number stamped as UPDATE_BY after the loop.
                CLIENT_PROFILE_CONFIG clientProfileConfig = GetProfileConfig(subHotelNo).Where(a => a.FIELD_NAME == "userCode").FirstOrDefault();
                // Extra reservation row linked by RECORD_NO. Only the terms-and-conditions key
                // touches it, but it is saved with the other two records.
                MASTER_DETAIL_EXTRA masterDetailExtra = database.LoadAllObjects<MASTER_DETAIL_EXTRA>(a => a.MD_RECORD_NO == reservation.RECORD_NO).FirstOrDefault();

                // Each key is handled by the first branch whose name matches it, which then moves
                // on to the next pair. Keys that match no branch are ignored, and field names are
                // case-sensitive.
                foreach (KeyValuePair<string, string> fieldValue in FieldValues)
                {
                    string fieldName = fieldValue.Key;
                    // Values are un-escaped and trimmed once here, so every branch below sees
                    // plain text. A blank value sets text fields to an empty string.
                    string value = DecodeXml(fieldValue.Value).Trim();

                    if (fieldName == "address")
                    {
                        contact.ADDRESS_LINE_1 = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "address2")
                    {
                        contact.ADDRESS_LINE_2 = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "birthDate")
                    {
                        // The date format follows the request language: dd/MM/yyyy for "fr" and
                        // MM/dd/yyyy otherwise, the same rule GetFullGuestProfile uses to display
                        // it. Text in another format throws FormatException and aborts the whole
                        // update before anything is saved.
                        if (!string.IsNullOrWhiteSpace(value))
                            contact.BIRTH_DATE = DateTime.ParseExact(value,
                                (languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy", CultureInfo.InvariantCulture);
                        else
                            contact.BIRTH_DATE = null;

                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "checkInTime")
                    {
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            // Only HH:mm is accepted. Because the pattern has no date part,
                            // ParseExact fills in the current date. The same value goes to both
                            // the actual and the expected check-in time, and a blank value clears
                            // both.
                            DateTime checkInTime = DateTime.ParseExact(value, "HH:mm", CultureInfo.InvariantCulture);
                            reservation.CHECK_IN_TIME = checkInTime;
                            reservation.CHECK_IN_TIME_EXPECTED = checkInTime;
                        }
                        else
                        {
                            reservation.CHECK_IN_TIME = null;
                            reservation.CHECK_IN_TIME_EXPECTED = null;
                        }

                        reservation.IsModified = true;
                        continue;
                    }

                    if (fieldName == "city")
                    {
                        // City, country, postal code and province are only collected here.
                        // SaveAddress resolves them together after the loop, so the order in which
                        // the four keys arrive makes no difference.
                        isAddressChanged = true;
                        newCity = value;
                        continue;
                    }

                    if (fieldName == "comments")
                    {
                        // A note is appended only when it is non-blank and not already part of
                        // NOTES, so posting the same comment twice adds it once. The appended
                        // block is a label line in the request language followed by the text, and
                        // IS_NOTE_POPUP is set to 1.
                        if (!string.IsNullOrWhiteSpace(value) && (string.IsNullOrWhiteSpace(reservation.NOTES) || !reservation.NOTES.Contains(value)))
                        {
                            newNote = value;

                            reservation.NOTES += Environment.NewLine + ((languageCode == "fr") ? "[Fiche client]" : "[Guest profile]") + Environment.NewLine + value;
                            reservation.IS_NOTE_POPUP = 1;
                            reservation.IsModified = true;
                        }
                        continue;
                    }

                    if (fieldName == "country")
                    {
                        isAddressChanged = true;
                        newCountry = value;
                        continue;
                    }

                    if (fieldName == "currency")
                    {
                        contact.PREFERRED_CURRENCY = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "email")
                    {
                        contact.EMAIL_ADDRESS = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "emailOptIn")
                    {
                        // Only the exact text "True" opts in; "true" or any other value stores 0.
                        contact.RECEIVE_MARKETING_EMAIL = (short)((value == "True") ? 1 : 0);
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "fax")
                    {
                        contact.FAX = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "immatriculation")
                    {
                        reservation.LICENSE_NUMBER_1 = value;
                        reservation.IsModified = true;
                        continue;
                    }

                    if (fieldName == "language")
                    {
                        // Stored as sent. GetLanguageList offers lower-cased LANGUAGE_CODE1 keys,
                        // and BuildConfirmation looks the stored value up against LANGUAGE_CODE1
                        // exactly as stored.
                        contact.PREFERRED_LANGUAGE = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "firstName")
                    {
                        contact.FIRST_NAME = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "lastName")
                    {
                        contact.LAST_NAME = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "postalCode")
                    {
                        isAddressChanged = true;
                        newPostalCode = value;
                        continue;
                    }

                    if (fieldName == "province")
                    {
                        isAddressChanged = true;
                        newProvince = value;
                        continue;
                    }

                    if (fieldName == "salutation")
                    {
                        // The value is a GetSalutationList key, which is the first-language
                        // description. GetFullGuestProfile later matches it against
                        // LOOKUP.HOTEL_DESCRIPTION_1.
                        contact.SALUTATION = value;
                        contact.IsModified = true;
                        continue;
                    }

                    // Convert.ToBoolean accepts "True" or "False" in any case, and other text
                    // throws and aborts the update. A false value skips this branch, matches no
                    // other one, and leaves GENDER untouched. GENDER 1 means female and 2 means
                    // male, as GetFullGuestProfile and ReplaceVariables read it.
                    if (fieldName == "sexFemale" && Convert.ToBoolean(value, CultureInfo.InvariantCulture))
                    {
                        contact.GENDER = 1;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "sexMale" && Convert.ToBoolean(value, CultureInfo.InvariantCulture))
                    {
                        contact.GENDER = 2;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "telephone")
                    {
                        contact.TELEPHONE_1 = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "telephone2")
                    {
                        contact.TELEPHONE_2 = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "telephoneExtension")
                    {
                        contact.EXTENSION = value;
                        contact.IsModified = true;
                        continue;
                    }

                    if (fieldName == "vehicleBrand")
                    {
                        // The brand is kept in LICENSE_NUMBER_3, the column behind the "Licence
                        // plate 3 (brand)" token and the vehicleBrand field on read.
                        reservation.LICENSE_NUMBER_3 = value;
                        reservation.IsModified = true;
                        continue;
                    }

                    if (fieldName == "webSite")
                    {
                        contact.WEB_SITE = value;
                        contact.IsModified = true;
                        continue;
                    }

                    // The key's presence alone marks the terms as accepted, whatever its value. No
                    // branch sets the flag back to 0.
                    if (fieldName == "CheckboxLegalTermsAndConditions")
                    {
                        masterDetailExtra.TERMS_AND_CONDITIONS_ACCEPTED = 1;
                        masterDetailExtra.IsModified = true;
                        continue;
                    }

                }

                // Address resolution runs only when at least one of city, country, postal code or
                // province was posted. cityRecord is passed as null, and SaveAddress loads the
                // current city itself.
                if (isAddressChanged) SaveAddress(languageCode, contact, cityRecord, newCity, newProvince, newCountry, newPostalCode);

                if (clientProfileConfig != null)
                {
                    // FIELD_VALUE must be an integer string; a non-numeric value throws and
                    // nothing is saved. Zero or a negative number leaves UPDATE_BY as it was.
                    int userCode = Convert.ToInt32(clientProfileConfig.FIELD_VALUE, CultureInfo.InvariantCulture);
                    if (userCode > 0)
                    {
                        contact.UPDATE_BY = userCode;
                        reservation.UPDATE_BY = userCode;
                    }
                }

                // Both records get one timestamp: UPDATE_DATE keeps only the day and UPDATE_TIME
                // keeps the full moment.
                DateTime now = DateTime.Now;
                contact.UPDATE_DATE = now.Date;
                contact.UPDATE_TIME = now;
                reservation.UPDATE_DATE = now.Date;
                reservation.UPDATE_TIME = now;

                // Saving happens only after every field has been applied and the address resolved,
                // so an exception during those steps writes nothing.
                database.SaveObject<CONTACT>(contact, true);
                database.SaveObject<MASTER_DETAIL>(reservation, true);
                database.SaveObject<MASTER_DETAIL_EXTRA>(masterDetailExtra, true);

                // Built after the saves. BuildConfirmation loads the contact and reservation again
                // by their codes and fills the confirmation template from them and newNote.
                BuildConfirmation(ref response, languageCode, subHotelNo, contactCode, masterCode, itemNumber, newNote);

                // The notice is skipped when the email read before the update is not valid.
                // Subject and body are French when cultureLang is "fr" and English otherwise. The
                // hotel telephone is added only when it is configured.
                if (new IsEMail().IsEmailValid(email))
                {
                    string subject = (cultureLang == "fr") ? "Votre fiche client à été modifiée en ligne." : "Your online guest profile was modified.";
                    string body = (cultureLang == "fr") ? "Votre fiche client à été modifiée en ligne. Si vous pensez qu’une autre personne que vous a eu accès à votre profil, veuillez contacter l’hôtel '" + configuration.HOTEL_NAME + "'" : "Your online guest profile was modified. If you think someone else modified your profile without your consent please contact hotel '" + configuration.HOTEL_NAME + "'";
                    if (!string.IsNullOrWhiteSpace(configuration.HOTEL_TELEPHONE_1))
                        body += " " + configuration.HOTEL_TELEPHONE_1;
                    body += ".";

                    // Sent from the hotel's configured email and name to the guest's address and
                    // full name.
                    logManager.SendMail(new ConfigurationEmail(subject, body, new MailAddress(configuration.HOTEL_EMAIL, configuration.HOTEL_NAME), new MailAddress(email, name), false));
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with the exception text, and the caller still gets a
                // well-formed <SetGuestProfileResult>. It holds the confirmation only if that was
                // built before the failure.
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GuestProfileReservationInfoProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                // Runs on every exit, including the early return for a contact mismatch, so
                // ClearObjectChange is reached on each path.
                database.ClearObjectChange();
            }

            return response = response + "</SetGuestProfileResult>";
        }

        /// <summary>
        /// Turns the posted city, province, country and postal code into the contact's address. For
        /// Canada and the USA it first tries a ZIP_CODE match and then a CITY match by name; either
        /// success sets CITY_ID and returns. Any other country, or a failed match, clears CITY_ID
        /// and POSTAL_CODE and writes the parts as text into an address line. The cityRecord
        /// argument is overwritten when the contact already has a city.
        /// </summary>
        private void SaveAddress(string languageCode, CONTACT contactRecord, CITY cityRecord, string newCity, string newProvince, string newCountry, string newPostalCode)
        {
            // Se baser sur le pays du contact ou de la zip code s'il faut gérer la ville et province en BD
            if (contactRecord.CITY_ID != null && contactRecord.CITY_ID > 0)
                cityRecord = database.LoadAllObjects<CITY>(a => a.CITY_ID.Equals(contactRecord.CITY_ID)).FirstOrDefault();

            // && binds tighter than ||, so a posted country decides when one is given, and only a
            // blank country falls back to the contact's current city. Posting "USA" for a contact
            // whose city is in "CAN" gives isCan false and isUS true.
            bool isCan = "CAN".Equals(newCountry) || string.IsNullOrWhiteSpace(newCountry) && cityRecord != null && "CAN".Equals(cityRecord.COUNTRY);
            bool isUS = "USA".Equals(newCountry) || string.IsNullOrWhiteSpace(newCountry) && cityRecord != null && "USA".Equals(cityRecord.COUNTRY);
            if (isCan || isUS)
            {
                // Tenter de récupérer la ville à partir du code postal
                string postalCodeLookup = !string.IsNullOrWhiteSpace(newPostalCode) ? newPostalCode : contactRecord.POSTAL_CODE;
                // A posted postal code takes precedence over the stored one. A code longer than 10
                // characters after trimming skips the ZIP_CODE lookup.
                if (!string.IsNullOrWhiteSpace(postalCodeLookup) && postalCodeLookup.Trim().Length <= 10)
                {
                    // Normalised to the form ZIP_CODE1 is compared with: "a1b 2c3 " becomes "A1B
                    // 2C3" for Canada, and "12345" stays as it is for the USA.
                    postalCodeLookup = FormatZipCode(postalCodeLookup, isCan);
                    ZIP_CODE zipCodeRecord = database.LoadAllObjects<ZIP_CODE>(a => a.ZIP_CODE1.Equals(postalCodeLookup)).FirstOrDefault();
                    // A postal code match wins outright. Its city becomes the contact's city, and
                    // the posted city, province and country are not used.
                    if (zipCodeRecord != null)
                    {
                        contactRecord.POSTAL_CODE = zipCodeRecord.ZIP_CODE1;
                        contactRecord.CITY_ID = zipCodeRecord.CITY_ID;
                        contactRecord.IsModified = true;
                        return;
                    }
                }

                // Tenter de récupérer la ville à partir du nom
                string cityLookup = newCity;
                // Each lookup part starts from the posted value and, when that is blank, falls
                // back to the current city, so a request that changes only the city keeps the
                // country. Inside this branch countryLookup is never null, because a blank posted
                // country implies a current city in CAN or USA.
                string provinceLookup = newProvince;
                string countryLookup = newCountry;

                if (cityRecord != null)
                {
                    // HOTEL_DESCRIPTION_DEFORMAT_1 is one of the columns LoadCity compares
                    // against, so reusing it finds the same city again.
                    if (string.IsNullOrWhiteSpace(cityLookup)) cityLookup = cityRecord.HOTEL_DESCRIPTION_DEFORMAT_1;
                    if (string.IsNullOrWhiteSpace(countryLookup)) countryLookup = cityRecord.COUNTRY;
                }

                // Trouver la province par rapport à la langue
                if (!string.IsNullOrWhiteSpace(newProvince) && newProvince.Trim().Length <= 50)
                {
                    // A province typed as a name is turned into its code through LoadProvince.
                    // When no name matches, the text stays as typed and must then be at most three
                    // characters to pass the check below. Names over 50 characters are not looked
                    // up.
                    PROVINCE provinceRecord = LoadProvince(countryLookup, newProvince);
                    if (provinceRecord != null)
                        provinceLookup = provinceRecord.PROVINCE1;
                }
                else if (cityRecord != null)
                {
                    // When no new province is posted, the current city's province code is used.
                    provinceLookup = cityRecord.PROVINCE;
                }

                // The lookup runs only when the city is 1 to 30 characters and the province and
                // country are 1 to 3. A province name that was not resolved, such as "Ontario",
                // therefore sends the address to the text fallback.
                if (!string.IsNullOrWhiteSpace(cityLookup) && cityLookup.Trim().Length <= 30 && !string.IsNullOrWhiteSpace(provinceLookup) && provinceLookup.Trim().Length <= 3 && !string.IsNullOrWhiteSpace(countryLookup) && countryLookup.Trim().Length <= 3)
                {
                    cityRecord = LoadCity(cityLookup, provinceLookup, countryLookup);
                    if (cityRecord != null)
                    {
                        // When the match is the contact's current city, nothing changes and the
                        // method returns; a different city replaces CITY_ID.
                        if (cityRecord.CITY_ID != contactRecord.CITY_ID)
                        {
                            contactRecord.POSTAL_CODE = string.Empty;
                            contactRecord.CITY_ID = cityRecord.CITY_ID;
                            if (!string.IsNullOrWhiteSpace(newPostalCode))
                                if (string.IsNullOrWhiteSpace(contactRecord.ADDRESS_LINE_1))
                                    contactRecord.ADDRESS_LINE_1 = newPostalCode;
                                else if (string.IsNullOrWhiteSpace(contactRecord.ADDRESS_LINE_2))
                                    contactRecord.ADDRESS_LINE_2 = newPostalCode;
                                else
                                    contactRecord.ADDRESS_LINE_2 += ", " + newPostalCode;

                            contactRecord.IsModified = true;
                        }

                        // Returns whether or not the city changed, so the text fallback below runs
                        // only when no city row was found.
                        return;
                    }
                }
            }

            contactRecord.CITY_ID = 0;
            contactRecord.POSTAL_CODE = string.Empty;
            bool isAddressFieldEmpty = string.IsNullOrWhiteSpace(contactRecord.ADDRESS_LINE_1);
            string address = isAddressFieldEmpty ? string.Empty : (contactRecord.ADDRESS_LINE_2 ?? string.Empty);
            // The country code is swapped for its description in the request language when a
            // COUNTRY row matches, so the text carries the description rather than the code.
            newCountry = LoadCountry(languageCode, newCountry);

            // A part already contained in the target line is not added again, so resubmitting the
            // same address leaves it unchanged.
            bool addCity = !string.IsNullOrWhiteSpace(newCity) && !address.Contains(newCity);
            bool addProvince = !string.IsNullOrWhiteSpace(newProvince) && !address.Contains(newProvince);
            bool addCountry = !string.IsNullOrWhiteSpace(newCountry) && !address.Contains(newCountry);
            bool addPostalCode = !string.IsNullOrWhiteSpace(newPostalCode) && !address.Contains(newPostalCode);
            if (addCity || addProvince || addCountry || addPostalCode)
            {
                if (!string.IsNullOrWhiteSpace(address))
                    address += ", ";
                if (addCity)
                {
                    address += newCity;
                    if (addProvince || addPostalCode || addCountry)
                        address += ", ";
                }
                if (addProvince)
                {
                    address += newProvince;
                    if (addPostalCode || addCountry)
                        address += ", ";
                }
                if (addPostalCode)
                {
                    address += newPostalCode;
                    if (addCountry)
                        address += ", ";
                }
                if (addCountry)
                    address += newCountry;

                if (isAddressFieldEmpty)
                    contactRecord.ADDRESS_LINE_1 = address;
                else
                    contactRecord.ADDRESS_LINE_2 = address;

                contactRecord.IsModified = true;
            }
        }

        /// <summary>
        /// Maps a country code to its description. English, and French or Spanish when their own
        /// description is blank, get HOTEL_DESCRIPTION_1; "fr" and "es" otherwise get columns 2 and
        /// 3. Any other language, or a code with no COUNTRY row, returns the input unchanged.
        /// </summary>
        private string LoadCountry(string languageCode, string country)
        {
            COUNTRY countryRecord = database.LoadAllObjects<COUNTRY>(a => a.COUNTRY1 == country).FirstOrDefault();
            if (countryRecord != null)
            {
                if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(countryRecord.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(countryRecord.HOTEL_DESCRIPTION_3))
                    country = countryRecord.HOTEL_DESCRIPTION_1;
                else if (languageCode == "fr")
                    country = countryRecord.HOTEL_DESCRIPTION_2;
                else if (languageCode == "es")
                    country = countryRecord.HOTEL_DESCRIPTION_3;
            }

            return country;
        }

        /// <summary>
        /// Builds the canonical form for ZIP_CODE lookups. The code is trimmed, upper-cased and
        /// stripped of spaces, and for Canada a space is put back after the third character when
        /// more than four remain. "a1b 2c3 " becomes "A1B 2C3", and a US "12345-6789" comes back
        /// unchanged.
        /// </summary>
        private static string FormatZipCode(string postalCode, bool isCan)
        {
            string searchValue = postalCode.Trim().ToUpper().Replace(" ", "");
            if (isCan && searchValue.Length > 4)
            {
                searchValue = searchValue.Insert(3, " ");
            }

            return searchValue;
        }

        /// <summary>
        /// Finds a city within a country and province. Country and province are trimmed and
        /// upper-cased. The city is trimmed, lower-cased and stripped of accents, then compared
        /// exactly with the three DEFORMAT columns. " Montréal" is therefore searched as "montreal"
        /// and matches only rows stored in that form.
        /// </summary>
        private CITY LoadCity(string city, string province, string country)
        {
            string countryLookup = country.Trim().ToUpper();
            string provinceLookup = province.Trim().ToUpper();
            string cityLookup = StripAccent(city.Trim().ToLower());
            return database.LoadAllObjects<CITY>(a => a.COUNTRY.Equals(countryLookup) && a.PROVINCE.Equals(provinceLookup) && (a.HOTEL_DESCRIPTION_DEFORMAT_1.Equals(cityLookup) || a.HOTEL_DESCRIPTION_DEFORMAT_2.Equals(cityLookup) || a.HOTEL_DESCRIPTION_DEFORMAT_3.Equals(cityLookup))).FirstOrDefault();
        }

        /// <summary>
        /// Finds a province of the given country whose description in any of the three languages
        /// equals the name, ignoring case and surrounding spaces; the caller keeps its PROVINCE1
        /// code. The country must not be null, because it is trimmed first.
        /// </summary>
        private PROVINCE LoadProvince(string country, string province)
        {
            string countryLookup = country.Trim().ToUpper();
            string provinceLookup = province.Trim().ToUpper();
            return database.LoadAllObjects<PROVINCE>(a => a.COUNTRY.Equals(countryLookup) && (a.HOTEL_DESCRIPTION_1.Trim().ToUpper().Equals(provinceLookup) || a.HOTEL_DESCRIPTION_2.Trim().ToUpper().Equals(provinceLookup) || a.HOTEL_DESCRIPTION_3.Trim().ToUpper().Equals(provinceLookup))).FirstOrDefault();
        }

        /// <summary>
        /// remove accents function
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string StripAccent(string text)
        {
            // Decomposes each accented letter into a base letter plus a combining mark, drops the
            // marks, and recomposes what is left: "Québec" becomes "Quebec". Characters without a
            // decomposition, such as "ø", are kept.
            string normString = text.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            foreach (char c in normString)
            {
                var category = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
                if (category != System.Globalization.UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }

            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Returns the confirmation page rendered with fixed text instead of a stored reservation.
        /// Only &lt;Language&gt; is read from the request, and nothing is saved.
        /// </summary>
        private string SetPreviewGuestProfile(string setGuestProfileXml)
        {
            string response = "<SetGuestProfileResult>";
            try
            {
                // languageCode
                int currentLength = setGuestProfileXml.IndexOf("<Language>") + "<Language>".Length;
                int packetLength = setGuestProfileXml.IndexOf("</Language>") - currentLength;
                string languageCode = setGuestProfileXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();

                // Sub-hotel 0, so the template read is REPORT_ID -1.
                int subHotelNo = 0;

                // BuildConfirmation
                BuildConfirmationPreview(ref response, languageCode, subHotelNo);
            }
            catch (Exception ex)
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GuestProfilePreviewProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }

            return response + "</SetGuestProfileResult>";
        }

        /// <summary>
        /// Renders the confirmation template after a saved update. The contact and reservation are
        /// reloaded by code. The city, country, province, company, currency and language rows are
        /// then loaded when the contact refers to them. The template language is picked from the
        /// configured customer languages, and the HTML is XML-escaped into one K element with key
        /// "confirmation".
        /// </summary>
        private void BuildConfirmation(ref string response, string languageCode, int subHotelNo, int contactCode, int masterCode, int itemNumber, string newNote)
        {
            CONTACT contact = database.LoadAllObjects<CONTACT>(a => a.CONTACT_CODE == contactCode).FirstOrDefault();
            MASTER_DETAIL reservation = database.LoadAllObjects<MASTER_DETAIL>(a => a.MASTER_CODE == masterCode && a.ITEM_NUMBER == itemNumber).FirstOrDefault();

            CITY city = null;
            COUNTRY country = null;
            PROVINCE province = null;
            COMPANY company = null;
            CURRENCY_CODE currency = null;
            LANGUAGE_CODE language = null;
            // Each related row is loaded only when the contact holds a key for it. A null row
            // makes ReplaceVariables emit empty text for its tokens.
            if (contact.CITY_ID != null) city = database.LoadAllObjects<CITY>(a => a.CITY_ID == contact.CITY_ID.Value).FirstOrDefault();
            if (city != null && !string.IsNullOrWhiteSpace(city.COUNTRY)) country = database.LoadAllObjects<COUNTRY>(a => a.COUNTRY1 == city.COUNTRY).FirstOrDefault();
            if (city != null && !string.IsNullOrWhiteSpace(city.PROVINCE)) province = database.LoadAllObjects<PROVINCE>(a => a.PROVINCE1 == city.PROVINCE).FirstOrDefault();
            if (contact.COMPANY_CODE != null && contact.COMPANY_CODE > 0) company = database.LoadAllObjects<COMPANY>(a => a.COMPANY_CODE == contact.COMPANY_CODE).FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(contact.PREFERRED_CURRENCY)) currency = database.LoadAllObjects<CURRENCY_CODE>(a => a.CURRENCY_CODE1 == contact.PREFERRED_CURRENCY).FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(contact.PREFERRED_LANGUAGE)) language = database.LoadAllObjects<LANGUAGE_CODE>(a => a.LANGUAGE_CODE1 == contact.PREFERRED_LANGUAGE).FirstOrDefault();

            // Slot 1 is also the default. With customer languages "en", "fr" and two blanks, a
            // request in "fr" uses body 2, and one in "es" matches none of slots 2 to 4 and uses
            // body 1. Without configuration or a template, no element is added.
            if (configuration != null && emailConfig != null)
                if (languageCode == configuration.CUSTOMER_LANGUAGE_1 || (languageCode != configuration.CUSTOMER_LANGUAGE_2 && languageCode != configuration.CUSTOMER_LANGUAGE_3 && languageCode != configuration.CUSTOMER_LANGUAGE_4))
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplaceVariables(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_1), contact, company, currency, language, reservation, city, country, province, languageCode, newNote)) + "</K>";
                else if (languageCode == configuration.CUSTOMER_LANGUAGE_2)
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplaceVariables(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_2), contact, company, currency, language, reservation, city, country, province, languageCode, newNote)) + "</K>";
                else if (languageCode == configuration.CUSTOMER_LANGUAGE_3)
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplaceVariables(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_3), contact, company, currency, language, reservation, city, country, province, languageCode, newNote)) + "</K>";
                else if (languageCode == configuration.CUSTOMER_LANGUAGE_4)
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplaceVariables(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_4), contact, company, currency, language, reservation, city, country, province, languageCode, newNote)) + "</K>";
        }

        /// <summary>
        /// Builds the payment-link settings from the first INTERFACE whose PROTOCOL equals
        /// protocolCC and from the profile configuration of sub-hotel 0. A new object is built on
        /// each call, so changes made to it, such as the https prefix in GetPayementLink, do not
        /// carry over.
        /// </summary>
        private GuestProfilePaiment GetGuestProfilePaiment()
        {
            INTERFACE interface1 = database.LoadAllObjects<INTERFACE>(a => a.PROTOCOL == protocolCC).FirstOrDefault();
            List<CLIENT_PROFILE_CONFIG> listClientProfileConfig = GetProfileConfig(0);
            return new GuestProfilePaiment(interface1, listClientProfileConfig);
        }

        /// <summary>
        /// Uses the same template choice as BuildConfirmation, but loads the CONFIGURATION row and
        /// template here instead of taking them from the fields, and fills the tokens through
        /// ReplacePreviewVariables.
        /// </summary>
        private void BuildConfirmationPreview(ref string response, string languageCode, int subHotelNo)
        {
            CONFIGURATION_EMAIL configEmail = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == RapportPageConfirmation - subHotelNo).FirstOrDefault();
            Belsatra.CONFIGURATION config = database.LoadAllObjects<Belsatra.CONFIGURATION>().FirstOrDefault();


            if (config != null && configEmail != null)
                if (languageCode == config.CUSTOMER_LANGUAGE_1 || (languageCode != config.CUSTOMER_LANGUAGE_2 && languageCode != config.CUSTOMER_LANGUAGE_3 && languageCode != config.CUSTOMER_LANGUAGE_4))
                {
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplacePreviewVariables(Encoding.Default.GetString(configEmail.BODY_LANGUAGE_HTML_1), languageCode)) + "</K>";
                }
                else if (languageCode == config.CUSTOMER_LANGUAGE_2)
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplacePreviewVariables(Encoding.Default.GetString(configEmail.BODY_LANGUAGE_HTML_2), languageCode)) + "</K>";
                else if (languageCode == config.CUSTOMER_LANGUAGE_3)
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplacePreviewVariables(Encoding.Default.GetString(configEmail.BODY_LANGUAGE_HTML_3), languageCode)) + "</K>";
                else if (languageCode == config.CUSTOMER_LANGUAGE_4)
                    response = response + "<K key=\"confirmation\">" + EncodeXml(ReplacePreviewVariables(Encoding.Default.GetString(configEmail.BODY_LANGUAGE_HTML_4), languageCode)) + "</K>";
        }

        /// <summary>
        /// Builds the profile page as the configuration would show it, without a guest or
        /// reservation. Reservation number, dates and title come from fixed text. Fields switched
        /// on in CLIENT_PROFILE_CONFIG for sub-hotel 0 come out empty, except name, sex and the
        /// terms text.
        /// </summary>
        private string GetPreviewGuestProfile(DataRequest dataRequest, string guestProfileXml)
        {
            string response = "<GetGuestProfileResult>";

            try
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + "preview full profile"), Constant.ErrorOrigin.System);

                Belsatra.CONFIGURATION config = database.LoadAllObjects<Belsatra.CONFIGURATION>().FirstOrDefault();

                // The preview takes its language from the hotel's first language, and
                // languageChoice reports only "fr" or "en", with any other language shown as "en".
                // A missing CONFIGURATION row throws here, and the catch returns an empty result
                // element.
                string languageCode = config.HOTEL_LANGUAGE_1.Trim();

                CONFIGURATION_EMAIL emailConfig = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == RapportLegalConditionConfirmation - subHotelNo).FirstOrDefault();

                // Langue courante
                response = response + "<K key=\"languageChoice\">" + EncodeXml((languageCode == "fr") || (languageCode == "en") ? languageCode : "en") + "</K>";

                // Informations de dates réservations
                response += "<K key=\"reservationNumber\">4233-1</K>";
                // Dates follow the same rule as the full profile: dd/MM/yyyy for "fr" and
                // MM/dd/yyyy otherwise.
                response = response + "<K key=\"checkInDate\">" + new DateTime(2015, 12, 20).ToString((languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy", CultureInfo.InvariantCulture) + "</K>";
                response = response + "<K key=\"checkOutDate\">" + new DateTime(2015, 12, 28).ToString((languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy", CultureInfo.InvariantCulture) + "</K>";

                // Titre
                response += "<K key=\"titleSalutationLastName\">Dr. DOE</K>";

                // Valide la réservation
                response += "<K key=\"error\"></K>";

                // Contenu des champs
                foreach (CLIENT_PROFILE_CONFIG clientProfileConfig in GetProfileConfig(0))
                {
                    bool isfound;
                    // isfound is true only when FIELD_VALUE parses as a boolean true, such as
                    // "True" or "true". Other text, including numbers, leaves it false, and the
                    // field is then skipped.
                    bool.TryParse(clientProfileConfig.FIELD_VALUE, out isfound);
                    string fieldName = clientProfileConfig.FIELD_NAME;
                    string fieldValue = clientProfileConfig.FIELD_VALUE;
                    // Header keys beginning with hotel or title are emitted whatever their value,
                    // with line breaks turned into <br/> before escaping.
                    if (((fieldName.StartsWith("hotel")) || (fieldName.StartsWith("title"))))
                    {
                        response = response + "<K key=\"" + fieldName.Trim() + "\">" + EncodeXml(!string.IsNullOrWhiteSpace(fieldValue) ? fieldValue.Trim().Replace(Environment.NewLine, "<br/>") : string.Empty) + "</K>";
                    }
                    else if (fieldName.StartsWith("logo"))
                    {
                        using (MemoryStream stream = new MemoryStream(Encoding.ASCII.GetBytes(fieldValue.Trim())))
                        {
                            // The logo address is the ImagesUrl registry setting, the hotel
                            // number, a slash, the CRC32 of the file name's ASCII bytes, and the
                            // file's extension. For FIELD_VALUE "logo.png" and hotel 12 that is
                            // the base, "12/", the checksum and ".png". A blank value gives an
                            // empty element.
                            response = response + "<K key=\"" + fieldName.Trim() + "\">" + EncodeXml(!string.IsNullOrWhiteSpace(fieldValue) ? GetWebAddress("ImagesUrl", "http://images.vendor.example/") + Convert.ToString(dataRequest.Hotel.HotelNo, CultureInfo.InvariantCulture) + "/" + CRC32.GetStreamCRC32(stream) + Path.GetExtension(fieldValue.Trim()) : string.Empty) + "</K>";
                        }
                    }
                    else if (fieldName == "name" & isfound)
                    {
                        // The & operator evaluates both sides but gives the same result as && for
                        // these booleans.
                        response += "<K key=\"firstName\">John</K>";
                        response += "<K key=\"lastName\">Doe</K>";
                    }
                    else if (fieldName == "sex" & isfound)
                    {
                        response += "<K key=\"sexMale\">True</K>";
                    }
                    else if (fieldName == "legalConditions" & isfound)
                    {
                        // The terms use the template loaded above, with the same slot-1 default.
                        // GetBody keeps only the body element before escaping.
                        if (config != null && emailConfig != null)
                            if (languageCode == config.CUSTOMER_LANGUAGE_1 || (languageCode != config.CUSTOMER_LANGUAGE_2 && languageCode != config.CUSTOMER_LANGUAGE_3 && languageCode != config.CUSTOMER_LANGUAGE_4))
                                response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_1))) + "</K>";
                            else if (languageCode == config.CUSTOMER_LANGUAGE_2)
                                response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_2))) + "</K>";
                            else if (languageCode == config.CUSTOMER_LANGUAGE_3)
                                response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_3))) + "</K>";
                            else if (languageCode == config.CUSTOMER_LANGUAGE_4)
                                response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_4))) + "</K>";
                    }
                    else
                    {
                        // Payment-link flags are not shown, userCode and url are skipped by the
                        // test below, and any other switched-on field is emitted as an empty
                        // element.
                        if (fieldName == "PaymentLinkUseBase64" & isfound) { continue; }
                        if (fieldName == "paymentLinkActive" & isfound) { continue; }
                        if ((fieldName != "userCode" && fieldName != "url") & isfound)
                        {
                            response = response + "<K key=\"" + fieldName.Trim() + "\"></K>";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);

                // A failure is logged, and the partly built response is still closed and returned.
                logManager.LogProblem(informationContractLog, string.Empty, Environment.NewLine + ex + " ligne 909" + DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FindGuestProfilePreviewProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }
            return response + "</GetGuestProfileResult>";
        }

        /// <summary>
        /// Reads one guest's profile for editing. The encrypted contact code and master-item
        /// reservation number are decoded as in SetFullGuestProfile. The reservation must be of an
        /// allowed type and belong to the contact, otherwise an error key is returned. Fields
        /// switched on in CLIENT_PROFILE_CONFIG are then emitted from the contact and reservation.
        /// Codes are used where a list supplies the choices and localized descriptions where the
        /// value is only shown.
        /// </summary>
        private string GetFullGuestProfile(DataRequest dataRequest, string guestProfileXml)
        {
            string response = "<GetGuestProfileResult>";
            Console.WriteLine(guestProfileXml);

            try
            {

                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + "full profile"), Constant.ErrorOrigin.System);
                int currentLength = 0;
                int packetLength = 0;

                // contactCode
                currentLength = guestProfileXml.IndexOf("<ContactCode>") + "<ContactCode>".Length;
                packetLength = guestProfileXml.IndexOf("</ContactCode>") - currentLength;
                Console.WriteLine(" get contactCode");

                // Decrypted and parsed as in SetFullGuestProfile. On failure the catch returns
                // whatever was built so far, here only the opening tag, closed.
                int contactCode = Convert.ToInt32(new MingusRef().BFDecrypt(guestProfileXml.Substring(currentLength, packetLength)), CultureInfo.InvariantCulture);
                Console.WriteLine("contactCode = " + contactCode);

                // reservationNumber
                currentLength = guestProfileXml.IndexOf("<ReservationNumber>") + "<ReservationNumber>".Length;
                packetLength = guestProfileXml.IndexOf("</ReservationNumber>") - currentLength;
                string reservationNumber = new MingusRef().BFDecrypt(guestProfileXml.Substring(currentLength, packetLength));
                int masterCode = Convert.ToInt32(reservationNumber.Substring(0, reservationNumber.IndexOf('-')), CultureInfo.InvariantCulture);
                int itemNumber = Convert.ToInt32(reservationNumber.Substring(reservationNumber.IndexOf('-') + 1), CultureInfo.InvariantCulture);

                int subHotelNo = 0;
                CONTACT contact = database.LoadAllObjects<CONTACT>(a => a.CONTACT_CODE == contactCode).FirstOrDefault();

                // languageCode
                string languageCode = !string.IsNullOrWhiteSpace(contact.PREFERRED_LANGUAGE) && contact.PREFERRED_LANGUAGE == "fr" ? contact.PREFERRED_LANGUAGE : "en";
                // The language defaults to "fr" when the contact prefers it and to "en" otherwise,
                // and a <Language> element in the request overrides that, lower-cased. It drives
                // date formats and descriptions, while languageChoice below reports the stored
                // preference.
                if (guestProfileXml.Contains("<Language>"))
                {
                    currentLength = guestProfileXml.IndexOf("<Language>") + "<Language>".Length;
                    packetLength = guestProfileXml.IndexOf("</Language>") - currentLength;
                    languageCode = guestProfileXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();
                }

                CITY city = null;
                COUNTRY country = null;
                PROVINCE province = null;
                LOOKUP salutation = null;
                MASTER_DETAIL reservation = database.LoadAllObjects<MASTER_DETAIL>(a => a.MASTER_CODE == masterCode && a.ITEM_NUMBER == itemNumber).FirstOrDefault();
                // Terms-and-conditions template for sub-hotel 0, REPORT_ID -500.
                Belsatra.CONFIGURATION_EMAIL emailConfig = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == RapportLegalConditionConfirmation - subHotelNo).FirstOrDefault();
                if (contact.CITY_ID != null) city = database.LoadAllObjects<CITY>(a => a.CITY_ID == contact.CITY_ID.Value).FirstOrDefault();
                if (city != null && !string.IsNullOrWhiteSpace(city.COUNTRY)) country = database.LoadAllObjects<COUNTRY>(a => a.COUNTRY1 == city.COUNTRY).FirstOrDefault();
                if (city != null && !string.IsNullOrWhiteSpace(city.PROVINCE)) province = database.LoadAllObjects<PROVINCE>(a => a.PROVINCE1 == city.PROVINCE).FirstOrDefault();
                // Salutations are stored as the first-language description. The LOOKUP row is
                // therefore found through HOTEL_DESCRIPTION_1 and then shown in the requested
                // language in the title.
                if (!string.IsNullOrWhiteSpace(contact.SALUTATION)) salutation = database.LoadAllObjects<LOOKUP>(a => a.LOOKUP_CODE == "SALUTATION" && a.HOTEL_DESCRIPTION_1 == contact.SALUTATION).FirstOrDefault();

                // Langue courante
                response = response + "<K key=\"languageChoice\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.PREFERRED_LANGUAGE) ? contact.PREFERRED_LANGUAGE.ToLowerInvariant().Trim() : string.Empty) + "</K>";

                // Informations de dates réservations
                response = response + "<K key=\"reservationNumber\">" + Convert.ToString(reservation.MASTER_CODE, CultureInfo.InvariantCulture) + "-" + Convert.ToString(reservation.ITEM_NUMBER, CultureInfo.InvariantCulture) + "</K>";
                response = response + "<K key=\"checkInDate\">" + (!reservation.CHECK_IN_DATE.HasValue ? string.Empty : reservation.CHECK_IN_DATE.Value.ToString((languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy", CultureInfo.InvariantCulture)) + "</K>";
                response = response + "<K key=\"checkOutDate\">" + (!reservation.CHECK_OUT_DATE.HasValue ? string.Empty : reservation.CHECK_OUT_DATE.Value.ToString((languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy", CultureInfo.InvariantCulture)) + "</K>";
                // Reservations with no type, or of type 6 or 1006, are refused. The refusal is
                // logged, and the response keeps the language, number and dates and ends with
                // error "reservationType".
                if (reservation.RESERVATION_TYPE == null || reservation.RESERVATION_TYPE.Value == 6 || reservation.RESERVATION_TYPE.Value == 1006)
                {
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GuestProfileReservationType, Environment.NewLine + "reservation " + masterCode + "-" + itemNumber), Constant.ErrorOrigin.System);
                    response += "<K key=\"error\">reservationType</K>";
                    return response + "</GetGuestProfileResult>";
                }
                // A contact that does not own the reservation is refused with error "contactCode",
                // after the same header elements.
                if (contact.CONTACT_CODE != reservation.CONTACT_CODE)
                {
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GuestProfileContactCode, Environment.NewLine + "reservation " + masterCode + "-" + itemNumber), Constant.ErrorOrigin.System);
                    response += "<K key=\"error\">contactCode</K>";
                    return response + "</GetGuestProfileResult>";
                }
                // An empty error element marks that the reservation passed both checks.
                response += "<K key=\"error\"></K>";


                // Titre
                if (salutation == null)
                    response = response + "<K key=\"titleSalutationLastName\">" + EncodeXml(contact.LAST_NAME.ToUpper().Trim()) + "</K>";
                else
                {
                    // The title is the localized salutation, a space, and the last name
                    // upper-cased: salutation "Mr" with last name "smith " gives "Mr SMITH". With
                    // no salutation only the last name is shown. For a language other than en, fr
                    // or es with a salutation set, no title element is added.
                    if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(salutation.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(salutation.HOTEL_DESCRIPTION_3))
                        response = response + "<K key=\"titleSalutationLastName\">" + EncodeXml(salutation.HOTEL_DESCRIPTION_1 + " " + contact.LAST_NAME.ToUpper().Trim()) + "</K>";
                    else if (languageCode == "fr")
                        response = response + "<K key=\"titleSalutationLastName\">" + EncodeXml(salutation.HOTEL_DESCRIPTION_2 + " " + contact.LAST_NAME.ToUpper().Trim()) + "</K>";
                    else if (languageCode == "es")
                        response = response + "<K key=\"titleSalutationLastName\">" + EncodeXml(salutation.HOTEL_DESCRIPTION_3 + " " + contact.LAST_NAME.ToUpper().Trim()) + "</K>";
                }


                // Contenu des champs
                foreach (CLIENT_PROFILE_CONFIG clientProfileConfig in GetProfileConfig(subHotelNo))
                {
                    bool isfound;
                    // isfound works as in the preview: only a FIELD_VALUE that parses as true
                    // switches a field on.
                    bool.TryParse(clientProfileConfig.FIELD_VALUE, out isfound);

                    // hotel and title keys are checked first and emitted whatever their value, so
                    // a key with either prefix never reaches the field branches.
                    if (clientProfileConfig.FIELD_NAME.StartsWith("hotel") || clientProfileConfig.FIELD_NAME.StartsWith("title"))
                    {
                        response = response + "<K key=\"" + clientProfileConfig.FIELD_NAME.Trim() + "\">" + EncodeXml(!string.IsNullOrWhiteSpace(clientProfileConfig.FIELD_VALUE) ? clientProfileConfig.FIELD_VALUE.Trim().Replace(Environment.NewLine, "<br/>") : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME.StartsWith("logo"))
                    {
                        // Same logo address as in the preview: ImagesUrl base, hotel number, CRC32
                        // of the file name and its extension.
                        using (MemoryStream stream = new MemoryStream(Encoding.ASCII.GetBytes(clientProfileConfig.FIELD_VALUE.Trim())))
                        {
                            response = response + "<K key=\"" + clientProfileConfig.FIELD_NAME.Trim() + "\">" + EncodeXml(!string.IsNullOrWhiteSpace(clientProfileConfig.FIELD_VALUE) ? GetWebAddress("ImagesUrl", "http://images.vendor.example/") + Convert.ToString(dataRequest.Hotel.HotelNo, CultureInfo.InvariantCulture) + "/" + CRC32.GetStreamCRC32(stream) + Path.GetExtension(clientProfileConfig.FIELD_VALUE.Trim()) : string.Empty) + "</K>";
                        }
                    }
                    else if (clientProfileConfig.FIELD_NAME == "address" & isfound)
                    {
                        response = response + "<K key=\"address\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.ADDRESS_LINE_1) ? contact.ADDRESS_LINE_1.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "address2" & isfound)
                    {
                        response = response + "<K key=\"address2\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.ADDRESS_LINE_2) ? contact.ADDRESS_LINE_2.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "birthDate" & isfound)
                    {
                        // Day-first or month-first by the same rule SetFullGuestProfile uses to
                        // parse it, so a value shown here can be posted back unchanged.
                        response = response + "<K key=\"birthDate\">" + (!contact.BIRTH_DATE.HasValue ? string.Empty : contact.BIRTH_DATE.Value.ToString((languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy", CultureInfo.InvariantCulture)) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "checkInTime" & isfound)
                    {
                        // HH:mm, the only format SetFullGuestProfile accepts back.
                        response = response + "<K key=\"checkInTime\">" + (!reservation.CHECK_IN_TIME.HasValue ? string.Empty : reservation.CHECK_IN_TIME.Value.ToString("HH:mm", CultureInfo.InvariantCulture)) + "</K>";
                        // The limits come from the configuration rows mincheckintime and
                        // maxcheckintime, matched ignoring case and reloaded for each. Both rows
                        // must exist when checkInTime is switched on, because Find returns null
                        // for a missing row and reading FIELD_VALUE then throws into the catch.
                        response = response + "<K key=\"minCheckInTime\">" + GetProfileConfig(subHotelNo).Find(x => x.FIELD_NAME.ToLower().Equals("mincheckintime")).FIELD_VALUE + "</K>";
                        response = response + "<K key=\"maxCheckInTime\">" + GetProfileConfig(subHotelNo).Find(x => x.FIELD_NAME.ToLower().Equals("maxcheckintime")).FIELD_VALUE + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "city" & isfound)
                    {
                        if (city == null)
                            response += "<K key=\"city\"></K>";
                        else
                        {
                            // Cities are shown by their localized description, falling back to the
                            // first column for fr or es when theirs is blank. Other languages
                            // produce no city element.
                            if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(city.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(city.HOTEL_DESCRIPTION_3))
                                response = response + "<K key=\"city\">" + EncodeXml(city.HOTEL_DESCRIPTION_1) + "</K>";
                            else if (languageCode == "fr")
                                response = response + "<K key=\"city\">" + EncodeXml(city.HOTEL_DESCRIPTION_2) + "</K>";
                            else if (languageCode == "es")
                                response = response + "<K key=\"city\">" + EncodeXml(city.HOTEL_DESCRIPTION_3) + "</K>";
                        }
                    }
                    else if (clientProfileConfig.FIELD_NAME == "country" & isfound)
                    {
                        // Country is emitted as its COUNTRY1 code, which is the key GetCountryList
                        // emits for each entry.
                        if (country == null)
                            response += "<K key=\"country\"></K>";
                        else
                            response = response + "<K key=\"country\">" + EncodeXml(country.COUNTRY1) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "currency" & isfound)
                    {
                        // The currency code matches the keys of GetCurrencyList.
                        response = response + "<K key=\"currency\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.PREFERRED_CURRENCY) ? contact.PREFERRED_CURRENCY.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "email" & isfound)
                    {
                        response = response + "<K key=\"email\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.EMAIL_ADDRESS) ? contact.EMAIL_ADDRESS.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "emailOptIn" & isfound)
                    {
                        response += "<K key=\"emailOptIn\">True</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "fax" & isfound)
                    {
                        response = response + "<K key=\"fax\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.FAX) ? contact.FAX.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "immatriculation" & isfound)
                    {
                        response = response + "<K key=\"immatriculation\">" + EncodeXml(!string.IsNullOrWhiteSpace(reservation.LICENSE_NUMBER_1) ? reservation.LICENSE_NUMBER_1.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "language" & isfound)
                    {
                        // Lower-cased like the keys of GetLanguageList.
                        response = response + "<K key=\"language\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.PREFERRED_LANGUAGE) ? contact.PREFERRED_LANGUAGE.ToLowerInvariant().Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "name" & isfound)
                    {
                        response = response + "<K key=\"firstName\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.FIRST_NAME) ? contact.FIRST_NAME.Trim() : string.Empty) + "</K>";
                        response = response + "<K key=\"lastName\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.LAST_NAME) ? contact.LAST_NAME.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "postalCode" & isfound)
                    {
                        response = response + "<K key=\"postalCode\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.POSTAL_CODE) ? contact.POSTAL_CODE.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "province" & isfound)
                    {
                        if (province == null)
                            response += "<K key=\"province\"></K>";
                        else
                        {
                            if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(province.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(province.HOTEL_DESCRIPTION_3))
                                response = response + "<K key=\"province\">" + EncodeXml(province.HOTEL_DESCRIPTION_1) + "</K>";
                            else if (languageCode == "fr")
                                response = response + "<K key=\"province\">" + EncodeXml(province.HOTEL_DESCRIPTION_2) + "</K>";
                            else if (languageCode == "es")
                                response = response + "<K key=\"province\">" + EncodeXml(province.HOTEL_DESCRIPTION_3) + "</K>";
                        }
                    }
                    else if (clientProfileConfig.FIELD_NAME == "salutation" & isfound)
                    {
                        // The raw stored salutation, which matches a GetSalutationList key.
                        response = response + "<K key=\"salutation\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.SALUTATION) ? contact.SALUTATION.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "sex" & isfound)
                    {
                        // GENDER 1 shows female; 2, null or any other value shows male.
                        int? sex = contact.GENDER;
                        if (sex == 1)
                            response += "<K key=\"sexFemale\">True</K>";
                        else
                            response += "<K key=\"sexMale\">True</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "telephone" & isfound)
                    {
                        response = response + "<K key=\"telephone\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.TELEPHONE_1) ? contact.TELEPHONE_1.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "telephone2" & isfound)
                    {
                        response = response + "<K key=\"telephone2\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.TELEPHONE_2) ? contact.TELEPHONE_2.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "telephoneExtension" & isfound)
                    {
                        response = response + "<K key=\"telephoneExtension\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.EXTENSION) ? contact.EXTENSION.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "vehicleBrand" & isfound)
                    {
                        // Read from LICENSE_NUMBER_3, the column SetFullGuestProfile writes
                        // vehicleBrand to.
                        response = response + "<K key=\"vehicleBrand\">" + EncodeXml(!string.IsNullOrWhiteSpace(reservation.LICENSE_NUMBER_3) ? reservation.LICENSE_NUMBER_3.Trim() : string.Empty) + "</K>";
                    }
                    else if (clientProfileConfig.FIELD_NAME == "webSite" & isfound)
                    {
                        response = response + "<K key=\"webSite\">" + EncodeXml(!string.IsNullOrWhiteSpace(contact.WEB_SITE) ? contact.WEB_SITE.Trim() : string.Empty) + "</K>";
                    }
                    else
                    {
                        // Payment-link settings are configuration only and are not emitted. Other
                        // unknown field names produce nothing.
                        if (clientProfileConfig.FIELD_NAME == "PaymentLinkUseBase64" & isfound) { continue; }
                        if (clientProfileConfig.FIELD_NAME == "paymentLinkActive" & isfound) { continue; }
                        if (clientProfileConfig.FIELD_NAME == "PaymentLinkProvider" & isfound) { continue; }
                        if (clientProfileConfig.FIELD_NAME == "PaymentLinkRedirectionUrl" & isfound) { continue; }
                        if (clientProfileConfig.FIELD_NAME == "PaymentLinkTransactionType" & isfound) { continue; }
                        // The terms text uses the configuration field set by InitBoilerplate, with
                        // the slot-1 default, and only the template's body element is embedded.
                        if (clientProfileConfig.FIELD_NAME == "legalConditions" & isfound)
                        {
                            if (configuration != null && emailConfig != null)
                                if (languageCode == configuration.CUSTOMER_LANGUAGE_1 || (languageCode != configuration.CUSTOMER_LANGUAGE_2 && languageCode != configuration.CUSTOMER_LANGUAGE_3 && languageCode != configuration.CUSTOMER_LANGUAGE_4))
                                    response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_1))) + "</K>";
                                else if (languageCode == configuration.CUSTOMER_LANGUAGE_2)
                                    response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_2))) + "</K>";
                                else if (languageCode == configuration.CUSTOMER_LANGUAGE_3)
                                    response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_3))) + "</K>";
                                else if (languageCode == configuration.CUSTOMER_LANGUAGE_4)
                                    response = response + "<K key=\"TermsAndConditions\">" + EncodeXml(GetBody(Encoding.Default.GetString(emailConfig.BODY_LANGUAGE_HTML_4))) + "</K>";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);

                // The failure is logged, and the response built so far is closed and returned, so
                // a failure midway yields a partial but well-formed result.
                logManager.LogProblem(informationContractLog, string.Empty, Environment.NewLine + ex + " ligne 1312" + DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FindGuestProfileProblem, Environment.NewLine), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }

            return response + "</GetGuestProfileResult>";
        }

        /// <summary>
        /// Fills a confirmation template with one contact's and one reservation's data. Lookup rows
        /// are first reduced to text in the requested language. Every English and French token is
        /// then replaced in both its plain and its XML-escaped spelling. Finally, payment-link
        /// tokens are turned into anchors. Free-text values are XML-escaped before insertion, so
        /// markup characters in guest data stay text in the HTML.
        /// </summary>
        private string ReplaceVariables(string html, CONTACT contact, COMPANY company, CURRENCY_CODE currency, LANGUAGE_CODE language, MASTER_DETAIL reservation, CITY city, COUNTRY country, PROVINCE province, string languageCode, string newNote)
        {
            // Dates use the same day-first rule as the profile page, and times use 24-hour HH:mm.
            string dateFormat = (languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy";
            string timeFormat = "HH:mm";

            string cityCode = string.Empty;
            string provinceCode = string.Empty;
            string countryCode = string.Empty;
            string currencyCode = string.Empty;
            string languageCodeText = string.Empty;
            string yesCode = string.Empty;
            string noCode = string.Empty;
            string maleSex = string.Empty;
            string femaleSex = string.Empty;


            // Each description falls back to column 1 when the fr or es column is blank. Other
            // languages leave the text empty.
            if (city != null)
                if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(city.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(city.HOTEL_DESCRIPTION_3))
                    cityCode = city.HOTEL_DESCRIPTION_1;
                else if (languageCode == "fr")
                    cityCode = city.HOTEL_DESCRIPTION_2;
                else if (languageCode == "es")
                    cityCode = city.HOTEL_DESCRIPTION_3;

            if (province != null)
                if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(province.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(province.HOTEL_DESCRIPTION_3))
                    provinceCode = province.HOTEL_DESCRIPTION_1;
                else if (languageCode == "fr")
                    provinceCode = province.HOTEL_DESCRIPTION_2;
                else if (languageCode == "es")
                    provinceCode = province.HOTEL_DESCRIPTION_3;

            if (country != null)
                if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(country.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(country.HOTEL_DESCRIPTION_3))
                    countryCode = country.HOTEL_DESCRIPTION_1;
                else if (languageCode == "fr")
                    countryCode = country.HOTEL_DESCRIPTION_2;
                else if (languageCode == "es")
                    countryCode = country.HOTEL_DESCRIPTION_3;

            // Currencies use the HOTEL_NAME columns and languages use the NAME columns, with the
            // same fallback.
            if (currency != null)
                if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(currency.HOTEL_NAME_2) || languageCode == "es" && string.IsNullOrWhiteSpace(currency.HOTEL_NAME_3))
                    currencyCode = currency.HOTEL_NAME_1;
                else if (languageCode == "fr")
                    currencyCode = currency.HOTEL_NAME_2;
                else if (languageCode == "es")
                    currencyCode = currency.HOTEL_NAME_3;


            if (language != null)
                if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(language.NAME_2) || languageCode == "es" && string.IsNullOrWhiteSpace(language.NAME_3))
                    languageCodeText = language.NAME_1;
                else if (languageCode == "fr")
                    languageCodeText = language.NAME_2;
                else if (languageCode == "es")
                    languageCodeText = language.NAME_3;


            // The Yes/No and Male/Female words are French only for "fr"; Spanish and every other
            // language get English.
            if (languageCode == "fr")
            {
                yesCode = "Oui";
                noCode = "Non";
            }
            else
            {
                yesCode = "Yes";
                noCode = "No";
            }


            if (languageCode == "fr")
            { 
                maleSex = "Homme";
                femaleSex = "Femme";
            }
            else
            {
                maleSex = "Male";
                femaleSex = "Female";
            }



            // Token table for English templates. Email opt-in shows yes when
            // RECEIVE_MARKETING_EMAIL is above 0. Sex is empty unless GENDER is 1 (female) or 2
            // (male). Reservation note carries newNote, the text added by this request, and is
            // empty when NOTES is null.
            var dictionary = new Dictionary<string, string>
            {
                {"{Main contact->Salutation}", (contact.SALUTATION != null) ? EncodeXml(contact.SALUTATION.Trim()) : string.Empty},
                {"{Main contact->First name}", (contact.FIRST_NAME != null) ? EncodeXml(contact.FIRST_NAME.Trim()) : string.Empty},
                {"{Main contact->Initials}", (contact.MIDDLE_INITIAL != null) ? EncodeXml(Convert.ToString(contact.MIDDLE_INITIAL, CultureInfo.InvariantCulture)) : string.Empty},
                {"{Main contact->Last name}", (contact.LAST_NAME != null) ? EncodeXml(contact.LAST_NAME.Trim()) : string.Empty},
                {"{Main contact->Company}", (company != null && company.COMPANY_NAME != null) ? EncodeXml(company.COMPANY_NAME.Trim()) : string.Empty},
                {"{Main contact->Address}", (contact.ADDRESS_LINE_1 != null) ? EncodeXml(contact.ADDRESS_LINE_1.Trim()) : string.Empty},
                {"{Main contact->Address 2}", (contact.ADDRESS_LINE_2 != null) ? EncodeXml(contact.ADDRESS_LINE_2.Trim()) : string.Empty},
                {"{Main contact->City}", EncodeXml(cityCode.Trim())},
                {"{Main contact->State or province}", EncodeXml(provinceCode.Trim())},
                {"{Main contact->Country}", EncodeXml(countryCode.Trim())},
                {"{Main contact->Postal code}", (contact.POSTAL_CODE != null) ? EncodeXml(contact.POSTAL_CODE.Trim()) : string.Empty},
                {"{Main contact->Telephone}", (contact.TELEPHONE_1 != null) ? EncodeXml(contact.TELEPHONE_1.Trim()) : string.Empty},
                {"{Main contact->Telephone 2}", (contact.TELEPHONE_2 != null) ? EncodeXml(contact.TELEPHONE_2.Trim()) : string.Empty},
                {"{Main contact->Telephone extension}", (contact.EXTENSION != null) ? EncodeXml(contact.EXTENSION.Trim()) : string.Empty},
                {"{Main contact->Fax}", (contact.FAX != null) ? EncodeXml(contact.FAX.Trim()) : string.Empty},
                {"{Main contact->Email}", (contact.EMAIL_ADDRESS != null) ? EncodeXml(contact.EMAIL_ADDRESS.Trim()) : string.Empty},
                {"{Main contact->Website}", (contact.WEB_SITE != null) ? EncodeXml(contact.WEB_SITE.Trim()) : string.Empty},
                {"{Main contact->Email opt-in}", contact.RECEIVE_MARKETING_EMAIL > 0 ? yesCode : noCode},
                {"{Main contact->Sex}", (contact.GENDER == null || contact.GENDER < 1 || contact.GENDER > 2) ? string.Empty : ((contact.GENDER == 1) ? femaleSex : maleSex)},
                {"{Main contact->Birthdate}", contact.BIRTH_DATE != null ? contact.BIRTH_DATE.Value.ToString(dateFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Main contact->Prefered currency}", EncodeXml(currencyCode.Trim())},
                {"{Main contact->Language}", EncodeXml(languageCodeText.Trim())},

                {"{Reservation->Reservation number}", Convert.ToString(reservation.MASTER_CODE, CultureInfo.InvariantCulture) + "-" + Convert.ToString(reservation.ITEM_NUMBER, CultureInfo.InvariantCulture)},
                {"{Reservation->Check-in date}", reservation.CHECK_IN_DATE != null ? reservation.CHECK_IN_DATE.Value.ToString(dateFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Reservation->Check-in time}", reservation.CHECK_IN_TIME != null ? reservation.CHECK_IN_TIME.Value.ToString(timeFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Reservation->Check-in time *}", reservation.CHECK_IN_TIME != null ? reservation.CHECK_IN_TIME.Value.ToString(timeFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Reservation->Check-out date}", reservation.CHECK_OUT_DATE != null ? reservation.CHECK_OUT_DATE.Value.ToString(dateFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Reservation->Check-out time}", reservation.CHECK_OUT_TIME != null ? reservation.CHECK_OUT_TIME.Value.ToString(timeFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Reservation->Number of adults}", Convert.ToString(reservation.NUMBER_ADULTS, CultureInfo.InvariantCulture)},
                {"{Reservation->Number of teens}", Convert.ToString(reservation.NUMBER_TEENS, CultureInfo.InvariantCulture)},
                {"{Reservation->Number of children}", Convert.ToString(reservation.NUMBER_CHILDREN, CultureInfo.InvariantCulture)},
                {"{Reservation->Room number}", (reservation.ROOM_NUMBER != null) ? EncodeXml(reservation.ROOM_NUMBER.Trim()) : string.Empty},
                {"{Reservation->Licence plate 1}", (reservation.LICENSE_NUMBER_1 != null) ? EncodeXml(reservation.LICENSE_NUMBER_1.Trim()) : string.Empty},
                {"{Reservation->Licence plate 2}", (reservation.LICENSE_NUMBER_2 != null) ? EncodeXml(reservation.LICENSE_NUMBER_2.Trim()) : string.Empty},
                {"{Reservation->Licence plate 3 (brand)}", (reservation.LICENSE_NUMBER_3 != null) ? EncodeXml(reservation.LICENSE_NUMBER_3.Trim()) : string.Empty},
                {"{Reservation->Reservation note}", (reservation.NOTES != null) ? EncodeXml(newNote.Replace(Environment.NewLine, "<br />").Trim()) : string.Empty}
            };

            // French token names map to the same values. Both tables are applied whatever the
            // language, so a template may use either set.
            var dictionaryFR = new Dictionary<string, string>
            {
                {"{Contact principal->Salutation}", (contact.SALUTATION != null) ? EncodeXml(contact.SALUTATION.Trim()) : string.Empty},
                {"{Contact principal->Prénom}", (contact.FIRST_NAME != null) ? EncodeXml(contact.FIRST_NAME.Trim()) : string.Empty},
                {"{Contact principal->Initiales}", (contact.MIDDLE_INITIAL != null) ? EncodeXml(Convert.ToString(contact.MIDDLE_INITIAL, CultureInfo.InvariantCulture)) : string.Empty},
                {"{Contact principal->Nom}", (contact.LAST_NAME != null) ? EncodeXml(contact.LAST_NAME.Trim()) : string.Empty},
                {"{Contact principal->Compagnie}", (company != null && company.COMPANY_NAME != null) ? EncodeXml(company.COMPANY_NAME.Trim()) : string.Empty},
                {"{Contact principal->Adresse}", (contact.ADDRESS_LINE_1 != null) ? EncodeXml(contact.ADDRESS_LINE_1.Trim()) : string.Empty},
                {"{Contact principal->Adresse 2}", (contact.ADDRESS_LINE_2 != null) ? EncodeXml(contact.ADDRESS_LINE_2.Trim()) : string.Empty},
                {"{Contact principal->Ville}", EncodeXml(cityCode.Trim())},
                {"{Contact principal->Province ou état}", EncodeXml(provinceCode.Trim())},
                {"{Contact principal->Pays}", EncodeXml(countryCode.Trim())},
                {"{Contact principal->Code postal}", (contact.POSTAL_CODE != null) ? EncodeXml(contact.POSTAL_CODE.Trim()) : string.Empty},
                {"{Contact principal->Téléphone}", (contact.TELEPHONE_1 != null) ? EncodeXml(contact.TELEPHONE_1.Trim()) : string.Empty},
                {"{Contact principal->Téléphone 2}", (contact.TELEPHONE_2 != null) ? EncodeXml(contact.TELEPHONE_2.Trim()) : string.Empty},
                {"{Contact principal->Poste téléphonique}", (contact.EXTENSION != null) ? EncodeXml(contact.EXTENSION.Trim()) : string.Empty},
                {"{Contact principal->Télécopieur}", (contact.FAX != null) ? EncodeXml(contact.FAX.Trim()) : string.Empty},
                {"{Contact principal->Courriel}", (contact.EMAIL_ADDRESS != null) ? EncodeXml(contact.EMAIL_ADDRESS.Trim()) : string.Empty},
                {"{Contact principal->Site internet}", (contact.WEB_SITE != null) ? EncodeXml(contact.WEB_SITE.Trim()) : string.Empty},
                {"{Contact principal->Accepte recevoir les courriels}", contact.RECEIVE_MARKETING_EMAIL > 0 ? yesCode : noCode},
                {"{Contact principal->Sexe}", (contact.GENDER == null || contact.GENDER < 1 || contact.GENDER > 2) ? string.Empty : ((contact.GENDER == 1) ? femaleSex : maleSex)},
                {"{Contact principal->Date de naissance}", contact.BIRTH_DATE != null ? contact.BIRTH_DATE.Value.ToString(dateFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Contact principal->Devise préférée}", EncodeXml(currencyCode.Trim())},
                {"{Contact principal->Langue}", EncodeXml(languageCodeText.Trim())},

                {"{Réservation->Numéro de réservation}", Convert.ToString(reservation.MASTER_CODE, CultureInfo.InvariantCulture) + "-" + Convert.ToString(reservation.ITEM_NUMBER, CultureInfo.InvariantCulture)},
                {"{Réservation->Date arrivée}", reservation.CHECK_IN_DATE != null ? reservation.CHECK_IN_DATE.Value.ToString(dateFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Réservation->Heure arrivée}", reservation.CHECK_IN_TIME != null ? reservation.CHECK_IN_TIME.Value.ToString(timeFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Réservation->Heure arrivée *}", reservation.CHECK_IN_TIME != null ? reservation.CHECK_IN_TIME.Value.ToString(timeFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Réservation->Date de départ}", reservation.CHECK_OUT_DATE != null ? reservation.CHECK_OUT_DATE.Value.ToString(dateFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Réservation->Heure de départ}", reservation.CHECK_OUT_TIME != null ? reservation.CHECK_OUT_TIME.Value.ToString(timeFormat, CultureInfo.InvariantCulture) : string.Empty},
                {"{Réservation->Nombre adultes}", Convert.ToString(reservation.NUMBER_ADULTS, CultureInfo.InvariantCulture)},
                {"{Réservation->Nombre adolescents}", Convert.ToString(reservation.NUMBER_TEENS, CultureInfo.InvariantCulture)},
                {"{Réservation->Nombre enfants}", Convert.ToString(reservation.NUMBER_CHILDREN, CultureInfo.InvariantCulture)},
                {"{Réservation->Numéro de chambre}", (reservation.ROOM_NUMBER != null) ? EncodeXml(reservation.ROOM_NUMBER.Trim()) : string.Empty},
                {"{Réservation->Numéro de plaque 1}", (reservation.LICENSE_NUMBER_1 != null) ? EncodeXml(reservation.LICENSE_NUMBER_1.Trim()) : string.Empty},
                {"{Réservation->Numéro de plaque 2}", (reservation.LICENSE_NUMBER_2 != null) ? EncodeXml(reservation.LICENSE_NUMBER_2.Trim()) : string.Empty},
                {"{Réservation->Numéro de plaque 3 (marque)}", (reservation.LICENSE_NUMBER_3 != null) ? EncodeXml(reservation.LICENSE_NUMBER_3.Trim()) : string.Empty},
                {"{Réservation->Note de réservation}", (reservation.NOTES != null) ? EncodeXml(newNote.Replace(Environment.NewLine, "<br />").Trim()) : string.Empty}
            };

            // Line breaks are removed first, so a token split across a line break in the stored
            // template still matches. The rendered HTML comes back without those breaks.
            html = html.Replace(Environment.NewLine, string.Empty);
            foreach (KeyValuePair<string, string> keyValuePair in dictionary)
            {
                // Each placeholder is replaced twice: once as typed and once in its XML-escaped
                // form. Templates can hold either one. For example, "{Main contact->Address}"
                // escapes to "{Main contact-&gt;Address}", because EncodeXml turns ">" into
                // "&gt;". Both spellings must be handled, or an escaped placeholder stays in the
                // output as literal text.
                html = html.Replace(keyValuePair.Key, keyValuePair.Value).Replace(EncodeXml(keyValuePair.Key), keyValuePair.Value);
            }

            foreach (KeyValuePair<string, string> keyValuePair in dictionaryFR)
            {
                html = html.Replace(keyValuePair.Key, keyValuePair.Value).Replace(EncodeXml(keyValuePair.Key), keyValuePair.Value);
            }

            // Payment-link tokens are handled last, with the real contact, language and
            // reservation.
            html = ReplacePaymentLink(html, contact, language, reservation);
            return html;
        }

        /// <summary>
        /// Returns the text between tag+startTag and the next endTag, trying the plain spelling
        /// first and then the XML-escaped one. With s holding "{Main contact-&gt;Update credit card
        /// link}{[Pay now]}", the token as tag, startTag "{[" and endTag "]}", the result is "Pay
        /// now". If the start is absent, or no endTag follows it, an empty string is returned.
        /// </summary>
        private string ExtractString(string s, string tag, string startTag, string endTag)
        {
            string text = string.Empty;
            int startIndex = s.IndexOf(tag + startTag);
            if (startIndex == -1)
            {
                startIndex = s.IndexOf(EncodeXml(tag + startTag));
                if (startIndex != -1)
                    startIndex += EncodeXml(tag + startTag).Length;
            }
            else
            {
                startIndex += (tag + startTag).Length;
            }

            if (startIndex == -1)
                return text;

            int endIndex = s.IndexOf(endTag, startIndex);
            if (endIndex != -1)
                text = s.Substring(startIndex, endIndex - startIndex);
            return text;
        }

        /// <summary>
        /// Replaces payment-link tokens with an anchor. Four token spellings are accepted, each in
        /// plain or escaped form. A bare token becomes a link with fixed French text, and a token
        /// followed by {[text]} becomes a link with that text. When the link address is empty, the
        /// token is removed.
        /// </summary>
        private string ReplacePaymentLink(string html, CONTACT contact, LANGUAGE_CODE language, MASTER_DETAIL reservation)
        {
            string payementLink = string.Empty;
            string tag = string.Empty;
            var PossibleEnglishTags = new List<string> { "{Main contact->Lien pour la carte de crédit}", "{Main contact->Update credit card link}", "{Contact principal->Lien pour la carte de crédit}" , "{Contact principal->Update credit card link}" };
            foreach (string possibleTag in PossibleEnglishTags)
            {
                if (html.IndexOf(possibleTag) == -1 && html.IndexOf(EncodeXml(possibleTag)) == -1)
                    continue;
                // For a bare token, GetPayementLink is called without contact or reservation. That
                // call returns the CCWebUrl registry address or its default, and the link text is
                // fixed.
                if (html.IndexOf(possibleTag + "{[") == -1 && html.IndexOf(EncodeXml(possibleTag + "{[")) == -1)
                {
                    payementLink = GetPayementLink(null, null, null);
                    var ccLink = string.IsNullOrEmpty(payementLink) ? string.Empty : "<a href=\"" + payementLink + "\" class=\"link-btn\" >" + "Lien pour la carte de crédit" + "</a>";
                    html = html.Replace(possibleTag, ccLink);
                    html = html.Replace(EncodeXml(possibleTag), ccLink);
                }

                else
                {
                    // For the bracketed form, the text between {[ and ]} becomes the link text and
                    // the link is computed for this reservation. Both the plain and the escaped
                    // token followed by that bracket are replaced, so "{Main contact->Update
                    // credit card link}{[Pay now]}" becomes an anchor reading "Pay now".
                    tag = ExtractString(html, possibleTag, "{[", "]}");
                    payementLink = GetPayementLink(contact, language, reservation);                    
                    var ccLink = string.IsNullOrEmpty(payementLink) ? string.Empty : "<a href=\"" + payementLink + "\"  class=\"link-btn\" >" + tag + "</a>";
                    html = html.Replace(possibleTag + "{[" + tag + "]}", ccLink);
                    html = html.Replace(EncodeXml(possibleTag) + "{[" + tag + "]}", ccLink);
                }
            }

            return html;
        }

        /// <summary>
        /// Counterpart of ReplaceVariables for previews. The same token names map to fixed text,
        /// with dates formatted by the requested language, and payment-link tokens are resolved
        /// without a reservation. Licence plate 4 tokens are filled only here.
        /// </summary>
        private string ReplacePreviewVariables(string html, string languageCode)
        {
            string dateFormat = (languageCode == "fr") ? "dd/MM/yyyy" : "MM/dd/yyyy";

            var dictionary = new Dictionary<string, string>
            {
                {"{Main contact->Salutation}", "Dr."},
                {"{Main contact->First name}", "John"},
                {"{Main contact->Initials}", "L."},
                {"{Main contact->Last name}", "Doe"},
                {"{Main contact->Company}", "ABC Corp."},
                {"{Main contact->Address}", "3455 Main Street"},
                {"{Main contact->Address 2}", "4395 West Blvd"},
                {"{Main contact->City}", "Montreal"},
                {"{Main contact->State or province}", "Quebec"},
                {"{Main contact->Country}", "Canada"},
                {"{Main contact->Postal code}", "H2E 2C9"},
                {"{Main contact->Telephone}", "1-514-555-0141"},
                {"{Main contact->Telephone 2}", "1-514-555-0142"},
                {"{Main contact->Telephone extension}", "342"},
                {"{Main contact->Fax}", "1-514-555-0143"},
                {"{Main contact->Email}", "john.doe@mail.com"},
                {"{Main contact->Website}", "www.website.com"},
                {"{Main contact->Email opt-in}", "Yes"},
                {"{Main contact->Sex}", "Male"},
                {"{Main contact->Birthdate}", new DateTime(1972, 3, 12).ToString( dateFormat, CultureInfo.InvariantCulture)},
                {"{Main contact->Prefered currency}", "Canadian dollar"},
                {"{Main contact->Language}", "English"},

                {"{Reservation->Reservation number}", "1284-1"},
                {"{Reservation->Check-in date}", new DateTime(2015, 8, 20).ToString(dateFormat, CultureInfo.InvariantCulture)},
                {"{Reservation->Check-in time}", "12:00"},
                {"{Reservation->Check-out date}", new DateTime(2015, 9, 3).ToString(dateFormat, CultureInfo.InvariantCulture)},
                {"{Reservation->Check-out time}", "15:00"},
                {"{Reservation->Number of adults}", "3"},
                {"{Reservation->Number of teens}", "1"},
                {"{Reservation->Number of children}", "2"},
                {"{Reservation->Room number}", "321"},
                {"{Reservation->Licence plate 1}", "FDK 395"},
                {"{Reservation->Licence plate 2}", "JKG 839"},
                {"{Reservation->Licence plate 3 (brand)}", "Toyota Camry"},
                {"{Reservation->Licence plate 4 (color)}", "Black"},
                {"{Reservation->Reservation note}", "Might arrive late"}
            };

            var dictionaryFR = new Dictionary<string, string>
            {
                {"{Contact principal->Salutation}", "Dr."},
                {"{Contact principal->Prénom}", "John"},
                {"{Contact principal->Initiales}", "L."},
                {"{Contact principal->Nom}", "Doe"},
                {"{Contact principal->Compagnie}", "ABC Corp."},
                {"{Contact principal->Adresse}", "3455 Main Street"},
                {"{Contact principal->Adresse 2}", "4395 West Blvd"},
                {"{Contact principal->Ville}", "Montreal"},
                {"{Contact principal->Province ou état}", "Quebec"},
                {"{Contact principal->Pays}", "Canada"},
                {"{Contact principal->Code postal}", "H2E 2C9"},
                {"{Contact principal->Téléphone}", "1-514-555-0141"},
                {"{Contact principal->Téléphone 2}", "1-514-555-0142"},
                {"{Contact principal->Poste téléphonique}", "342"},
                {"{Contact principal->Télécopieur}", "1-514-555-0143"},
                {"{Contact principal->Courriel}", "john.doe@mail.com"},
                {"{Contact principal->Site internet}", "www.website.com"},
                {"{Contact principal->Accepte recevoir les courriels}", "Yes"},
                {"{Contact principal->Sexe}", "Male"},
                {"{Contact principal->Date de naissance}", new DateTime(1972, 3, 12).ToString(dateFormat, CultureInfo.InvariantCulture)},
                {"{Contact principal->Devise préférée}", "Dollar Canadien"},
                {"{Contact principal->Langue}", "Anglais"},

                {"{Réservation->Numéro de réservation}", "1284-1"},
                {"{Réservation->Date arrivée}", new DateTime(2015, 8, 20).ToString(dateFormat, CultureInfo.InvariantCulture)},
                {"{Réservation->Heure arrivée}", "12:00"},
                {"{Réservation->Heure arrivée *}", "12:00"},
                {"{Réservation->Date de départ}", new DateTime(2015, 9, 3).ToString(dateFormat, CultureInfo.InvariantCulture)},
                {"{Réservation->Heure de départ}", "15:00"},
                {"{Réservation->Nombre adultes}", "3"},
                {"{Réservation->Nombre adolescents}", "1"},
                {"{Réservation->Nombre enfants}", "2"},
                {"{Réservation->Numéro de chambre}", "321"},
                {"{Réservation->Numéro de plaque 1}", "FDK 395"},
                {"{Réservation->Numéro de plaque 2}", "JKG 839"},
                {"{Réservation->Numéro de plaque 3 (marque)}", "Toyota Camry"},
                {"{Réservation->Numéro de plaque 4 (couleur)}", "Noir"},
                {"{Réservation->Note de réservation}", "Peux arriver en retard"}
            };

            html = html.Replace(Environment.NewLine, string.Empty);
            foreach (KeyValuePair<string, string> keyValuePair in dictionary)
            {
                html = html.Replace(keyValuePair.Key, keyValuePair.Value).Replace(EncodeXml(keyValuePair.Key), keyValuePair.Value);
            }

            foreach (KeyValuePair<string, string> keyValuePair in dictionaryFR)
            {
                html = html.Replace(keyValuePair.Key, keyValuePair.Value).Replace(EncodeXml(keyValuePair.Key), keyValuePair.Value);
            }

            // With no contact or reservation, the payment link is the configured CCWebUrl address.
            html = ReplacePaymentLink(html, null, null, null);
            return html;
        }

        /// <summary>
        /// Builds the card-payment address for a reservation. Without a contact and reservation it
        /// returns the CCWebUrl registry setting or its default. Otherwise it returns an empty
        /// string when links are switched off, no CCWebUrl is configured, or the pre-authorization
        /// amount is 0. If none of those applies, it assembles the address from CCWebUrl, the
        /// provider and a query string.
        /// </summary>
        private string GetPayementLink(CONTACT contact, LANGUAGE_CODE language, MASTER_DETAIL reservation)
        {
            var paymentLinkConfig = GetGuestProfilePaiment();
            var preAuthRule = database.LoadAllObjects<INTERFACES_PRE_AUTO_RULE>();
            preAuthRule.OrderByDescending(x => x.RECORD_NO);
            if (contact != null && reservation != null)
            {
                if (!paymentLinkConfig.PaymentLinkActive || string.IsNullOrEmpty(paymentLinkConfig.CCWebUrl))
                    return string.Empty;
                else
                {
                    // A zero amount means no link. This includes the 0 returned when the stay
                    // total cannot be computed.
                    var amount = ComputePreAuthAmount(reservation);
                    if (amount == 0)
                    {
                        return string.Empty;
                    }
                    // The query parameters, in order, are hotelid (SERIAL_NUMBER), amount,
                    // transactiontype, confirmationnumber as master-item, redirecturl and lang.
                    // The transaction type, redirect URL and language code are lower-cased.
                    string rawQueryString = "hotelid=" + configuration.SERIAL_NUMBER.ToString() + "&amount=" + amount + "&transactiontype=" + paymentLinkConfig.PaymentLinkTransactionType.ToLowerInvariant() + "&confirmationnumber=" + reservation.MASTER_CODE.ToString() + "-" + reservation.ITEM_NUMBER.ToString() + "&redirecturl=" + paymentLinkConfig.PaymentLinkRedirectionUrl.ToLowerInvariant() + "&lang=" + language.LANGUAGE_CODE1.ToLowerInvariant() + string.Empty;

                    // With PaymentLinkUseBase64, the whole query string is sent as the Base64 form
                    // of its ASCII bytes, as a single token after '?'.
                    string base64QueryString = paymentLinkConfig.PaymentLinkUseBase64 ? Convert.ToBase64String(Encoding.ASCII.GetBytes(rawQueryString)) : rawQueryString;
                    if (!paymentLinkConfig.CCWebUrl.StartsWith("http"))
                        paymentLinkConfig.CCWebUrl = "https://" + paymentLinkConfig.CCWebUrl;

                    // The parts are joined as CCWebUrl, "/", the lower-cased PaymentLinkProvider,
                    // "?" and the query string. A provider setting "ABC" therefore yields the path
                    // segment "abc" ahead of the query.
                    string url = string.Format("{0}{1}{2}{3}{4}", paymentLinkConfig.CCWebUrl, '/', paymentLinkConfig.PaymentLinkProvider.ToLowerInvariant(), "?", base64QueryString);
                    return url;
                }
            }
            return GetWebAddress("CCWebUrl", "https://ccwebqa.vendor.example/");
        }

        /// <summary>
        /// Computes the amount to pre-authorize for a reservation. The stay total comes from
        /// CallComputeTotalStay under the shared database lock. The rule is the one chosen by the
        /// reservation's HOLD_TYPE_CODE_A, and its PRE_AUTO_RULE_NO selects the formula. Any
        /// failure gives 0.
        /// </summary>
        private decimal ComputePreAuthAmount(MASTER_DETAIL reservation)
        {
            decimal preAuthAmount = new decimal(0);
            // CallComputeTotalStay runs inside Belsatra.Model.Database.databaseLock, so it does
            // not overlap other code that takes the same lock. A failure is logged and 0 is
            // returned before any rule is read.
            lock (Belsatra.Model.Database.databaseLock)
            {
                try
                {
                    ctsa = database.CallComputeTotalStay(_hotelInfo,database, logManager, informationContractLog, reservation);
                }
                catch (Exception ex)
                {
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + " Exception CallComputeTotalStay " + ex), Constant.ErrorOrigin.System);
                    return preAuthAmount;
                }
               

            }            
            InterfacePreAutoRuleItem preAuthorisationRule = new InterfacePreAutoRuleItem(logManager, database);
            // The rule is fetched with 0 as the first argument and the reservation's hold type
            // code as the second.
            preAuthorisationRule.Get(0, reservation.HOLD_TYPE_CODE_A);
            // PRE_AUTO_RULE_NO 0 pre-authorizes nothing, 1 to 4 compute as commented below, and
            // any other number gives 0.
            switch (preAuthorisationRule.DBInterfacePreAutoRuleRecord.PRE_AUTO_RULE_NO)
            {
                case 0:
                    break;

                case 1:
                    try
                    {
                        // Rule 1 is a percentage of the stay total plus deposit, capped by
                        // MAX_AMOUNT. Total 400 and deposit 100 with AMOUNT 20 give 500 × 0.20 =
                        // 100, which is cut to 80 if MAX_AMOUNT is 80. A null DEPOSIT_AMOUNT
                        // throws on .Value, and the catch gives 0.
                        preAuthAmount = (ctsa.Total.AllAmount + reservation.DEPOSIT_AMOUNT.Value) * (preAuthorisationRule.DBInterfacePreAutoRuleRecord.AMOUNT / new decimal(100));
                        preAuthAmount = SetPreAuthAmountToMaxAmount(preAuthorisationRule, preAuthAmount);
                    }
                    catch
                    {
                        preAuthAmount = new decimal(0);
                    }
                    break;

                case 2:
                    try
                    {
                        // Rule 2 is the same percentage plus MAX_AMOUNT per night, with no cap.
                        // With 100 from the percentage, MAX_AMOUNT 25 and 3 nights, the result is
                        // 100 + 75 = 175. A null NUMBER_NIGHTS or deposit gives 0.
                        preAuthAmount = ((ctsa.Total.AllAmount + reservation.DEPOSIT_AMOUNT.Value) * (preAuthorisationRule.DBInterfacePreAutoRuleRecord.AMOUNT / new decimal(100))) + ((preAuthorisationRule.DBInterfacePreAutoRuleRecord.MAX_AMOUNT) * reservation.NUMBER_NIGHTS.Value);
                    }
                    catch 
                    {
                        preAuthAmount = new decimal(0);
                    }
                    break;

                case 3:
                    try
                    {
                        // Rule 3 is the percentage plus MAX_AMOUNT once: 100 + 25 = 125.
                        preAuthAmount = ((ctsa.Total.AllAmount + reservation.DEPOSIT_AMOUNT.Value) * (preAuthorisationRule.DBInterfacePreAutoRuleRecord.AMOUNT / new decimal(100))) + preAuthorisationRule.DBInterfacePreAutoRuleRecord.MAX_AMOUNT;
                    }
                    catch
                    {
                        preAuthAmount = new decimal(0);
                    }
                    break;

                case 4:
                    try
                    {
                        // Rule 4 takes AMOUNT as a flat sum, capped by MAX_AMOUNT: AMOUNT 150 with
                        // MAX_AMOUNT 120 gives 120.
                        preAuthAmount = preAuthorisationRule.DBInterfacePreAutoRuleRecord.AMOUNT;
                        preAuthAmount = SetPreAuthAmountToMaxAmount(preAuthorisationRule, preAuthAmount);
                    }
                    catch
                    {
                        preAuthAmount = new decimal(0);
                    }
                    break;

                default:
                    preAuthAmount = new decimal(0);
                    break;
            }
            return preAuthAmount;
        }

        /// <summary>
        /// Caps actualAmount at the rule's MAX_AMOUNT when MAX_AMOUNT is positive; a zero or
        /// negative MAX_AMOUNT means no cap. 130 with a cap of 120 gives 120, and 90 stays 90.
        /// </summary>
        private decimal SetPreAuthAmountToMaxAmount(InterfacePreAutoRuleItem interfacePreAutoRuleItem, decimal actualAmount)
        {
            decimal preAuthAmount = actualAmount;
            // new decimal(0, 0, 0, false, 2) is 0.00, so the test is simply MAX_AMOUNT > 0.
            if (interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT > new decimal(0, 0, 0, false, 2) )
                if (preAuthAmount > interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT)
                    preAuthAmount = interfacePreAutoRuleItem.DBInterfacePreAutoRuleRecord.MAX_AMOUNT;
            return preAuthAmount;
        }

        /// <summary>
        /// Looks up a postal code for the address form. The code is un-escaped, normalised with
        /// FormatPostalCode and matched exactly against ZIP_CODE1. A match returns the normalised
        /// code, the city and province descriptions in the request language, and the country code.
        /// A blank code, or no match, returns an empty &lt;PostalCodeLookup&gt;.
        /// </summary>
        private string GetPostalCodeLookup(string postalCodeLookupXml)
        {
            string response = "<PostalCodeLookup>";
            try
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + "validate postal code"), Constant.ErrorOrigin.System);

                int currentLength = 0;
                int packetLength = 0;

                // postalCode
                currentLength = postalCodeLookupXml.IndexOf("<PostalCode>") + "<PostalCode>".Length;
                packetLength = postalCodeLookupXml.IndexOf("</PostalCode>") - currentLength;
                string postalCode = FormatPostalCode(DecodeXml(postalCodeLookupXml.Substring(currentLength, packetLength)));

                // A blank code returns before <Language> is read.
                if (string.IsNullOrWhiteSpace(postalCode))
                    return response + "</PostalCodeLookup>";

                // Langue courante
                currentLength = postalCodeLookupXml.IndexOf("<Language>") + "<Language>".Length;
                packetLength = postalCodeLookupXml.IndexOf("</Language>") - currentLength;
                string languageCode = postalCodeLookupXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();


                // The match is exact, so the stored form must be the normalised one: "A1B 2C3" for
                // six-character codes, digits without spaces for five.
                ZIP_CODE zipCode = database.LoadAllObjects<ZIP_CODE>(a => a.ZIP_CODE1 == postalCode).FirstOrDefault();
                if (zipCode != null)
                {
                    CITY city = null;
                    COUNTRY country = null;
                    PROVINCE province = null;
                    city = database.LoadAllObjects<CITY>(a => a.CITY_ID == zipCode.CITY_ID).FirstOrDefault();
                    if (city != null && !string.IsNullOrWhiteSpace(city.COUNTRY)) country = database.LoadAllObjects<COUNTRY>(a => a.COUNTRY1 == city.COUNTRY).FirstOrDefault();
                    if (city != null && !string.IsNullOrWhiteSpace(city.PROVINCE)) province = database.LoadAllObjects<PROVINCE>(a => a.PROVINCE1 == city.PROVINCE).FirstOrDefault();

                    if (!string.IsNullOrWhiteSpace(postalCode))
                        response = response + "<K key=\"postalCode\">" + EncodeXml(postalCode) + "</K>";

                    if (city != null)
                        if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(city.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(city.HOTEL_DESCRIPTION_3))
                            response = response + "<K key=\"city\">" + EncodeXml(city.HOTEL_DESCRIPTION_1) + "</K>";
                        else if (languageCode == "fr")
                            response = response + "<K key=\"city\">" + EncodeXml(city.HOTEL_DESCRIPTION_2) + "</K>";
                        else if (languageCode == "es")
                            response = response + "<K key=\"city\">" + EncodeXml(city.HOTEL_DESCRIPTION_3) + "</K>";


                    // The country comes back as its code, the key GetCountryList uses, while city
                    // and province come back as text.
                    if (country != null)
                        response = response + "<K key=\"country\">" + EncodeXml(country.COUNTRY1) + "</K>";

                    if (province != null)
                        if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(province.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(province.HOTEL_DESCRIPTION_3))
                            response = response + "<K key=\"province\">" + EncodeXml(province.HOTEL_DESCRIPTION_1) + "</K>";
                        else if (languageCode == "fr")
                            response = response + "<K key=\"province\">" + EncodeXml(province.HOTEL_DESCRIPTION_2) + "</K>";
                        else if (languageCode == "es")
                            response = response + "<K key=\"province\">" + EncodeXml(province.HOTEL_DESCRIPTION_3) + "</K>";
                }
            }
            catch (Exception ex)
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FindGuestProfilePreviewValidatePostalCodeProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }
            return response + "</PostalCodeLookup>";
        }

        /// <summary>
        /// Lists every COUNTRY row as a K element keyed by its code, with the description in the
        /// request language. fr and es fall back to the first description when theirs is blank.
        /// Languages other than en, fr and es produce no entries.
        /// </summary>
        private string GetCountryList(string getCountryListXml)
        {
            string response = "<GetCountryList>";
            try
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + "country list"), Constant.ErrorOrigin.System);

                int currentLength = 0;
                int packetLength = 0;

                // Langue courante
                currentLength = getCountryListXml.IndexOf("<Language>") + "<Language>".Length;
                packetLength = getCountryListXml.IndexOf("</Language>") - currentLength;
                string languageCode = getCountryListXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();

                // The second argument picks the description column of the requested language, in
                // the position where GetProfileConfig passes SORT_ORDER; the filter argument is
                // null.
                foreach (COUNTRY country in database.LoadAllObjects<COUNTRY>(null, a => (languageCode == "en") ? a.HOTEL_DESCRIPTION_1 : (languageCode == "fr") ? a.HOTEL_DESCRIPTION_2 : (languageCode == "es") ? a.HOTEL_DESCRIPTION_3 : a.HOTEL_DESCRIPTION_1))
                {
                    if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(country.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(country.HOTEL_DESCRIPTION_3))
                        response = response + "<K key=\"" + EncodeXml(country.COUNTRY1) + "\">" + EncodeXml(country.HOTEL_DESCRIPTION_1) + "</K>";
                    else if (languageCode == "fr")
                        response = response + "<K key=\"" + EncodeXml(country.COUNTRY1) + "\">" + EncodeXml(country.HOTEL_DESCRIPTION_2) + "</K>";
                    else if (languageCode == "es")
                        response = response + "<K key=\"" + EncodeXml(country.COUNTRY1) + "\">" + EncodeXml(country.HOTEL_DESCRIPTION_3) + "</K>";
                }
            }
            catch (Exception ex)
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FindGuestProfilePreviewValidateGetCountryListProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }
            return response + "</GetCountryList>";
        }

        /// <summary>
        /// Same shape as GetCountryList, over CURRENCY_CODE and its HOTEL_NAME columns, led by an
        /// entry with an empty key.
        /// </summary>
        private string GetCurrencyList(string getCountryListXml)
        {
            string response = "<GetCurrencyList>";
            try
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + "currency list"), Constant.ErrorOrigin.System);

                int currentLength = 0;
                int packetLength = 0;

                // Langue courante
                currentLength = getCountryListXml.IndexOf("<Language>") + "<Language>".Length;
                packetLength = getCountryListXml.IndexOf("</Language>") - currentLength;
                string languageCode = getCountryListXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();

                // Champ vide
                response = response + "<K key=\"\"></K>";

                // The empty-key entry written just before this loop lets the list offer a blank
                // choice, which SetFullGuestProfile stores as an empty PREFERRED_CURRENCY.
                foreach (Belsatra.CURRENCY_CODE currency in database.LoadAllObjects<Belsatra.CURRENCY_CODE>(null, a => (languageCode == "en") ? a.HOTEL_NAME_1 : (languageCode == "fr") ? a.HOTEL_NAME_2 : (languageCode == "es") ? a.HOTEL_NAME_3 : a.HOTEL_NAME_1))
                {
                    if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(currency.HOTEL_NAME_2) || languageCode == "es" && string.IsNullOrWhiteSpace(currency.HOTEL_NAME_3))
                        response = response + "<K key=\"" + EncodeXml(currency.CURRENCY_CODE1) + "\">" + EncodeXml(currency.HOTEL_NAME_1) + "</K>";
                    else if (languageCode == "fr")
                        response = response + "<K key=\"" + EncodeXml(currency.CURRENCY_CODE1) + "\">" + EncodeXml(currency.HOTEL_NAME_2) + "</K>";
                    else if (languageCode == "es")
                        response = response + "<K key=\"" + EncodeXml(currency.CURRENCY_CODE1) + "\">" + EncodeXml(currency.HOTEL_NAME_3) + "</K>";
                }
            }
            catch (Exception ex)
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FindGuestProfilePreviewValidateCurrencyListProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }
            return response + "</GetCurrencyList>";
        }

        /// <summary>
        /// Lists only the four customer languages from CONFIGURATION, in slot order, skipping blank
        /// slots. Each key is the lower-cased LANGUAGE_CODE1 and the text is its NAME column in the
        /// request language. An entry with an empty key comes first.
        /// </summary>
        private string GetLanguageList(string getLanguageListXml)
        {
            string response = "<GetLanguageList>";
            try
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + "language list"), Constant.ErrorOrigin.System);

                int currentLength = 0;
                int packetLength = 0;

                // Langue courante
                currentLength = getLanguageListXml.IndexOf("<Language>") + "<Language>".Length;
                packetLength = getLanguageListXml.IndexOf("</Language>") - currentLength;
                string languageCode = getLanguageListXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();


                // A local row that hides the configuration field; it is loaded again here.
                var configuration = database.LoadAllObjects<Belsatra.CONFIGURATION>().FirstOrDefault();

                // Champ vide
                response = response + "<K key=\"\"></K>";
                if (configuration != null)
                {
                    foreach (string languageKey in new[] { configuration.CUSTOMER_LANGUAGE_1, configuration.CUSTOMER_LANGUAGE_2, configuration.CUSTOMER_LANGUAGE_3, configuration.CUSTOMER_LANGUAGE_4 })
                    {
                        if (!string.IsNullOrWhiteSpace(languageKey))
                        {
                            // Each configured code must exist in LANGUAGE_CODE. A missing one
                            // gives null, the next line throws, and the catch returns the entries
                            // built so far.
                            LANGUAGE_CODE language = database.LoadAllObjects<LANGUAGE_CODE>(a => a.LANGUAGE_CODE1 == languageKey).FirstOrDefault();
                            if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(language.NAME_2) || languageCode == "es" && string.IsNullOrWhiteSpace(language.NAME_3))
                                response = response + "<K key=\"" + EncodeXml(language.LANGUAGE_CODE1.ToLowerInvariant()) + "\">" + EncodeXml(language.NAME_1) + "</K>";
                            else if (languageCode == "fr")
                                response = response + "<K key=\"" + EncodeXml(language.LANGUAGE_CODE1.ToLowerInvariant()) + "\">" + EncodeXml(language.NAME_2) + "</K>";
                            else if (languageCode == "es")
                                response = response + "<K key=\"" + EncodeXml(language.LANGUAGE_CODE1.ToLowerInvariant()) + "\">" + EncodeXml(language.NAME_3) + "</K>";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FindGuestProfilePreviewValidateLanguageListProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }
            return response + "</GetLanguageList>";
        }

        /// <summary>
        /// Lists the LOOKUP rows with code SALUTATION. Keys are the first-language description and
        /// only the shown text follows the request language, so the stored salutation does not
        /// depend on the language the guest used.
        /// </summary>
        private string GetSalutationList(string getSalutationListXml)
        {
            string response = "<GetSalutationList>";
            try
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PreviewGuestProfile, Environment.NewLine + "salutation list"), Constant.ErrorOrigin.System);

                int currentLength = 0;
                int packetLength = 0;

                // Langue courante
                currentLength = getSalutationListXml.IndexOf("<Language>") + "<Language>".Length;
                packetLength = getSalutationListXml.IndexOf("</Language>") - currentLength;
                string languageCode = getSalutationListXml.Substring(currentLength, packetLength).Trim().ToLowerInvariant();

                // Champ vide
                response = response + "<K key=\"\"></K>";

                foreach (LOOKUP salutation in database.LoadAllObjects<LOOKUP>(a => a.LOOKUP_CODE == "SALUTATION", a => (languageCode == "en") ? a.HOTEL_DESCRIPTION_1 : (languageCode == "fr") ? a.HOTEL_DESCRIPTION_2 : (languageCode == "es") ? a.HOTEL_DESCRIPTION_3 : a.HOTEL_DESCRIPTION_1))
                {
                    if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(salutation.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(salutation.HOTEL_DESCRIPTION_3))
                        response = response + "<K key=\"" + EncodeXml(salutation.HOTEL_DESCRIPTION_1) + "\">" + EncodeXml(salutation.HOTEL_DESCRIPTION_1) + "</K>";
                    else if (languageCode == "fr")
                        response = response + "<K key=\"" + EncodeXml(salutation.HOTEL_DESCRIPTION_1) + "\">" + EncodeXml(salutation.HOTEL_DESCRIPTION_2) + "</K>";
                    else if (languageCode == "es")
                        response = response + "<K key=\"" + EncodeXml(salutation.HOTEL_DESCRIPTION_1) + "\">" + EncodeXml(salutation.HOTEL_DESCRIPTION_3) + "</K>";
                }
            }
            catch (Exception ex)
            {
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FindGuestProfilePreviewValidateSalutationListProblem, Environment.NewLine + ex), Constant.ErrorOrigin.System);
            }
            finally
            {
                database.ClearObjectChange();
            }
            return response + "</GetSalutationList>";
        }

        /// <summary>
        /// Loads the profile configuration rows of one sub-hotel, with SORT_ORDER as the second
        /// selector, and removes the first row named vehiclecolor in any letter case. If the load
        /// throws, the exception is swallowed and null is returned.
        /// </summary>
        private List<CLIENT_PROFILE_CONFIG> GetProfileConfig(int subHotelNo)
        {
            List<CLIENT_PROFILE_CONFIG> profileConfig = null;
            try
            {
                profileConfig = database.LoadAllObjects<CLIENT_PROFILE_CONFIG>(a => a.HOTEL_NO == subHotelNo, a => a.SORT_ORDER);
                // When no such row exists, Remove receives null, returns false, and leaves the
                // list as it is.
                profileConfig.Remove(profileConfig.FirstOrDefault(t => t.FIELD_NAME.ToLower() == "vehiclecolor"));
            }
            catch (Exception)
            {
                // La table n'existe pas
            }

            return profileConfig;
        }

        /// <summary>
        /// The image host and the credit-card page are settings beside XMLFilename
        /// (HKLM\Software\Allerel Software\HWebAPI), the given address when absent.
        /// </summary>
        private static string GetWebAddress(string name, string defaultAddress)
        {
            return new RegistryManagement().ReadValue<string>("Allerel Software\\HWebAPI", name, defaultAddress, RegistryHive.LocalMachine);
        }

        /// <summary>
        /// Normalises a code for the ZIP_CODE lookup by its length without spaces. Six characters
        /// are upper-cased with a space after the third ("a1b2c3" gives "A1B 2C3"). Five have their
        /// spaces removed ("12 345" gives "12345"). Any other length is returned unchanged, spaces
        /// and case included, and blank input is returned as it is.
        /// </summary>
        private string FormatPostalCode(string postalCode)
        {
            string searchValue = string.Empty;
            if (string.IsNullOrWhiteSpace(postalCode))
                return postalCode;
            if (postalCode.Replace(" ", "").Length == 6)
                searchValue = postalCode.ToUpper().Replace(" ", "").Insert(3, " ");
            else if (postalCode.Replace(" ", "").Length == 5)
                searchValue = postalCode.Replace(" ", "");
            else
                searchValue = postalCode;

            return searchValue;
        }

        /// <summary>
        /// Prepares shared state for one request, in this order: validate the request, set the
        /// default sub-hotel from its interface, read the HWebAPI configuration, check user name
        /// and password, and resolve the certified hotel. After that it builds the hotel info and
        /// contract log, then loads configuration, the confirmation template and the payment
        /// settings.
        /// </summary>
        private void InitBoilerplate(DataRequest dataRequest)
        {
            dataRequest.Validate();
            // The default sub-hotel is set only when the request names a hotel.
            if (dataRequest != null && dataRequest.Hotel != null)
                CommonContract.SetDefaultSubHotelNo(dataRequest.Hotel.Interface);
            HWebApiConfig hWebAPIConfig = CommonContract.GetHWebAPIConfig(commonFile, commonRegistry);
            // Credentials are checked before any hotel data is loaded.
            CommonContract.ValidateAuthentification(hWebAPIConfig, dataRequest.Password, dataRequest.Username);
            Hotel certifiedHotel = CommonContract.GetHotel(hWebAPIConfig, dataRequest.Hotel);
            HotelInfo hotelInfo = new HotelInfo();
            hotelInfo.Get(dataRequest.Hotel, certifiedHotel, logManager, database);
            // The contract log needs the hotel info built just above, and every later LogProblem
            // call passes this log.
            informationContractLog = new InformationContractLog(database, hotelInfo, dataRequest.Hotel);
            this._hotelInfo = hotelInfo;
            configuration = database.LoadAllObjects<Belsatra.CONFIGURATION>().FirstOrDefault();
            // subHotelNo is the field, 0 here, so the confirmation template read is REPORT_ID -1.
            emailConfig = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == RapportPageConfirmation - subHotelNo).FirstOrDefault();
            getGuestProfilePaiment = GetGuestProfilePaiment();
        }
    }
}
