using System;
using System.Diagnostics;

namespace priroRel
{
    /// <summary>
    /// Holds the key:value receipt fields of one host reply, with one string property per
    /// three-letter key; SetValue matches keys to property names by reflection, so renaming a
    /// property changes which key it accepts.
    /// </summary>
    public class ReceiptString
    {
        private readonly miriVioSimpleLog simpleLog;
        private bool receiptStringIsOK;

        /// <summary>
        /// A class for the hLocal Receipt string for an Financial or Batch request
        /// </summary>
        /// <param name="simpleLog">the shared SimpleLog object</param>
        public ReceiptString(miriVioSimpleLog simpleLog)
        {
            // A null log is replaced by a local one, so the parse methods can always log without a
            // null check.
            if (simpleLog == null)
                this.simpleLog = new miriVioSimpleLog(false);
            else
                this.simpleLog = simpleLog;

            // Every property starts as an empty string rather than null, so the null-or-whitespace
            // tests and the += on AttributeNoneAssigned never meet a null.
            SetAllEmpty();
        }

        /// <summary>
        /// RES = Response Code
        /// </summary>
        public string RES {get; private set; }

        /// <summary>
        /// TRM = Terminal ID
        /// </summary>
        public string TRM { get; private set; }

        /// <summary>
        /// OPR = Operator ID
        /// </summary>
        public string OPR { get; private set; }

        /// <summary>
        /// MRC = Merchant ID
        /// </summary>
        public string MRC { get; private set; }

        /// <summary>
        /// AMT = Transaction amount
        /// </summary>
        public string AMT { get; private set; }

        /// <summary>
        /// CBK = Cash Back Amount
        /// </summary>
        public string CBK { get; private set; }

        /// <summary>
        /// TAT = Fee Amount
        /// </summary>
        public string TAT { get; private set; }

        /// <summary>
        /// TIP = Tip Amount
        /// </summary>
        public string TIP { get; private set; }

        /// <summary>
        /// CRN = Currency Code
        /// </summary>
        public string CRN { get; private set; }

        /// <summary>
        /// TOK = Token
        /// </summary>
        public string TOK { get; private set; }

        /// <summary>
        /// TYP = Transaction Type
        /// </summary>
        public string TYP { get; private set; }

        /// <summary>
        /// EXP = Expiry Date
        /// </summary>
        public string EXP { get; private set; }

        /// <summary>
        /// PYT = Payment Type
        /// </summary>
        public string PYT { get; private set; }

        /// <summary>
        /// CRT = Card Type
        /// </summary>
        public string CRT { get; private set; }

        /// <summary>
        /// DBA = Amount Debited
        /// </summary>
        public string DBA { get; private set; }

        /// <summary>
        /// LNG = Language
        /// </summary>
        public string LNG { get; private set; }

        /// <summary>
        /// SWP = Swipe Indicator
        /// </summary>
        public string SWP { get; private set; }

        /// <summary>
        /// AUT = Authorization Number
        /// </summary>
        public string AUT { get; private set; }

        /// <summary>
        /// REF = Reference Number
        /// </summary>
        public string REF { get; private set; }

        /// <summary>
        /// SEQ = Transaction Sequence Number
        /// </summary>
        public string SEQ { get; private set; }

        /// <summary>
        /// DAT = Date
        /// </summary>
        public string DAT { get; private set; }

        /// <summary>
        /// TIM = Time
        /// </summary>
        public string TIM { get; private set; }

        /// <summary>
        /// RCP = Card Holder Name
        /// </summary>
        public string RCP { get; private set; }

        /// <summary>
        /// SIG = Card Holder Signature
        /// </summary>
        public string SIG { get; private set; }

        /// <summary>
        /// DSP = Account/Routing Number
        /// </summary>
        public string DSP { get; private set; }

        /// <summary>
        /// PPD Date = Corporate/Code = CCD Date
        /// </summary>
        public string PPD { get; private set; }

        /// <summary>
        /// REI = Authorizing Institution
        /// </summary>
        public string REI { get; private set; }

        /// <summary>
        /// ISO = Response ISO Code
        /// </summary>
        public string ISO { get; private set; }

        /// <summary>
        /// B24 = Inquiry Response Message
        /// </summary>
        public string B24 { get; private set; }

        /// <summary>
        /// TR2 = Track 2 data
        /// </summary>
        public string TR2 { get; private set; }

        /// <summary>
        /// INV = Invoice Number
        /// </summary>
        public string INV { get; private set; }

        /// <summary>
        /// PSD = Account Balance
        /// </summary>
        public string PSD { get; private set; }

        /// <summary>
        /// CST = Customer Code
        /// </summary>
        public string CST { get; private set; }

        /// <summary>
        /// PRC = Program ID
        /// </summary>
        public string PRC { get; private set; }

        /// <summary>
        /// HST = Host
        /// </summary>
        public string HST { get; private set; }

        /// <summary>
        /// GHT = Group Host Transaction
        /// </summary>
        public string GHT { get; private set; }

        /// <summary>
        /// LHT = Local Host Transaction
        /// </summary>
        public string LHT { get; private set; }

        /// <summary>
        /// AVS = CVV/CVV2 Response Code
        /// </summary>
        public string AVS { get; private set; }

        /// <summary>
        /// CVD = CVV/CVV2 Validation Code
        /// </summary>
        public string CVD { get; private set; }

        /// <summary>
        /// ACI = Amex CI Code
        /// </summary>
        public string ACI { get; private set; }

        /// <summary>
        /// VVC = Visa Validation Code
        /// </summary>
        public string VVC { get; private set; }

