/*
 * Scrubs sensitive customer data from an ODBC database. It clears birthdates and, optionally,
 * overwrites contact fields. It blanks card tokens and processor settings, then replaces every
 * stored card with a random card number and expiry, registers those numbers with a token web
 * service and writes the masked number and returned token back. Form1_Load chooses the DSN and
 * opens a connection; the clear button saves and tests the typed token URL, then
 * DoClearCreditCards runs the steps in a fixed order on a worker thread, stopping at the first one
 * that reports an error. All steps share the static odbcCommand, PANItems and errorMessage, reach
 * the UI through Invoke, and end with an audit record from LogPADSSEvent.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LormeRa;
using LormeRa.CreditCard;

namespace hClearCreditCard
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the text of the latest failure. GenerateErrorMessage and the failed connection
        /// test in the click handler write it, and a later failure replaces an earlier one.
        /// LogPADSSEvent and the detail button read it.
        /// </summary>
        private static string errorMessage;
        /// <summary>
        /// Holds each generated number joined to its expiry. GetRandomCreditCardNumber checks this
        /// list so that no number/expiry pair is handed out twice while the process runs. Nothing
        /// clears it.
        /// </summary>
        private static List<string> GeneratedCards = new List<string>();
        /// <summary>
        /// Set in Form1_Load from the command line or the selection dialog. OpenConnection reads
        /// it.
        /// </summary>
        private static string DSN;
        /// <summary>
        /// The single command object used by every query and update. Each method overwrites
        /// CommandText, and some also set positional parameters, so calls on it must not overlap.
        /// OpenConnection replaces it with a command on a fresh connection.
        /// </summary>
        private static OdbcCommand odbcCommand = null;
        /// <summary>
        /// ReadCreditCards fills this with one item per m_card row, ordered by mc_record_no. Later
        /// steps match items to rows through the list index and MCRecordNo. The clear button is not
        /// re-enabled after a run, so the list is filled once per process.
        /// </summary>
        private static List<PANItem> PANItems = new List<PANItem>();
        /// <summary>
        /// Shared by the card, expiry and string generators. Those generators run only on the
        /// worker thread.
        /// </summary>
        private static Random Rand = new Random();
        /// <summary>
        /// Stays DateTime.MinValue until DoClearCreditCards starts. If LogPADSSEvent runs from the
        /// click handler before any run, the logged start time and duration are computed from
        /// MinValue.
        /// </summary>
        private static DateTime startDate = DateTime.MinValue;
        /// <summary>
        /// Protocol value in the interfaces table that selects the row holding the token-service
        /// settings. ReadhTokenURL, GethTokenURL and GetEventViewerState use it.
        /// </summary>
        private const int PROTOCOL_HTOKEN = 39;
        /// <summary>
        /// Written as event_type in padss_log and as the event id in the Windows event log.
        /// </summary>
        private const int PADSS_EVENT_TYPE_CONVERT_CREDIT_CARD = 11;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disables the inputs, including Quit, which Form1_FormClosing treats as the busy flag. It
        /// then opens a connection, saves the URL and tests it. On success it starts the worker and
        /// returns with the controls still disabled; only the worker's final step re-enables Quit.
        /// On failure it logs an audit event, shows the reason and re-enables everything.
        /// </summary>
        private void ButtonClearCreditCards_Click(object sender, EventArgs e)
        {
            checkBoxAddress.Enabled = false;
            textBoxAddress.Enabled = false;
            checkBoxPhone.Enabled = false;
            textBoxPhone.Enabled = false;
            checkBoxEmail.Enabled = false;
            textBoxEmail.Enabled = false;
            ButtonClearCreditCards.Enabled = false;
            ButtonQuit.Enabled = false;
            // Each call makes a new connection and replaces odbcCommand, so all later steps use
            // this connection.
            if (OpenConnection())
            {
                // GethTokenURL stores the trimmed URL in the interfaces row before the test runs,
                // so the URL is saved even when the test fails. If the database update fails,
                // GethTokenURL returns an empty string and the client is built with that.
                var hT = new TokenWebClient(GethTokenURL());
                string result = hT.ConnectionTest();
                // Needs an exact ordinal match with this JSON text. Any other response, including
                // the same content with different spacing, goes to the error branch.
                if (result.Equals("{\"result\":\"success\"}"))
                {
                    // The worker is a foreground thread. Its Invoke calls block until the UI
                    // thread has run each delegate.
                    var t = new Thread(DoClearCreditCards);
                    t.Start();
                    return;
                }
                else
                {
                    // Storing the response here lets LogPADSSEvent include it in the failure
                    // description. An empty response is shown to the user as "server not
                    // answering".
                    errorMessage = result;
                    LogPADSSEvent(true);
                    MessageBox.Show("Problème de communication avec hToken." + Environment.NewLine + "Erreur: " + (String.IsNullOrEmpty(result) ? "Le serveur hToken ne répond pas." : result), "Communication avec hToken", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else
                CloseConnection();
            // Reached when the connection did not open or the service test failed. It restores
            // every control so the user can retry.
            checkBoxAddress.Enabled = true;
            textBoxAddress.Enabled = true;
            checkBoxPhone.Enabled = true;
            textBoxPhone.Enabled = true;
            checkBoxEmail.Enabled = true;
            textBoxEmail.Enabled = true;
            ButtonClearCreditCards.Enabled = true;
            ButtonQuit.Enabled = true;
        }

        private void ButtonQuit_Click(object sender, EventArgs e)
        {
            // Quit is enabled whenever it can be clicked, so Form1_FormClosing does not cancel
            // this exit.
            Application.Exit();
        }

        /// <summary>
        /// The detail button only becomes visible after a failed run. It shows the last
        /// errorMessage, which can come from any step, including the logging done afterwards.
        /// </summary>
        private void buttonShowErrorMessageDetail_Click(object sender, EventArgs e)
        {

            MessageBox.Show(errorMessage, "Error message", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Only the enabled state changes here. DeleteBirthdateInformation reads Checked, not
        /// Enabled, to decide which fields to overwrite.
        /// </summary>
        private void checkBoxAddress_CheckedChanged(object sender, EventArgs e)
        {
            textBoxAddress.Enabled = checkBoxAddress.Checked;
        }

        private void checkBoxEmail_CheckedChanged(object sender, EventArgs e)
        {
            textBoxEmail.Enabled = checkBoxEmail.Checked;
        }

        private void checkBoxPhone_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPhone.Enabled = checkBoxPhone.Checked;
        }

        /// <summary>
        /// Closes only when a command, its connection, and an open state all exist. odbcCommand
        /// keeps its reference afterwards.
        /// </summary>
        private void CloseConnection()
        {
            if (odbcCommand != null)
                if (odbcCommand.Connection != null)
                    if (odbcCommand.Connection.State != System.Data.ConnectionState.Closed)
                        odbcCommand.Connection.Close();

        }

        /// <summary>
        /// The reader is null when ExecuteReader threw, so callers can call this unconditionally
        /// after their try/catch.
        /// </summary>
        private void CloseReader(OdbcDataReader odbcReader)
        {
            if (odbcReader != null)
                odbcReader.Close();
        }

        /// <summary>
        /// Runs on the worker thread. Each step returns true on error, and each later step runs
        /// only while myError is still false. The order matters: ReadCreditCards fills PANItems,
        /// generation sets the numbers that SendToken sends, and SendToken sets the TokenId values
        /// that UpdateDatabaseInformation writes.
        /// </summary>
        private void DoClearCreditCards()
        {
            Invoke(new MethodInvoker(() =>
            {
                LabelProgress.ForeColor = Color.Green;
            }));
            // Recorded on the worker after the label turns green. LogPADSSEvent uses it as the
            // start of the logged duration.
            startDate = DateTime.Now;
            bool myError = false;
            myError = ReadCreditCards();
            if (!myError)
                myError = DeleteBirthdateInformation();
            if (!myError)
                myError = DeleteToken();
            if (!myError)
                myError = ResetCreditCardConfiguration();
            if (!myError)
                myError = ResetConfigurationField();
            if (!myError)
                myError = GenerateRandomInformation();
            if (!myError)
                myError = SendToken();
            if (!myError)
                myError = UpdateDatabaseInformation();
            
            // Logs on the same connection before it is closed. Failures inside logging update
            // errorMessage but never change myError.
            LogPADSSEvent(myError);
            CloseConnection();

            // Only Quit is re-enabled. The clear button and inputs stay disabled, so the procedure
            // cannot run twice in one process.
            Invoke(new MethodInvoker(() =>
            {
                if (!myError)
                {
                    LabelProgress.ForeColor = Color.Green;
                    LabelProgress.Text = "Clear credit cards procedure done.";
                }
                else
                {
                    LabelProgress.ForeColor = Color.Red;
                    LabelProgress.Text = "Error during clear credit cards procedure.";
                    buttonShowErrorMessageDetail.Visible = true;
                }
                ProgressBarProcess.Value = 0;
                ProgressBarProcess.Style = ProgressBarStyle.Continuous;
                ButtonQuit.Enabled = true;
            }));
        }

        /// <summary>
        /// Sets birth_date to NULL on every row of contacts and contacts_log, since there is no
        /// WHERE clause. Each checked box appends a SET fragment with one ? and adds its parameter
        /// in the same order, because ODBC binds ? by position. Example: with address and email
        /// checked the clause is "birth_date = NULL , address_line_1 = ?, address_line_2 = '',
        /// email_address = ?" and the parameters are [address, email].
        /// </summary>
        private bool DeleteBirthdateInformation()
        {
            bool error = false;
            string address = String.Empty;
            string phone = String.Empty;
            string email = String.Empty;
            Invoke(new MethodInvoker(() =>
            {
                LabelProgress.Text = "Clearing birthdates.";
            }));
            try
            {
                // The command is shared, so parameters left over from an earlier call would shift
                // the positional binding.
                odbcCommand.Parameters.Clear();
                if (checkBoxAddress.Checked)
                {
                    address = ", address_line_1 = ?, address_line_2 = ''";
                    odbcCommand.Parameters.AddWithValue("@address", textBoxAddress.Text);
                }
                if (checkBoxPhone.Checked)
                {
                    phone = ", telephone_1 = ?, telephone_2 = '', extension = '', fax =''";
                    odbcCommand.Parameters.AddWithValue("@phone", textBoxPhone.Text);
                }
                if (checkBoxEmail.Checked)
                {
                    email = ", email_address = ?";
                    odbcCommand.Parameters.AddWithValue("@email", textBoxEmail.Text);
                }
                odbcCommand.CommandText = "update contacts set    birth_date = NULL " + address + phone +email;
                odbcCommand.ExecuteNonQuery();
                // The same fragments and bound parameters are reused for the log table, so both
                // tables receive identical values.
                odbcCommand.CommandText = "update contacts_log set    birth_date = NULL " + address + phone + email;
                odbcCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "DeleteBirthdateInformation");
                error = true;
            }
            finally
            {
                // Runs even after a failure, so later statements without placeholders do not carry
                // stale parameters.
                if (odbcCommand != null)
                    odbcCommand.Parameters.Clear();
            }
            return error;
        }

        /// <summary>
        /// Blanks token_id on every m_card row and the response column on every m_card_pre_auto
        /// row. Both updates share one try, so if the first fails the second is skipped.
        /// </summary>
        private bool DeleteToken()
        {
            bool error = false;
            Invoke(new MethodInvoker(() =>
            {
                LabelProgress.Text = "Delete tokens.";
            }));
            try
            {
                odbcCommand.CommandText = "update m_card set token_id = ''";
                odbcCommand.ExecuteNonQuery();
                odbcCommand.CommandText = "update m_card_pre_auto set desjardins_response = ''";
                odbcCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "DeleteToken");
                error = true;
            }
            return error;
        }

        /// <summary>
        /// While Quit is disabled (setup or a run in progress), closing is cancelled so the worker
        /// is not cut off mid-update. ControlBox is also off in the designer.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ButtonQuit.Enabled)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs before the form is shown and decides whether the tool may continue.
        /// Application.Exit returns to its caller, so the lines after each Exit still run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
           
            // Argument 0 is the executable path, so the DSN can only come from argument 1.
            DSN = string.Empty;
            // check for the dsn arg
            if (Environment.GetCommandLineArgs().Length > 1)
                DSN += Environment.GetCommandLineArgs()[1];

            // With no argument, the user picks a DSN in a modal dialog.
            if (DSN.Equals(string.Empty))
                GetDSN();

            // Opened before the name checks because the count and URL queries below need
            // odbcCommand.
            OpenConnection();

            // An empty DSN, or this exact reserved name, makes the tool exit without doing any
            // work.
            if (DSN.Equals("BELSATRA") || DSN.Equals(string.Empty))
                Application.Exit();
            else
            {
                // GetCreditCardsCount returns 0 when the query fails, so a failure shows as "0
                // cards".
                LabelProgress.Text = "Clear personal data (" + GetCreditCardsCount().ToString() + " cards)";
            }


            // Checks the URL already stored in the interfaces row, not the text box, which still
            // holds its designer default. If the stored URL contains the production host marker,
            // the tool warns and exits.
            if (ReadhTokenURL().Contains("wtsp.example"))
            {
                MessageBox.Show(DsnFormTraduction.get("You're using a production hToken !"));
                Application.Exit();
            }
        }

        /// <summary>
        /// Rand.Next(0, 5) yields 0 to 4, and each value maps to one generator, so one of the five
        /// card families is always used. Each family has equal probability.
        /// </summary>
        private static string GenerateCreditCardNumber()
        {
            string result = "";
            int myRoutingNumber = Rand.Next(0, 5);
            if (myRoutingNumber == 0)
                result = RandomCreditCardNumberGenerator.GenerateAmexNumber();
            else if (myRoutingNumber == 1)
                result = RandomCreditCardNumberGenerator.GenerateDiscoverNumber();
            else if (myRoutingNumber == 2)
                result = RandomCreditCardNumberGenerator.GenerateEnRouteNumber();
            else if (myRoutingNumber == 3)
                result = RandomCreditCardNumberGenerator.GenerateMasterCardNumber();
            else if (myRoutingNumber == 4)
                result = RandomCreditCardNumberGenerator.GenerateVisaNumber();
            return result;
        }

        /// <summary>
        /// Builds a multi-line report from the caller name, message, source and stack trace. It
        /// replaces any earlier errorMessage.
        /// </summary>
        private void GenerateErrorMessage(Exception ex, string calledFrom)
        {
           
            errorMessage = "Called from: " + calledFrom + "\r\n\r\n" + 
                            "Message: " + ex.Message + "\r\n\r\n" + 
                            "Source: " + ex.Source + "\r\n\r\n" + 
                            "Trace: " + ex.StackTrace;
        }
        
        /// <summary>
        /// For each item it replaces the expiry and number, then builds a PCICreditCardV31 from the
        /// new number to get CompanyNo and NumberMasked. That card object is built with a fixed
        /// month 1 of next year, not with item.Expiry. Each item is written back by index so the
        /// changes stay in the list.
        /// </summary>
        private bool GenerateRandomInformation()
        {
            Invoke(new MethodInvoker(() =>
            {
                ProgressBarProcess.Minimum = 0;
                // Maximum is Count + 1, so Maximum stays above Minimum even when there are no
                // items.
                ProgressBarProcess.Maximum = PANItems.Count + 1;
            }));
            
            
            try
            {
                for (int i = 0; i < PANItems.Count; i++)
                {
                    PANItem item = PANItems[i];
                    item.Expiry = GetRandomDate();
                    item.Number = GetRandomCreditCardNumber(item.Expiry);
                    var cred = new PCICreditCardV31(item.Number, 1, DateTime.Now.Year + 1, "");
                    item.CompanyNo = cred.CompanyNo;
                    item.NumberMasked = cred.NumberMasked;
                    PANItems[i] = item;

                    // Invoke is synchronous, so the captured i is the current index. Example: 150
                    // items gives a pad width of 3, so the label reads "Generating random data   7
                    // / 150".
                    Invoke(new MethodInvoker(() =>
                    {
                        LabelProgress.Text = "Generating random data " + (i+1).ToString().PadLeft(PANItems.Count.ToString().Length, ' ') + " / " + PANItems.Count.ToString();
                        ProgressBarProcess.Value = i + 1;
                    }));
                }
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GenerateRandomInformation");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the lowest cfgcc_record_no row. On no row or an error it returns (0, ""), and the
        /// error is kept only in errorMessage.
        /// </summary>
        private CFGCreditCard GetCFGCreditCard()
        {
            CFGCreditCard result = new CFGCreditCard(0, String.Empty);
            OdbcDataReader odbcReader = null;
            try
            {
                odbcCommand.CommandText = @"select first 1 coalesce(cfgcc_record_no,0), coalesce(company_name,'')
                                            from   cfg_credit_card
                                            order by cfgcc_record_no";
                odbcReader = odbcCommand.ExecuteReader();
                if (odbcReader.Read())
                    result = new CFGCreditCard(Convert.ToInt32(odbcReader.GetValue(0)), Convert.ToString(odbcReader.GetValue(1)));
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GetCFGCreditCard");
            }
            // Closed outside the try so the reader is released after a failed Read as well.
            CloseReader(odbcReader);
            return result;
        }

        /// <summary>
        /// Counts every m_card row; returns 0 when the query fails.
        /// </summary>
        private int GetCreditCardsCount()
        {
            int result = 0;
            OdbcDataReader odbcReader = null;
            try
            {
                odbcCommand.CommandText = @"select count(*) from m_card";
                odbcReader = odbcCommand.ExecuteReader();
                if (odbcReader.Read())
                    result = Convert.ToInt32(odbcReader.GetValue(0));
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GetCreditCardsCount");
            }
            CloseReader(odbcReader);
            return result;
        }

        /// <summary>
        /// SelectedDSN is read after the modal dialog closes, whatever way it was closed.
        /// </summary>
        private void GetDSN()
        {
            var dsnForm = new SelectDSNForm();
            dsnForm.ShowDialog();
            DSN = dsnForm.SelectedDSN;
        }

        /// <summary>
        /// Reads room_number_position_start from the token interfaces row. Convert.ToBoolean turns
        /// a numeric value into true when it is non-zero, so 1 enables event-log writing and 0 does
        /// not. It returns false on no row or an error.
        /// </summary>
        private bool GetEventViewerState()
        {
            bool result = false;
            OdbcDataReader odbcReader = null;
            try
            {
                odbcCommand.CommandText = @"select room_number_position_start
                                            from   interfaces
                                            where  protocol = " + PROTOCOL_HTOKEN.ToString();
                odbcReader = odbcCommand.ExecuteReader();
                if (odbcReader.Read())
                    result = Convert.ToBoolean(odbcReader.GetValue(0));
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GetEventViewerState");
            }
            CloseReader(odbcReader);
            return result;
        }

        /// <summary>
        /// Takes serial_number and hotel_name from the first configuration row by index_number. It
        /// falls back to (0, "").
        /// </summary>
        private HotelInfo GetHotelInfo()
        {
            HotelInfo result = new HotelInfo(0, String.Empty);
            OdbcDataReader odbcReader = null;
            try
            {
                odbcCommand.CommandText = @"select first 1 coalesce(serial_number,0), coalesce(hotel_name, '')
                                            from   configuration
                                            order by index_number";
                odbcReader = odbcCommand.ExecuteReader();
                if (odbcReader.Read())
                    result = new HotelInfo(Convert.ToInt32(odbcReader.GetValue(0)), Convert.ToString(odbcReader.GetValue(1)));
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GetHotelInfo");
            }
            CloseReader(odbcReader);
            return result;
        }

        /// <summary>
        /// Finds the operator whose first name and surname match these fixed lower-case values,
        /// ignoring case through lower(). Names are trimmed. With no match it returns number 0 and
        /// empty names.
        /// </summary>
        private AllerelUser GetAllerelUser()
        {
            AllerelUser result = new AllerelUser(0, String.Empty, String.Empty);
            OdbcDataReader odbcReader = null;
            try
            {
                odbcCommand.CommandText = @"select so.ope_number, so.ope_firstname, so.ope_surname
                                            from   secwin_operators so
                                            where  lower(so.ope_firstname) = 'allerel'
                                            and    lower(so.ope_surname)   = 'software inc.'";
                odbcReader = odbcCommand.ExecuteReader();
                if (odbcReader.Read())
                    result = new AllerelUser(Convert.ToInt32(odbcReader.GetValue(0)), Convert.ToString(odbcReader.GetValue(1)).Trim(), Convert.ToString(odbcReader.GetValue(2)).Trim());
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GetAllerelUser");
            }
            CloseReader(odbcReader);
            return result;
        }

        /// <summary>
        /// Keeps drawing until the number plus expiry pair is new. The same number with a different
        /// expiry is accepted.
        /// </summary>
        private static string GetRandomCreditCardNumber(string expiry)
        {
            string result = GenerateCreditCardNumber();
            while (GeneratedCards.Contains(result + expiry))
                result = GenerateCreditCardNumber();
            GeneratedCards.Add(result + expiry);
            return result;
        }

        /// <summary>
        /// Starts on day 1 of (current month + 3), capped at 12 and kept in the current year. It
        /// adds 1 to 36 months and then moves to the last day of that month. Example: current month
        /// 5 gives start month 8; a draw of 0 adds one month to month 9, then
        /// AddMonths(1).AddDays(-1) gives the 30th of month 9.
        /// </summary>
        private static string GetRandomDate()
        {
            int myYear = DateTime.Now.Year;
            int myMonth = Math.Min(DateTime.Now.Month + 3, 12); //Have a minimum of 3 months before expiring
            DateTime myDateTime = new DateTime(myYear, myMonth, 1);
            myDateTime = myDateTime.AddMonths(Rand.Next(0, 36) + 1);
            myDateTime = myDateTime.AddMonths(1).AddDays(-1);
            return myDateTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 26 * NextDouble() is in [0, 26), so adding 65 and flooring gives codes 65 to 90, which
        /// are uppercase A to Z.
        /// </summary>
        private string GetRandomString(int size)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                char myCh = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * Rand.NextDouble() + 65)));
                builder.Append(myCh);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Collects the config record, operator and hotel serial, then builds one description with
        /// the operator, machine name, outcome, start, end and elapsed time. It always inserts into
        /// padss_log. It writes to the Windows event log only when GetEventViewerState returns
        /// true.
        /// </summary>
        private void LogPADSSEvent(bool error)
        {
            CFGCreditCard creditCard = GetCFGCreditCard();
            AllerelUser allerelUser = GetAllerelUser();
            HotelInfo hotelInfo = GetHotelInfo();
            DateTime endDate = DateTime.Now;
            // The hh:mm:ss.ffff format does not show days. Example: 90 seconds prints as
            // 00:01:30.0000.
            string description = allerelUser.OPEFirstName + " " + allerelUser.OPESurname + " (" + allerelUser.OPENumber.ToString() + ") " + Environment.MachineName + " " +
                                 "Clear credit card " + (error ? "failed error: " + errorMessage + " " : "succedded ") +
                                 "Start: " + startDate.ToString("yyyy-MM-dd HH:mm:ss") + " End: " + endDate.ToString("yyyy-MM-dd HH:mm:ss") + " Time: " + (endDate - startDate).ToString(@"hh\:mm\:ss\.ffff") + " ";
            LogPADSSEventIntoTable(creditCard.CFGRecordNo, description, allerelUser.OPENumber);
            if (GetEventViewerState())
                LogPADSSIntoEventViewer(hotelInfo.SerialNumber, description, error);
        }

        private void LogPADSSIntoEventViewer(int serialNumber, string description, bool error)
        {
            // Writing needs the source "Belsatra <serial>" to exist or be creatable. If it isn't,
            // the failure goes to errorMessage and no exception leaves this method.
            EventLog eventLog = new EventLog("Application");
            try
            {
                // The source name carries the hotel serial. Entry type is Error or Information
                // according to the flag, and the event id is the same event-type constant written
                // to padss_log.
                eventLog.Source = "Belsatra " + serialNumber.ToString();
                eventLog.WriteEntry(description, error ? EventLogEntryType.Error : EventLogEntryType.Information, PADSS_EVENT_TYPE_CONVERT_CREDIT_CARD);
                eventLog.Close();
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "LogPADSSIntoEventViewer");
                if (eventLog != null)
                {
                    try
                    {
                        eventLog.Close();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Builds a literal INSERT. Single quotes in the description are doubled so they stay
        /// inside the string literal; the other values are integers.
        /// </summary>
        private void LogPADSSEventIntoTable(int cfgRecordNo, string description, int allerelUser)
        {
            try
            {
                odbcCommand.CommandText = @"insert into padss_log (cfg_record_no, event_type, event_description, created_by) " +
                                            "    values (" + cfgRecordNo.ToString() + ", " + PADSS_EVENT_TYPE_CONVERT_CREDIT_CARD.ToString() + ", '" + description.Replace("'", "''") + "', " + allerelUser.ToString() + ")";
                odbcCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "LogPADSSEventIntoTable");
            }
        }

        /// <summary>
        /// Builds the connection string for the current DSN through ConnectionString and
        /// RegistryManagement with a fixed user name. On success it replaces odbcCommand. On
        /// failure it records the error and returns false, leaving odbcCommand as it was.
        /// </summary>
        private bool OpenConnection()
        {
            bool result = false;
            OdbcConnection odbcConnection = null;
            try
            {
                var connection = new ConnectionString(new RegistryManagement());
                odbcConnection = new OdbcConnection(connection.GetFromDSNforODBC(DSN, "BELSATRA", "DB_PASSWORD_PLACEHOLDER"));
                odbcConnection.Open();
                odbcCommand = odbcConnection.CreateCommand();
                result = true;
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "ReadCreditCards");
            }
            return result;
        }

        /// <summary>
        /// Columns are matched by lower-cased name, so their order in the select does not matter.
        /// The stored number goes into NumberMasked and the stored expiry into Expiry;
        /// GenerateRandomInformation later overwrites both.
        /// </summary>
        private bool ReadCreditCards()
        {
            bool error = false;
            int index = 0;
            OdbcDataReader odbcReader = null;

            Invoke(new MethodInvoker(() =>
            {
                LabelProgress.Text = "Reading credit cards information.";
            }));

            try
            {
                odbcCommand.CommandText = @"select mc_record_no, number, expiry
                                            from   m_card
                                            order by mc_record_no";
                odbcReader = odbcCommand.ExecuteReader();

                while (odbcReader.Read())
                {
                    PANItem item = new PANItem();
                    // Reset per row because the column loop walks the fields from 0.
                    index = 0;

                    while (index < odbcReader.FieldCount)
                    {
                        switch (odbcReader.GetName(index).ToLowerInvariant())
                        {
                            case "mc_record_no":
                                item.MCRecordNo = Convert.ToInt32(odbcReader.GetValue(index));
                                break;
                            case "number":
                                item.NumberMasked = Convert.ToString(odbcReader.GetValue(index));
                                break;
                            case "expiry":
                                item.Expiry = Convert.ToString(odbcReader.GetValue(index));
                                break;
                        }
                        index++;
                    }
                    // Items are appended in mc_record_no order. If a row fails to read, the items
                    // already added stay in the list and an error is returned.
                    PANItems.Add(item);
                }
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "ReadCreditCards");
                error = true;
            }
            CloseReader(odbcReader);
            return error;
        }

        /// <summary>
        /// Sets automatic invoice e-mail and the reminder and thank-you day counts to 0 on every
        /// configuration row.
        /// </summary>
        private bool ResetConfigurationField()
        {
            bool error = false;
            Invoke(new MethodInvoker(() =>
            {
                LabelProgress.Text = "Reset configuration field.";
            }));

            try
            {
                odbcCommand.CommandText = @"update configuration
                                           set    email_invoice_automatically = 0,
                                                  reminder_email_days = 0,
                                                  thank_you_email_days = 0";
                odbcCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "ResetConfigurationField");
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Clears processor settings on every cfg_credit_card row, then deletes all pinpads rows.
        /// Both run in one try, so a failed update skips the delete.
        /// </summary>
        private bool ResetCreditCardConfiguration()
        {
            bool error = false;
            Invoke(new MethodInvoker(() =>
            {
                LabelProgress.Text = "Reset credit card configuration.";
            }));

            try
            {
                odbcCommand.CommandText = @"update cfg_credit_card
                                            set    interface_used = 0,
                                                   next_sequence_number = '',
                                                   credit_card_merchant_id = '',
                                                   credit_card_terminal_id = '',
                                                   server_list = ''";
                odbcCommand.ExecuteNonQuery();
                odbcCommand.CommandText = @"delete from pinpads";
                odbcCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "ResetCreditCardConfiguration");
                error = true;
            }
            return error;
        }

        /// <summary>
        /// Sends the generated numbers in batches of up to 2000, flushing when a batch is full or
        /// at the last item. Returned tokens are stored back by position, so the service must
        /// return them in the order sent. A response that is not Create throws. The inner catch
        /// wraps it, and the outer catch records it and returns true. With no items nothing is sent
        /// and it returns false.
        /// </summary>
        private bool SendToken()
        {
            bool error = false;
            Invoke(new MethodInvoker(() =>
            {
                ProgressBarProcess.Minimum = 0;
                ProgressBarProcess.Maximum = PANItems.Count;
            }));

            try
            {
                // The hotel number is the configuration serial as an invariant-culture string. It
                // is 0 if the read failed.
                string hotelNo = Convert.ToString(GetHotelNo(), System.Globalization.CultureInfo.InvariantCulture);
                var myPANs = new List<string>();
                Invoke(new MethodInvoker(() =>
                {
                    ProgressBarProcess.Minimum = 0;
                    ProgressBarProcess.Maximum = PANItems.Count;
                    ProgressBarProcess.Style = ProgressBarStyle.Blocks;
                    LabelProgress.Text = "Formatting PAN for transfer (" + "0".ToString().PadLeft(PANItems.Count.ToString().Length, ' ') + "/" + PANItems.Count.ToString() + ")";
                }));
                const int myBatchSize = 2000;
                int myCurrentBatch = 0;
                for (int i = 0; i < PANItems.Count; i++)
                {
                    PANItem myItem = PANItems[i];
                    myPANs.Add(myItem.Number);
                    Invoke(new MethodInvoker(() =>
                    {
                        LabelProgress.Text = "Formatting PAN for transfer (" + i.ToString().PadLeft(PANItems.Count.ToString().Length, ' ') + "/" + PANItems.Count.ToString() + ")";
                        ProgressBarProcess.Value = i;
                    }));

                    myCurrentBatch++;
                    if (myCurrentBatch == myBatchSize || i == PANItems.Count - 1)
                    {
                        try
                        {
                            if (myPANs.Count > 0)
                            {
                                Invoke(new MethodInvoker(() =>
                                {
                                    // The estimate is the batch size times 0.0165, truncated: a
                                    // full batch of 2000 gives 33 seconds.
                                    LabelProgress.Text = "Sending PAN to hToken. This operation take ~" + Convert.ToString((int)((float)(myCurrentBatch) * 0.0165f), System.Globalization.CultureInfo.InvariantCulture) + " seconds.";
                                    ProgressBarProcess.Style = ProgressBarStyle.Marquee;
                                }));
                                
                                // Reads the text box directly from the worker thread. It is the
                                // same URL GethTokenURL saved before the run.
                                var hT = new TokenWebClient(textBoxhTokenUrl.Text);
                                var dict = new Dictionary<string, object>
                                {
                                    { "hotel", hotelNo },
                                    { "pans", myPANs }
                                };

                                WebResponseResult result = hT.Create(dict, 60000);

                                if (result.Action.Equals(WebResponseResult.ActionEnum.Create))
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        LabelProgress.Text = "Formating tokens response.";
                                    }));
                                    for (int j = 0; j < result.TextList.Count; j++)
                                    {
                                        // Maps token j of the batch ending at index i back to its
                                        // item. Example: with 4500 items the last batch ends at i
                                        // = 4499 with 500 tokens, so token 0 goes to 4499 - 500 +
                                        // 0 + 1 = 4000.
                                        int myOffset = i - result.TextList.Count + j + 1;
                                        PANItems[myOffset].TokenId = result.TextList[j];
                                    }
                                }
                                else
                                {
                                    throw new Exception("Failed to save PAN in token server (" + result.TextList[0] + ".");
                                }
                                // Reset only after a successful send, so the next batch starts
                                // empty.
                                myCurrentBatch = 0;
                                myPANs.Clear();
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Invalid response from token server." + System.Environment.NewLine + ex.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "SendToken");
                error = true;
            }
            return error;
        }

        /// <summary>
        /// For each item it blanks the row, writes random uppercase strings of 24, 96 and 64
        /// characters, and blanks it again. It then writes the final values: the service token, the
        /// masked number, the generated expiry and the company number. The first failure stops the
        /// loop; rows already processed keep their new values.
        /// </summary>
        private bool UpdateDatabaseInformation()
        {
            bool error = false;
            Invoke(new MethodInvoker(() =>
            {
                ProgressBarProcess.Minimum = 0;
                ProgressBarProcess.Maximum = PANItems.Count + 1;
            }));

            try
            {
                for (int i = 0; i < PANItems.Count; i++)
                {
                    PANItem item = PANItems[i];
                    odbcCommand.CommandText = @"update m_card
                                                set    token_id = '',
                                                       number = '',
                                                       expiry = ''
                                                where  mc_record_no = " + item.MCRecordNo.ToString();
                    odbcCommand.ExecuteNonQuery();

                    odbcCommand.CommandText = "update m_card set    token_id = '" + GetRandomString(24) + "',        number = '" + GetRandomString(96) + "',        expiry = '" + GetRandomString(64) + "' where  mc_record_no = " + item.MCRecordNo.ToString();
                    odbcCommand.ExecuteNonQuery();

                    odbcCommand.CommandText = @"update m_card
                                                set    token_id = '',
                                                       number = '',
                                                       expiry = ''
                                                where  mc_record_no = " + item.MCRecordNo.ToString();
                    odbcCommand.ExecuteNonQuery();

                    // CompanyNo and MCRecordNo are integers placed in the text. The three ?
                    // markers bind, in order, to the parameters added below.
                    odbcCommand.CommandText = "update m_card set    token_id = ?,        number = ?,        expiry = ?,        company_no = " + item.CompanyNo.ToString() + " where  mc_record_no = " + item.MCRecordNo.ToString();
                    odbcCommand.Parameters.Clear();
                    odbcCommand.Parameters.AddWithValue("@token_id", item.TokenId ?? String.Empty);
                    odbcCommand.Parameters.AddWithValue("@number", item.NumberMasked ?? String.Empty);
                    odbcCommand.Parameters.AddWithValue("@expiry", item.Expiry ?? String.Empty);
                    odbcCommand.ExecuteNonQuery();
                    odbcCommand.Parameters.Clear();

                    // BeginInvoke queues the update without waiting, unlike the Invoke calls used
                    // elsewhere.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        LabelProgress.Text = "Clearing personal data " + (i + 1).ToString().PadLeft(PANItems.Count.ToString().Length, ' ') + " / " + PANItems.Count.ToString();
                        ProgressBarProcess.Value = i + 1;
                    }));
                    
                }
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "UpdateDatabaseInformation");
                error = true;
            }
            finally
            {
                if (odbcCommand != null)
                    odbcCommand.Parameters.Clear();
            }
            return error;
        }

        /// <summary>
        /// Takes serial_number from the first row the unordered query returns. It returns 0 on no
        /// row or an error.
        /// </summary>
        private int GetHotelNo()
        {
            int result = 0;
            OdbcDataReader odbcReader = null;
            try
            {
                odbcCommand.CommandText = @"select serial_number from configuration";
                odbcReader = odbcCommand.ExecuteReader();
                if (odbcReader.Read())
                    result = Convert.ToInt32(odbcReader.GetValue(0));
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GetHotelNo");
            }
            CloseReader(odbcReader);
            return result;
        }

        /// <summary>
        /// Returns read_filename from the token interfaces row, or an empty string on no row or an
        /// error. Form1_Load uses it for the production check.
        /// </summary>
        private string ReadhTokenURL()
        {
            string result = String.Empty;
            OdbcDataReader odbcReader = null;
            try
            {
                odbcCommand.CommandText = @"SELECT read_filename FROM interfaces where  protocol = " + PROTOCOL_HTOKEN.ToString();
                odbcReader = odbcCommand.ExecuteReader();
                if (odbcReader.Read())
                    result = Convert.ToString(odbcReader.GetValue(0));
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "ReadhTokenURL");
            }
            CloseReader(odbcReader);
            return result;
        }

        /// <summary>
        /// Stores the trimmed text-box URL in read_filename of the token interfaces row and returns
        /// it. If the update fails it records the error and returns an empty string. The finally
        /// block clears parameters so later statements are not affected.
        /// </summary>
        private string GethTokenURL()
        {
            string result = String.Empty;
            try
            {
                odbcCommand.CommandText = @"update interfaces set    read_filename = ? where  protocol      = " + PROTOCOL_HTOKEN.ToString();
                odbcCommand.Parameters.Clear();
                odbcCommand.Parameters.AddWithValue("@read_filename", textBoxhTokenUrl.Text.Trim());
                odbcCommand.ExecuteNonQuery();
                result = textBoxhTokenUrl.Text.Trim();
            }
            catch (Exception ex)
            {
                GenerateErrorMessage(ex, "GethTokenURL");
            }
            finally
            {
                if (odbcCommand != null)
                    odbcCommand.Parameters.Clear();
            }
            return result;
        }
    }
}
