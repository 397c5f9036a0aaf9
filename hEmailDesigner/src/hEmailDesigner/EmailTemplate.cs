namespace hEmailDesigner
{
	#region Using directives
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Net;
	using System.Windows.Forms;

	#endregion

	public partial class EmailTemplate : Form
    {
		#region Private members
		private string myHTMLText = string.Empty;
		private SQL mySQL;
		private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor htmlEditor1;
		#endregion            

		#region Constructors
		/// <summary>
		/// Builds only the controls and the editor; mySQL stays unset, so sending a test needs the
		/// other constructor.
		/// </summary>
		public EmailTemplate ()
		{
			InitializeComponent ();

			/// initialize the html editor
			InitHtmlEditor ();
		}

		/// <summary>
		/// The order matters here. Subject is filled before ReplaceText works on it. The language
		/// read below is restored at the end because ReplaceItem leaves Traduction set to French.
		/// </summary>
		public EmailTemplate(SQL inSQL, string inSubject, string inHTMLText)
		{
			InitializeComponent();

			/// initialize the html editor
			InitHtmlEditor ();

			this.MinimizeBox = false;
			this.MaximizeBox = false;

			/// set initial language
			string currentLanguage = Traduction.Language;

			this.mySQL = inSQL;

			this.Subject.Text = inSubject;

			this.myHTMLText = inHTMLText;

			/// clean up the Html datas
			myHTMLText = myHTMLText.Replace ("\r\n", "");
			// Decoding makes characters written as entities, such as the accents in French
			// placeholders, match the plain text built in ReplaceItem.
			myHTMLText = WebUtility.HtmlDecode (myHTMLText);

			/// replace specials text in myHTML and subject
			this.ReplaceText ();

			/// init the HTML editor content
			this.htmlEditor1.BodyHtml = myHTMLText;

			/// reset last conguration
			Traduction.SetLanguage (currentLanguage);
			// Rebuild so the labels read after this, such as the example text, come from the
			// restored language and not from French.
			Traduction.BuildTraduction ();

			/// set the toolbar control
			SetToolbarControl ();

			/// add example to show the syntax to use in the textbox
			this.EmailExempleLbl.Text = Traduction.Get ("Example") + ": johndoe@tempuri.org";
		}
		#endregion

		#region Private methods

		/// <summary>
		/// load the html editor control
		/// </summary>
		private void InitHtmlEditor ()
		{
			// The editor is created here and not in the designer code, so this must run after
			// InitializeComponent. Its layout comes from this form's resources under the
			// "htmlEditor1" key.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EmailTemplate));
			this.htmlEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
			this.htmlEditor1.SuspendLayout();

			resources.ApplyResources (this.htmlEditor1, "htmlEditor1");
			this.htmlEditor1.BackgroundImagePath = "";
			this.htmlEditor1.BaseUrl = "";
			this.htmlEditor1.BodyColor = System.Drawing.Color.FromArgb (255, 255, 255);
			this.htmlEditor1.BodyHtml = null;
			this.htmlEditor1.BodyStyle = null;
			// Keep this charset the same as the one set on the test message in TestBtn_Click.
			this.htmlEditor1.Charset = "iso-8859-1";
			this.htmlEditor1.Cursor = System.Windows.Forms.Cursors.Default;
			this.htmlEditor1.DefaultForeColor = System.Drawing.Color.Black;
			this.htmlEditor1.DocumentHtml = resources.GetString ("htmlEditor1.DocumentHtml");
			this.htmlEditor1.DocumentTitle = "";
			this.htmlEditor1.EditorContextMenuStrip = null;
			this.htmlEditor1.EditorMode = SpiceLogic.HtmlEditorControl.Domain.BOs.EditorModes.HTMLView;
			this.htmlEditor1.Name = "htmlEditor1";
			this.Controls.Add (this.htmlEditor1);
			this.htmlEditor1.ResumeLayout (false);
			this.htmlEditor1.PerformLayout ();
		}

		/// <summary>
		/// occurs when the close button is click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CloseBtn_Click (object sender, EventArgs e)
		{
			this.Close ();
		}

		/// <summary>
		/// occurs when the email address to is modified
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void EmailAddressTo_TextChanged (object sender, EventArgs e)
		{
			// The Test button is enabled only while the text holds something shaped like an
			// address. Empty text disables it without running the pattern.
			if (this.EmailAddressTo.Text.Equals (string.Empty))
				TestBtn.Enabled = false;
			else
			{
				System.Text.RegularExpressions.Regex regex =
				   new System.Text.RegularExpressions.Regex ("\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*");

				System.Text.RegularExpressions.Match match = regex.Match (EmailAddressTo.Text);
				if (match.Success)
					TestBtn.Enabled = true;
				else
					TestBtn.Enabled = false;
			}
		}

		/// <summary>
		/// replace one special text, in english and in french
		/// 
		/// example text {Header->first name} will be replace by the contact first name
		/// </summary>
		/// <param name="inPrefix"></param>
		/// <param name="inSuffix"></param>
		/// <param name="inReplaceText"></param>
		/// <param name="inDate"></param>
		private void ReplaceItem (string inPrefix, string inSuffix, string inReplaceText, DateTime? inDate = null)
		{
			/// use to set up the date format
			string date_format = "yyyy/MM/dd";

			/// use to get the base text
			string base_text = string.Empty;

			/// there is two step for the replace
			/// 1. need to replace the english text
			///		example {Header->first name} will be replace by the contact first name
			///		
			/// 2. need to replace the french text
			///		example {Entête->prénom} will be replace by the contact first name

			for (int i = 0; i < 2; i++)
			{
				/// if is date, the date format need to be done
				/// the special case is the google doc object have his own format
				if (inDate.HasValue)
				{
					// Outside Google Docs content, English puts the month first and French puts
					// the day first: the 5th of March gives 03/05/yyyy, then 05/03/yyyy. With
					// Google Docs content, both passes keep yyyy/MM/dd.
					if (!myHTMLText.Contains ("docs.google"))
					{
						if (i == 0)
							date_format = "MM/dd/yyyy";
						else
							date_format = "dd/MM/yyyy";
					}

					inReplaceText = inDate.Value.ToString (date_format);
				}

				/// set the current language
				if (i == 0)
					Traduction.SetLanguage ("en");
				else
					Traduction.SetLanguage ("fr");

				// The label lookup below depends on this rebuild. The language stays French after
				// the loop.
				Traduction.BuildTraduction ();

				/// compile the text : prefix->suffix
				base_text = "{" + Traduction.Get (inPrefix) + "->" + Traduction.Get (inSuffix) + "}";

				/// set up the replace text
				this.Subject.Text = this.Subject.Text.Replace (base_text, inReplaceText);
				this.myHTMLText = this.myHTMLText.Replace (base_text, inReplaceText);
			}
		}

		/// <summary>
		/// replace the specials text with sample values
		/// </summary>
		private void ReplaceText ()
		{
			// Each placeholder gets a fixed sample value. A placeholder whose label pair is not
			// listed here is left as written.
			this.ReplaceItem ("Main Contact", "Salutation", "Monsieur");
			this.ReplaceItem ("Main Contact", "First name", "Jean");
			this.ReplaceItem ("Main Contact", "Middle initial", "M");
			this.ReplaceItem ("Main Contact", "Last name", "Tremblay");
			this.ReplaceItem ("Main Contact", "Company", "ABC Company Inc.");
			this.ReplaceItem ("Main Contact", "Address line 1", "12345 OnAny street");
			this.ReplaceItem ("Main Contact", "Address line 2", "Suite 105");
			this.ReplaceItem ("Main Contact", "City", "Montréal");
			this.ReplaceItem ("Main Contact", "Province", "Québec");
			this.ReplaceItem ("Main Contact", "Country", "Canada");
			this.ReplaceItem ("Main Contact", "Postal code", "H2T 5G3");
			this.ReplaceItem ("Main Contact", "Telephone 1", "(555) 010-1234");
			this.ReplaceItem ("Main Contact", "Telephone 2", "(555) 010-4567");
			this.ReplaceItem ("Main Contact", "Extension", "1234");
			this.ReplaceItem ("Main Contact", "Fax", "(555) 010-8901");
			this.ReplaceItem ("Main Contact", "Email", "un.tel@abc-company.example");
			this.ReplaceItem ("Main Contact", "Web site", "www.abc-company.example");
			this.ReplaceItem ("Main Contact", "Credit card number", "5454 **** **** 5454");
			this.ReplaceItem ("Main Contact", "Update Credit Card Link", "https://payments.example/creditcard/000000-0000/00000/00000");
			// This value is raw HTML and goes into the subject and body as is.
			this.ReplaceItem ("Main Contact", "Client profile link", "<a href=\"http://www.vendor.example\">Fiche client/Client profile</a>");

			// Dates are relative to today, so the preview shows check-in 10 days ahead, check-out
			// 12 days ahead and a booking made 30 days ago.
			this.ReplaceItem ("Reservation", "Check in date", null, DateTime.Now.AddDays (10));
			this.ReplaceItem ("Reservation", "Check out date", null, DateTime.Now.AddDays (12));
			this.ReplaceItem ("Reservation", "Confirmation number", "001057-001");
			this.ReplaceItem ("Reservation", "Folio code", "5768");
			this.ReplaceItem ("Reservation", "Reservation date", null, DateTime.Now.AddDays (-30));
			this.ReplaceItem ("Reservation", "Room type", "KING");
			this.ReplaceItem ("Reservation", "Travel agent", "Voyages Exemple Inc.");
			this.ReplaceItem ("Reservation", "Group", "CUBA001");
			this.ReplaceItem ("Reservation", "City ledger", "ABC");
			this.ReplaceItem ("Reservation", "Room number", "102");
			this.ReplaceItem ("Reservation", "Package", "GOLF");
			this.ReplaceItem ("Reservation", "Hold type", "Carte de crédit");
			this.ReplaceItem ("Reservation", "Number adults", "2");
			this.ReplaceItem ("Reservation", "Number teens", "1");
			this.ReplaceItem ("Reservation", "Number children", "1");
			this.ReplaceItem ("Reservation", "Number nights", "3");

			// These use the same suffixes as the contact fields, but the different prefix keeps
			// them separate placeholders.
			this.ReplaceItem ("Login user", "First name", "Demo");
			this.ReplaceItem ("Login user", "Last name", "User");
		}

		/// <summary>
		/// set the custom toolbar control
		/// </summary>
		private void SetToolbarControl () 
		{
			if (this.htmlEditor1.Toolbar1.Visible) // Standard Toolbar Visibility
				this.htmlEditor1.Toolbar1.Visible = false;

			if (this.htmlEditor1.Toolbar2.Visible) // Formatting Toolbar Visibility
				this.htmlEditor1.Toolbar2.Visible = false;

			if (this.htmlEditor1.ToolbarFooter.Visible) // Toolbar Footer Visibility
				this.htmlEditor1.ToolbarFooter.Visible = false;
		}

		/// <summary>
		/// occurs when user clicked on the Test button
		/// 
		/// this button need to send the email to the email to
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TestBtn_Click (object sender, EventArgs e)
		{
			// Flags and the port are passed as strings in invariant culture, e.g. "True" and
			// "False", whatever the user's regional settings.
			try
			{
				Application.UseWaitCursor = true;
				this.Cursor = Cursors.WaitCursor;

				/// get the hotel information use to connect to the SMTP server
				hMailDesigner.Structure.SMTPInfo smtpInfo = this.mySQL.GetHotelSMTPInfo ();

				hSendEmail.hSendEmail hSendEmail = new hSendEmail.hSendEmail ();
				hSendEmail.Init ();
				hSendEmail.SetSMTPServer (smtpInfo.Client);
				hSendEmail.SetSMTPPort (Convert.ToString (smtpInfo.Port, CultureInfo.InvariantCulture));
				hSendEmail.SetSMTPUser (smtpInfo.Username);
				hSendEmail.SetSMTPPassword (smtpInfo.Password);
				hSendEmail.SetSMTPUseSSL (Convert.ToString (smtpInfo.UseSSL, CultureInfo.InvariantCulture));
				hSendEmail.SetEmailFrom (this.GetMailFrom (smtpInfo), string.Empty);
				hSendEmail.AddEmailTo (this.EmailAddressTo.Text, string.Empty);
				// All delivery notifications are turned off for the test message.
				hSendEmail.SetEmailDeliveryNotificationDelay (false.ToString(CultureInfo.InvariantCulture));
				hSendEmail.SetEmailDeliveryNotificationOnFailure (false.ToString (CultureInfo.InvariantCulture));
				hSendEmail.SetEmailDeliveryNotificationOnSuccess (false.ToString (CultureInfo.InvariantCulture));
				hSendEmail.SetMessageIsHTML (true.ToString (CultureInfo.InvariantCulture));
				hSendEmail.SetMessageCharset ("iso-8859-1");
				hSendEmail.SetMessageSubject (this.Subject.Text);
				// The body is read back from the editor, so edits made after the sample
				// replacement are the ones sent.
				hSendEmail.SetMessageBody (LormeRa.HTML.Lib.FormatHtml (this.htmlEditor1.BodyHtml));

				string result = hSendEmail.Send (false);
				// A success box appears only when Send returns null or blank text. Any other
				// result shows nothing here.
				if (String.IsNullOrWhiteSpace (result))
					MessageBox.Show (Traduction.Get ("The email has been sent succesfully."), Traduction.Get ("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				// Any failure, including reading the SMTP settings, goes to ErrorMessage. The
				// finally block then restores the cursor.
				ErrorMessage exMessage = new ErrorMessage (this.ToString (), ex);
			}
			finally
			{
				Application.UseWaitCursor = false;
				this.Cursor = null;
			}
		}

		/// <summary>
		/// return the email sender from the inputed informations
		/// if not found then the support address
		/// </summary>
		/// <param name="inSMTPInfo"></param>
		/// <returns></returns>
		private string GetMailFrom (hMailDesigner.Structure.SMTPInfo inSMTPInfo)
		{
			string MailFrom = string.Empty;

			// An empty hotel address falls back to the support address as sender.
			if (inSMTPInfo.HotelEmail.Equals (string.Empty))
				MailFrom = "support@vendor.example";
			else
				MailFrom = inSMTPInfo.HotelEmail;

			return MailFrom;
		}
		#endregion
	}
}