        /// <summary>
        /// VCL = Visa Character Level
        /// </summary>
        public string VCL { get; private set; }

        /// <summary>
        /// CCI = CCV Indicator
        /// </summary>
        public string CCI { get; private set; }

        /// <summary>
        /// AID = Application ID
        /// </summary>
        public string AID { get; private set; }

        /// <summary>
        /// APL = EMV Application Label
        /// </summary>
        public string APL { get; private set; }

        /// <summary>
        /// APP = EMV Application PAN Sequence Number
        /// </summary>
        public string APP { get; private set; }

        /// <summary>
        /// TVR = EMV Terminal Verification Results
        /// </summary>
        public string TVR { get; private set; }

        /// <summary>
        /// TV2 = EMV Terminal Status Information
        /// </summary>
        public string TV2 { get; private set; }

        /// <summary>
        /// TRC = EMV Transaction Type
        /// </summary>
        public string TRC { get; private set; }

        /// <summary>
        /// ATC = EMV Cryptogram
        /// </summary>
        public string ATC { get; private set; }

        /// <summary>
        /// UPN = Personal Identification Number (PIN) entered
        /// </summary>
        public string UPN { get; private set; }

        /// <summary>
        /// CVR = CVR
        /// </summary>
        public string CVR { get; private set; }

        /// <summary>
        /// AIP = EMV Application Interchange Profile
        /// </summary>
        public string AIP { get; private set; }

        /// <summary>
        /// EMA = Email Address
        /// </summary>
        public string EMA { get; private set; }

        /// <summary>
        /// A57 = Auto Authorization Number for AMEX.
        /// </summary>
        public string A57 { get; private set; }

        /// <summary>
        /// TID = DINERS TID
        /// When enabled, DINERS sends back a code that is used to identify the individual transaction handled by DINERS.
        /// </summary>
        public string TID { get; private set; }

        /// <summary>
        /// MON = DINERS MON
        /// When enabled, DINERS sends back an 8-digit code that is used to uniquely identify the merchant handled by DINERS.
        /// </summary>
        public string MON { get; private set; }

        /// <summary>
        /// FBK = DINERS FBK
        /// when issuer_reference_data (key) submitted is used as optional input data label is used as optional data to be printed on receipt
        /// When enabled, DINERS sends back an optional 16-byte reference data that allows the merchant and cardholder to quickly identify the transaction.
        /// </summary>
        public string FBK { get; private set; }

        /// <summary>
        /// SNX = DINERS SNX
        /// When enabled, DINERS sends back an SNX number, a 7-digit supplementary reference number used to uniquely identify the transaction.
        /// </summary>
        public string SNX { get; private set; }

        /// <summary>
        /// Filled only when the reply holds the key HSH; without this property the pair would land
        /// in AttributeNoneAssigned.
        /// </summary>
        public string HSH { get; private set; }

        /// <summary>
        /// Filled only when the reply holds the key SMI; without this property the pair would land
        /// in AttributeNoneAssigned.
        /// </summary>
        public string SMI { get; private set; }

        /// <summary>
        /// LPS = Last 4 Digits of Account Number
        /// </summary>
        public string LPS { get; private set; }

        /// <summary>
        /// AAM = Approved Amount
        /// </summary>
        public string AAM { get; private set; }

        /// <summary>
        /// AMD = Authorization Method
        /// </summary>
        public string AMD { get; private set; }

        /// <summary>
        /// RBA = Total Gift Certificate Balance
        /// </summary>
        public string RBA { get; private set; }

        /// <summary>
        /// SHA = Number of Gifts on Card
        /// </summary>
        public string SHA { get; private set; }

        /// <summary>
        /// FEE = Fee Amount (convenience fee only for EBT)
        /// </summary>
        public string FEE { get; private set; }

        /// <summary>
        /// PHT = PNREF
        /// </summary>
        public string PHT { get; private set; }

        /// <summary>
        /// TRI = True Transaction Indicator
        /// </summary>
        public string TRI { get; private set; }

        /// <summary>
        /// ARQ = Authorization Requested
        /// </summary>
        public string ARQ { get; private set; }

        /// <summary>
        /// DTM = Date Time Stamp
        /// </summary>
        public string DTM { get; private set; }

        /// <summary>
        /// DRL = Storefront DRL
        /// </summary>
        public string DRL { get; private set; }

        /// <summary>
        /// DRS = Storefront DRS
        /// </summary>
        public string DRS { get; private set; }

        /// <summary>
        /// TSI = Tip Action Taken
        /// </summary>
        public string TSI { get; private set; }

        /// <summary>
        /// CID = Convenience Fee Action Taken
        /// </summary>
        public string CID { get; private set; }

        /// <summary>
        /// TCC = Total Transactions in Current Batch
        /// </summary>
        public string TCC { get; private set; }

        /// <summary>
        /// TCD = Terminal Device
        /// </summary>
        public string TCD { get; private set; }

        /// <summary>
        /// PSQ = Offline PAN Sequence
        /// </summary>
        public string PSQ { get; private set; }

        /// <summary>
        /// CRR = BIN Cash Back Acceptance
        /// </summary>
        public string CRR { get; private set; }

        /// <summary>
        /// EHL = EMV Hardware Level
        /// </summary>
        public string EHL { get; private set; }

        /// <summary>
        /// RQD = Required Data Grouping
        /// </summary>
        public string RQD { get; private set; }

        /// <summary>
        /// EMD = EMV Application Selection Method
        /// </summary>
        public string EMD { get; private set; }

        /// <summary>
        /// STL = Store and Forward Limit
        /// </summary>
        public string STL { get; private set; }

