/*
 * Converts stored, Blowfish-enciphered card data into tokens and masked text, running on a worker
 * thread behind a small WinForms dialog. A click first tests the token server, then
 * DoConvertCreditCards runs a fixed chain of steps: load the decryption key, read and decrypt
 * m_card rows, send the card numbers to the token server in batches, read and decrypt the
 * authorization responses and mask the card numbers in them, write both tables back in
 * transactions, strip track 2 data, and log the run. Each step returns true on failure, and the
 * chain skips everything after the first failure. The steps share state through static fields: the
 * key and Blowfish contexts, the PANItems and AuthorizationItems lists, and the single
 * errorMessage shown at the end. Every database call opens its own ODBC connection from the chosen
 * DSN.
 */
using LormeRa;
using LormeRa.CreditCard;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace hConvertCreditCard {
    public partial class Form1 : Form {

        /// <summary>
        /// Protocol value that selects the token server's row in the interfaces table, which
        /// supplies both the server URL and the event-log flag.
        /// </summary>
        const int PROTOCOL_HTOKEN = 39;

        /// <summary>
        /// Event type number written to padss_log and used as the event ID in the Windows event
        /// log.
        /// </summary>
        const int PADSS_EVENT_TYPE_CONVERT_CREDIT_CARD = 11;

        /// <summary>
        /// Holds only the latest error text, because each GenerateErrorMessage call overwrites it;
        /// DoConvertCreditCards shows it when the run fails.
        /// </summary>
        private static string           errorMessage = null;

        /// <summary>
        /// Blowfish contexts set up by GetPrivateKey. hotelCTX is the one passed to every DecryptCC
        /// call, so it must be ready before any card or authorization is read.
        /// </summary>
        private static LormeRa.BLOWFISH_CTX mingusCTX;
        private static LormeRa.BLOWFISH_CTX hotelCTX;

        /// <summary>
        /// Data source name taken from the command line or from the selection dialog in Form1_Load;
        /// every connection string is built from it.
        /// </summary>
        private static String           DSN;

        /// <summary>
        /// Created by GetPrivateKey and used together with hotelCTX for every decryption.
        /// </summary>
        private static LormeRa.MingusRef mingusKey;

        /// <summary>
        /// Read by both transactional save methods: true commits their updates, false rolls all of
        /// them back. Nothing shown here changes it.
        /// </summary>
        private static Boolean          isCommit = true;

        /// <summary>
        /// Filled by ReadCreditCard, given tokens by SendPANToTokenServer, searched by
        /// GetMCRecordNo and written by SavePANTokenInDatabase. Neither list is ever cleared, and
        /// the Convert button stays disabled after a run, so each process fills them once.
        /// </summary>
        private static List<PANItem>    PANItems = new List<PANItem>();

        /// <summary>
        /// Filled by ReadAuthorization with rows whose response text is not blank, rewritten in
        /// place by the conversion and masking steps, then saved.
        /// </summary>
        private static List<AuthorizationItem>  AuthorizationItems = new List<AuthorizationItem>();

        /// <summary>
        /// Set when the worker starts. It stays DateTime.MinValue if LogPADSSEvent runs after a
        /// failed connection test, so the logged start and elapsed time then come from that minimum
        /// value.
        /// </summary>
        private static DateTime         startDate = DateTime.MinValue;

        public Form1() {

            InitializeComponent();

        }

        /// <summary>
        /// Counts m_card rows for the progress display only. On any failure it records errorMessage
        /// and returns 0 instead of stopping, so ReadCreditCard still runs, with a bar maximum of
        /// 1.
        /// </summary>
        private Int32 GetPanCount() {

            Int32               panCount = 0;
            OdbcCommand         odbcCommand = null;

            try {

                // PrepareODBCCommand opens a fresh connection, and the CloseConnection call below
                // closes it, also after an exception. If opening fails, odbcCommand stays null and
                // that call does nothing.
                odbcCommand = PrepareODBCCommand("select count(*) from m_card");

                OdbcDataReader  odbcDataReader  = odbcCommand.ExecuteReader();

                if (odbcDataReader.Read()) {
                    panCount = Convert.ToInt32(odbcDataReader.GetValue(0));
                }
            }

            catch (Exception exception) {
                GenerateErrorMessage(exception, "GetPanCount");
            }

            CloseConnection(odbcCommand);

            return (panCount);

        }

        /// <summary>
        /// Loads every m_card row, decrypts number, expiry and holder, and keeps the valid cards in
        /// PANItems with their company number and mask. Returns true on a fatal error recorded in
        /// errorMessage, and false otherwise. Rows the user chooses to skip are left out of
        /// PANItems, so no later step touches them.
        /// </summary>
        private Boolean ReadCreditCard() {

            System.Data.Odbc.OdbcConnection odbcConnection = null;
            System.Data.Odbc.OdbcCommand    myCommand;
            System.Data.Odbc.OdbcDataReader myDataReader;

            Int32                   fieldIndex = 0;
            PANItem                 PANItem;
            String                  exceptionMessage;
            String                  fieldName;
            LormeRa.PCICreditCardV31 creditCard;

            try {

                Int32               panIndex = 0;
                // The bar maximum is the row count plus one, so with 40 rows the label ends at
                // "40/41" and the bar stops one block short of full.
                Int32               panCount = GetPanCount() + 1;

                // The connection string is built from DSN through the registry helper; each step
                // opens its own connection this way.
                odbcConnection  = new System.Data.Odbc.OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                myCommand       = odbcConnection.CreateCommand();

                // This runs on the worker thread, so every control change goes through Invoke,
                // which waits until the UI thread has applied it.
                Invoke(new MethodInvoker(delegate {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = panCount;
                    ProgressBarProcess.Style   = ProgressBarStyle.Blocks;
                    // The zero is padded to the width of the total so the label keeps a fixed
                    // width, e.g. "Reading PAN ( 0/41)".
                    LabelProgress.Text         = "Reading PAN (" + "0".PadLeft(panCount.ToString().Length) + "/" + panCount.ToString() + ")";
                }));

                odbcConnection.Open();

                myCommand.CommandText = @"select mc_record_no, number, expiry, holder
                                            from m_card
                                            order by mc_record_no";

                myDataReader = myCommand.ExecuteReader();

                while (myDataReader.Read()) {

                    PANItem         = new PANItem();

                    for (fieldIndex = 0; fieldIndex < myDataReader.FieldCount; fieldIndex++) {

                        fieldName = myDataReader.GetName(fieldIndex).ToLowerInvariant();

                        switch (fieldName) {
                            case "mc_record_no":    PANItem.MCRecordNo     = Convert.ToInt32(myDataReader.GetValue(fieldIndex));    break;
                            case "number":          PANItem.NumberCrypted  = Convert.ToString(myDataReader.GetValue(fieldIndex));    break;
                            case "expiry":          PANItem.ExpiryCrypted  = Convert.ToString(myDataReader.GetValue(fieldIndex));    break;
                            case "holder":          PANItem.HolderCrypted  = Convert.ToString(myDataReader.GetValue(fieldIndex));    break;
                        }

                    }

                    // Only an all-digit number is treated as enciphered text. Rows that already
                    // hold a mask or other characters are skipped here but still count toward
                    // progress. IsNumeric alone returns true for an empty string, which is why the
                    // blank test comes first.
                    if (!String.IsNullOrWhiteSpace(PANItem.NumberCrypted) && IsNumeric(PANItem.NumberCrypted)) {

                        // exceptionMessage is reassigned before each stage so the prompt names the
                        // stage that failed: decryption or building the card object.
                        exceptionMessage = "Unable to decrypt a credit card (mc_record_no = " + PANItem.MCRecordNo.ToString() + ").";

                        try {
                            PANItem.Number = mingusKey.DecryptCC(PANItem.NumberCrypted, ref hotelCTX);
                            PANItem.Expiry = mingusKey.DecryptCC(PANItem.ExpiryCrypted, ref hotelCTX);
                            PANItem.Holder = mingusKey.DecryptCC(PANItem.HolderCrypted, ref hotelCTX);

                            exceptionMessage = "Unable to instanciate a credit card (mc_record_no = " + PANItem.MCRecordNo.ToString() + ").";

                            // The card object is built only for its company number and mask. The
                            // expiry passed is a fixed valid one, January of next year, and not
                            // the card's own.
                            creditCard       = new LormeRa.PCICreditCardV31(PANItem.Number, 1, DateTime.Now.Year + 1, PANItem.Holder);

                            PANItem.CompanyNo  = creditCard.CompanyNo;
                            PANItem.NumberMasked = creditCard.NumberMasked;

                            // These checks run after the card object is built, so a number that
                            // makes the constructor throw is reported as an instantiation problem
                            // instead.
                            if (String.IsNullOrEmpty(PANItem.Number))        { throw new System.Exception("Credit card number is empty."); }
                            if (PANItem.Number.IndexOf('*') >= 0)            { throw new System.Exception("Credit card number contains '*'."); }
                            if (String.IsNullOrEmpty(PANItem.Expiry))        { throw new System.Exception("Credit card expiry is empty."); }
                            // Company number 0 is rejected, and the card is then treated like any
                            // other failed row.
                            if (PANItem.CompanyNo == 0)                      { throw new System.Exception("Credit card company doesn''t exists."); }

                            PANItems.Add(PANItem);
                        }

                        catch (System.Exception exception) {

                            // Yes aborts the whole read by rethrowing with the stage message and
                            // the cause. No drops just this row, and the loop goes on to the next
                            // one.
                            if (MessageBox.Show(exceptionMessage + "  Do you want to stop the conversion process?",
                                                "Decrypt problem",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes) {

                                throw new System.Exception(exceptionMessage, exception);
                            }


                        }

                    }

                    Invoke(new MethodInvoker(delegate {
                        // ++panIndex runs inside the delegate. Because Invoke is synchronous, the
                        // counter moves exactly once per row, in order.
                        LabelProgress.Text = "Reading PAN (" + (++panIndex).ToString().PadLeft(panCount.ToString().Length) + "/" + panCount.ToString() + ")";
                        ProgressBarProcess.Value   = panIndex;
                    }));

                }

                // Reached only on success; the catch below closes the connection on failure.
                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                // This label is what appears after "Called from:" in the final error message.
                GenerateErrorMessage(exception, "ReadCreditCards");
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (true);
            }

            return (false);

        }

        /// <summary>
        /// Sends the decrypted card numbers to the token server in batches and stores the returned
        /// token on each PANItem. Returns true on failure. Tokens are matched to cards purely by
        /// position, so each batch's reply must hold one entry per number sent, in the same order.
        /// </summary>
        private Boolean SendPANToTokenServer() {

            OdbcConnection      odbcConnection = null;
            OdbcCommand         odbcCommand;
            String              hotelNo;
            List<String>        ListPAN;
            Int32               batchCounter;
            Int32               batchMax;

            try {

                odbcConnection = new System.Data.Odbc.OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                odbcCommand  = odbcConnection.CreateCommand();

                odbcConnection.Open();

                // The hotel serial number goes into every request; GetHotelNo returns 0 if it
                // cannot read it.
                hotelNo     = Convert.ToString(GetHotelNo(), CultureInfo.InvariantCulture);
                ListPAN     = new List<String>();

                Invoke(new MethodInvoker(delegate {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = PANItems.Count;
                    ProgressBarProcess.Style   = ProgressBarStyle.Blocks;
                    LabelProgress.Text         = "Formatting PAN for transfer (" + "0".ToString().PadLeft(PANItems.Count.ToString().Length) + "/" + PANItems.Count.ToString() + ")";
                }));

                // A batch is sent after 500 numbers or at the last item, whichever comes first.
                batchMax     = 500;              // To acheive about 1 minute of process.
                batchCounter = 0;

                for (Int32 myPANCount = 0; myPANCount < PANItems.Count; myPANCount++) {

                    PANItem         currentPAN = PANItems[myPANCount];

                    // The number sent is decrypted again from the stored cipher text, with the
                    // same key and context as in ReadCreditCard.
                    ListPAN.Add(mingusKey.DecryptCC(PANItems[myPANCount].NumberCrypted, ref hotelCTX));

                    // Invoke blocks until the UI thread runs the delegate, so the captured loop
                    // variable is read before the loop advances. This label counts from 0, so it
                    // stops one below the total.
                    Invoke(new MethodInvoker(delegate {
                        LabelProgress.Text = "Formatting PAN for transfer (" + myPANCount.ToString().PadLeft(PANItems.Count.ToString().Length) + "/" + PANItems.Count.ToString() + ")";
                        ProgressBarProcess.Value = myPANCount;
                    }));

                    batchCounter++;

                    // Example with 1200 cards: batches go out at indexes 499 and 999, when the
                    // counter reaches 500, and at 1199, the last item, carrying 500, 500 and 200
                    // numbers.
                    if (batchCounter == batchMax || myPANCount == PANItems.Count - 1) {

                        try {

                            if (ListPAN.Count > 0) {

                                Invoke(new MethodInvoker(delegate {
                                    LabelProgress.Text                = "Sending PAN to hToken (" + (myPANCount + 1).ToString().PadLeft(PANItems.Count.ToString().Length) + " / " + PANItems.Count.ToString() + ")";
                                    ProgressBarProcess.Style = ProgressBarStyle.Marquee;
                                }));

                                LormeRa.TokenWebClient webClient = new LormeRa.TokenWebClient(this.GethTokenURL());
                                Dictionary<String, Object> Params = new Dictionary<String, Object>();
                                Params.Add("hotel", hotelNo);
                                Params.Add("pans", ListPAN);

                                // There are at most three calls in all: this first one, then
                                // retries while the response action is None. Any other action
                                // stops the retries at once.
                                LormeRa.CreditCard.WebResponseResult response = webClient.Create(Params, 60000);

                                int maxBatchTimeout = 3;
                                int counterBatchTimeout = 1;

                                while (response.Action == LormeRa.CreditCard.WebResponseResult.ActionEnum.None && counterBatchTimeout < maxBatchTimeout) {
                                    response = webClient.Create(Params, 60000);
                                    counterBatchTimeout++;
                                }

                                // Any action other than Created, including None after the last
                                // retry, goes to the else branch and aborts the step.
                                if (response.Action.Equals(LormeRa.CreditCard.WebResponseResult.ActionEnum.Created)) {

                                    Invoke(new MethodInvoker(delegate {
                                        LabelProgress.Text   = "Formating tokens response.";
                                    }));

                                    for (Int32 tokenIndex = 0; tokenIndex < response.TextList.Count; tokenIndex++) {

                                        // Maps a token back to its card. The batch ended at
                                        // myPANCount, so its first card sits TextList.Count - 1
                                        // positions earlier. For the last batch above, 1199 - 200
                                        // + 0 + 1 = 1000 for the first token and 1199 for the
                                        // 200th.
                                        Int32 PANIndex = myPANCount - response.TextList.Count + tokenIndex + 1;

                                        PANItems[PANIndex].TokenId = response.TextList[tokenIndex];

                                        // Answering No keeps the empty token, so
                                        // SavePANTokenInDatabase leaves this card's row as it is.
                                        if (String.IsNullOrEmpty(PANItems[PANIndex].TokenId)) {
                                            // This prompt runs on the worker thread and blocks it
                                            // until the user answers.
                                            if (MessageBox.Show("Unable to get a valid token (mc_record_no = " + PANItems[PANIndex].MCRecordNo + ").  Do you want to stop the conversion process?",
                                                                "Token problem",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes) {

                                                throw new System.Exception("Unable to get a valid token (mc_record_no = " + PANItems[PANIndex].MCRecordNo + ").");

                                            }
                                        }

                                    }

                                } else {
                                    // The first response text is used as the server's reason. The
                                    // exception is thrown inside the try, so the catch below wraps
                                    // it again.
                                    throw new System.Exception("Failed to save PAN in token server (" + response.TextList[0] + ".");
                                }


                                // Counter and list are reset only after a batch was sent, so the
                                // next batch starts empty.
                                batchCounter = 0;
                                ListPAN.Clear();

                            }

                        } catch (System.Exception ex) {
                            // Every failure in a batch, including the user's choice to stop, is
                            // wrapped again with the full original exception text and then
                            // reported by the outer catch.
                            throw new System.Exception("Invalid response from token server." + Environment.NewLine + ex.ToString());

                        }

                    }

                }

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "SendPANToTokenServer");
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (true);
            }

            return (false);

        }

        /// <summary>
        /// Writes tokens and masked data back to m_card inside one transaction, so either every row
        /// is updated or, on any error, none is. Returns true on failure.
        /// </summary>
        private Boolean SavePANTokenInDatabase() {

            OdbcConnection          odbcConnection = null;
            OdbcTransaction         odbcTransaction = null;
            OdbcCommand             odbcCommand;
            PANItem                 currentPAN;

            try {
                odbcConnection = new System.Data.Odbc.OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                odbcConnection.Open();
                odbcTransaction = odbcConnection.BeginTransaction();
                odbcCommand  = odbcConnection.CreateCommand();

                odbcCommand.Transaction = odbcTransaction;

                // Same plus-one bar maximum as in ReadCreditCard.
                Int32 panCount = PANItems.Count + 1;

                Invoke(new MethodInvoker(delegate {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = panCount;
                    ProgressBarProcess.Style   = ProgressBarStyle.Blocks;
                    LabelProgress.Text         = "Saving PAN tokens in database (" + "0".ToString().PadLeft(panCount.ToString().Length) + "/" + panCount.ToString() + ")";
                }));

                for (Int32 myPANCount = 0; myPANCount < PANItems.Count; myPANCount++) {

                    currentPAN               = PANItems[myPANCount];

                    // A card without a token (No at the token prompt) keeps its enciphered row:
                    // masking its number would lose the card.
                    if (String.IsNullOrEmpty(currentPAN.TokenId)) { continue; }

                    // The token and the mask replace the enciphered number, and expiry and holder
                    // are written as ReadCreditCard decrypted them. company_no and mc_record_no
                    // are integers built into the text; the other four values go in as positional
                    // ? parameters.
                    odbcCommand.CommandText  = "update m_card set " +
                                               "    token_id     = ?, " +
                                               "    number       = ?, " +
                                               "    expiry       = ?, " +
                                               "    holder       = ?, " +
                                               "    company_no   = " + currentPAN.CompanyNo.ToString()           + " " +
                                               "where  mc_record_no = " + currentPAN.MCRecordNo.ToString();

                    // ODBC binds the ? markers by position, so the Add order below must match the
                    // column order in the statement; the @ names play no part in the matching.
                    odbcCommand.Parameters.Clear();
                    // The null fallbacks mean a missing value is written as an empty string, not
                    // as NULL.
                    odbcCommand.Parameters.AddWithValue("@token_id", currentPAN.TokenId ?? String.Empty);
                    odbcCommand.Parameters.AddWithValue("@number",   currentPAN.NumberMasked ?? String.Empty);
                    odbcCommand.Parameters.AddWithValue("@expiry",   currentPAN.Expiry ?? String.Empty);
                    odbcCommand.Parameters.AddWithValue("@holder",   currentPAN.Holder ?? String.Empty);

                    odbcCommand.ExecuteNonQuery();

                    Invoke(new MethodInvoker(delegate {
                        LabelProgress.Text       = "Saving PAN tokens in database (" + (myPANCount + 1).ToString().PadLeft(panCount.ToString().Length) + "/" + panCount.ToString() + ")";
                        ProgressBarProcess.Value = myPANCount + 1;
                    }));

                }

                // All updates share odbcTransaction, so nothing from this loop is committed before
                // this point.
                if (isCommit) {
                    odbcTransaction.Commit();
                } else {
                    odbcTransaction.Rollback();
                }

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "SavePANTokenInDatabase");
                // Rollback and close are each wrapped, so a second failure cannot escape the catch
                // and the method still returns true.
                if (odbcTransaction != null) {
                    try { odbcTransaction.Rollback(); } catch {}
                }
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (true);
            }

            return (false);

        }

        /// <summary>
        /// Counts m_card_pre_auto rows for the progress bar. On any error it records the error and
        /// returns 0.
        /// </summary>
        private Int32 GetAuthorizationCount() {

            OdbcConnection      odbcConnection = null;
            Int32               authorizationCount = 0;

            try {

                odbcConnection      = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));
                OdbcCommand         odbcCommand  = odbcConnection.CreateCommand();

                odbcConnection.Open();
                odbcCommand.CommandText      = "select count(*) from m_card_pre_auto";

                OdbcDataReader      odbcDataReader = odbcCommand.ExecuteReader();

                // Read is not checked here because a count query yields one row.
                odbcDataReader.Read();

                authorizationCount = Convert.ToInt32(odbcDataReader.GetValue(0));

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {

                GenerateErrorMessage(exception, "GetAuthorizationCount");
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (0);

            }

            return (authorizationCount);

        }

        /// <summary>
        /// Loads all m_card_pre_auto rows in record order into AuthorizationItems, dropping rows
        /// whose response text is blank. Returns true on failure.
        /// </summary>
        private Boolean ReadAuthorization() {

            OdbcConnection      odbcConnection = null;
            OdbcCommand         odbcCommand;
            OdbcDataReader      odbcDataReader;
            AuthorizationItem   authorizationItem;
            Int32               fieldIndex;
            String              fieldName;

            try {

                Int32   myAuthorizationIndex = 0;
                // Plus one again, as in the other progress displays.
                Int32   myAuthorizationCount = GetAuthorizationCount() + 1;

                odbcConnection = new System.Data.Odbc.OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));
                odbcCommand = odbcConnection.CreateCommand();

                Invoke(new MethodInvoker(delegate {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = myAuthorizationCount;
                    ProgressBarProcess.Style   = ProgressBarStyle.Blocks;
                    LabelProgress.Text         = "Reading authorization (" + "0".PadLeft(myAuthorizationCount.ToString().Length) + "/" + myAuthorizationCount.ToString() + ")";
                }));

                odbcConnection.Open();

                odbcCommand.CommandText = "select mcpa_record_no, mc_record_no, desjardins_response " +
                                          "from   m_card_pre_auto " +
                                          "order by mcpa_record_no";

                odbcDataReader = odbcCommand.ExecuteReader();

                while (odbcDataReader.Read()) {

                    authorizationItem = new AuthorizationItem();

                    for (fieldIndex = 0; fieldIndex < odbcDataReader.FieldCount; fieldIndex++) {

                        fieldName = odbcDataReader.GetName(fieldIndex).ToLowerInvariant();

                        switch (fieldName) {
                            // Columns are matched by lower-cased name, so their order in the
                            // select does not matter.
                            case "mcpa_record_no":      authorizationItem.MCPARecordNo    = Convert.ToInt32(odbcDataReader.GetValue(fieldIndex));    break;
                            case "mc_record_no":        authorizationItem.MCRecordNo      = Convert.ToInt32(odbcDataReader.GetValue(fieldIndex));    break;
                            case "desjardins_response": authorizationItem.Authorization   = Convert.ToString(odbcDataReader.GetValue(fieldIndex));    break;
                        }
                    }

                    // Blank responses are left out, so later steps never write those rows.
                    if (!String.IsNullOrWhiteSpace(authorizationItem.Authorization)) {
                        AuthorizationItems.Add(authorizationItem);
                    }

                    Invoke(new MethodInvoker(delegate {
                        LabelProgress.Text         = "Reading authorization (" + (++myAuthorizationIndex).ToString().PadLeft(myAuthorizationCount.ToString().Length) + "/" + myAuthorizationCount.ToString() + ")";
                        ProgressBarProcess.Value   = myAuthorizationIndex;
                    }));

                }


                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "ReadAuthorization");
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (true);
            }

            return (false);

        }


        /// <summary>
        /// Finds the m_card record whose decrypted number equals the given text and returns the
        /// first match's mc_record_no, or 0. Every item in PANItems has a non-empty Number, checked
        /// when it was added. When only authorizations are converted, PANItems is empty and the
        /// result is 0.
        /// </summary>
        private Int32 GetMCRecordNo(String creditCardNumber) {

            Int32   result = 0;

            try {

                List<PANItem>  foundPAN    = PANItems.FindAll(x => x.Number.Equals(creditCardNumber));

                if (foundPAN.Count > 0) {
                    result = foundPAN[0].MCRecordNo;
                }


            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "GetMCRecordNo");
            }

            return (result);

        }





        private Int32 GetMCRecordNoFromTokenId(String creditCardNumber) {

            Int32   result = 0;

            String  tokenId = String.Empty;

            try {

                List<PANItem>  foundPAN    = PANItems.FindAll(x => x.TokenId.Equals(tokenId));

                if (foundPAN.Count > 0) {
                    result = foundPAN[0].MCRecordNo;
                }


            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "GetMCRecordNo");
            }

            return (result);

        }




        /// <summary>
        /// Masks the plain card number that follows each "CRN:" tag in the authorization text and
        /// appends the card's m_card record number. The number runs from just after the tag to the
        /// next field separator, character 28. Example: "...CRN:&lt;pan&gt;&lt;FS&gt;..." for
        /// record 42 gets every copy of &lt;pan&gt; replaced by its compact mask, and
        /// "&lt;FS&gt;m_card.mc_record_no=42&lt;FS&gt;" is added at the end.
        /// </summary>
        private void MaskCreditCardNumberInAuthorization() {

            foreach (var authorizationItem in AuthorizationItems) {

                try {

                    int indexCRN = authorizationItem.Authorization.IndexOf("CRN:");

                    if (indexCRN >= 0) {

                        // Moves past the four characters of "CRN:".
                        indexCRN+= 4;

                        int indexFS = authorizationItem.Authorization.IndexOf((char)28, indexCRN);

                        // A separator right after the tag, which gives an empty number, or no
                        // separator at all (-1) leaves the text unchanged.
                        if (indexFS > indexCRN) {

                            // On a trouvé les index au début de 'CRN' et au caractère de fin.
                            // Donc, on obtient le PAN en claire, il faut récupérer le MC_RECORD_NO.

                            string pan = authorizationItem.Authorization.Substring(indexCRN, indexFS - indexCRN);

                            // "****" marks a number masked in an earlier run, so such an item is
                            // left alone and not tagged twice.
                            if (!pan.Contains("****")) {

                                // The record is looked up in the card list first, and the record
                                // number stored on the authorization row is the fallback.
                                Int32 mcRecordNo = this.GetMCRecordNo(pan);

                                if (mcRecordNo == 0) {
                                    mcRecordNo = authorizationItem.MCRecordNo;
                                }

                                // When neither source gives a record number, the card number stays
                                // in plain text.
                                if (mcRecordNo != 0) {
            
                                    // GetCreditCardNumberMasked returns an empty string if masking
                                    // fails, and Replace then removes the number instead of
                                    // masking it.
                                    string maskedPanCompacted = this.GetCreditCardNumberMasked(pan);
                                    // Replace acts on every occurrence of the number in the text,
                                    // not only the one after the tag.
                                    authorizationItem.Authorization = authorizationItem.Authorization.Replace(pan, maskedPanCompacted);
                                    authorizationItem.Authorization = authorizationItem.Authorization + (char)28 + "m_card.mc_record_no=" + mcRecordNo.ToString() + (char)28;

                                }

                            }

                        }

                    }
                }

                catch(System.Exception exception) {

                    // An error on one item is recorded in errorMessage, but it neither stops the
                    // loop nor marks the run as failed.
                    GenerateErrorMessage(exception, "ConvertAuthorizationItem");

                }

            }

        }




        /// <summary>
        /// Returns the library's mask of a card number with its spaces removed, so "AAAA BBBB"
        /// becomes "AAAABBBB". It returns an empty string if the number cannot be turned into a
        /// card object.
        /// </summary>
        private String GetCreditCardNumberMasked(String creditCardNumber) {

            String  result = String.Empty;

            try {

                // Only the mask is used; the expiry is a valid one, as in ReadCreditCard (month 0 throws).
                LormeRa.PCICreditCardV31   creditCard = new LormeRa.PCICreditCardV31(creditCardNumber, 1, DateTime.Now.Year + 1, String.Empty);

                // Splitting on spaces and joining the pieces drops every space; consecutive spaces
                // give empty pieces that add nothing.
                String[]    masked = creditCard.NumberMasked.Split(' ');

                foreach (var x in masked) {
                    result += x;
                }

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "GetCreditCardNumberMasked");

            }

            return(result);

        }

        /// <summary>
        /// Decrypts each authorization whose text is all digits, keeps the others as they are, then
        /// masks the card numbers in them. Only AuthorizationItems in memory changes;
        /// SaveAuthorizationInDatabase writes it later. Returns true on failure, reported under the
        /// label SendAuthorizationToTokenServer.
        /// </summary>
        private Boolean ConvertAuthorizationFromBlowfishToPlain() {

            OdbcConnection          odbcConnection = null;
            OdbcCommand             odbcCommand;
            AuthorizationItem       currentAuth;

            try {

                odbcConnection              = new System.Data.Odbc.OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));
                odbcCommand                 = odbcConnection.CreateCommand();

                odbcConnection.Open();

                Int32 myAuthorizationCount  = AuthorizationItems.Count + 1;

                Invoke(new MethodInvoker(delegate {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = myAuthorizationCount;
                    ProgressBarProcess.Style   = ProgressBarStyle.Blocks;
                    LabelProgress.Text         = "Formatting preauth for transfer (" + "0".ToString().PadLeft(myAuthorizationCount.ToString().Length) + "/" + myAuthorizationCount.ToString() + ")";
                }));

                for (Int32 i = 0; i < AuthorizationItems.Count; i++) {

                    currentAuth = AuthorizationItems[i];

                    // The flag starts as true, so an empty text would count as enciphered;
                    // ReadAuthorization already dropped the blank ones.
                    bool isBlowfish             = true;

                    if (!String.IsNullOrWhiteSpace(currentAuth.Authorization)) {

                        Char[]  flatAuth        = currentAuth.Authorization.ToCharArray();

                        // Any non-digit character means the text is already plain, for example a
                        // response that contains "CRN:".
                        for (Int32 index = 0; index < flatAuth.Length && isBlowfish == true; index++) {
                            if (!Char.IsDigit(flatAuth[index])) {
                                isBlowfish = false;
                                break;
                            }
                        }

                    }

                    // All-digit text is taken as cipher text and decrypted with the same key and
                    // context as the card numbers.
                    String  newAuth = isBlowfish ? mingusKey.DecryptCC(currentAuth.Authorization, ref hotelCTX) : currentAuth.Authorization;

                    currentAuth.Authorization  = newAuth;

                    Invoke(new MethodInvoker(delegate {
                        LabelProgress.Text         = "Formatting preauth for transfer (" + (i + 1).ToString().PadLeft(myAuthorizationCount.ToString().Length) + "/" + myAuthorizationCount.ToString() + ")";
                        ProgressBarProcess.Value   = i + 1;
                    }));

                }

                // Masking runs only after every item is in plain text, because the "CRN:" tag is
                // searched for in the decrypted text.
                this.MaskCreditCardNumberInAuthorization();

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "SendAuthorizationToTokenServer");
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (true);
            }

            return (false);

        }

        private String EncodeForHTTP(String text) {

            String  coded = HttpUtility.UrlPathEncode(text);

            coded = coded.Replace("#",      "%23");
            coded = coded.Replace("%",      "%25");
            coded = coded.Replace("&",      "%26");
            coded = coded.Replace("=",      "%3D");
            coded = coded.Replace(".?",     "%2E%3F");

            return(coded);

        }

        /// <summary>
        /// Removes the track 2 field from every stored authorization response directly in the
        /// database, using one EXECUTE BLOCK statement. It runs after SaveAuthorizationInDatabase,
        /// so it works on the text already saved there. Returns true on failure.
        /// </summary>
        private Boolean RemoveTrack2InAuthorization() {

            OdbcConnection          odbcConnection = null;
            OdbcCommand             odbcCommand;

            try {

                odbcConnection     = new System.Data.Odbc.OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                odbcConnection.Open();

                odbcCommand        = odbcConnection.CreateCommand();

                // The bar is set to blocks but never advanced; only the label reports "running"
                // and "completed".
                Int32 track2Removed = AuthorizationItems.Count + 1;

                Invoke(new MethodInvoker(delegate {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = track2Removed;
                    ProgressBarProcess.Style   = ProgressBarStyle.Blocks;
                    LabelProgress.Text         = "Remove track 2 in database (running ...)";
                }));





                // For each response containing "TR2:", the block keeps the text before the
                // character that precedes the tag and resumes at the next character 28 after the
                // tag. Example: "A<FS>TR2:xyz<FS>B" has the tag at position 3, so the block keeps
                // "A" (positions 1 to 1) and appends "<FS>B", giving "A<FS>B".
                odbcCommand.CommandText    = @"
                    execute block
                    as
                    declare variable myVersionString varchar(64);
                    declare variable myMCPARecordNo int;
                    declare variable myMCPADesjardinsResponse varchar(2048);
                    declare variable myNewMCPADesjardinsResponse varchar(2048);
                    declare variable myTR2Position int;
                    declare variable myFSPosition int;
                    begin

                        myVersionString = '8.02.000 - Alex Morel - PADSS-50';
                        myVersionString = '           Enlever track 2 dans le champ';
                        myVersionString = '           m_card_pre_auto.desjardins_response';

                        for select mcpa1.mcpa_record_no, mcpa1.desjardins_response
                            from m_card_pre_auto mcpa1
                            where mcpa1.desjardins_response like '%TR2:%'
                            into   :myMCPARecordNo, :myMCPADesjardinsResponse do
                        begin

                            myTR2Position = position('TR2:' in :myMCPADesjardinsResponse);
                            if (myTR2Position > 0) then
                            begin

                                /* Rechercher la position du caractère FS (FieldSeparator - caractère 28 en decimal) */
                                myFSPosition = position(ascii_char(28), myMCPADesjardinsResponse, myTR2Position);

                                myNewMCPADesjardinsResponse = substring(myMCPADesjardinsResponse from 1 for (myTR2Position - 2)) ||
                                                              substring(myMCPADesjardinsResponse from myFSPosition);

                                update m_card_pre_auto mcpa2
                                set    mcpa2.desjardins_response = :myNewMCPADesjardinsResponse
                                where  mcpa2.mcpa_record_no = :myMCPARecordNo;

                            end

                        end

                    end
                    ";

                // The whole block runs as a single statement on the server, and no rows come back.
                odbcCommand.ExecuteNonQuery();





                Invoke(new MethodInvoker(delegate {
                    LabelProgress.Text         = "Remove track 2 in database (completed)";
                }));

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "RemoveTrack2InAuthorization");
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (true);
            }

            return (false);

        }



        /// <summary>
        /// Writes the converted authorization text back to m_card_pre_auto row by row in one
        /// transaction. It commits or rolls back according to isCommit and rolls back on any error.
        /// Returns true on failure.
        /// </summary>
        private Boolean SaveAuthorizationInDatabase() {

            OdbcConnection          odbcConnection = null;
            OdbcTransaction         odbcTransaction = null;
            OdbcCommand             odbcCommand;
            AuthorizationItem       currentAuth;

            try {
                odbcConnection     = new System.Data.Odbc.OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                odbcConnection.Open();
                odbcTransaction    = odbcConnection.BeginTransaction();
                odbcCommand        = odbcConnection.CreateCommand();

                odbcCommand.Transaction = odbcTransaction;

                Int32 myAuthorizationCount  = AuthorizationItems.Count + 1;

                Invoke(new MethodInvoker(delegate {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = myAuthorizationCount;
                    ProgressBarProcess.Style   = ProgressBarStyle.Blocks;
                    LabelProgress.Text         = "Saving authorizations in database (" + "0".ToString().PadLeft(myAuthorizationCount.ToString().Length) + "/" + myAuthorizationCount.ToString() + ")";
                }));

                for (Int32 myAuthorizationIndex = 0; myAuthorizationIndex < AuthorizationItems.Count; myAuthorizationIndex++) {

                    currentAuth              = AuthorizationItems[myAuthorizationIndex];

                    // The record number is an integer built into the text; the response goes in as
                    // the single ? parameter.
                    odbcCommand.CommandText  = "update m_card_pre_auto set " +
                                               "    desjardins_response = ?" +
                                               " where  mcpa_record_no      = " + currentAuth.MCPARecordNo.ToString();

                    odbcCommand.Parameters.Clear();
                    // A null text is saved as an empty string.
                    odbcCommand.Parameters.AddWithValue("@desjardins_response", currentAuth.Authorization ?? String.Empty);

                    odbcCommand.ExecuteNonQuery();

                    Invoke(new MethodInvoker(delegate {
                        LabelProgress.Text         = "Saving authorizations in database (" + (myAuthorizationIndex + 1).ToString().PadLeft(myAuthorizationCount.ToString().Length) + "/" + myAuthorizationCount.ToString() + ")";
                        ProgressBarProcess.Value   = myAuthorizationIndex + 1;
                    }));

                }

                if (isCommit) {
                    odbcTransaction.Commit();
                } else {
                    odbcTransaction.Rollback();
                }

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                GenerateErrorMessage(exception, "SaveAuthorizationInDatabase");
                if (odbcTransaction != null) {
                    try { odbcTransaction.Rollback(); } catch {}
                }
                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }
                return (true);
            }

            return (false);

        }

        /// <summary>
        /// Picks the data source before the form is used: the first command-line argument if there
        /// is one, otherwise the selection dialog. An empty choice shows an error and exits the
        /// application.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {

            DSN = String.Empty;

            // GetCommandLineArgs puts the program path at index 0, so index 1 holds the first real
            // argument.
            if (Environment.GetCommandLineArgs().Length > 1) {
                DSN += Environment.GetCommandLineArgs()[1];
            }

            // GetDSN sets DSN only when the dialog is confirmed.
            if (DSN.Equals(String.Empty)) {
                GetDSN();
            }

            if (DSN.Equals(String.Empty)) {
                MessageBox.Show(this, "This operation is not allowed for an empty DSN named.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            } else {
                LabelProgress.Text = "Click convert to start conversion process.";
            }


        }

        /// <summary>
        /// Checks the token server before starting, so nothing is read or changed while the server
        /// is unreachable. On success the conversion runs on a new thread and the form stays
        /// responsive. The controls stay disabled, and FormClosing blocks closing until that thread
        /// enables Quit again.
        /// </summary>
        private void ButtonConvertCreditCards_Click(object sender, EventArgs e) {

            this.ConvertAuthorizationOnly.Enabled  = false;
            this.ButtonConvertCreditCards.Enabled  = false;
            this.ButtonQuit.Enabled                = false;

            LormeRa.TokenWebClient webClient    = new LormeRa.TokenWebClient(this.GethTokenURL());
            // The test passes only when the reply is exactly {"result":"success"}. Any other text,
            // including an empty one, counts as failure and is shown to the user.
            String              testResponse = webClient.ConnectionTest();

            if (testResponse.Equals("{\"result\":\"success\"}")) {
                new Thread(new ThreadStart(DoConvertCreditCards)).Start();
            } else {
                errorMessage = testResponse;
                // The failed test is logged as a failed run, with errorMessage holding the server
                // reply. This click has not set startDate at this point.
                this.LogPADSSEvent(true);
                MessageBox.Show("Communication problem with hToken." + Environment.NewLine + "Error: " + (String.IsNullOrEmpty(testResponse) ? "hToken server doesn't answer." : testResponse), "hToken communication", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The controls are enabled again only on this path; after a run only Quit is.
                this.ConvertAuthorizationOnly.Enabled   = true;
                this.ButtonConvertCreditCards.Enabled   = true;
                this.ButtonQuit.Enabled                 = true;
                return;
            }

        }

        /// <summary>
        /// Cancels any attempt to close the form while Quit is disabled, which is the case during a
        /// run.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {

            if (!this.ButtonQuit.Enabled) {

                e.Cancel = true;
                return;

            }

        }

        private void ButtonQuit_Click(object sender, EventArgs e) {

            Application.Exit();

        }

        /// <summary>
        /// Runs the conversion steps in order on the worker thread and stops at the first step that
        /// returns true. Every read, decryption and token request comes before any database write,
        /// so a failure in those steps leaves the tables unchanged. When ConvertAuthorizationOnly
        /// is checked, card reading, tokenization and the m_card save are skipped. The run is
        /// logged either way, then the result is shown and Quit is enabled again.
        /// </summary>
        private void DoConvertCreditCards() {

            // Green marks a run in progress; the result handler below switches to red on failure.
            Invoke(new MethodInvoker(delegate {
                    LabelProgress.ForeColor = Color.Green;
            }));

            Boolean     myError = false;

            // Start time for the duration that LogPADSSEvent logs.
            startDate = DateTime.Now;

            // Read and send credit card to token.
            if (!myError) { myError = this.GetPrivateKey(); }

            // GetPrivateKey just above must succeed, because every later decryption depends on the
            // key it loads. The card steps run only when the checkbox is clear.
            if (!this.ConvertAuthorizationOnly.Checked) {

                if (!myError) {
                    myError = this.ReadCreditCard();
                }

                if (!myError) {
                    myError = this.SendPANToTokenServer();
                }

            }

            // Authorizations are read and converted whether or not cards were, so the checkbox
            // limits the run to this part.
            if (!myError) {
                myError = this.ReadAuthorization();
            }

            if (!myError) {
                myError = this.ConvertAuthorizationFromBlowfishToPlain();
            }

            // Both saves wait until everything in memory is ready. Each runs in its own
            // transaction, so if the second save fails, the first stays committed.
            if (!this.ConvertAuthorizationOnly.Checked) {

                if (!myError) {
                    myError = this.SavePANTokenInDatabase();
                }

            }

            if (!myError) {
                myError = this.SaveAuthorizationInDatabase();
            }

            // Track 2 removal runs last and without a transaction object.
            if (!myError) {
                myError = RemoveTrack2InAuthorization();
            }

            // Logging can overwrite errorMessage if one of its own database or event-log calls
            // fails. The failure message below shows whatever errorMessage holds by then.
            this.LogPADSSEvent(myError);

            Invoke(new MethodInvoker(delegate {
                if (!myError) {
                    LabelProgress.ForeColor           = Color.Green;
                    LabelProgress.Text                = "Convert credit cards procedure done.";
                    ProgressBarProcess.Minimum        = 0;
                    ProgressBarProcess.Maximum        = 1;
                    ProgressBarProcess.Value          = 1;
                    ProgressBarProcess.Style          = ProgressBarStyle.Blocks;
                } else {
                    LabelProgress.ForeColor    = Color.Red;
                    LabelProgress.Text         = "Failed to convert credit cards.";
                    // The message box is shown from inside the UI-thread delegate, so the worker
                    // waits until it is closed.
                    MessageBox.Show(errorMessage, "Error message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Only Quit is enabled again; Convert and the checkbox stay disabled for the rest
                // of the session.
                this.ButtonQuit.Enabled        = true;
            }));

        }

        /// <summary>
        /// Closes the connection behind a command made by PrepareODBCCommand. A null command, a
        /// null connection or a connection already closed is left alone.
        /// </summary>
        private void CloseConnection(OdbcCommand odbcCommand) {

            if (odbcCommand != null) {

                if (odbcCommand.Connection != null) {

                    if (odbcCommand.Connection.State != System.Data.ConnectionState.Closed) {

                        odbcCommand.Connection.Close();

                    }

                }

            }

        }

        /// <summary>
        /// Unlike the command overload, this one does not check for null, so callers test the
        /// connection first.
        /// </summary>
        private void CloseConnection(OdbcConnection odbcConnection) {

            if (odbcConnection.State != System.Data.ConnectionState.Closed) {
                odbcConnection.Close();
            }

        }

        /// <summary>
        /// Replaces errorMessage with the caller label, message, source and stack trace, separated
        /// by blank lines. Inner exceptions are not expanded, so a wrapped cause shows only where
        /// the wrapper put it into its own message, as SendPANToTokenServer does.
        /// </summary>
        private void GenerateErrorMessage(System.Exception ex, String calledFrom) {

            errorMessage = "Called from: " + calledFrom + "\r\n\r\n" +
                           "Message: " + ex.Message + "\r\n\r\n" +
                           "Source: " + ex.Source + "\r\n\r\n" +
                           "Trace: " + ex.StackTrace;

        }

        /// <summary>
        /// Reads the lowest-numbered cfg_credit_card row for logging. With no row, or on error, it
        /// returns record 0 and an empty name.
        /// </summary>
        private CFGCreditCard GetCFGCreditCard() {

            CFGCreditCard    iResult = new CFGCreditCard(0, String.Empty);
            OdbcCommand      odbcCommand = null;

            try {

                // coalesce turns NULL columns into 0 and an empty string, so the conversions below
                // never receive DBNull.
                odbcCommand = PrepareODBCCommand(@"select first 1 coalesce(cfgcc_record_no,0), coalesce(company_name,'')
                                                     from   cfg_credit_card
                                                     order by cfgcc_record_no");

                OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader();

                if (odbcDataReader.Read()) {

                    iResult =  new CFGCreditCard(Convert.ToInt32(odbcDataReader.GetValue(0)), Convert.ToString(odbcDataReader.GetValue(1)));

                }

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "GetCFGCreditCard");

            }

            this.CloseConnection(odbcCommand);

            return(iResult);

        }

        /// <summary>
        /// Shows the data source dialog; cancelling asks the application to exit.
        /// </summary>
        private void GetDSN() {

            SelectDSNForm       selectDSNForm = new SelectDSNForm();

            if (selectDSNForm.ShowDialog() == DialogResult.OK) {
              DSN = selectDSNForm.SelectedDSN;
            } else {
              Application.Exit();
            }

        }

        /// <summary>
        /// Returns whether runs should also be written to the Windows event log. The flag is stored
        /// in room_number_position_start of the token server's interfaces row, and a non-zero value
        /// means yes. No row, a NULL value or an error gives false.
        /// </summary>
        private Boolean GetEventViewerState() {

            bool            iResult = false;
            OdbcConnection  odbcConnection = null;

            try {

                odbcConnection      = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));
                OdbcCommand         odbcCommand  = odbcConnection.CreateCommand();

                odbcConnection.Open();

                odbcCommand.CommandText      = @"select room_number_position_start
                                              from   interfaces
                                              where  protocol = " + PROTOCOL_HTOKEN.ToString();

                OdbcDataReader      odbcDataReader = odbcCommand.ExecuteReader();

                if (odbcDataReader.Read()) {
                    iResult = Convert.ToBoolean(odbcDataReader.GetValue(0));
                }

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "GetEventViewerState");

                if (odbcConnection != null) {
                    try { this.CloseConnection(odbcConnection); } catch {}
                }

                return(iResult);

            }

            return(iResult);

        }

        /// <summary>
        /// Reads the serial number and name from the first configuration row by index_number, with
        /// 0 and an empty name as defaults. Only SerialNumber is used, as part of the event-log
        /// source.
        /// </summary>
        private HotelInfo GetHotelInfo() {

            HotelInfo                iResult = new HotelInfo(0, String.Empty);
            OdbcConnection           odbcConnection = null;

            try {

                odbcConnection      = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                OdbcCommand              odbcCommand     = odbcConnection.CreateCommand();
                odbcConnection.Open();
                odbcCommand.CommandText  = @"select first 1 coalesce(serial_number,0), coalesce(hotel_name, '')
                                              from   configuration
                                              order by index_number";

                OdbcDataReader  odbcDataReader = odbcCommand.ExecuteReader();

                if (odbcDataReader.Read()) {
                    iResult = new HotelInfo(Convert.ToInt32(odbcDataReader.GetValue(0)), Convert.ToString(odbcDataReader.GetValue(1)));
                }

                this.CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "GetHotelInfo");

                if (odbcConnection != null) {
                    try { this.CloseConnection(odbcConnection); } catch {}
                }

                return(iResult);

            }

            return(iResult);

        }

        /// <summary>
        /// Returns the serial number sent as the hotel parameter to the token server. Read is not
        /// checked, so with no row GetValue throws, the error is recorded and 0 is returned. With
        /// several rows, the first one returned is used.
        /// </summary>
        private Int32 GetHotelNo() {

            OdbcConnection      odbcConnection = null;
            Int32               hotelNo = 0;

            try {
                odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                OdbcCommand         odbcCommand     = odbcConnection.CreateCommand();

                odbcConnection.Open();

                odbcCommand.CommandText      = @"select serial_number from configuration";

                OdbcDataReader      odbcDataReader  = odbcCommand.ExecuteReader();

                odbcDataReader.Read();

                hotelNo = Convert.ToInt32(odbcDataReader.GetValue(0));

                this.CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "GetHotelNo");

                if (odbcConnection != null) {
                    try { this.CloseConnection(odbcConnection); } catch {}
                }

            }

            return(hotelNo);

        }

        /// <summary>
        /// Reads the token server address from read_filename in the interfaces row for
        /// PROTOCOL_HTOKEN. On error, or when the value is empty, it falls back to a fixed default
        /// address, and any recorded error stays in errorMessage.
        /// </summary>
        private String GethTokenURL() {

            String          tokenURL = String.Empty;
            OdbcConnection  odbcConnection = null;

            try {

                odbcConnection              = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                OdbcCommand                 odbcCommand                 = odbcConnection.CreateCommand();
                odbcConnection.Open();
                odbcCommand.CommandText      = @"select read_filename
                                              from   interfaces
                                              where  protocol = " + PROTOCOL_HTOKEN.ToString();

                OdbcDataReader              odbcDataReader              = odbcCommand.ExecuteReader();
                odbcDataReader.Read();
                tokenURL                    = Convert.ToString(odbcDataReader.GetValue(0));

                this.CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "GethTokenURL");

                if (odbcConnection != null) {
                    try { this.CloseConnection(odbcConnection); } catch {}
                }

            }

            if (String.IsNullOrEmpty(tokenURL)) {
                tokenURL = "https://webtokenserver.example:8443";
            }

            return(tokenURL);

        }

        /// <summary>
        /// Looks up the operator credited with the log entries by a fixed first name and surname,
        /// compared in lower case. Without a match it returns number 0 and empty names, which then
        /// appear in the log.
        /// </summary>
        private AllerelUser GetMingusUser() {

            AllerelUser    iResult = new AllerelUser(0, String.Empty, String.Empty);
            OdbcConnection odbcConnection = null;

            try {
                odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                OdbcCommand odbcCommand = odbcConnection.CreateCommand();

                odbcConnection.Open();

                odbcCommand.CommandText = @"select so.ope_number, so.ope_firstname, so.ope_surname
                                              from   secwin_operators so
                                              where  lower(so.ope_firstname) = 'mingus'
                                              and    lower(so.ope_surname)   = 'software inc.'";

                OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader();

                if (odbcDataReader.Read()) {
                    // Trim drops padding so the log message has single spaces between the names.
                    iResult = new AllerelUser(Convert.ToInt32(odbcDataReader.GetValue(0)), Convert.ToString(odbcDataReader.GetValue(1)).Trim(), Convert.ToString(odbcDataReader.GetValue(2)).Trim());
                }

                this.CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "GetMingusUser");

                if (odbcConnection != null) {
                    try { this.CloseConnection(odbcConnection); } catch {}
                }

                return(iResult);

            }

            return(iResult);

        }

        /// <summary>
        /// Opens a new connection and returns a command on it. The caller owns that connection and
        /// must close it with CloseConnection(OdbcCommand). If Open throws, the exception reaches
        /// the caller and no command is returned.
        /// </summary>
        private OdbcCommand PrepareODBCCommand(String sqlString) {

            OdbcConnection          odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));
            odbcConnection.Open();

            OdbcCommand             odbcCommand = odbcConnection.CreateCommand();
            odbcCommand.CommandText  = sqlString;

            return(odbcCommand);

        }

        /// <summary>
        /// Sets up the decryption state that every other step relies on: fresh Blowfish contexts,
        /// passed to SetPhoneService with the newest phone_number row's phone_template, and a new
        /// mingusKey. It must run before any DecryptCC call, and it returns true on failure.
        /// </summary>
        private Boolean GetPrivateKey() {

            OdbcConnection  odbcConnection = null;

            try {

                odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));

                hotelCTX       = new LormeRa.BLOWFISH_CTX();
                mingusCTX      = new LormeRa.BLOWFISH_CTX();

                odbcConnection.Open();

                string          sqlPhoneService     = "select first 1 phone_template from   phone_number order by pn_record_no desc";
                OdbcCommand     odbcPhoneService    = new OdbcCommand(sqlPhoneService, odbcConnection);
                // ExecuteScalar gives null when there is no row, and Convert.ToString turns that
                // into an empty string.
                String          PhoneService        = Convert.ToString(odbcPhoneService.ExecuteScalar());

                

                LormeRa.MingusRef    mingusRef = new LormeRa.MingusRef();
                // Both contexts are passed by reference, so whatever this call sets lands in the
                // static fields used later.
                mingusRef.SetPhoneService(PhoneService, ref mingusCTX, ref hotelCTX);

                string          key155 = LormeRa.Blowfish.bfDecrypt(PhoneService, ref mingusCTX);

                mingusKey       = new LormeRa.MingusRef();

                this.CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {
                this.GenerateErrorMessage(exception, "GetPrivateKey");
                if (odbcConnection != null) {
                    try { this.CloseConnection(odbcConnection); } catch {}
                }
                return(true);
            }

            return(false);

        }

        /// <summary>
        /// Returns true when every character is a digit, including the Unicode digits that
        /// Char.IsDigit accepts; an empty string also gives true.
        /// </summary>
        private static bool IsNumeric(string str) {
            foreach (char c in str) {
                if (!Char.IsDigit(c))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one audit line for the run: a padss_log row every time, plus an Application
        /// event-log entry when GetEventViewerState says so. Each lookup it uses returns defaults
        /// on error, so logging goes ahead even with partial data.
        /// </summary>
        private void LogPADSSEvent(Boolean error) {

            CFGCreditCard    cfgCreditCard = this.GetCFGCreditCard();
            AllerelUser      mingusUser    = this.GetMingusUser();
            HotelInfo        hotelInfo     = this.GetHotelInfo();
            DateTime         endDate       = DateTime.Now;

            // Example tail: a run from 10:00:00 to 10:01:05.5 ends with "Time: 00:01:05.5000".
            String           message       = mingusUser.OPEFirstName + " " +
                                             mingusUser.OPESurname + " (" +
                                             mingusUser.OPENumber.ToString() + ") " +
                                             System.Environment.MachineName + " (" +
                                             cfgCreditCard.CFGRecordNo.ToString() + ") Convert credit card " +
                                             (error ? "failed error: " + Form1.errorMessage + " " : "succedded ") +
                                             "Start: " + startDate.ToString("yyyy-MM-dd HH:mm:ss") + " " +
                                             "End: " + endDate.ToString("yyyy-MM-dd HH:mm:ss") + " " +
                                             "Time: " + (endDate - startDate).ToString(@"hh\:mm\:ss\.ffff") + " ";

            this.LogPADSSEventIntoTable(cfgCreditCard.CFGRecordNo, message, mingusUser.OPENumber);

            if (this.GetEventViewerState()) {

                this.LogPADSSIntoEventViewer(hotelInfo.SerialNumber, message, error);

            }

        }

        /// <summary>
        /// Writes one Application log entry whose source is built from the hotel serial number,
        /// with event ID PADSS_EVENT_TYPE_CONVERT_CREDIT_CARD. A failure only sets errorMessage.
        /// </summary>
        private void LogPADSSIntoEventViewer(Int32 serialNumber, String description, Boolean error) {

            EventLog            eventLog = new EventLog("Application");

            try {
                eventLog.Source = "Belsatra " + serialNumber.ToString();

                eventLog.WriteEntry(description, error ? EventLogEntryType.Error : EventLogEntryType.Information, PADSS_EVENT_TYPE_CONVERT_CREDIT_CARD);

                eventLog.Close();
            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "LogPADSSIntoEventViewer");

                if (eventLog != null) {
                    try { eventLog.Close(); } catch {}
                }

            }

        }

        /// <summary>
        /// Inserts one padss_log row. The description goes in as a parameter, and the numbers are
        /// built into the text. A failure only sets errorMessage.
        /// </summary>
        private void LogPADSSEventIntoTable(Int32 cfgRecordNo, String description, Int32 mingusUser) {

            OdbcConnection   odbcConnection = null;

            try {

                odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(DSN, "BELSATRA", "<DB_PASSWORD>"));
                odbcConnection.Open();

                OdbcCommand      odbcCommand     = odbcConnection.CreateCommand();
                odbcCommand.CommandText          = "insert into padss_log (cfg_record_no, event_type, event_description, created_by) " +
                                                   "    values (" + cfgRecordNo.ToString() + ", " +
                                                                    PADSS_EVENT_TYPE_CONVERT_CREDIT_CARD.ToString() + ", " +
                                                                    "?, " +
                                                                    mingusUser.ToString() + ")";

                odbcCommand.Parameters.AddWithValue("@event_description", description ?? String.Empty);

                odbcCommand.ExecuteNonQuery();

                CloseConnection(odbcConnection);

            }

            catch (System.Exception exception) {

                this.GenerateErrorMessage(exception, "LogPADSSEventIntoTable");

                if (odbcConnection != null) {
                    try { CloseConnection(odbcConnection); } catch {}
                }

            }

        }
    }
}
