using CsvHelper;
using solraTix.Class;
using solraTix.Subclass;
using Infragistics.Win.UltraWinGrid;
using LormeRa;
using LormeRa.Allerel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace solraTix
{
	/// <summary>
	/// Main form for the solraTix application.
	/// </summary>
	public class solraTixForm : Form
	{

#pragma warning disable 414
		/// <summary>
		/// This field holds the report window opened last; every menu handler overwrites it.
		/// </summary>
		private Form myForm = null;
#pragma warning restore 414

		/// <summary>
		/// True if the user will use Allerel products, false otherwise.
		/// </summary>
		public static bool isAllerelUser = false;

		/// <summary>
		/// True if the user has Microsoft Office installed, false otherwise.
		/// </summary>
		public static bool isMsOfficeInstalled = true;

		/// <summary>
		/// DSN Registry path.
		/// </summary>
		public static string REGISTRY_PATH = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Allerel Software\\solraTix\\DSN";

        /// <summary>
        /// Text displayed in case of empty chart.
        /// </summary>
        public static string EMPTY_CHART_MESSAGE = "Aucune donnée disponible pour les paramètres actuels.";

        #region Constants
        /// <summary>
        /// The export switches compare these values with DataGridView column names and UltraGrid
        /// captions, so renaming a column requires changing the matching constant. The "Country"
        /// and "Province" suffixes are appended to build variant names.
        /// </summary>
        public const string ADR = "adr";
		public const string COUNTRY = "Country";
		public const string GUEST_NIGHTS = "guestNights";
		public const string NIGHTS = "nights";
		public const string NUMBER_ADULTS = "numberAdults";
		public const string NUMBER_RESERVATIONS = "numberReservations";
		public const string OTHER_REVENUE = "otherRevenue";
		public const string PACKAGE_REVENUE = "packageRevenue";
		public const string PERIODIC_REVENUE = "periodicRevenue";
		public const string PERSON_COUNT = "personCount";
		public const string PROVINCE = "Province";
		public const string RECEIVE_MARKETING_EMAIL = "receive_marketing_email";
		public const string REVPAC = "revpac";
		public const string REVPAR = "revpar";
		public const string ROOM_REVENUE = "roomRevenue";

		/// <summary>
		/// This French caption is both listed in preventPeriodicPackageInFutureColumns and
		/// translated in PreventEndDateInFutureUltra.
		/// </summary>
		public const string PACKAGE_REVENUE__OTHER_NAME = "Frais à la carte";
		public const string PERIODIC_REVENUEE_OTHER_NAME = "Frais de forfait";

        public static string ULTRACHART_CURRENCY_PICTURE = "<DATA_VALUE:#0.00$>";
        #endregion Constants

        #region custom enum

        /// <summary>
        /// Determine the set reservations to query.
        /// </summary>
        public enum ReservationTypeSet
		{
			Reservations,
			TentativeReservations,
			DefinitiveReservations,
			Cancellations,
			ReservationsCancellations,
			DeskFolio,
			MemberReservations,
			MemberDeskFolio
		}

		/// <summary>
		/// Determine the column used for query date.
		/// </summary>
		public enum DateType
		{
			ArrivalDate,
			DepartureDate,
			ReservationDate,
			StayDate
		}

		/// <summary>
		/// Determine how the query data will be presented.
		/// </summary>
		public enum RentalType
		{
			Room,
			MeetingRoom
		}

		public enum CompanyType
		{
			All,
			NegotiatedRate,
			/// <summary>
			/// NoNegotiatedRate is the opposite filter to NegotiatedRate, and All applies neither.
			/// </summary>
			NoNegotiatedRate
		}
		#endregion custom enum

		#region form attributes

		/// <summary>
		/// True when the program is fully loaded.
		/// </summary>
		public bool _isAppRunning = false;

		/// <summary>
		/// 2 character couple representing the language used by the application.
		/// </summary>
		private string loginLanguage = "fr";

		/// <summary>
		/// Entries are matched against a column's Name or Key, so both the constant keys and the
		/// display captions are listed.
		/// </summary>
		private readonly string[] preventPeriodicPackageInFutureColumns = new string[] { PACKAGE_REVENUE, PERIODIC_REVENUE, PERIODIC_REVENUEE_OTHER_NAME, PACKAGE_REVENUE__OTHER_NAME, "Package charge", "Daily charge" };
		/// <summary>
		/// These are the room-only measures together with their Country and Province variants,
		/// which do not apply to meeting room rentals.
		/// </summary>
		private readonly string[] preventMeetingRoomColumns = new string[] { ADR, "adrCountry", "adrProvince", NIGHTS, "nightsCountry", "nightsProvince", PERSON_COUNT, "personCountCountry", "personCountProvince", REVPAC, "revpacCountry", "revpacProvince" };

		#endregion form attributes

		#region constructors

		/// <summary>
		/// Default form constructor.
		/// </summary>
		public solraTixForm()
        {
			InitializeComponent();
		}

        /// <summary>
        /// Sets a DateTimePicker start date.
        /// </summary>
        /// <param name="dateTimeStart">DateTimePicker to set.</param>
        public void SetDateTimeStart(DateTimePicker dateTimeStart)
        {
            // The default start is 1 January of the current year.
            DateTime startDateMinimum = new DateTime(DateTime.Now.Year, 1, 1);
            // MaxDate is raised before Value is set, because a Value above MaxDate throws
            // ArgumentOutOfRangeException.
            if (dateTimeStart.MaxDate < startDateMinimum)
            dateTimeStart.MaxDate = startDateMinimum;
            dateTimeStart.Value = startDateMinimum;
        }

        /// <summary>
        /// Event triggered when form is loaded.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        /// <exception cref="System.Exception"></exception>
        private void SolraTixForm_Load(object sender, EventArgs e)
		{
			#region command line args
			string[] args = Environment.GetCommandLineArgs();
			if (Debugger.IsAttached)
			{
				// Under a debugger, a fixed argument set replaces the real command line so the
				// form can start without the launching program.
				args = new string[] { "solraTix.exe", "DEMOHOTEL18", "en", "qaz1", "1", "WORKSTATION-01:CONSOLE", "9685" };
			}
			// Index 0 is the executable path. Six values must follow it, in this order: DSN,
			// language, protected mode, virtual terminal number, host name and parent process id.
			if (args.Length < 7)
			{
				MessageBox.Show("Cette application doit être démmarrée par le logiciel Belsatra.\r\nThis application must be started by Belsatra software.", "Erreur / Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Application.Exit();
				return;
			}

			string dsn = args[1];
			string language = args[2];
			string allerelProtectedMode = args[3];
			string virtualTerminalNumber = args[4];
			string hostName = args[5];
			string processId = args[6];
			#endregion command line args

			// The DSN must be set first, because the connection string, the report folder and the
			// e-mail arguments all read Sql.Dsn.
			Sql.Dsn = dsn;

			ConnectionString connectionStringManager = new ConnectionString(new RegistryManagement());
			Sql.DsnConnectionString = connectionStringManager.GetFromDSN(dsn, "BELSATRA", "DB_PASSWORD_PLACEHOLDER");

			// The translation table is built before SetLanguage, which translates the controls and
			// the menu.
			Traduction.BuildTraduction();

			SetLanguage(language);
			//verify if is Allerel user
			isAllerelUser = (allerelProtectedMode == "qaz1");
			//Check if Microsoft Office is installed
			isMsOfficeInstalled = Sql.GetMsOfficeInstalled();

			// This call must come after isAllerelUser is set, because it reads that flag when
			// deciding which menus to remove.
			MenuOptionsHide();

			// Both numbers are parsed with the invariant culture. Non-numeric text throws
			// FormatException out of Load.
			Sql.SubscribeToConnectionEvents(new EventHandler(CloseProcess), hostName, Convert.ToInt32(virtualTerminalNumber, CultureInfo.InvariantCulture));
			//close on Belsatra close
			WatchParentProcess(Convert.ToInt32(processId, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Closes the program.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void CloseProcess(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Checks if parent process is still alive.
		/// </summary>
		/// <param name="pid">Process ID of parent process.</param>
		private void WatchParentProcess(int pid)
		{
			Process[] processes = Process.GetProcesses();
			foreach (var process in processes)
			{
				if (process.Id == pid)
				{
					// Exited is raised only when EnableRaisingEvents is true. If no running
					// process has the given id, nothing is watched and the window stays open.
					process.EnableRaisingEvents = true;
					process.Exited += new EventHandler(CloseProcess);
				}
			}
		}

		/// <summary>
		/// Event triggered after the form is fully loaded.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void SolraTixForm_Shown(object sender, EventArgs e)
		{
			// Reference data is loaded after the first display, once per run.
			string hotelPhoneRef = Sql.GetHotelPhoneRef();
			Sql.GetGroupingCodes();
			Sql.GetRoomRates();
		}
		#endregion constructors

		#region rapport form

		/// <summary>
		/// Event triggered when the user clicks on the exit menu of the program.
		/// Exits the program.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by country menu of the program.
		/// Revenue by country form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenuParPaysToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//reservation par pays
			myForm = new RevenueByCountry(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by booking time menu of the program.
		/// Revenue by booking time form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void HeuresDeReservationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//heures de reservation
			myForm = new RevenueByBookingTime(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by room type menu of the program.
		/// Revenue by room type form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void TypesDeChambreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Types de chambre
			myForm = new RevenueByRoomType(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by day of week menu of the program.
		/// Revenue by day of week form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void JoursDeSemaineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//jours de la semaine
			myForm = new RevenueByDOW(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by lead time menu of the program.
		/// Revenue by lead time form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void DelaiDeSuiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//lead time
			myForm = new RevenueByLeadTime(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by night of guest menu of the program.
		/// Revenue by night of guest form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void NuitsDeSejourToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Nuits de sejour
			myForm = new RevenueByGuestNights(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by adult count menu of the program.
		/// Revenue by adult count form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void NombreDadultesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new RevenueByNumberAdults(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by salutation menu of the program.
		/// Revenue by salutation form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void SalutationsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Salutations
			myForm = new RevenueForm(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by credit card menu of the program.
		/// Revenue by credit card form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenusParCartesDeCreditToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Cart de credit
			myForm = new RevenueByCreditCard(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by cancellation status menu of the program.
		/// Revenue by cancellation status form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenusParStatutDannulationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Statut d'annulation
			myForm = new RevenueByCancellations(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by travel agent menu of the program.
		/// Revenue by travel agent form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenusParAgentsDeVoyagesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Agent de voyages
			myForm = new RevenueByTravelAgent(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by room rate menu of the program.
		/// Revenue by room rate form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenusParTarifsDeChambreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Tarifs de chambres
			myForm = new RevenueByRateType(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by origin menu of the program.
		/// Revenue by origin form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenusParOrigineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Origine
			myForm = new RevenueByOrigin(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by postal code menu of the program.
		/// Revenue by postal code form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevennusParCodesPostauxToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Code postaux
			myForm = new RevenueByPostalCodes(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by company menu of the program.
		/// Revenue by company form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenusParCompagniesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Compagnies
			myForm = new RevenueByCompany(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the revenue by group menu of the program.
		/// Revenue by group form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void RevenusParGroupeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Groupe
			myForm = new RevenueByGroup(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the client list menu of the program.
		/// Client list form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void ListeDeClientsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new ClientsList(this);
			myForm.MdiParent = this;
			myForm.Show();
		}
		#endregion rapport form

		#region utils

		/// <summary>
		/// Export data to Excel report.
		/// </summary>
		/// <param name="title">Report title.</param>
		/// <param name="reportParam">Report parameters.</param>
		public void ExportToExcel(string title, ReportParam reportParam)
		{
			string filePath = string.Empty;

			try
			{
				filePath = GetExcelReportFilePath(title, filePath);
				// A null or blank path means the user cancelled the save dialog.
				if (string.IsNullOrWhiteSpace(filePath))
					return;

				reportParam.ExportPath = filePath;
				// This Report dialog receives the chosen path through ExportPath. The method
				// itself only sends or opens the result afterwards.
				Report frm = new Report(reportParam);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					#region Sending to email
					try
					{
						// Sending happens only when it was requested and at least one address was
						// given.
						if (frm.reportParam.SendByEmail && frm.reportParam.Email.Count() > 0)
							SendDocumentByEmail(frm.reportParam);
					}
					catch (Exception ex)
					{
						MessageBox.Show(Traduction.Get("Error encountered while sending document.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					#endregion
					#region Opening
					try
					{
						if (frm.reportParam.AutoOpenFile)
							Process.Start(filePath);
					}
					catch (Exception ex)
					{
						MessageBox.Show(Traduction.Get("Error encountered while opening Excel document.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					#endregion Opening
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Export data to Excel report.
		/// </summary>
		/// <param name="title">Report title.</param>
		/// <param name="dataGridView">DataGridView containing report data.</param>
		/// <param name="dataGridViewTotal">DataGridView containing total data.</param>
		public void ExportToExcel(string title, DataGridView dataGridView, DataGridView dataGridViewTotal)
		{
			bool openFile = false;
			string filePath = string.Empty;

			CultureInfo originalCulture = null;

			try
			{
				//Chemin du fichier
				filePath = GetExcelReportFilePath(title, filePath);
				if (string.IsNullOrWhiteSpace(filePath))
					return;

				//Écriture du rapport dans la feuille Excel
				ExcelLibrary.SpreadSheet.Workbook workbook = new ExcelLibrary.SpreadSheet.Workbook();
				ExcelLibrary.SpreadSheet.Worksheet worksheet = new ExcelLibrary.SpreadSheet.Worksheet(title);
				int cur_row;
				int not_visible;
				int total_rows;
				int j;
				string dNotDefined;
				ReportParam reportParam;
				Report frm;
				int curData;//utilisé pour la permutation de ligne et de colonne lors du csv
				//Effacer les anciennes données
				for (int i = 0; i <= 100; i++)
					worksheet.Cells[0, i] = new ExcelLibrary.SpreadSheet.Cell("");

				//Titre du rapport
				cur_row = 1;

				//Calculer le nombre des colonnes et lignes
				not_visible = 0;
				// The header line occupies sheet row 1, with columns starting at 1.
				total_rows = 1 + dataGridView.Columns.Count + dataGridView.Rows.Count;
				j = 0;

				//On force le changement de local afin que les floats ne contiennent pas de virgule
				originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
				// Switching to en-US changes how the grid formats cells as well as how Convert
				// parses them, so both sides agree on '.' as the decimal point. A negative amount
				// is formatted as "($1,234.50)", which is why the revenue cases strip "$" and
				// rewrite parentheses as a leading minus. The original culture is restored in the
				// finally block, so the change never outlives the export.
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

				//Calculer le nombre de colonnes visibles
				not_visible = 0;
				for (int i = 0; i < dataGridView.Columns.Count; i++)
				{
					if (dataGridView.Columns[i].Visible == false)
					{
						not_visible++;
					}
					else
						//En-tête de colonne vers Excel
						worksheet.Cells[1, i - not_visible + 1] = new ExcelLibrary.SpreadSheet.Cell(dataGridView.Columns[i].HeaderText);
				}
				cur_row++;

				//Coller les données
				dNotDefined =
					Traduction.Get("N/D");

				for (int rLoop = 0; rLoop < dataGridView.Rows.Count; rLoop++)
				{
					not_visible = 0;
					DataGridViewRow row = dataGridView.Rows[rLoop];
					for (int cLoop = 0; cLoop < row.Cells.Count; cLoop++)
					{
						DataGridViewCell cell = row.Cells[cLoop];
						dynamic cellValue = null;

						if (cell != null && dataGridView.Columns[cell.OwningColumn.Name].Visible)
						{

							switch (cell.OwningColumn.Name)
							{
								case NUMBER_RESERVATIONS:
								case NUMBER_RESERVATIONS + "Country":
								case NUMBER_RESERVATIONS + "Province":
								case NIGHTS:
								case NIGHTS + "Country":
								case NIGHTS + "Province":
								case PERSON_COUNT:
								case PERSON_COUNT + "Country":
								case PERSON_COUNT + "Province":
								case GUEST_NIGHTS:
								case NUMBER_ADULTS:
									// The group separators that en-US formatting adds are removed
									// before parsing, so "1,250" becomes 1250. Text that is still
									// not an integer throws and ends the export through the outer
									// catch.
									cellValue = Convert.ToInt32(cell.FormattedValue.ToString().Replace(",", ""));
									break;
								case ROOM_REVENUE:
								case PERIODIC_REVENUE:
								case PACKAGE_REVENUE:
								case OTHER_REVENUE:
								case ROOM_REVENUE + "Country":
								case ROOM_REVENUE + "Province":
								case ADR:
								case ADR + "Country":
								case ADR + "Province":
								case REVPAC:
								case REVPAC + "Country":
								case REVPAC + "Province":
								case REVPAR:
								case REVPAR + "Country":
								case REVPAR + "Province":
									// A ratio that could not be computed holds the translated N/D
									// text and is kept as text instead of being parsed.
									if (Convert.ToString(cell.FormattedValue) == dNotDefined)
										cellValue = dNotDefined;
									else
									{
										// Worked example: "($1,234.50)" loses "$" to become
										// "(1,234.50)", then becomes "-1,234.50", and parses under
										// en-US as -1234.50.
										string val = Convert.ToString(cell.FormattedValue).Replace("$", "");
										if (val.Contains("("))
										{
											val = val.Replace("(", "");
											val = val.Replace(")", "");
											val = "-" + val;
										}
										cellValue = Convert.ToDecimal(val);
									}
									break;
								case RECEIVE_MARKETING_EMAIL:
									// The marketing e-mail flag is written as a short.
									cellValue = Convert.ToInt16(cell.FormattedValue);
									break;
								default:
									cellValue = Convert.ToString(cell.FormattedValue);
									break;
							}
						}
						else
						{
							cellValue = string.Empty;
						}

						// The data rows start at sheet row 2, just under the headers. Each value
						// is shifted left by the hidden columns already passed. The write happens
						// before the counter below is raised, so a hidden cell's empty value sits
						// where the next visible cell will overwrite it.
						worksheet.Cells[rLoop + 2, cLoop - not_visible + 1] = new ExcelLibrary.SpreadSheet.Cell(cellValue);

						if (!dataGridView.Columns[cell.OwningColumn.Name].Visible)
							not_visible++;
					}
					cur_row++;
				}

				//Recopie des données de la grille de Total dans Excel
				if (dataGridViewTotal != null)
				{
					DataGridViewCellCollection tblToCells;

					//Calculer le nombre de colonnes visibles 
					not_visible = 0;
					for (int i = 0; i < dataGridView.Columns.Count; i++)
						if (!dataGridView.Columns[i].Visible)
							not_visible++;

					//Passer à la quatrième ligne
					cur_row += 2;

					//Recopier les données
					if (dataGridViewTotal.Rows.Count >= 1)
					{
						tblToCells = dataGridViewTotal.Rows[0].Cells;

						not_visible = 0;

						//Recopier les données de cette ligne
						for (int cLoop = 0; cLoop < tblToCells.Count; cLoop++)
						{
							// Cell indexes of the totals grid are matched to the detail grid's
							// columns by position. This holds because PopulateTotalDataGridView
							// builds the totals grid from clones of the detail columns in the same
							// order.
							if (!dataGridView.Columns[cLoop].Visible)
							{
								not_visible++;
							}
							else
								worksheet.Cells[cur_row, cLoop - not_visible + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[cLoop].Value);
						}
					}

					// Another blank row is left, so with 3 data rows the ratio labels go on row 9.
					cur_row += 2;

					//Ajouter des autres informations seulement si les colonnes sont visibles
					bool isColAdrVisible = dataGridView.Columns[ADR] != null && dataGridView.Columns[ADR].Visible == true;
					bool isColRevpacVisible = dataGridView.Columns[REVPAC] != null && dataGridView.Columns[REVPAC].Visible == true;
					bool isColRevparVisible = dataGridView.Columns[REVPAR] != null && dataGridView.Columns[REVPAR].Visible == true;
					// Ratio lines are added only when at least one ratio column is shown and the
					// totals grid has its second row, which is the row PopulateTotalDataGridView
					// fills with labels and values.
					if ((isColAdrVisible || isColRevpacVisible || isColRevparVisible) && dataGridViewTotal.Rows.Count >= 2)
					{

						tblToCells = dataGridViewTotal.Rows[1].Cells;

						j = 1;//temoin de colonnes visibles

						if (isColAdrVisible)
						{
							//Obliger de parcourir le notre tableau des colonnes puisque les headers sont inversés dans le tableau caché des totaux
							while (j < dataGridViewTotal.Columns.Count - 1 && dataGridViewTotal.Columns[++j].Visible == false)
							{ }

							//Recopie des valeurs ADR dans excel
							worksheet.Cells[cur_row, j] = new ExcelLibrary.SpreadSheet.Cell(Traduction.Get("ADR:"));
							worksheet.Cells[cur_row, j + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[j] != null ? tblToCells[j].Value : dNotDefined);
							j++;
						}

						if (isColRevpacVisible)
						{
							//Obliger de parcourir le notre tableau des colonnes puisque les headers sont inversés dans le tableau caché des totaux
							while (j < dataGridViewTotal.Columns.Count - 1 && dataGridViewTotal.Columns[++j].Visible == false)
							{ }

							//Recopie des valeurs REVPAC dans excel
							worksheet.Cells[cur_row, j] = new ExcelLibrary.SpreadSheet.Cell(Traduction.Get("REVPAC:"));
							worksheet.Cells[cur_row, j + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[j] != null ? tblToCells[j].Value : dNotDefined);
							j++;
						}

						if (isColRevparVisible)
						{
							//Obliger de parcourir le notre tableau des colonnes puisque les headers sont inversés dans le tableau caché des totaux
							while (j < dataGridViewTotal.Columns.Count - 1 && dataGridViewTotal.Columns[++j].Visible == false)
							{ }

							//Recopie des valeurs REVPAR dans excel
							worksheet.Cells[cur_row, j] = new ExcelLibrary.SpreadSheet.Cell(Traduction.Get("REVPAR:"));
							worksheet.Cells[cur_row, j + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[j] != null ? tblToCells[j].Value : dNotDefined);
						}
					}
				}

				workbook.Worksheets.Add(worksheet);

				// Only a ".csv" extension, in any case, produces CSV. Any other extension gets the
				// binary workbook.
				if (Path.GetExtension(filePath).ToUpperInvariant() == ".CSV")
				{
					#region CSV Save
					// Each sheet row becomes one ExpandoObject. The header row's keys are the
					// column indexes, and each data row's keys are prefixed with the row number,
					// so every key within a record stays distinct. HasHeaderRecord is false, so
					// these keys never reach the file.
					List<dynamic> exportRecords = new List<dynamic>();

					foreach (ExcelLibrary.SpreadSheet.Worksheet ws in workbook.Worksheets)
					{
						//permutation des lignes et des colonnes
						curData = 1;
						IDictionary<string, object> expando = new ExpandoObject();
						
						//Titres des noms de colonnes
						ExcelLibrary.SpreadSheet.Row row = ws.Cells.GetRow(curData);
						foreach (KeyValuePair<int, ExcelLibrary.SpreadSheet.Cell> cell in row)
						{
							// The delimiter is ';', so any ';' inside a value is turned into ','
							// to keep the field count intact.
							expando.Add(cell.Key.ToString(), cell.Value.StringValue.Trim().Replace(';', ','));
						}
						exportRecords.Add(expando);
						//Itération sur les valeurs
						for (curData = 2; curData < ws.Cells.Rows.Count; curData++)
						{
							expando = new ExpandoObject();

							row = ws.Cells.GetRow(curData);
							foreach (KeyValuePair<int, ExcelLibrary.SpreadSheet.Cell> cell in row)
							{
								expando.Add(string.Format("{0}{1}", curData, cell.Key), cell.Value.StringValue.Trim().Replace(';', ','));

							}
							exportRecords.Add(expando);
						}
					}

					using (var writer = File.CreateText(filePath))
					using (var csv = new CsvWriter(writer))
					{
						// The delimiter and header setting must be set before WriteRecords, which
						// is the call that reads them.
						csv.Configuration.Delimiter = ";";
						csv.Configuration.HasHeaderRecord = false;

						csv.WriteRecords(exportRecords);

						csv.Flush();
					}
					#endregion CSV Save
				}
				else
				{
					workbook.Save(filePath);
				}

				#region sending & open report box
				// The file is already written at this point. This silent Report dialog only offers
				// to e-mail or open it.
				reportParam = new ReportParam()
				{
					AutoOpenFile = false,
					DataSet = null,
					ColumnsVisible = null,
					DesignerLanguage = Traduction.language,
					Email = null,
					SendByEmail = false,
					ExportPath = filePath,
					Filename = title,
					FilePath = filePath,
					ReportLanguage = Traduction.language,
					ReportType = Report.ReportType.Other,
					ReceiveAcknowledgement = false,
					SilentMode = true,
					Title = title,
					Variables = null,
					WillThrowExceptions = false
				};

				frm = new Report(reportParam);

				if (frm.ShowDialog() == DialogResult.OK)
				{
					#region Sending to email
					try
					{
						if (frm.reportParam.SendByEmail && frm.reportParam.Email.Count() > 0)
							SendDocumentByEmail(frm.reportParam);
					}
					catch (Exception ex)
					{
						MessageBox.Show(Traduction.Get("Error encountered while sending document.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					#endregion
					#region Opening
					try
					{
						if (frm.reportParam.AutoOpenFile)
							Process.Start(filePath);
					}
					catch (Exception ex)
					{
						MessageBox.Show(Traduction.Get("Error encountered while opening Excel document.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					#endregion Opening
				}
				#endregion sending & open report box
			}
			catch (Exception ex)
			{
				MessageBox.Show(Traduction.Get("Error encountered while exporting data to Excel.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Application.UseWaitCursor = false;

				//On reforce le local original
				if (originalCulture != null)
					System.Threading.Thread.CurrentThread.CurrentCulture = originalCulture;
			}

			if (openFile)
				OpenExcelDocument(filePath);

		}

		/// <summary>
		/// Export data to Excel report.
		/// </summary>
		/// <param name="title">Report title.</param>
		/// <param name="dataGridView">UltraGrid containing report data.</param>
		/// <param name="dataGridViewTotal">DataGridView containing total data.</param>
		public void ExportToExcel(string title, UltraGrid dataGridView, DataGridView dataGridViewTotal)
		{
			string filePath = string.Empty;
			string filePathOpen = string.Empty;

			CultureInfo originalCulture = null;

			try
			{
				//Chemin du fichier
				filePath = GetExcelReportFilePath(title, filePath);
				//chemin du fichier en lecture d'abord dans C: pour windows 7
				filePathOpen = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Temp\" + Path.GetFileName(filePath));

				if (string.IsNullOrWhiteSpace(filePath))
					return;

				//Écriture du rapport dans la feuille Excel
				ExcelLibrary.SpreadSheet.Workbook workbook = new ExcelLibrary.SpreadSheet.Workbook();
				ExcelLibrary.SpreadSheet.Worksheet worksheet = new ExcelLibrary.SpreadSheet.Worksheet(title);
				int cur_row;
				int not_visible;
				int total_rows;
				int j;
				string dNotDefined;
				ReportParam reportParam;
				Report frm;
				int curData;//utilisé pour la permutation de ligne et de colonne lors du csv

				//Effacer les anciennes données
				for (int i = 0; i <= 100; i++)
					worksheet.Cells[0, i] = new ExcelLibrary.SpreadSheet.Cell("");

				//Titre du rapport
				cur_row = 1;

				//Calculer le nombre des colonnes et lignes
				not_visible = 0;
				total_rows = 1 + dataGridView.DisplayLayout.Bands[0].Columns.Count + dataGridView.Rows.Count;
				j = 0;

				//On force le changement de local afin que les floats ne contiennent pas de virgule
				originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
				// The culture switch has the same purpose as in the DataGridView overload: cell
				// text and Convert parsing both follow en-US, with '.' as the decimal point and
				// ',' as the group separator. It is restored in the finally block.
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

				//Calculer le nombre de colonnes visibles
				not_visible = 0;
				for (int i = 0; i < dataGridView.DisplayLayout.Bands[0].Columns.Count; i++)
				{
					if (dataGridView.DisplayLayout.Bands[0].Columns[i].Hidden == true)
					{
						not_visible++;
					}
					else
						//En-tête de colonne vers Excel
						worksheet.Cells[1, i - not_visible + 1] = new ExcelLibrary.SpreadSheet.Cell(dataGridView.DisplayLayout.Bands[0].Columns[i].Header.Caption);
				}
				cur_row++;

				//Coller les données

				dNotDefined =
					Traduction.Get("N/D");

				for (int rLoop = 0; rLoop < dataGridView.Rows.Count; rLoop++)
				{
					not_visible = 0;
					UltraGridRow row = dataGridView.Rows[rLoop];
					for (int cLoop = 0; cLoop < row.Cells.Count; cLoop++)
					{
						UltraGridCell cell = row.Cells[cLoop];
						dynamic cellValue = null;

						// The switch below compares the caption, so a translated caption does not
						// reach the numeric cases.
						if (cell != null && cell.Column.Hidden == false)
						{
							switch (cell.Column.Header.Caption)
							{
								case NUMBER_RESERVATIONS:
								case NUMBER_RESERVATIONS + "Country":
								case NUMBER_RESERVATIONS + "Province":
								case NIGHTS:
								case NIGHTS + "Country":
								case NIGHTS + "Province":
								case PERSON_COUNT:
								case PERSON_COUNT + "Country":
								case PERSON_COUNT + "Province":
								case GUEST_NIGHTS:
								case NUMBER_ADULTS:
									cellValue = Convert.ToInt32(cell.Value.ToString().Replace(",", ""));
									break;
								case ROOM_REVENUE:
								case PERIODIC_REVENUE:
								case PACKAGE_REVENUE:
								case OTHER_REVENUE:
								case ROOM_REVENUE + "Country":
								case ROOM_REVENUE + "Province":
								case ADR:
								case ADR + "Country":
								case ADR + "Province":
								case REVPAC:
								case REVPAC + "Country":
								case REVPAC + "Province":
								case REVPAR:
								case REVPAR + "Country":
								case REVPAR + "Province":
									if (Convert.ToString(cell.Value) == dNotDefined)
										cellValue = dNotDefined;
									else
									{
										string val = Convert.ToString(cell.Value).Replace("$", "");
										if (val.Contains("("))
										{
											val = val.Replace("(", "");
											val = val.Replace(")", "");
											val = "-" + val;
										}
										cellValue = Convert.ToDecimal(val);
									}
									break;
								case RECEIVE_MARKETING_EMAIL:
									cellValue = Convert.ToInt16(cell.Value);
									break;
								default:
									cellValue = Convert.ToString(cell.Value);
									break;
							}

						}
						else
						{
							cellValue = string.Empty;
						}

						worksheet.Cells[rLoop + 2, cLoop - not_visible + 1] = new ExcelLibrary.SpreadSheet.Cell(cellValue);

						// The cell is written before the hidden counter is raised. A hidden cell's
						// empty value therefore lands on the slot that the next visible column
						// then overwrites.
						if (cell.Column.Hidden == true)
							not_visible++;
					}
					cur_row++;
				}

				//Recopie des données de la grille de Total dans Excel
				if (dataGridViewTotal != null)
				{
					DataGridViewCellCollection tblToCells;

					//Calculer le nombre de colonnes visibles 
					not_visible = 0;
					for (int i = 0; i < dataGridView.DisplayLayout.Bands[0].Columns.Count; i++)
						if (dataGridView.DisplayLayout.Bands[0].Columns[i].Hidden == true)
							not_visible++;

					//Passer à la quatrième ligne
					cur_row += 2;

					//Recopier les données
					if (dataGridViewTotal.Rows.Count >= 1)
					{
						tblToCells = dataGridViewTotal.Rows[0].Cells;

						not_visible = 0;

						//Recopier les données de cette ligne
						for (int cLoop = 0; cLoop < tblToCells.Count; cLoop++)
						{
							// The totals row is matched to the band columns by index, so it
							// assumes the totals grid kept the same column order as the band.
							if (dataGridView.DisplayLayout.Bands[0].Columns[cLoop].Hidden == true)
							{
								not_visible++;
							}
							else
								worksheet.Cells[cur_row, cLoop - not_visible + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[cLoop].Value);
						}
					}

					cur_row += 2;

					//Ajouter des autres informations seulement si les colonnes sont visibles
					bool isColAdrVisible = dataGridView.DisplayLayout.Bands[0].Columns[ADR] != null && dataGridView.DisplayLayout.Bands[0].Columns[ADR].Hidden == false;
					bool isColRevpacVisible = dataGridView.DisplayLayout.Bands[0].Columns[REVPAC] != null && dataGridView.DisplayLayout.Bands[0].Columns[REVPAC].Hidden == false;
					bool isColRevparVisible = dataGridView.DisplayLayout.Bands[0].Columns[REVPAR] != null && dataGridView.DisplayLayout.Bands[0].Columns[REVPAR].Hidden == false;
					if ((isColAdrVisible || isColRevpacVisible || isColRevparVisible) && dataGridViewTotal.Rows.Count >= 2)
					{
						tblToCells = dataGridViewTotal.Rows[1].Cells;

						j = 1;//temoin de colonnes visibles

						if (isColAdrVisible)
						{
							//Obliger de parcourir le notre tableau des colonnes puisque les headers sont inversés dans le tableau caché des totaux
							while (j < dataGridViewTotal.Columns.Count - 1 && dataGridViewTotal.Columns[++j].Visible == false)
							{ }

							//Recopie des valeurs ADR dans excel
							worksheet.Cells[cur_row, j] = new ExcelLibrary.SpreadSheet.Cell(Traduction.Get("ADR:"));
							worksheet.Cells[cur_row, j + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[j] != null ? tblToCells[j].Value : dNotDefined);
							j++;
						}

						if (isColRevpacVisible)
						{
							//Obliger de parcourir le notre tableau des colonnes puisque les headers sont inversés dans le tableau caché des totaux
							while (j < dataGridViewTotal.Columns.Count - 1 && dataGridViewTotal.Columns[++j].Visible == false)
							{ }

							//Recopie des valeurs REVPAC dans excel
							worksheet.Cells[cur_row, j] = new ExcelLibrary.SpreadSheet.Cell(Traduction.Get("REVPAC:"));
							worksheet.Cells[cur_row, j + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[j] != null ? tblToCells[j].Value : dNotDefined);
							j++;
						}

						if (isColRevparVisible)
						{
							//Obliger de parcourir le notre tableau des colonnes puisque les headers sont inversés dans le tableau caché des totaux
							while (j < dataGridViewTotal.Columns.Count - 1 && dataGridViewTotal.Columns[++j].Visible == false)
							{ }

							//Recopie des valeurs REVPAR dans excel
							worksheet.Cells[cur_row, j] = new ExcelLibrary.SpreadSheet.Cell(Traduction.Get("REVPAR:"));
							worksheet.Cells[cur_row, j + 1] = new ExcelLibrary.SpreadSheet.Cell(tblToCells[j] != null ? tblToCells[j].Value : dNotDefined);
						}
					}
				}

				workbook.Worksheets.Add(worksheet);

				if (Path.GetExtension(filePath).ToUpperInvariant() == ".CSV")
				{
					#region CSV Save
					List<dynamic> exportRecords = new List<dynamic>();

					foreach (ExcelLibrary.SpreadSheet.Worksheet ws in workbook.Worksheets)
					{
						//permutation des lignes et des colonnes
						curData = 1;
						IDictionary<string, object> expando = new ExpandoObject();
						
						//Titres des noms de colonnes
						ExcelLibrary.SpreadSheet.Row row = ws.Cells.GetRow(curData);
						foreach (KeyValuePair<int, ExcelLibrary.SpreadSheet.Cell> cell in row)
						{
							expando.Add(cell.Key.ToString(), cell.Value.StringValue.Trim().Replace(';', ','));
						}
						exportRecords.Add(expando);
						//Itération sur les valeurs
						for (curData = 2; curData < ws.Cells.Rows.Count; curData++)
						{
							expando = new ExpandoObject();

							row = ws.Cells.GetRow(curData);
							foreach (KeyValuePair<int, ExcelLibrary.SpreadSheet.Cell> cell in row)
							{
								expando.Add(string.Format("{0}{1}", curData, cell.Key), cell.Value.StringValue.Trim().Replace(';', ','));

							}
							exportRecords.Add(expando);
						}
					}

					using (var writer = File.CreateText(filePathOpen))
					using (var csv = new CsvWriter(writer))
					{
						csv.Configuration.Delimiter = ";";
						csv.Configuration.HasHeaderRecord = false;

						csv.WriteRecords(exportRecords);

						csv.Flush();
					}
					#endregion CSV Save
				}
				else
				{
					workbook.Save(filePathOpen);
				}

				//Saving the file in desired folder

				//Classeur sauvegardé avec succès, copier le classeur de C: vers le  chemin du fichier si besoin
				try
				{
					// The workbook is always written to the local temp copy first and then copied
					// over the chosen path, replacing any existing file. If the copy fails, the
					// IOException is only written to the console, the dialog below still runs and
					// the file opened afterwards is the temp copy, not the missing or held one.
					// The dialog's ExportPath points at the temp copy, so an e-mail attachment
					// does not depend on the copy having worked.
					File.Copy(filePathOpen, filePath, true);
				}
				catch (IOException iox)
				{
					Console.WriteLine(iox.Message);
					filePath = filePathOpen;
				}

				#region sending & open report box
				reportParam = new ReportParam()
				{
					AutoOpenFile = false,
					DataSet = null,
					ColumnsVisible = null,
					DesignerLanguage = Traduction.language,
					Email = null,
					SendByEmail = false,
					ExportPath = filePathOpen,
					Filename = title,
					FilePath = filePathOpen,
					ReportLanguage = Traduction.language,
					ReportType = Report.ReportType.Other,
					ReceiveAcknowledgement = false,
					SilentMode = true,
					Title = title,
					Variables = null,
					WillThrowExceptions = false
				};

				frm = new Report(reportParam);

				if (frm.ShowDialog() == DialogResult.OK)
				{
					#region Sending to email
					try
					{
						if (frm.reportParam.SendByEmail && frm.reportParam.Email.Count() > 0)
							SendDocumentByEmail(frm.reportParam);
					}
					catch (Exception ex)
					{
						MessageBox.Show(Traduction.Get("Error encountered while sending document.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					#endregion
					#region Opening
					try
					{
						//Removing locking problems
						if (frm.reportParam.AutoOpenFile)
						{
							System.IO.FileInfo file = new System.IO.FileInfo(filePath);
							// This loop spins until the copied file can be opened exclusively, so
							// the spreadsheet program is not started while the copy still holds
							// the file.
							while (IsFileLocked(file)) { }//Wait until file is released

							Process.Start(filePath);
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(Traduction.Get("Error encountered while opening Excel document.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					#endregion Opening
				}
				#endregion sending & open report box
			}
			catch (Exception ex)
			{
				MessageBox.Show(Traduction.Get("Error encountered while exporting data to Excel.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Application.UseWaitCursor = false;
				//On reforce le local original
				if (originalCulture != null)
					System.Threading.Thread.CurrentThread.CurrentCulture = originalCulture;
			}
		}

		protected virtual bool IsFileLocked(FileInfo file)
		{
			FileStream stream = null;

			try
			{
				// FileShare.None fails whenever any other handle is open. Any IOException,
				// including a missing file, counts as locked.
				stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
			}
			catch (IOException)
			{
				//the file is unavailable because it is:
				//still being written to
				//or being processed by another thread
				//or does not exist (has already been processed)
				return true;
			}
			finally
			{
				// Closing in finally means the probe itself never leaves the file held.
				if (stream != null)
					stream.Close();
			}

			//file is not locked
			return false;
		}

		/// <summary>
		/// Gets Excel report file.
		/// </summary>
		/// <param name="title">Report title.</param>
		/// <param name="filePath">Initial file path.</param>
		/// <returns>Full path of Excel report.</returns>
		private static string GetExcelReportFilePath(string title, string filePath)
		{
			string extExcel = ".xls";
			string extExcelLabel = "Excel files";
			string extCsv = ".csv";
			string extCsvLabel = "Csv files";
			string ext = extExcel;
			string extLabel = extExcelLabel;

			// Reports go under a folder per serial number and per DSN. Characters that are not
			// allowed in file names, plus '.' and space, become '_', so "DEMO HOTEL.18" gives
			// "DEMO_HOTEL_18". If the folder cannot be created, the error is ignored and the
			// dialog still opens.
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Allerel Software\Belsatra\" + Convert.ToString(Sql.GetSerialNumber(), CultureInfo.InvariantCulture) + @"\" + Sql.Dsn.Replace('/', '_').Replace('?', '_').Replace('^', '_').Replace('<', '_').Replace('>', '_').Replace('\\', '_').Replace(':', '_').Replace('*', '_').Replace('|', '_').Replace('"', '_').Replace('.', '_').Replace(' ', '_') + @"\Report\");
			try
			{
				Directory.CreateDirectory(path);
			}
			catch (Exception) { }

			// The loop shows the save dialog again while the chosen file remains locked after the
			// user picks Retry.
			do
			{
				filePath = Path.Combine(path, title + ext);

				// On Windows Vista and later, in the IsSaas mode, a Code Pack dialog rooted at M:\
				// is used and its folder changes are checked. Every other case uses the WinForms
				// dialog.
				if (Environment.OSVersion.Version.Major >= 6 && LormeRa.Saas.SassLib.IsSaas())
				{
					#region Saving Process (Vista Or Higher)
					// Fix for new saving proccess for Windows 7
					path = "M:\\";
					filePath = Path.Combine(path, title + ext);
					using (var dialog = new Microsoft.WindowsAPICodePack.Dialogs.CommonSaveFileDialog()
					{
						RestoreDirectory = true,
						Filters = { 
							new Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogFilter
							{
								DisplayName = extExcelLabel + "(*" + extExcel + ")", 
								Extensions = { extExcel }, 
								ShowExtensions = true
							},
							new Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogFilter
							{
								DisplayName = extCsvLabel + "(*" + extCsv + ")", 
								Extensions = { extCsv }, 
								ShowExtensions = true
							}
						},
						DefaultDirectory = "M:\\",
						InitialDirectory = path,
						DefaultFileName = Path.GetFileName(filePath)
					})
					{
						dialog.FolderChanging += new EventHandler<Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogFolderChangeEventArgs>(SaveFileDialog_FolderChanging);
						if (dialog.ShowDialog() != Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok)
							return null;

						filePath = dialog.FileName;
					}
					#endregion Saving Process (Vista Or Higher)
				}
				else
				{
					#region Saving Process (XP and below)
					using (var dialog = new SaveFileDialog())
					{
						dialog.Filter = extExcelLabel + " (*" + extExcel + ")|*" + extExcel + "|" + extCsvLabel + " (*" + extCsv + ")|*" + extCsv;
						dialog.InitialDirectory = path;
						dialog.FileName = Path.GetFileName(filePath);

						if (dialog.ShowDialog() != DialogResult.OK)
							return null;

						filePath = dialog.FileName;
					}
					#endregion Saving Process (XP and below)
				}

				#region Verfying if file is opened
				// The check for which process is locking the file runs on every Windows major
				// version except 5.
				if (Environment.OSVersion.Version.Major != 5)
				{
					var whoIsLocking = FileUtil.WhoIsLocking(filePath);
					if (whoIsLocking.Count > 0)
					{
						if (MessageBox.Show(Traduction.Get(extLabel + " is locked by ") + whoIsLocking[0].ProcessName + "." + Environment.NewLine + Environment.NewLine + Traduction.Get("Can't export, file: ") + filePath + Environment.NewLine + Environment.NewLine + Traduction.Get("Please choose another filename or close ") + whoIsLocking[0].ProcessName + ".", Traduction.Get("Warning"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
							return null;
						//Routine Locked
						if (FileUtil.WhoIsLocking(filePath).Count > 0)
						{
							continue;
						}
					}
				}
				#endregion Vergifying if file is opened

				break;
			} while (true);

			string pathExtension = Path.GetExtension(filePath); ;
			// The array comparison is case-sensitive. Any extension other than ".xls" or ".csv"
			// gets ".xls" appended, so "report.txt" becomes "report.txt.xls".
			if (new string[] { ext/*extension excell*/, extCsv }.Contains(pathExtension) == false)
			{
				//Excel assume that filename ending with '.' means that the extension is unspecified
				filePath = filePath + ext;//By Default excel store as .xls extension 
			}

			return filePath;

		}

		/// <summary>
		/// Event triggered when FolderChanging of the dialog is called
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void SaveFileDialog_FolderChanging(object sender, Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogFolderChangeEventArgs e)
		{
			// An empty folder is judged as if it began with "C". Otherwise the folder is judged by
			// the ASCII byte of its first character.
			byte myByte = (new ASCIIEncoding()).GetBytes("C")[0];
			if (e.Folder.Length > 0)
			{
				myByte = (new ASCIIEncoding()).GetBytes(e.Folder.Substring(0, 1))[0];
			}
			// Folders in this byte range are refused: the change is cancelled and the dialog is
			// pointed back to M:.
			if (myByte >= 65 & myByte <= 76)
			{
				MessageBox.Show(Traduction.Get("Disk protected"));
				e.Folder = "M:\\\\";
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Opens the Excel document.
		/// </summary>
		/// <param name="filePath">The Excel file path.</param>
		private static void OpenExcelDocument(string filePath)
		{
			try
			{
				// The document is opened only after the user confirms.
				if (!string.IsNullOrWhiteSpace(filePath) && MessageBox.Show(Traduction.Get("Voulez-vous ouvrir le document Excel?"), Traduction.Get("Question"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					Process.Start(filePath);
			}
			catch (Exception ex)
			{
				MessageBox.Show(Traduction.Get("Error encountered while opening Excel document.") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Sends a document as email attachment.
		/// </summary>
		/// <param name="reportParam">Report parameters.</param>
		private void SendDocumentByEmail(ReportParam reportParam)
		{
			hEmailClient.DataEmailArgs dataEmailArgs = GetDataEmailArgs(reportParam, Sql.getEmailConfiguration());

			Process process = new Process();
			string jsonArgs = JsonConvert.SerializeObject(dataEmailArgs);
			// The e-mail client is the executable that contains DataEmailArgs. It is started
			// without waiting, so the caller's catch sees only failures to launch it, never
			// failures to send.
			process.StartInfo.FileName = Assembly.GetAssembly(typeof(hEmailClient.DataEmailArgs)).Location;
			// Double quotes in the JSON are rewritten so the whole payload survives Windows
			// command-line parsing in the child process.
			process.StartInfo.Arguments = jsonArgs.Replace("\"", "\"\\\"");
			process.Start();
		}

        /// <summary>
        /// Gets data for email client.
        /// </summary>
        /// <param name="reportParam">Report parameters.</param>
        /// <param name="row">Database row.</param>
        /// <returns>Email data</returns>
        private static hEmailClient.DataEmailArgs GetDataEmailArgs(ReportParam reportParam, DataRow row)
		{
			// The DataRow fields must be present and non-null. Field<int> and Field<short> throw
			// on DBNull, and Trim throws on a null string.
			return new hEmailClient.DataEmailArgs()
			{
				Dsn = Sql.Dsn,

				UserCode = 1,
				Language = reportParam.ReportLanguage,
				FromEmailAddress = row.Field<string>("hotel_email").Trim(),
				FromDisplayName = row.Field<string>("hotel_name").Trim(),
				ToEmailAddresses = new List<string>(reportParam.Email),
				ToDisplayNames = new List<string>(),
				ToCCEmailAddresses = new List<string>(),
				ToCCDisplayNames = new List<string>(),
				ToBCCEmailAddresses = new List<string>(),
				ToBCCDisplayNames = new List<string>(),
				AttachmentPath = reportParam.ExportPath,
				Subject = reportParam.Title,
				Body = string.Empty,
				SmtpServer = row.Field<string>("email_server").Trim(),
				SmtpPort = row.Field<int>("email_port"),
				SmtpUsername = row.Field<string>("email_username").Trim(),
				SmtpPassword = row.Field<string>("email_password").Trim(),
				SmtpSSL = row.Field<short>("email_ssl_mode") != 0,
				SmtpTLS = row.Field<short>("email_tls_mode") != 0,
				ReceiveAcknowledgement = reportParam.ReceiveAcknowledgement,
				SilentMode = reportParam.SilentMode
			};
		}


		/// <summary>
		/// Determine the Adr, Revpar and Revpac, to display in the total row.
		/// </summary>
		/// <param name="sourceDgv">The source DataGridView.</param>
		/// <param name="totalDgv">The destination DataGridView.</param>
		/// <param name="isAdr">True if the user want to display the ADR.</param>
		/// <param name="isRevPac">True if the user want to display the REVPAC.</param>
		/// <param name="isRevPar">True if the user want to display the REVPAR.</param>
		/// <param name="nameSuffix">Suffix used to append any column name.</param>
		/// <param name="dateStart">The query start date.</param>
		/// <param name="dateEnd">The query end date.</param>
		/// <param name="rentalType">Query rental type.</param>
		/// <param name="displayOtherRevenues">True if the package and the peridoric revenues are displayed.</param>
		public void PopulateTotalDataGridView(DataGridView sourceDgv, DataGridView totalDgv, bool isAdr, bool isRevPac, bool isRevPar, string nameSuffix, DateTime dateStart, DateTime dateEnd, RentalType rentalType, bool displayOtherRevenues)
		{
			try
			{
				totalDgv.Columns.Clear();
				totalDgv.Rows.Clear();

				// Calcul from the top
				int roomCount = 0;
				int nightsCount = 0;
				decimal roomRevenueSum = 0.00M;
				decimal extraRevenueSum = 0.00M;
				decimal packageRevenueSum = 0.00M;
				decimal otherRevenueSum = 0.00M;
				int personCount = 0;

				// The totals are summed from the visible grid rows. A null cell converts to 0.
				// Nights and persons exist only for room rentals, and the three other revenues
				// only when displayOtherRevenues is true, because looking up a missing column by
				// name throws.
				for (int i = 0; i < sourceDgv.Rows.Count; i++)
				{
					roomCount += Convert.ToInt32(sourceDgv.Rows[i].Cells[NUMBER_RESERVATIONS + nameSuffix].Value);
					roomRevenueSum += Convert.ToDecimal(sourceDgv.Rows[i].Cells[ROOM_REVENUE + nameSuffix].Value);
					if (displayOtherRevenues)
					{
						extraRevenueSum += Convert.ToDecimal(sourceDgv.Rows[i].Cells[PERIODIC_REVENUE + nameSuffix].Value);
						packageRevenueSum += Convert.ToDecimal(sourceDgv.Rows[i].Cells[PACKAGE_REVENUE + nameSuffix].Value);
						otherRevenueSum += Convert.ToDecimal(sourceDgv.Rows[i].Cells[OTHER_REVENUE + nameSuffix].Value);
					}

					if (rentalType == RentalType.Room)
					{
						nightsCount += Convert.ToInt32(sourceDgv.Rows[i].Cells[NIGHTS + nameSuffix].Value);
						personCount += Convert.ToInt32(sourceDgv.Rows[i].Cells[PERSON_COUNT + nameSuffix].Value);
					}
				}

				// The totals grid is rebuilt from clones of the source columns, so names, order
				// and visibility match the source. The export and the ratio placement both rely on
				// this.
				foreach (DataGridViewColumn col in sourceDgv.Columns)
					totalDgv.Columns.Add(col.Clone() as DataGridViewColumn);

				// Row 0 holds the sums and row 1 holds the ratio labels and values.
				totalDgv.Rows.Add(2);

				//Coller les données de Totaux
				if (totalDgv.Rows.Count < 1)
					return;

				//On nettoie pour éviter les bugs d'affichages
				try
				{
					// Clearing cells 1 to 7 is wrapped in a try block so that a grid with fewer
					// columns simply stops at the first missing one.
					totalDgv.Rows[1].Cells[1].Value = string.Empty;
					totalDgv.Rows[1].Cells[2].Value = string.Empty;
					totalDgv.Rows[1].Cells[3].Value = string.Empty;
					totalDgv.Rows[1].Cells[4].Value = string.Empty;
					totalDgv.Rows[1].Cells[5].Value = string.Empty;
					totalDgv.Rows[1].Cells[6].Value = string.Empty;
					totalDgv.Rows[1].Cells[7].Value = string.Empty;
				}
				catch (Exception)
				{ }

				for (int i = 0; i < totalDgv.ColumnCount; i++)
				{
					totalDgv.Rows[0].Cells[i].Value = ""; //On nettoie pour éviter les bugs d'affichages
					totalDgv.Columns[i].Width = sourceDgv.Columns[i].Width; //Réajuster la grandeur des colonnes
				}

				// Cell 0 of the sums row holds the "Ʃ" marker.
				totalDgv.Rows[0].Cells[0].Value = "Ʃ";
				totalDgv.Rows[0].Cells[NUMBER_RESERVATIONS + nameSuffix].Value = roomCount;
				totalDgv.Rows[0].Cells[ROOM_REVENUE + nameSuffix].Value = roomRevenueSum;
				if (displayOtherRevenues)
				{
					totalDgv.Rows[0].Cells[PERIODIC_REVENUE + nameSuffix].Value = extraRevenueSum;
					totalDgv.Rows[0].Cells[PACKAGE_REVENUE + nameSuffix].Value = packageRevenueSum;
					totalDgv.Rows[0].Cells[OTHER_REVENUE + nameSuffix].Value = otherRevenueSum;
				}

				if (rentalType == RentalType.Room)
				{
					totalDgv.Rows[0].Cells[NIGHTS + nameSuffix].Value = nightsCount;
					totalDgv.Rows[0].Cells[PERSON_COUNT + nameSuffix].Value = personCount;
				}

				//Ajout des ADR et REVPAC sous certaines colonnes
				switch (rentalType)
				{
					case RentalType.Room:
						int j = 0;
						if (isAdr)
						{
							// The label goes in the next visible column after j, and the value
							// goes in the visible column after that.
							while (j < totalDgv.Columns.Count - 1 && totalDgv.Columns[++j].Visible == false)
							{ }

							totalDgv.Rows[1].Cells[j].Value = Traduction.Get("ADR:");

							while (j < totalDgv.Columns.Count - 1 && totalDgv.Columns[++j].Visible == false)
							{ }

							// ADR is room revenue divided by nights: 4500.00 / 30 gives 150.00.
							// Zero nights shows N/D instead of dividing.
							if (nightsCount > 0)
								totalDgv.Rows[1].Cells[j].Value = Math.Round((roomRevenueSum / nightsCount), 2).ToString("C2");
							else
								totalDgv.Rows[1].Cells[j].Value = Traduction.Get("N/D");
						}
						if (isRevPac)
						{
							while (j < totalDgv.Columns.Count - 1 && totalDgv.Columns[++j].Visible == false)
							{ }

							totalDgv.Rows[1].Cells[j].Value = Traduction.Get("REVPAC:");

							while (j < totalDgv.Columns.Count - 1 && totalDgv.Columns[++j].Visible == false)
							{ }

							// REVPAC is room revenue divided by person count: 4500.00 / 60 gives
							// 75.00. Zero persons shows N/D.
							if (personCount > 0)
								totalDgv.Rows[1].Cells[j].Value = Math.Round((roomRevenueSum / personCount), 2).ToString("C2");
							else
								totalDgv.Rows[1].Cells[j].Value = Traduction.Get("N/D");
						}
						if (isRevPar)
						{
							int roomAvailableCount = Sql.GetAvailableRoomCount(dateStart, dateEnd);
							while (j < totalDgv.Columns.Count - 1 && totalDgv.Columns[++j].Visible == false)
							{ }

							totalDgv.Rows[1].Cells[j].Value = Traduction.Get("REVPAR:");

							while (j < totalDgv.Columns.Count - 1 && totalDgv.Columns[++j].Visible == false)
							{ }

							// REVPAR is room revenue divided by the rooms available over the
							// period: 4500.00 / 50 gives 90.00. Zero rooms shows N/D.
							if (roomAvailableCount > 0)
								totalDgv.Rows[1].Cells[j].Value = Math.Round((roomRevenueSum / roomAvailableCount), 2).ToString("C2");
							else
								totalDgv.Rows[1].Cells[j].Value = Traduction.Get("N/D");

							while (j < totalDgv.Columns.Count - 1 && totalDgv.Columns[++j].Visible == false)
							{ }
						}
						break;
					case RentalType.MeetingRoom:
						// Meeting rooms have no nights or persons, so only an average per
						// reservation is shown, in fixed cells 1 and 3: 1200.00 / 4 gives 300.00.
						totalDgv.Rows[1].Cells[1].Value = Traduction.Get("Average:");
						if (roomCount > 0)
							totalDgv.Rows[1].Cells[3].Value = Math.Round((roomRevenueSum / roomCount), 2).ToString("C2");
						else
							totalDgv.Rows[1].Cells[3].Value = Traduction.Get("N/D");
						break;
				}
			}
			catch (Exception ex)
			{
				// Any failure here leaves the totals grid only partly filled.
				MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message, Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Disable / Enable columns by their names based on preventPeriodicPackageInFutureColumns from a DataGridView's columns list  
		/// </summary>
		/// <param name="checkedListBoxDisabledItems"></param>
		/// <param name="dataGridView"></param>
		/// <param name="disable"></param>
		public void PreventEndDateInFuture(ref CheckedListBoxDisabledItems checkedListBoxDisabledItems, ref DataGridView dataGridView, bool disable)
		{
			foreach (DataGridViewColumn column in dataGridView.Columns)
			{
				// The column is matched by its Name, but the list item is toggled by its header
				// text, so the list must hold header texts.
				if (preventPeriodicPackageInFutureColumns.Contains(column.Name))
				{
					if (disable)
						checkedListBoxDisabledItems.Disable(column.HeaderText);
					else
						checkedListBoxDisabledItems.Enable(column.HeaderText);
				}
			}
		}

		/// <summary>
		/// Disable / Enable columns by their names based on preventPeriodicPackageInFutureColumns from a UltraGrid's columns list  
		/// </summary>
		/// <param name="checkedListBoxDisabledItems"></param>
		/// <param name="dataGridView"></param>
		/// <param name="disable"></param>
		public void PreventEndDateInFuture(ref CheckedListBoxDisabledItems checkedListBoxDisabledItems, ref UltraGrid dataGridView, bool disable)
		{
			foreach (UltraGridColumn column in dataGridView.Rows.Band.Columns)
			{
				// The column is matched by its Key, and the list item is toggled by its caption.
				if (preventPeriodicPackageInFutureColumns.Contains(column.Key))
				{
					if (disable)
						checkedListBoxDisabledItems.Disable(column.Header.Caption);
					else
						checkedListBoxDisabledItems.Enable(column.Header.Caption);
				}
			}
		}

		/// <summary>
		/// Disable / Enable columns by their names based on preventMeetingRoomColumns from a DataGridView's columns list  
		/// </summary>
		/// <param name="checkedListBoxDisabledItems"></param>
		/// <param name="dataGridView"></param>
		/// <param name="disable"></param>
		public void PreventMeetingRoom(ref CheckedListBoxDisabledItems checkedListBoxDisabledItems, ref DataGridView dataGridView, bool disable)
		{
			foreach (DataGridViewColumn column in dataGridView.Columns)
			{
				if (preventMeetingRoomColumns.Contains(column.Name))
				{
					if (disable)
						checkedListBoxDisabledItems.Disable(column.HeaderText);
					else
						checkedListBoxDisabledItems.Enable(column.HeaderText);
				}
			}
		}

		/// <summary>
		/// Disable / Enable columns by their names based on preventMeetingRoomColumns from a UltraGrid's columns list  
		/// </summary>
		/// <param name="checkedListBoxDisabledItems"></param>
		/// <param name="dataGridView"></param>
		/// <param name="disable"></param>
		public void PreventMeetingRoom(ref CheckedListBoxDisabledItems checkedListBoxDisabledItems, ref UltraGrid dataGridView, bool disable)
		{
			foreach (UltraGridColumn column in dataGridView.Rows.Band.Columns)
			{
				if (preventMeetingRoomColumns.Contains(column.Key))
				{
					if (disable)
						checkedListBoxDisabledItems.Disable(column.Header.Caption);
					else
						checkedListBoxDisabledItems.Enable(column.Header.Caption);
				}
			}
		}

		/// <summary>
		/// Disable / Enable the package and periodic revenue items of the list.
		/// </summary>
		/// <param name="checkedListBoxDisabledItems"></param>
		/// <param name="disable"></param>
		public void PreventEndDateInFutureUltra(ref CheckedListBoxDisabledItems checkedListBoxDisabledItems, bool disable)
		{
			string[] texts = { Traduction.Get("Forfait"),
				Traduction.Get(PACKAGE_REVENUE__OTHER_NAME),
				Traduction.Get(PERIODIC_REVENUEE_OTHER_NAME)};

			foreach (string text in texts)
			{
				// Each item is toggled on its own. An item missing from the list throws, and that
				// exception is ignored so the remaining items are still handled.
				try
				{
					if (disable) checkedListBoxDisabledItems.Disable(text);
					else checkedListBoxDisabledItems.Enable(text);
				}
				catch (Exception) { }
			}
		}

		/// <summary>
		/// Disable / Enable the room-only items of the list.
		/// </summary>
		/// <param name="checkedListBoxDisabledItems"></param>
		/// <param name="disable"></param>
		public void PreventMeetingRoomUltra(ref CheckedListBoxDisabledItems checkedListBoxDisabledItems, bool disable)
		{
			string[] texts = { Traduction.Get("Nuits chambre"),
				Traduction.Get("Nuits personne"),
				Traduction.Get("ADR"),
				Traduction.Get("REVPAC") };

			foreach (string text in texts)
			{
				try
				{
					if (disable)
						checkedListBoxDisabledItems.Disable(text);
					else
						checkedListBoxDisabledItems.Enable(text);
				}
				catch (Exception) { }
			}
		}
		#endregion utils

		#region translation

		/// <summary>
		/// Sets the form language.
		/// </summary>
		/// <param name="language">2 character couple representing the language used by the application.</param>
		private void SetLanguage(string language)
		{
			// Any language other than "en" or "fr" leaves both menu items unchecked.
			ToolStripMenuItemEnglish.Checked = (language.ToLowerInvariant() == "en");
			ToolStripMenuItemFrench.Checked = (language.ToLowerInvariant() == "fr");

			loginLanguage = language;

			// The language must be set before translating, because TranslateControls and
			// TranslateMenu read the current language.
			Traduction.SetLanguage(loginLanguage);

			Traduction.TranslateControls(Controls);
			Traduction.TranslateMenu(menuStrip.Items);

			// The caption is filled only when it is blank, so a title set elsewhere is kept.
			if (string.IsNullOrWhiteSpace(Text))
				Text = Traduction.Get("solraTix");
		}

		/// <summary>
		/// Event triggered when the user clicks on the english language menu item of the program.
		/// Sets the application language to english.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void ToolStripMenuItemEnglish_Click(object sender, EventArgs e)
		{
			SetLanguage("en");
			EMPTY_CHART_MESSAGE = Traduction.Get(EMPTY_CHART_MESSAGE);
		}

		/// <summary>
		/// Event triggered when the user clicks on the french language menu item of the program.
		/// Sets the application language to french.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void ToolStripMenuItemFrench_Click(object sender, EventArgs e)
		{
			SetLanguage("fr");
			EMPTY_CHART_MESSAGE = Traduction.Get(EMPTY_CHART_MESSAGE);
		}
        #endregion translation

        #region group

        /// <summary>
        /// Event triggered when the user clicks on the group list menu of the program.
        /// Group list form will be opened.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        private void GroupListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new GroupList(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the group statistic menu of the program.
		/// Group statistic form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void GroupStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new GroupStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the group class statistic menu of the program.
		/// Group class statistics form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void GroupClassStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new GroupClassStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the annual group statistic menu of the program.
		/// Annual group statistics form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void AnnualGroupStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new AnnualGroupStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		/// <summary>
		/// Event triggered when the user clicks on the annual group class statistic menu of the program.
		/// Annual group class statistics form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		private void AnnualGroupClassStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new AnnualGroupClassStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}
		#endregion group

		#region company
		/// <summary>
		/// Event triggered when the user clicks on the company list menu of the program.
		/// Company list form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void ListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new CompanyList(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

        /// <summary>
        /// Event triggered when the user clicks on the company annual statistic menu of the program.
        /// Company annual statistics form will be opened.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void AnnualCompanyStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new AnnualCompanyStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}
		#endregion company

		#region membership

		/// <summary>
		/// Event triggered when the user clicks on the member class statistic menu of the program.
		/// Member class statistics form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void MembershipClassStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new MemberClassStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

        /// <summary>
        /// Event triggered when the user clicks on the member statistic menu of the program.
        /// Member statistic form will be opened.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void MembershipStatistiquesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new MemberStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

        /// <summary>
        /// Event triggered when the user clicks on the annual member statistic menu of the program.
        /// Annual member statistic form will be opened.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void AnnualMembershipStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new AnnualMemberStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}
		#endregion membership

		#region language
		void MenuOptionsHide()
		{
			try
			{
				string productVersion = LormeRa.ProductNameVersion.GetProductVersion();
				// The number between the first and second dot of the product version is used. Any
				// parsing failure is ignored and leaves every menu in place.
				int startIndex = productVersion.IndexOf('.') + 1;
				int secondDotIndex = productVersion.IndexOf('.', startIndex) - startIndex;
				int majorVersion = Convert.ToInt32(productVersion.Substring(startIndex, secondDotIndex), CultureInfo.InvariantCulture);

				// Allerel User can Override Never mind the version
				if (!isAllerelUser && majorVersion < 8)
				{
					// The company and member menus are removed below 8 unless the user is in the
					// protected mode set at load.
					rapportsToolStripMenuItem.DropDownItems.Remove(companyToolStripMenuItem);
					rapportsToolStripMenuItem.DropDownItems.Remove(memberToolStripMenuItem);
				}
			}
			catch { }
		}
		#endregion Language

		/// <summary>
		/// Event triggered when the user clicks on the annual member class statistic menu of the program.
		/// Annual member class statistic form will be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void AnnualMembershipClassStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new AnnualMemberClassStatistics(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

        /// <summary>
        /// Event triggered when the user clicks on the reservations SPG menu of the program.
        /// Reservations SPG form will be opened.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void SPGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new RapportSPG(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

        /// <summary>
        /// Event triggered when the user clicks on the reservations Elrolor menu of the program.
        /// Reservations Elrolor form will be opened.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void ElrolorToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			myForm = new RapportElrolor(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

        /// <summary>
        /// Event triggered when the user clicks on the reservations pickup menu of the program.
        /// Reservations pickup form will be opened.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void PickupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			myForm = new RapportPickup(this);
			myForm.MdiParent = this;
			myForm.Show();
		}

		#region New Windows Form Designer generated code

		private MenuStrip menuStrip;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem rapportsToolStripMenuItem;
		private ToolStripMenuItem ToolStripMenuItemListWindows;
		private ToolStripMenuItem ToolStripMenuItemLanguage;
		private ToolStripMenuItem ToolStripMenuItemEnglish;
		private ToolStripMenuItem ToolStripMenuItemFrench;
		private ToolStripMenuItem MarketingMenuItem;
		private ToolStripMenuItem StatisticsMenuItem;
		private ToolStripMenuItem listeDeClientsToolStripMenuItem;
		private ToolStripMenuItem revenusParAgentsDeVoyagesToolStripMenuItem;
		private ToolStripMenuItem revenusParCartesDeCréditToolStripMenuItem;
		private ToolStripMenuItem revenusParCodesPostauxToolStripMenuItem;
		private ToolStripMenuItem revenusParCompagniesToolStripMenuItem;
		private ToolStripMenuItem délaiDeSuiteToolStripMenuItem;
		private ToolStripMenuItem revenusParOrigineToolStripMenuItem;
		private ToolStripMenuItem revenusParGroupeToolStripMenuItem;
		private ToolStripMenuItem heuresDeRéservationToolStripMenuItem;
		private ToolStripMenuItem joursDeSemaineToolStripMenuItem;
		private ToolStripMenuItem nombreDadultesToolStripMenuItem;
		private ToolStripMenuItem nuitsDeSéjourToolStripMenuItem;
		private ToolStripMenuItem revenuParPaysToolStripMenuItem;
		private ToolStripMenuItem salutationsToolStripMenuItem;
		private ToolStripMenuItem revenusParStatutDannulationToolStripMenuItem;
		private ToolStripMenuItem revenusParTarifsDeChambreToolStripMenuItem;
		private ToolStripMenuItem typesDeChambreToolStripMenuItem;
		private ToolStripMenuItem groupMenuItem;
		private ToolStripMenuItem groupStatisticsToolStripMenuItem;
		private ToolStripMenuItem groupListToolStripMenuItem;
		private ToolStripMenuItem annualGroupClassStatisticsToolStripMenuItem;
		private ToolStripMenuItem groupClassStatisticsToolStripMenuItem;
		private ToolStripMenuItem annualGroupStatisticsToolStripMenuItem;
		private ToolStripMenuItem companyToolStripMenuItem;
		private ToolStripMenuItem CompanyListToolStripMenuItem;
		private ToolStripMenuItem AnnualCompanyStatisticsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem memberToolStripMenuItem;
		private ToolStripMenuItem membershipClassStatisticsToolStripMenuItem;
		private ToolStripMenuItem membershipStatistiquesToolStripMenuItem;
		private ToolStripMenuItem annualMembershipStatisticsToolStripMenuItem;
		private ToolStripMenuItem annualMembershipClassStatisticsToolStripMenuItem;
		private ToolStripMenuItem reservationsToolStripMenuItem;
		private ToolStripMenuItem sPGToolStripMenuItem;
		private ToolStripMenuItem elrolorToolStripMenuItem;
		private ToolStripMenuItem pickupToolStripMenuItem;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(solraTixForm));
			this.menuStrip = new MenuStrip();
			this.fileToolStripMenuItem = new ToolStripMenuItem();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.rapportsToolStripMenuItem = new ToolStripMenuItem();
			this.MarketingMenuItem = new ToolStripMenuItem();
			this.listeDeClientsToolStripMenuItem = new ToolStripMenuItem();
			this.StatisticsMenuItem = new ToolStripMenuItem();
			this.revenusParAgentsDeVoyagesToolStripMenuItem = new ToolStripMenuItem();
			this.revenusParCartesDeCréditToolStripMenuItem = new ToolStripMenuItem();
			this.revenusParCodesPostauxToolStripMenuItem = new ToolStripMenuItem();
			this.revenusParCompagniesToolStripMenuItem = new ToolStripMenuItem();
			this.délaiDeSuiteToolStripMenuItem = new ToolStripMenuItem();
			this.revenusParOrigineToolStripMenuItem = new ToolStripMenuItem();
			this.revenusParGroupeToolStripMenuItem = new ToolStripMenuItem();
			this.heuresDeRéservationToolStripMenuItem = new ToolStripMenuItem();
			this.joursDeSemaineToolStripMenuItem = new ToolStripMenuItem();
			this.nombreDadultesToolStripMenuItem = new ToolStripMenuItem();
			this.nuitsDeSéjourToolStripMenuItem = new ToolStripMenuItem();
			this.revenuParPaysToolStripMenuItem = new ToolStripMenuItem();
			this.salutationsToolStripMenuItem = new ToolStripMenuItem();
			this.revenusParStatutDannulationToolStripMenuItem = new ToolStripMenuItem();
			this.revenusParTarifsDeChambreToolStripMenuItem = new ToolStripMenuItem();
			this.typesDeChambreToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.companyToolStripMenuItem = new ToolStripMenuItem();
			this.CompanyListToolStripMenuItem = new ToolStripMenuItem();
			this.AnnualCompanyStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.groupMenuItem = new ToolStripMenuItem();
			this.groupListToolStripMenuItem = new ToolStripMenuItem();
			this.groupStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.groupClassStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.annualGroupStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.annualGroupClassStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.memberToolStripMenuItem = new ToolStripMenuItem();
			this.membershipStatistiquesToolStripMenuItem = new ToolStripMenuItem();
			this.membershipClassStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.annualMembershipStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.annualMembershipClassStatisticsToolStripMenuItem = new ToolStripMenuItem();
			this.reservationsToolStripMenuItem = new ToolStripMenuItem();
			this.sPGToolStripMenuItem = new ToolStripMenuItem();
			this.elrolorToolStripMenuItem = new ToolStripMenuItem();
			this.pickupToolStripMenuItem = new ToolStripMenuItem();
			this.ToolStripMenuItemLanguage = new ToolStripMenuItem();
			this.ToolStripMenuItemEnglish = new ToolStripMenuItem();
			this.ToolStripMenuItemFrench = new ToolStripMenuItem();
			this.ToolStripMenuItemListWindows = new ToolStripMenuItem();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.rapportsToolStripMenuItem,
				this.ToolStripMenuItemLanguage,
				this.ToolStripMenuItemListWindows});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.MdiWindowListItem = this.ToolStripMenuItemListWindows;
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(1327, 24);
			this.menuStrip.TabIndex = 1;
			this.menuStrip.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.fileToolStripMenuItem.Text = "Fichier";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
			this.exitToolStripMenuItem.Text = "Fermer";
			this.exitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItem_Click);
			// 
			// rapportsToolStripMenuItem
			// 
			this.rapportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.MarketingMenuItem,
				this.StatisticsMenuItem,
				this.toolStripSeparator1,
				this.companyToolStripMenuItem,
				this.groupMenuItem,
				this.memberToolStripMenuItem,
				this.reservationsToolStripMenuItem});
			this.rapportsToolStripMenuItem.Name = "rapportsToolStripMenuItem";
			this.rapportsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.rapportsToolStripMenuItem.Text = "Rapports";
			// 
			// MarketingMenuItem
			// 
			this.MarketingMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.listeDeClientsToolStripMenuItem});
			this.MarketingMenuItem.Name = "MarketingMenuItem";
			this.MarketingMenuItem.Size = new System.Drawing.Size(140, 22);
			this.MarketingMenuItem.Text = "Marketing";
			// 
			// listeDeClientsToolStripMenuItem
			// 
			this.listeDeClientsToolStripMenuItem.Name = "listeDeClientsToolStripMenuItem";
			this.listeDeClientsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.listeDeClientsToolStripMenuItem.Text = "Liste de clients";
			this.listeDeClientsToolStripMenuItem.Click += new EventHandler(this.ListeDeClientsToolStripMenuItem_Click);
			// 
			// StatisticsMenuItem
			// 
			this.StatisticsMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.revenusParAgentsDeVoyagesToolStripMenuItem,
				this.revenusParCartesDeCréditToolStripMenuItem,
				this.revenusParCodesPostauxToolStripMenuItem,
				this.revenusParCompagniesToolStripMenuItem,
				this.délaiDeSuiteToolStripMenuItem,
				this.revenusParOrigineToolStripMenuItem,
				this.revenusParGroupeToolStripMenuItem,
				this.heuresDeRéservationToolStripMenuItem,
				this.joursDeSemaineToolStripMenuItem,
				this.nombreDadultesToolStripMenuItem,
				this.nuitsDeSéjourToolStripMenuItem,
				this.revenuParPaysToolStripMenuItem,
				this.salutationsToolStripMenuItem,
				this.revenusParStatutDannulationToolStripMenuItem,
				this.revenusParTarifsDeChambreToolStripMenuItem,
				this.typesDeChambreToolStripMenuItem});
			this.StatisticsMenuItem.Name = "StatisticsMenuItem";
			this.StatisticsMenuItem.Size = new System.Drawing.Size(140, 22);
			this.StatisticsMenuItem.Text = "Statistique";
			// 
			// revenusParAgentsDeVoyagesToolStripMenuItem
			// 
			this.revenusParAgentsDeVoyagesToolStripMenuItem.Name = "revenusParAgentsDeVoyagesToolStripMenuItem";
			this.revenusParAgentsDeVoyagesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParAgentsDeVoyagesToolStripMenuItem.Text = "Revenus par agents de voyage";
			this.revenusParAgentsDeVoyagesToolStripMenuItem.Click += new EventHandler(this.RevenusParAgentsDeVoyagesToolStripMenuItem_Click);
			// 
			// revenusParCartesDeCréditToolStripMenuItem
			// 
			this.revenusParCartesDeCréditToolStripMenuItem.Name = "revenusParCartesDeCréditToolStripMenuItem";
			this.revenusParCartesDeCréditToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParCartesDeCréditToolStripMenuItem.Text = "Revenus par cartes de crédit";
			this.revenusParCartesDeCréditToolStripMenuItem.Click += new EventHandler(this.RevenusParCartesDeCreditToolStripMenuItem_Click);
			// 
			// revenusParCodesPostauxToolStripMenuItem
			// 
			this.revenusParCodesPostauxToolStripMenuItem.Name = "revenusParCodesPostauxToolStripMenuItem";
			this.revenusParCodesPostauxToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParCodesPostauxToolStripMenuItem.Text = "Revenus par codes postaux";
			this.revenusParCodesPostauxToolStripMenuItem.Click += new EventHandler(this.RevennusParCodesPostauxToolStripMenuItem_Click);
			// 
			// revenusParCompagniesToolStripMenuItem
			// 
			this.revenusParCompagniesToolStripMenuItem.Name = "revenusParCompagniesToolStripMenuItem";
			this.revenusParCompagniesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParCompagniesToolStripMenuItem.Text = "Revenus par compagnies";
			this.revenusParCompagniesToolStripMenuItem.Click += new EventHandler(this.RevenusParCompagniesToolStripMenuItem_Click);
			// 
			// délaiDeSuiteToolStripMenuItem
			// 
			this.délaiDeSuiteToolStripMenuItem.Name = "délaiDeSuiteToolStripMenuItem";
			this.délaiDeSuiteToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.délaiDeSuiteToolStripMenuItem.Text = "Revenus par délais de réservation";
			this.délaiDeSuiteToolStripMenuItem.Click += new EventHandler(this.DelaiDeSuiteToolStripMenuItem_Click);
			// 
			// revenusParOrigineToolStripMenuItem
			// 
			this.revenusParOrigineToolStripMenuItem.Name = "revenusParOrigineToolStripMenuItem";
			this.revenusParOrigineToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParOrigineToolStripMenuItem.Text = "Revenus par origine";
			this.revenusParOrigineToolStripMenuItem.Click += new EventHandler(this.RevenusParOrigineToolStripMenuItem_Click);
			// 
			// revenusParGroupeToolStripMenuItem
			// 
			this.revenusParGroupeToolStripMenuItem.Name = "revenusParGroupeToolStripMenuItem";
			this.revenusParGroupeToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParGroupeToolStripMenuItem.Text = "Revenus par groupe";
			this.revenusParGroupeToolStripMenuItem.Click += new EventHandler(this.RevenusParGroupeToolStripMenuItem_Click);
			// 
			// heuresDeRéservationToolStripMenuItem
			// 
			this.heuresDeRéservationToolStripMenuItem.Name = "heuresDeRéservationToolStripMenuItem";
			this.heuresDeRéservationToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.heuresDeRéservationToolStripMenuItem.Text = "Revenus par heures de réservation";
			this.heuresDeRéservationToolStripMenuItem.Click += new EventHandler(this.HeuresDeReservationToolStripMenuItem_Click);
			// 
			// joursDeSemaineToolStripMenuItem
			// 
			this.joursDeSemaineToolStripMenuItem.Name = "joursDeSemaineToolStripMenuItem";
			this.joursDeSemaineToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.joursDeSemaineToolStripMenuItem.Text = "Revenus par jours de semaine";
			this.joursDeSemaineToolStripMenuItem.Click += new EventHandler(this.JoursDeSemaineToolStripMenuItem_Click);
			// 
			// nombreDadultesToolStripMenuItem
			// 
			this.nombreDadultesToolStripMenuItem.Name = "nombreDadultesToolStripMenuItem";
			this.nombreDadultesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.nombreDadultesToolStripMenuItem.Text = "Revenus par nombre d'adultes";
			this.nombreDadultesToolStripMenuItem.Click += new EventHandler(this.NombreDadultesToolStripMenuItem_Click);
			// 
			// nuitsDeSéjourToolStripMenuItem
			// 
			this.nuitsDeSéjourToolStripMenuItem.Name = "nuitsDeSéjourToolStripMenuItem";
			this.nuitsDeSéjourToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.nuitsDeSéjourToolStripMenuItem.Text = "Revenus par nuits de séjour";
			this.nuitsDeSéjourToolStripMenuItem.Click += new EventHandler(this.NuitsDeSejourToolStripMenuItem_Click);
			// 
			// revenuParPaysToolStripMenuItem
			// 
			this.revenuParPaysToolStripMenuItem.Name = "revenuParPaysToolStripMenuItem";
			this.revenuParPaysToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenuParPaysToolStripMenuItem.Text = "Revenus par pays";
			this.revenuParPaysToolStripMenuItem.Click += new EventHandler(this.RevenuParPaysToolStripMenuItem_Click);
			// 
			// salutationsToolStripMenuItem
			// 
			this.salutationsToolStripMenuItem.Name = "salutationsToolStripMenuItem";
			this.salutationsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.salutationsToolStripMenuItem.Text = "Revenus par salutations";
			this.salutationsToolStripMenuItem.Click += new EventHandler(this.SalutationsToolStripMenuItem_Click);
			// 
			// revenusParStatutDannulationToolStripMenuItem
			// 
			this.revenusParStatutDannulationToolStripMenuItem.Name = "revenusParStatutDannulationToolStripMenuItem";
			this.revenusParStatutDannulationToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParStatutDannulationToolStripMenuItem.Text = "Revenus par statut d'annulation";
			this.revenusParStatutDannulationToolStripMenuItem.Click += new EventHandler(this.RevenusParStatutDannulationToolStripMenuItem_Click);
			// 
			// revenusParTarifsDeChambreToolStripMenuItem
			// 
			this.revenusParTarifsDeChambreToolStripMenuItem.Name = "revenusParTarifsDeChambreToolStripMenuItem";
			this.revenusParTarifsDeChambreToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.revenusParTarifsDeChambreToolStripMenuItem.Text = "Revenus par tarifs de chambre";
			this.revenusParTarifsDeChambreToolStripMenuItem.Click += new EventHandler(this.RevenusParTarifsDeChambreToolStripMenuItem_Click);
			// 
			// typesDeChambreToolStripMenuItem
			// 
			this.typesDeChambreToolStripMenuItem.Name = "typesDeChambreToolStripMenuItem";
			this.typesDeChambreToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
			this.typesDeChambreToolStripMenuItem.Text = "Revenus par types de chambre";
			this.typesDeChambreToolStripMenuItem.Click += new EventHandler(this.TypesDeChambreToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
			// 
			// companyToolStripMenuItem
			// 
			this.companyToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.CompanyListToolStripMenuItem,
				this.AnnualCompanyStatisticsToolStripMenuItem});
			this.companyToolStripMenuItem.Name = "companyToolStripMenuItem";
			this.companyToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.companyToolStripMenuItem.Text = "Compagnie";
			// 
			// CompanyListToolStripMenuItem
			// 
			this.CompanyListToolStripMenuItem.Name = "CompanyListToolStripMenuItem";
			this.CompanyListToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.CompanyListToolStripMenuItem.Text = "Liste des compagnies";
			this.CompanyListToolStripMenuItem.Click += new EventHandler(this.ListToolStripMenuItem_Click);
			// 
			// AnnualCompanyStatisticsToolStripMenuItem
			// 
			this.AnnualCompanyStatisticsToolStripMenuItem.Name = "AnnualCompanyStatisticsToolStripMenuItem";
			this.AnnualCompanyStatisticsToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.AnnualCompanyStatisticsToolStripMenuItem.Text = "Analyse annuelle par compagnie";
			this.AnnualCompanyStatisticsToolStripMenuItem.Click += new EventHandler(this.AnnualCompanyStatisticsToolStripMenuItem_Click);
			// 
			// groupMenuItem
			// 
			this.groupMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.groupListToolStripMenuItem,
				this.groupStatisticsToolStripMenuItem,
				this.groupClassStatisticsToolStripMenuItem,
				this.annualGroupStatisticsToolStripMenuItem,
				this.annualGroupClassStatisticsToolStripMenuItem});
			this.groupMenuItem.Name = "groupMenuItem";
			this.groupMenuItem.Size = new System.Drawing.Size(140, 22);
			this.groupMenuItem.Text = "Group";
			// 
			// groupListToolStripMenuItem
			// 
			this.groupListToolStripMenuItem.Name = "groupListToolStripMenuItem";
			this.groupListToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
			this.groupListToolStripMenuItem.Text = "Liste des groupes";
			this.groupListToolStripMenuItem.Click += new EventHandler(this.GroupListToolStripMenuItem_Click);
			// 
			// groupStatisticsToolStripMenuItem
			// 
			this.groupStatisticsToolStripMenuItem.Name = "groupStatisticsToolStripMenuItem";
			this.groupStatisticsToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
			this.groupStatisticsToolStripMenuItem.Text = "Statistiques par groupe";
			this.groupStatisticsToolStripMenuItem.Click += new EventHandler(this.GroupStatisticsToolStripMenuItem_Click);
			// 
			// groupClassStatisticsToolStripMenuItem
			// 
			this.groupClassStatisticsToolStripMenuItem.Name = "groupClassStatisticsToolStripMenuItem";
			this.groupClassStatisticsToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
			this.groupClassStatisticsToolStripMenuItem.Text = "Statistiques par classe de groupe";
			this.groupClassStatisticsToolStripMenuItem.Click += new EventHandler(this.GroupClassStatisticsToolStripMenuItem_Click);
			// 
			// annualGroupStatisticsToolStripMenuItem
			// 
			this.annualGroupStatisticsToolStripMenuItem.Name = "annualGroupStatisticsToolStripMenuItem";
			this.annualGroupStatisticsToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
			this.annualGroupStatisticsToolStripMenuItem.Text = "Analyse annuelle par groupe";
			this.annualGroupStatisticsToolStripMenuItem.Click += new EventHandler(this.AnnualGroupStatisticsToolStripMenuItem_Click);
			// 
			// annualGroupClassStatisticsToolStripMenuItem
			// 
			this.annualGroupClassStatisticsToolStripMenuItem.Name = "annualGroupClassStatisticsToolStripMenuItem";
			this.annualGroupClassStatisticsToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
			this.annualGroupClassStatisticsToolStripMenuItem.Text = "Analyse annuelle par classe de groupe";
			this.annualGroupClassStatisticsToolStripMenuItem.Click += new EventHandler(this.AnnualGroupClassStatisticsToolStripMenuItem_Click);
			// 
			// memberToolStripMenuItem
			// 
			this.memberToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.membershipStatistiquesToolStripMenuItem,
				this.membershipClassStatisticsToolStripMenuItem,
				this.annualMembershipStatisticsToolStripMenuItem,
				this.annualMembershipClassStatisticsToolStripMenuItem});
			this.memberToolStripMenuItem.Name = "memberToolStripMenuItem";
			this.memberToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.memberToolStripMenuItem.Text = "Membres";
			// 
			// membershipStatistiquesToolStripMenuItem
			// 
			this.membershipStatistiquesToolStripMenuItem.Name = "membershipStatistiquesToolStripMenuItem";
			this.membershipStatistiquesToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.membershipStatistiquesToolStripMenuItem.Text = "Statistiques par membre";
			this.membershipStatistiquesToolStripMenuItem.Click += new EventHandler(this.MembershipStatistiquesToolStripMenuItem_Click);
			// 
			// membershipClassStatisticsToolStripMenuItem
			// 
			this.membershipClassStatisticsToolStripMenuItem.Name = "membershipClassStatisticsToolStripMenuItem";
			this.membershipClassStatisticsToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.membershipClassStatisticsToolStripMenuItem.Text = "Statistiques par classe de membre";
			this.membershipClassStatisticsToolStripMenuItem.Click += new EventHandler(this.MembershipClassStatisticsToolStripMenuItem_Click);
			// 
			// annualMembershipStatisticsToolStripMenuItem
			// 
			this.annualMembershipStatisticsToolStripMenuItem.Name = "annualMembershipStatisticsToolStripMenuItem";
			this.annualMembershipStatisticsToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.annualMembershipStatisticsToolStripMenuItem.Text = "Analyse annuelle par membre";
			this.annualMembershipStatisticsToolStripMenuItem.Click += new EventHandler(this.AnnualMembershipStatisticsToolStripMenuItem_Click);
			// 
			// annualMembershipClassStatisticsToolStripMenuItem
			// 
			this.annualMembershipClassStatisticsToolStripMenuItem.Name = "annualMembershipClassStatisticsToolStripMenuItem";
			this.annualMembershipClassStatisticsToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.annualMembershipClassStatisticsToolStripMenuItem.Text = "Analyse annuelle par classe de membre";
			this.annualMembershipClassStatisticsToolStripMenuItem.Click += new EventHandler(this.AnnualMembershipClassStatisticsToolStripMenuItem_Click);
			// 
			// reservationsToolStripMenuItem
			// 
			this.reservationsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.sPGToolStripMenuItem,
				this.elrolorToolStripMenuItem,
				this.pickupToolStripMenuItem});
			this.reservationsToolStripMenuItem.Name = "reservationsToolStripMenuItem";
			this.reservationsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.reservationsToolStripMenuItem.Text = "Reservations";
			// 
			// sPGToolStripMenuItem
			// 
			this.sPGToolStripMenuItem.Name = "sPGToolStripMenuItem";
			this.sPGToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.sPGToolStripMenuItem.Text = "Journalier des frais des chambres";
			this.sPGToolStripMenuItem.Click += new EventHandler(this.SPGToolStripMenuItem_Click);
			// 
			// elrolorToolStripMenuItem
			// 
			this.elrolorToolStripMenuItem.Name = "elrolorToolStripMenuItem";
			this.elrolorToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.elrolorToolStripMenuItem.Text = "Journalier des résidents avec frais du jour";
			this.elrolorToolStripMenuItem.Click += new EventHandler(this.ElrolorToolStripMenuItem_Click_1);
			// 
			// pickupToolStripMenuItem
			// 
			this.pickupToolStripMenuItem.Name = "pickupToolStripMenuItem";
			this.pickupToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.pickupToolStripMenuItem.Text = "Pickup";
			this.pickupToolStripMenuItem.Click += new EventHandler(this.PickupToolStripMenuItem_Click);
			// 
			// ToolStripMenuItemLanguage
			// 
			this.ToolStripMenuItemLanguage.DropDownItems.AddRange(new ToolStripItem[] {
				this.ToolStripMenuItemEnglish,
				this.ToolStripMenuItemFrench});
			this.ToolStripMenuItemLanguage.Name = "ToolStripMenuItemLanguage";
			this.ToolStripMenuItemLanguage.Size = new System.Drawing.Size(58, 20);
			this.ToolStripMenuItemLanguage.Text = "Langue";
			// 
			// ToolStripMenuItemEnglish
			// 
			this.ToolStripMenuItemEnglish.Name = "ToolStripMenuItemEnglish";
			this.ToolStripMenuItemEnglish.Size = new System.Drawing.Size(117, 22);
			this.ToolStripMenuItemEnglish.Text = "English";
			this.ToolStripMenuItemEnglish.Click += new EventHandler(this.ToolStripMenuItemEnglish_Click);
			// 
			// ToolStripMenuItemFrench
			// 
			this.ToolStripMenuItemFrench.Name = "ToolStripMenuItemFrench";
			this.ToolStripMenuItemFrench.Size = new System.Drawing.Size(117, 22);
			this.ToolStripMenuItemFrench.Text = "Francais";
			this.ToolStripMenuItemFrench.Click += new EventHandler(this.ToolStripMenuItemFrench_Click);
			// 
			// ToolStripMenuItemListWindows
			// 
			this.ToolStripMenuItemListWindows.Name = "ToolStripMenuItemListWindows";
			this.ToolStripMenuItemListWindows.Size = new System.Drawing.Size(63, 20);
			this.ToolStripMenuItemListWindows.Text = "Fenêtres";
			// 
			// solraTixForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1327, 798);
			this.Controls.Add(this.menuStrip);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip;
			this.Name = "solraTixForm";
			this.Text = "solraTix";
			this.Load += new EventHandler(this.SolraTixForm_Load);
			this.Shown += new EventHandler(this.SolraTixForm_Shown);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
