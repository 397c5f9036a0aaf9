/*
 * Holds the general web-group settings that a PropertyGrid edits, and checks each edit before
 * storing it. Most setters store the value and raise PropertyChanged with a property name. Setters
 * with rules show an error MessageBox and keep the earlier value when the input breaks a rule.
 * Some settings are linked: through the setters the two hold types keep at least one enabled, the
 * group hold-type flag depends on both, the billing-contact count depends on the adult maximum,
 * and four module flags pack into one bitmap. GetPropValue and SetPropValue move values in and out
 * as strings by property name through reflection, so string input passes the same setter checks.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CommonDatabase;
using WebGroupConfig.Logic;

namespace WebGroupConfig.UI
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners learn of each accepted change by property
    /// name. In the validating setters a rejected edit raises no event.
    /// </summary>
    public class GeneralProperties: INotifyPropertyChanged
    {
        #region Attributes
        private bool allowMultipleReservations;
        private bool displayPackage;
        private bool linkBillingContact;
        /// <summary>
        /// Selected contact; UserCode reads and writes through its UserCode1.
        /// </summary>
        private ContactGeneralPropertiesWebGroup user;
        private bool confirmationLetterSalutation;
        /// <summary>
        /// Module flags that together form ModuleBitmap: Corporation is bit 0x1, Group 0x2,
        /// Individual 0x4 and PromotionRate 0x8.
        /// </summary>
        private bool individual;
        private bool corporation;
        private bool promotionRate;
        /// <summary>
        /// Both hold types start enabled. From then on, the UseCCHoldType and UseCRHoldType setters
        /// keep at least one of them true.
        /// </summary>
        private bool useCCHoldType = true;
        private bool useCRHoldType = true;
        /// <summary>
        /// Starts true. The BlockHoldTypeRequired setter accepts true only while both hold types
        /// are enabled, or while LoadInfoProcessing is set.
        /// </summary>
        private bool blockHoldTypeRequired = true;
        private bool displayTax = true;
        private bool displayTaxDetail = true;
        private bool displayPackageOptionalItems = true;
        private bool modifyReservation = true;
        private bool cancelReservation = true;
        /// <summary>
        /// Length limits, in characters, that the email, website and image setters check before
        /// their format checks. A longer value is rejected with the format-error message.
        /// </summary>
        private const int maxMailLength = 100;
        private const int maxWebSiteStringLength = 500;
        private const int maxImageStringLength = 200;
        /// <summary>
        /// The image defaults match their DefaultValue attributes and already satisfy regImage.
        /// </summary>
        private string bannerImage = "banner.jpg";
        private string logoImage = "logo.png";
        private string frontPageImage = "front_page.jpg";
        private string emailSupport = "support@hotelsoftware.example";
        /// <summary>
        /// Website fields start as the bare scheme prefix. GetPropValue reads exactly this text out
        /// as an empty string.
        /// </summary>
        private string hotelWebsite = "http://";
        private string websiteCancel = "http://";
        private string websiteClose = "http://";
        /// <summary>
        /// Last raw value given to ModuleBitmap. The getter rebuilds the bitmap from the four
        /// module flags and does not read this field.
        /// </summary>
        private int moduleBitmap;

        public event PropertyChangedEventHandler PropertyChanged;

        // Note that unlike the AllowMultipleReservations property, this is not a simple
        // get/set property.
        private NbBillingContact maxNumberBillingContacts = NbBillingContact.One;
        /// <summary>
        /// Starts at the upper bound of the 0 to 1000 range that the MaxCommentLength setter
        /// enforces.
        /// </summary>
        private int maxCommentLength = 1000;
        private bool group = true;
        private bool displayGroupClass = true;
        private bool displayGroupCode = true;
        private bool displayPackageDescription = true;
        private bool selectPackageOptionalItems = true;
        /// <summary>
        /// 1 or 2 as the display name describes. The setter stores any integer without a range
        /// check.
        /// </summary>
        private int availabilityType = 1;
        /// <summary>
        /// Raw contact rows. Setting DBContactList also fills the converter's shared list, which
        /// UserCode searches.
        /// </summary>
        private List<Belsatra.CONTACT> dbContactList;
        private bool forceGroupReservationDates = false;
        private bool hideBillingTab = false;
        private string emailHotel;
        /// <summary>
        /// Payment-link settings are stored exactly as given, with no format checks. Of these
        /// fields, only PaymentLinkUseBase64 starts true; the strings start null.
        /// </summary>
        private bool paymentLinkActive = false;
        private string paymentLinkProvider;
        private string paymentLinkRedirectionUrl;
        private string paymentLinkTransactionType;
        private string paymentLinkPrefix;
        private bool paymentLinkUseBase64 = true;
        private string surlServiceApiKey;

        #endregion // Attributes

        #region Constructor only
        /// <summary>
        /// Creates the occupant container with its teen and child parts, which the MaxNumberTeens,
        /// UseTeens, MaxNumberChildren and UseChildren wrappers dereference directly. It also
        /// starts an empty contact list.
        /// </summary>
        public GeneralProperties()
        {
            MaxNumberOfOccupants = new MaxNumberOfOccupants
            {
                Teens = new Teen(),
                Childrens = new Children()
            };
            dbContactList = new List<Belsatra.CONTACT>();
        }

        #endregion

        #region Properties
        [Category("Confirmation Letter")]
        [DisplayName("Confirmation Letter Salutation")]
        [DefaultValue(false)]
        public bool ConfirmationLetterSalutation
        {
            get { return confirmationLetterSalutation; }
            set
            {
                confirmationLetterSalutation = value;
                OnPropertyChanged("ConfirmationLetterSalutation");
            }
        }

        [Category("Confirmation Letter")]
        [DisplayName("Display Group Code")]
        [DefaultValue(true)]
        public bool DisplayGroupCode
        {
            get { return displayGroupCode; }
            set
            {
                displayGroupCode = value;
                OnPropertyChanged("DisplayGroupCode");
            }
        }

        [Category("Confirmation Letter")]
        [DisplayName("Display Package Description")]
        [DefaultValue(true)]
        public bool DisplayPackageDescription
        {
            get { return displayPackageDescription; }
            set
            {
                displayPackageDescription = value;
                OnPropertyChanged("DisplayPackageDescription");
            }
        }

        /// <summary>
        /// Only a flag. The setters of the payment-link fields do not depend on it, so those fields
        /// keep their values whether it is on or off.
        /// </summary>
        [Category("Confirmation Letter")]
        [DisplayName("Include payment link in the confirmation letter?")]
        [DefaultValue(false)]
        public bool PaymentLinkActive
        {
            get { return paymentLinkActive; }
            set
            {
                paymentLinkActive = value;
                OnPropertyChanged("PaymentLinkActive");
            }
        }

        /// <summary>
        /// Free text. The setter accepts any string, including codes other than the two listed in
        /// the display name.
        /// </summary>
        [Category("Confirmation Letter")]
        [DisplayName("Payment Link [D = Dépôt | P = Preauth]")]
        [DefaultValue("")]
        public string PaymentLinkTransactionType
        {
            get { return paymentLinkTransactionType; }
            set
            {
                paymentLinkTransactionType = value;
                OnPropertyChanged("PaymentLinkTransactionType");
            }
        }

        [Category("Confirmation Letter")]
        [DisplayName("Payment Provider [PS = Paysafe | PF = Payfacto]")]
        [DefaultValue("")]
        public string PaymentLinkProvider
        {
            get { return paymentLinkProvider; }
            set
            {
                paymentLinkProvider = value;
                OnPropertyChanged("PaymentLinkProvider");
            }
        }

        [Category("Confirmation Letter")]
        [DisplayName("Payment Link Prefix")]
        [DefaultValue("")]
        public string PaymentLinkPrefix
        {
            get { return paymentLinkPrefix; }
            set
            {
                paymentLinkPrefix = value;
                OnPropertyChanged("PaymentLinkPrefix");
            }
        }

        [Category("Confirmation Letter")]
        [DisplayName("Payment Link Redirection URL")]
        [DefaultValue("")]
        public string PaymentLinkRedirectionUrl
        {
            get { return paymentLinkRedirectionUrl; }
            set
            {
                paymentLinkRedirectionUrl = value;
                OnPropertyChanged("PaymentLinkRedirectionUrl");
            }
        }

        [Category("Confirmation Letter")]
        [DisplayName("Convert query parameters to Base64?")]
        [DefaultValue(true)]
        public bool PaymentLinkUseBase64
        {
            get { return paymentLinkUseBase64; }
            set
            {
                paymentLinkUseBase64 = value;
                OnPropertyChanged("PaymentLinkUseBase64");
            }
        }

        [Category("Confirmation Letter")]
        [DisplayName("surl.hotelsuite.example Api Key")]
        [DefaultValue("")]
        public string SurlServiceApiKey
        {
            get { return surlServiceApiKey; }
            set
            {
                surlServiceApiKey = value;
                OnPropertyChanged("SurlServiceApiKey");
            }
        }


        /// <summary>
        /// Turning credit card off forces the city-ledger field on, so some hold type always
        /// remains. It also clears BlockHoldTypeRequired through that setter, which accepts false
        /// without a check. The city-ledger field is written directly, so no UseCRHoldType event is
        /// raised for that forced change.
        /// </summary>
        [Category("Hold Type")]
        [DisplayName("Credit Card")]
        [DefaultValue(true)]
        public bool UseCCHoldType
        {
            get { return useCCHoldType; }
            set
            {
                useCCHoldType = value;
                // Example: both types on and this set to false gives useCRHoldType true,
                // BlockHoldTypeRequired false, and events for BlockHoldTypeRequired and then
                // UseCCHoldType.
                if (!useCCHoldType) useCRHoldType = true;
                if (!useCCHoldType && BlockHoldTypeRequired) BlockHoldTypeRequired = false;
                OnPropertyChanged("UseCCHoldType");
            }
        }

        /// <summary>
        /// Mirror of UseCCHoldType: turning city ledger off forces credit card on through its field
        /// and clears the group requirement through its property.
        /// </summary>
        [Category("Hold Type")]
        [DisplayName("City Ledger Account")]
        [DefaultValue(true)]
        public bool UseCRHoldType
        {
            get { return useCRHoldType; }
            set
            {
                useCRHoldType = value;
                if (!useCRHoldType) useCCHoldType = true;
                if (!useCRHoldType && BlockHoldTypeRequired) BlockHoldTypeRequired = false;
                OnPropertyChanged("UseCRHoldType");
            }
        }

        /// <summary>
        /// False is always accepted. True is accepted only while both hold types are on, unless
        /// LoadInfoProcessing is true, in which case any value is taken as it comes.
        /// </summary>
        [Category("Hold Type")]
        [DisplayName("Group Hold Type Required")]
        [DefaultValue(true)]
        [Description("Note: Show group guarantee ONLY if it is credit card")]
        public bool BlockHoldTypeRequired
        {
            get { return blockHoldTypeRequired; }
            set
            {
                // Example: UseCCHoldType false, UseCRHoldType true, value true and
                // LoadInfoProcessing false make the condition true. The message is shown, and the
                // stored flag and the event are left untouched.
                if ((!UseCCHoldType || !UseCRHoldType) & value && !LoadInfoProcessing)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgHoldForGRFCCCanxCR), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = blockHoldTypeRequired;
                }
                else
                {
                    // Only an accepted value reaches the field and raises the change event.
                    blockHoldTypeRequired = value;
                    OnPropertyChanged("BlockHoldTypeRequired");
                }
            }
        }
        #endregion // public properties

        #region Browsable false Properties
        /// <summary>
        /// Browsable(false) hides these from the PropertyGrid. They are plain auto-properties that
        /// raise no change event.
        /// </summary>
        [Browsable(false)]
        public int HotelNo { get; set; }
        [Browsable(false)]
        public bool DisplayPeriodicChargeItems { get; set; }
        [Browsable(false)]
        public bool EditStayTime { get; set; }
        /// <summary>
        /// While true, BlockHoldTypeRequired skips its hold-type check. No other member in this
        /// class reads it.
        /// </summary>
        [Browsable(false)]
        public bool LoadInfoProcessing { get; set; }
        [Browsable(false)]
        public bool UseBlockCancellationPolicy { get; set; }
        #endregion // Browsable false Properties

        #region Properties with logic (such as validations before setting the values, verifying the logic of a string for instance)
        // Basic properties
        [Category("General")]
        [DisplayName("Email Hotel")]
        public string EmailHotel
        {
            get { return emailHotel; }
            // The field has no initializer or DefaultValue, so it starts null until a valid
            // address is set.
            set
            {
                // Two checks run in order: first a length above 100 characters, then the mail
                // pattern from WebGroup. Each failure shows its own message and keeps the stored
                // address. Only a value that passes both is stored and announced.
                if (value.Length > maxMailLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = emailHotel;
                }
                else if (!WebGroup.regCourrier.IsMatch(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidMail), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = emailHotel;
                }
                else
                {
                    emailHotel = value;
                    OnPropertyChanged("EmailHotel");
                }
            }
        }

        [Category("General")]
        [DisplayName("Banner Image")]
        [Description("Note: Please provide the name of the image you will send us later. IMPORTANT: horizontal dimensions of the image should be between 1024 and 1680 pixel")]
        [DefaultValue("banner.jpg")]
        public string BannerImage
        {
            get { return bannerImage; }
            set
            {
                // The 200-character limit is checked first, then IsImageValid. A name that passes
                // both replaces the stored name and raises the event. Example: "banner.JPG"
                // passes, while "banner.bmp" and ".png" fail the pattern.
                if (value.Length > maxImageStringLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = bannerImage;
                }
                else if (!IsImageValid(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidImage), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = bannerImage;
                }
                else
                {
                    bannerImage = value;
                    OnPropertyChanged("BannerImage");
                }
            }
        }

        [Category("General")]
        [DisplayName("Logo Image")]
        [Description("Note: Please provide the name of the image you will send us later. IMPORTANT: dimensions of the image must be: 190 * 64 pixel")]
        [DefaultValue("logo.png")]
        public string LogoImage
        {
            get { return logoImage; }
            set
            {
                // Same length-then-pattern sequence as BannerImage. A rejected name leaves the
                // stored logo name unchanged.
                if (value.Length > maxImageStringLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = logoImage;
                }
                else if (!IsImageValid(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidImage), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = logoImage;
                }
                else
                {
                    logoImage = value;
                    OnPropertyChanged("LogoImage");
                }
            }
        }

        [Category("General")]
        [DisplayName("Front Page Image")]
        [Description("Note: Please provide the name of the image you will send us later")]
        [DefaultValue("front_page.jpg")]
        public string FrontPageImage
        {
            get { return frontPageImage; }
            set
            {
                // Same length-then-pattern sequence as BannerImage and LogoImage, applied to the
                // front-page image name.
                if (value.Length > maxImageStringLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = frontPageImage;
                }
                else if (!IsImageValid(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidImage), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = frontPageImage;
                }
                else
                {
                    frontPageImage = value;
                    OnPropertyChanged("FrontPageImage");
                }
            }
        }

        /// <summary>
        /// Static, so it can run without an instance. It checks only the shape of the file name
        /// against regImage, not whether the file exists. Regex.IsMatch throws on a null name.
        /// </summary>
        public static bool IsImageValid(string image)
        {
            return regImage.IsMatch(image);
        }

        [Category("General")]
        [TypeConverter(typeof(UserConverterWebGroup))]
        public ContactGeneralPropertiesWebGroup User
        {
            get { return user; }
            set
            {
                // The event is raised under the name UserCode, not User, because UserCode is the
                // value derived from the selected contact.
                user = value;
                OnPropertyChanged("UserCode");
            }
        }

        [Browsable(false)]
        public int UserCode
        {
            // 0 stands for no contact selected.
            get { return User != null ? User.UserCode1 : 0; }
            set
            {
                // Zero or negative codes are ignored, and a code not found in the converter's
                // shared list leaves User unchanged. A match is assigned through User so that the
                // UserCode event fires.
                if (value > 0)
                {
                    var currentUser = UserConverterWebGroup.contactList.Find(_user => _user.UserCode1 == value);
                    if (currentUser != null)
                        User = currentUser;
                }
            }
        }

        [Browsable(false)]
        public List<Belsatra.CONTACT> DBContactList
        {
            get { return dbContactList; }
            set
            {
                // Each set appends one entry per row to the converter's static list without
                // clearing it first. The display name is the trimmed last name, a comma and space,
                // then the trimmed first name. Example: last name "A " and first name " B" give
                // "A, B".
                dbContactList = value;
                foreach (var detail in dbContactList)
                {
                    UserConverterWebGroup.contactList.Add(new ContactGeneralPropertiesWebGroup()
                    {
                        UserCode1 = detail.CONTACT_CODE,
                        Name = detail.LAST_NAME.Trim() + ", " + detail.FIRST_NAME.Trim()
                    });
                }
            }
        }

        [Category("General")]
        [DisplayName("Web Site")]
        public string HotelWebsite
        {
            get { return hotelWebsite; }
            set
            {
                // Text longer than 500 characters is rejected first, then anything
                // WebGroup.IsValidUrl refuses. Only a value that passes both is stored and
                // announced.
                if (value.Length > maxWebSiteStringLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = hotelWebsite;
                }
                else if (!WebGroup.IsValidUrl(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidUrl), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = hotelWebsite;
                }
                else
                {
                    hotelWebsite = value;
                    OnPropertyChanged("HotelWebsite");
                }
            }
        }

        [Category("General")]
        [DisplayName("Web Site Cancel")]
        public string WebsiteCancel
        {
            get { return websiteCancel; }
            set
            {
                // Same length and URL checks as HotelWebsite, applied to the cancel page address.
                if (value.Length > maxWebSiteStringLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = websiteCancel;
                }
                else if (!WebGroup.IsValidUrl(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidUrl), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = websiteCancel;
                }
                else
                {
                    websiteCancel = value;
                    OnPropertyChanged("WebsiteCancel");
                }
            }
        }

        [Category("General")]
        [DisplayName("Web Site Close")]
        public string WebsiteClose
        {
            get { return websiteClose; }
            set
            {
                // Same length and URL checks as HotelWebsite, applied to the close page address.
                if (value.Length > maxWebSiteStringLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = websiteClose;
                }
                else if (!WebGroup.IsValidUrl(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidUrl), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = websiteClose;
                }
                else
                {
                    websiteClose = value;
                    OnPropertyChanged("WebsiteClose");
                }
            }
        }

        [Category("General")]
        [DisplayName("Email Support")]
        [DefaultValue("support@hotelsoftware.example")]
        public string EmailSupport
        {
            get { return emailSupport; }
            set
            {
                // Same two checks as EmailHotel: the 100-character limit, then the WebGroup mail
                // pattern.
                if (value.Length > maxMailLength)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = emailSupport;
                }
                else if (!WebGroup.regCourrier.IsMatch(value))
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgInvalidMail), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = emailSupport;
                }
                else
                {
                    emailSupport = value;
                    OnPropertyChanged("EmailSupport");
                }
            }
        }

        // Group
        [Category("Group")]
        [DisplayName("Display Class")]
        [DefaultValue(true)]
        public bool DisplayGroupClass
        {
            get { return displayGroupClass; }
            set
            {
                displayGroupClass = value;
                OnPropertyChanged("DisplayGroupClass");
            }
        }
        [Category("Group")]
        [DisplayName("Availability Type (1 = Group, 2 = Hotel")]
        [DefaultValue(1)]
        public int AvailabilityType
        {
            get { return availabilityType; }
            set
            {
                // Stored without a range check, so values other than 1 or 2 are kept as given.
                availabilityType = value;
                OnPropertyChanged("AvailabilityType");
            }
        }

        // Module
        [Category("Module")]
        [DisplayName("Individual")]
        [DefaultValue(false)]
        public bool Individual
        {
            get { return individual; }
            set 
            {
                individual = value;
                // Raises ModuleBitmap rather than Individual because the bitmap is computed from
                // this flag. Group, Corporation and PromotionRate do the same.
                OnPropertyChanged("ModuleBitmap");
            }
        }

        [Category("Module")]
        [DisplayName("Group")]
        [DefaultValue(true)]
        public bool Group
        {
            get { return group; }
            set
            {
                // Group defaults to true, so a fresh instance reports a ModuleBitmap of 2.
                group = value;
                OnPropertyChanged("ModuleBitmap");
            }
        }

        [Category("Module")]
        [DisplayName("Corporation")]
        [DefaultValue(false)]
        public bool Corporation
        {
            get { return corporation; }
            set 
            {
                corporation = value;
                OnPropertyChanged("ModuleBitmap");
            }
        }

        [Category("Module")]
        [DisplayName("Promotion Rate")]
        [DefaultValue(false)]
        public bool PromotionRate
        {
            get { return promotionRate; }
            set 
            {
                promotionRate = value;
                OnPropertyChanged("ModuleBitmap");
            }
        }

        [Browsable(false)]
        public int ModuleBitmap
        {
            get { return GetModuleBitmap(); }
            set
            {
                // The raw value is kept in the field, but the four flag assignments below decide
                // what the getter returns. Each assignment raises a ModuleBitmap event, so one set
                // raises four events.
                moduleBitmap = value;

                //Use reverse logic to set the options
                int mask = 0x1;
                // Example: 6 is 0x2 plus 0x4, so Group and Individual become true and Corporation
                // and PromotionRate false. Bits above 0x8 set no flag and are dropped on the next
                // read.
                Corporation = (moduleBitmap & mask) != 0;

                mask = 0x2;
                Group = (moduleBitmap & mask) != 0;

                mask = 0x4;
                Individual = (moduleBitmap & mask) != 0;

                mask = 0x8;
                PromotionRate = (moduleBitmap & mask) != 0;
            }
        }

        // Reservation
        [Category("Reservation")]
        [DisplayName("Allow Multiple Reservations")]
        [DefaultValue(true)]
        public bool AllowMultipleReservations
        {
            get { return allowMultipleReservations; }
            set
            {
                allowMultipleReservations = value;
                OnPropertyChanged("AllowMultipleReservations");
            }
        }

        /// <summary>
        /// Expandable occupant limits. The flat wrappers below read and write its parts directly
        /// and raise no change event.
        /// </summary>
        [Category("Reservation")]
        [DisplayName("Max Number of Occupants")]
        public MaxNumberOfOccupants MaxNumberOfOccupants { get; set; }

        /// <summary>
        /// Hidden flat views of the nested occupant limits, so each limit can be reached by a
        /// single property name, as GetPropValue and SetPropValue require.
        /// </summary>
        [Browsable(false)]
        public int MaxNumberChildren
        {
            get
            {
                return MaxNumberOfOccupants.Childrens.MaxNumberChildren1;
            }
            set
            {
                MaxNumberOfOccupants.Childrens.MaxNumberChildren1 = value;
            }
        }

        [Browsable(false)]
        public bool UseChildren
        {
            get { return MaxNumberOfOccupants.Childrens.UseChildren1; }
            set { MaxNumberOfOccupants.Childrens.UseChildren1 = value; }
        }

        [Browsable(false)]
        public int MaxNumberTeens
        {
            get { return MaxNumberOfOccupants.Teens.MaxNumberTeens1; }
            set { MaxNumberOfOccupants.Teens.MaxNumberTeens1 = value; }
        }

        [Browsable(false)]
        public bool UseTeens
        {
            get { return MaxNumberOfOccupants.Teens.UseTeens1; }
            set { MaxNumberOfOccupants.Teens.UseTeens1 = value; }
        }
            
        [Browsable(false)]
        public int MaxNumberAdults
        {
            get { return MaxNumberOfOccupants.Adults.MaxNumberAdults1; }
            set { MaxNumberOfOccupants.Adults.MaxNumberAdults1 = value; }
        }

        [Category("Reservation")]
        [DisplayName("Max Comments Length")]
        [Description("Characters")]
        [DefaultValue(1000)]
        public int MaxCommentLength
        {
            get { return maxCommentLength; }
            set
            {
                // Accepts 0 through 1000 inclusive. For example, 1001 or -1 shows the format error
                // and keeps the previous length.
                if (value > 1000 || value < 0)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgFormatException), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = maxCommentLength;
                }
                else
                {
                    maxCommentLength = value;
                    OnPropertyChanged("MaxCommentLength");
                }
            }
        }

        [Category("Reservation")]
        [DisplayName("Max Number of Billing Contact")]
        [DefaultValue(NbBillingContact.One)]
        public NbBillingContact MaxNumberBillingContacts1
        {
            get { return maxNumberBillingContacts; }
            set
            {
                // Two is refused while the adult maximum is 1, and One is always accepted. The
                // event uses the name MaxNumberBillingContacts, which is the integer view of this
                // property.
                if (value == NbBillingContact.Two && MaxNumberOfOccupants.Adults.MaxNumberAdults1 == 1)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.errMsgNbBillingContactSup), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.titleMsgError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = maxNumberBillingContacts;
                }
                else
                {
                    maxNumberBillingContacts = value;
                    OnPropertyChanged("MaxNumberBillingContacts");
                }
            }

        }
        [Browsable(false)]
        public int MaxNumberBillingContacts
        {
            // Reads One as 1 and anything else as 2.
            get { return (MaxNumberBillingContacts1 == NbBillingContact.One) ? 1 : 2 ; }
            // On write, 1 maps to One and every other number, such as 0 or 3, maps to Two. Two
            // then goes through the adult check in MaxNumberBillingContacts1.
            set { MaxNumberBillingContacts1 = (NbBillingContact)((value == 1) ? 1 : 2 ) ; }
        }

        [Category("Reservation")]
        [DisplayName("Link Billing Contact")]
        [DefaultValue(false)]
        [Description("The number of the billing contact = number of adult")]
        public bool LinkBillingContact
        {
            get
            {
                return linkBillingContact;
            }
            set 
            { 
                linkBillingContact = value;
                OnPropertyChanged("LinkBillingContact");
            }
        }

        [Category("Reservation")]
        [DisplayName("Display Tax")]
        [DefaultValue(true)]
        public bool DisplayTax
        {
            get { return displayTax; }
            set 
            {
                displayTax = value;
                OnPropertyChanged("DisplayTax");
            }
        }

        [Category("Reservation")]
        [DisplayName("Display Tax Detail")]
        [DefaultValue(true)]
        public bool DisplayTaxDetail
        {
            get { return displayTaxDetail; }
            set
            {
                displayTaxDetail = value;
                OnPropertyChanged("DisplayTaxDetail");
            }
        }

        [Category("Reservation")]
        [DisplayName("Display Package Optional Items")]
        [Description("Display package optional items including their prices")]
        [DefaultValue(true)]
        public bool DisplayPackageOptionalItems
        {
            get { return displayPackageOptionalItems; }
            set
            {
                displayPackageOptionalItems = value;
                OnPropertyChanged("DisplayPackageOptionalItems");
            }
        }
        [Category("Reservation")]
        [DisplayName("Split Packages And Room Charges")]
        [DefaultValue(false)]
        public bool DisplayPackage
        {
            get { return displayPackage; }
            set 
            {
                displayPackage = value;
                OnPropertyChanged("DisplayPackage");
            }
        }

        [Category("Reservation")]
        [DisplayName("Allow The User to Change A Reservation")]
        [DefaultValue(true)]
        public bool ModifyReservation
        {
            get { return modifyReservation; }
            set
            {
                modifyReservation = value;
                OnPropertyChanged("ModifyReservation");
            }
        }

        [Category("Reservation")]
        [DisplayName("Allow The User to Cancel A Reservation")]
        [DefaultValue(true)]
        public bool CancelReservation
        {
            get { return cancelReservation; }
            set
            {
                cancelReservation = value;
                OnPropertyChanged("CancelReservation");
            }
        }

        [Category("Reservation")]
        [DisplayName("Select Package Optional Items")]
        [DefaultValue(true)]
        public bool SelectPackageOptionalItems
        {
            get { return selectPackageOptionalItems; }
            set { selectPackageOptionalItems = value; OnPropertyChanged("SelectPackageOptionalItems"); }
        }

        [Category("Reservation")]
        [DisplayName("Force group reservation dates")]
        [DefaultValue(true)]
        public bool ForceGroupReservationDates
        {
            get { return forceGroupReservationDates; }
            set { forceGroupReservationDates = value; OnPropertyChanged("ForceGroupReservationDates"); }
        }

        [Category("Reservation")]
        [DisplayName("Hide the billing tab during a reservation.")]
        [DefaultValue(false)]
        public bool HideBillingTab
        {
            get { return hideBillingTab; }
            set { hideBillingTab = value; OnPropertyChanged("HideBillingTab"); }
        }
        #endregion // Properties

        #region Event and attribute
        /// <summary>
        /// The numeric values 1 and 2 are the counts themselves. MaxNumberBillingContacts converts
        /// between these and plain integers.
        /// </summary>
        public enum NbBillingContact
        {
            One = 1,
            Two = 2
        }

        /// <summary>
        /// Letter case is handled by character classes. The pattern needs at least one character
        /// before the final dot and an extension such as jpg, jpeg, png or gif at the end.
        /// </summary>
        private static Regex regImage = new Regex(@"^.+\.(?:(?:[jJ][pP][gG]?)|(?:[jJ][pP][eE][gG])|(?:[pP][nN][gG])|(?:[gG][iI][fF]))$");
        #endregion

        #region Private methods

        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copies the delegate to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// String overload that every setter in this class uses.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        public static object GetPropValue(object src, string propName, WebGroupErrorMessageCommonConstant.TypeWebGroupGeneralConstant typeConstant)
        {
            // propName must match a public property name exactly. Otherwise GetProperty returns
            // null and the call throws.
            object propValue = src.GetType().GetProperty(propName).GetValue(src, null);
            object propFinal = propValue;
            // The boolean cast requires the named property to be a bool. Such a property comes out
            // as "1" or "0".
            if (typeConstant == WebGroupErrorMessageCommonConstant.TypeWebGroupGeneralConstant.validationConstantBoolean)
                propFinal = (bool)propValue ? "1" : "0";
            return propFinal != null && !propFinal.ToString().Equals("http://") ? propFinal : string.Empty;
        }
        public static void SetPropValue(object src, string propName, string propValue, WebGroupErrorMessageCommonConstant.TypeWebGroupGeneralConstant typeConstant)
        {
            // Blank input returns at once, leaving the property unchanged, so an empty stored
            // value never overwrites a default.
            if (string.IsNullOrWhiteSpace(propValue))
                return;
            object typedValue = new object();
            // Only the exact text "1" becomes true; "0", "true" and any other text become false.
            if (typeConstant == WebGroupErrorMessageCommonConstant.TypeWebGroupGeneralConstant.validationConstantBoolean)
                typedValue = (string.IsNullOrWhiteSpace(propValue) || !propValue.Equals("1")) ? false : true;
            else if (typeConstant == WebGroupErrorMessageCommonConstant.TypeWebGroupGeneralConstant.validationConstantInteger)
            {
                try
                {
                    // Text that Convert.ToInt32 cannot read, such as "abc" or a number beyond the
                    // int range, is turned into 0. For ModuleBitmap, that 0 clears all four module
                    // flags.
                    typedValue = Convert.ToInt32(propValue);
                }
                catch (Exception)
                {
                    typedValue = 0;
                }
            }
            else if (typeConstant == WebGroupErrorMessageCommonConstant.TypeWebGroupGeneralConstant.validationConstantString)
            {
                typedValue = propValue;
            }
            // Assigns through the property's setter, so its validation, message boxes and change
            // events run just as for an edit made in the grid.
            src.GetType().GetProperty(propName).SetValue(src, typedValue, null);
        }
        #endregion // Private methods

        private int GetModuleBitmap()
        {
            int[] array = new int[1];
            // Four bits, one per module flag, in the same positions the ModuleBitmap setter reads:
            // bit 0 Corporation, bit 1 Group, bit 2 Individual, bit 3 PromotionRate.
            BitArray bitArray = new BitArray(4);
            bitArray[0] = Corporation;
            bitArray[1] = Group;
            bitArray[2] = Individual;
            bitArray[3] = PromotionRate;

            // CopyTo packs bit 0 into the lowest bit of the integer. Example: Corporation and
            // Group true and the others false give 1 + 2 = 3, and all four true give 15.
            bitArray.CopyTo(array, 0);

            // The result stays within 0 to 15, so the Int16 conversion cannot overflow before it
            // widens back to int.
            return Convert.ToInt16(array[0], System.Globalization.CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// If certain properties are changed, then this method copies the changes to the other properties
        /// so they always are in sync.
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        public void ConfigurerPropertyLinks(string propertyName)
        {
            // When MaxNumberAdults is set to 1, only one billing contact is allowed.
            if (propertyName.Equals("MaxNumberAdults") && MaxNumberOfOccupants.Adults.MaxNumberAdults1 == 1)
            {
                // Goes through the integer view, which maps 1 to One. One passes the adult check,
                // so the value is always stored and the MaxNumberBillingContacts event fires.
                MaxNumberBillingContacts = 1;
            }
        }
    }
}
