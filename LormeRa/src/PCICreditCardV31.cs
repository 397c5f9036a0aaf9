/*
 * Holds one payment card: its number, expiry, holder, brand and masked form, tied to a token
 * service. Constructors that receive a number first strip non-digits, then derive the brand and
 * mask from prefix and length. When a url is given, they also ask a TokenWebClient to swap the
 * number for a token. If no token comes back and a dsn is set, the number is sent to a 3DES web
 * service and the returned value is kept as CryptedNumber. The constructor that takes a record
 * number and token rebuilds a stored card without a clear number, and GetNumberFromToken can fetch
 * the number back later. GetXml outputs the holder, masked number, short brand and expiry parts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace LormeRa
{
    [Serializable()]
    public class PCICreditCardV31
    {
        /// <summary>
        /// Set only by the constructor that takes a dsn. A non-empty value enables the 3DES
        /// fallback when tokenizing fails.
        /// </summary>
        private readonly string dsn = string.Empty;
        private int hotelNo;
        /// <summary>
        /// Filled only by the stored-card constructor or by a successful 3DES call. Any failed call
        /// leaves it empty.
        /// </summary>
        private string cryptedNumber = string.Empty;
        private string url = string.Empty;

        private enum COMPANY_NAME
        {
            NoCompany = 0,
            AmericanExpress,
            DinersClub,
            Discover,
            enRoute,
            JCB,
            Mastercard,
            Visa,
            GiftePay
        }
        /// <summary>
        /// Only Visa, Mastercard and American Express get a short code. Every other brand reports
        /// NA.
        /// </summary>
        private enum COMPANY_NAME_SHORT
        {
            NA = 0,
            VI,
            MC,
            AE
        }
        /// <summary>
        /// CompanyNo holds values from this enum, not from COMPANY_NAME. The two are offset by
        /// CARTE_BLANCHE: Visa is 8 here but 7 in COMPANY_NAME.
        /// </summary>
        private enum COMPANY_NO
        {
            NO_COMPANY = 0,
            AMERICAN_EXPRESS,
            CARTE_BLANCHE,
            DINERS_CLUB,
            DISCOVER,
            enROUTE,
            JCB,
            MASTER_CARD,
            VISA,
            GIFT_ePAY
        }

        /// <summary>
        /// An expiryMonth outside 1..12 makes the DateTime constructor throw. The stored expiry
        /// uses the last day of the month, for example month 4 gives a day of 30 and month 2 gives
        /// 28 or 29.
        /// </summary>
        public PCICreditCardV31(string url, int hotelNo, string number, short expiryMonth, int expiryYear, string holder)
        {
            this.CompanyName = COMPANY_NAME.NoCompany.ToString();
            this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
            this.CompanyNo = (int)COMPANY_NO.NO_COMPANY;

            DateTime exp;
            {

                // The first day of the next month minus one day gives the last day of the expiry
                // month, including in leap years.
                DateTime d = new DateTime(expiryYear, expiryMonth, 1);

                d = d.AddMonths(1);
                exp = d.AddDays(-1);
            }

            // The month is padded to two digits by hand, while the year is written as given.
            // GetXml later relies on the year occupying the first four characters and the month
            // characters five and six.
            this.ExpiryYYYY_MM_DD = expiryYear.ToString() + '-' + (expiryMonth < 10 ? "0" : string.Empty) + expiryMonth.ToString() + '-' + exp.Day.ToString("D2");
            this.Holder = holder;
            this.hotelNo = hotelNo;
            this.MCRecordNo = 0;
            this.Number = number;
            this.NumberMasked = string.Empty;
            this.TokenId = string.Empty;

            this.url = url;

            // The order matters: MaskNumber expects digits only, and the token request sends the
            // stripped number.
            this.ComposeBareNumber();
            this.MaskNumber();
            this.GetTokenFromNumber();
        }

        /// <summary>
        /// The expiry string is stored as given. GetXml requires at least seven characters in the
        /// YYYY-MM layout or its Substring calls throw.
        /// </summary>
        public PCICreditCardV31(string url, int hotelNo, string dsn, string number, string expiryYYYY_MM_DD, string holder)
        {
            this.CompanyName = COMPANY_NAME.NoCompany.ToString();
            this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
            this.CompanyNo = (int)COMPANY_NO.NO_COMPANY;

            this.dsn = dsn;
            this.ExpiryYYYY_MM_DD = expiryYYYY_MM_DD;
            this.Holder = holder;
            this.hotelNo = hotelNo;
            this.MCRecordNo = 0;
            this.Number = number;
            this.NumberMasked = string.Empty;
            this.TokenId = string.Empty;
            this.url = url;

            this.ComposeBareNumber();
            this.MaskNumber();
            this.GetTokenFromNumber();
        }

        /// <summary>
        /// Rebuilds a stored card, so Number stays empty and no mask or token work runs.
        /// SetCompanyName derives both names from companyNo, and any value outside COMPANY_NO falls
        /// back to NoCompany.
        /// </summary>
        public PCICreditCardV31(
            int mcRecordNo,
            string tokenId,
            string cryptedNumber,
            string numberMasked,
            string expiryYYYY_MM_DD,
            string holder,
            int companyNo)
        {
            this.CompanyName = COMPANY_NAME.NoCompany.ToString();
            this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
            this.CompanyNo = companyNo;
            this.ExpiryYYYY_MM_DD = expiryYYYY_MM_DD;
            this.Holder = holder;
            hotelNo = 0;
            this.MCRecordNo = mcRecordNo;
            this.Number = string.Empty;
            this.NumberMasked = numberMasked;
            this.TokenId = tokenId;
            this.cryptedNumber = cryptedNumber;

            this.url = string.Empty;

            this.SetCompanyName();
        }

        /// <summary>
        /// Same expiry handling as the first constructor, but with no url or hotel number, so no
        /// token or encryption call is made.
        /// </summary>
        public PCICreditCardV31(string number, short expiryMonth, int expiryYear, string holder)
        {
            this.CompanyName = COMPANY_NAME.NoCompany.ToString();
            this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
            this.CompanyNo = (int)COMPANY_NO.NO_COMPANY;

            DateTime exp;
            {

                DateTime d = new DateTime(expiryYear, expiryMonth, 1);

                d = d.AddMonths(1);
                exp = d.AddDays(-1);
            }

            this.ExpiryYYYY_MM_DD = expiryYear.ToString() + '-' + (expiryMonth < 10 ? "0" : string.Empty) + expiryMonth.ToString() + '-' + exp.Day.ToString("D2");
            this.Holder = holder;
            this.hotelNo = 0;
            this.MCRecordNo = 0;
            this.Number = number;
            this.NumberMasked = string.Empty;
            this.TokenId = string.Empty;

            this.url = string.Empty;

            this.ComposeBareNumber();
            this.MaskNumber();
        }

        /// <summary>
        /// These initializers are replaced by every constructor, each of which sets the names
        /// explicitly.
        /// </summary>
        public string CompanyName { get; private set; } = PCICreditCardV31.COMPANY_NAME.NoCompany.ToString();
        public string CompanyNameShort { get; private set; }

        public int CompanyNo { get; private set; } = (int)PCICreditCardV31.COMPANY_NO.NO_COMPANY;
        public string CryptedNumber { get => cryptedNumber; }
        public string ExpiryYYYY_MM_DD { get; } = string.Empty;

        public string Holder { get; } = string.Empty;

        public int MCRecordNo { get; }

        public string Number { get; private set; } = string.Empty;

        public string NumberMasked { get; private set; } = string.Empty;

        public string ResponseFromhToken { get; private set; } = string.Empty;

        public string TokenId { get; private set; } = string.Empty;

        /// <summary>
        /// Replaces the stored url and hotel number before reading. Number is set from the reply as
        /// is, without digit stripping or re-masking, so NumberMasked and the brand keep their
        /// earlier values.
        /// </summary>
        public void GetNumberFromToken(string url, int hotelNo)
        {
            this.url = url;
            this.hotelNo = hotelNo;

            {
                this.ResponseFromhToken = string.Empty;

                using (TokenWebClient restClient = new TokenWebClient(this.url))
                {
                    // The hotel number is formatted with the invariant culture so the identifier
                    // sent to the service does not depend on local number settings.
                    CreditCard.WebResponseResult result = restClient.Read(Convert.ToString(this.hotelNo, System.Globalization.CultureInfo.InvariantCulture), TokenId);

                    if (result.Action == CreditCard.WebResponseResult.ActionEnum.PAN)
                    {
                        // A PAN reply carries the number in its first text entry.
                        this.Number = result.TextList[0];
                    }
                    else
                    {
                        // Any other reply is concatenated into ResponseFromhToken, and Number
                        // keeps its previous value.
                        foreach (string reponseText in result.TextList)
                        {
                            this.ResponseFromhToken += reponseText;
                        }
                    }
                }
            }
        }

        public XElement GetXml()
        {
            XElement xml = new XElement(
                "CreditCard",
                new XAttribute("CardHolder", this.Holder),
                new XAttribute("CardNumber", this.NumberMasked),
                new XAttribute("CardType", this.CompanyNameShort),
                new XAttribute("ExpiryMonth", ExpiryYYYY_MM_DD.Substring(5, 2)),
                new XAttribute("ExpiryYear", ExpiryYYYY_MM_DD.Substring(0, 4))
                );

            return xml;
        }

        /// <summary>
        /// Keeps ASCII digits only, so "12-34 5" becomes "12345". An input with no digits leaves
        /// Number empty.
        /// </summary>
        private void ComposeBareNumber()
        {
            StringBuilder bare = new StringBuilder(string.Empty);
            string num = this.Number;

            foreach (char n in num)
            {
                if (n >= '0' && n <= '9')
                {
                    bare.Append(n);
                }
            }

            this.Number = bare.ToString();
        }

        /// <summary>
        /// Sends a list with one number, plus the hotel number formatted with the invariant
        /// culture.
        /// </summary>
        private void GetTokenFromNumber()
        {
            List<string> pans = new List<string>();

            pans.Add(this.Number);

            this.ResponseFromhToken = string.Empty;

            using (TokenWebClient restClient = new TokenWebClient(this.url))
            {
                Dictionary<string, object> request = new Dictionary<string, object>();
                request.Add("hotel", Convert.ToString(this.hotelNo, System.Globalization.CultureInfo.InvariantCulture));
                request.Add("pans", pans);

                // The 10000 is passed to Create as its second argument.
                CreditCard.WebResponseResult result = restClient.Create(request, 10000);

                if (result.Action.Equals(CreditCard.WebResponseResult.ActionEnum.Token))
                {
                    // The token is the first text entry of a Token reply.
                    this.TokenId = result.TextList[0];
                }
                else
                {
                    foreach (string reponseText in result.TextList)
                    {
                        this.ResponseFromhToken += reponseText;
                    }

                    if (!string.IsNullOrEmpty(this.dsn))
                    {
                        // Runs only after tokenizing failed and a dsn was supplied. The encrypted
                        // result goes to cryptedNumber, while Number stays in clear form.
                        this.CallUseMingus3DES(Constant.UseMingus3DES_Action.PCIEncrypt, this.dsn, this.Number, false);
                        this.MaskNumber();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the brand and the masked form from the prefix and length. Number must already be
        /// digits only and may be empty. The branches are tried in order, so a
        /// number matching two rules takes the earlier one.
        /// </summary>
        private void MaskNumber()
        {
            // Keeps the first four digits and everything from index 12. A 16-digit number shows
            // its last four digits, and a 13-digit one shows only its last digit.
            if (this.Number.StartsWith("4") && this.Number.Length >= 13 && this.Number.Length <= 16) // Visa
            {
                this.CompanyName = COMPANY_NAME.Visa.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.VI.ToString();
                this.CompanyNo=(int) COMPANY_NO.VISA;
                this.NumberMasked = this.Number.Substring(0, 4) + " **** **** " + this.Number.Remove(0, 12);
            }
            else if (this.Number.Length == 16 && (this.Number.Substring(0, 2).CompareTo("51") >= 0 && this.Number.Substring(0, 2).CompareTo("55") <= 0 // Master Card
                || this.Number.Substring(0, 4).CompareTo("2221") >= 0 && this.Number.Substring(0, 4).CompareTo("2720") <= 0))
            {
                // Reached for 16 digits whose first two fall in 51..55 or whose first four fall in
                // 2221..2720. The string comparison orders these correctly because both sides are
                // digit strings of equal length.
                this.CompanyName = COMPANY_NAME.Mastercard.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.MC.ToString();
                this.CompanyNo = (int)COMPANY_NO.MASTER_CARD;
                this.NumberMasked = this.Number.Substring(0, 4) + " **** **** " + this.Number.Remove(0, 12);
            }
            else if ((this.Number.StartsWith("34") || this.Number.StartsWith("37")) && this.Number.Length == 15) // American Express
            {
                // Only CompanyNo is set here. SetCompanyName at the end fills in AmericanExpress
                // and AE. Remove(0, 11) on 15 digits leaves the last four.
                this.CompanyNo = (int)COMPANY_NO.AMERICAN_EXPRESS;
                this.NumberMasked = this.Number.Substring(0, 4) + " ****** *" + this.Number.Remove(0, 11);
            }
            else if ((this.Number.StartsWith("300") || this.Number.StartsWith("301") || this.Number.StartsWith("302") || this.Number.StartsWith("303")
                    || this.Number.StartsWith("304") || this.Number.StartsWith("305") || this.Number.StartsWith("36") || this.Number.StartsWith("38"))
                && this.Number.Length == 14) // Carte Blanche Diners Club
            {
                // With 14 digits, Remove(0, 12) leaves only the last two, for example "3012 ****
                // **** 34".
                this.CompanyName = COMPANY_NAME.DinersClub.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                this.CompanyNo = (int)COMPANY_NO.DINERS_CLUB;
                this.NumberMasked = this.Number.Substring(0, 4) + " **** **** " + this.Number.Remove(0, 12);
            }
            else if (this.Number.StartsWith("6011") && this.Number.Length == 16)
            {
                this.CompanyName = COMPANY_NAME.Discover.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                this.CompanyNo = (int)COMPANY_NO.DISCOVER;
                this.NumberMasked = this.Number.Substring(0, 4) + " **** **** " + this.Number.Remove(0, 12);
            }
            else if ((this.Number.StartsWith("2014") || this.Number.StartsWith("2149")) && this.Number.Length == 15) // EnRoute
            {
                // With 15 digits, the visible tail is the last three digits.
                this.CompanyName = COMPANY_NAME.enRoute.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                this.CompanyNo = (int)COMPANY_NO.enROUTE;
                this.NumberMasked = this.Number.Substring(0, 4) + " **** **** " + this.Number.Remove(0, 12);
            }
            else if (this.Number.StartsWith("3") && this.Number.Length == 16 || (this.Number.StartsWith("2131") || this.Number.StartsWith("1800")) && this.Number.Length == 15)
            {
                // Catches any 16-digit number starting with 3 that no earlier rule took, such as
                // one starting 34 or 36. It also catches 15-digit numbers starting 2131 or 1800.
                this.CompanyName = COMPANY_NAME.JCB.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                this.CompanyNo = (int)COMPANY_NO.JCB;
                this.NumberMasked = this.Number.Substring(0, 4) + " **** **** " + this.Number.Remove(0, 12);
            }
            // added for gift card
            else if ((this.Number.Length == 19))
            {
                // Any other 19-digit number shows its first four digits, eleven stars and its last
                // four, with no spaces.
                this.CompanyName = COMPANY_NAME.GiftePay.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                this.CompanyNo = (int)COMPANY_NO.GIFT_ePAY;
                this.NumberMasked = this.Number.Substring(0, 4) + "***********" + this.Number.Remove(0, 15);
            }
            else // Mask all digits
            {
                // Replaces every digit with a star, so the mask has the number's length. An empty
                // number gives an empty mask.
                this.CompanyName = COMPANY_NAME.NoCompany.ToString();
                this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                this.CompanyNo = (int)COMPANY_NO.NO_COMPANY;

                StringBuilder mask = new StringBuilder(this.Number);

                for (int i = 0; i < mask.Length; ++i)
                {
                    mask[i] = '*';
                }

                this.NumberMasked = mask.ToString();
            }

            // Names are re-read from CompanyNo, so the brand number is the single source. For
            // American Express this is the only place its names get set.
            this.SetCompanyName();
        }

        /// <summary>
        /// Maps CompanyNo to both names. Carte Blanche shares the Diners Club name, and unknown
        /// values become NoCompany with NA.
        /// </summary>
        private void SetCompanyName()
        {
            switch (this.CompanyNo)
            {
                case (int) COMPANY_NO.AMERICAN_EXPRESS:
                    this.CompanyName = COMPANY_NAME.AmericanExpress.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.AE.ToString();
                    break;

                case (int)COMPANY_NO.CARTE_BLANCHE:
                    this.CompanyName = COMPANY_NAME.DinersClub.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                    break;

                case (int)COMPANY_NO.DINERS_CLUB:
                    this.CompanyName = COMPANY_NAME.DinersClub.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                    break;

                case (int)COMPANY_NO.DISCOVER:
                    this.CompanyName = COMPANY_NAME.Discover.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                    break;

                case (int)COMPANY_NO.enROUTE:
                    this.CompanyName = COMPANY_NAME.enRoute.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                    break;
                    
                case (int)COMPANY_NO.GIFT_ePAY:
                    this.CompanyName = COMPANY_NAME.GiftePay.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                    break;

                case (int)COMPANY_NO.JCB:
                    this.CompanyName = COMPANY_NAME.JCB.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                    break;

                case (int)COMPANY_NO.MASTER_CARD:
                    this.CompanyName = COMPANY_NAME.Mastercard.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.MC.ToString();
                    break;

                case (int)COMPANY_NO.VISA:
                    this.CompanyName = COMPANY_NAME.Visa.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.VI.ToString();
                    break;

                default:
                    this.CompanyName = COMPANY_NAME.NoCompany.ToString();
                    this.CompanyNameShort = COMPANY_NAME_SHORT.NA.ToString();
                    break;
            }

            return;
        }
        private void CallUseMingus3DES(Constant.UseMingus3DES_Action action, string DSN, string termRequest, bool debug = false)
        {
            // Cleared first so any early return leaves no earlier value behind.
            this.cryptedNumber = string.Empty;
            string requestString = ComposeUseMingus3DESRequestXml(action, DSN, termRequest, debug);
            Exception exception = null;
            // Failure is reported through the out exception and checked below, not caught here.
            string responseString = BelsatraWebServices.WebGroup.HUseAllerel3DES(requestString, out exception);

            if (exception != null)
            {
                return;
            }

            // An empty reply, or one containing "Error" anywhere as a case-sensitive substring,
            // leaves cryptedNumber empty.
            if (string.IsNullOrWhiteSpace(responseString) || responseString.Contains("Error"))
            {
                return;
            }

            // Writes straight into the field through the out argument.
            this.ParseUse3DESMingusResponseXml(responseString, out this.cryptedNumber);
            return;

        }
        private void ParseUse3DESMingusResponseXml(string response, out string term)
        {
            // Preset so every failure path below, whose exceptions are all swallowed, yields an
            // empty term.
            term = string.Empty;
            try
            {
                XElement responseElement = XElement.Parse(response);

                XElement errors = responseElement.Element("Errors");
                if (errors != null)
                {
                    string error = errors.Element("Error").Value.Trim();
                    // Jumps to the empty catch so a reply with an Errors element gives an empty
                    // term.
                    throw new Exception();
                }

                XElement termNode = responseElement.Element("Term");
                // A reply without a Term element throws here and is swallowed, which also gives an
                // empty term.
                term = termNode.Value;

            }
            catch (Exception)
            {
            }
            return;
        }

        private string ComposeUseMingus3DESRequestXml(Constant.UseMingus3DES_Action action, string DSN, string term, bool debug = false)
        {
            // The action is sent as its enum name and the debug flag as "True" or "False".
            XElement xml = new XElement(
                "H_UseMingus3DESRQ",
                new XElement("Action", action.ToString()),
                new XElement("Debug", debug.ToString()),
                new XElement("DSN", DSN),
                new XElement("Term", term)
                );

            XDocument doc = new XDocument(xml);
            doc.Declaration = new XDeclaration("1.0", "ISO8859-1", "true");
            return doc.ToString();
        }
    }
}