        /// <summary>
        /// SUS = Store and Forward Time and Usage Limit Threshold
        /// </summary>
        public string SUS { get; private set; }

        /// <summary>
        /// SHF = Shift Information (for EBT)
        /// </summary>
        public string SHF { get; private set; }

        /// <summary>
        /// BTC = Batch Totals Per Company ID
        /// </summary>
        public string BTC { get; private set; }

        /// <summary>
        /// IDSP= Unique Device Serial Number from Solo PIN Pad
        /// </summary>
        public string IDSP { get; private set; }

        /// <summary>
        /// C01 = First Company Code
        /// </summary>
        public string C01 { get; private set; }

        /// <summary>
        /// A01 = First Company Amount
        /// </summary>
        public string A01 { get; private set; }

        /// <summary>
        /// C01OUR = First Company Code third value
        /// </summary>
        public string C01OUR { get; private set; }

        /// <summary>
        /// A01OUR = First Company Amount third value
        /// </summary>
        public string A01OUR { get; private set; }

        /// <summary>
        /// C02 = Second Company Code
        /// </summary>
        public string C02 { get; private set; }

        /// <summary>
        /// A02 = Second Company Amount
        /// </summary>
        public string A02 { get; private set; }

        /// <summary>
        /// C02OUR = Second Company Code third value
        /// </summary>
        public string C02OUR { get; private set; }

        /// <summary>
        /// A02OUR = Second Company Amount third value
        /// </summary>
        public string A02OUR { get; private set; }

        /// <summary>
        /// C03 = Third company code
        /// </summary>
        public string C03 { get; private set; }

        /// <summary>
        /// A03 = Third Company Amount
        /// </summary>
        public string A03 { get; private set; }

        /// <summary>
        /// C03OUR = Third Company Code third value
        /// </summary>
        public string C03OUR { get; private set; }

        /// <summary>
        /// A03OUR = Third Company Amount third value
        /// </summary>
        public string A03OUR { get; private set; }

        /// <summary>
        /// C04 = Fourth Company Code
        /// </summary>
        public string C04 { get; private set; }

        /// <summary>
        /// A04 = Fourth Company Amount
        /// </summary>
        public string A04 { get; private set; }

        /// <summary>
        /// C04OUR = Fourth Company Code third value
        /// </summary>
        public string C04OUR { get; private set; }

        /// <summary>
        /// A04OUR = Fourth Company Amount third value
        /// </summary>
        public string A04OUR { get; private set; }

        /// <summary>
        /// C05 = Fifth Company Code
        /// </summary>
        public string C05 { get; private set; }

        /// <summary>
        /// A05 = Fifth Company Amount
        /// </summary>
        public string A05 { get; private set; }

        /// <summary>
        /// C05OUR = Fifth Company Code third value
        /// </summary>
        public string C05OUR { get; private set; }

        /// <summary>
        /// A05OUR = Fifth Company Amount third value
        /// </summary>
        public string A05OUR { get; private set; }

        /// <summary>
        /// C06 = Sixth Company Code
        /// </summary>
        public string C06 { get; private set; }

        /// <summary>
        /// A06 = Sixth Company Amount
        /// </summary>
        public string A06 { get; private set; }

        /// <summary>
        /// C06OUR = Sixth Company Code third value
        /// </summary>
        public string C06OUR { get; private set; }

        /// <summary>
        /// A06OUR = Sixth Company Amount third value
        /// </summary>
        public string A06OUR { get; private set; }

        /// <summary>
        /// C07 = Seventh Company Code
        /// </summary>
        public string C07 { get; private set; }

        /// <summary>
        /// A07 = Seventh Company Amount
        /// </summary>
        public string A07 { get; private set; }

        /// <summary>
        /// C07OUR = Seventh Company Code third value
        /// </summary>
        public string C07OUR { get; private set; }

        /// <summary>
        /// A07OUR = Seventh Company Amount third value
        /// </summary>
        public string A07OUR { get; private set; }

        /// <summary>
        /// C08 = Eighth Company Code
        /// </summary>
        public string C08 { get; private set; }

        /// <summary>
        /// A08 = Eighth Company Amount
        /// </summary>
        public string A08 { get; private set; }

        /// <summary>
        /// C08OUR = Eighth Company Code third value
        /// </summary>
        public string C08OUR { get; private set; }

        /// <summary>
        /// A08OUR = Eighth Company Amount third value
        /// </summary>
        public string A08OUR { get; private set; }

        /// <summary>
        /// C09 = Ninth Company Code
        /// </summary>
        public string C09 { get; private set; }

        /// <summary>
        /// A09 = Ninth Company Amount
        /// </summary>
        public string A09 { get; private set; }

        /// <summary>
        /// C09OUR = Ninth Company Code third value
        /// </summary>
        public string C09OUR { get; private set; }

        /// <summary>
        /// A09OUR = Ninth Company Amount third value
        /// </summary>
        public string A09OUR { get; private set; }

        /// <summary>
        /// C10 = Tenth Company Code
        /// </summary>
        public string C10 { get; private set; }

        /// <summary>
        /// A10 = Tenth Company Amount
        /// </summary>
        public string A10 { get; private set; }

        /// <summary>
        /// C10OUR = Tenth Company Code third value
        /// </summary>
        public string C10OUR { get; private set; }

        /// <summary>
        /// A10OUR = Tenth Company Amount third value
        /// </summary>
        public string A10OUR { get; private set; }

        /// <summary>
        /// C11 = Eleventh Company Code
        /// </summary>
        public string C11 { get; private set; }

        /// <summary>
        /// A11 = Eleventh Company Amount
        /// </summary>
        public string A11 { get; private set; }

