/*
 * Runs a revenue-by-postal-code report in a Windows Forms window. The user sets the filters on the
 * instructions tab: date range, date type, rental type, postal-code prefix, grouping codes and Top
 * X. The radio handlers keep the date type and rental type in two fields. The display button reads
 * those fields and the other controls and calls Sql.PostalCodeData. The resulting table feeds the
 * grid, the totals row built by the parent form, and a bar chart that reads the same sorted view.
 * Column visibility is driven by a checked list whose items are the grid's header texts.
 * CellFormatting computes ADR and REVPAC for each row, and the parent form also handles date
 * setup, meeting-room column rules and Excel export.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using System.Data;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using System.Collections.Generic;
using solraTix.Subclass;


namespace solraTix
{
    /// <summary>
    /// Report window for revenue by guest postal code. The instructions tab holds the filters, and
    /// the results tab holds the grid, its totals row and a bar chart.
    /// </summary>
    public class RevenueByPostalCodes : Form, ITranslateForm
    {
		// Tabs
		private const int INSTRUCTION_TAB = 0;
		/// <summary>
		/// Both tab indexes follow the order in which InitializeComponent adds the pages:
		/// tabPageDummy first (0), then tabPageRevenue (1).
		/// </summary>
		private const int REVENUE_TAB = 1;

		/// <summary>
		/// Receives the shared helpers used throughout: start-date setup, meeting-room column
		/// rules, totals and export.
		/// </summary>
		private readonly solraTixForm parentForm;

		/// <summary>
		/// Stays null until the first click on the display button, and each click replaces it with
		/// a new table.
		/// </summary>
		private DataTable dt = null;
		/// <summary>
		/// Both defaults match the radio buttons the designer checks. Those buttons are checked
		/// before their handlers are attached, so no CheckedChanged event sets these fields at
		/// startup.
		/// </summary>
		private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
		private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;

        // Constructeur-------------------------------------------------------------------
        public RevenueByPostalCodes(solraTixForm parentForm)
        {
			this.parentForm = parentForm;

			// Creates every control the lines below touch, so it must come first.
			InitializeComponent();

			// Infobulle de la date de séjour
			ToolTip toolTip = new ToolTip
			{
				IsBalloon = true
			};
			toolTip.SetToolTip(radioButtonStayDate, Traduction.Get("The results reflect only the period of stay"));

			
			// Runs before InitShowColumns. The column list copies the grid header texts as they
			// stand, and they are later matched by exact text, so renaming headers afterwards
			// breaks the match.
			TranslateForm();

			// The designer's format strings are replaced here for both the hidden X2 axis and the
			// visible X axis.
			ultraChart.Axis.X2.Labels.ItemFormatString = solraTixForm.ULTRACHART_CURRENCY_PICTURE;
			// Format des étiquettes (valeurs) de l'axe des 'x' en dollars
			ultraChart.Axis.X.Labels.ItemFormatString = solraTixForm.ULTRACHART_CURRENCY_PICTURE;
			// Replaces the designer's placeholder empty-chart text before any data is bound.
			ultraChart.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);


			// Sélection des dates de la période du DateTimePicker
			dateTimeStart.Checked = true;
			dateTimeEnd.Checked = true;

			// Limitation aux données historiques
			dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);

			// Initialisation de la date de début
			parentForm.SetDateTimeStart(dateTimeStart);

			// Sélection des dates de la période du DateTimePicker
			dateTimeEnd.Value = dateTimeStart.MaxDate;

			//Chargement des groupes de chambres
			foreach (string groupe in Sql.GroupingCodes)
				checkedComboBoxGroupingCodes.Items.Add(groupe, true);
			
			// Nothing is checked if GroupingCodes is empty. The combo is sorted, so index 0 is the
			// first code in alphabetical order, not the first one added.
			if (checkedComboBoxGroupingCodes.Items.Count > 0)
				checkedComboBoxGroupingCodes.SetItemChecked(0, true);

			// Called only once, because a second call would add every header text to the list
			// again.
			InitShowColumns();
        }

		/// <summary>
		/// True when meeting rooms are selected. The parent form then restricts the columns that
		/// are offered and shown.
		/// </summary>
		private bool PreventMeetingRoomCondition => rentalType == solraTixForm.RentalType.MeetingRoom;

		/// <summary>
		/// Every designer column starts visible, so all seven header texts are added and checked,
		/// in grid column order.
		/// </summary>
		private void InitShowColumns()
		{
			// S'il est affiché dans le dataGridView il est ajouté aux items de la checkedListBox.
			foreach (DataGridViewColumn dataGridColumn in dataGridView.Columns)
				if (dataGridColumn.Visible)
					checkedListBoxShowColumns.Items.Add(dataGridColumn.HeaderText, true);

			// Passes the controls by ref with the current condition. This is false here, because
			// rentalType starts as Room.
			parentForm.PreventMeetingRoom(ref checkedListBoxShowColumns, ref dataGridView, PreventMeetingRoomCondition);
		}

		private void RevenueByPostalCodes_Load(object sender, EventArgs e)
        {
	        // Always opens on the filters, even though the designer already sets SelectedIndex to
	        // 0.
	        tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
		}

		/// <summary>
		///     Événement du clic du bouton buttonDrawChart.
		///     Génère le UltraChart ainsi que le DataGridView.
		/// </summary>
		private void ButtonDrawChart_Click(object sender, EventArgs e)
		{
			// The cursor is set before the try so that the finally block can always put it back.
			Cursor = Cursors.WaitCursor;

			// The query, both bindings, the totals, the tab switch and the visibility pass all
			// share this one handler.
			try
		    {
				
			    // When Top X is 0, all results are included and no "Top" suffix is added, e.g.
			    // "... 'H2' - Top 50" versus "... 'H2'".
			    ultraChart.TitleBottom.Text = Traduction.Get("Revenus par codes postal : ") + dateTimeStart.Value.ToShortDateString() 
			        + " - " + dateTimeEnd.Value.ToShortDateString() + Environment.NewLine + Traduction.Get("   code postal commence avec '")
			        + textBoxPostalCode.Text + "'" + (numericUpDownTopX.Value > 0 ? " - " + string.Format("Top {0}", numericUpDownTopX.Value) : string.Empty);
			    
				
				// Most filters are read from the controls at click time. dateType and rentalType
				// come from the fields set by the radio handlers. Top X is passed as the spinner's
				// decimal, which ranges from 0 to 10000 in steps of 10.
				dt = Sql.PostalCodeData(checkBoxOnlyPostalCode.Checked, dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType, textBoxPostalCode.Text, checkedComboBoxGroupingCodes.CheckedItems, numericUpDownTopX.Value);
				
				// Chargement dans le DataGrid de résultats
				dataGridView.DataMember = string.Empty;
				// With DataMember cleared, the table itself is the bound list. AutoGenerateColumns
				// is false, so only the designer columns appear, each filled by its
				// DataPropertyName, such as "postal_code" or "room_revenue".
				dataGridView.DataSource = dt;

				// On ordonne les rangées de la dataGridView par revenus chambre descendants
				dataGridView.Sort(dataGridView.Columns["roomRevenue"], System.ComponentModel.ListSortDirection.Descending);


				// Chargement du graphique
				ultraChart.DataMember = string.Empty; // Pour RAZ la vue, sinon IndexOutOfRangeException.
				// The grid's sort is applied to this same DefaultView, so the bars follow
				// descending room revenue.
				ultraChart.DataSource = dt.DefaultView;

				// Indexes follow the column order returned by Sql.PostalCodeData. Only the postal
				// code and room revenue reach the chart.
				ultraChart.Data.IncludeColumn((int)Sql.PostalCodeColumn.POSTAL_CODE, true);
				// The other three fields are excluded, so only one value series reaches the bars.
				ultraChart.Data.IncludeColumn((int)Sql.PostalCodeColumn.NUMBER_RESERVATIONS, false);
				ultraChart.Data.IncludeColumn((int)Sql.PostalCodeColumn.NIGHTS, false);
				ultraChart.Data.IncludeColumn((int)Sql.PostalCodeColumn.ROOM_REVENUE, true);
				ultraChart.Data.IncludeColumn((int)Sql.PostalCodeColumn.PERSON_COUNT, false);

				ultraChart.EmptyChartText = Traduction.Get(solraTixForm.EMPTY_CHART_MESSAGE);
				// DataBind comes after the new DataSource and the column selection so that the
				// chart draws from both.
				ultraChart.DataBind();


				// Chargement du total
				parentForm.PopulateTotalDataGridView(dataGridView, dataGridViewTotal, dataGridView.Columns["adr"] != null && dataGridView.Columns["adr"].Visible, dataGridView.Columns["revpac"] != null && dataGridView.Columns["revpac"].Visible, dataGridView.Columns["revpar"] != null && dataGridView.Columns["revpar"].Visible, string.Empty, dateTimeStart.Value, dateTimeEnd.Value, rentalType, false);

				// Focus sur les résultats
				tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];
				// Export is enabled only after a successful load. A failure earlier in the block
				// leaves it as it was.
				buttonExcel.Enabled = true;

				// Initialiser les columns dans le dataGrid selon checkedListBox
				for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
				{
					// Rechercher dans les columns du dataGrid un header égal au text de la checkedListBox.Item à la position i.
					string columnHeaderText = (checkedListBoxShowColumns.Items[i] as string);
					
					// The rebind resets column visibility, so the user's choices are reapplied by
					// matching header text.
					foreach (DataGridViewColumn dataGridColumn in dataGridView.Columns)
						if (dataGridColumn.HeaderText == columnHeaderText)
							dataGridColumn.Visible = checkedListBoxShowColumns.GetItemChecked(i);
				}
			}
			catch (Exception ex)
		    {
			    // Any failure while querying or binding ends here. The finally block still
			    // restores the cursor.
			    MessageBox.Show(ex.Message, Traduction.Get("Revenus par code postal"));
		    }
		    finally
		    {
			    // Runs on success and after the error message alike.
			    Cursor = Cursors.Default;
		    }
		}

		/// <summary>
		/// "adr" and "revpac" have no bound data and get their values only here, and only for
		/// rooms. ADR: 1234.50 / 7 nights = 176.36. REVPAC: 900.00 / 12 person nights = 75.00. A
		/// zero count shows "N/D" instead of dividing.
		/// </summary>
		private void RoomRevenueDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
            // Any exception here is swallowed, and the cell keeps the column's default formatting.
            // This covers a missing "adr" or "revpac" column or a value that can't be converted to
            // decimal.
            try
            { 
			    // For meeting rooms nothing is computed. The unbound cells then show the column's
			    // NullValue, "0.00".
			    if (e != null)
				    if (rentalType == solraTixForm.RentalType.Room)
				    {
					    // Check if the column is the 'ADR'.
					    if (e.ColumnIndex == dataGridView.Columns["adr"].Index && dataGridView.Columns["adr"].Visible)
					    {
						    // Trouver la row en cours
						    DataGridViewRow currentRow = dataGridView.Rows[e.RowIndex];

						    // Récupérer les nuits de la row
						    decimal nights = Convert.ToDecimal(currentRow.Cells["nights"].Value);

						    // Valider que les nuits ne sont pas égales à zéro
						    if (nights == 0.00M)
							    e.Value = Traduction.Get("N/D");
						    else
							    // Calculer le ADR
							    e.Value = (Math.Round(Convert.ToDecimal(currentRow.Cells["roomRevenue"].Value) / nights, 2)).ToString("C2");

						    // Set que le formattage été appliqué
						    e.FormattingApplied = true;
					    }
                        else
                            // Check if the column is the 'REVPAC'.
                            if (e.ColumnIndex == dataGridView.Columns["revpac"].Index && dataGridView.Columns["revpac"].Visible)
                        {
                            // Trouver la row en cours
                            DataGridViewRow currentRow = dataGridView.Rows[e.RowIndex];

                            // Récupérer les nuits personne de la row
                            decimal personCount = Convert.ToDecimal(currentRow.Cells["personCount"].Value);

                            // Valider que les nuits personne ne sont pas égales à zéro
                            if (personCount == 0.00M)
                                e.Value = Traduction.Get("N/D");
                            else
                                // Calculer le REVPAC
                                e.Value = (Math.Round(Convert.ToDecimal(currentRow.Cells["roomRevenue"].Value) / personCount, 2)).ToString("C2");
                            
                            // Set que le formattage été appliqué
                            e.FormattingApplied = true;
                        }
                    }
            }
            catch (Exception){	}
		}

		/// <summary>
		///     Événement du clic du bouton buttonClose.
		///     Ferme la fenêtre RevenueByPostalCodes.
		/// </summary>
		private void ButtonClose_Click(object sender, EventArgs e)
		{
			// Closes this window only; the parent form is not touched.
			Close();
		}

		/// <summary>
		///     Personnaliser le message présentant qu'il ny a pas de données à afficher
		///     pour le graphique ultraChart 
		/// </summary>
		private void UltraChartRoomRevenue_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
		{
			// A fixed 30-point font replaces best-fit sizing for the no-data message.
			e.LabelStyle.FontSizeBestFit = false;
			// Uses the form's own font family at a fixed size of 30 points.
			e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
			e.LabelStyle.HorizontalAlign = StringAlignment.Center;
			e.LabelStyle.VerticalAlign = StringAlignment.Center;
			// Sets the text of the label styled above.
			e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
		}

		private void ButtonExcel_Click(object sender, EventArgs e)
		{
			// Exports under the window caption, with the main grid and its totals grid. The button
			// is only enabled after a successful display.
			parentForm.ExportToExcel(Text, dataGridView, dataGridViewTotal);
		}

		/// <summary>
		///     Synchronise le scroll horizontal du dataGridView et dataGridViewTotal.
		/// </summary>
		private void DataGridView_Scroll(object sender, ScrollEventArgs e)
		{
			// Only horizontal scrolling is mirrored, because the totals grid has no scroll bars of
			// its own and must keep its columns aligned under the main grid.
			if (sender == dataGridView && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
				dataGridViewTotal.HorizontalScrollingOffset = dataGridView.HorizontalScrollingOffset;
		}

		/// <summary>
		/// Le radioButtonArrivalDate a une valeur 'true' seulement lorsqu'il est cocher. 'false' lorqu'il ne l'est pas.
		/// </summary>
		private void RadioButtonArrivalDate_CheckedChanged(object sender, EventArgs e)
		{
			// Checked is not tested, so this also runs when the button is unchecked. The value
			// ends up right because the newly checked button raises its event after the unchecked
			// one.
			dateType = solraTixForm.DateType.ArrivalDate;
		}

		/// <summary>
		/// Le radioButtonReservationDate a une valeur 'true' seulement lorsqu'il est cocher. 'false' lorqu'il ne l'est pas.
		/// </summary>
		private void RadioButtonReservationDate_CheckedChanged(object sender, EventArgs e)
		{
			// Like the other date-type handlers, this also runs on uncheck. The newly checked
			// button still writes last.
			dateType = solraTixForm.DateType.ReservationDate;
		}

		/// <summary>
		/// Le radioButtonDepartureDate a une valeur 'true' seulement lorsqu'il est cocher. 'false' lorqu'il ne l'est pas.
		/// </summary>
		private void RadioButtonDepartureDate_CheckedChanged(object sender, EventArgs e)
		{
			dateType = solraTixForm.DateType.DepartureDate;
		}
		/// <summary>
		/// Le radioButtonStayDate a une valeur 'true' seulement lorsqu'il est cocher. 'false' lorqu'il ne l'est pas.
		/// </summary>
		private void RadioButtonStayDate_CheckedChanged(object sender, EventArgs e)
		{
			// The stay-date button is the one that carries the balloon tooltip set in the
			// constructor.
			dateType = solraTixForm.DateType.StayDate;
		}

		/// <summary>
		/// Le radioButtonRooms a une valeur 'true' seulement lorsqu'il est cocher. 'false' lorqu'il ne l'est pas.
		/// </summary>
		private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
		{
			// Reapplies the meeting-room column rules each time the rental type changes.
			rentalType = solraTixForm.RentalType.Room;
			// A switch raises two calls, one from the unchecked button and one from the checked
			// one. The call made last, by the newly checked button, sets the final column state.
			parentForm.PreventMeetingRoom(ref checkedListBoxShowColumns, ref dataGridView, PreventMeetingRoomCondition);
		}

		/// <summary>
		/// Le radioButtonMeetingRooms a une valeur 'true' seulement lorsqu'il est cocher. 'false' lorqu'il ne l'est pas.
		/// </summary>
		private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
		{
			rentalType = solraTixForm.RentalType.MeetingRoom;
			// Leaves rentalType as MeetingRoom, so CellFormatting stops computing ADR and REVPAC
			// and the totals use the meeting-room type.
			parentForm.PreventMeetingRoom(ref checkedListBoxShowColumns, ref dataGridView, PreventMeetingRoomCondition);
		}

		/// <summary>
		/// ItemCheck is raised before the check state changes, so e.NewValue is used instead of
		/// GetItemChecked. The totals are then rebuilt with the new visibility already set.
		/// </summary>
		private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Rechercher dans les columns du dataGrid un header égal au text de la checkedListBox.Item à la position i.
			string headerText = (checkedListBoxShowColumns.Items[e.Index] as string);
			// List items hold header texts, not column names, so the match is on HeaderText.
			foreach (DataGridViewColumn dataGridColumn in dataGridView.Columns)
				if (dataGridColumn.HeaderText == headerText)
				{
					// Visibility is set before the totals are rebuilt, so the "adr", "revpac" and
					// "revpar" flags below read the new state.
					dataGridColumn.Visible = e.NewValue == CheckState.Checked;
					// Only the first column whose header matches is toggled.
					break;
				}

			// Update les totals
			parentForm.PopulateTotalDataGridView(dataGridView, dataGridViewTotal, dataGridView.Columns["adr"] != null && dataGridView.Columns["adr"].Visible, dataGridView.Columns["revpac"] != null && dataGridView.Columns["revpac"].Visible, dataGridView.Columns["revpar"] != null && dataGridView.Columns["revpar"].Visible, string.Empty, dateTimeStart.Value, dateTimeEnd.Value, rentalType, false);
		}
		/// <summary>
		/// Implements ITranslateForm and passes the French caption as the key for this form.
		/// </summary>
		public void TranslateForm()
		{
			Traduction.TranslateForm(this, "Revenus par code postal");
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Holds bindingSource and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Button buttonClose;
		private TabControl tabChart;
		private TabPage tabPageDummy;
		private TabPage tabPageRevenue;
		private UltraChart ultraChart;
		private DataGridView dataGridView;
		/// <summary>
		/// These bind the grid and chart at design time. The display button replaces both bindings
		/// with the table it queries.
		/// </summary>
		private BelsatraDataSet belsatraDataSet;
		private BindingSource bindingSource;
		private solraTix.BelsatraDataSetTableAdapters.POSTAL_CODETableAdapter tableAdapter;
		private Button buttonExcel;
		private SplitContainer splitContainer1;
		private TableLayoutPanel tableLayoutPanelDt;
		private DataGridView dataGridViewTotal;
		private Label labelTopXAlert;
		private Label labelTopX;
		private NumericUpDown numericUpDownTopX;
		private GroupBox groupBoxDateType;
		private RadioButton radioButtonDepartureDate;
		private RadioButton radioButtonArrivalDate;
		private RadioButton radioButtonStayDate;
		private RadioButton radioButtonReservationDate;
		private DateTimePicker dateTimeStart;
		private Label labelStartDate;
		private DateTimePicker dateTimeEnd;
		/// <summary>
		/// Sorted is set, so its items and indexes follow alphabetical order.
		/// </summary>
		private CheckComboBoxTest.CheckedComboBox checkedComboBoxGroupingCodes;
		private Label labelGroupement;
		private Label labelEndDate;
		private Label labelInstructions;
		private Button buttonDrawChart;
		private TextBox textBoxPostalCode;
		private Label labelPostalCode;
		/// <summary>
		/// Code looks columns up by Name ("nights", "roomRevenue", "personCount", "adr", "revpac")
		/// but toggles visibility by HeaderText. Renaming either one breaks a different path.
		/// </summary>
		private DataGridViewTextBoxColumn postalCode;
		private DataGridViewTextBoxColumn numberReservations;
		private DataGridViewTextBoxColumn nights;
		private DataGridViewTextBoxColumn roomRevenue;
		private DataGridViewTextBoxColumn personCount;
		private DataGridViewTextBoxColumn adr;
		private DataGridViewTextBoxColumn revpac;
		private GroupBox groupBoxRentalType;
		private RadioButton radioButtonMeetingRooms;
		private RadioButton radioButtonRooms;
		private GroupBox groupBoxShowColumns;
		/// <summary>
		/// Items are the grid header texts added by InitShowColumns.
		/// </summary>
		private CheckedListBoxDisabledItems checkedListBoxShowColumns;
		/// <summary>
		/// Its Checked value is the first argument to Sql.PostalCodeData.
		/// </summary>
		private CheckBox checkBoxOnlyPostalCode;

		/// <summary>
		/// Disposing the container releases its components. base.Dispose then releases the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires every control. Each SuspendLayout and BeginInit here is paired with a
		/// ResumeLayout or EndInit at the end. Default radio checks are set before their
		/// CheckedChanged handlers are attached.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			PaintElement paintElement1 = new PaintElement();
			GradientEffect gradientEffect1 = new GradientEffect();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevenueByPostalCodes));
			buttonClose = new Button();
			tabChart = new TabControl();
			tabPageDummy = new TabPage();
			checkBoxOnlyPostalCode = new CheckBox();
			groupBoxShowColumns = new GroupBox();
			checkedListBoxShowColumns = new CheckedListBoxDisabledItems();
			groupBoxRentalType = new GroupBox();
			radioButtonMeetingRooms = new RadioButton();
			radioButtonRooms = new RadioButton();
			textBoxPostalCode = new TextBox();
			labelPostalCode = new Label();
			buttonDrawChart = new Button();
			labelTopXAlert = new Label();
			labelTopX = new Label();
			numericUpDownTopX = new NumericUpDown();
			groupBoxDateType = new GroupBox();
			radioButtonDepartureDate = new RadioButton();
			radioButtonArrivalDate = new RadioButton();
			radioButtonStayDate = new RadioButton();
			radioButtonReservationDate = new RadioButton();
			dateTimeStart = new DateTimePicker();
			labelStartDate = new Label();
			dateTimeEnd = new DateTimePicker();
			checkedComboBoxGroupingCodes = new CheckComboBoxTest.CheckedComboBox();
			labelGroupement = new Label();
			labelEndDate = new Label();
			labelInstructions = new Label();
			tabPageRevenue = new TabPage();
			splitContainer1 = new SplitContainer();
			tableLayoutPanelDt = new TableLayoutPanel();
			dataGridViewTotal = new DataGridView();
			dataGridView = new DataGridView();
			postalCode = new DataGridViewTextBoxColumn();
			numberReservations = new DataGridViewTextBoxColumn();
			nights = new DataGridViewTextBoxColumn();
			roomRevenue = new DataGridViewTextBoxColumn();
			personCount = new DataGridViewTextBoxColumn();
			adr = new DataGridViewTextBoxColumn();
			revpac = new DataGridViewTextBoxColumn();
			bindingSource = new BindingSource(components);
			belsatraDataSet = new BelsatraDataSet();
			ultraChart = new UltraChart();
			tableAdapter = new solraTix.BelsatraDataSetTableAdapters.POSTAL_CODETableAdapter();
			buttonExcel = new Button();
			tabChart.SuspendLayout();
			tabPageDummy.SuspendLayout();
			groupBoxShowColumns.SuspendLayout();
			groupBoxRentalType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)numericUpDownTopX).BeginInit();
			groupBoxDateType.SuspendLayout();
			tabPageRevenue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			tableLayoutPanelDt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridViewTotal).BeginInit();
			((System.ComponentModel.ISupportInitialize)dataGridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)belsatraDataSet).BeginInit();
			((System.ComponentModel.ISupportInitialize)ultraChart).BeginInit();
			SuspendLayout();
			// 
			// buttonClose
			// 
			buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			buttonClose.ImeMode = ImeMode.NoControl;
			buttonClose.Location = new Point(422, 511);
			buttonClose.Name = "buttonClose";
			buttonClose.Size = new Size(249, 23);
			buttonClose.TabIndex = 6;
			buttonClose.Text = "Fermer";
			buttonClose.UseVisualStyleBackColor = true;
			buttonClose.Click += new EventHandler(ButtonClose_Click);
			// 
			// tabChart
			// 
			tabChart.Alignment = TabAlignment.Bottom;
			tabChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabChart.Controls.Add(tabPageDummy);
			tabChart.Controls.Add(tabPageRevenue);
			tabChart.ItemSize = new Size(50, 18);
			tabChart.Location = new Point(12, 9);
			tabChart.Margin = new Padding(0);
			tabChart.Name = "tabChart";
			tabChart.SelectedIndex = 0;
			tabChart.Size = new Size(1068, 494);
			tabChart.TabIndex = 52;
			// 
			// tabPageDummy
			// 
			tabPageDummy.Controls.Add(checkBoxOnlyPostalCode);
			tabPageDummy.Controls.Add(groupBoxShowColumns);
			tabPageDummy.Controls.Add(groupBoxRentalType);
			tabPageDummy.Controls.Add(textBoxPostalCode);
			tabPageDummy.Controls.Add(labelPostalCode);
			tabPageDummy.Controls.Add(buttonDrawChart);
			tabPageDummy.Controls.Add(labelTopXAlert);
			tabPageDummy.Controls.Add(labelTopX);
			tabPageDummy.Controls.Add(numericUpDownTopX);
			tabPageDummy.Controls.Add(groupBoxDateType);
			tabPageDummy.Controls.Add(dateTimeStart);
			tabPageDummy.Controls.Add(labelStartDate);
			tabPageDummy.Controls.Add(dateTimeEnd);
			tabPageDummy.Controls.Add(checkedComboBoxGroupingCodes);
			tabPageDummy.Controls.Add(labelGroupement);
			tabPageDummy.Controls.Add(labelEndDate);
			tabPageDummy.Controls.Add(labelInstructions);
			tabPageDummy.Location = new Point(4, 4);
			tabPageDummy.Name = "tabPageDummy";
			tabPageDummy.Padding = new Padding(3);
			tabPageDummy.Size = new Size(1060, 468);
			tabPageDummy.TabIndex = 2;
			tabPageDummy.Text = "Instructions";
			tabPageDummy.UseVisualStyleBackColor = true;
			// 
			// checkBoxOnlyPostalCode
			// 
			checkBoxOnlyPostalCode.AutoSize = true;
			checkBoxOnlyPostalCode.Location = new Point(394, 325);
			checkBoxOnlyPostalCode.Name = "checkBoxOnlyPostalCode";
			checkBoxOnlyPostalCode.Size = new Size(187, 17);
			checkBoxOnlyPostalCode.TabIndex = 109;
			checkBoxOnlyPostalCode.Text = "Only reservations with postal code";
			checkBoxOnlyPostalCode.UseVisualStyleBackColor = true;
			// 
			// groupBoxShowColumns
			// 
			groupBoxShowColumns.Controls.Add(checkedListBoxShowColumns);
			groupBoxShowColumns.Location = new Point(822, 130);
			groupBoxShowColumns.Name = "groupBoxShowColumns";
			groupBoxShowColumns.Size = new Size(232, 270);
			groupBoxShowColumns.TabIndex = 106;
			groupBoxShowColumns.TabStop = false;
			groupBoxShowColumns.Text = "Afficher colonnes :";
			// 
			// checkedListBoxShowColumns
			// 
			checkedListBoxShowColumns.CheckOnClick = true;
			checkedListBoxShowColumns.FormattingEnabled = true;
			checkedListBoxShowColumns.Location = new Point(6, 19);
			checkedListBoxShowColumns.Name = "checkedListBoxShowColumns";
			checkedListBoxShowColumns.Size = new Size(217, 244);
			checkedListBoxShowColumns.TabIndex = 103;
			checkedListBoxShowColumns.ItemCheck += new ItemCheckEventHandler(CheckedListBoxShowColumns_ItemCheck);
			// 
			// groupBoxRentalType
			// 
			groupBoxRentalType.Controls.Add(radioButtonMeetingRooms);
			groupBoxRentalType.Controls.Add(radioButtonRooms);
			groupBoxRentalType.Location = new Point(394, 130);
			groupBoxRentalType.Name = "groupBoxRentalType";
			groupBoxRentalType.Size = new Size(294, 40);
			groupBoxRentalType.TabIndex = 104;
			groupBoxRentalType.TabStop = false;
			groupBoxRentalType.Text = "Rental type";
			// 
			// radioButtonMeetingRooms
			// 
			radioButtonMeetingRooms.AutoSize = true;
			radioButtonMeetingRooms.Location = new Point(165, 16);
			radioButtonMeetingRooms.Name = "radioButtonMeetingRooms";
			radioButtonMeetingRooms.Size = new Size(94, 17);
			radioButtonMeetingRooms.TabIndex = 1;
			radioButtonMeetingRooms.Text = "Meeting rooms";
			radioButtonMeetingRooms.UseVisualStyleBackColor = true;
			radioButtonMeetingRooms.CheckedChanged += new EventHandler(RadioButtonMeetingRooms_CheckedChanged);
			// 
			// radioButtonRooms
			// 
			radioButtonRooms.AutoSize = true;
			radioButtonRooms.Checked = true;
			radioButtonRooms.Location = new Point(14, 16);
			radioButtonRooms.Name = "radioButtonRooms";
			radioButtonRooms.Size = new Size(58, 17);
			radioButtonRooms.TabIndex = 0;
			radioButtonRooms.TabStop = true;
			radioButtonRooms.Text = "Rooms";
			radioButtonRooms.UseVisualStyleBackColor = true;
			radioButtonRooms.CheckedChanged += new EventHandler(RadioButtonRooms_CheckedChanged);
			// 
			// textBoxPostalCode
			// 
			textBoxPostalCode.Location = new Point(394, 246);
			textBoxPostalCode.MaxLength = 10;
			textBoxPostalCode.Name = "textBoxPostalCode";
			textBoxPostalCode.Size = new Size(100, 20);
			textBoxPostalCode.TabIndex = 41;
			// 
			// labelPostalCode
			// 
			labelPostalCode.ImeMode = ImeMode.NoControl;
			labelPostalCode.Location = new Point(279, 249);
			labelPostalCode.Name = "labelPostalCode";
			labelPostalCode.Size = new Size(109, 13);
			labelPostalCode.TabIndex = 40;
			labelPostalCode.Text = "Postal code:";
			labelPostalCode.TextAlign = ContentAlignment.MiddleRight;
			// 
			// buttonDrawChart
			// 
			buttonDrawChart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			buttonDrawChart.AutoSize = true;
			buttonDrawChart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			buttonDrawChart.Location = new Point(455, 439);
			buttonDrawChart.MaximumSize = new Size(150, 23);
			buttonDrawChart.MinimumSize = new Size(150, 23);
			buttonDrawChart.Name = "buttonDrawChart";
			buttonDrawChart.Size = new Size(150, 23);
			buttonDrawChart.TabIndex = 39;
			buttonDrawChart.Text = "Afficher";
			buttonDrawChart.UseVisualStyleBackColor = true;
			buttonDrawChart.Click += new EventHandler(ButtonDrawChart_Click);
			// 
			// labelTopXAlert
			// 
			labelTopXAlert.AutoSize = true;
			labelTopXAlert.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
			labelTopXAlert.ForeColor = SystemColors.InactiveCaptionText;
			labelTopXAlert.Location = new Point(460, 301);
			labelTopXAlert.Name = "labelTopXAlert";
			labelTopXAlert.Size = new Size(195, 13);
			labelTopXAlert.TabIndex = 38;
			labelTopXAlert.Text = "To include all results, enter a value of 0.";
			// 
			// labelTopX
			// 
			labelTopX.Location = new Point(331, 301);
			labelTopX.Name = "labelTopX";
			labelTopX.Size = new Size(57, 13);
			labelTopX.TabIndex = 37;
			labelTopX.Text = "Top X:";
			labelTopX.TextAlign = ContentAlignment.MiddleRight;
			// 
			// numericUpDownTopX
			// 
			numericUpDownTopX.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			numericUpDownTopX.Location = new Point(394, 299);
			numericUpDownTopX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			numericUpDownTopX.Name = "numericUpDownTopX";
			numericUpDownTopX.Size = new Size(58, 20);
			numericUpDownTopX.TabIndex = 36;
			numericUpDownTopX.TextAlign = HorizontalAlignment.Right;
			// 
			// groupBoxDateType
			// 
			groupBoxDateType.Controls.Add(radioButtonDepartureDate);
			groupBoxDateType.Controls.Add(radioButtonArrivalDate);
			groupBoxDateType.Controls.Add(radioButtonStayDate);
			groupBoxDateType.Controls.Add(radioButtonReservationDate);
			groupBoxDateType.Location = new Point(520, 176);
			groupBoxDateType.MinimumSize = new Size(265, 64);
			groupBoxDateType.Name = "groupBoxDateType";
			groupBoxDateType.Size = new Size(265, 64);
			groupBoxDateType.TabIndex = 33;
			groupBoxDateType.TabStop = false;
			groupBoxDateType.Text = "Type de dates";
			// 
			// radioButtonDepartureDate
			// 
			radioButtonDepartureDate.AutoSize = true;
			radioButtonDepartureDate.Location = new Point(6, 41);
			radioButtonDepartureDate.Name = "radioButtonDepartureDate";
			radioButtonDepartureDate.Size = new Size(96, 17);
			radioButtonDepartureDate.TabIndex = 2;
			radioButtonDepartureDate.Text = "Date de départ";
			radioButtonDepartureDate.UseVisualStyleBackColor = true;
			radioButtonDepartureDate.CheckedChanged += new EventHandler(RadioButtonDepartureDate_CheckedChanged);
			// 
			// radioButtonArrivalDate
			// 
			radioButtonArrivalDate.AutoSize = true;
			radioButtonArrivalDate.Checked = true;
			radioButtonArrivalDate.Location = new Point(6, 18);
			radioButtonArrivalDate.Name = "radioButtonArrivalDate";
			radioButtonArrivalDate.Size = new Size(91, 17);
			radioButtonArrivalDate.TabIndex = 0;
			radioButtonArrivalDate.TabStop = true;
			radioButtonArrivalDate.Text = "Date d'arrivée";
			radioButtonArrivalDate.UseVisualStyleBackColor = true;
			radioButtonArrivalDate.CheckedChanged += new EventHandler(RadioButtonArrivalDate_CheckedChanged);
			// 
			// radioButtonStayDate
			// 
			radioButtonStayDate.AutoSize = true;
			radioButtonStayDate.Location = new Point(141, 41);
			radioButtonStayDate.Name = "radioButtonStayDate";
			radioButtonStayDate.Size = new Size(94, 17);
			radioButtonStayDate.TabIndex = 3;
			radioButtonStayDate.Text = "Date de séjour";
			radioButtonStayDate.UseVisualStyleBackColor = true;
			radioButtonStayDate.CheckedChanged += new EventHandler(RadioButtonStayDate_CheckedChanged);
			// 
			// radioButtonReservationDate
			// 
			radioButtonReservationDate.AutoSize = true;
			radioButtonReservationDate.Location = new Point(141, 18);
			radioButtonReservationDate.Name = "radioButtonReservationDate";
			radioButtonReservationDate.Size = new Size(118, 17);
			radioButtonReservationDate.TabIndex = 1;
			radioButtonReservationDate.Text = "Date de réservation";
			radioButtonReservationDate.UseVisualStyleBackColor = true;
			radioButtonReservationDate.CheckedChanged += new EventHandler(RadioButtonReservationDate_CheckedChanged);
			// 
			// dateTimeStart
			// 
			dateTimeStart.Format = DateTimePickerFormat.Short;
			dateTimeStart.Location = new Point(394, 194);
			dateTimeStart.MaxDate = new DateTime(2999, 12, 31, 0, 0, 0, 0);
			dateTimeStart.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			dateTimeStart.MinimumSize = new Size(120, 20);
			dateTimeStart.Name = "dateTimeStart";
			dateTimeStart.Size = new Size(120, 20);
			dateTimeStart.TabIndex = 30;
			dateTimeStart.Value = new DateTime(2009, 1, 1, 0, 0, 0, 0);
			// 
			// labelStartDate
			// 
			labelStartDate.ImeMode = ImeMode.NoControl;
			labelStartDate.Location = new Point(279, 196);
			labelStartDate.Name = "labelStartDate";
			labelStartDate.Size = new Size(109, 13);
			labelStartDate.TabIndex = 29;
			labelStartDate.Text = "Date début :";
			labelStartDate.TextAlign = ContentAlignment.MiddleRight;
			// 
			// dateTimeEnd
			// 
			dateTimeEnd.Format = DateTimePickerFormat.Short;
			dateTimeEnd.Location = new Point(394, 220);
			dateTimeEnd.MaxDate = new DateTime(2999, 12, 31, 0, 0, 0, 0);
			dateTimeEnd.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			dateTimeEnd.MinimumSize = new Size(120, 20);
			dateTimeEnd.Name = "dateTimeEnd";
			dateTimeEnd.Size = new Size(120, 20);
			dateTimeEnd.TabIndex = 32;
			dateTimeEnd.Value = new DateTime(2009, 12, 9, 0, 0, 0, 0);
			// 
			// checkedComboBoxGroupingCodes
			// 
			checkedComboBoxGroupingCodes.CheckOnClick = true;
			checkedComboBoxGroupingCodes.DrawMode = DrawMode.OwnerDrawVariable;
			checkedComboBoxGroupingCodes.DropDownHeight = 1;
			checkedComboBoxGroupingCodes.FormattingEnabled = true;
			checkedComboBoxGroupingCodes.IntegralHeight = false;
			checkedComboBoxGroupingCodes.Location = new Point(394, 272);
			checkedComboBoxGroupingCodes.MaxDropDownItems = 5;
			checkedComboBoxGroupingCodes.MinimumSize = new Size(391, 0);
			checkedComboBoxGroupingCodes.Name = "checkedComboBoxGroupingCodes";
			checkedComboBoxGroupingCodes.Size = new Size(391, 21);
			checkedComboBoxGroupingCodes.Sorted = true;
			checkedComboBoxGroupingCodes.TabIndex = 35;
			checkedComboBoxGroupingCodes.ValueSeparator = ", ";
			// 
			// labelGroupement
			// 
			labelGroupement.Location = new Point(276, 275);
			labelGroupement.Name = "labelGroupement";
			labelGroupement.Size = new Size(112, 13);
			labelGroupement.TabIndex = 34;
			labelGroupement.Text = "Groupe de chambres :";
			labelGroupement.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEndDate
			// 
			labelEndDate.ImeMode = ImeMode.NoControl;
			labelEndDate.Location = new Point(282, 222);
			labelEndDate.Name = "labelEndDate";
			labelEndDate.Size = new Size(106, 13);
			labelEndDate.TabIndex = 31;
			labelEndDate.Text = "Date fin :";
			labelEndDate.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelInstructions
			// 
			labelInstructions.Dock = DockStyle.Top;
			labelInstructions.Font = new Font("Microsoft Sans Serif", 15.75F);
			labelInstructions.ForeColor = Color.DarkCyan;
			labelInstructions.ImeMode = ImeMode.NoControl;
			labelInstructions.Location = new Point(3, 3);
			labelInstructions.Name = "labelInstructions";
			labelInstructions.Size = new Size(1054, 66);
			labelInstructions.TabIndex = 28;
			labelInstructions.Text = "Sélectionnez vos paramètres puis cliquez sur le bouton « Afficher ».";
			labelInstructions.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// tabPageRevenue
			// 
			tabPageRevenue.Controls.Add(splitContainer1);
			tabPageRevenue.Location = new Point(4, 4);
			tabPageRevenue.Margin = new Padding(0);
			tabPageRevenue.Name = "tabPageRevenue";
			tabPageRevenue.Padding = new Padding(3);
			tabPageRevenue.Size = new Size(1060, 468);
			tabPageRevenue.TabIndex = 0;
			tabPageRevenue.Text = "Results";
			tabPageRevenue.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			splitContainer1.Dock = DockStyle.Fill;
			splitContainer1.Location = new Point(3, 3);
			splitContainer1.Margin = new Padding(0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Panel1.Controls.Add(tableLayoutPanelDt);
			splitContainer1.Panel2.Controls.Add(ultraChart);
			splitContainer1.Size = new Size(1054, 462);
			splitContainer1.SplitterDistance = 600;
			splitContainer1.TabIndex = 6;
			// 
			// tableLayoutPanelDt
			// 
			tableLayoutPanelDt.ColumnCount = 1;
			tableLayoutPanelDt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelDt.Controls.Add(dataGridViewTotal, 0, 1);
			tableLayoutPanelDt.Controls.Add(dataGridView, 0, 0);
			tableLayoutPanelDt.Dock = DockStyle.Fill;
			tableLayoutPanelDt.Location = new Point(0, 0);
			tableLayoutPanelDt.Name = "tableLayoutPanelDt";
			tableLayoutPanelDt.RowCount = 2;
			tableLayoutPanelDt.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanelDt.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
			tableLayoutPanelDt.Size = new Size(600, 462);
			tableLayoutPanelDt.TabIndex = 0;
			// 
			// dataGridViewTotal
			// 
			dataGridViewTotal.AllowUserToAddRows = false;
			dataGridViewTotal.AllowUserToDeleteRows = false;
			dataGridViewTotal.AllowUserToResizeColumns = false;
			dataGridViewTotal.AllowUserToResizeRows = false;
			dataGridViewTotal.BackgroundColor = SystemColors.Window;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.ControlLight;
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			dataGridViewTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewTotal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewTotal.ColumnHeadersVisible = false;
			dataGridViewTotal.Dock = DockStyle.Fill;
			dataGridViewTotal.Location = new Point(0, 402);
			dataGridViewTotal.Margin = new Padding(0);
			dataGridViewTotal.MultiSelect = false;
			dataGridViewTotal.Name = "dataGridViewTotal";
			dataGridViewTotal.ReadOnly = true;
			dataGridViewTotal.RowHeadersVisible = false;
			dataGridViewTotal.ScrollBars = ScrollBars.None;
			dataGridViewTotal.Size = new Size(600, 60);
			dataGridViewTotal.TabIndex = 6;
			// 
			// dataGridView
			// 
			dataGridView.AllowUserToAddRows = false;
			dataGridView.AllowUserToDeleteRows = false;
			dataGridView.AllowUserToResizeColumns = false;
			dataGridView.AllowUserToResizeRows = false;
			dataGridView.AutoGenerateColumns = false;
			dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridView.BackgroundColor = SystemColors.Window;
			dataGridView.BorderStyle = BorderStyle.Fixed3D;
			dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView.Columns.AddRange(new DataGridViewColumn[] { postalCode, numberReservations, nights, roomRevenue, personCount, adr, revpac });
			dataGridView.DataSource = bindingSource;
			dataGridView.Dock = DockStyle.Fill;
			dataGridView.Location = new Point(0, 0);
			dataGridView.Margin = new Padding(0);
			dataGridView.MultiSelect = false;
			dataGridView.Name = "dataGridView";
			dataGridView.ReadOnly = true;
			dataGridView.RowHeadersVisible = false;
			dataGridView.Size = new Size(600, 402);
			dataGridView.TabIndex = 5;
			dataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(RoomRevenueDataGridView_CellFormatting);
			dataGridView.Scroll += new ScrollEventHandler(DataGridView_Scroll);
			// 
			// postalCode
			// 
			postalCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			postalCode.DataPropertyName = "postal_code";
			postalCode.HeaderText = "Code postal";
			postalCode.MaxInputLength = 10;
			postalCode.Name = "postalCode";
			postalCode.ReadOnly = true;
			// 
			// numberReservations
			// 
			numberReservations.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			numberReservations.DataPropertyName = "number_reservations";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = "0";
			numberReservations.DefaultCellStyle = dataGridViewCellStyle2;
			numberReservations.HeaderText = "Nombre de réservations";
			numberReservations.Name = "numberReservations";
			numberReservations.ReadOnly = true;
			numberReservations.Width = 80;
			// 
			// nights
			// 
			nights.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			nights.DataPropertyName = "nights";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = "0";
			nights.DefaultCellStyle = dataGridViewCellStyle3;
			nights.HeaderText = "Nuits chambre";
			nights.Name = "nights";
			nights.ReadOnly = true;
			nights.Width = 80;
			// 
			// roomRevenue
			// 
			roomRevenue.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			roomRevenue.DataPropertyName = "room_revenue";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "C2";
			dataGridViewCellStyle4.NullValue = "0.00";
			roomRevenue.DefaultCellStyle = dataGridViewCellStyle4;
			roomRevenue.HeaderText = "Revenus chambre";
			roomRevenue.Name = "roomRevenue";
			roomRevenue.ReadOnly = true;
			roomRevenue.Width = 80;
			// 
			// personCount
			// 
			personCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			personCount.DataPropertyName = "person_count";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = "0";
			personCount.DefaultCellStyle = dataGridViewCellStyle5;
			personCount.HeaderText = "Nuits personne";
			personCount.Name = "personCount";
			personCount.ReadOnly = true;
			personCount.Width = 80;
			// 
			// adr
			// 
			adr.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "C2";
			dataGridViewCellStyle6.NullValue = "0.00";
			adr.DefaultCellStyle = dataGridViewCellStyle6;
			adr.HeaderText = "ADR";
			adr.Name = "adr";
			adr.ReadOnly = true;
			adr.ToolTipText = "Le revenu divisé par le nomre de nuits.";
			adr.Width = 80;
			// 
			// revpac
			// 
			revpac.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "C2";
			dataGridViewCellStyle7.NullValue = "0.00";
			revpac.DefaultCellStyle = dataGridViewCellStyle7;
			revpac.HeaderText = "REVPAC";
			revpac.Name = "revpac";
			revpac.ReadOnly = true;
			revpac.Width = 80;
			// 
			// bindingSource
			// 
			bindingSource.AllowNew = false;
			bindingSource.DataMember = "POSTAL_CODE";
			bindingSource.DataSource = belsatraDataSet;
			bindingSource.Sort = "";
			// 
			// belsatraDataSet
			// 
			belsatraDataSet.DataSetName = "BelsatraDataSet";
			belsatraDataSet.Locale = new CultureInfo("");
			belsatraDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// 
			// ultraChart
			// 
			ultraChart.ChartType = ChartType.BarChart;
			ultraChart.Axis.BackColor = Color.FromArgb(255, 248, 220);
			paintElement1.ElementType = PaintElementType.None;
			paintElement1.Fill = Color.FromArgb(255, 248, 220);
			ultraChart.Axis.PE = paintElement1;
			ultraChart.Axis.X.Extent = 70;
			ultraChart.Axis.X.Labels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.X.Labels.FontColor = Color.DimGray;
			ultraChart.Axis.X.Labels.HorizontalAlign = StringAlignment.Far;
			ultraChart.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:#0.00$>";
			ultraChart.Axis.X.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
			ultraChart.Axis.X.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.X.Labels.SeriesLabels.FontColor = Color.DimGray;
			ultraChart.Axis.X.Labels.SeriesLabels.FormatString = "";
			ultraChart.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			ultraChart.Axis.X.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.X.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
			ultraChart.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.X.LineThickness = 1;
			ultraChart.Axis.X.MajorGridLines.AlphaLevel = 255;
			ultraChart.Axis.X.MajorGridLines.Color = Color.Gainsboro;
			ultraChart.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.X.MajorGridLines.Visible = true;
			ultraChart.Axis.X.MinorGridLines.AlphaLevel = 255;
			ultraChart.Axis.X.MinorGridLines.Color = Color.LightGray;
			ultraChart.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.X.MinorGridLines.Visible = false;
			ultraChart.Axis.X.TickmarkInterval = 10D;
			ultraChart.Axis.X.TickmarkStyle = AxisTickStyle.Smart;
			ultraChart.Axis.X.Visible = true;
			ultraChart.Axis.X2.Labels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.X2.Labels.FontColor = Color.Gray;
			ultraChart.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
			ultraChart.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
			ultraChart.Axis.X2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.X2.Labels.Orientation = TextOrientation.Horizontal;
			ultraChart.Axis.X2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.X2.Labels.SeriesLabels.FontColor = Color.Gray;
			ultraChart.Axis.X2.Labels.SeriesLabels.FormatString = "";
			ultraChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			ultraChart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.X2.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
			ultraChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.X2.Labels.Visible = false;
			ultraChart.Axis.X2.LineThickness = 1;
			ultraChart.Axis.X2.MajorGridLines.AlphaLevel = 255;
			ultraChart.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
			ultraChart.Axis.X2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.X2.MajorGridLines.Visible = true;
			ultraChart.Axis.X2.MinorGridLines.AlphaLevel = 255;
			ultraChart.Axis.X2.MinorGridLines.Color = Color.LightGray;
			ultraChart.Axis.X2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.X2.MinorGridLines.Visible = false;
			ultraChart.Axis.X2.TickmarkInterval = 10D;
			ultraChart.Axis.X2.TickmarkStyle = AxisTickStyle.Smart;
			ultraChart.Axis.X2.Visible = false;
			ultraChart.Axis.Y.Extent = 96;
			ultraChart.Axis.Y.Labels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Y.Labels.FontColor = Color.DimGray;
			ultraChart.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
			ultraChart.Axis.Y.Labels.ItemFormatString = "";
			ultraChart.Axis.Y.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Y.Labels.Orientation = TextOrientation.VerticalRightFacing;
			ultraChart.Axis.Y.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Y.Labels.SeriesLabels.FontColor = Color.DimGray;
			ultraChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
			ultraChart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Y.Labels.SeriesLabels.Orientation = TextOrientation.VerticalRightFacing;
			ultraChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Y.LineThickness = 1;
			ultraChart.Axis.Y.MajorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
			ultraChart.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Y.MajorGridLines.Visible = true;
			ultraChart.Axis.Y.MinorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Y.MinorGridLines.Color = Color.LightGray;
			ultraChart.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Y.MinorGridLines.Visible = false;
			ultraChart.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;
			ultraChart.Axis.Y.Visible = true;
			ultraChart.Axis.Y2.Labels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Y2.Labels.FontColor = Color.Gray;
			ultraChart.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
			ultraChart.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
			ultraChart.Axis.Y2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Y2.Labels.Orientation = TextOrientation.VerticalRightFacing;
			ultraChart.Axis.Y2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Y2.Labels.SeriesLabels.FontColor = Color.Gray;
			ultraChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
			ultraChart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Y2.Labels.SeriesLabels.Orientation = TextOrientation.VerticalRightFacing;
			ultraChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Y2.Labels.Visible = false;
			ultraChart.Axis.Y2.LineThickness = 1;
			ultraChart.Axis.Y2.MajorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
			ultraChart.Axis.Y2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Y2.MajorGridLines.Visible = true;
			ultraChart.Axis.Y2.MinorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Y2.MinorGridLines.Color = Color.LightGray;
			ultraChart.Axis.Y2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Y2.MinorGridLines.Visible = false;
			ultraChart.Axis.Y2.TickmarkStyle = AxisTickStyle.Smart;
			ultraChart.Axis.Y2.Visible = false;
			ultraChart.Axis.Z.Labels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Z.Labels.FontColor = Color.DimGray;
			ultraChart.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
			ultraChart.Axis.Z.Labels.ItemFormatString = "";
			ultraChart.Axis.Z.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Z.Labels.Orientation = TextOrientation.VerticalRightFacing;
			ultraChart.Axis.Z.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Z.Labels.SeriesLabels.FontColor = Color.DimGray;
			ultraChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			ultraChart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Z.Labels.SeriesLabels.Orientation = TextOrientation.VerticalRightFacing;
			ultraChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Z.Labels.Visible = false;
			ultraChart.Axis.Z.LineThickness = 1;
			ultraChart.Axis.Z.MajorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
			ultraChart.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Z.MajorGridLines.Visible = true;
			ultraChart.Axis.Z.MinorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Z.MinorGridLines.Color = Color.LightGray;
			ultraChart.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Z.MinorGridLines.Visible = false;
			ultraChart.Axis.Z.TickmarkStyle = AxisTickStyle.Smart;
			ultraChart.Axis.Z.Visible = false;
			ultraChart.Axis.Z2.Labels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Z2.Labels.FontColor = Color.Gray;
			ultraChart.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
			ultraChart.Axis.Z2.Labels.ItemFormatString = "";
			ultraChart.Axis.Z2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Z2.Labels.Orientation = TextOrientation.VerticalRightFacing;
			ultraChart.Axis.Z2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
			ultraChart.Axis.Z2.Labels.SeriesLabels.FontColor = Color.Gray;
			ultraChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			ultraChart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
			ultraChart.Axis.Z2.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
			ultraChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
			ultraChart.Axis.Z2.Labels.Visible = false;
			ultraChart.Axis.Z2.LineThickness = 1;
			ultraChart.Axis.Z2.MajorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
			ultraChart.Axis.Z2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Z2.MajorGridLines.Visible = true;
			ultraChart.Axis.Z2.MinorGridLines.AlphaLevel = 255;
			ultraChart.Axis.Z2.MinorGridLines.Color = Color.LightGray;
			ultraChart.Axis.Z2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
			ultraChart.Axis.Z2.MinorGridLines.Visible = false;
			ultraChart.Axis.Z2.TickmarkStyle = AxisTickStyle.Smart;
			ultraChart.Axis.Z2.Visible = false;
			ultraChart.BackgroundImageLayout = ImageLayout.Center;
			ultraChart.ColorModel.AlphaLevel = 150;
			ultraChart.ColorModel.ColorBegin = Color.RoyalBlue;
			ultraChart.ColorModel.ColorEnd = Color.DarkRed;
			ultraChart.ColorModel.ModelStyle = ColorModels.CustomLinear;
			ultraChart.Data.DataMember = "POSTAL_CODE";
			ultraChart.Data.ZeroAligned = true;
			ultraChart.DataMember = "POSTAL_CODE";
			ultraChart.DataSource = belsatraDataSet;
			ultraChart.Dock = DockStyle.Fill;
			ultraChart.Effects.Effects.Add(gradientEffect1);
			ultraChart.EmptyChartText = "Yowsah!";
			ultraChart.Location = new Point(0, 0);
			ultraChart.Margin = new Padding(0);
			ultraChart.Name = "ultraChart";
			ultraChart.Size = new Size(450, 462);
			ultraChart.TabIndex = 4;
			ultraChart.TitleBottom.ClipText = false;
			ultraChart.TitleBottom.FontSizeBestFit = true;
			ultraChart.TitleBottom.HorizontalAlign = StringAlignment.Center;
			ultraChart.TitleBottom.Margins.Bottom = 1;
			ultraChart.TitleBottom.Margins.Left = 1;
			ultraChart.TitleBottom.Margins.Right = 1;
			ultraChart.TitleBottom.Margins.Top = 1;
			ultraChart.TitleBottom.Text = "Revenus par codes postaux";
			ultraChart.TitleTop.Visible = false;
			ultraChart.Tooltips.FormatString = "<DATA_VALUE:#0.00$>";
			ultraChart.Tooltips.HighlightFillColor = Color.DimGray;
			ultraChart.Tooltips.HighlightOutlineColor = Color.DarkGray;
			ultraChart.InvalidDataReceived += new ChartDataInvalidEventHandler(UltraChartRoomRevenue_InvalidDataReceived);
			// 
			// tableAdapter
			// 
			tableAdapter.ClearBeforeFill = true;
			// 
			// buttonExcel
			// 
			buttonExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonExcel.Enabled = false;
			buttonExcel.Image = solraTix.Properties.Resources.excel;
			buttonExcel.ImageAlign = ContentAlignment.MiddleLeft;
			buttonExcel.Location = new Point(968, 511);
			buttonExcel.Name = "buttonExcel";
			buttonExcel.Size = new Size(112, 23);
			buttonExcel.TabIndex = 54;
			buttonExcel.Text = "Excel";
			buttonExcel.UseVisualStyleBackColor = true;
			buttonExcel.Click += new EventHandler(ButtonExcel_Click);
			// 
			// RevenueByPostalCodes
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1092, 543);
			Controls.Add(buttonExcel);
			Controls.Add(tabChart);
			Controls.Add(buttonClose);
			DoubleBuffered = true;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MinimumSize = new Size(1100, 570);
			Name = "RevenueByPostalCodes";
			Text = "Revenus par code postal";
			Load += new EventHandler(RevenueByPostalCodes_Load);
			tabChart.ResumeLayout(false);
			tabPageDummy.ResumeLayout(false);
			tabPageDummy.PerformLayout();
			groupBoxShowColumns.ResumeLayout(false);
			groupBoxRentalType.ResumeLayout(false);
			groupBoxRentalType.PerformLayout();
			((System.ComponentModel.ISupportInitialize)numericUpDownTopX).EndInit();
			groupBoxDateType.ResumeLayout(false);
			groupBoxDateType.PerformLayout();
			tabPageRevenue.ResumeLayout(false);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			tableLayoutPanelDt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dataGridViewTotal).EndInit();
			((System.ComponentModel.ISupportInitialize)dataGridView).EndInit();
			((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)belsatraDataSet).EndInit();
			((System.ComponentModel.ISupportInitialize)ultraChart).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
