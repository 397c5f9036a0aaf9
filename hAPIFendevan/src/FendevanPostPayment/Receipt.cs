/*
 * Builds a card-payment receipt as an ordered list of text rows, each of which may be prefixed
 * with printer escape strings taken from a stored printer definition. A generate method first sets
 * the translation language and then loads the card receipt configuration. That load also reads the
 * workstation row, which overrides spacing settings and supplies the printer id that selects the
 * printer row. The method then resolves the language column before any row is written. Every
 * receipt flows through pre-format, a call-specific body, then post-format. All builders append to
 * one shared list, which is never cleared, and failures are logged and reported as false.
 */
using CommonDatabase;
using Belsatra;
using HPaysafe;
using static LormeRa.Constant;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace hAPIFendevan.FendevanPostPayment
{
    /// <summary>
    /// One instance holds the loaded configuration, printer and workstation data plus the growing
    /// line list, so its generate methods share state; none of the loaded items is reset between
    /// calls.
    /// </summary>
    public class Receipt
    {
        /// <summary>
        /// Input describing one card transaction; Status, Lang, TransactionType and the nested
        /// Folio and Payment decide which rows the receipt body prints.
        /// </summary>
        public class PaymentTrxInfo
        {
            public int CfgCCId { get; set; }
            public String Company { get; set; }
            public String Expiry { get; set; }
            public String Lang { get; set; }
            public String MaskedNumber { get; set; }
            public String Message { get; set; }            
            public String Status { get; set; }
            public TransactionType TransactionType { get; set; }

            /// <summary>
            /// Folio and Payment are created eagerly so the body can read their members without
            /// null checks, as long as the caller does not replace them with null.
            /// </summary>
            public Folio Folio = new Folio();
            public Payment Payment = new Payment();
        }

        public class Folio
        {
            public String FolioCode { get; set; }
            /// <summary>
            /// Appended directly after FolioCode on the invoice row, so a code "1234" with
            /// sub-folio 'A' prints as "1234A".
            /// </summary>
            public char SubFolio { get; set; }
        }

        public class Payment
        {
            public decimal Amount { get; set; }
            public String AuthCode { get; set; }
            public String RefNo { get; set; }
            /// <summary>
            /// Printed twice on the receipt: as yyyy-MM-dd for the date and HH:mm:ss, a 24-hour
            /// clock, for the time.
            /// </summary>
            public DateTime TranDateTime { get; set; }
        }

        /// <summary>
        /// Language columns per configurable text; the header and footer grids are indexed [line,
        /// language] with language 0 to 3, matching the index GetLanguageIndex produces.
        /// </summary>
        public const int MaximumLanguageNumber = 4;
        /// <summary>
        /// The header, company and footer loops walk exactly this many slots each and skip the
        /// empty ones.
        /// </summary>
        public const int NumberLineCompany = 4;
        public const int NumberLineFooter = 4;
        public const int NumberLineHeader = 4;
        public const int NumberLineMessageBox = 4;
        public const int NumberLineSignature = 4;

        /// <summary>
        /// Alignment choice turned into the printer's set-justification string by
        /// PrintEscapeSequenceOn; configuration letters are mapped to it by GetJustification.
        /// </summary>
        private  enum Justification
        {
            Left = 0,
            Center = 1,
            Right = 2,
        }

        /// <summary>
        /// Card receipt settings, filled by LoadCfgCreditCard and then partly overwritten with
        /// workstation values.
        /// </summary>
        private CFGCreditCardItem _cfgCreditCardItem = new CFGCreditCardItem();
        /// <summary>
        /// Accumulates every output row in order; each entry is one printed row, possibly prefixed
        /// with escape strings. Nothing clears it, so a second generate call appends after the
        /// first receipt's rows.
        /// </summary>
        public List<string> _lines = new List<string>();
        private PaymentTrxInfo _paymentTrxInfo;
        /// <summary>
        /// Printer escape strings and column count; left as constructed when no printer row is
        /// loaded.
        /// </summary>
        private PrinterItem _printerItem = new PrinterItem();
        private TranslateText _translateText = new TranslateText();
        /// <summary>
        /// Set by each generate call and used by LoadWorkstation as the exact COMPUTER_NAME to
        /// match.
        /// </summary>
        private String _workstationComputerName = String.Empty;
        private WorkstationItem _workstationItem = new WorkstationItem();
        private readonly ICommonDatabase _database;
        private string _response;        

        /// <summary>
        /// Created anew in each generate call; GetLanguageIndex reads the hotel language codes from
        /// it.
        /// </summary>
        private ConfigurationItem _configurationItem;
        /// <summary>
        /// Column 0 to 3 into the header and footer grids; it must be set before PreFormatReceipt
        /// prints the header.
        /// </summary>
        private int _languageIndex;

        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        /// <summary>
        /// Returns a new list each time, so callers cannot alter the internal row list through this
        /// property.
        /// </summary>
        public List<string> Lines {
            get { return _lines.ToList(); }
        }

        /// <summary>
        /// Only stores dependencies; all database reads happen later inside the generate methods,
        /// so a fresh receipt has no rows and default configuration items.
        /// </summary>
        public Receipt(ICommonDatabase database, PaymentTrxInfo paymentTrxInfo, InformationContractLog informationContractLog, ICommonLogManager logManager, string response)
        {
            _paymentTrxInfo = paymentTrxInfo;
            _database = database;
            _informationContractLog = informationContractLog;
            _logManager = logManager;
            _response = response;
        }

        /// <summary>
        /// Produces a receipt whose body is only the transaction message on one left-justified row.
        /// Returns true when every step completed; on any exception the error is logged, false is
        /// returned, and rows already added stay in the list.
        /// </summary>
        public bool GenerateErrorReceipt(String workstationName)
        {
            _workstationComputerName = workstationName;

            bool result = false;

            try
            {
                // The term must be set first because PreFormatReceipt already fetches translated
                // text.
                _translateText.SetTerm(_paymentTrxInfo.Lang);
                _configurationItem = new ConfigurationItem(_database);

                // Order matters: LoadCfgCreditCard also loads the workstation, which supplies the
                // printer id LoadPrinter looks up. Their boolean results are not consulted, so a
                // missing row leaves the items as constructed.
                LoadCfgCreditCard();
                LoadPrinter();
                // Must run after the configuration item exists and before PreFormatReceipt, whose
                // header lookup uses the language index.
                GetLanguageIndex();
                PreFormatReceipt();

                var line = string.Empty;
                // The message is placed unchanged after the left-justify string, with no wrapping
                // to the printer's column count.
                line = line + _printerItem.SetLeftJustification + _paymentTrxInfo.Message;

                _lines.Add(line);

                PrintDataQueue();
                PostFormat();
                result = true;
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Application);
            }

            return result;
        }

        /// <summary>
        /// Builds the full payment receipt: pre-format, transaction body, a signature area for
        /// completed payments, then footer and cut. Returns true on success; any exception is
        /// logged and yields false, leaving the partial rows in the list.
        /// </summary>
        public bool GenerateReceipt(String workstationName)
        {
            _workstationComputerName = workstationName;

            bool result = false;

            try
            {
                _translateText.SetTerm(_paymentTrxInfo.Lang);

                _configurationItem = new ConfigurationItem(_database);

                LoadCfgCreditCard();
                LoadPrinter();
                GetLanguageIndex();
                PreFormatReceipt();

                PrintBody();
                
                // Case-sensitive comparison, so only the exact text "COMPLETED" adds the signature
                // area; a null Status throws and is caught below as a failure.
                if (_paymentTrxInfo.Status.Equals("COMPLETED"))
                {
                    // One underscore fewer than the width because the row starts with "X"; for a
                    // 42-column printer this gives "X" plus 41 underscores, one full row.
                    var line = new String('_', _printerItem.NumberColumn - 1);

                    // This is the workstation value when the workstation row was found, otherwise
                    // the card configuration value.
                    PrintNumberBlank(_cfgCreditCardItem.NumberBlanksAfterCreditCard);
                    _lines.Add(_printerItem.SetLeftJustification + "X" + line);
                    _lines.Add(_printerItem.SetLeftJustification + _translateText.Get(TranslateText.Receipt.Signature));

                    // Four fixed blank rows follow the signature caption; PostFormat then adds one
                    // more before the footer.
                    PrintNumberBlank(4);
                }

                PostFormat();
                result = true;
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Application);
            }

            return result;
        }

        /// <summary>
        /// Diagnostic output that writes the raw transaction fields instead of a formatted receipt.
        /// Null-conditional and coalescing operators keep a missing Folio, Payment or string from
        /// throwing; any other exception is swallowed and only two blank rows are added.
        /// </summary>
        public void GenerateReceiptTest()
        {
            try
            {
                _lines.Add(string.Empty);
                _lines.Add(string.Empty);
                _lines.Add(string.Empty);
                _lines.Add(string.Empty);
                _lines.Add("Hello wolrd");
                _lines.Add(string.Empty);

                _lines.Add("creditCardInfos.Folio.FolioCode = " + (_paymentTrxInfo.Folio?.FolioCode ?? string.Empty));
                _lines.Add(string.Format("creditCardInfos.Folio.subFolio = {0}", _paymentTrxInfo.Folio?.SubFolio ?? ' '));
                _lines.Add("creditCardInfos.lang = " + (_paymentTrxInfo.Lang ?? string.Empty));
                _lines.Add("creditCardInfos.maskedNumber = " + (_paymentTrxInfo.MaskedNumber ?? string.Empty));
                _lines.Add(string.Format("creditCardInfos.Payment.amount = {0}", _paymentTrxInfo.Payment?.Amount ?? decimal.Zero));
                _lines.Add("creditCardInfos.Payment.authCode = " + (_paymentTrxInfo.Payment?.AuthCode ?? string.Empty));
                _lines.Add("creditCardInfos.Payment.refNo = " + (_paymentTrxInfo.Payment?.RefNo ?? string.Empty));
                // When Payment is null the whole expression is null and the coalesce gives an
                // empty string; otherwise only the date part is shown.
                _lines.Add("creditCardInfos.Payment.tranDateTime = " + (_paymentTrxInfo.Payment?.TranDateTime.ToString("yyyy-MM-dd") ?? string.Empty));
                _lines.Add($"creditCardInfos.transactionType = {_paymentTrxInfo.TransactionType}");
                _lines.Add(string.Empty);
                _lines.Add(string.Empty);
            }
            catch
            {
                _lines.Add(string.Empty);
                _lines.Add(string.Empty);
            }
        }

        /// <summary>
        /// Copies the printer row named by the workstation's receipt printer id into _printerItem,
        /// using the first match. With id 0, which remains when no workstation was loaded, it
        /// returns true without a query and the printer item keeps its constructed values. Returns
        /// false when no row matches or after a logged exception.
        /// </summary>
        private bool LoadPrinter()
        {
            if (_workstationItem.PrinterId == 0) return true;

            var result = false;

            try
            {
                var printer = _database.LoadAllObjects<PRINTER>(x => x.RECORD_NO.Equals(_workstationItem.PrinterId)).FirstOrDefault();

                if (printer != null)
                {
                    _printerItem.Id = printer.RECORD_NO;
                    _printerItem.PrinterName = printer.PRINTER_NAME;
                    _printerItem.Location = printer.LOCATION;
                    _printerItem.NumberColumn = printer.NUMBER_COLUMNS;
                    _printerItem.InitializePrinter = printer.INITIALIZE_PRINTER;
                    _printerItem.FeedPaperNLine = printer.FEED_PAPER_N_LINES;
                    _printerItem.FullCutPaper = printer.FULL_CUT_PAPER;
                    _printerItem.PartialCutPaper = printer.PARTIAL_CUT_PAPER;
                    _printerItem.SetLeftJustification = printer.SET_LEFT_JUSTIFICATION;
                    _printerItem.SetRightJustification = printer.SET_RIGHT_JUSTIFICATION;
                    _printerItem.SetCenterJustification = printer.SET_CENTER_JUSTIFICATION;
                    _printerItem.UnderlineModeOn = printer.UNDERLINE_MODE_ON;
                    _printerItem.UnderlineModeOff = printer.UNDERLINE_MODE_OFF;
                    _printerItem.EmphasisModeOn = printer.EMPHASIS_MODE_ON;
                    _printerItem.EmphasisModeOff = printer.EMPHASIS_MODE_OFF;
                    _printerItem.ReverseModeOn = printer.REVERSE_MODE_ON;
                    _printerItem.ReverseModeOff = printer.REVERSE_MODE_OFF;
                    _printerItem.RedModeOn = printer.RED_MODE_ON;
                    _printerItem.RedModeOff = printer.RED_MODE_OFF;
                    _printerItem.DoubleWidthOn = printer.DOUBLE_WIDTH_ON;
                    _printerItem.DoubleWidthOff = printer.DOUBLE_WIDTH_OFF;
                    _printerItem.CashDrawer = printer.CASH_DRAWER;
                    // The numeric column becomes a flag: any non-zero value means true.
                    _printerItem.AnsiToAscii = printer.ANSI_TO_ASCII == 0 ? false : true;
                    _printerItem.EndOfLine = printer.END_OF_LINE;

                    result = true;
                }
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Application);
            }

            return result;
        }

        /// <summary>
        /// Fills _workstationItem from the row whose COMPUTER_NAME equals the workstation name
        /// exactly. A null or empty name returns false before any query. Nullable columns become 0
        /// or false when null, so a found row always yields concrete values.
        /// </summary>
        private bool LoadWorkstation()
        {
            if (string.IsNullOrEmpty(_workstationComputerName)) return false;

            var result = false;

            try
            {
                var workstation = _database.LoadAllObjects<WORKSTATION>(x => x.COMPUTER_NAME.Equals(_workstationComputerName)).FirstOrDefault();

                if (workstation != null)
                {
                    _workstationItem.Id = workstation.RECORD_NO;
                    _workstationItem.ComputerName = workstation.COMPUTER_NAME;
                    _workstationItem.MustPrintTip = workstation.MUST_PRINT_TIP == 0 ? false : true;
                    _workstationItem.NumberBlanksBeforeHeader = workstation.NUMBER_BLANKS_BEFORE_HEADER.GetValueOrDefault();
                    _workstationItem.NumberBlanksAfterHeader = workstation.NUMBER_BLANKS_AFTER_HEADER.GetValueOrDefault();
                    _workstationItem.NumberBlanksAfterCompany = workstation.NUMBER_BLANKS_AFTER_COMPANY.GetValueOrDefault();
                    _workstationItem.NumberBlanksAfterCreditCard = workstation.NUMBER_BLANKS_AFTER_CREDIT_CARD.GetValueOrDefault();
                    _workstationItem.NumberBlanksAfterFooter = workstation.NUMBER_BLANKS_AFTER_FOOTER.GetValueOrDefault();
                    _workstationItem.NumberSpacesBeforeEachLine = workstation.NUMBER_SPACES_BEFORE_EACH_LINE.GetValueOrDefault();
                    // Only zero counts as false, and a null column also reads as 0 and therefore
                    // false.
                    _workstationItem.PrintHeaderAfterCutPaper = workstation.PRINT_HEADER_AFTER_CUTTING.GetValueOrDefault() == 0 ? false : true;
                    // LoadPrinter later uses this id, so a printer is only loaded when this
                    // workstation row was found.
                    _workstationItem.PrinterId = workstation.RECEIPT_PRINTER_RECORD_NO.GetValueOrDefault();

                    result = true;
                }
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Application);
            }

            return result;
        }

        /// <summary>
        /// Loads the card receipt configuration whose record number equals the transaction's
        /// CfgCCId, taking the first matching row. Returns true only when a row was found. With no
        /// row, LoadWorkstation is never called, so the printer id stays 0 and no printer is loaded
        /// either. Exceptions are logged and give false.
        /// </summary>
        private bool LoadCfgCreditCard()
        {
            var result = false;

            List<CFG_CREDIT_CARD> cfgCreditCard;

            try
            {
                cfgCreditCard = _database.LoadAllObjects<CFG_CREDIT_CARD>(x => x.CFGCC_RECORD_NO.Equals(_paymentTrxInfo.CfgCCId));

                if (cfgCreditCard != null)
                {
                    if (cfgCreditCard.Count > 0)
                    {
                        var item = cfgCreditCard[0];

                        // Integer flags become booleans by a non-zero test, so a stored 2 also
                        // reads as true.
                        _cfgCreditCardItem.UseLocaldebitReceiptFormat = item.USE_LOCAL_DEBIT_RECEIPT_FORMAT == 0 ? false : true;
                        // Stored as text so GetJustification can interpret it; only "C" and "R"
                        // select an alignment other than left.
                        _cfgCreditCardItem.HeaderJustification = item.HEADER_JUSTIFICATION.ToString();
                        _cfgCreditCardItem.HeaderUnderline = item.HEADER_UNDERLINE == 0 ? false : true;
                        _cfgCreditCardItem.HeaderBold = item.HEADER_BOLD == 0 ? false : true;
                        _cfgCreditCardItem.HeaderReverse = item.HEADER_REVERSE == 0 ? false : true;
                        _cfgCreditCardItem.HeaderRed = item.HEADER_RED == 0 ? false : true;
                        _cfgCreditCardItem.HeaderDoubleWidth = item.HEADER_DOUBLE_WIDTH == 0 ? false : true;
                        _cfgCreditCardItem.CompanyJustification = item.COMPANY_JUSTIFICATION.ToString();
                        _cfgCreditCardItem.CompanyUnderline = item.COMPANY_UNDERLINE == 0 ? false : true;
                        _cfgCreditCardItem.CompanyBold = item.COMPANY_BOLD == 0 ? false : true;
                        _cfgCreditCardItem.CompanyReverse = item.COMPANY_REVERSE == 0 ? false : true;
                        _cfgCreditCardItem.CompanyRed = item.COMPANY_RED == 0 ? false : true;
                        _cfgCreditCardItem.CompanyDoubleWidth = item.COMPANY_DOUBLE_WIDTH == 0 ? false : true;
                        _cfgCreditCardItem.CompanyName = item.COMPANY_NAME;
                        _cfgCreditCardItem.Address = item.ADDRESS;
                        _cfgCreditCardItem.CityProvince = item.CITY_PROVINCE;
                        _cfgCreditCardItem.Telephone = item.TELEPHONE;
                        _cfgCreditCardItem.FooterJustification = item.FOOTER_JUSTIFICATION.ToString();
                        _cfgCreditCardItem.FooterUnderline = item.FOOTER_UNDERLINE == 0 ? false : true;
                        _cfgCreditCardItem.FooterBold = item.FOOTER_BOLD == 0 ? false : true;
                        _cfgCreditCardItem.FooterReverse = item.FOOTER_REVERSE == 0 ? false : true;
                        _cfgCreditCardItem.FooterRed = item.FOOTER_RED == 0 ? false : true;
                        _cfgCreditCardItem.FooterDoubleWidth = item.FOOTER_DOUBLE_WIDTH == 0 ? false : true;
                        _cfgCreditCardItem.LeadingSpaces = item.LEADING_SPACES;
                        _cfgCreditCardItem.NumberBlanksBeforeHeader = item.NUMBER_BLANKS_BEFORE_HEADER;
                        _cfgCreditCardItem.NumberBlanksAfterHeader = item.NUMBER_BLANKS_AFTER_HEADER;
                        _cfgCreditCardItem.NumberBlanksAfterCompany = item.NUMBER_BLANKS_AFTER_COMPANY;
                        _cfgCreditCardItem.NumberBlanksAfterCreditCard = item.NUMBER_BLANKS_AFTER_CREDIT_CARD;
                        _cfgCreditCardItem.NumberBlanksAfterFooter = item.NUMBER_BLANKS_AFTER_FOOTER;
                        _cfgCreditCardItem.NumberCopies = item.NUMBER_COPIES;
                        _cfgCreditCardItem.PrintHeaderAfterCutPaper = item.PRINT_HEADER_AFTER_CUT_PAPER == 0 ? false : true;

                        // Grid indexed [header line, language]; row 0 holds the first header line
                        // in all four languages.
                        _cfgCreditCardItem.Header[0, 0] = item.HEADER_1_LANGUAGE_1;
                        _cfgCreditCardItem.Header[0, 1] = item.HEADER_1_LANGUAGE_2;
                        _cfgCreditCardItem.Header[0, 2] = item.HEADER_1_LANGUAGE_3;
                        _cfgCreditCardItem.Header[0, 3] = item.HEADER_1_LANGUAGE_4;
                        _cfgCreditCardItem.Header[1, 0] = item.HEADER_2_LANGUAGE_1;
                        _cfgCreditCardItem.Header[1, 1] = item.HEADER_2_LANGUAGE_2;
                        _cfgCreditCardItem.Header[1, 2] = item.HEADER_2_LANGUAGE_3;
                        _cfgCreditCardItem.Header[1, 3] = item.HEADER_2_LANGUAGE_4;
                        _cfgCreditCardItem.Header[2, 0] = item.HEADER_3_LANGUAGE_1;
                        _cfgCreditCardItem.Header[2, 1] = item.HEADER_3_LANGUAGE_2;
                        _cfgCreditCardItem.Header[2, 2] = item.HEADER_3_LANGUAGE_3;
                        _cfgCreditCardItem.Header[2, 3] = item.HEADER_3_LANGUAGE_4;
                        _cfgCreditCardItem.Header[3, 0] = item.HEADER_4_LANGUAGE_1;
                        _cfgCreditCardItem.Header[3, 1] = item.HEADER_4_LANGUAGE_2;
                        _cfgCreditCardItem.Header[3, 2] = item.HEADER_4_LANGUAGE_3;
                        _cfgCreditCardItem.Header[3, 3] = item.HEADER_4_LANGUAGE_4;

                        _cfgCreditCardItem.Footer[0, 0] = item.FOOTER_1_LANGUAGE_1;
                        _cfgCreditCardItem.Footer[0, 1] = item.FOOTER_1_LANGUAGE_2;
                        _cfgCreditCardItem.Footer[0, 2] = item.FOOTER_1_LANGUAGE_3;
                        _cfgCreditCardItem.Footer[0, 3] = item.FOOTER_1_LANGUAGE_4;
                        _cfgCreditCardItem.Footer[1, 0] = item.FOOTER_2_LANGUAGE_1;
                        _cfgCreditCardItem.Footer[1, 1] = item.FOOTER_2_LANGUAGE_2;
                        _cfgCreditCardItem.Footer[1, 2] = item.FOOTER_2_LANGUAGE_3;
                        _cfgCreditCardItem.Footer[1, 3] = item.FOOTER_2_LANGUAGE_4;
                        _cfgCreditCardItem.Footer[2, 0] = item.FOOTER_3_LANGUAGE_1;
                        _cfgCreditCardItem.Footer[2, 1] = item.FOOTER_3_LANGUAGE_2;
                        _cfgCreditCardItem.Footer[2, 2] = item.FOOTER_3_LANGUAGE_3;
                        _cfgCreditCardItem.Footer[2, 3] = item.FOOTER_3_LANGUAGE_4;
                        _cfgCreditCardItem.Footer[3, 0] = item.FOOTER_4_LANGUAGE_1;
                        _cfgCreditCardItem.Footer[3, 1] = item.FOOTER_4_LANGUAGE_2;
                        _cfgCreditCardItem.Footer[3, 2] = item.FOOTER_4_LANGUAGE_3;
                        _cfgCreditCardItem.Footer[3, 3] = item.FOOTER_4_LANGUAGE_4;

                        // Company lines have no language dimension, so the same four texts print
                        // whatever the receipt language.
                        _cfgCreditCardItem.Company[0] = _cfgCreditCardItem.CompanyName;
                        _cfgCreditCardItem.Company[1] = _cfgCreditCardItem.Address;
                        _cfgCreditCardItem.Company[2] = _cfgCreditCardItem.CityProvince;
                        _cfgCreditCardItem.Company[3] = _cfgCreditCardItem.Telephone;

                        _cfgCreditCardItem.MessageBox[0] = item.MESSAGE_BOX_LANGUAGE_1;
                        _cfgCreditCardItem.MessageBox[1] = item.MESSAGE_BOX_LANGUAGE_2;
                        _cfgCreditCardItem.MessageBox[2] = item.MESSAGE_BOX_LANGUAGE_3;
                        _cfgCreditCardItem.MessageBox[3] = item.MESSAGE_BOX_LANGUAGE_4;

                        _cfgCreditCardItem.Signature[0] = item.SIGNATURE_LANGUAGE_1;
                        _cfgCreditCardItem.Signature[1] = item.SIGNATURE_LANGUAGE_2;
                        _cfgCreditCardItem.Signature[2] = item.SIGNATURE_LANGUAGE_3;
                        _cfgCreditCardItem.Signature[3] = item.SIGNATURE_LANGUAGE_4;

                        // When the workstation row exists, its settings replace the
                        // configuration's tip, spacing and cut settings. Null workstation columns
                        // have already become 0 or false, so they override non-zero configuration
                        // values too.
                        if (LoadWorkstation())
                        {
                            _cfgCreditCardItem.MustPrintTip = _workstationItem.MustPrintTip;
                            _cfgCreditCardItem.NumberBlanksAfterCompany = _workstationItem.NumberBlanksAfterCompany;
                            _cfgCreditCardItem.NumberBlanksAfterCreditCard = _workstationItem.NumberBlanksAfterCreditCard;
                            _cfgCreditCardItem.NumberBlanksAfterFooter = _workstationItem.NumberBlanksAfterFooter;
                            _cfgCreditCardItem.NumberBlanksAfterHeader = _workstationItem.NumberBlanksAfterHeader;
                            _cfgCreditCardItem.NumberBlanksBeforeHeader = _workstationItem.NumberBlanksBeforeHeader;
                            _cfgCreditCardItem.NumberSpacesBeforeEachLine = _workstationItem.NumberSpacesBeforeEachLine;
                            _cfgCreditCardItem.PrintHeaderAfterCutPaper = _workstationItem.PrintHeaderAfterCutPaper;
                        }

                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _logManager.LogProblem(_informationContractLog, string.Empty, ex.ToString(), ErrorOrigin.Application);
            }

            return result;
        }

        /// <summary>
        /// Writes the top of every receipt: optional printer initialization, a blank, the centered
        /// bold title, another blank, and, unless the header is deferred until after the cut, the
        /// header and company blocks.
        /// </summary>
        private void PreFormatReceipt()
        {
            var line = string.Empty;

            if (!string.IsNullOrWhiteSpace(_printerItem.InitializePrinter))
            {
                // The initialization row is prefixed with the printer item's
                // do-not-print-line-feed string.
                line = _printerItem.DoNotPrintLineFeed + _printerItem.InitializePrinter;
                _lines.Add(line);
            }

            _lines.Add(string.Empty);

            // line is not reset here, so when an initialization row was added, the title row
            // begins with that same text again before the centering and bold strings.
            line += PrintEscapeSequenceOn(Justification.Center, false, true, false, false, false);
            line += _translateText.Get(TranslateText.Receipt.TransactionReceipt);
            line += PrintEscapeSequenceOff(false, true, false, false, false);

            _lines.Add(line);
            _lines.Add(string.Empty);

            // When the deferred setting is on, PostFormat later prints only the company block
            // after the cut; the header block is then not printed at all.
            if (!_cfgCreditCardItem.PrintHeaderAfterCutPaper)
            {
                PrintHeader();
                PrintCompany();
            }
        }

        /// <summary>
        /// Prints each non-empty company line in the company style, wrapping the text in the on and
        /// off escape strings. The blanks after the block are added only if at least one line
        /// printed, so an empty company section leaves no gap.
        /// </summary>
        private void PrintCompany()
        {
            var hasValueAfterCompany = false;

            for (int i = 0; i < NumberLineCompany; i++)
            {
                if (!string.IsNullOrEmpty(_cfgCreditCardItem.Company[i]))
                {
                    hasValueAfterCompany = true;

                    var line = string.Empty;

                    line += PrintEscapeSequenceOn(GetJustification(_cfgCreditCardItem.CompanyJustification),
                        _cfgCreditCardItem.CompanyUnderline, _cfgCreditCardItem.CompanyBold, _cfgCreditCardItem.CompanyReverse,
                        _cfgCreditCardItem.CompanyRed, _cfgCreditCardItem.CompanyDoubleWidth);
                    line += _cfgCreditCardItem.Company[i];
                    line += PrintEscapeSequenceOff(_cfgCreditCardItem.CompanyUnderline, _cfgCreditCardItem.CompanyBold,
                        _cfgCreditCardItem.CompanyReverse, _cfgCreditCardItem.CompanyRed, _cfgCreditCardItem.CompanyDoubleWidth);

                    _lines.Add(line);
                }
            }

            if (hasValueAfterCompany)
            {
                PrintNumberBlank(_cfgCreditCardItem.NumberBlanksAfterCompany);
            }
        }

        /// <summary>
        /// Adds four blank rows to feed the paper past the cutter, then one row holding the
        /// full-cut and partial-cut strings joined together. When both are empty an empty row is
        /// still added; otherwise the no-line-feed prefix goes in front.
        /// </summary>
        private void PrintCutLineTicket()
        {
            PrintNumberBlank(4);

            string line = _printerItem.FullCutPaper + _printerItem.PartialCutPaper;

            if (!string.IsNullOrEmpty(line))
            {
                line = _printerItem.DoNotPrintLineFeed + line;
            }

            _lines.Add(line);
        }

        private void PrintDataQueue()
        {
        }

        /// <summary>
        /// Builds the prefix for styled text: the justification string first, then each enabled
        /// attribute in the order underline, bold, reverse, red, double width. A justification
        /// outside the three enum values adds no alignment string. For example, Center with bold
        /// gives SetCenterJustification followed by EmphasisModeOn.
        /// </summary>
        private string PrintEscapeSequenceOn(Justification justification, bool isUnderline, bool isBold, bool isReverse, bool isRed, bool isDoubleWidth)
        {
            var result = string.Empty;

            switch (justification)
            {
                case Justification.Left:
                    result = _printerItem.SetLeftJustification;
                    break;
                case Justification.Center:
                    result = _printerItem.SetCenterJustification;
                    break;
                case Justification.Right:
                    result = _printerItem.SetRightJustification;
                    break;
            }

            if (isUnderline) result += _printerItem.UnderlineModeOn;
            if (isBold) result += _printerItem.EmphasisModeOn;
            if (isReverse) result += _printerItem.ReverseModeOn;
            if (isRed) result += _printerItem.RedModeOn;
            if (isDoubleWidth) result += _printerItem.DoubleWidthOn;

            return result;
        }

        /// <summary>
        /// Builds the matching suffix: the off strings for the same flags in the same order.
        /// Justification is not reset, so each following row must set its own alignment, as the
        /// callers do.
        /// </summary>
        private string PrintEscapeSequenceOff(bool isUnderline, bool isBold, bool isReverse, bool isRed, bool isDoubleWidth)
        {
            var result = string.Empty;

            if (isUnderline) result += _printerItem.UnderlineModeOff;
            if (isBold) result += _printerItem.EmphasisModeOff;
            if (isReverse) result += _printerItem.ReverseModeOff;
            if (isRed) result += _printerItem.RedModeOff;
            if (isDoubleWidth) result += _printerItem.DoubleWidthOff;

            return result;
        }

        /// <summary>
        /// Prints the current language column's footer lines in the footer style, skipping empty
        /// slots. Unlike the company block, the blanks after the footer are always added, even when
        /// no footer line printed.
        /// </summary>
        private void PrintFooter()
        {
            for (var i = 0; i < NumberLineFooter; i++)
            {
                if (!string.IsNullOrEmpty(_cfgCreditCardItem.Footer[i, _languageIndex]))
                {
                    var line = string.Empty;

                    line += PrintEscapeSequenceOn(GetJustification(_cfgCreditCardItem.FooterJustification),
                        _cfgCreditCardItem.FooterUnderline, _cfgCreditCardItem.FooterBold, _cfgCreditCardItem.FooterReverse,
                        _cfgCreditCardItem.FooterRed, _cfgCreditCardItem.FooterDoubleWidth);
                    line += _cfgCreditCardItem.Footer[i, _languageIndex];
                    line += PrintEscapeSequenceOff(_cfgCreditCardItem.FooterUnderline, _cfgCreditCardItem.FooterBold,
                        _cfgCreditCardItem.FooterReverse, _cfgCreditCardItem.FooterRed, _cfgCreditCardItem.FooterDoubleWidth);

                    _lines.Add(line);
                }
            }

            PrintNumberBlank(_cfgCreditCardItem.NumberBlanksAfterFooter);
        }

        /// <summary>
        /// Adds the configured leading blanks, then the non-empty header lines of the receipt
        /// language in the header style, then the trailing blanks. Both blank counts are added even
        /// when every header slot is empty.
        /// </summary>
        private void PrintHeader()
        {
            PrintNumberBlank(_cfgCreditCardItem.NumberBlanksBeforeHeader);

            for (var i = 0; i < NumberLineHeader; i++)
            {
                if (!string.IsNullOrEmpty(_cfgCreditCardItem.Header[i, _languageIndex]))
                {
                    var line = string.Empty;

                    line += PrintEscapeSequenceOn(GetJustification(_cfgCreditCardItem.HeaderJustification),
                        _cfgCreditCardItem.HeaderUnderline, _cfgCreditCardItem.HeaderBold, _cfgCreditCardItem.HeaderReverse,
                        _cfgCreditCardItem.HeaderRed, _cfgCreditCardItem.HeaderDoubleWidth);
                    line += _cfgCreditCardItem.Header[i, _languageIndex];
                    line += PrintEscapeSequenceOff(_cfgCreditCardItem.HeaderUnderline, _cfgCreditCardItem.HeaderBold,
                        _cfgCreditCardItem.HeaderReverse, _cfgCreditCardItem.HeaderRed, _cfgCreditCardItem.HeaderDoubleWidth);

                    _lines.Add(line);
                }
            }

            PrintNumberBlank(_cfgCreditCardItem.NumberBlanksAfterHeader);
        }

        /// <summary>
        /// Adds numberBlank empty rows; a zero or negative count adds none.
        /// </summary>
        private void PrintNumberBlank(int numberBlank)
        {
            for (var i = 0; i < numberBlank; i++)
            {
                _lines.Add(string.Empty);
            }
        }

        private bool GetBoolean(DataSet pt, string fieldName)
        {
            var result = false;

            result = GetShort(pt, fieldName) == 1 ? true : false;

            return result;
        }

        /// <summary>
        /// Maps a configuration letter to an alignment regardless of case: "c" or "C" gives Center,
        /// "r" or "R" gives Right, and any other text, including an empty string, gives Left.
        /// </summary>
        private Justification GetJustification(string justificationString)
        {
            var result = Justification.Left;

            if (justificationString.ToUpper() == "C")
            {
                result = Justification.Center;
            }
            else if (justificationString.ToUpper() == "R")
            {
                result = Justification.Right;
            }

            return result;
        }

        /// <summary>
        /// Chooses the language column by comparing the transaction language with hotel languages 2
        /// to 4. The checks run in order and later matches overwrite earlier ones, so if Lang
        /// equals both language 2 and language 4 the index is 3. When none of them match, the index
        /// stays 0.
        /// </summary>
        private void GetLanguageIndex()
        {
            _languageIndex = 0;

            if (_configurationItem.Configuration.HOTEL_LANGUAGE_2 == _paymentTrxInfo.Lang) _languageIndex = 1;
            if (_configurationItem.Configuration.HOTEL_LANGUAGE_3 == _paymentTrxInfo.Lang) _languageIndex = 2;
            if (_configurationItem.Configuration.HOTEL_LANGUAGE_4 == _paymentTrxInfo.Lang) _languageIndex = 3;
        }

        private int GetInt(DataSet pt, string fieldName)
        {
            var result = 0;

            result = Int32.Parse(GetString(pt, fieldName));

            return result;
        }

        private short GetShort(DataSet pt, string fieldName)
        {
            short result = 0;

            result = short.Parse(GetString(pt, fieldName));

            return result;
        }

        private string GetString(DataSet pt, string fieldName)
        {
            string result = string.Empty;

            if (!string.IsNullOrWhiteSpace(pt.Tables[0].Rows[0][fieldName].ToString()))
                result = pt.Tables[0].Rows[0][fieldName].ToString();

            return result;
        }

        /// <summary>
        /// Returns the translated caption for the transaction type; any type not listed in the
        /// switch falls back to the enum member's name from ToString.
        /// </summary>
        private string GetTrxTypeDescription()
        {
            var transResult = _paymentTrxInfo.TransactionType.ToString();

            switch (_paymentTrxInfo.TransactionType)
            {
                case TransactionType.Auth:
                    transResult = _translateText.Get(TranslateText.Receipt.PreAuthorization);
                    break;

                case TransactionType.AuthReversal:
                    transResult = _translateText.Get(TranslateText.Receipt.PreAuthorizationVoided);
                    break;

                case TransactionType.Complete:
                    transResult = _translateText.Get(TranslateText.Receipt.PreAuthorizationCaptured);
                    break;

                case TransactionType.CreditCard:
                    transResult = _translateText.Get(TranslateText.Receipt.Sale);
                    break;

                case TransactionType.DebitCardReversal:
                    transResult = _translateText.Get(TranslateText.Receipt.VoidSale);
                    break;

                case TransactionType.VoidReturn:
                    transResult = _translateText.Get(TranslateText.Receipt.Return_);
                    break;

                case TransactionType.DebitCardAuthorization:
                    transResult = _translateText.Get(TranslateText.Receipt.VoidReturn);
                    break;
            }


            return transResult;
        }
        
        /// <summary>
        /// Writes the tail of every receipt: one blank, the footer, the cut row and, when the
        /// header is deferred until after the cut, the company block below the cut.
        /// </summary>
        private void PostFormat()
        {
            PrintNumberBlank(1);
            PrintFooter();

            PrintCutLineTicket();

            if (_cfgCreditCardItem.PrintHeaderAfterCutPaper)
            {
                PrintCompany();
            }
        }

        /// <summary>
        /// Writes the transaction details. The printer width is split into two halves for
        /// two-column rows; for 41 columns length1 is 20 and length2 is 21, so the right half gets
        /// the odd column.
        /// </summary>
        private void PrintBody()
        {
            var length1 = (short)(_printerItem.NumberColumn / 2);
            var length2 = (short)(_printerItem.NumberColumn - length1);

            var transResult = GetTrxTypeDescription();

            // The date is padded on the right to fill the left half, and the time is padded on the
            // left so that it sits at the right edge. As in the status row, the two halves are
            // joined directly, so the row fills NumberColumn exactly.
            var firstPart = (_translateText.Get(TranslateText.Receipt.Date) + ": " + _paymentTrxInfo.Payment.TranDateTime.ToString("yyyy-MM-dd")).PadRight(length1);
            var secondPart = (_translateText.Get(TranslateText.Receipt.Time) + ": " + _paymentTrxInfo.Payment.TranDateTime.ToString("HH:mm:ss")).PadLeft(length2);

            var transDateTime = _printerItem.SetLeftJustification + firstPart + secondPart;

            _lines.Add(transDateTime);

            // The card row appears only when a card company name is given, with the masked number
            // after it, separated by one space.
            if (!string.IsNullOrEmpty(_paymentTrxInfo.Company))
            {
                transDateTime = _printerItem.SetLeftJustification + _paymentTrxInfo.Company + " " + _paymentTrxInfo.MaskedNumber;

                _lines.Add(transDateTime);
            }

            if (!string.IsNullOrEmpty(_paymentTrxInfo.Expiry))
            {
                transDateTime = _printerItem.SetLeftJustification + _translateText.Get(TranslateText.Receipt.Expiry) + ": " + _paymentTrxInfo.Expiry;

                _lines.Add(transDateTime);
            }

            // Pre-authorizations with tip printing enabled get amount, tip and total rows with
            // blank write-in fields; all other transactions get a single amount row.
            if (_paymentTrxInfo.TransactionType == TransactionType.Auth && _cfgCreditCardItem.MustPrintTip)
            {
                // The label is padded to 40 characters and cut to its first 25, giving a fixed
                // 25-column label that truncates longer captions. The amount is right-aligned in
                // 10 columns, so an amount of 125.5 becomes "    125.50" and each row is 35
                // characters wide.
                transDateTime = (transResult + ": ").PadRight(40);
                transDateTime = transDateTime.Substring(0, 25) + string.Format("{0:0.00}", _paymentTrxInfo.Payment.Amount).PadLeft(10);

                _lines.Add(transDateTime);
                _lines.Add(string.Empty);

                transDateTime = (_translateText.Get(TranslateText.Receipt.Tip) + ": ").PadRight(40);
                // Ten underscores give a write-in field as wide as the 10-column amount above.
                transDateTime = transDateTime.Substring(0, 25) + "__________";

                _lines.Add(transDateTime);
                _lines.Add(string.Empty);

                transDateTime = (_translateText.Get(TranslateText.Receipt.Total) + ": ").PadRight(40);
                transDateTime = transDateTime.Substring(0, 25) + "__________";

                _lines.Add(transDateTime);
                _lines.Add(string.Empty);
            }
            else
            {
                // The 0.00 format always shows two decimals, so 7 prints as 7.00, with the decimal
                // separator of the current culture.
                transDateTime = _printerItem.SetLeftJustification + transResult + ": " + string.Format("{0:0.00}", _paymentTrxInfo.Payment.Amount);
                _lines.Add(transDateTime);

                _lines.Add(string.Empty);
            }

            // Status and authorization code share one row: the status plus a space is left-aligned
            // in the left half and the code is right-aligned in the right half.
            _lines.Add(_printerItem.SetLeftJustification + (_paymentTrxInfo.Status + " ").PadRight(length1) + _paymentTrxInfo.Payment.AuthCode.PadLeft(length2));

            // An empty or whitespace folio code leaves the left part empty rather than padded, so
            // the reference then starts near the left edge, after a single space.
            transDateTime = string.IsNullOrWhiteSpace(_paymentTrxInfo.Folio.FolioCode) ? 
                string.Empty : (_translateText.Get(TranslateText.Receipt.Invoice) + ": " + _paymentTrxInfo.Folio.FolioCode + _paymentTrxInfo.Folio.SubFolio).PadRight(length1);

            // Because the space is always concatenated, the text is never empty at this point, so
            // the row is added even when both the folio and the reference are missing. The space
            // takes one column of the right half, so the reference is padded one shorter.
            transDateTime = transDateTime + " " + (
                string.IsNullOrEmpty(_paymentTrxInfo.Payment.RefNo) ? 
                string.Empty : (_translateText.Get(TranslateText.Receipt.Ref) + ": " + _paymentTrxInfo.Payment.RefNo).PadRight(length2 - 1));
            if (!string.IsNullOrEmpty(transDateTime)) _lines.Add(_printerItem.SetLeftJustification + transDateTime);
        }
    }
}