        /// <summary>
        /// C11OUR = Eleventh Company Code third value
        /// </summary>
        public string C11OUR { get; private set; }

        /// <summary>
        /// A11OUR = Eleventh Company Amount third value
        /// </summary>
        public string A11OUR { get; private set; }

        /// <summary>
        /// C12 = Twelfth Company Code
        /// </summary>
        public string C12 { get; private set; }

        /// <summary>
        /// A12 = Twelfth Company Amount
        /// </summary>
        public string A12 { get; private set; }

        /// <summary>
        /// C12OUR = Twelfth Company Code third value
        /// </summary>
        public string C12OUR { get; private set; }

        /// <summary>
        /// A12OUR = Twelfth Company Amount third value
        /// </summary>
        public string A12OUR { get; private set; }

        /// <summary>
        /// C13 = Thirteenth Company Code
        /// </summary>
        public string C13 { get; private set; }

        /// <summary>
        /// A13 = Thirteenth Company Amount
        /// </summary>
        public string A13 { get; private set; }

        /// <summary>
        /// C13OUR = Thirteenth Company Code third value
        /// </summary>
        public string C13OUR { get; private set; }

        /// <summary>
        /// A13OUR = Thirteenth Company Amount third value
        /// </summary>
        public string A13OUR { get; private set; }

        /// <summary>
        /// C14 = Fourteenth Company Code
        /// </summary>
        public string C14 { get; private set; }

        /// <summary>
        /// A14 = Fourteenth Company Amount
        /// </summary>
        public string A14 { get; private set; }

        /// <summary>
        /// C14OUR = Fourteenth Company Code third value
        /// </summary>
        public string C14OUR { get; private set; }

        /// <summary>
        /// A14OUR = Fourteenth Company Amount third value
        /// </summary>
        public string A14OUR { get; private set; }

        /// <summary>
        /// C15 = Fifteenth Company Code
        /// </summary>
        public string C15 { get; private set; }

        /// <summary>
        /// A15 = Fifteenth Company Amount
        /// </summary>
        public string A15 { get; private set; }

        /// <summary>
        /// C15OUR = Fifteenth Company Code third value
        /// </summary>
        public string C15OUR { get; private set; }

        /// <summary>
        /// A15OUR = Fifteenth Company Amount third value
        /// </summary>
        public string A15OUR { get; private set; }

        /// <summary>
        /// C16 = Sixteenth Company Code
        /// </summary>
        public string C16 { get; private set; }

        /// <summary>
        /// A16 = Sixteenth Company Amount
        /// </summary>
        public string A16 { get; private set; }

        /// <summary>
        /// C16OUR = Sixteenth Company Code third value
        /// </summary>
        public string C16OUR { get; private set; }

        /// <summary>
        /// A16OUR = Sixteenth Company Amount third value
        /// </summary>
        public string A16OUR { get; private set; }

        /// <summary>
        /// C17 = Seventeenth Company Code
        /// </summary>
        public string C17 { get; private set; }

        /// <summary>
        /// A17 = Seventeenth Company Amount
        /// </summary>
        public string A17 { get; private set; }

        /// <summary>
        /// C17OUR = Seventeenth Company Code third value
        /// </summary>
        public string C17OUR { get; private set; }

        /// <summary>
        /// A17OUR = Seventeenth Company Amount third value
        /// </summary>
        public string A17OUR { get; private set; }

        /// <summary>
        /// C18 = Eighteenth Company Code
        /// </summary>
        public string C18 { get; private set; }

        /// <summary>
        /// A18 = Eighteenth Company Amount
        /// </summary>
        public string A18 { get; private set; }

        /// <summary>
        /// C18OUR = Eighteenth Company Code third value
        /// </summary>
        public string C18OUR { get; private set; }

        /// <summary>
        /// A18OUR = Eighteenth Company Amount third value
        /// </summary>
        public string A18OUR { get; private set; }

        /// <summary>
        /// C19 = Nineteenth Company Code
        /// </summary>
        public string C19 { get; private set; }

        /// <summary>
        /// A19 = Nineteenth Company Amount
        /// </summary>
        public string A19 { get; private set; }

        /// <summary>
        /// C19OUR = Nineteenth Company Code third value
        /// </summary>
        public string C19OUR { get; private set; }

        /// <summary>
        /// A19OUR = Nineteenth Company Amount third value
        /// </summary>
        public string A19OUR { get; private set; }

        /// <summary>
        /// C20 = Twentieth Company Code
        /// </summary>
        public string C20 { get; private set; }

        /// <summary>
        /// A20 = Twentieth Company Amount
        /// </summary>
        public string A20 { get; private set; }

        /// <summary>
        /// C20OUR = Twentieth Company Code third value
        /// </summary>
        public string C20OUR { get; private set; }

        /// <summary>
        /// A20OUR = Twentieth Company Amount third value
        /// </summary>
        public string A20OUR { get; private set; }

        /// <summary>
        /// C01OURPC = Third value for first company code
        /// </summary>
        public string C01OURPC { get; private set; }

        /// <summary>
        /// A01OURPC = P and C amount for first company
        /// </summary>
        public string A01OURPC { get; private set; }

        /// <summary>
        /// C01OURR = Third value for first company code Refund
        /// </summary>
        public string C01OURR { get; private set; }

        /// <summary>
        /// A01OURR = Amount for first company Refund
        /// </summary>
        public string A01OURR { get; private set; }

        /// <summary>
        /// C01OURRC = Third value for first company code Refund Count
        /// </summary>
        public string C01OURRC { get; private set; }

