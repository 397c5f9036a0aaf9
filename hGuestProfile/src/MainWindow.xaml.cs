/*
 * Configures the guest-profile web form of one sub-hotel and writes the result back to the
 * database. Command-line arguments supply the connection, user and SMTP settings. On load the
 * window builds the tab panels and maps every stored field name to its owning tab in keyValues. It
 * then fills defaults from CONFIGURATION and overwrites them with the saved CLIENT_PROFILE_CONFIG
 * rows and HTML pages. Saving walks the same map, and uploads local images referenced in the
 * confirmation HTML before storing it. A Firebird connection event and the launching process's
 * exit can both end the process through CloseProcess.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using Xceed.Wpf.Toolkit;
using System.Threading;
using Belsatra;
using System.IO;
using Belsatra.Model;
using System.Text;
using System.ComponentModel;
using Microsoft.Win32;
using hEmailDesigner;

namespace hGuestProfile
{
    public partial class MainWindow : Window
    {
        #region Attributes
        /// <summary>
        /// Base report id of the confirmation page; the stored CONFIGURATION_EMAIL row uses this
        /// value minus subHotelNo, so sub-hotel 2 reads and writes REPORT_ID -3.
        /// </summary>
        private const int RapportPageConfirmation = -1;
        /// <summary>
        /// Base report id of the legal-conditions page, offset the same way: sub-hotel 2 uses
        /// REPORT_ID -502. The two ranges stay apart for sub-hotel numbers 0 to 498, since they
        /// would meet only when the numbers differ by 499.
        /// </summary>
        private const int RapportLegalConditionConfirmation = -500;
        /// <summary>
        /// INTERFACE rows whose PROTOCOL equals this value count as the credit-card interface; any
        /// such row makes creditCardInterfaceActive true.
        /// </summary>
        private const int InterfaceCreditCard = 46;
        /// <summary>
        /// Created in Window_Loaded; every loader below goes through it, so nothing may read the
        /// database before that point.
        /// </summary>
        private Database database;
        private FieldsConfig fieldsConfig;
        private ProfileConfig profileConfig;
        private FooterConfig footerConfig;
        private WebPageConfig webPageConfig;
        private MingusWindow mingusConfig;
        private WebPageParametersConfig webPageParametersConfig;
        /// <summary>
        /// Saved rows for this sub-hotel; SaveCallback and IsDataModified reload it, so they
        /// compare against the current database rather than the copy read at load.
        /// </summary>
        private List<CLIENT_PROFILE_CONFIG> dbConfig;
        private List<INTERFACE> dbCreditCardInterface;
        /// <summary>
        /// Maps each stored FIELD_NAME to the tab that owns it; InitControls, SaveCallback and
        /// IsDataModified all go through it, so a field absent from this map is neither loaded nor
        /// saved.
        /// </summary>
        private Dictionary<string, TabInterface> keyValues;
        /// <summary>
        /// When false, paymentLinkActive is forced to "False" both when rows are applied in
        /// InitControls and when they are written in SaveCallback.
        /// </summary>
        public static bool creditCardInterfaceActive = false;
        /// <summary>
        /// Set from the UseLegalConditionTerm row; when false, legalConditions is forced to "False"
        /// on load and on save.
        /// </summary>
        public static bool useLegalConditionInterface = false;
        /// <summary>
        /// Lowercase marker searched in lowercased HTML by GetImageTagIndex, so an uppercase SRC="
        /// matches as well.
        /// </summary>
        private const string imageTag = "src=\"";
        /// <summary>
        /// Local temp paths the two logo downloads write to; wc_DownloadFileCompleted checks both
        /// after each download finishes.
        /// </summary>
        private string pathLogo;
        private string pathLogoHeader;
        /// <summary>
        /// Shared Firebird connection opened by OpenFirebirdConnection; its connection string is
        /// the base for the event subscription.
        /// </summary>
        static FirebirdSql.Data.FirebirdClient.FbConnection eventConnection;
        static FirebirdSql.Data.FirebirdClient.FbRemoteEvent connectionRemoteEvent;
        /// <summary>
        /// Invoked when the event check finds the user no longer connected; Window_Loaded sets it
        /// to CloseProcess.
        /// </summary>
        static EventHandler eventConnectionCallback;
        /// <summary>
        /// The static reference keeps the mutex from CreateNewMutex alive for the life of the
        /// process.
        /// </summary>
        private static System.Threading.Mutex mutex;
        /// <summary>
        /// Field names held by the two TimePicker controls; they skip SetFieldValue on load and are
        /// read with GetTimePikerFieldValue on save.
        /// </summary>
        private readonly string[] _timePikerStrings = { "minCheckInTime", "maxCheckInTime" };
        /// <summary>
        /// Gate for ToggleButton_Checked. It is false during construction and loading, and while
        /// that handler changes other buttons, so those IsChecked writes are not handled as clicks.
        /// </summary>
        private bool ExecuteEvent;
        #endregion

        /// <summary>
        /// Signature matching OpenPreview, the method handed to the two web page tabs.
        /// </summary>
        public delegate void OpenPreviewCallback(bool isConfirmationPreview);
        /// <summary>
        /// One instance bound to SaveCallback is given to every tab.
        /// </summary>
        public delegate void Save();

        #region Constructor
        /// <summary>
        /// Reads the launch parameters, which need at least 13 arguments with index 0 being the
        /// executable path. ExecuteEvent becomes true only after every argument converts; a
        /// conversion error throws out of the constructor.
        /// </summary>
        public MainWindow()
        {
            LormeRa.DesignTimeResourceLoader.LoadResources4DesignTime(this);
            this.InitializeComponent();
            ExecuteEvent = false;
            Style = FindResource("WindowStyle") as Style;

            string[] args = Environment.GetCommandLineArgs();
            if (System.Diagnostics.Debugger.IsAttached)
            {
                // Under a debugger a fixed 13-entry list replaces the command line, so the parsing
                // below can run without a launcher.
                args = new string[] { "", "dbserver.example:guestdb", "fr", "qaz1", "1", "0", "smtp.example", "2525", "mailuser.example", "<smtp-password>", "False", "workstation.example:CONSOLE", "9685" };
                WindowState = WindowState.Normal;
            }

            // When CreateNewMutex reports failure the process ends at once through
            // Environment.Exit in CloseProcess, so the constructor never returns in that branch.
            if (!LormeRa.Instance.CreateNewMutex(out mutex))
            {
                CloseProcess(null, null);
            }
            else if (args.Length < 13)
            {
                // Fixed bilingual text is used here because Traduction has not been loaded yet.
                MessageBoxWindow.Show("Cette application doit être démarrée par le logiciel Belsatra.\r\nThis application must be started by Belsatra software.", this, null, 0);
                CloseProcess(null, null);
            }
            else
            {
                dsn = args[1].Trim();
                language = args[2].Trim();
                // True only when the trimmed fourth argument equals the fixed literal exactly;
                // InitControls uses it to show or hide MingusButton.
                isMingusUser = args[3].Trim().Equals("qaz1");
                // Numbers are converted with the invariant culture, since the thread culture is
                // only changed later by LoadTraduction.
                userCode = Convert.ToInt32(args[4].Trim(), CultureInfo.InvariantCulture);
                subHotelNo = Convert.ToInt32(args[5].Trim(), CultureInfo.InvariantCulture);
                smtpServer = args[6].Trim();
                smtpPort = Convert.ToInt32(args[7].Trim(), CultureInfo.InvariantCulture);
                smtpUsername = args[8].Trim();
                smtpPassword = args[9].Trim();
                // Convert.ToBoolean accepts "True" or "False" in any case; any other text throws
                // out of the constructor.
                smtpSSL = Convert.ToBoolean(args[10].Trim(), CultureInfo.InvariantCulture);
                workstationName = args[11].Trim();
                // Id of the launching process, which WatchParentProcess watches for exit.
                pId = Convert.ToInt32(args[12].Trim(), CultureInfo.InvariantCulture);
                ExecuteEvent = true;
            }
        }
        #endregion
        private string dsn;
        private string language;
        public static bool isMingusUser;
        private int userCode;
        private int subHotelNo;
        private string smtpServer;
        private int smtpPort;
        private string smtpUsername;
        private string smtpPassword;
        private bool smtpSSL;
        private string workstationName;
        private int pId;

        #region Traduction
        /// <summary>
        /// Sets the language and culture, then the window title and the texts of every tab. It must
        /// run after Window_Loaded has created the database and all tabs, because it calls into
        /// each of them.
        /// </summary>
        private void LoadTraduction()
        {
            // Any language other than "fr" falls back to English texts, while LoadCountry and
            // GetLanguage still use the raw language value.
            if (this.language == "fr")
                Traduction.setLanguage("fr");
            else
                Traduction.setLanguage("en");

            Traduction.buildTraduction();
            // An empty culture name gives the invariant culture, so English runs with invariant
            // formats. DateTime.Parse in InitTimePikerControls runs later on this thread and
            // parses under this culture.
            CultureInfo culture = new CultureInfo(Traduction.language.Equals("fr") ? "fr-CA" : "");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            // A missing contact makes FirstOrDefault return null and the dereference throw; the
            // empty catch then leaves the title unchanged.
            try
            {
                CONTACT conctact = database.LoadAllObjects<CONTACT>(a => a.CONTACT_CODE == userCode).FirstOrDefault();
                this.Title = Traduction.Get("GuestProfileConfig") + " - " + conctact.FIRST_NAME.Trim() + " " + conctact.LAST_NAME.Trim();
            }
            catch
            {
            }

            SelectYourFieldsText.Text = Traduction.Get("SelectYourFieldsText");
            PersonalizeProfileText.Text = Traduction.Get("PersonalizeProfileText");
            FooterInformationText.Text = Traduction.Get("FooterInformationText");
            PersonalizeConfirmationText.Text = Traduction.Get("PersonalizeConfirmationText");
            PreviewButton.Content = Traduction.Get("PreviewButton");
            MingusButton.Content = Traduction.Get("MingusAccessButton");
            WebPageParametersConfigText.Text = Traduction.Get("WebPageParametersConfigText");

            fieldsConfig.LoadTraduction();
            profileConfig.LoadTraduction();
            footerConfig.LoadTraduction();
            webPageConfig.LoadTraduction();
            webPageParametersConfig.LoadTraduction();
            mingusConfig.LoadTraduction();
        }
        #endregion Traduction

        #region Default values
        /// <summary>
        /// Fills footer fields from CONFIGURATION before InitControls runs, so any saved row for
        /// the same field overwrites these defaults. A missing CONFIGURATION row throws to
        /// Window_Loaded's handler.
        /// </summary>
        private void InitDefaultValues()
        {
            CONFIGURATION configuration = database.LoadAllObjects<CONFIGURATION>(null).FirstOrDefault();

            bool adress1 = !String.IsNullOrWhiteSpace(configuration.HOTEL_ADDRESS_1);
            bool city = !String.IsNullOrWhiteSpace(configuration.HOTEL_CITY);
            bool province = !String.IsNullOrWhiteSpace(configuration.HOTEL_PROVINCE);
            bool postalCode = !String.IsNullOrWhiteSpace(configuration.HOTEL_POSTAL_CODE);
            bool country = !String.IsNullOrWhiteSpace(configuration.HOTEL_COUNTRY);

            // Address line 1 is trimmed only when present; a blank or null line starts the address
            // empty.
            string address = adress1 ? configuration.HOTEL_ADDRESS_1.Trim() : string.Empty;
            // Separators are added only between parts that exist. Example: address A, city C,
            // province P, no postal code and country K give "A", newline, "C, P", newline, then
            // the description that LoadCountry returns for K.
            if ((adress1) && (city || province || postalCode || country)) address += Environment.NewLine;
            if (city) address += configuration.HOTEL_CITY.Trim();
            if (city && province) address += ", ";
            if (province) address += configuration.HOTEL_PROVINCE.Trim();
            if ((city || province) && (postalCode || country)) address += Environment.NewLine;
            if (postalCode) address += configuration.HOTEL_POSTAL_CODE.Trim();
            // Postal code and country take separate lines, unlike city and province, which share
            // one.
            if (postalCode && country) address += Environment.NewLine;
            if (country) address += LoadCountry(this.language, configuration.HOTEL_COUNTRY);

            footerConfig.SetFieldValue("hotelAddress", address);
            footerConfig.SetFieldValue("hotelEmail", configuration.HOTEL_EMAIL);
            footerConfig.SetFieldValue("hotelFax", configuration.HOTEL_FAX_1);
            footerConfig.SetFieldValue("hotelTelephone", configuration.HOTEL_TELEPHONE_1);
            profileConfig.SetFieldValue("titleColor", "#000000");
            // Fills the transaction type list here, before InitControls applies the saved
            // PaymentLinkTransactionType value.
            mingusConfig.PopulatePaymentLinkTransactionTypeComboBox();
        }

        /// <summary>
        /// Returns the country's description in the given language from the COUNTRY row matching
        /// the stored value, or the stored value unchanged when no row matches.
        /// </summary>
        private string LoadCountry(string languageCode, string country)
        {
            COUNTRY dbCountry = database.LoadAllObjects<COUNTRY>(a => a.COUNTRY1 == country).FirstOrDefault();
            if (dbCountry != null)
            {
                // && binds tighter than ||, so English always gets description 1, and French or
                // Spanish fall back to it when their own description is blank. Any other language
                // code leaves the stored value unchanged even when a row matches.
                if (languageCode == "en" || languageCode == "fr" && string.IsNullOrWhiteSpace(dbCountry.HOTEL_DESCRIPTION_2) || languageCode == "es" && string.IsNullOrWhiteSpace(dbCountry.HOTEL_DESCRIPTION_3))
                    country = dbCountry.HOTEL_DESCRIPTION_1;
                else if (languageCode == "fr")
                    country = dbCountry.HOTEL_DESCRIPTION_2;
                else if (languageCode == "es")
                    country = dbCountry.HOTEL_DESCRIPTION_3;
            }
            return country;
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Applies saved rows to the tabs, loads the two HTML pages and starts the logo downloads.
        /// Each row has its own catch, so a bad row or a name missing from keyValues skips only
        /// that row; a null dbConfig ends the whole step in the outer catch.
        /// </summary>
        private void InitControls()
        {
            try
            {
                MingusButton.Visibility = isMingusUser ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                int i = 0;
                try
                {
                    // Single throws when the row is absent or duplicated, and the catch turns that
                    // into false; otherwise the value must equal bool.ToString(), which is "True".
                    useLegalConditionInterface = dbConfig.Single(x => x.FIELD_NAME == "UseLegalConditionTerm").FIELD_VALUE == true.ToString();
                }
                catch (Exception)
                {
                    useLegalConditionInterface = false;
                }
                // OrderBy puts rows with a null SORT_ORDER first. The counter i renumbers only
                // fieldsConfig rows that have a sort order, so stored orders 5, 9 and 12 become 0,
                // 1 and 2 and keep their relative order.
                foreach (CLIENT_PROFILE_CONFIG dbConfigLine in dbConfig.OrderBy(d => d.SORT_ORDER))
                {
                    try
                    {
                        if (_timePikerStrings.Contains(dbConfigLine.FIELD_NAME))
                        {
                            try
                            {
                                // Parse failures are handled inside InitTimePikerControls; this
                                // catch covers any other error it raises.
                                this.InitTimePikerControls(dbConfigLine.FIELD_NAME, dbConfigLine.FIELD_VALUE);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // The stored value is replaced with "False" when its interface is
                            // inactive, matching the same override in SaveCallback.
                            if (dbConfigLine.FIELD_NAME == "paymentLinkActive" && !creditCardInterfaceActive)
                                keyValues[dbConfigLine.FIELD_NAME].SetFieldValue(dbConfigLine.FIELD_NAME, false.ToString());
                            else if (dbConfigLine.FIELD_NAME == "legalConditions" && !useLegalConditionInterface)
                                keyValues[dbConfigLine.FIELD_NAME].SetFieldValue(dbConfigLine.FIELD_NAME, false.ToString());
                            else
                                keyValues[dbConfigLine.FIELD_NAME].SetFieldValue(dbConfigLine.FIELD_NAME, dbConfigLine.FIELD_VALUE);

                            // Reference equality picks out the rows owned by fieldsConfig, the
                            // only tab with a sort order.
                            if (keyValues[dbConfigLine.FIELD_NAME] == this.fieldsConfig && dbConfigLine.SORT_ORDER != null)
                            {
                                this.fieldsConfig.SetFieldSortOrder(dbConfigLine.FIELD_NAME, i);
                                i++;
                            }
                        }
                    }
                    catch { }
                }

                // LoadBodyHtml skips empty slots, so later slots move down: a blank first slot and
                // a filled second slot load the second slot's HTML into bodyHtml1.
                int j = 0;
                foreach (string bodyHtml in LoadBodyHtml(RapportPageConfirmation))
                    webPageConfig.SetFieldValue("bodyHtml" + (j++ + 1).ToString(CultureInfo.InvariantCulture), bodyHtml);

                int k = 0;
                foreach (string bodyHtml in LoadBodyHtml(RapportLegalConditionConfirmation))
                    webPageParametersConfig.SetFieldValue("bodyHtml" + (k++ + 1).ToString(CultureInfo.InvariantCulture), bodyHtml);

                // On the image server a logo is named serialNumber, "/", the CRC32 of its stored
                // name in ASCII, then its extension. The local copy keeps the stored name under
                // the temp folder.
                ImageLinkConfig imageLinkConfig = GetImageLinkConfig();
                try
                {
                    string fileName = profileConfig.GetFieldValue("logo");
                    string newFileName = Convert.ToString(imageLinkConfig.serialNumber, CultureInfo.InvariantCulture) + "/" + Convert.ToString(LormeRa.CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes(fileName))), CultureInfo.InvariantCulture) + Path.GetExtension(fileName);
                    pathLogo = Path.GetTempPath() + fileName;
                    System.Net.WebClient wc = new System.Net.WebClient();
                    wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                    // Relative Uri resolution appends newFileName to downloadUrl only because
                    // GetImageLinkConfig ends that URL with a slash; without it the last path
                    // segment would be replaced.
                    wc.DownloadFileAsync(new Uri(new Uri(imageLinkConfig.downloadUrl), newFileName), pathLogo);
                }
                catch { }

                try
                {
                    string fileName = profileConfig.GetFieldValue("logoHeader");
                    string newFileName = Convert.ToString(imageLinkConfig.serialNumber, CultureInfo.InvariantCulture) + "/" + Convert.ToString(LormeRa.CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes(fileName))), CultureInfo.InvariantCulture) + Path.GetExtension(fileName);
                    pathLogoHeader = Path.GetTempPath() + fileName;
                    System.Net.WebClient wc = new System.Net.WebClient();
                    // Both downloads share wc_DownloadFileCompleted, which inspects both paths
                    // every time it runs.
                    wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                    wc.DownloadFileAsync(new Uri(new Uri(imageLinkConfig.downloadUrl), newFileName), pathLogoHeader);
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// With no arguments, only visibility and the fallback values are applied; with a
        /// time-picker field name, the stored text is parsed into that picker. InitControls calls
        /// it once per time row and Window_Loaded once more at the end.
        /// </summary>
        private void InitTimePikerControls(string fileName = "", string fileVal = "")
        {
            TimePicker minCheckInTime = this.fieldsConfig.minCheckInTime;
            TimePicker maxCheckInTime = this.fieldsConfig.maxCheckInTime;
            System.Windows.Controls.Label maxCheckInTimeLabel = this.fieldsConfig.maxCheckInTimeLabel;
            // The chained assignment gives every time control and the panel the same visibility:
            // visible when checkInTime reads "TRUE" in any case, hidden otherwise.
            maxCheckInTime.Visibility = maxCheckInTimeLabel.Visibility = minCheckInTime.Visibility = maxCheckInTimeLabel.Visibility = this.fieldsConfig.minCheckInTimeLabel.Visibility = this.fieldsConfig.StackPanelTimePiker.Visibility = this.fieldsConfig.GetFieldValue("checkInTime").ToUpperInvariant() == "TRUE" ? Visibility.Visible : Visibility.Hidden;


            try
            {
                if (fileName == this._timePikerStrings[0])
                {
                    // Parsed under the thread culture set by LoadTraduction; text that fails to
                    // parse leaves the picker unchanged through the empty catch.
                    this.fieldsConfig.minCheckInTime.Value = DateTime.Parse(fileVal);
                }
                if (fileName == this._timePikerStrings[1])
                {
                    this.fieldsConfig.maxCheckInTime.Value = DateTime.Parse(fileVal);
                }
            }
            catch (Exception)
            {

            }

            // An unset picker gets the widest bound, so the minimum becomes DateTime.MinValue and
            // the maximum DateTime.MaxValue.
            if (!this.fieldsConfig.minCheckInTime.Value.HasValue)
            {
                this.fieldsConfig.minCheckInTime.Value = DateTime.MinValue;
            }
            if (!this.fieldsConfig.maxCheckInTime.Value.HasValue)
            {
                this.fieldsConfig.maxCheckInTime.Value = DateTime.MaxValue;
            }
        }


        /// <summary>
        /// Opens the hotel's web form in preview mode through a temporary batch file started on a
        /// separate thread. An empty url field only shows a message, and any error is shown with
        /// its details.
        /// </summary>
        private void OpenPreview(bool isConfirmationPreview)
        {
            try
            {
                if (mingusConfig.GetFieldValue("url") == "")
                {
                    MessageBoxWindow.Show(Traduction.Get("OpenWebSiteNoURL"), this);
                }
                else
                {
                    CONFIGURATION configuration = database.LoadAllObjects<CONFIGURATION>(null).FirstOrDefault();
                    // The URL carries the encrypted serial number as hId, plus hPreview=True, and
                    // hPreviewConfirmation=True for the confirmation preview. After path encoding,
                    // quotes become %22 and every % is doubled, because a batch file reads %% as
                    // one literal percent sign.
                    string argument = "explorer.exe \"" + System.Web.HttpUtility.UrlPathEncode(mingusConfig.GetFieldValue("url") + "?hId=" + new LormeRa.MingusRef().BFEncrypt(Convert.ToString(configuration.SERIAL_NUMBER, CultureInfo.InvariantCulture)) + "&hPreview=True" + (isConfirmationPreview ? "&hPreviewConfirmation=True" : string.Empty)).Replace("\"", "%22").Replace("%", "%%") + "\"";
                    // A new Guid per call gives each preview its own script file in the temp
                    // folder.
                    string fileName = Path.GetTempPath() + Guid.NewGuid().ToString() + ".bat";
                    File.WriteAllText(fileName, argument);

                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.CreateNoWindow = true;
                    proc.StartInfo.UseShellExecute = false;
                    proc.StartInfo.FileName = fileName;

                    // The process starts on a separate foreground STA thread, so the UI thread
                    // does not wait for it.
                    var thread = new System.Threading.Thread(() => proc.Start());
                    thread.IsBackground = false;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBoxWindow.Show(Traduction.Get("OpenWebSiteError") + Environment.NewLine + ex.ToString(), this);
            }
        }

        /// <summary>
        /// Builds the tabs and loads everything in a fixed order. ExecuteEvent stays false
        /// throughout so toggle handlers ignore the setup, and any exception shows one error
        /// message while the window stays open.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ExecuteEvent = false;
            try
            {
                // The session watch and the parent-process watch start before the database is
                // touched; both end the process through CloseProcess.
                SubscribeToConnectionEvents(new System.EventHandler(CloseProcess));
                WatchParentProcess(pId);
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                this.database = new Database();
                this.database.SetConnectionString(new LormeRa.ConnectionString(new LormeRa.RegistryManagement()).GetFromDSN(dsn, "BELSATRA", "<db-password>"));

                // One Save delegate is shared by all tabs, so a save from any tab runs
                // SaveCallback for the whole window.
                Save save = new Save(SaveCallback);
                this.fieldsConfig = new FieldsConfig(save);
                this.profileConfig = new ProfileConfig(save, subHotelNo);
                this.footerConfig = new FooterConfig(save);
                this.webPageConfig = new WebPageConfig(save, OpenPreview, LoadLanguages());
                // mingusConfig is a separate window shown by MingusButton_Click, so it is not
                // added to MainGrid.
                this.mingusConfig = new MingusWindow(save, GetUserList());
                this.webPageParametersConfig = new WebPageParametersConfig(save, OpenPreview, LoadLanguages());
                this.MainGrid.Children.Add(this.fieldsConfig);
                this.MainGrid.Children.Add(this.profileConfig);
                this.MainGrid.Children.Add(this.footerConfig);
                this.MainGrid.Children.Add(this.webPageConfig);
                this.MainGrid.Children.Add(this.webPageParametersConfig);

                // Several keys map to the same tab; each tab answers GetFieldValue and
                // SetFieldValue for the key it receives.
                keyValues = new Dictionary<string, TabInterface>();
                keyValues["hotelAddress"] = footerConfig;
                keyValues["hotelTelephone"] = footerConfig;
                keyValues["hotelFax"] = footerConfig;
                keyValues["hotelEmail"] = footerConfig;
                keyValues["hotelTwitter"] = footerConfig;
                keyValues["hotelLinkedIn"] = footerConfig;
                keyValues["hotelFacebook"] = footerConfig;
                keyValues["hotelFoursquare"] = footerConfig;
                keyValues["titleColor"] = profileConfig;
                keyValues["logo"] = profileConfig;
                keyValues["logoHeader"] = profileConfig;
                keyValues["address"] = fieldsConfig;
                keyValues["address2"] = fieldsConfig;
                keyValues["birthDate"] = fieldsConfig;
                keyValues["checkInTime"] = fieldsConfig;
                keyValues["city"] = fieldsConfig;
                keyValues["country"] = fieldsConfig;
                keyValues["currency"] = fieldsConfig;
                keyValues["email"] = fieldsConfig;
                keyValues["emailOptIn"] = fieldsConfig;
                keyValues["fax"] = fieldsConfig;
                keyValues["immatriculation"] = fieldsConfig;
                keyValues["language"] = fieldsConfig;
                keyValues["name"] = fieldsConfig;
                keyValues["postalCode"] = fieldsConfig;
                keyValues["province"] = fieldsConfig;
                keyValues["salutation"] = fieldsConfig;
                keyValues["sex"] = fieldsConfig;
                keyValues["telephone"] = fieldsConfig;
                keyValues["telephone2"] = fieldsConfig;
                keyValues["telephoneExtension"] = fieldsConfig;
                keyValues["vehicleBrand"] = fieldsConfig;
                keyValues["webSite"] = fieldsConfig;
                keyValues["minCheckInTime"] = fieldsConfig;
                keyValues["maxCheckInTime"] = fieldsConfig;
                keyValues["paymentLinkActive"] = fieldsConfig;
                keyValues["legalConditions"] = fieldsConfig;

                keyValues["userCode"] = mingusConfig;
                keyValues["url"] = mingusConfig;
                keyValues["PaymentLinkTransactionType"] = mingusConfig;
                keyValues["PaymentLinkUseBase64"] = mingusConfig;
                keyValues["UseLegalConditionTerm"] = mingusConfig;
                keyValues["SurlServiceApiKey"] = mingusConfig;

                keyValues["PaymentLinkRedirectionUrl"] = webPageParametersConfig;

                // Order matters: texts need the tabs, InitControls needs dbConfig and
                // creditCardInterfaceActive, and InitDefaultValues must run before InitControls so
                // saved rows win over the defaults.
                LoadTraduction();
                dbConfig = GetProfileConfig();
                dbCreditCardInterface = GetcreditCardInterfaceStatus();
                // A single row with the credit-card protocol is enough to turn the interface on.
                creditCardInterfaceActive = dbCreditCardInterface.Count() > 0 ? true : false;
                InitDefaultValues();
                InitControls();
                // The parameterless call applies the final visibility and the Min/Max fallbacks
                // even when no time rows were saved.
                InitTimePikerControls();
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                MessageBoxWindow.Show(Traduction.Get("UnknownError") + Environment.NewLine + ex.ToString(), this);
            }
            ExecuteEvent = true;
        }

        /// <summary>
        /// Runs after each logo download; a file is used only when it exists and is not empty, so a
        /// failed download leaves the profile tab's path as it was.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (File.Exists(pathLogo) && new FileInfo(pathLogo).Length > 0)
                    profileConfig.SetLogoPath(pathLogo);
                if (File.Exists(pathLogoHeader) && new FileInfo(pathLogoHeader).Length > 0)
                    profileConfig.SetLogoHeaderPath(pathLogoHeader);
            }
            catch { }
        }
        #endregion Initialization

        #region Button actions
        /// <summary>
        /// Makes the five toggle buttons behave as one choice: the pressed button shows its panel,
        /// hides the other four and unchecks their buttons.
        /// </summary>
        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            if (!ExecuteEvent) return;
            // Pressing the button of the panel already shown keeps it checked and changes nothing
            // else.
            if (sender == FieldsConfigToggleButton && this.fieldsConfig.Visibility == Visibility.Visible || sender == ProfileConfigToggleButton && this.profileConfig.Visibility == Visibility.Visible || sender == FooterConfigToggleButton && this.footerConfig.Visibility == Visibility.Visible || sender == WebPageConfigToggleButton && this.webPageConfig.Visibility == Visibility.Visible || sender == WebPageParametersConfigToggleButton && webPageParametersConfig.Visibility == Visibility.Visible)
            {
                ((ToggleButton)sender).IsChecked = true;
                return;
            }
            // Blocked while the other buttons change, so those IsChecked writes are not handled as
            // clicks.
            this.ExecuteEvent = false;
            if (sender == FieldsConfigToggleButton)
            {
                this.fieldsConfig.Visibility = Visibility.Visible;
                this.profileConfig.Visibility = Visibility.Hidden;
                this.footerConfig.Visibility = Visibility.Hidden;
                this.webPageConfig.Visibility = Visibility.Hidden;
                this.webPageParametersConfig.Visibility = Visibility.Hidden;
                ProfileConfigToggleButton.IsChecked = false;
                FooterConfigToggleButton.IsChecked = false;
                WebPageConfigToggleButton.IsChecked = false;
                WebPageParametersConfigToggleButton.IsChecked = false;
            }
            else if (sender == ProfileConfigToggleButton)
            {
                this.fieldsConfig.Visibility = Visibility.Hidden;
                this.profileConfig.Visibility = Visibility.Visible;
                this.footerConfig.Visibility = Visibility.Hidden;
                this.webPageConfig.Visibility = Visibility.Hidden;
                this.webPageParametersConfig.Visibility = Visibility.Hidden;
                FieldsConfigToggleButton.IsChecked = false;
                FooterConfigToggleButton.IsChecked = false;
                WebPageConfigToggleButton.IsChecked = false;
                WebPageParametersConfigToggleButton.IsChecked = false;
            }
            else if (sender == FooterConfigToggleButton)
            {
                this.fieldsConfig.Visibility = Visibility.Hidden;
                this.profileConfig.Visibility = Visibility.Hidden;
                this.footerConfig.Visibility = Visibility.Visible;
                this.webPageConfig.Visibility = Visibility.Hidden;
                this.webPageParametersConfig.Visibility = Visibility.Hidden;
                FieldsConfigToggleButton.IsChecked = false;
                ProfileConfigToggleButton.IsChecked = false;
                WebPageConfigToggleButton.IsChecked = false;
                WebPageParametersConfigToggleButton.IsChecked = false;
            }
            else if (sender == WebPageConfigToggleButton)
            {
                this.fieldsConfig.Visibility = Visibility.Hidden;
                this.profileConfig.Visibility = Visibility.Hidden;
                this.footerConfig.Visibility = Visibility.Hidden;
                this.webPageConfig.Visibility = Visibility.Visible;
                this.webPageParametersConfig.Visibility = Visibility.Hidden;
                FieldsConfigToggleButton.IsChecked = false;
                ProfileConfigToggleButton.IsChecked = false;
                FooterConfigToggleButton.IsChecked = false;
                WebPageParametersConfigToggleButton.IsChecked = false;
            }
            else if (sender == WebPageParametersConfigToggleButton)
            {
                this.fieldsConfig.Visibility = Visibility.Hidden;
                this.profileConfig.Visibility = Visibility.Hidden;
                this.footerConfig.Visibility = Visibility.Hidden;
                this.webPageConfig.Visibility = Visibility.Hidden;
                this.webPageParametersConfig.Visibility = Visibility.Visible;
                FieldsConfigToggleButton.IsChecked = false;
                ProfileConfigToggleButton.IsChecked = false;
                FooterConfigToggleButton.IsChecked = false;
                WebPageConfigToggleButton.IsChecked = false;
            }
            this.ExecuteEvent = true;
        }

        private void PreviewButton_Click(object sender, RoutedEventArgs e)
        {
            OpenPreview(false);
        }

        /// <summary>
        /// Opens TestWindow with the preview URL, the hotel's email and name, and the SMTP settings
        /// from the command line; any error is swallowed without a message.
        /// </summary>
        private void TestButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CONFIGURATION configuration = database.LoadAllObjects<CONFIGURATION>(null).FirstOrDefault();
                // Builds the same URL as OpenPreview without the confirmation flag, but escapes
                // quotes with a backslash instead of %22 before doubling every %.
                string url = System.Web.HttpUtility.UrlPathEncode(mingusConfig.GetFieldValue("url") + "?hId=" + new LormeRa.MingusRef().BFEncrypt(Convert.ToString(configuration.SERIAL_NUMBER, CultureInfo.InvariantCulture)) + "&hPreview=True").Replace("\"", "\\\"").Replace("%", "%%");
                TestWindow testWindow = new TestWindow(url, configuration.HOTEL_EMAIL, configuration.HOTEL_NAME, this.smtpServer, this.smtpPort, this.smtpUsername, this.smtpPassword, this.smtpSSL);
                testWindow.Owner = this;
                testWindow.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// ShowDialog throws in some states, for example when the window is already visible; the
        /// catch then only makes it visible.
        /// </summary>
        private void MingusButton_Click(object sender, RoutedEventArgs e)
        {
            mingusConfig.Owner = this;
            try
            {
                mingusConfig.ShowDialog();
            }
            catch
            {
                mingusConfig.Visibility = Visibility.Visible;
            }
        }
        #endregion Button actions

        #region Database
        /// <summary>
        /// Offers to save when IsDataModified reports a change. Save runs SaveCallback and closes
        /// even if saving failed; any answer other than Save or Do not save keeps the window open.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (IsDataModified())
            {
                System.Windows.Controls.Button doNotSave = new System.Windows.Controls.Button() { Content = Traduction.Get("DoNotSave") };
                System.Windows.Controls.Button cancel = new System.Windows.Controls.Button() { Content = Traduction.Get("Cancel") };
                System.Windows.Controls.Button save = new System.Windows.Controls.Button() { Content = Traduction.Get("SAVE") };
                System.Windows.Controls.Button buttonClicked = MessageBoxWindow.Show(Traduction.Get("SaveWarning"), this, new System.Windows.Controls.Button[] { doNotSave, cancel, save });

                if (buttonClicked == save)
                {
                    this.SaveCallback();
                }
                else if (buttonClicked != doNotSave)
                {
                    // Cancelling the event keeps the main window and also leaves mingusConfig
                    // open.
                    e.Cancel = true;
                    return;
                }
            }
            // The separate mingusConfig window is closed together with the main one, after Stop is
            // set on it.
            mingusConfig.Stop = true;
            mingusConfig.Close();
        }

        /// <summary>
        /// Returns null, after showing the error, when the load fails; callers then fail inside
        /// their own catch blocks.
        /// </summary>
        private List<CLIENT_PROFILE_CONFIG> GetProfileConfig()
        {
            List<CLIENT_PROFILE_CONFIG> configurationValues = null;
            try
            {
                configurationValues = database.LoadAllObjects<CLIENT_PROFILE_CONFIG>(a => a.HOTEL_NO == subHotelNo);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Can't load DB:" + Environment.NewLine + ex.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return configurationValues;
        }

        /// <summary>
        /// Unlike its neighbours this query has no catch, so a failure reaches Window_Loaded's
        /// handler.
        /// </summary>
        private List<INTERFACE> GetcreditCardInterfaceStatus()
        {
            List<INTERFACE> creditCardInterfaceStatus = null;
            creditCardInterfaceStatus = database.LoadAllObjects<INTERFACE>(a => a.PROTOCOL == InterfaceCreditCard);
            return creditCardInterfaceStatus;
        }
        /// <summary>
        /// Contacts with CONTACT_TYPE 32, passed to MingusWindow as its user list; null when the
        /// load fails.
        /// </summary>
        private List<CONTACT> GetUserList()
        {
            List<CONTACT> users = null;
            try
            {
                users = database.LoadAllObjects<CONTACT>(a => a.CONTACT_TYPE == 32);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Can't load DB:" + Environment.NewLine + ex.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return users;
        }

        /// <summary>
        /// Collects up to four customer languages in slot order, keyed by code, with names in the
        /// UI language. Any failure, such as a code with no LANGUAGE_CODE row or the same code in
        /// two slots, stops the loop and returns the entries added so far.
        /// </summary>
        private Dictionary<string, string> LoadLanguages()
        {
            Dictionary<string, string> languages = new Dictionary<string, string>();
            try
            {
                CONFIGURATION configuration = database.LoadAllObjects<CONFIGURATION>(null).FirstOrDefault();
                if (!String.IsNullOrWhiteSpace(configuration.CUSTOMER_LANGUAGE_1))
                {
                    LANGUAGE_CODE languageCode = database.LoadAllObjects<LANGUAGE_CODE>(a => a.LANGUAGE_CODE1 == configuration.CUSTOMER_LANGUAGE_1).FirstOrDefault();
                    languages.Add(languageCode.LANGUAGE_CODE1, GetLanguage(languageCode));
                }
                if (!String.IsNullOrWhiteSpace(configuration.CUSTOMER_LANGUAGE_2))
                {
                    LANGUAGE_CODE languageCode = database.LoadAllObjects<LANGUAGE_CODE>(a => a.LANGUAGE_CODE1 == configuration.CUSTOMER_LANGUAGE_2).FirstOrDefault();
                    languages.Add(languageCode.LANGUAGE_CODE1, GetLanguage(languageCode));
                }
                if (!String.IsNullOrWhiteSpace(configuration.CUSTOMER_LANGUAGE_3))
                {
                    LANGUAGE_CODE languageCode = database.LoadAllObjects<LANGUAGE_CODE>(a => a.LANGUAGE_CODE1 == configuration.CUSTOMER_LANGUAGE_3).FirstOrDefault();
                    languages.Add(languageCode.LANGUAGE_CODE1, GetLanguage(languageCode));
                }
                if (!String.IsNullOrWhiteSpace(configuration.CUSTOMER_LANGUAGE_4))
                {
                    LANGUAGE_CODE languageCode = database.LoadAllObjects<LANGUAGE_CODE>(a => a.LANGUAGE_CODE1 == configuration.CUSTOMER_LANGUAGE_4).FirstOrDefault();
                    languages.Add(languageCode.LANGUAGE_CODE1, GetLanguage(languageCode));
                }
            }
            catch { }
            return languages;
        }

        /// <summary>
        /// Returns the non-empty HTML bodies of the page for this sub-hotel in slot order, decoded
        /// with Encoding.Default as SaveCallback encodes them; any failure returns what was read so
        /// far.
        /// </summary>
        private List<string> LoadBodyHtml(int reportId = RapportPageConfirmation)
        {
            List<string> bodyHtmlList = new List<string>();
            CONFIGURATION_EMAIL configurationEmail;
            try
            {
                // For sub-hotel 3 the confirmation page is REPORT_ID -4 and the legal-conditions
                // page is -503.
                configurationEmail = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == reportId - this.subHotelNo).FirstOrDefault();
                if (configurationEmail != null)
                {
                    if (configurationEmail.BODY_LANGUAGE_HTML_1 != null && configurationEmail.BODY_LANGUAGE_HTML_1.Length > 0)
                        bodyHtmlList.Add(Encoding.Default.GetString(configurationEmail.BODY_LANGUAGE_HTML_1));
                    if (configurationEmail.BODY_LANGUAGE_HTML_2 != null && configurationEmail.BODY_LANGUAGE_HTML_2.Length > 0)
                        bodyHtmlList.Add(Encoding.Default.GetString(configurationEmail.BODY_LANGUAGE_HTML_2));
                    if (configurationEmail.BODY_LANGUAGE_HTML_3 != null && configurationEmail.BODY_LANGUAGE_HTML_3.Length > 0)
                        bodyHtmlList.Add(Encoding.Default.GetString(configurationEmail.BODY_LANGUAGE_HTML_3));
                    if (configurationEmail.BODY_LANGUAGE_HTML_4 != null && configurationEmail.BODY_LANGUAGE_HTML_4.Length > 0)
                        bodyHtmlList.Add(Encoding.Default.GetString(configurationEmail.BODY_LANGUAGE_HTML_4));
                }
            }
            catch { }
            return bodyHtmlList;
        }

        /// <summary>
        /// English gives NAME_1, French NAME_2 and every other language NAME_3; the comparison
        /// ignores case and surrounding spaces.
        /// </summary>
        public string GetLanguage(LANGUAGE_CODE languageCode)
        {
            if (this.language.ToUpperInvariant().Trim() == "en".ToUpperInvariant().Trim())
                return languageCode.NAME_1;
            else if (this.language.ToUpperInvariant().Trim() == "fr".ToUpperInvariant().Trim())
                return languageCode.NAME_2;
            return languageCode.NAME_3;
        }

        /// <summary>
        /// Gathers the FTP upload and download settings. Fields are filled in order inside one try,
        /// so a failure keeps the defaults for every field not yet set; for example, an invalid
        /// FTP_UPLOAD_URL leaves only the serial number filled.
        /// </summary>
        public ImageLinkConfig GetImageLinkConfig()
        {
            ImageLinkConfig imageLinkConfig = new ImageLinkConfig(0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, 102400, string.Empty);

            try
            {
                CONFIGURATION configuration = database.LoadAllObjects<CONFIGURATION>(null).FirstOrDefault();
                CONTACT contact = database.LoadAllObjects<CONTACT>(a => a.CONTACT_CODE == userCode).FirstOrDefault();
                CONFIGURATION_FTP_IMAGE configurationFTPImage = database.LoadAllObjects<CONFIGURATION_FTP_IMAGE>(null).FirstOrDefault();
                LormeRa.MingusRef mRef = new LormeRa.MingusRef();
                imageLinkConfig.serialNumber = configuration.SERIAL_NUMBER;
                Uri ftpUploadUrl = new Uri(configurationFTPImage.FTP_UPLOAD_URL);
                // For an upload URL whose path is /img, the domain is its host and the directory
                // becomes "/img/".
                imageLinkConfig.uploadDomain = ftpUploadUrl.DnsSafeHost;
                imageLinkConfig.uploadDirectory = ftpUploadUrl.AbsolutePath;
                AddTrailingSlash(ref imageLinkConfig.uploadDirectory);
                // Credentials are stored encrypted and decrypted here with MingusRef.
                imageLinkConfig.userName = mRef.BFDecrypt(configurationFTPImage.FTP_USERNAME);
                imageLinkConfig.password = mRef.BFDecrypt(configurationFTPImage.FTP_PASSWORD);
                // Only an FTP_SSL value of exactly 1 turns SSL on.
                imageLinkConfig.isSSL = configurationFTPImage.FTP_SSL == 1;
                imageLinkConfig.downloadUrl = configurationFTPImage.DOWNLOAD_URL;
                AddTrailingSlash(ref imageLinkConfig.downloadUrl);
                imageLinkConfig.maxFileSize = (int)configurationFTPImage.MAX_IMAGE_SIZE;
                imageLinkConfig.contactName = contact.FIRST_NAME + " " + contact.LAST_NAME;
            }
            catch (Exception) { }
            return imageLinkConfig;
        }

        /// <summary>
        /// Appends "/" unless the string is empty or already ends with one: "a/b" becomes "a/b/",
        /// while "" stays "".
        /// </summary>
        private static void AddTrailingSlash(ref string url)
        {
            if (url.Length > 0 && url[url.Length - 1] != '/')
                url = url + "/";
        }

        /// <summary>
        /// Writes every keyValues field, then the two HTML pages, and calls SaveChanges once at the
        /// end. Images are uploaded before the confirmation page is written, so the stored HTML
        /// holds the rewritten links. All rows share one timestamp, and any exception shows the
        /// error instead of the success message.
        /// </summary>
        private void SaveCallback()
        {
            DateTime now = DateTime.Now;
            try
            {
                dbConfig = GetProfileConfig();
                foreach (KeyValuePair<string, TabInterface> keyValue in keyValues)
                {
                    // Existing rows are flagged IsModified; a field with no row gets a new row for
                    // this sub-hotel.
                    CLIENT_PROFILE_CONFIG oldValue = dbConfig.Where(a => a.HOTEL_NO == subHotelNo && a.FIELD_NAME == keyValue.Key).FirstOrDefault();

                    if (oldValue != null)
                    {
                        oldValue.IsModified = true;
                    }
                    else
                    {
                        oldValue = new CLIENT_PROFILE_CONFIG() { HOTEL_NO = subHotelNo, FIELD_NAME = keyValue.Key };
                    }

                    try
                    {
                        // Time pickers are saved as the text of their value; any read error stores
                        // "False" instead.
                        oldValue.FIELD_VALUE = this._timePikerStrings.Contains(keyValue.Key) ? this.fieldsConfig.GetTimePikerFieldValue(keyValue.Key).ToString() : keyValue.Value.GetFieldValue(keyValue.Key);
                    }
                    catch (Exception)
                    {
                        oldValue.FIELD_VALUE = false.ToString();
                    }
                    // Same overrides as InitControls, so a disabled interface's flag is always
                    // stored as "False".
                    if (oldValue.FIELD_NAME == "paymentLinkActive" && creditCardInterfaceActive == false)
                        oldValue.FIELD_VALUE = false.ToString();
                    if (oldValue.FIELD_NAME == "legalConditions" && useLegalConditionInterface == false)
                        oldValue.FIELD_VALUE = false.ToString();
                    oldValue.CREATED_BY = userCode;
                    oldValue.CREATED_DATE = now;
                    oldValue.CREATED_TIME = now;
                    // Only fieldsConfig fields get a sort order; other rows keep their existing
                    // SORT_ORDER, which is null for new rows.
                    if (keyValue.Value == fieldsConfig)
                        oldValue.SORT_ORDER = fieldsConfig.GetFieldSortOrder(keyValue.Key);

                    database.SaveObject<CLIENT_PROFILE_CONFIG>(oldValue, false);
                }

                UploadImages();
                //Save page confirmation HTML
                CONFIGURATION_EMAIL confirmationPage = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == RapportPageConfirmation - this.subHotelNo).FirstOrDefault();
                if (confirmationPage != null)
                {
                    confirmationPage.BODY_LANGUAGE_HTML_1 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml1"));
                    confirmationPage.BODY_LANGUAGE_HTML_2 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml2"));
                    confirmationPage.BODY_LANGUAGE_HTML_3 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml3"));
                    confirmationPage.BODY_LANGUAGE_HTML_4 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml4"));
                }
                else
                {
                    confirmationPage = new CONFIGURATION_EMAIL() { REPORT_ID = RapportPageConfirmation - this.subHotelNo, BODY_LANGUAGE_HTML_1 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml1")), BODY_LANGUAGE_HTML_2 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml2")), BODY_LANGUAGE_HTML_3 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml3")), BODY_LANGUAGE_HTML_4 = Encoding.Default.GetBytes(webPageConfig.GetFieldValue("bodyHtml4")) };
                }
                database.SaveObject<CLIENT_PROFILE_CONFIG>(confirmationPage, false);

                //Save page LegalCondition
                CONFIGURATION_EMAIL legalCoditionPage = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == RapportLegalConditionConfirmation - this.subHotelNo).FirstOrDefault();
                if (legalCoditionPage != null)
                {
                    legalCoditionPage.BODY_LANGUAGE_HTML_1 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml1"));
                    legalCoditionPage.BODY_LANGUAGE_HTML_2 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml2"));
                    legalCoditionPage.BODY_LANGUAGE_HTML_3 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml3"));
                    legalCoditionPage.BODY_LANGUAGE_HTML_4 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml4"));
                }
                else
                {
                    legalCoditionPage = new CONFIGURATION_EMAIL() { REPORT_ID = RapportLegalConditionConfirmation - this.subHotelNo, BODY_LANGUAGE_HTML_1 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml1")), BODY_LANGUAGE_HTML_2 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml2")), BODY_LANGUAGE_HTML_3 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml3")), BODY_LANGUAGE_HTML_4 = Encoding.Default.GetBytes(webPageParametersConfig.GetFieldValue("bodyHtml4")) };
                }
                database.SaveObject<CLIENT_PROFILE_CONFIG>(legalCoditionPage, false);

                // The success message appears only after SaveChanges returns without an exception.
                database.SaveChanges();
                MessageBoxWindow.Show(Traduction.Get("SaveSuccess"), this);
            }
            catch (Exception ex)
            {
                MessageBoxWindow.Show(Traduction.Get("SaveError") + Environment.NewLine + ex.ToString(), this, null, 15);
            }
        }

        /// <summary>
        /// Returns true when any keyValues field or sort order differs from the database, or when
        /// the confirmation page differs. Any exception counts as modified, so the save prompt
        /// still appears.
        /// </summary>
        private bool IsDataModified()
        {
            // Setting a flag if anything was modified
            bool isModified = false;

            try
            {
                //Load in DB configuration
                dbConfig = GetProfileConfig();
                //Field value
                foreach (KeyValuePair<string, TabInterface> keyValue in keyValues)
                {
                    CLIENT_PROFILE_CONFIG oldValue = dbConfig.Where(a => a.HOTEL_NO == subHotelNo && a.FIELD_NAME == keyValue.Key).FirstOrDefault();
                    // A field with no saved row counts as changed; values are compared by exact
                    // string equality, so a difference in case or spacing counts too.
                    if (oldValue == null || !oldValue.FIELD_VALUE.Equals(keyValue.Value.GetFieldValue(keyValue.Key)))
                    {
                        isModified = true;
                        break;
                    }
                    // Sort order is compared only for fieldsConfig fields that already have a row.
                    if ((oldValue != null) && (keyValue.Value == this.fieldsConfig) && oldValue.SORT_ORDER != fieldsConfig.GetFieldSortOrder(keyValue.Key))
                    {
                        isModified = true;
                        break;
                    }
                }
                //Confirmation page
                CONFIGURATION_EMAIL confirmationPage = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == RapportPageConfirmation - this.subHotelNo).FirstOrDefault();
                // Only as many bodies are compared as there are customer languages: with two
                // languages, bodyHtml1 and bodyHtml2. A null stored body makes GetString throw and
                // so counts as modified.
                Dictionary<string, string> languages = LoadLanguages();
                if (confirmationPage == null || (languages.Count > 0 && Encoding.Default.GetString(confirmationPage.BODY_LANGUAGE_HTML_1) != webPageConfig.GetFieldValue("bodyHtml1")) || (languages.Count > 1 && Encoding.Default.GetString(confirmationPage.BODY_LANGUAGE_HTML_2) != webPageConfig.GetFieldValue("bodyHtml2")) || (languages.Count > 2 && Encoding.Default.GetString(confirmationPage.BODY_LANGUAGE_HTML_3) != webPageConfig.GetFieldValue("bodyHtml3")) || (languages.Count > 3 && Encoding.Default.GetString(confirmationPage.BODY_LANGUAGE_HTML_4) != webPageConfig.GetFieldValue("bodyHtml4")))
                {
                    isModified = true;
                }
            }
            catch
            {
                isModified = true;
            }

            return isModified;
        }
        #endregion Database

        #region Logo
        /// <summary>
        /// Collects the logo files and the local images in the confirmation HTML, shows ImageUpload
        /// for them, and when that dialog returns true rewrites the four bodies to download links.
        /// Without any files no dialog is shown.
        /// </summary>
        private void UploadImages()
        {
            List<FileInfo> filesLink = new List<FileInfo>();
            List<string> imagesLink = new List<string>();

            if (!string.IsNullOrWhiteSpace(profileConfig.logoPath))
            {
                filesLink.Add(new FileInfo(profileConfig.logoPath));
                imagesLink.Add(profileConfig.logoPath);
            }
            if (!string.IsNullOrWhiteSpace(profileConfig.logoHeaderPath))
            {
                filesLink.Add(new FileInfo(profileConfig.logoHeaderPath));
                imagesLink.Add(profileConfig.logoHeaderPath);
            }
            ImageLinkConfig imageLinkConfig = GetImageLinkConfig();

            // Each of the four confirmation bodies is scanned into the same two lists; image paths
            // already in imagesLink are not added again.
            for (int i = 0; i < 4; i++)
                GetImagesLink(webPageConfig.GetFieldValue("bodyHtml" + (i + 1).ToString(CultureInfo.InvariantCulture)), imageLinkConfig, filesLink, imagesLink);

            if (filesLink.Count > 0)
            {
                ImageUpload imageUpload = new ImageUpload(imageLinkConfig, filesLink, imagesLink);
                imageUpload.Owner = this;
                if (imageUpload.ShowDialog().Value)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        string fieldName = "bodyHtml" + (i + 1).ToString(CultureInfo.InvariantCulture);
                        webPageConfig.SetFieldValue(fieldName, ReplaceImagesLink(imageLinkConfig, imagesLink, webPageConfig.GetFieldValue(fieldName)));
                    }
                }
            }
        }

        /// <summary>
        /// Adds each local image path in the HTML to imagesLink as written, and its FileInfo to
        /// filesLink. The first image with a wrong extension, or with a size at or above
        /// maxFileSize, shows a message and stops the scan with false.
        /// </summary>
        private bool GetImagesLink(string text, ImageLinkConfig imageLinkConfig, List<FileInfo> filesLink, List<string> imagesLink)
        {
            int indexStart = GetImageTagIndex(text, 0);
            int indexEnd = -1;
            while (indexStart != -1)
            {
                // The path runs from just after src=" to the next quote; with no closing quote
                // indexEnd is -1, and GetImageTagIndex then ends the loop.
                indexEnd = text.IndexOf("\"", indexStart);
                if (indexEnd != -1)
                {
                    string fileName = text.Substring(indexStart, indexEnd - indexStart);
                    // %20 is turned back into a space for the file system, while imagesLink keeps
                    // the encoded form so it matches the HTML text later.
                    FileInfo file = new FileInfo(fileName.Replace("%20", " "));
                    // The extension check is case-sensitive, so only these four lowercase endings
                    // pass. Length throws for a missing file, which ends the whole save in
                    // SaveCallback's catch.
                    if (file.Extension == ".jpg" || file.Extension == ".jpeg" || file.Extension == ".gif" || file.Extension == ".png")
                    {
                        if (file.Length < imageLinkConfig.maxFileSize)
                        {
                            if (!imagesLink.Contains(fileName))
                                imagesLink.Add(fileName);
                            if (!filesLink.Contains(file))
                                filesLink.Add(file);
                        }
                        else
                        {
                            MessageBoxWindow.Show(Traduction.Get("Image size too big") + Environment.NewLine + Traduction.Get("File") + " " + file.FullName + Environment.NewLine + Traduction.Get("Maximum") + " " + Convert.ToString(imageLinkConfig.maxFileSize, CultureInfo.InvariantCulture) + " " + Traduction.Get("bytes") + ".", this);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBoxWindow.Show(Traduction.Get("Invalid format") + Environment.NewLine + Traduction.Get("File") + " " + file.FullName, this);
                        return false;
                    }
                }
                indexStart = GetImageTagIndex(text, indexEnd);
            }
            return true;
        }

        /// <summary>
        /// Replaces each collected local path that still passes the checks with downloadUrl,
        /// serialNumber, "/", the CRC32 of the file name in ASCII, then the extension.
        /// </summary>
        private string ReplaceImagesLink(ImageLinkConfig imageLinkConfig, List<string> imagesLink, string text)
        {
            int indexStart = GetImageTagIndex(text, 0);
            int indexEnd = -1;
            while (indexStart != -1)
            {
                indexEnd = text.IndexOf("\"", indexStart);
                if (indexEnd != -1)
                {
                    string fileName = text.Substring(indexStart, indexEnd - indexStart);
                    if (imagesLink.Contains(fileName))
                    {
                        FileInfo file = new FileInfo(fileName.Replace("%20", " "));
                        if ((file.Extension == ".jpg" || file.Extension == ".jpeg" || file.Extension == ".gif" || file.Extension == ".png") && file.Length < imageLinkConfig.maxFileSize)
                        {
                            // String.Replace changes every occurrence at once, so a path used
                            // twice is rewritten in one step.
                            text = text.Replace(fileName, imageLinkConfig.downloadUrl + Convert.ToString(imageLinkConfig.serialNumber, CultureInfo.InvariantCulture) + "/" + Convert.ToString(LormeRa.CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes(file.Name))), CultureInfo.InvariantCulture) + file.Extension);
                        }
                    }
                }
                // With indexEnd at -1, GetImageTagIndex returns -1 and the loop ends.
                if (indexEnd < text.Length)
                    indexStart = GetImageTagIndex(text, indexEnd);
                else
                    indexStart = -1;
            }
            return text;
        }

        /// <summary>
        /// Returns the index just past src=" of the next image whose path has a colon as its second
        /// character, as a drive letter does, or -1. For &lt;img src="C:\a.png"&gt;, src=" starts
        /// at 5, index 11 holds the colon and 10 is returned; src="http: fails because index 11
        /// holds t.
        /// </summary>
        private int GetImageTagIndex(string text, int indexStart)
        {
            // -1 passes straight through, so callers can hand in a failed quote search directly.
            if (indexStart == -1)
                return -1;

            // Lowercasing only this local copy makes the search case-insensitive; the returned
            // index is used on the caller's original text.
            text = text.ToLower();
            indexStart = text.IndexOf(imageTag, indexStart);
            while (indexStart != -1)
            {
                if (indexStart + imageTag.Length + 1 < text.Length && text.Substring(indexStart + imageTag.Length + 1, 1) == ":")
                {
                    indexStart = indexStart + imageTag.Length;
                    break;
                }
                else if (indexStart < text.Length - 1)
                {
                    // Stepping one past a rejected match lets the next IndexOf find the following
                    // occurrence.
                    indexStart++;
                }
                else
                {
                    indexStart = -1;
                    break;
                }
                indexStart = text.IndexOf(imageTag, indexStart);
            };
            return indexStart;
        }
        #endregion Logo

        #region Watch table connection
        /// <summary>
        /// Subscribes CloseProcess to the exit of the process whose id came from the command line;
        /// when no process has that id, nothing is watched. Exited fires only with
        /// EnableRaisingEvents set.
        /// </summary>
        private void WatchParentProcess(int pid)
        {
            System.Diagnostics.Process[] processlist = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process theprocess in processlist)
            {
                if (theprocess.Id == pid)
                {
                    theprocess.EnableRaisingEvents = true;
                    theprocess.Exited += new EventHandler(CloseProcess);
                }
            }
        }

        /// <summary>
        /// Stores the callback before opening the connection and queueing the event, since the
        /// event handler invokes it.
        /// </summary>
        public void SubscribeToConnectionEvents(EventHandler callback)
        {
            eventConnectionCallback = callback;
            OpenFirebirdConnection();
            WatchConnectionTable();
        }
        /// <summary>
        /// Creates the shared connection once, with the same DSN and account as the main database,
        /// and opens it only when it is not already open.
        /// </summary>
        private void OpenFirebirdConnection()
        {
            if (eventConnection == null)
                eventConnection = new FirebirdSql.Data.FirebirdClient.FbConnection(
                    new LormeRa.ConnectionString(new LormeRa.RegistryManagement()).GetFromDSN(dsn, "BELSATRA", "<db-password>"));

            if (eventConnection.State != System.Data.ConnectionState.Open)
                eventConnection.Open();
        }
        private void WatchConnectionTable()
        {
            // The event object opens its own connection and is kept in a field: FirebirdClient 10
            // ends the subscription when the object is collected. Firebird posts events through the
            // server only, so that connection reaches the DSN's database through the local server
            // even where the DSN opens the file embedded.
            connectionRemoteEvent = new FirebirdSql.Data.FirebirdClient.FbRemoteEvent(new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder(eventConnection.ConnectionString) { ServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Default, DataSource = "localhost" }.ToString());
            connectionRemoteEvent.Open();
            connectionRemoteEvent.RemoteEventCounts += new EventHandler<FirebirdSql.Data.FirebirdClient.FbRemoteEventCountsEventArgs>(connectionRemoteEvent_RemoteEventCounts);
            // Each posting of CONNECTION_EVENT raises RemoteEventCounts, and the handler then
            // checks the session again.
            connectionRemoteEvent.QueueEvents(new string[] { "CONNECTION_EVENT" });
        }

        /// <summary>
        /// Any connection event triggers a database check; when this user's session on this
        /// workstation is no longer open, the callback, CloseProcess, ends the process.
        /// </summary>
        void connectionRemoteEvent_RemoteEventCounts(object sender, FirebirdSql.Data.FirebirdClient.FbRemoteEventCountsEventArgs e)
        {
            if (!IsUserConnected(workstationName, userCode))
                eventConnectionCallback.Invoke(null, null);
        }

        /// <summary>
        /// Counts CONNECTION rows with no logout date and no logout time, joined to WORKSTATIONS,
        /// for this computer name and login user; a count of one or more means connected.
        /// </summary>
        private Boolean IsUserConnected(String workstation, int loginCode)
        {
            Boolean isConnected = false;
            OpenFirebirdConnection();
            // Single quotes in the workstation name are doubled for the SQL literal, and a null
            // name becomes an empty one.
            String sqlQuery = "select count(*) from CONNECTION c, WORKSTATIONS w where c.LOGOUT_DATE is null and c.LOGOUT_TIME is null and w.RECORD_NO=c.W_RECORD_NO and w.COMPUTER_NAME='" + (workstation ?? string.Empty).Replace("'", "''") +
                                "' and c.LOGIN_USER=" + loginCode.ToString();
            System.Data.DataTable result = FetchData(sqlQuery);

            // An empty result or a zero count gives false.
            isConnected = result.Rows.Count > 0 && Convert.ToInt32(result.Rows[0].ItemArray[0], CultureInfo.InvariantCulture) > 0;

            return isConnected;
        }
        /// <summary>
        /// Runs the query on its own connection from the DSN and fills a table with the invariant
        /// locale; on failure it shows the message and returns null.
        /// </summary>
        private System.Data.DataTable FetchData(String inQuery)
        {
            System.Data.DataTable returnTable = null;

            try
            {
                using (FirebirdSql.Data.FirebirdClient.FbDataAdapter adapter =
                    new FirebirdSql.Data.FirebirdClient.FbDataAdapter(inQuery, new LormeRa.ConnectionString(new LormeRa.RegistryManagement()).GetFromDSN(dsn, "BELSATRA", "<db-password>")))
                {
                    returnTable = new System.Data.DataTable { Locale = CultureInfo.InvariantCulture };
                    adapter.Fill(returnTable);
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(
                    Traduction.Get("Erreur en lisant des données à partir de la base de données.")
                    + Environment.NewLine + ex.Message + Environment.NewLine,
                    Traduction.Get("Erreur"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return returnTable;
        }

        /// <summary>
        /// Environment.Exit ends the process at once with code 0 without running Window_Closing, so
        /// unsaved changes are not offered for saving.
        /// </summary>
        private void CloseProcess(Object obj, System.EventArgs args)
        {
            Environment.Exit(0);
        }
        #endregion Watch table connection
    }
}
