/*
 * Sends one test email through hSendEmail, using the SMTP settings and URL passed to the
 * constructor, to an address the user types in. The Send button is enabled only while that address
 * passes the IsEMail check. Two toggle buttons act as an exclusive choice between a text body and
 * an HTML body. When Send is clicked, a fresh hSendEmail instance is configured, the body and
 * subject are built, and the message is sent. On success the window hides, confirms and closes; on
 * failure it shows the error and stays open.
 */
using hSendEmail;
using LormeRa;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Globalization;

namespace hGuestProfile
{
    public partial class TestWindow : Window
    {

        /// <summary>
        /// Stays false until the end of the constructor, so toggle events raised while the XAML
        /// loads are ignored; Version_CheckedChange also clears it around its own changes.
        /// </summary>
        private bool   executeEvent;
        private string url;
        private string hotelEmail;
        private string hotelName;
        private string smtpServer;
        /// <summary>
        /// Handed to hSendEmail as invariant text, so 587 becomes "587" whatever the current
        /// culture is.
        /// </summary>
        private int    smtpPort;
        private string smtpUsername;
        private string smtpPassword;
        private bool   smtpSSL;

        public TestWindow(string url, 
                          string hotelEmail, 
                          string hotelName, 
                          string smtpServer,
                          int smtpPort,
                          string smtpUsername,
                          string smtpPassword,
                          bool smtpSSL)
        {
            LormeRa.DesignTimeResourceLoader.LoadResources4DesignTime(this);

            InitializeComponent();
            Style = FindResource("WindowStyle") as Style;
            LoadTraduction();

            this.url          = url;
            this.hotelEmail   = hotelEmail;
            this.hotelName    = hotelName;
            this.smtpServer   = smtpServer;
            this.smtpPort     = smtpPort;
            this.smtpUsername = smtpUsername;
            this.smtpPassword = smtpPassword;
            this.smtpSSL      = smtpSSL;

            executeEvent      = true;
        }

        /// <summary>
        /// Runs on every edit, so the button follows the latest text.
        /// </summary>
        private void EmailTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            SendButton.IsEnabled = new IsEMail().IsEmailValid(EmailTextBox.Text);
        }

        /// <summary>
        /// Keeps exactly one toggle checked: unchecking the checked one re-checks it, and checking
        /// one unchecks the other. The null test skips the work until both toggles exist.
        /// </summary>
        private void Version_CheckedChange(object sender, RoutedEventArgs e)
        {
            if (!executeEvent) return;

            ToggleButton cb = sender as ToggleButton;
            if (cb != null)
            {
                if ((TextEmail != null) && (HtmlEmail != null))
                {
                    // Cleared so the IsChecked changes below do not re-enter this handler.
                    executeEvent = false;
                    if (cb.IsChecked == false) cb.IsChecked    = true;
                    else if (sender == TextEmail) HtmlEmail.IsChecked = false;
                    else TextEmail.IsChecked = false;
                    executeEvent = true;
                }
            }
        }