        /// <summary>
        /// A01OURRC = Count for first company Refund
        /// </summary>
        public string A01OURRC { get; private set; }

        /// <summary>
        /// C01OURW = Third value for first company code Refund Count
        /// </summary>
        public string C01OURW { get; private set; }

        /// <summary>
        /// A01OURW = Amount for first company Refund
        /// </summary>
        public string A01OURW { get; private set; }

        /// <summary>
        /// C01OURWC = Third value for first company code Refund Count
        /// </summary>
        public string C01OURWC { get; private set; }

        /// <summary>
        /// A01OURWC = Count for first company Refund
        /// </summary>
        public string A01OURWC { get; private set; }

        /// <summary>
        /// C02OURPC = Third value for second company code
        /// </summary>
        public string C02OURPC { get; private set; }

        /// <summary>
        /// A02OURPC = P and C amount for second company
        /// </summary>
        public string A02OURPC { get; private set; }

        /// <summary>
        /// C02OURR = Third value for second company code Refund
        /// </summary>
        public string C02OURR { get; private set; }

        /// <summary>
        /// A02OURR = Amount for second company Refund
        /// </summary>
        public string A02OURR { get; private set; }

        /// <summary>
        /// C02OURRC = Third value for second company code Refund Count
        /// </summary>
        public string C02OURRC { get; private set; }

        /// <summary>
        /// A02OURRC = Count for second company Refund
        /// </summary>
        public string A02OURRC { get; private set; }

        /// <summary>
        /// C02OURW = Third value for second company code Refund Count
        /// </summary>
        public string C02OURW { get; private set; }

        /// <summary>
        /// A02OURW = Amount for second company Refund
        /// </summary>
        public string A02OURW { get; private set; }

        /// <summary>
        /// C02OURWC = Third value for second company code Refund Count
        /// </summary>
        public string C02OURWC { get; private set; }

        /// <summary>
        /// A02OURWC = Count for second company Refund
        /// </summary>
        public string A02OURWC { get; private set; }

        /// <summary>
        /// C03OURPC = Third value for third company code
        /// </summary>
        public string C03OURPC { get; private set; }

        /// <summary>
        /// A03OURPC = P and C amount for third company
        /// </summary>
        public string A03OURPC { get; private set; }

        /// <summary>
        /// C03OURR = Third value for third company code Refund
        /// </summary>
        public string C03OURR { get; private set; }

        /// <summary>
        /// A03OURR = Amount for third company Refund
        /// </summary>
        public string A03OURR { get; private set; }

        /// <summary>
        /// C03OURRC = Third value for third company code Refund Count
        /// </summary>
        public string C03OURRC { get; private set; }

        /// <summary>
        /// A03OURRC = Count for third company Refund
        /// </summary>
        public string A03OURRC { get; private set; }

        /// <summary>
        /// C03OURW = Third value for third company code Refund Count
        /// </summary>
        public string C03OURW { get; private set; }

        /// <summary>
        /// A03OURW = Amount for third company Refund
        /// </summary>
        public string A03OURW { get; private set; }

        /// <summary>
        /// C03OURWC = Third value for third company code Refund Count
        /// </summary>
        public string C03OURWC { get; private set; }

        /// <summary>
        /// A03OURWC = Count for third company Refund
        /// </summary>
        public string A03OURWC { get; private set; }

        /// <summary>
        /// C04OURPC = Third value for fourth company code
        /// </summary>
        public string C04OURPC { get; private set; }

        /// <summary>
        /// A04OURPC = P and C amount for fourth company
        /// </summary>
        public string A04OURPC { get; private set; }

        /// <summary>
        /// C04OURR = Third value for fourth company code Refund
        /// </summary>
        public string C04OURR { get; private set; }

        /// <summary>
        /// A04OURR = Amount for fourth company Refund
        /// </summary>
        public string A04OURR { get; private set; }

        /// <summary>
        /// C04OURRC = Third value for fourth company code Refund Count
        /// </summary>
        public string C04OURRC { get; private set; }

        /// <summary>
        /// A04OURRC = Count for fourth company Refund
        /// </summary>
        public string A04OURRC { get; private set; }

        /// <summary>
        /// C04OURW = Third value for fourth company code Refund Count
        /// </summary>
        public string C04OURW { get; private set; }

        /// <summary>
        /// A04OURW = Amount for fourth company Refund
        /// </summary>
        public string A04OURW { get; private set; }

        /// <summary>
        /// C04OURWC = Third value for fourth company code Refund Count
        /// </summary>
        public string C04OURWC { get; private set; }

        /// <summary>
        /// A04OURWC = Count for fourth company Refund
        /// </summary>
        public string A04OURWC { get; private set; }

        /// <summary>
        /// C05OURPC = Third value for fifth company code
        /// </summary>
        public string C05OURPC { get; private set; }

        /// <summary>
        /// A05OURPC = P and C amount for fifth company
        /// </summary>
        public string A05OURPC { get; private set; }

        /// <summary>
        /// C05OURR = Third value for fifth company code Refund
        /// </summary>
        public string C05OURR { get; private set; }

        /// <summary>
        /// A05OURR = Amount for fifth company Refund
        /// </summary>
        public string A05OURR { get; private set; }

        /// <summary>
        /// C05OURRC = Third value for fifth company code Refund Count
        /// </summary>
        public string C05OURRC { get; private set; }

        /// <summary>
        /// A05OURRC = Count for fifth company Refund
        /// </summary>
        public string A05OURRC { get; private set; }

        /// <summary>
        /// C05OURW = Third value for fifth company code Refund Count
        /// </summary>
        public string C05OURW { get; private set; }

