namespace hEmailDesigner
{
	#region Using directives
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using hMailDesigner.Structure;
	using LormeRa;
	using SpiceLogic.WinHTMLEditor.WinForm;

	#endregion

	/// <summary>
	/// The e-mail designer: configuration type 1 edits the reminder and thank-you e-mails (their delays and filters in
	/// CONFIGURATION, their texts in CONFIGURATION_EMAIL), type 2 one e-mail per report, grouped by report area. Each
	/// e-mail has a subject, an attachment file name (type 2) and an HTML message in each of the hotel's four customer
	/// languages. It closes when the user's session ends or the program that started it exits.
	/// </summary>
	public partial class EmailDesignerForm : Form
	{
		#region Private members
		private const int LANGUAGE_COUNT = 4;

		/// <summary>
		/// Local images in the messages: the editor writes them as file: links.
		/// </summary>
		private static readonly Regex localImageRegex = new Regex ("src=\"(file:[^\"]+)\"", RegexOptions.IgnoreCase);

		/// <summary>
		/// The place-holders the preview fills with sample values (see EmailTemplate.ReplaceText).
		/// </summary>
		private static readonly string[,] variables =
		{
			{ "Main Contact", "Salutation" }, { "Main Contact", "First name" }, { "Main Contact", "Middle initial" },
			{ "Main Contact", "Last name" }, { "Main Contact", "Company" }, { "Main Contact", "Address line 1" },
			{ "Main Contact", "Address line 2" }, { "Main Contact", "City" }, { "Main Contact", "Province" },
			{ "Main Contact", "Country" }, { "Main Contact", "Postal code" }, { "Main Contact", "Telephone 1" },
			{ "Main Contact", "Telephone 2" }, { "Main Contact", "Extension" }, { "Main Contact", "Fax" },
			{ "Main Contact", "Email" }, { "Main Contact", "Web site" }, { "Main Contact", "Credit card number" },
			{ "Main Contact", "Update Credit Card Link" }, { "Main Contact", "Client profile link" },
			{ "Reservation", "Check in date" }, { "Reservation", "Check out date" }, { "Reservation", "Confirmation number" },
			{ "Reservation", "Folio code" }, { "Reservation", "Reservation date" }, { "Reservation", "Room type" },
			{ "Reservation", "Travel agent" }, { "Reservation", "Group" }, { "Reservation", "City ledger" },
			{ "Reservation", "Room number" }, { "Reservation", "Package" }, { "Reservation", "Hold type" },
			{ "Reservation", "Number adults" }, { "Reservation", "Number teens" }, { "Reservation", "Number children" },
			{ "Reservation", "Number nights" }, { "Login user", "First name" }, { "Login user", "Last name" }
		};

		private readonly string dsn;
		private readonly string workstation;
		private readonly int? userCode;
		private readonly SQL sql;
		private readonly int pid;
		private readonly int cfgType;

		private Process parentProcess;
		private List<DataEmailStruct> emails = new List<DataEmailStruct> ();
		private readonly List<DataEmailStruct> changedEmails = new List<DataEmailStruct> ();
		private DataEmailStruct currentEmail;
		/// <summary>
		/// Set while an e-mail is put in the controls, so that doing so does not count as a change.
		/// </summary>
		private bool isShowing;

		private readonly TextBox[] subjects = new TextBox[LANGUAGE_COUNT];
		private readonly TextBox[] filenames = new TextBox[LANGUAGE_COUNT];
		private readonly WinFormHtmlEditor[] htmlEditors = new WinFormHtmlEditor[LANGUAGE_COUNT];
		#endregion

