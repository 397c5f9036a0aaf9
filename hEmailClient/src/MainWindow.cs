/*
 * Opens a WPF compose window from a DataEmailArgs configuration and sends the message through
 * hSendEmail over SMTP. The user can edit the recipients, subject, HTML body and one attachment
 * before sending. The constructor copies the configuration into fields, and Window_Loaded
 * localises the UI and fills the controls. The send button, or silent mode on load, then runs
 * SendMessage on a worker thread. SendMessage validates and builds the message inside dispatcher
 * calls, uploads local images referenced by the body, rewrites their src links to download URLs,
 * and sends from the worker thread.
 */
using System;
using System.IO;
using System.Windows;
using System.Text;
using System.Windows.Input;
using System.Windows.Threading;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Dialogs;
using LormeRa;
using SpiceLogic.WinHTMLEditor.WinForm;
using hEmailDesigner;
using hGuestProfile;

namespace hEmailClient
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Guard read by RefreshCCButtons. While it is false, toggle events do nothing, so
        /// programmatic changes to CCButton and BCCButton during setup don't change row visibility
        /// before the window is ready.
        /// </summary>
        private bool ExecuteEvent;
        private readonly WinFormHtmlEditor formHTMLEditor;

        /// <summary>
        /// Attribute prefix searched in the lowercased body to find image sources; its length is
        /// used to step past it to the first character of the link.
        /// </summary>
        private const string imageTag = "src=\"";
        /// <summary>
        /// Used both for the editor's charset and for the outgoing message charset, so the body is
        /// edited and sent with the same encoding.
        /// </summary>
        private const string charset = "iso-8859-1";

        /// <summary>
        /// ODBC data source name, opened separately by LoadTraduction for the login name and by
        /// SendMessage for the image settings.
        /// </summary>
        private string dsn;
        private int userCode;
        private string language;
        private string fromDisplayName;
        private string fromEmailAddress;
        /// <summary>
        /// Display-name and address lists come in pairs for To, CC and BCC; BuildAddressText
        /// matches each pair by index.
        /// </summary>
        private List<string> toDisplayNames;
        private List<string> toEmailAddresses;
        private List<string> toCCDisplayNames;
        private List<string> toCCEmailAddresses;
        private List<string> toBCCDisplayNames;
        private List<string> toBCCEmailAddresses;
        private string attachmentPath;
        private string subject;
        private string body;
        private string smtpServer;
        private int smtpPort;
        private string smtpUsername;
        private string smtpPassword;
        private bool smtpSSL;
        private bool smtpTLS;
        private bool receiveAcknowledgement;
        /// <summary>
        /// When set, the window is hidden from the start and the message is sent automatically once
        /// the window has loaded.
        /// </summary>
        private bool silentMode;
        private DataEmailArgs emailConfig;

        /// <summary>
        /// Order matters: design-time resources load before InitializeComponent, and the editor
        /// resource is looked up after it. Setproperty must run before silentMode is tested,
        /// because that is the only place silentMode is filled. ExecuteEvent stays false for the
        /// whole constructor.
        /// </summary>
        public MainWindow(DataEmailArgs emailConfig)
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            this.emailConfig = emailConfig;
            formHTMLEditor = (WinFormHtmlEditor)FindResource("formHTMLEditor");
            ExecuteEvent = false;
            Style = FindResource("WindowStyle") as Style;
            Setproperty();
            WindowState = WindowState.Normal;
            if (silentMode)
            {
                Hide();
                ShowInTaskbar = false;
            }
            ExecuteEvent = true;
        }

        
        /// <summary>
        /// Copies every DataEmailArgs value into the window's fields, which the rest of the class
        /// reads instead of the configuration object.
        /// </summary>
        private void Setproperty()
        {
            dsn = emailConfig.Dsn;
            userCode = emailConfig.UserCode;
            language = emailConfig.Language;
            fromEmailAddress = emailConfig.FromEmailAddress;
            fromDisplayName = emailConfig.FromDisplayName;
            toEmailAddresses = emailConfig.ToEmailAddresses;
            toDisplayNames = emailConfig.ToDisplayNames;

            toCCEmailAddresses = emailConfig.ToCCEmailAddresses;
            toCCDisplayNames = emailConfig.ToCCDisplayNames;

            toBCCEmailAddresses = emailConfig.ToBCCEmailAddresses;
            toBCCDisplayNames = emailConfig.ToBCCDisplayNames;

            attachmentPath = emailConfig.AttachmentPath;
            
            subject = emailConfig.Subject;
            body = emailConfig.Body;

            smtpServer = emailConfig.SmtpServer;
            smtpPort = emailConfig.SmtpPort;
            smtpUsername = emailConfig.SmtpUsername;
            smtpPassword = emailConfig.SmtpPassword;
            smtpSSL = emailConfig.SmtpSSL;
            smtpTLS = emailConfig.SmtpTLS;
            receiveAcknowledgement = emailConfig.ReceiveAcknowledgement;
            silentMode = emailConfig.SilentMode;
        }

        #region Private

        
        private string BuildAddressText(List<string> displayNames, List<string> addresses)
        {
            string newText = string.Empty;
            if (displayNames.Count == 0)
            {
                
                return string.Join("; ", addresses);
            }
            for (int i = 0; i < displayNames.Count; i++)
            {
                // Entries with a blank address are dropped even when a name is present. The
                // separator is added whenever the index is not the last, so a skipped final entry
                // can leave a trailing "; ". ParseAddressText ignores it because blank pieces are
                // skipped.
                if (!string.IsNullOrWhiteSpace(addresses[i]))
                {
                    if (!string.IsNullOrWhiteSpace(displayNames[i]))
                        newText += displayNames[i] + " (" + addresses[i] + (i < displayNames.Count - 1 ? "); " : ")");
                    else
                        newText += addresses[i] + (i < displayNames.Count - 1 ? "; " : string.Empty);
                }
            }
            return newText;
        }

        /// <summary>
        /// Returns false as soon as one parsed address fails IsEMail, or if parsing throws, for
        /// example when ParseAddressText meets the same address twice. Text with no addresses
        /// returns true, which is why SendMessage checks the To count separately.
        /// </summary>
        private bool ValidateAddress(string text)
        {
            try
            {
                IsEMail isEMail = new IsEMail();
                foreach (KeyValuePair<string, string> keyValue in ParseAddressText(text))
                    if (!string.IsNullOrWhiteSpace(keyValue.Key) && !isEMail.IsEmailValid(keyValue.Key))
                        return false;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private Dictionary<string, string> ParseAddressText(string text)
        {
            Dictionary<string, string> returnList = new Dictionary<string, string>();
            
            List<string> split = new List<string>(text.Split(new char[] { ';' }));
            
            foreach (var item in split)
            {
                if (string.IsNullOrWhiteSpace(item))
                    continue;

                // A piece with no "(" is taken whole as the address. A piece with "(" must also
                // contain ")": the address is the text between the first "(" and the first ")",
                // and the name is everything before "(". A piece with "(" but no ")" is left out.
                if (!item.Contains("("))
                    returnList.Add(item.Trim(), string.Empty);

                else if (item.Contains(")"))
                    returnList.Add(item.Substring(item.IndexOf('(') + 1, item.IndexOf(')') - item.IndexOf('(') - 1).Trim(), item.Substring(0, item.IndexOf('(')).Trim());
            }
            return returnList;
        }

        /// <summary>
        /// Only "fr" selects French; any other value falls back to English. The thread culture
        /// follows the chosen language: fr-CA for French and the invariant culture otherwise. The
        /// method then reads the user's login name over ODBC for the title and sets the translated
        /// captions.
        /// </summary>
        private void LoadTraduction()
        {
            if (language == "fr")
                Traduction.setLanguage("fr");
            else
                Traduction.setLanguage("en");
            Traduction.buildTraduction();

            CultureInfo culture;
            if (Traduction.language.Equals("fr"))
                culture = new CultureInfo("fr-CA");
            else
                culture = new CultureInfo("");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            // The connection is opened only for this one lookup and closed right after it.
            SQL sql = new SQL();
            sql.OpenODBCConnection(dsn);
            string loginName = sql.GetLoginName(userCode);
            sql.CloseODBCConnection();

            Title = Traduction.Get("Email") + " - " + loginName;
            ToPrompt.Text = Traduction.Get("ToPrompt");
            SubjectPrompt.Text = Traduction.Get("SubjectPrompt");
            AttachmentPrompt.Text = Traduction.Get("AttachmentPrompt");
            CCButton.Content = Traduction.Get("CCButton");
            BCCButton.Content = Traduction.Get("BCCButton");
            CCPrompt.Text = Traduction.Get("CCPrompt");
            BCCPrompt.Text = Traduction.Get("BCCPrompt");
            ButtonSendMessage.Content = Traduction.Get("SEND");
            NotificationToggleButton.Content = Traduction.Get("Acknowledgement");
        }

        /// <summary>
        /// Applies editor defaults and fills every control from the fields set in Setproperty.
        /// Editor layout is suspended while it is configured and resumed at the end, followed by
        /// RepairBehaviors. It runs while ExecuteEvent is false, so setting the CC and BCC toggles
        /// here does not yet change row visibility.
        /// </summary>
        private void InitControls()
        {
            formHTMLEditor.SuspendLayout();
            formHTMLEditor.Charset = charset;
            formHTMLEditor.DefaultFontFamily = "Trebuchet MS";
            formHTMLEditor.DefaultFontSizeInPt = "9pt";
            formHTMLEditor.CmbFontSize.SelectedItem = "9pt";
            formHTMLEditor.BtnBold.Checked = true;
            formHTMLEditor.DefaultForeColor = System.Drawing.Color.FromArgb(63, 62, 61);
            formHTMLEditor.ToolbarItemOverrider.ToolbarItems.FontName.Focus();
            formHTMLEditor.ToolbarItemOverrider.ToolbarItems.FontSize.Focus();
            formHTMLEditor.ToolbarItemOverrider.ToolbarItems.TitleInsert.Focus();
            formHTMLEditor.Focus();
            if (silentMode)
                formHTMLEditor.Visible = false;

            TextBoxTo.Text = BuildAddressText(toDisplayNames, toEmailAddresses);
            TextBoxCC.Text = BuildAddressText(toCCDisplayNames, toCCEmailAddresses);
            // A CC or BCC toggle starts checked only when its box received text, and SendMessage
            // later reads a box only when its toggle is checked.
            CCButton.IsChecked = !string.IsNullOrWhiteSpace(TextBoxCC.Text);
            TextBoxBCC.Text = BuildAddressText(toBCCDisplayNames, toBCCEmailAddresses);
            BCCButton.IsChecked = !string.IsNullOrWhiteSpace(TextBoxBCC.Text);
            TextBoxSubject.Text = subject;
            formHTMLEditor.BodyHtml = body;
            NotificationToggleButton.IsChecked = receiveAcknowledgement;
            // An attachment path whose file does not exist is not shown, so it is not sent.
            if (!string.IsNullOrWhiteSpace(attachmentPath) && File.Exists(attachmentPath))
                TextBoxAttachment.Text = attachmentPath;

            formHTMLEditor.ResumeLayout();
            formHTMLEditor.PerformLayout();
            formHTMLEditor.RepairBehaviors();
        }

        /// <summary>
        /// Shows or collapses the CC and BCC prompt and text box from each toggle's state.
        /// ExecuteEvent is cleared during the update and restored afterwards, so no event raised
        /// meanwhile can re-enter this method.
        /// </summary>
        private void RefreshCCButtons()
        {
            if (!ExecuteEvent)
                return;
            ExecuteEvent = false;
            Visibility ccVisibility = CCButton.IsChecked.Value ? Visibility.Visible : Visibility.Collapsed;
            CCPrompt.Visibility = ccVisibility;
            TextBoxCC.Visibility = ccVisibility;
            Visibility bccVisibility = BCCButton.IsChecked.Value ? Visibility.Visible : Visibility.Collapsed;
            BCCPrompt.Visibility = bccVisibility;
            TextBoxBCC.Visibility = bccVisibility;
            ExecuteEvent = true;
        }

        /// <summary>
        /// Runs on a worker thread. All control access happens inside Dispatcher.Invoke calls,
        /// which block until the UI thread has run them, so isError, myEmail and window are set
        /// before the worker reads them. Only the Send call runs on the worker itself. On success
        /// or on an exception the application shuts down; otherwise the finally block restores the
        /// cursor and re-enables the window.
        /// </summary>
        private void SendMessage()
        {
            bool isApplicationOpened = true;
            bool isError = false;
            try
            {
                hSendEmail.hSendEmail myEmail = null;
                MessageBoxWindow window = null;
                // Checks run in order and the first failure shows a message and stops. To is
                // checked first, then CC and BCC only when their toggle is on, then that To is not
                // empty, and finally that any attachment file exists.
                Dispatcher.Invoke(new Action(() =>
                {
                    if (!ValidateAddress(TextBoxTo.Text))
                    {
                        Mouse.OverrideCursor = null;
                        MessageBoxWindow.Show(Traduction.Get("Invalid recipient email"), 15);
                        isError = true;
                    }
                    
                    else if (CCButton.IsChecked.Value && !ValidateAddress(TextBoxCC.Text))
                    {
                        Mouse.OverrideCursor = null;
                        MessageBoxWindow.Show(Traduction.Get("Invalid CC email"), 15);
                        isError = true;
                    }
                    else if (BCCButton.IsChecked.Value && !ValidateAddress(TextBoxBCC.Text))
                    {
                        MessageBoxWindow.Show(Traduction.Get("Invalid BCC email"), 15);
                        isError = true;
                    }
                    else if (ParseAddressText(TextBoxTo.Text).Count == 0)
                    {
                        // An empty To box passes ValidateAddress, so this check is what refuses a
                        // message with no recipients.
                        Mouse.OverrideCursor = null;
                        MessageBoxWindow.Show(Traduction.Get("Invalid recipients"), 15);
                        isError = true;
                    }
                    else if (!string.IsNullOrWhiteSpace(TextBoxAttachment.Text) && !File.Exists(TextBoxAttachment.Text))
                    {
                        Mouse.OverrideCursor = null;
                        MessageBoxWindow.Show(Traduction.Get("Invalid attachment"), 15);
                        isError = true;
                    }
                    else
                    {
                        // This user's image settings are read on each send attempt; they give the
                        // size limit and the download URL used below.
                        SQL sql = new SQL();
                        sql.OpenODBCConnection(dsn);
                        ImageLinkConfig imageLinkConfig = sql.GetImageLinkConfig(userCode);
                        sql.CloseODBCConnection();

                        // False means a message has already been shown for an image that is too
                        // large or of an unsupported type.
                        if (!GetImagesLink(imageLinkConfig, out List<FileInfo> filesLink, out List<string> imagesLink))
                        {
                            Mouse.OverrideCursor = null;
                            isError = true;
                        }
                        else
                        {
                            ImageUpload imageUpload = new ImageUpload(imageLinkConfig, filesLink, imagesLink);
                            if (silentMode)
                                imageUpload.Visibility = Visibility.Hidden;
                            else
                                imageUpload.Owner = this;
                            // The upload dialog runs only when the body references local images. A
                            // false or null dialog result counts as failure, and nothing is sent.
                            if(filesLink.Count > 0 && !(imageUpload.ShowDialog() ?? false))
                            {
                                isError = true;
                            }
                            else
                            {
                                // Local image paths are swapped for download URLs only after the
                                // upload succeeded or was not needed; the editor keeps the
                                // rewritten body.
                                formHTMLEditor.BodyHtml = ReplaceImagesLink(imageLinkConfig, imagesLink, formHTMLEditor.BodyHtml);
                                myEmail = new hSendEmail.hSendEmail();
                                myEmail.Init();
                                
                                myEmail.SetSMTPServer(smtpServer);
                                // hSendEmail takes its settings as strings. The invariant culture
                                // gives "True" or "False" for flags and plain digits for the port,
                                // whatever thread culture LoadTraduction set.
                                myEmail.SetSMTPPort(Convert.ToString(smtpPort, CultureInfo.InvariantCulture));
                                myEmail.SetSMTPUser(smtpUsername);
                                myEmail.SetSMTPPassword(smtpPassword);
                                myEmail.SetSMTPUseSSL(Convert.ToString(smtpSSL, CultureInfo.InvariantCulture));
                                myEmail.SetSMTPUseTLS(Convert.ToString(smtpTLS, CultureInfo.InvariantCulture));

                                myEmail.SetEmailFrom(fromEmailAddress, fromDisplayName);

                                // Keys are addresses and values are display names, matching the
                                // argument order of AddEmailTo, AddEmailCC and AddEmailBCC.
                                Dictionary<string, string> toAddresses = ParseAddressText(TextBoxTo.Text);
                                foreach (KeyValuePair<string, string> email in toAddresses)
                                {
                                    myEmail.AddEmailTo(email.Key, email.Value);
                                }


                                if (CCButton.IsChecked.Value)
                                {
                                    Dictionary<string, string> ccAddresses = ParseAddressText(TextBoxCC.Text);
                                    foreach (KeyValuePair<string, string> email in ccAddresses)
                                    {
                                        myEmail.AddEmailCC(email.Key, email.Value);
                                    }
                                }

                                if (BCCButton.IsChecked.Value)
                                {
                                    Dictionary<string, string> bccAddresses = ParseAddressText(TextBoxBCC.Text);
                                    foreach (KeyValuePair<string, string> email in bccAddresses)
                                    {
                                        myEmail.AddEmailBCC(email.Key, email.Value);
                                    }
                                }

                                // The single acknowledgement toggle drives all three delivery
                                // notification settings together.
                                myEmail.SetEmailDeliveryNotificationDelay(Convert.ToString(NotificationToggleButton.IsChecked.Value, CultureInfo.InvariantCulture));
                                myEmail.SetEmailDeliveryNotificationOnFailure(Convert.ToString(NotificationToggleButton.IsChecked.Value, CultureInfo.InvariantCulture));
                                myEmail.SetEmailDeliveryNotificationOnSuccess(Convert.ToString(NotificationToggleButton.IsChecked.Value, CultureInfo.InvariantCulture));

                                myEmail.SetMessageIsHTML(Convert.ToString(true, CultureInfo.InvariantCulture));
                                myEmail.SetMessageCharset(charset);
                                string htmlInEmail = LormeRa.HTML.Lib.FormatHtml(formHTMLEditor.BodyHtml);

                                myEmail.SetMessageBody(htmlInEmail);
                                myEmail.SetMessageSubject(TextBoxSubject.Text);
                                if (!string.IsNullOrWhiteSpace(TextBoxAttachment.Text))
                                    myEmail.AddAttachment(TextBoxAttachment.Text);

                                // This modeless window stays open while the worker thread sends,
                                // and it is closed on success.
                                window = MessageBoxWindow.ShowModeless(this, Traduction.Get("SendingEmail"), 60);
                            }
                        }
                    }
                    }), DispatcherPriority.Background);
                if (!isError)
                {
                    // A blank string from Send counts as success. Any other result leaves the
                    // window open, and the finally block re-enables it for another try.
                    if (string.IsNullOrWhiteSpace(myEmail.Send(false)))
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            if (window != null)
                                window.Close();
                            Mouse.OverrideCursor = null;
                            Visibility = Visibility.Hidden;
                            MessageBoxWindow.Show(Traduction.Get("Email sent"), 3);
                            Application.Current.Shutdown();
                            isApplicationOpened = false;
                        }), DispatcherPriority.Background);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one propagated out of the dispatcher calls above, shows
                // the error with its details and shuts the application down.
                Dispatcher.Invoke(new Action(() =>
                {
                    isApplicationOpened = false;
                    Mouse.OverrideCursor = null;
                    MessageBoxWindow.Show(Traduction.Get("Error email") + Environment.NewLine + ex.ToString(), 15);
                    Application.Current.Shutdown();
                }), DispatcherPriority.Background);
            }
            finally
            {
                // Still true after a validation error, an image failure or a non-blank Send
                // result; in those cases the wait cursor is cleared and the window becomes usable
                // again.
                if (isApplicationOpened)
                {
                    Dispatcher.Invoke(new Action(() =>
                    {
                        Mouse.OverrideCursor = null;
                        IsEnabled = true;
                    }), DispatcherPriority.Background);
                }
            }
        }

        /// <summary>
        /// Runs the one-time setup with ExecuteEvent false, so toggle events raised by InitControls
        /// are ignored. Once the flag is back on, it applies CC and BCC visibility. In silent mode,
        /// sending starts at once on a below-normal-priority thread, with the window disabled and a
        /// wait cursor, as for a manual send.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ExecuteEvent = false;
            LoadTraduction();
            InitControls();
            if (silentMode)
            {
                IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;
                new Thread(new ThreadStart(SendMessage)) { Priority = ThreadPriority.BelowNormal }.Start();
            }
            ExecuteEvent = true;
            RefreshCCButtons();
        }

        private void CCButtons_CheckedChange(object sender, RoutedEventArgs e)
        {
            RefreshCCButtons();
        }

        /// <summary>
        /// The Windows API Code Pack dialog is used when the Windows major version is 6 or later
        /// and SassLib.IsSaas is true. It starts at M:\ and C_FolderChanging restricts it.
        /// Otherwise the standard OpenFileDialog starts at D:\. In both cases an existing
        /// attachment's folder and file name take precedence. Only a confirmed choice replaces the
        /// attachment box text.
        /// </summary>
        private void AttachmentButton_Click(object sender, RoutedEventArgs e)
        {
            if (Environment.OSVersion.Version.Major >= 6 && LormeRa.Saas.SassLib.IsSaas())
            {
                using (CommonOpenFileDialog dialog = new CommonOpenFileDialog())
                {
                    string directory = "M:\\";
                    dialog.FolderChanging += new EventHandler<CommonFileDialogFolderChangeEventArgs>(C_FolderChanging);
                    if (!string.IsNullOrWhiteSpace(TextBoxAttachment.Text) && File.Exists(TextBoxAttachment.Text))
                    {
                        FileInfo fileInfo = new FileInfo(TextBoxAttachment.Text);
                        if (fileInfo.Directory != null)
                            directory = fileInfo.Directory.FullName;
                        dialog.DefaultFileName = fileInfo.FullName;
                    }
                    dialog.DefaultDirectory = directory;
                    dialog.InitialDirectory = directory;
                    if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                    {
                        TextBoxAttachment.Text = dialog.FileName;
                    }
                }
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                string directory = "D:\\";
                if (!string.IsNullOrWhiteSpace(TextBoxAttachment.Text) && File.Exists(TextBoxAttachment.Text))
                {
                    FileInfo fileInfo = new FileInfo(TextBoxAttachment.Text);
                    if (fileInfo.Directory != null)
                        directory = fileInfo.Directory.FullName;
                    dialog.FileName = fileInfo.FullName;
                }
                dialog.InitialDirectory = directory;
                bool? result = dialog.ShowDialog();
                if (result.HasValue && result.Value)
                {
                    TextBoxAttachment.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Refuses a folder change when the first character of the target path, read as an ASCII
        /// code, is from 65 to 76, that is an uppercase drive letter from A to L. After a message,
        /// the change is cancelled and the folder is set to an M: path. An empty path keeps the
        /// default code 67, which lies in that range, so it is refused too.
        /// </summary>
        private void C_FolderChanging(object sender, CommonFileDialogFolderChangeEventArgs e)
        {
            byte drive = 67;
            if (e.Folder.Length > 0)
            {
                drive = Encoding.ASCII.GetBytes(e.Folder.Substring(0, 1))[0];
            }
            if (drive >= 65 && drive <= 76)
            {
                MessageBoxWindow.Show(Traduction.Get("disk_protected"), 15);
                e.Folder = "M:\\\\";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The window stays disabled with a wait cursor until SendMessage either shuts the
        /// application down or re-enables the window in its finally block.
        /// </summary>
        private void ButtonSendMessage_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            new Thread(new ThreadStart(SendMessage)) { Priority = ThreadPriority.BelowNormal }.Start();
        }

        /// <summary>
        /// Collects local image paths from the editor body. The list of texts holds only the body,
        /// and results are combined with a logical AND, so any failing text fails the whole call.
        /// The output lists are created fresh on each call.
        /// </summary>
        private bool GetImagesLink(ImageLinkConfig imageLinkConfig, out List<FileInfo> filesLink, out List<string> imagesLink)
        {
            filesLink = new List<FileInfo>();
            imagesLink = new List<string>();
            bool result = true;
            List<string> texts = new List<string>();
            texts.Add(formHTMLEditor.BodyHtml);
            foreach (string text in texts)
                result &= GetImagesLink(text, imageLinkConfig, filesLink, imagesLink);
            return result;
        }

        /// <summary>
        /// Walks each src attribute whose value has ':' as its second character, such as
        /// src="C:\img\a.png". Each image must have a .jpg, .jpeg, .gif or .png extension and be
        /// smaller than maxFileSize bytes; the first one that breaks a rule shows a message and
        /// returns false. Links are stored exactly as written in the HTML, with %20 kept, because
        /// ReplaceImagesLink matches on that text; only the FileInfo uses spaces.
        /// </summary>
        private bool GetImagesLink(string text, ImageLinkConfig imageLinkConfig, List<FileInfo> filesLink, List<string> imagesLink)
        {
            int indexStart = GetImageTagIndex(text, 0);
            int indexEnd = -1;
            while (indexStart != -1)
            {
                // The link ends at the next double quote. If there is none, indexEnd stays -1 and
                // GetImageTagIndex returns -1, ending the loop.
                indexEnd = text.IndexOf("\"", indexStart);
                if (indexEnd != -1)
                {
                    string link = text.Substring(indexStart, indexEnd - indexStart);
                    FileInfo fileInfo = new FileInfo(link.Replace("%20", " "));
                    if (fileInfo.Extension == ".jpg" || fileInfo.Extension == ".jpeg" || fileInfo.Extension == ".gif" || fileInfo.Extension == ".png")
                    {
                        // Reading Length for a file that does not exist throws
                        // FileNotFoundException, which ends up in SendMessage's catch block.
                        if (fileInfo.Length < imageLinkConfig.maxFileSize)
                        {
                            // A link repeated in the body is stored once in imagesLink.
                            if (!imagesLink.Contains(link))
                                imagesLink.Add(link);
                            if (!filesLink.Contains(fileInfo))
                                filesLink.Add(fileInfo);
                        }
                        else
                        {
                            MessageBoxWindow.Show(Traduction.Get("Image size too big") + Environment.NewLine + Traduction.Get("File") + " " + fileInfo.FullName + Environment.NewLine + Traduction.Get("Maximum") + " " + Convert.ToString(imageLinkConfig.maxFileSize, CultureInfo.InvariantCulture) + " " + Traduction.Get("bytes") + ".", 15);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBoxWindow.Show(Traduction.Get("Invalid format") + Environment.NewLine + Traduction.Get("File") + " " + fileInfo.FullName, 15);
                        return false;
                    }
                }
                indexStart = GetImageTagIndex(text, indexEnd);
            }
            return true;
        }

        /// <summary>
        /// Rewrites each collected image link to downloadUrl, then serialNumber, "/", the CRC32 of
        /// the file name's ASCII bytes and the original extension. For a file named a.png, the new
        /// src is downloadUrl + serialNumber + "/" + CRC32 of "a.png" + ".png". Links not in
        /// imagesLink, or that no longer pass the type and size checks, are left unchanged.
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
                    string link = text.Substring(indexStart, indexEnd - indexStart);
                    if (imagesLink.Contains(link))
                    {
                        FileInfo fileInfo = new FileInfo(link.Replace("%20", " "));
                        if ((fileInfo.Extension == ".jpg" || fileInfo.Extension == ".jpeg" || fileInfo.Extension == ".gif" || fileInfo.Extension == ".png") && fileInfo.Length < imageLinkConfig.maxFileSize)
                        {
                            // string.Replace swaps every occurrence of the link in the body, not
                            // just the one at indexStart, so a repeated image is rewritten in one
                            // step.
                            text = text.Replace(link, imageLinkConfig.downloadUrl + Convert.ToString(imageLinkConfig.serialNumber, CultureInfo.InvariantCulture) + "/" + Convert.ToString(CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes(fileInfo.Name))), CultureInfo.InvariantCulture) + fileInfo.Extension);
                        }
                    }
                }
                // Replacement changes the body's length, so the old end index can lie past the
                // end. In that case the scan stops instead of searching out of range.
                if (indexEnd < text.Length)
                    indexStart = GetImageTagIndex(text, indexEnd);
                else
                    indexStart = -1;
            }
            return text;
        }

        /// <summary>
        /// Returns the index just after the next src=" prefix, at or after indexStart, whose value
        /// has ':' as its second character, or -1 if there is none. The search runs on a lowercased
        /// copy, so SRC=" matches too, and the index is then used against the original text.
        /// Example: in &lt;img src="C:\a.png"&gt;, the prefix starts at 5, index 11 is checked for
        /// ':', and 10, the position of C, is returned.
        /// </summary>
        private int GetImageTagIndex(string text, int indexStart)
        {
            // Callers pass -1 when their closing-quote search failed, which ends their scan.
            if (indexStart == -1)
                return -1;

            text = text.ToLower();
            indexStart = text.IndexOf(imageTag, indexStart);
            while (indexStart != -1)
            {
                if (indexStart + imageTag.Length + 1 < text.Length && text.Substring(indexStart + imageTag.Length + 1, 1) == ":")
                {
                    indexStart += imageTag.Length;
                    break;
                }
                // A match whose value is not a drive-style path moves the search one character on,
                // so the same prefix is not found again.
                if (indexStart < text.Length - 1)
                {
                    indexStart++;
                }
                else
                {
                    indexStart = -1;
                    break;
                }
                indexStart = text.IndexOf(imageTag, indexStart);
            }
            return indexStart;
        }
        #endregion
    }
}