        /// <summary>
        /// A05OURW = Amount for fifth company Refund
        /// </summary>
        public string A05OURW { get; private set; }

        /// <summary>
        /// C05OURWC = Third value for fifth company code Refund Count
        /// </summary>
        public string C05OURWC { get; private set; }

        /// <summary>
        /// A05OURWC = Count for fifth company Refund
        /// </summary>
        public string A05OURWC { get; private set; }

        /// <summary>
        /// C06OURPC = Third value for sixth company code
        /// </summary>
        public string C06OURPC { get; private set; }

        /// <summary>
        /// A06OURPC = P and C amount for sixth company
        /// </summary>
        public string A06OURPC { get; private set; }

        /// <summary>
        /// C06OURR = Third value for sixth company code Refund
        /// </summary>
        public string C06OURR { get; private set; }

        /// <summary>
        /// A06OURR = Amount for sixth company Refund
        /// </summary>
        public string A06OURR { get; private set; }

        /// <summary>
        /// C06OURRC = Third value for sixth company code Refund Count
        /// </summary>
        public string C06OURRC { get; private set; }

        /// <summary>
        /// A06OURRC = Count for sixth company Refund
        /// </summary>
        public string A06OURRC { get; private set; }

        /// <summary>
        /// C06OURW = Third value for sixth company code Refund Count
        /// </summary>
        public string C06OURW { get; private set; }

        /// <summary>
        /// A06OURW = Amount for sixth company Refund
        /// </summary>
        public string A06OURW { get; private set; }

        /// <summary>
        /// C06OURWC = Third value for sixth company code Refund Count
        /// </summary>
        public string C06OURWC { get; private set; }

        /// <summary>
        /// A06OURWC = Count for sixth company Refund
        /// </summary>
        public string A06OURWC { get; private set; }

        /// <summary>
        /// C07OURPC = Third value for seventh company code
        /// </summary>
        public string C07OURPC { get; private set; }

        /// <summary>
        /// A07OURPC = P and C amount for seventh company
        /// </summary>
        public string A07OURPC { get; private set; }

        /// <summary>
        /// C07OURR = Third value for seventh company code Refund
        /// </summary>
        public string C07OURR { get; private set; }

        /// <summary>
        /// A07OURR = Amount for seventh company Refund
        /// </summary>
        public string A07OURR { get; private set; }

        /// <summary>
        /// C07OURRC = Third value for seventh company code Refund Count
        /// </summary>
        public string C07OURRC { get; private set; }

        /// <summary>
        /// A07OURRC = Count for seventh company Refund
        /// </summary>
        public string A07OURRC { get; private set; }

        /// <summary>
        /// C07OURW = Third value for seventh company code Refund Count
        /// </summary>
        public string C07OURW { get; private set; }

        /// <summary>
        /// A07OURW = Amount for seventh company Refund
        /// </summary>
        public string A07OURW { get; private set; }

        /// <summary>
        /// C07OURWC = Third value for seventh company code Refund Count
        /// </summary>
        public string C07OURWC { get; private set; }

        /// <summary>
        /// A07OURWC = Count for seventh company Refund
        /// </summary>
        public string A07OURWC { get; private set; }

        /// <summary>
        /// C08OURPC = Third value for eighth company code
        /// </summary>
        public string C08OURPC { get; private set; }

        /// <summary>
        /// A08OURPC = P and C amount for eighth company
        /// </summary>
        public string A08OURPC { get; private set; }

        /// <summary>
        /// C08OURR = Third value for eighth company code Refund
        /// </summary>
        public string C08OURR { get; private set; }

        /// <summary>
        /// A08OURR = Amount for eighth company Refund
        /// </summary>
        public string A08OURR { get; private set; }

        /// <summary>
        /// C08OURRC = Third value for eighth company code Refund Count
        /// </summary>
        public string C08OURRC { get; private set; }

        /// <summary>
        /// A08OURRC = Count for eighth company Refund
        /// </summary>
        public string A08OURRC { get; private set; }

        /// <summary>
        /// C08OURW = Third value for eighth company code Refund Count
        /// </summary>
        public string C08OURW { get; private set; }

        /// <summary>
        /// A08OURW = Amount for eighth company Refund
        /// </summary>
        public string A08OURW { get; private set; }

        /// <summary>
        /// C08OURWC = Third value for eighth company code Refund Count
        /// </summary>
        public string C08OURWC { get; private set; }

        /// <summary>
        /// A08OURWC = Count for eighth company Refund
        /// </summary>
        public string A08OURWC { get; private set; }

        /// <summary>
        /// C09OURPC = Third value for ninth company code
        /// </summary>
        public string C09OURPC { get; private set; }

        /// <summary>
        /// A09OURPC = P and C amount for ninth company
        /// </summary>
        public string A09OURPC { get; private set; }

        /// <summary>
        /// C09OURR = Third value for ninth company code Refund
        /// </summary>
        public string C09OURR { get; private set; }

        /// <summary>
        /// A09OURR = Amount for ninth company Refund
        /// </summary>
        public string A09OURR { get; private set; }

        /// <summary>
        /// C09OURRC = Third value for ninth company code Refund Count
        /// </summary>
        public string C09OURRC { get; private set; }

        /// <summary>
        /// A09OURRC = Count for ninth company Refund
        /// </summary>
        public string A09OURRC { get; private set; }

        /// <summary>
        /// C09OURW = Third value for ninth company code Refund Count
        /// </summary>
        public string C09OURW { get; private set; }

        /// <summary>
        /// A09OURW = Amount for ninth company Refund
        /// </summary>
        public string A09OURW { get; private set; }