		#region Constructors
		public EmailDesignerForm (string inDSN, string inWorkstation, int? inUserCode, SQL inSQL, int inPid, int inCfgType)
		{
			InitializeComponent ();

			this.dsn = inDSN;
			this.workstation = inWorkstation;
			this.userCode = inUserCode;
			this.sql = inSQL;
			this.pid = inPid;
			this.cfgType = inCfgType;

			this.Text = this.cfgType == 1 ? Traduction.Get ("Settings for reminder and thank you messages") : Traduction.Get ("Email");
			this.DaysLbl.Text = Traduction.Get ("Send days delay");
			this.WebOnlyChk.Text = Traduction.Get ("Only web reservation");
			this.ExcludeMeetingRoomChk.Text = Traduction.Get ("Exclude meeting room reservations");
			this.VariablesLbl.Text = Traduction.Get ("Variables");
			this.ApplyBtn.Text = Traduction.Get ("Apply");
			this.PreviewBtn.Text = Traduction.Get ("Preview");
			this.SaveBtn.Text = Traduction.Get ("Save");
			this.CloseBtn.Text = Traduction.Get ("Close");

			/// the reminder and thank-you e-mails have their settings, the reports an attachment and the apply button
			this.SettingsPanel.Visible = this.cfgType == 1;
			this.ApplyBtn.Visible = this.cfgType == 2;

			this.BuildLanguagePages ();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// one page per customer language of the hotel; a language without a name is not used
		/// </summary>
		private void BuildLanguagePages ()
		{
			string[] languages = this.sql.GetTabLanguage (Traduction.Language);

			for (int i = 0; i < LANGUAGE_COUNT; i++)
			{
				TabPage page = new TabPage (languages[i] ?? string.Empty) { Tag = i, Name = "LanguagePage" + (i + 1).ToString (CultureInfo.InvariantCulture) };
				int top = 8;

				page.Controls.Add (new Label { Text = Traduction.Get ("Subject"), Location = new System.Drawing.Point (6, top + 3), AutoSize = true });
				this.subjects[i] = new TextBox { Name = "Subject" + (i + 1).ToString (CultureInfo.InvariantCulture), Location = new System.Drawing.Point (90, top), Width = 450, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
				this.subjects[i].TextChanged += this.Email_Changed;
				page.Controls.Add (this.subjects[i]);
				top += 28;

				this.filenames[i] = new TextBox { Name = "Filename" + (i + 1).ToString (CultureInfo.InvariantCulture), Location = new System.Drawing.Point (90, top), Width = 450, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
				this.filenames[i].TextChanged += this.Email_Changed;
				if (this.cfgType == 2)
				{
					page.Controls.Add (new Label { Text = Traduction.Get ("Filename"), Location = new System.Drawing.Point (6, top + 3), AutoSize = true });
					page.Controls.Add (this.filenames[i]);
					top += 28;
				}

				page.Controls.Add (new Label { Text = Traduction.Get ("Message"), Location = new System.Drawing.Point (6, top), AutoSize = true });
				top += 18;

				/// the same settings as the preview's editor
				this.htmlEditors[i] = new WinFormHtmlEditor
				{
					Name = "htmlEditor" + (i + 1).ToString (CultureInfo.InvariantCulture),
					Location = new System.Drawing.Point (6, top),
					Size = new System.Drawing.Size (540, 400 - top),
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
					Charset = "iso-8859-1",
					BodyColor = System.Drawing.Color.FromArgb (255, 255, 255),
					DefaultForeColor = System.Drawing.Color.Black
				};
				this.htmlEditors[i].HtmlChanged += this.Email_Changed;
				page.Controls.Add (this.htmlEditors[i]);

				if (!string.IsNullOrEmpty (languages[i]))
					this.LanguageTabs.TabPages.Add (page);
			}
		}

		/// <summary>
		/// occurs when the screen is load: the e-mails, the variables, and what closes the screen
		/// </summary>
		private void EmailDesignerForm_Load (object sender, EventArgs e)
		{
			/// close the screen when the user's session ends
			try
			{
				SQL.SubscribeToConnectionEvents (this.SessionClosed, this.workstation, this.userCode.GetValueOrDefault (), this.dsn);
			}
			catch (Exception ex)
			{
				// Without the session events the screen stays open until it is closed or its program exits.
				Console.Error.WriteLine ("CONNECTION_EVENT is not watched: " + ex.Message);
			}

			try
			{
				this.LoadEmails ();

				for (int i = 0; i < variables.GetLength (0); i++)
				{
					/// the credit card link is given by the payment interface only
					if (variables[i, 1] == "Update Credit Card Link" && !this.sql.CheckInterface ())
						continue;
					this.VariablesList.Items.Add ("{" + Traduction.Get (variables[i, 0]) + "->" + Traduction.Get (variables[i, 1]) + "}");
				}
			}
			catch (Exception ex)
			{
				ErrorMessage exMessage = new ErrorMessage (this.ToString (), ex);
			}

			/// close the screen when the program that started it exits
			try
			{
				this.parentProcess = Process.GetProcessById (this.pid);
			}
			catch (ArgumentException)
			{
				// That program is gone already.
			}
			this.ParentTimer.Start ();
		}

		private void LoadEmails ()
		{
			this.emails = this.sql.GetReportFromConfigurationEmail (this.cfgType);

			if (this.cfgType == 1)
			{
				/// the reminder (-10001) comes first, the thank-you (-10000) second
				string[] names = { Traduction.Get ("Reminder"), Traduction.Get ("Thank You") };
				for (int i = 0; i < this.emails.Count && i < names.Length; i++)
					this.ReportTree.Nodes.Add (new TreeNode (names[i]) { Tag = this.emails[i] });
			}
			else
			{
				/// the reports under their area
				Dictionary<int, TreeNode> areas = new Dictionary<int, TreeNode> ();
				foreach (KeyValuePair<int, string> area in this.sql.GetAreaRefList (Traduction.Language))
					areas[area.Key] = this.ReportTree.Nodes.Add (area.Value ?? string.Empty);

				foreach (DataEmailStruct email in this.emails)
				{
					TreeNode area;
					if (!areas.TryGetValue (email.AreaRef, out area))
						areas[email.AreaRef] = area = this.ReportTree.Nodes.Add (email.AreaRef.ToString (CultureInfo.InvariantCulture));
					area.Nodes.Add (new TreeNode (this.GetDescription (email)) { Tag = email });
				}
				this.ReportTree.ExpandAll ();
			}

			this.ShowEmail (null);
			if (this.ReportTree.Nodes.Count > 0)
				this.ReportTree.SelectedNode = this.cfgType == 1 || this.ReportTree.Nodes[0].Nodes.Count == 0 ? this.ReportTree.Nodes[0] : this.ReportTree.Nodes[0].Nodes[0];
		}

		private string GetDescription (DataEmailStruct inEmail)
		{
			if (this.cfgType == 1)
				return Traduction.Get (inEmail.ReportId == this.emails[0].ReportId ? "Reminder" : "Thank You");
			return Traduction.Language == Traduction.french ? inEmail.DescriptionFrench : inEmail.Description;
		}

		/// <summary>
		/// put an e-mail in the controls; none (an area) leaves them empty and disabled
		/// </summary>
		private void ShowEmail (DataEmailStruct inEmail)
		{
			this.isShowing = true;
			this.currentEmail = inEmail;

			DataEmailStruct email = inEmail ?? new DataEmailStruct ();
			string[] subjectTexts = { email.ObjectLanguage1, email.ObjectLanguage2, email.ObjectLanguage3, email.ObjectLanguage4 };
			string[] filenameTexts = { email.FilenameLanguage1, email.FilenameLanguage2, email.FilenameLanguage3, email.FilenameLanguage4 };
			string[] bodies = { email.BodyLanguage1, email.BodyLanguage2, email.BodyLanguage3, email.BodyLanguage4 };
			for (int i = 0; i < LANGUAGE_COUNT; i++)
			{
				this.subjects[i].Text = subjectTexts[i];
				this.filenames[i].Text = filenameTexts[i];
				this.htmlEditors[i].DocumentHtml = bodies[i];
			}
			this.DaysUpDown.Value = Math.Max (this.DaysUpDown.Minimum, Math.Min (this.DaysUpDown.Maximum, email.EmailDay));
			this.WebOnlyChk.Checked = email.EmailWebOnly;
			this.ExcludeMeetingRoomChk.Checked = email.ExcludeMeetingRoomReservation;

			this.SettingsPanel.Enabled = this.LanguageTabs.Enabled = this.ApplyBtn.Enabled = this.PreviewBtn.Enabled = inEmail != null;
			this.isShowing = false;
		}

		/// <summary>
		/// take what the controls hold back into the e-mail shown
		/// </summary>
		private void KeepEmail ()
		{
			if (this.currentEmail == null)
				return;

			this.currentEmail.ObjectLanguage1 = this.subjects[0].Text;
			this.currentEmail.ObjectLanguage2 = this.subjects[1].Text;
			this.currentEmail.ObjectLanguage3 = this.subjects[2].Text;
			this.currentEmail.ObjectLanguage4 = this.subjects[3].Text;
			this.currentEmail.FilenameLanguage1 = this.filenames[0].Text;
			this.currentEmail.FilenameLanguage2 = this.filenames[1].Text;
			this.currentEmail.FilenameLanguage3 = this.filenames[2].Text;
			this.currentEmail.FilenameLanguage4 = this.filenames[3].Text;
			this.currentEmail.BodyLanguage1 = this.htmlEditors[0].DocumentHtml;
			this.currentEmail.BodyLanguage2 = this.htmlEditors[1].DocumentHtml;
			this.currentEmail.BodyLanguage3 = this.htmlEditors[2].DocumentHtml;
			this.currentEmail.BodyLanguage4 = this.htmlEditors[3].DocumentHtml;
			this.currentEmail.EmailDay = (int) this.DaysUpDown.Value;
			this.currentEmail.EmailWebOnly = this.WebOnlyChk.Checked;
			this.currentEmail.ExcludeMeetingRoomReservation = this.ExcludeMeetingRoomChk.Checked;
		}

		private void Email_Changed (object sender, EventArgs e)
		{
			if (!this.isShowing && this.currentEmail != null && !this.changedEmails.Contains (this.currentEmail))
				this.changedEmails.Add (this.currentEmail);
		}

		private void ReportTree_BeforeSelect (object sender, TreeViewCancelEventArgs e)
		{
			this.KeepEmail ();
		}

		private void ReportTree_AfterSelect (object sender, TreeViewEventArgs e)
		{
			this.ShowEmail (e.Node.Tag as DataEmailStruct);
		}

		/// <summary>
		/// the variable is put on the clipboard, to be pasted in a subject or a message
		/// </summary>
		private void VariablesList_DoubleClick (object sender, EventArgs e)
		{
			if (this.VariablesList.SelectedItem != null)
				Clipboard.SetText (this.VariablesList.SelectedItem.ToString ());
		}

		/// <summary>
		/// the e-mail shown goes to every report of its area
		/// </summary>
		private void ApplyBtn_Click (object sender, EventArgs e)
		{
			TreeNode area = this.ReportTree.SelectedNode == null ? null : this.ReportTree.SelectedNode.Parent;
			if (this.currentEmail == null || area == null)
				return;

			if (MessageBox.Show (Traduction.Get ("Are you sure you want to use this configuration for all reports of") + " " + area.Text + " ?",
			                     Traduction.Get ("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			this.KeepEmail ();
			foreach (TreeNode node in area.Nodes)
			{
				DataEmailStruct email = (DataEmailStruct) node.Tag;
				if (email == this.currentEmail)
					continue;
				email.ObjectLanguage1 = this.currentEmail.ObjectLanguage1;
				email.ObjectLanguage2 = this.currentEmail.ObjectLanguage2;
				email.ObjectLanguage3 = this.currentEmail.ObjectLanguage3;
				email.ObjectLanguage4 = this.currentEmail.ObjectLanguage4;
				email.FilenameLanguage1 = this.currentEmail.FilenameLanguage1;
				email.FilenameLanguage2 = this.currentEmail.FilenameLanguage2;
				email.FilenameLanguage3 = this.currentEmail.FilenameLanguage3;
				email.FilenameLanguage4 = this.currentEmail.FilenameLanguage4;
				email.BodyLanguage1 = this.currentEmail.BodyLanguage1;
				email.BodyLanguage2 = this.currentEmail.BodyLanguage2;
				email.BodyLanguage3 = this.currentEmail.BodyLanguage3;
				email.BodyLanguage4 = this.currentEmail.BodyLanguage4;
				if (!this.changedEmails.Contains (email))
					this.changedEmails.Add (email);
			}
		}

		/// <summary>
		/// the e-mail of the language shown, its place-holders filled with sample values; a test mail is sent from there
		/// </summary>
		private void PreviewBtn_Click (object sender, EventArgs e)
		{
			if (this.LanguageTabs.SelectedTab == null)
				return;
			int language = (int) this.LanguageTabs.SelectedTab.Tag;

			using (EmailTemplate emailTemplate = new EmailTemplate (this.sql, this.subjects[language].Text, this.htmlEditors[language].BodyHtml ?? string.Empty))
				emailTemplate.ShowDialog (this);
		}

		/// <summary>
		/// the images are uploaded first (their links then point to the web), then the e-mails are saved
		/// </summary>
		private void SaveBtn_Click (object sender, EventArgs e)
		{
			this.KeepEmail ();
			List<DataEmailStruct> toSave = this.cfgType == 1 ? this.emails : new List<DataEmailStruct> (this.changedEmails);
			if (toSave.Count == 0)
				return;

			List<DataEmailStruct> notSaved = new List<DataEmailStruct> ();
			try
			{
				Application.UseWaitCursor = true;
				if (!this.UploadImages (toSave))
					return;
				this.ShowEmail (this.currentEmail);

				if (this.cfgType == 1)
				{
					if (this.emails.Count < 2 || this.sql.SaveDataEmailToConfiguration (this.emails[0], this.emails[1]) <= 0)
						notSaved.AddRange (toSave);
				}
				else
				{
					foreach (DataEmailStruct email in toSave)
					{
						if (this.sql.SaveDataEmailToConfigurationEmail (email) > 0)
							email.ReportExists = true;
						else
							notSaved.Add (email);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorMessage exMessage = new ErrorMessage (this.ToString (), ex);
				return;
			}
			finally
			{
				Application.UseWaitCursor = false;
			}

			this.changedEmails.RemoveAll (email => !notSaved.Contains (email));
			if (notSaved.Count > 0)
				MessageBox.Show (Traduction.Get ("Some report settings has not been saved.  Here is the list:") + Environment.NewLine + string.Join (Environment.NewLine, notSaved.ConvertAll (this.GetDescription)),
				                 Traduction.Get ("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// the local images of the messages are resized and sent to the image server (ImageUpload), and their links
		/// changed for the server's; false when an image can't be used or the upload was cancelled
		/// </summary>
		private bool UploadImages (List<DataEmailStruct> inEmails)
		{
			List<FileInfo> files = new List<FileInfo> ();
			List<string> imagesLink = new List<string> ();
			ImageLinkConfig imageLinkConfig = this.sql.GetImageLinkConfig (this.userCode.GetValueOrDefault ());

			foreach (DataEmailStruct email in inEmails)
				foreach (string body in new[] { email.BodyLanguage1, email.BodyLanguage2, email.BodyLanguage3, email.BodyLanguage4 })
					if (!this.GetImagesLink (body, imageLinkConfig, files, imagesLink))
						return false;

			if (files.Count == 0)
				return true;

			using (ImageUpload imageUpload = new ImageUpload (imageLinkConfig, files, imagesLink))
				if (imageUpload.ShowDialog (this) != DialogResult.OK)
					return false;

			foreach (DataEmailStruct email in inEmails)
			{
				email.BodyLanguage1 = ReplaceImagesLink (imageLinkConfig, files, imagesLink, email.BodyLanguage1);
				email.BodyLanguage2 = ReplaceImagesLink (imageLinkConfig, files, imagesLink, email.BodyLanguage2);
				email.BodyLanguage3 = ReplaceImagesLink (imageLinkConfig, files, imagesLink, email.BodyLanguage3);
				email.BodyLanguage4 = ReplaceImagesLink (imageLinkConfig, files, imagesLink, email.BodyLanguage4);
			}
			return true;
		}

		/// <summary>
		/// the local images of a message, once each; the first that is missing, of another format than jpeg, gif or
		/// png, or too big is shown and stops the save
		/// </summary>
		private bool GetImagesLink (string inBody, ImageLinkConfig inImageLinkConfig, List<FileInfo> files, List<string> imagesLink)
		{
			foreach (Match match in localImageRegex.Matches (inBody ?? string.Empty))
			{
				FileInfo file = new FileInfo (new Uri (match.Groups[1].Value).LocalPath);
				string extension = file.Extension.ToLowerInvariant ();
				string error = null;

				if (!file.Exists)
					error = Traduction.Get ("Missing image file.");
				else if (extension != ".jpg" && extension != ".jpeg" && extension != ".gif" && extension != ".png")
					error = Traduction.Get ("Invalid format");
				else if (file.Length >= inImageLinkConfig.maxFileSize)
					error = Traduction.Get ("Image size too big") + Environment.NewLine + Traduction.Get ("Maximum") + " " + Convert.ToString (inImageLinkConfig.maxFileSize, CultureInfo.InvariantCulture) + " " + Traduction.Get ("bytes") + ".";

				if (error != null)
				{
					MessageBox.Show (error + Environment.NewLine + Traduction.Get ("File") + " " + file.FullName, Traduction.Get ("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}

				if (!imagesLink.Contains (GetUploadLink (file)))
				{
					imagesLink.Add (GetUploadLink (file));
					files.Add (file);
				}
			}
			return true;
		}

		/// <summary>
		/// the link by which ImageUpload knows an image: it takes the link of each image it has sent off the list
		/// </summary>
		private static string GetUploadLink (FileInfo inFile)
		{
			return "file:///" + inFile.FullName.Replace ('\\', '/').Replace (" ", "%20");
		}

		/// <summary>
		/// each image sent now links to the image server: download URL, hotel serial number, CRC32 of the file's full
		/// name and extension, the name ImageUpload gave it there; an image not sent keeps its local link
		/// </summary>
		private static string ReplaceImagesLink (ImageLinkConfig inImageLinkConfig, List<FileInfo> files, List<string> imagesLink, string inBody)
		{
			return localImageRegex.Replace (inBody ?? string.Empty, match =>
			{
				FileInfo file = new FileInfo (new Uri (match.Groups[1].Value).LocalPath);
				if (!files.Exists (sent => sent.FullName == file.FullName) || imagesLink.Contains (GetUploadLink (file)))
					return match.Value;

				return "src=\"" + inImageLinkConfig.downloadUrl + Convert.ToString (inImageLinkConfig.serialNumber, CultureInfo.InvariantCulture) + "/" +
				       Convert.ToString (CRC32.GetStreamCRC32 (new MemoryStream (Encoding.ASCII.GetBytes (file.FullName))), CultureInfo.InvariantCulture) + file.Extension + "\"";
			});
		}

		private void CloseBtn_Click (object sender, EventArgs e)
		{
			this.Close ();
		}

		/// <summary>
		/// the user's session has ended (called from the database event's thread)
		/// </summary>
		private void SessionClosed (object sender, EventArgs e)
		{
			if (this.IsHandleCreated && !this.IsDisposed)
				this.BeginInvoke ((MethodInvoker) this.Close);
		}

		private void ParentTimer_Tick (object sender, EventArgs e)
		{
			if (this.parentProcess == null || this.parentProcess.HasExited)
			{
				this.ParentTimer.Stop ();
				this.Close ();
			}
		}
		#endregion
	}
}