        private void SendButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The wait cursor is reset on each path, and once more in finally.
                Mouse.OverrideCursor = Cursors.Wait;
                hSendEmail.hSendEmail hse = new hSendEmail.hSendEmail();
                hse.Init();
                hse.SetSMTPServer(smtpServer);
                hse.SetSMTPPort(Convert.ToString(smtpPort,CultureInfo.InvariantCulture));
                hse.SetSMTPUser(smtpUsername);
                hse.SetSMTPPassword(smtpPassword);
                // The invariant conversion of a bool gives "True" or "False".
                hse.SetSMTPUseSSL(Convert.ToString(smtpSSL, CultureInfo.InvariantCulture));
                hse.SetEmailFrom(hotelEmail, hotelName);
                hse.AddEmailTo(EmailTextBox.Text, "John Doe");
                // The same invariant strings are used for all three delivery notifications, which
                // are all turned off.
                string BoolStringFalse = Convert.ToString(false, CultureInfo.InvariantCulture);
                string BoolStringTrue = Convert.ToString(true, CultureInfo.InvariantCulture);
                hse.SetEmailDeliveryNotificationDelay(BoolStringFalse);
                hse.SetEmailDeliveryNotificationOnFailure(BoolStringFalse);
                hse.SetEmailDeliveryNotificationOnSuccess(BoolStringFalse);
                // The same flag sets the declared format and picks the BuildBody branch, so the
                // two always agree.
                bool isHTML = HtmlEmail.IsChecked.Value;
                hse.SetMessageIsHTML(isHTML ? BoolStringTrue : BoolStringFalse);
                hse.SetMessageCharset("iso-8859-1");
                hse.SetMessageBody(BuildBody(isHTML));
                hse.SetMessageSubject(BuildSubject());
                // An empty or whitespace result counts as success; any other result leaves the
                // window open and shows the returned error text.
                string test = hse.Send(false);
                if (String.IsNullOrWhiteSpace(test))
                {
                    Mouse.OverrideCursor = null;
                    // The window is hidden before the confirmation appears and closed once Show
                    // returns.
                    Visibility = System.Windows.Visibility.Hidden;
                    MessageBoxWindow.Show(Traduction.Get("Email sent"), this);
                    Close();
                }
                else
                {
                    Mouse.OverrideCursor = null;
                    MessageBoxWindow.Show(Traduction.Get("Error email") + Environment.NewLine + test, this);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is shown, and the window
                // stays open for another try.
                MessageBoxWindow.Show(Traduction.Get("Error email") + Environment.NewLine + ex.ToString(), this);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// In both forms, newlines inside the translated body text become spaces. HTML puts the URL
        /// in a link with translated text and the comment in its own paragraph; plain text puts the
        /// URL on its own line after a label and the comment last, with blank lines between parts.
        /// </summary>
        private string BuildBody(bool isHtml)
        {
            if (isHtml)
                return "<html><body><p>" + Traduction.Get("Bonjour") + " Dr. John Doe,</p>"
                        + Traduction.Get("TestEmailBodyText").Replace(Environment.NewLine, " ")
                        + "<br /><a href=\"" + url + "\">"
                        + Traduction.Get("TestEmailLinkText")
                        + "</a><br /><p>"
                        + CommentTextBox.Text
                        + "</p></body></html>";
            else
                return Traduction.Get("Bonjour") + " Dr. John Doe,"
                        + Environment.NewLine + Environment.NewLine
                        + Traduction.Get("TestEmailBodyText").Replace(Environment.NewLine, " ")
                        + Environment.NewLine + Environment.NewLine
                        + Traduction.Get("TestEmailUrlText")
                        + Environment.NewLine
                        + url
                        + Environment.NewLine + Environment.NewLine
                        + CommentTextBox.Text;
        }

        /// <summary>
        /// The subject is the translated greeting followed by the fixed addressee name used in the
        /// body.
        /// </summary>
        private string BuildSubject()
        {
            return Traduction.Get("Bonjour") + " Dr. John Doe";
        }

        /// <summary>
        /// Called from the constructor, before the fields are assigned; the Send button reuses the
        /// SendTestTitle key.
        /// </summary>
        private void LoadTraduction()
        {
            Title = Traduction.Get("SendTestWindowTitle");

            SendTestTitle.Text  = Traduction.Get("SendTestTitle");
            SendTestToLabel.Text= Traduction.Get("SendTestToLabel");
            EmailLabel.Text     = Traduction.Get("email");
            SendVersionLabel.Text=Traduction.Get("SendVersionLabel");
            TextEmail.Content   = Traduction.Get("TextEmail");
            HtmlEmail.Content   = Traduction.Get("HtmlEmail");
            CommentLabel.Text   = Traduction.Get("CommentLabel");
            SendButton.Content  = Traduction.Get("SendTestTitle");

        }
    }
}