        /// <summary>
        /// C09OURWC = Third value for ninth company code Refund Count
        /// </summary>
        public string C09OURWC { get; private set; }

        /// <summary>
        /// A09OURWC = Count for ninth company Refund
        /// </summary>
        public string A09OURWC { get; private set; }

        /// <summary>
        /// NOR = Non Encypted Only Reported
        /// </summary>
        public string NOR { get; private set; }

        /// <summary>
        /// RCF = Reactivate Card Behavior
        /// </summary>
        public string RCF { get; private set; }

        /// <summary>
        /// RCL = Reactivate Amount
        /// </summary>
        public string RCL { get; private set; }

        /// <summary>
        /// TRT = Voice Transaction Type
        /// </summary>
        public string TRT { get; private set; }

        /// <summary>
        /// REC = Reactivate Count
        /// </summary>
        public string REC { get; private set; }

        /// <summary>
        /// REV = Reversal Data Availability
        /// </summary>
        public string REV { get; private set; }

        /// <summary>
        /// CRD = Create Credential
        /// </summary>
        public string CRD { get; private set; }

        /// <summary>
        /// SEC = Security Information
        /// </summary>
        public string SEC { get; private set; }

        /// <summary>
        /// CTT = Card Type Table Version
        /// </summary>
        public string CTT { get; private set; }

        /// <summary>
        /// CPA = Commercial Purchase Assignment
        /// </summary>
        public string CPA { get; private set; }

        /// <summary>
        /// IAD = Issuer Application Data
        /// </summary>
        public string IAD { get; private set; }

        /// <summary>
        /// ETT = EMV Transaction Type
        /// </summary>
        public string ETT { get; private set; }

        /// <summary>
        /// AVN = Authorization Network
        /// </summary>
        public string AVN { get; private set; }

        /// <summary>
        /// DFN = UnionPay Dynamic QR Format Name
        /// </summary>
        public string DFN { get; private set; }

        /// <summary>
        /// PCC = Affluent Card
        /// </summary>
        public string PCC { get; private set; }

        /// <summary>
        /// PEM = Paper Empty
        /// </summary>
        public string PEM { get; private set; }

        /// <summary>
        /// OPA = Online Authorization Amount
        /// </summary>
        public string OPA { get; private set; }

        /// <summary>
        /// ECI = Ecommerce Indicator
        /// </summary>
        public string ECI { get; private set; }

        /// <summary>
        /// DTE = Device Tracing Limit
        /// </summary>
        public string DTE { get; private set; }

        /// <summary>
        /// SVC = Service Code
        /// </summary>
        public string SVC { get; private set; }

        /// <summary>
        /// TRS = Prior Transaction Status Code
        /// </summary>
        public string TRS { get; private set; }

        /// <summary>
        /// PPS = Printing Paper Status
        /// </summary>
        public string PPS { get; private set; }

        /// <summary>
        /// HSS = Host Status
        /// </summary>
        public string HSS { get; private set; }

        /// <summary>
        /// HGS = HttpsGatewayStatus
        /// </summary>
        public string HGS { get; private set; }

        /// <summary>
        /// PSN = Pin Pad Serial Number
        /// </summary>
        public string PSN { get; private set; }

        /// <summary>
        /// VRM = Voice Referral Information
        /// </summary>
        public string VRM { get; private set; }

        /// <summary>
        /// VRC = Voice Reference Code
        /// </summary>
        public string VRC { get; private set; }

        /// <summary>
        /// VRD = Voice Reference Data
        /// </summary>
        public string VRD { get; private set; }

        /// <summary>
        /// LTS = External Tax
        /// </summary>
        public string LTS { get; private set; }

        /// <summary>
        /// PCT = PINControlledButtonTask
        /// </summary>
        public string PCT { get; private set; }

        /// <summary>
        /// AHT = Auto Held Transaction
        /// </summary>
        public string AHT { get; private set; }

        /// <summary>
        /// PBA = PreBalance
        /// </summary>
        public string PBA { get; private set; }

        /// <summary>
        /// NBA = NewBalance
        /// </summary>
        public string NBA { get; private set; }

        /// <summary>
        /// LCU = LineItemDataUnit
        /// </summary>
        public string LCU { get; private set; }

        /// <summary>
        /// CRF = CardReferenceDataForRaw
        /// </summary>
        public string CRF { get; private set; }

        /// <summary>
        /// EXF = EncryptedCardExpiryDate
        /// </summary>
        public string EXF { get; private set; }

        /// <summary>
        /// LGF = EncryptedLast4Digits
        /// </summary>
        public string LGF { get; private set; }

        /// <summary>
        /// TRF = EncryptedCardHolderName
        /// </summary>
        public string TRF { get; private set; }

        /// <summary>
        /// The attributes and values that matched no property
        /// </summary>
        public string AttributeNoneAssigned { get; private set; }

        /// <summary>
        /// Parse the receipt from the batch transaction
        /// </summary>
        /// <param name="receiptString">the string</param>
        /// <returns>true if parsed successfully</returns>
        public bool ParseBatchTransaction(string receiptString)
        {
            // Any exception is logged and swallowed, and the method returns the current value of
            // receiptStringIsOK.
            try
            {
                // Batch receipt fields are separated by the ASCII group separator (0x1D);
                // financial receipts use line breaks instead.
                string[] receiptStringArray = receiptString.Split((char)0x001D);

                foreach (string val in receiptStringArray)
                {
                    char[] splitChar = { ':' };

                    // The split is limited to two parts, so a value may itself contain colons;
                    // "DTM:12:30:05" gives key DTM and value "12:30:05".
                    string[] keyValuePair = val.Split(splitChar, 2);

                    // An entry with no colon is dropped silently and does not reach
                    // AttributeNoneAssigned.
                    if (keyValuePair.Length > 1)
                    {
                        // A key that appears twice keeps its last value, because each match
                        // overwrites the property.
                        SetValue(keyValuePair[0], keyValuePair[1]);
                    }
                }

                GetAllValue();
                // The flag is never cleared, so after one successful parse later calls return true
                // even if they throw.
                receiptStringIsOK = true;
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }

            return receiptStringIsOK;
        }

