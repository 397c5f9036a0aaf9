/*
 * Plain data holders for a card payment: a response with transaction fields and a nested card
 * summary, plus receipt-printing settings. The response keeps every value, amounts included, as a
 * string, so parsing is left to the caller. The settings class groups header, company and footer
 * styling with spacing and copy counts, and holds fixed-size text arrays for receipt lines.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace hAPIFendevan.FendevanPostPayment
{
    /// <summary>
    /// Amount and AvailableToSettle are strings, so they are stored as text and are not checked as
    /// numbers here.
    /// </summary>
    public class JSONPaysafeResponse
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string MerchantRefNum { get; set; }
        [DataMember]
        public string TxnTime { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string Amount { get; set; }
        [DataMember]
        public string AvailableToSettle { get; set; }
        [DataMember]
        public string AuthCode { get; set; }

        /// <summary>
        /// Card is a field, not a property, and starts as an empty card, so on a newly constructed
        /// response Card.Type reads null instead of throwing.
        /// </summary>
        [DataMember]
        public JSONPaysafeResponseCard Card = new JSONPaysafeResponseCard();
    }
    public class JSONPaysafeResponseCard
    {
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public string LastDigits { get; set; }
    }
    /// <summary>
    /// Receipt layout settings: each of the header, company and footer sections has a justification
    /// string and its own style flags.
    /// </summary>
    public class CFGCreditCardItem
    {
        public bool UseLocaldebitReceiptFormat { get; set; }
        public string     HeaderJustification { get; set; }
        public bool    HeaderUnderline { get; set; }
        public bool    HeaderBold { get; set; }
        public bool    HeaderReverse { get; set; }
        public bool    HeaderRed { get; set; }
        public bool    HeaderDoubleWidth { get; set; }
        public string  CompanyJustification { get; set; }
        public bool    CompanyUnderline { get; set; }
        public bool    CompanyBold { get; set; }
        public bool    CompanyReverse { get; set; }
        public bool    CompanyRed { get; set; }
        public bool    CompanyDoubleWidth { get; set; }
        public string  CompanyName { get; set; }
        public string  Address { get; set; }
        public string  CityProvince { get; set; }
        public string  Telephone { get; set; }
        public string  FooterJustification { get; set; }
        public bool    FooterUnderline { get; set; }
        public bool    FooterBold { get; set; }
        public bool    FooterReverse { get; set; }
        public bool    FooterRed { get; set; }
        public bool    FooterDoubleWidth { get; set; }
        /// <summary>
        /// The counts are shorts, so each is limited to the range -32768 to 32767.
        /// </summary>
        public short LeadingSpaces { get; set; }
        public short NumberBlanksBeforeHeader { get; set; }
        public short NumberBlanksAfterHeader { get; set; }
        public short NumberBlanksAfterCompany { get; set; }
        public short NumberBlanksAfterCreditCard { get; set; }
        public short NumberBlanksAfterFooter { get; set; }
        public short NumberCopies { get; set; }
        public bool PrintHeaderAfterCutPaper { get; set; }

        /// <summary>
        /// Unlike the properties above, these are fields with set starting values: no tip line and
        /// no leading spaces by default.
        /// </summary>
        public bool MustPrintTip = false;
        public short NumberSpacesBeforeEachLine = 0;
        /// <summary>
        /// Array sizes are fixed: Company, MessageBox and Signature hold indexes 0–3, while Header
        /// and Footer take indexes 0–3 in both dimensions; every element starts null.
        /// </summary>
        public string[] Company = new string[4];
        public string[,] Footer = new string[4,4];
        public string[,] Header = new string[4,4];
        public string[] MessageBox = new string[4];
        public string[] Signature = new string[4];
    }
}