        /// <summary>
        /// Parse the receipt from the financial transaction
        /// </summary>
        /// <param name="receiptString"></param>
        /// <returns></returns>
        public bool ParseFinancialTransaction(string receiptString)
        {
            try
            {
                // Blank lines are removed, so consecutive line breaks do not create empty entries.
                string[] receiptStringArray = receiptString.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string val in receiptStringArray)
                {
                    char[] splitChar = { ':' };

                    // Split into two parts for the same reason as in the batch parser: values may
                    // contain colons.
                    string[] keyValuePair = val.Split(splitChar,2);

                    if (keyValuePair.Length > 1)
                    {
                        SetValue(keyValuePair[0], keyValuePair[1]);
                    }
                }

                GetAllValue();
                // The flag is shared with ParseBatchTransaction; a success in either method makes
                // both report true from then on.
                receiptStringIsOK = true;
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }

            return receiptStringIsOK;
        }

        /// <summary>
        /// Get the Receipt string for use in the DPS response
        /// </summary>
        /// <returns></returns>
        public string GetPreAuthResponse()
        {
            // This returns the field list without the group-separator header that ToString adds.
            return GetAssignedAttributeAndValue();
        }

        /// <summary>
        /// Overridden ToString
        /// </summary>
        /// <returns>the Assigned Attribute And Value string</returns>
        public override string ToString()
        {
            string assignedAttributeAndValue = string.Empty;

            // Nothing is emitted until a parse has succeeded, so an unparsed receipt adds nothing
            // to the reply string.
            if (receiptStringIsOK)
                assignedAttributeAndValue = (char)29 + "ReceiptString" + GetAssignedAttributeAndValue() +
                                            ((string.IsNullOrWhiteSpace(AttributeNoneAssigned)) ? string.Empty : (char)29 + "UnknownAttribute" + AttributeNoneAssigned) + string.Empty;

            return assignedAttributeAndValue;
        }

        /// <summary>
        /// Collect all the values of the receipt string
        /// </summary>
        [Conditional("DEBUG")]
        private void GetAllValue()
        {
            // Because of the Conditional attribute, calls to this method are removed from release
            // builds together with their arguments.
            string allValue = string.Empty;

            try
            {
                // This lists every public string property except AttributeNoneAssigned, including
                // the empty ones.
                foreach (var field in GetType().GetProperties())
                    if (field.PropertyType.IsPublic && field.PropertyType.IsVisible && !field.Name.Equals("AttributeNoneAssigned"))
                        allValue += field.Name + ":" + field.GetValue(this, null) + Environment.NewLine;
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }
        }

        /// <summary>
        /// Get original attributes and it's value that have been assigned using reflection
        /// </summary>
        /// <returns>the attributes and it's value that have been assigned using reflection</returns>
        private string GetAssignedAttributeAndValue()
        {
            string assignedAttributeAndValue = string.Empty;

            try
            {
                foreach (var field in GetType().GetProperties())
                {
                    // The cast assumes every public property of this class is a string; adding a
                    // property of another type would throw here and the catch would end the loop
                    // early.
                    string val = (string)field.GetValue(this, null);
                    // Empty and whitespace-only fields are skipped, TR2 is never written out, and
                    // AttributeNoneAssigned is added separately by ToString.
                    if (field.PropertyType.IsPublic && field.PropertyType.IsVisible &&
                        !string.IsNullOrWhiteSpace(val) && !field.Name.Equals("TR2") && !field.Name.Equals("AttributeNoneAssigned"))
                        assignedAttributeAndValue += ((char)28).ToString() + field.Name + ":" + val;
                }
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }

            return assignedAttributeAndValue;
        }

        /// <summary>
        /// Set all attribute with an empty string
        /// </summary>
        private void SetAllEmpty()
        {
            try
            {
                // This also empties AttributeNoneAssigned, which the unmatched-key branch in
                // SetValue then appends to.
                foreach (var field in GetType().GetProperties())
                    if (field.PropertyType.IsPublic && field.PropertyType.IsVisible)
                        field.SetValue(this, string.Empty, null);
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }
        }

        /// <summary>
        /// Set the specific attribute if such value
        /// </summary>
        /// <param name="attribute">an attribute name</param>
        /// <param name="value">said to be a value of the attribute</param>
        private void SetValue(string attribute, string value)
        {
            bool attributeFound = false;

            try
            {
                // The match is exact and case-sensitive, so "res" does not fill RES and is
                // recorded as unknown.
                foreach (var field in GetType().GetProperties())
                    if (field.PropertyType.IsPublic && field.PropertyType.IsVisible)
                        if (field.Name.Equals(attribute))
                        {
                            field.SetValue(this, value, null);
                            attributeFound = true;
                            // Property names are unique, so stopping at the first match loses
                            // nothing.
                            break;
                        }

                // Unknown keys are kept in arrival order, each with a leading file separator, so
                // ToString can return them after the known fields.
                if (!attributeFound)
                    AttributeNoneAssigned += (char)28 + attribute + ":" + value;
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }
        }
    }
}
