/*
 * Shows one cell of a rate grid as a WPF UserControl, and its layout depends on the header level
 * it is built for. Level-1 cells are a bare border and level-2 cells add a stack panel for a
 * legend. Level-3 cells hold an eight-row grid of rate, margin, base, last-year and reference
 * figures, and level-4 cells hold a grid of sold and ADR values. Public setters run the matching
 * Do* method on rateGrid's dispatcher. A pending change is built up by SetPreviewValueChange and
 * then written or dropped by ConfirmRateChange. SelectCell passes selection down to child cells
 * and up to the parent headers.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Globalization;
using System.Timers;
using Traitement;

namespace dorraTec
{
	/// <summary>
	/// Built only through the static CreateRowCell overloads. The overload the caller picks decides
	/// which header field is set, and that decides which controls the cell gets.
	/// </summary>
	public class RowCell : UserControl, IRowCell
	{
		/// <summary>
		/// Static, so one timer is shared by every cell. CreateToolTip sets its interval and adds
		/// its Elapsed handler once, when the first L3 cell is built.
		/// </summary>
		static System.Timers.Timer tooltipTimer = new System.Timers.Timer();
		/// <summary>
		/// Guards the one-time registration in CreateToolTip. The class handlers registered there
		/// apply to every FrameworkElement in the application, not only to row cells, so they must
		/// never be added twice.
		/// </summary>
		static bool tooltipHandlersRegistered = false;

		/// <summary>
		/// Each constructor sets exactly one of the four header fields and leaves the others null.
		/// SelectCell, GetSelectColor and PopulateCellControls tell the cell's level by which field
		/// is non-null.
		/// </summary>
		public IL1HeaderCell l1HeaderCell;
		public IL2HeaderCell l2HeaderCell;

		private IL3HeaderCell l3HeaderCell;
		private IL4HeaderCell l4HeaderCell;

		/// <summary>
		/// Supplies the cell's day. It must be assigned before SetUserControlProperties runs,
		/// because that method compares the day with the audit date.
		/// </summary>
		private IColumnHeaderCell columnHeaderCell;

		/// <summary>
		/// The cell's raw value as it stood when DoSetRelativeValue ran, before value was replaced
		/// by the computed relative figure. The preview and the confirm step use it in place of
		/// value when both the row and the filter pane are relative.
		/// </summary>
		private double? marginValue;
		private double? baseValue;
		/// <summary>
		/// The rate shown in TextBlockValue, where null shows as the translated N/A text. Cells
		/// without an L3 header only ever store 0 here.
		/// </summary>
		private double? value;
		/// <summary>
		/// The pending change built up by SetPreviewValueChange. Null means nothing is pending,
		/// which is what IsValueChange reports; DoConfirmRateChange always resets it to null.
		/// </summary>
		private double? changeValue;
		/// <summary>
		/// Records whether the last preview replaced the value instead of adding to it.
		/// DoConfirmRateChange then turns the stored replacement back into a delta before writing.
		/// </summary>
		private bool isReplaceChange = false;

		/// <summary>
		/// Root content of every cell. ShowCell puts it back into Content when the cell is shown
		/// again after being hidden.
		/// </summary>
		private Border CellBorder;
		private StackPanel CellStackPanel;
        /// <summary>
        /// Exists only on L3 cells and has eight rows: 0 the value, 2 margin, 3 base, 4 to 6
        /// last-year figures, 7 reference. Column 0 holds labels, column 1 values and column 2
        /// differences or pictures.
        /// </summary>
        private Grid CellGrid;
        /// <summary>
        /// Exists only on L4 cells. Row 0 holds the sold figures and row 1 the ADR figures; the
        /// columns are current, one year ago and final.
        /// </summary>
        private Grid OccupationGrid;
		private LegendPanelCell LegendPanel;
        private TextBlock TextBlockValue;
		/// <summary>
		/// The change and preview blocks exist only while a preview is shown. SetChangeValueVisible
		/// creates, moves and removes them.
		/// </summary>
		private TextBlock TextBlockAmountChange;
		private TextBlock TextBlockPreviewChange;

		/// <summary>
		/// Every optional text block below is null while its row is hidden. Its Create method adds
		/// it to CellGrid, and its Remove method takes it out and sets the field back to null,
		/// which is the test the Show* methods and SetControlColors rely on.
		/// </summary>
		private TextBlock MarginRateLabel;
		private TextBlock MarginRateValue;
        private TextBlock MarginRatePicture;

        private TextBlock BaseRateLabel;
        private TextBlock BaseRateValue;
        private TextBlock BaseRateDifference;

        private TextBlock RateOneYearAgoLabel;
        private TextBlock RateOneYearAgoValue;
        private TextBlock RateOneYearAgoDifference;

        private TextBlock MarginRateOneYearAgoLabel;
        private TextBlock MarginRateOneYearAgoValue;
        private TextBlock MarginRateOneYearAgoPicture;

        private TextBlock BaseRateOneYearAgoLabel;
        private TextBlock BaseRateOneYearAgoValue;
        private TextBlock BaseRateOneYearAgoDifference;

		private TextBlock ReferenceLabel;
		private TextBlock ReferenceValue;
		private TextBlock ReferenceDifference;

		/// <summary>
		/// Set only by CreateOccupationTextBoxValues, so these are null on every cell but an L4
		/// cell.
		/// </summary>
		private TextBlock TextBlockAdrFinalValue;
        private TextBlock TextBlockSoldFinalValue;
        private TextBlock TextBlockAdrOneYearAgoValue;
        private TextBlock TextBlockSoldOneYearAgoValue;
        private TextBlock TextBlockAdrValue;
        private TextBlock TextBlockSoldValue;

		/// <summary>
		/// Also read by the header cells through IsSelected when they count selected children.
		/// SelectCell keeps it false for days before the audit date.
		/// </summary>
		private bool isSelected = false;
		private RateGrid rateGrid = null;

		/// <summary>
		/// An L1 cell is just a border with no child, so GetDisplayValue returns an empty string
		/// for it. isFirstRow is accepted here but this constructor does not read it.
		/// </summary>
		private RowCell( RateGrid rateGrid, IL1HeaderCell l1HeaderCell, IColumnHeaderCell columnHeaderCell, bool isFirstRow )
		{
			this.rateGrid = rateGrid;
			this.l1HeaderCell = l1HeaderCell;
			this.l2HeaderCell = null;

			this.l3HeaderCell = null;
			this.l4HeaderCell = null;

			this.columnHeaderCell = columnHeaderCell;

			SetUserControlProperties( );
			CreateCellBorder( new Thickness( 0, 0, 1, 1 ) );

			// The cell registers itself with its header only after its controls exist, so the
			// header already receives a fully built cell.
			l1HeaderCell.AddChildRowCell( this );
		}

		/// <summary>
		/// An L2 cell gets a border and a stack panel but no grid. The stack panel is the place
		/// where DoSetGroupLegend can insert a legend panel.
		/// </summary>
		private RowCell( RateGrid rateGrid, IL2HeaderCell l2HeaderCell, IColumnHeaderCell columnHeaderCell )
		{
			this.rateGrid = rateGrid;

			this.l1HeaderCell = null;
			this.l2HeaderCell = l2HeaderCell;

			this.l3HeaderCell = null;
			this.l4HeaderCell = null;

			this.columnHeaderCell = columnHeaderCell;

			SetUserControlProperties( );
			CreateCellBorder( new Thickness( 0, 0, 1, 1 ) );
			CreateCellStackPanel( );

		    l2HeaderCell.AddChildRowCell( this );
		}

		/// <summary>
		/// Only L3 cells react to a double-click, which opens the rate modification wizard for this
		/// single day and row.
		/// </summary>
		private RowCell( RateGrid rateGrid, IL3HeaderCell l3HeaderCell, IColumnHeaderCell columnHeaderCell )
		{
			this.rateGrid = rateGrid;
			this.l1HeaderCell = null;
		    this.l2HeaderCell = null;

			this.l3HeaderCell = l3HeaderCell;
			this.l4HeaderCell = null;

			this.columnHeaderCell = columnHeaderCell;
			this.PreviewMouseDoubleClick += new MouseButtonEventHandler(RowCell_PreviewMouseDoubleClick);

			PopulateCellControls( );
		    l3HeaderCell.AddChildRowCell( this );
            // Run after AddChildRowCell. It sets the tooltip from the header labels and, for the
            // first L3 cell built, registers the shared tooltip handlers.
            CreateToolTip();
		}

		/// <summary>
		/// An L4 cell gets the occupation grid. CreateToolTip sets no tooltip here, because it only
		/// acts when l3HeaderCell is set.
		/// </summary>
		private RowCell( RateGrid rateGrid, IL4HeaderCell l4HeaderCell, IColumnHeaderCell columnHeaderCell )
		{
			this.rateGrid = rateGrid;
			this.l1HeaderCell = null;
            this.l2HeaderCell = null;
            this.l3HeaderCell = null;

			this.l4HeaderCell = l4HeaderCell;

			this.columnHeaderCell = columnHeaderCell;

		    PopulateCellControls();
		    l4HeaderCell.AddChildRowCell(this);
            CreateToolTip();
		}

		/// <summary>
		/// The four overloads differ only in the header type, and overload resolution on that type
		/// picks the matching private constructor.
		/// </summary>
		public static IRowCell CreateRowCell( RateGrid rateGrid, IL1HeaderCell l1HeaderCell, IColumnHeaderCell columnHeaderCell, bool isFirstRow )
		{
			return new RowCell( rateGrid, l1HeaderCell, columnHeaderCell, isFirstRow );
		}

		public static IRowCell CreateRowCell( RateGrid rateGrid, IL2HeaderCell l2HeaderCell, IColumnHeaderCell columnHeaderCell )
		{
			return new RowCell( rateGrid, l2HeaderCell, columnHeaderCell );
		}

		public static IRowCell CreateRowCell( RateGrid rateGrid, IL3HeaderCell l3HeaderCell, IColumnHeaderCell columnHeaderCell )
		{
			return new RowCell( rateGrid, l3HeaderCell, columnHeaderCell );
		}

		public static IRowCell CreateRowCell( RateGrid rateGrid, IL4HeaderCell l4HeaderCell, IColumnHeaderCell columnHeaderCell )
		{
			return new RowCell( rateGrid, l4HeaderCell, columnHeaderCell );
		}

		/// <summary>
		/// Like the other public setters, this runs the work directly on the UI thread. From any
		/// other thread it uses a synchronous Dispatcher.Invoke at Render priority, so the caller
		/// waits until the cell is updated.
		/// </summary>
		public void ConfirmRateChange( bool isCancel, bool isRecalculatePercent )
		{
			if ( rateGrid.Dispatcher.CheckAccess( ) )
				DoConfirmRateChange( isCancel, isRecalculatePercent );
			else
				rateGrid.Dispatcher.Invoke( DispatcherPriority.Render, ( System.Action ) ( ( ) => { DoConfirmRateChange( isCancel, isRecalculatePercent ); } ) );
		}

		public void SetGroupLegend( List<LegendItem> legend )
		{
			if ( rateGrid.Dispatcher.CheckAccess( ) )
				DoSetGroupLegend( legend );
			else
				rateGrid.Dispatcher.Invoke( DispatcherPriority.Render, ( System.Action ) ( ( ) => { DoSetGroupLegend( legend ); } ) );
		}

		public void SetLegend( List<LegendItem> legend )
		{
			if ( rateGrid.Dispatcher.CheckAccess( ) )
				DoSetLegend( legend );
			else
				rateGrid.Dispatcher.Invoke( DispatcherPriority.Render, ( System.Action ) ( ( ) => { DoSetLegend( legend ); } ) );
		}

		/// <summary>
		/// True from the first SetPreviewValueChange until DoConfirmRateChange clears the change,
		/// whether the change is confirmed or cancelled.
		/// </summary>
		public bool IsValueChange( )
		{
			return ( changeValue != null );
		}

		public bool IsSelected( )
		{
			return isSelected;
		}

		public FrameworkElement GetFrameworkElement( )
		{
			return this;
		}

		/// <summary>
		/// An enabled cell takes GetSelectColor's brush, white or the selected brush. A disabled
		/// cell uses the two control-light brushes, the darker one for a selected cell.
		/// </summary>
		public void RefreshCellColor( )
		{
			if ( IsEnabled )
				Background = GetSelectColor( );
			else
				if ( isSelected )
					Background = YieldBrushes.obj( ).controlLightBrush;
				else
					Background = YieldBrushes.obj( ).controlLightLightBrush;
		}

		/// <summary>
		/// Sets this cell's selection and, when updateChildren is true, pushes it down to the L3
		/// cells under an L1 or L2 cell. It then recomputes whether the parent header cells for
		/// this day are fully selected. The nested calls pass false so they do not cascade again.
		/// </summary>
		public void SelectCell( bool isSelected, bool updateChildren )
		{
			// A day before the audit date can never be selected. The field is forced false, but
			// the isSelected parameter used further down keeps the caller's value, and each child
			// applies its own audit check. This reads auditDate.Value, so an audit date must be
			// configured.
			this.isSelected = columnHeaderCell.GetDay( ).Date >= Traitement.Configuration.obj( ).auditDate.Value.Date ? isSelected : false;

			RefreshCellColor( );

			if ( updateChildren )
			{
				if ( l1HeaderCell != null )
				{
					foreach ( IRowCell rowCell in rateGrid.GetL3Cells( l1HeaderCell, columnHeaderCell.GetDay( ) ) )
						rowCell.SelectCell( isSelected, false );
				}

				if ( l2HeaderCell != null )
				{
					foreach ( IRowCell rowCell in rateGrid.GetL3Cells( l2HeaderCell, columnHeaderCell.GetDay( ) ) )
						rowCell.SelectCell( isSelected, false );
				}

				// An L2 cell updates its L1 parent. The L1 column for this day is selected only
				// when every L2 row under that parent is selected on the same day.
				if ( l1HeaderCell == null && l2HeaderCell != null )
				{
					// Cast to the concrete L2HeaderCell, since GetL1HeaderCell is used on that
					// type. Inside these branches the local l1HeaderCell and l2HeaderCell hide the
					// fields of the same names.
					IL1HeaderCell l1HeaderCell = ( l2HeaderCell as L2HeaderCell ).GetL1HeaderCell( );

					// The column index is the number of whole days from the filter start date. For
					// a start date of the 1st and a cell on the 4th, index is 3, the position used
					// in every row's child cell list.
					int index = ( columnHeaderCell.GetDay( ) - rateGrid.GetFilterPane( ).GetStartDate( ) ).Days;
					int nbColumnSelected = 0;
					int nbColumn = l1HeaderCell.GetChildL2HeaderCells( ).Count;

					// Counts the L2 rows whose row cell at this index reports selected. This
					// cell's field was already set above, so its own new state is included.
					foreach ( IL2HeaderCell cell in l1HeaderCell.GetChildL2HeaderCells( ) )
                        if ( ( cell != this && cell.GetChildRowCells()[ index ].IsSelected( ) )
                            || ( cell == this && isSelected ) )
							nbColumnSelected++;

					l1HeaderCell.SelectCell( index, nbColumnSelected == nbColumn );
				}
				else if ( l1HeaderCell == null && l2HeaderCell == null && l3HeaderCell != null )
				{
				    IL1HeaderCell l1HeaderCell = ( l3HeaderCell as L3HeaderCell ).GetL1HeaderCell( );
					IL2HeaderCell l2HeaderCell;
					int index = ( columnHeaderCell.GetDay( ) - rateGrid.GetFilterPane( ).GetStartDate( ) ).Days;

					int nbRowsSelected = 0;
					int nbL3CellsSelected = 0;
					int nbRowsTotal = 0;

					// An L3 cell updates its L1 grandparent. Each L2 row contributes as many rows
					// as its rate header lists, and the L1 column is selected only when the
					// selected count reaches that total.
					foreach ( IL2HeaderCell L2cell in l1HeaderCell.GetChildL2HeaderCells( ) )
					{
						// The number of L3 cells the grid actually returns for this L2 row and
						// day. This can be less than the number of entries listed in the rate
						// header.
						nbL3CellsSelected = rateGrid.GetL3Cells( L2cell, columnHeaderCell.GetDay( ) ).Count;
						int nbL3Display = rateGrid.getRateHeader( )[ L2cell.GetRRRecordNo( ) ].Count;

						foreach ( IRowCell cell in rateGrid.GetL3Cells( L2cell, columnHeaderCell.GetDay( ) ) )
							if ( ( cell != this && cell.IsSelected( ) )
								|| ( cell == this && isSelected ) )
								nbRowsSelected++;
						// When the L2 row's own cell for the day is selected, the L3 rows that
						// have no cell count as selected. Example: 3 header entries, 2 cells both
						// selected, L2 selected: 2 + (3 - 2) = 3, so that row is complete.
						if ( ( L2cell.GetChildRowCells( )[ index ].IsSelected( ) ) && nbL3Display != nbL3CellsSelected )
							nbRowsSelected += nbL3Display - nbL3CellsSelected;
						nbRowsTotal += nbL3Display;
					}

					l1HeaderCell.SelectCell( index, nbRowsSelected == nbRowsTotal );

					// Then the direct L2 parent is updated. It is selected only when its selected
					// L3 cells match the number of rate header entries for its record.
					l2HeaderCell = ( l3HeaderCell as L3HeaderCell ).GetL2HeaderCell( );
					nbRowsSelected = 0;
					nbL3CellsSelected = rateGrid.getRateHeader( )[ l2HeaderCell.GetRRRecordNo( ) ].Count;

					foreach ( IRowCell cell in rateGrid.GetL3Cells( l2HeaderCell, columnHeaderCell.GetDay( ) ) )
						if ( ( cell != this && cell.IsSelected( ) )
								|| ( cell == this && isSelected ) )
							nbRowsSelected++;

					l2HeaderCell.SelectCell( index, nbRowsSelected == nbL3CellsSelected );
				}
				else if ( l1HeaderCell == null && l2HeaderCell == null && l3HeaderCell == null && l4HeaderCell != null )
				{
				}
			}
		}

		public IColumnHeaderCell GetColumnHeader( )
		{
			return columnHeaderCell;
		}

		public IL3HeaderCell GetL3Header( )
		{
			return l3HeaderCell;
		}

		public IL4HeaderCell GetL4Header( )
		{
			return l4HeaderCell;
		}

		/// <summary>
		/// Showing puts CellBorder back into Content before the animation. Hiding passes a callback
		/// that clears Content, so the content is released only when AnimationHelper.ShowControl
		/// invokes it.
		/// </summary>
		public void ShowCell( bool isVisible, bool isDelete )
		{
			EventHandler funcEnd = null;

			if ( !isVisible )
			{
				funcEnd = ( object s , EventArgs e ) => { this.Content = null; };
			}
			else
			{
				this.Content = CellBorder;
			}

			AnimationHelper.ShowControl( this, funcEnd, isVisible, false );
		}

		public double? GetValue( ) { return value; }

		/// <summary>
		/// Renders the visible text as aligned plain text, and inside it value is a local string
		/// that hides the field. An L3 cell gives one line per grid row that has text, an L4 cell
		/// gives its two value rows, and any legend text goes in front.
		/// </summary>
		public string GetDisplayValue()
		{
			bool textInTextBlock = true;
			string value = string.Empty;
			int[] l3MaxLength = new int[4];
			if (CellGrid != null)
			{
				// First pass: mark the rows that have any visible text, and find the longest text
				// in each column so that every row can be padded to the same widths.
				bool[] row_texts = new bool[CellGrid.RowDefinitions.Count];
				for (int row = 0; row < CellGrid.RowDefinitions.Count; row++)
				{
					row_texts[row] = false;
					for (int column = 0; column < CellGrid.ColumnDefinitions.Count; column++)
					{
						string text = GetTextInCell(row, column);
						if (text != null)
						{
							row_texts[row] |= textInTextBlock;
							if (l3MaxLength[column] < text.Length)
								l3MaxLength[column] = text.Length;
						}
					}
				}

				// Second pass: build each row. Rows with no text add nothing, and empty positions
				// in a row that does have text are padded so the columns stay aligned.
				for (int row = 0; row < CellGrid.RowDefinitions.Count; row++)
				{
					bool anyText = false;
					for (int column = 0; column < CellGrid.ColumnDefinitions.Count; column++)
					{
						string text = GetTextInCell(row, column);
					    anyText |= text != null;
					    if (text != null)
					    {
					        // A one-character entry right after a column separator has that
					        // non-breaking separator removed, and a normal space is added back
					        // after the padded entry. The column then lines up with its
					        // one-character content padded to the right.
					        bool preserveSpace = text.Length == 1 && value[value.Length - 1].Equals( '\xA0');
					        if (preserveSpace)
					            value = value.Substring(0, value.Length - 1);
					        // Longer texts are right-aligned and one-character texts left-aligned.
					        // Example: with column widths 4, 6 and 5, the row "Base", "80.00",
					        // "+5.00" becomes "Base", nbsp, " 80.00", nbsp, "+5.00" and then the
					        // end-of-row marker.
					        value += text.Length > 1 ? text.PadLeft(l3MaxLength[column]) : text.PadRight(l3MaxLength[column]);
					        if (preserveSpace)
					            value += ' ';
					        if (column != CellGrid.ColumnDefinitions.Count - 1)
					            value += '\xA0'; // non breakable space
					        else
					            value += "\u202F\u009D";
					    }
					    else if (row_texts[row])
					    {
					        value += string.Empty.PadLeft(l3MaxLength[column]);
					        if (column != CellGrid.ColumnDefinitions.Count - 1)
					            value += '\xA0'; // non breakable space
					        else
					            value += "\u202F\u009D";
					    }
					}

					// Only rows that produced text end with a newline. Trailing newlines are
					// removed afterwards, so the result never ends with one.
					if (anyText && !value[value.Length - 1].Equals('\n'))
						value += '\n';
				}

                while (value.Length > 0 && value[value.Length - 1].Equals('\n'))
                    value = value.Substring(0, value.Length - 1);
			}
			else if (OccupationGrid != null)
			{
				// Each occupation column is as wide as the longer of its sold and ADR texts.
				// Example: sold "12" and ADR "85.50" give width 5, so the sold entry becomes "12"
				// followed by three spaces.
				int maxAdr  = Math.Max(TextBlockSoldValue.Text.Length, TextBlockAdrValue.Text.Length);
				int maxAdrOneYearAge = Math.Max(TextBlockSoldOneYearAgoValue.Text.Length, TextBlockAdrOneYearAgoValue.Text.Length);
				int maxAdrFinal = Math.Max(TextBlockSoldFinalValue.Text.Length, TextBlockAdrFinalValue.Text.Length);

			    // The occupation text starts with a newline, and then gives the sold line and the
			    // ADR line, with each column separated by one space.
			    value = "\n";
				value += TextBlockSoldValue.Text.PadRight(maxAdr) + " " + TextBlockSoldOneYearAgoValue.Text.PadRight(maxAdrOneYearAge) + " " + TextBlockSoldFinalValue.Text.PadRight(maxAdrFinal)
					+ "\n" + TextBlockAdrValue.Text.PadRight(maxAdr) + " " + TextBlockAdrOneYearAgoValue.Text.PadRight(maxAdrOneYearAge) + " " + TextBlockAdrFinalValue.Text.PadRight(maxAdrFinal);

			}
			// The legend receives the total of the four column widths, for example 4 + 6 + 5 + 0 =
			// 15 for a three-column grid. For an L4 cell all widths are 0.
			if (LegendPanel != null)
				value = LegendPanel.GetDisplayValue(l3MaxLength[0]+l3MaxLength[1]+l3MaxLength[2]+l3MaxLength[3]) + value;
			return value;
		}

		/// <summary>
		/// Returns the first visible TextBlock in that row and column whose text is not blank, or
		/// null. Other child element types are skipped.
		/// </summary>
		private string GetTextInCell( int row, int column )
		{
			foreach (UIElement control in CellGrid.Children)
			{
				if (Grid.GetRow(control) == row && Grid.GetColumn(control) == column)
				{
					TextBlock textBox = control as TextBlock;
					if (textBox != null &&
						textBox.Visibility == Visibility.Visible &&
						!string.IsNullOrWhiteSpace(textBox.Text))
						return textBox.Text;
				}
			}
			return null;
		}

		/// <summary>
		/// A cell without a legend panel applies no reservation rule.
		/// </summary>
		public bool IsRule( Constant.ReservationRule rule )
		{
			if ( LegendPanel != null )
				return LegendPanel.IsReservationRule( rule );

			return false;
		}

		/// <summary>
		/// With no legend panel the output is min 1 and max 0, a range where min exceeds max.
		/// Otherwise the values come from the panel's MinMaxLos rule.
		/// </summary>
		public void GetMinMax( out double min, out double max )
		{
			min = 1;
			max = 0;
			if ( LegendPanel != null )
				LegendPanel.GetMinMax( Constant.ReservationRule.MinMaxLos, out min, out max );
		}

		/// <summary>
		/// Marshalled to the UI thread the same way as ConfirmRateChange. The real work is in
		/// DoSetStatistic.
		/// </summary>
		public void SetStatistic( StatStruct statistics, bool isDifference )
		{
			if ( rateGrid.Dispatcher.CheckAccess( ) )
				DoSetStatistic( statistics, isDifference );
			else
				rateGrid.Dispatcher.Invoke( DispatcherPriority.Render, ( System.Action ) ( ( ) => { DoSetStatistic( statistics, isDifference ); } ) );
		}

		/// <summary>
		/// Non-L3 cells only store a base of 0 and show nothing. L3 cells run DoSetRelativeValue on
		/// the UI thread, and that call overwrites value with the computed relative figure.
		/// </summary>
		public void SetRelativeValue(double? baseValue, bool showBaseValue, 
            Constant.RelationAmountTypes relationAmountType, bool isDifference)
		{
			if (l3HeaderCell == null)
			{
				this.baseValue = 0;
			}
			else
			{
				if (rateGrid.Dispatcher.CheckAccess())
					DoSetRelativeValue(baseValue, showBaseValue,
						relationAmountType, isDifference);
				else
					rateGrid.Dispatcher.Invoke(DispatcherPriority.Render, (System.Action)(() =>
						{ DoSetRelativeValue(baseValue, showBaseValue, relationAmountType, isDifference); }));
			}
		}

		/// <summary>
		/// Non-L3 cells store 0 and show nothing. L3 cells show the value with two decimals, or the
		/// translated N/A text when it is null; SetTextValue also rebuilds the tooltip.
		/// </summary>
		public void SetValue(double? value)
		{
			if (l3HeaderCell == null)
			{
				this.value = 0;
			}
			else
			{
				this.value = value;
				string textValue = Traduction.get("(N/A)");
				if (value != null)
					textValue = string.Format("{0:0.00}", value);
				if (rateGrid.Dispatcher.CheckAccess())
					SetTextValue(TextBlockValue, textValue);
				else
					rateGrid.Dispatcher.Invoke(DispatcherPriority.Render, (System.Action)(() =>
						 { SetTextValue(TextBlockValue, textValue); }));
			}
		}

	    /// <summary>
	    /// Works only on an L4 cell, whose occupation blocks exist, and is not marshalled, so it
	    /// has to be called on the UI thread. Null sold values show as empty because
	    /// Convert.ToString(object) returns an empty string for null. ADR values use the current
	    /// culture's 0.00 format, and a null one formats as empty.
	    /// </summary>
	    public void SetValue(double? soldValue, double? soldOneYearAgoValue, double? soldOneYearAgoFinalValue, double? adrValue, double? adrOneYearAgoValue, double? adrOneYearAgoFinalValue)
	    {
            TextBlockSoldValue.Text = Convert.ToString(soldValue, CultureInfo.InvariantCulture);
            TextBlockSoldOneYearAgoValue.Text = Convert.ToString(soldOneYearAgoValue, CultureInfo.InvariantCulture);
	        TextBlockSoldFinalValue.Text = Convert.ToString(soldOneYearAgoFinalValue, CultureInfo.InvariantCulture);
            TextBlockAdrValue.Text = $"{adrValue:0.00}";
            TextBlockAdrOneYearAgoValue.Text = $"{adrOneYearAgoValue:0.00}";
	        TextBlockAdrFinalValue.Text = $"{adrOneYearAgoFinalValue:0.00}";
		}

		/// <summary>
		/// Marshalled like the other setters to DoSetReferenceValue, which needs an L3 header.
		/// </summary>
		public void SetReferenceValue( double? refValue, double? refBaseValue,
			Constant.RelationAmountTypes relationAmountType, bool isShowRelative, bool isReference, bool isDifference )
		{
			if ( rateGrid.Dispatcher.CheckAccess( ) )
				DoSetReferenceValue( refValue, refBaseValue,
					relationAmountType, isShowRelative, isReference, isDifference );
			else
				rateGrid.Dispatcher.Invoke( DispatcherPriority.Render, ( System.Action ) ( ( ) =>
					{ DoSetReferenceValue( refValue, refBaseValue, relationAmountType, isShowRelative, isReference, isDifference ); } ) );
		}

		/// <summary>
		/// Adds to the pending change, or replaces it, and shows the change and the resulting rate
		/// in blue. Nothing happens on cells with no L3 header, on header rows, or when value is
		/// null.
		/// </summary>
		public void SetPreviewValueChange( double amount, Constant.AmountType amountType, bool isReplace )
		{
			if ( l3HeaderCell == null || l3HeaderCell.IsL3Header( ) == true || value == null )
				return;

			Constant.RelationAmountTypes relationAmountType = ( l3HeaderCell as L3HeaderCell ).GetRelationAmountType( );

			// On a relative row whose relation is a percentage, a fixed amount is ignored and only
			// percentage changes apply.
			if ( l3HeaderCell.IsRelativeRate( ) )
				if ( amountType == Constant.AmountType.Amount && relationAmountType == Constant.RelationAmountTypes.Percentage )
					return;

			if ( changeValue == null )
				changeValue = 0;

			// A percentage is turned into an amount before it is added. Example: value 80 and
			// amount 0.1 add 8. On a percentage-relative row the factor is 100, so 0.1 adds 10. On
			// an amount-relative row the factor is marginValue when the filter pane is relative,
			// and value otherwise.
			if ( isReplace == false && amountType == Constant.AmountType.Percentage )
			{
				if ( !l3HeaderCell.IsRelativeRate( ) )
					amount = value.Value * amount;
				else
				{
					if ( relationAmountType == Constant.RelationAmountTypes.Percentage )
						amount = 100.0 * amount;
					else
						if ( rateGrid.GetFilterPane( ).IsRelativeRate( ) )
						amount = marginValue.Value * amount;
					else
						amount = value.Value * amount;
				}
			}

			// Two added previews of 5 and 3 leave a change of 8. A replace stores the amount
			// itself, for example 95, and sets isReplaceChange, which DoConfirmRateChange later
			// turns back into a delta.
			changeValue = isReplace == false ? changeValue + amount : changeValue = amount;
			isReplaceChange = isReplace;

			// The text starts with one space, and a non-negative change gets " +" added. So 8
			// shows as "  +8.00", and -3 shows as " -3.00".
			string text = " ";

			if ( changeValue >= 0 )
				text += " +";

			text += string.Format( "{0:0.00}", changeValue );

			SetChangeValueVisible( true );

			TextBlockAmountChange.Text = text;

			// The preview is the base plus the change, for example 80 + 8 = 88.00, or the
			// replacement itself when replacing. It is built on marginValue only when both the row
			// and the filter pane are relative.
			if ( l3HeaderCell.IsRelativeRate( ) && rateGrid.GetFilterPane( ).IsRelativeRate( ) )
				TextBlockPreviewChange.Text = string.Format( "{0:0.00}", ( isReplace == false ? marginValue + changeValue : changeValue ) );
			else
				TextBlockPreviewChange.Text = string.Format( "{0:0.00}", ( isReplace == false ? value + changeValue : changeValue ) );
		}

		/// <summary>
		/// False when no preview block exists as well as when one exists but is not visible.
		/// </summary>
		public bool IsChangeValueVisible( )
		{
			if ( TextBlockPreviewChange == null || TextBlockPreviewChange.Visibility != Visibility.Visible )
				return false;

			return true;
		}

		/// <summary>
		/// Enabling is refused for days before the audit date, the same rule
		/// SetUserControlProperties applies at construction. SetControlColors then recolors every
		/// text block that exists, along with the background.
		/// </summary>
		public void SetEnabled( bool isEnabled )
		{
			if ( isEnabled && columnHeaderCell.GetDay( ).Date < Traitement.Configuration.configuration.auditDate.Value.Date )
				isEnabled = false;

			IsEnabled = isEnabled;

			SetControlColors( );
		}

		/// <summary>
		/// For L3 cells the tooltip shows the three header labels joined by " - ", then a new line
		/// and the cell's long date.
		/// </summary>
		private void CreateToolTip()
        {
            // Make the day of the week capitalized
            string day = CultureInfo.GetCultureInfo(Traduction.GetCulture()).DateTimeFormat.DayNames[(int)columnHeaderCell.GetDay().DayOfWeek];
            day = day[0].ToString().ToUpper() + day.Substring(1);

		    if ( l3HeaderCell != null )
		    {
				this.ToolTip = ( l3HeaderCell.GetL1Header( ) + " - " + l3HeaderCell.GetL2Header( ) + " - " + l3HeaderCell.GetL3Header( ) + "\r\n" )
					+ columnHeaderCell.GetDay( ).ToLongDateString( );

				// The tooltip waits 750 ms before it first appears over a cell.
				ToolTipService.SetInitialShowDelay( this, 750 );
				// The first L3 cell registers class handlers for every FrameworkElement. After any
				// tooltip closes, the shared 500 ms one-shot timer starts, and until it stops no
				// other tooltip may open. The handlers use only the static timer, so which
				// instance registered them does not matter.
				if ( !tooltipHandlersRegistered )
				{
					tooltipHandlersRegistered = true;
					EventManager.RegisterClassHandler( typeof( FrameworkElement ),
						ToolTipService.ToolTipOpeningEvent, new ToolTipEventHandler( ToolTipOpenHandler ) );
					EventManager.RegisterClassHandler( typeof( FrameworkElement ),
						ToolTipService.ToolTipClosingEvent, new ToolTipEventHandler( ToolTipCloseHandler ) );

					tooltipTimer.Interval = 500;
					tooltipTimer.AutoReset = false;
					tooltipTimer.Elapsed += new ElapsedEventHandler( ToolTipTimer_Elapsed );
				}
		    }
		}

		/// <summary>
		/// Closing any tooltip starts the 500 ms quiet period.
		/// </summary>
		private void ToolTipCloseHandler( object sender, ToolTipEventArgs e )
		{
			if ( tooltipTimer != null )
				tooltipTimer.Start( );
		}

		/// <summary>
		/// While the quiet period runs, marking the opening event handled stops the tooltip from
		/// opening.
		/// </summary>
		private void ToolTipOpenHandler( object sender, ToolTipEventArgs e )
		{
			if ( tooltipTimer != null && tooltipTimer.Enabled )
				e.Handled = true;
		}

		/// <summary>
		/// With no SynchronizingObject set, System.Timers.Timer raises Elapsed on a thread-pool
		/// thread. This handler only sets Enabled to false, which ends the quiet period.
		/// </summary>
		private void ToolTipTimer_Elapsed( object sender, ElapsedEventArgs e )
		{
			tooltipTimer.Enabled = false;
		}

		/// <summary>
		/// Builds the controls for L3 and L4 cells. L3 cells get the stack panel, the grid and the
		/// value block, and L4 cells get the occupation grid and its six value blocks.
		/// </summary>
		private void PopulateCellControls( )
		{
			SetUserControlProperties( );
			CreateCellBorder( new Thickness( 0, 0, 1, 1 ) );

            if ( l3HeaderCell != null )
            {
                CreateCellStackPanel( );
                CreateCellGrid( );
                CreateTextBlockValue( );
            }

            if ( l4HeaderCell != null )
            {
                CreateOccupationGrid();
                CreateOccupationTextBoxValues();
            }
		}

		/// <summary>
		/// Shared setup run by every constructor. It needs columnHeaderCell already assigned,
		/// because it disables cells whose day falls before the audit date before it sets the first
		/// background.
		/// </summary>
		private void SetUserControlProperties( )
		{
			if ( IsEnabled && columnHeaderCell.GetDay( ).Date < Traitement.Configuration.configuration.auditDate.Value.Date )
				IsEnabled = false;

			FontFamily = new FontFamily( "Tahoma" );
			FontSize = 11;
			MinWidth = 132;
			MinHeight = 26;
			MaxHeight = 512;
			SnapsToDevicePixels = true;
			Focusable = false;
			FocusVisualStyle = null;
			// The handler subscribed here does nothing. Colors change only when SetEnabled calls
			// SetControlColors.
			IsEnabledChanged += new DependencyPropertyChangedEventHandler( UserControl_IsEnabledChanged );

			RefreshCellColor( );
		}

		/// <summary>
		/// The border takes its right and bottom edges from the thickness passed in. Each cell
		/// draws only those two edges, so neighbouring cells do not double the grid lines.
		/// </summary>
		private void CreateCellBorder( Thickness borderThickness )
		{
			CellBorder = new Border( );
			CellBorder.BorderThickness = borderThickness;
			CellBorder.Padding = new Thickness( 6, 6, 6, 6 );
			CellBorder.BorderBrush = Brushes.Black;
			CellBorder.SnapsToDevicePixels = true;
			CellBorder.Focusable = false;
			CellBorder.FocusVisualStyle = null;

			Content = CellBorder;
		}

		/// <summary>
		/// The stack panel becomes the border's only child. A legend panel is later inserted at
		/// index 0 of this panel, above the grid.
		/// </summary>
		private void CreateCellStackPanel( )
		{
			CellStackPanel = new StackPanel( );
			CellStackPanel.VerticalAlignment = VerticalAlignment.Center;
			CellStackPanel.SnapsToDevicePixels = true;
			CellStackPanel.Focusable = false;
			CellStackPanel.FocusVisualStyle = null;

			CellBorder.Child = CellStackPanel;
		}

		/// <summary>
		/// Eight equal rows give every optional block a fixed place. Column 0 is fixed at 23 pixels
		/// for labels, and SetChangeValueVisible may add a fourth column.
		/// </summary>
		private void CreateCellGrid( )
		{
			CellGrid = new Grid( );

			for ( int i = 0; i < 8; i++ )
				CellGrid.RowDefinitions.Add( new RowDefinition( ) );

			ColumnDefinition cd = new ColumnDefinition( );
			cd.MaxWidth = 23;
			cd.MinWidth = 23;
			cd.Width = new GridLength( 23, GridUnitType.Pixel );
			CellGrid.ColumnDefinitions.Add( cd );
			CellGrid.ColumnDefinitions.Add( new ColumnDefinition( ) );
			CellGrid.ColumnDefinitions.Add( new ColumnDefinition( ) );

			CellGrid.SnapsToDevicePixels = true;
			CellGrid.Focusable = false;
			CellGrid.FocusVisualStyle = null;

			CellStackPanel.Children.Add( CellGrid );
		}

        /// <summary>
        /// Three auto-sized rows and three columns. Row 0 holds sold values, row 1 ADR values, and
        /// the columns hold current, one-year-ago and final figures.
        /// </summary>
        private void CreateOccupationGrid()
        {
            OccupationGrid = new Grid();

            OccupationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            OccupationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            OccupationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            OccupationGrid.ColumnDefinitions.Add(new ColumnDefinition());
            OccupationGrid.ColumnDefinitions.Add(new ColumnDefinition());
            OccupationGrid.ColumnDefinitions.Add(new ColumnDefinition());

            OccupationGrid.SnapsToDevicePixels = true;
            OccupationGrid.Focusable = false;
            OccupationGrid.FocusVisualStyle = null;

            CellBorder.Child = OccupationGrid;
        }

        /// <summary>
        /// Adds the six occupation value blocks, each centred. Current figures are black,
        /// one-year-ago figures blue and final figures red, and all of them are gray when the cell
        /// is disabled.
        /// </summary>
        private void CreateOccupationTextBoxValues()
        {
            // This first bold TextBlock has no text and keeps the default row 0 and column 0.
            TextBlock text = new TextBlock();
            text.FontWeight = FontWeights.Bold;
            text.IsHitTestVisible = false;
            text.SnapsToDevicePixels = true;
            text.Focusable = false;
            text.FocusVisualStyle = null;

            OccupationGrid.Children.Add(text);

            TextBlockSoldValue = new TextBlock();
            TextBlockSoldValue.Text = string.Empty;
            TextBlockSoldValue.Foreground = IsEnabled ? Brushes.Black : YieldBrushes.obj().grayTextBrush;
            TextBlockSoldValue.Margin = new Thickness(0, 0, 2, 0);
            TextBlockSoldValue.FontWeight = FontWeights.Bold;
            TextBlockSoldValue.IsHitTestVisible = false;
            TextBlockSoldValue.SnapsToDevicePixels = true;
            TextBlockSoldValue.Focusable = false;
            TextBlockSoldValue.FocusVisualStyle = null;
            TextBlockSoldValue.HorizontalAlignment = HorizontalAlignment.Center;
            
            Grid.SetRow(TextBlockSoldValue, 0);

            OccupationGrid.Children.Add(TextBlockSoldValue);

            TextBlockAdrValue = new TextBlock();
            TextBlockAdrValue.Text = string.Empty;
            TextBlockAdrValue.Foreground = IsEnabled ? Brushes.Black : YieldBrushes.obj().grayTextBrush;
            TextBlockAdrValue.Margin = new Thickness(0, 0, 2, 0);
            TextBlockAdrValue.FontWeight = FontWeights.Bold;
            TextBlockAdrValue.IsHitTestVisible = false;
            TextBlockAdrValue.SnapsToDevicePixels = true;
            TextBlockAdrValue.Focusable = false;
            TextBlockAdrValue.FocusVisualStyle = null;
            TextBlockAdrValue.HorizontalAlignment = HorizontalAlignment.Center;

            Grid.SetRow(TextBlockAdrValue, 1);
            
            OccupationGrid.Children.Add(TextBlockAdrValue);

            TextBlockSoldOneYearAgoValue = new TextBlock();
            TextBlockSoldOneYearAgoValue.Text = string.Empty;
            TextBlockSoldOneYearAgoValue.Foreground = IsEnabled ? Brushes.Blue : YieldBrushes.obj().grayTextBrush;
            TextBlockSoldOneYearAgoValue.Margin = new Thickness(0, 0, 2, 0);
            TextBlockSoldOneYearAgoValue.FontWeight = FontWeights.Bold;
            TextBlockSoldOneYearAgoValue.IsHitTestVisible = false;
            TextBlockSoldOneYearAgoValue.SnapsToDevicePixels = true;
            TextBlockSoldOneYearAgoValue.Focusable = false;
            TextBlockSoldOneYearAgoValue.FocusVisualStyle = null;
            TextBlockSoldOneYearAgoValue.HorizontalAlignment = HorizontalAlignment.Center;

            Grid.SetRow(TextBlockSoldOneYearAgoValue, 0);
            Grid.SetColumn(TextBlockSoldOneYearAgoValue, 1);

            OccupationGrid.Children.Add(TextBlockSoldOneYearAgoValue);

            TextBlockAdrOneYearAgoValue = new TextBlock();
            TextBlockAdrOneYearAgoValue.Text = string.Empty;
            TextBlockAdrOneYearAgoValue.Foreground = IsEnabled ? Brushes.Blue : YieldBrushes.obj().grayTextBrush;
            TextBlockAdrOneYearAgoValue.Margin = new Thickness(0, 0, 2, 0);
            TextBlockAdrOneYearAgoValue.FontWeight = FontWeights.Bold;
            TextBlockAdrOneYearAgoValue.IsHitTestVisible = false;
            TextBlockAdrOneYearAgoValue.SnapsToDevicePixels = true;
            TextBlockAdrOneYearAgoValue.Focusable = false;
            TextBlockAdrOneYearAgoValue.FocusVisualStyle = null;
            TextBlockAdrOneYearAgoValue.HorizontalAlignment = HorizontalAlignment.Center;

            Grid.SetRow(TextBlockAdrOneYearAgoValue, 1);
            Grid.SetColumn(TextBlockAdrOneYearAgoValue, 1);

            OccupationGrid.Children.Add(TextBlockAdrOneYearAgoValue);

            TextBlockSoldFinalValue = new TextBlock();
            TextBlockSoldFinalValue.Text = string.Empty;
            TextBlockSoldFinalValue.Foreground = IsEnabled ? Brushes.Red : YieldBrushes.obj().grayTextBrush;
            TextBlockSoldFinalValue.FontWeight = FontWeights.Bold;
            TextBlockSoldFinalValue.IsHitTestVisible = false;
            TextBlockSoldFinalValue.SnapsToDevicePixels = true;
            TextBlockSoldFinalValue.Focusable = false;
            TextBlockSoldFinalValue.FocusVisualStyle = null;
            TextBlockSoldFinalValue.HorizontalAlignment = HorizontalAlignment.Center;

            Grid.SetRow(TextBlockSoldFinalValue, 0);
            Grid.SetColumn(TextBlockSoldFinalValue, 2);

            OccupationGrid.Children.Add(TextBlockSoldFinalValue);

            TextBlockAdrFinalValue = new TextBlock();
            TextBlockAdrFinalValue.Text = string.Empty;
            TextBlockAdrFinalValue.Foreground = IsEnabled ? Brushes.Red : YieldBrushes.obj().grayTextBrush;
            TextBlockAdrFinalValue.FontWeight = FontWeights.Bold;
            TextBlockAdrFinalValue.IsHitTestVisible = false;
            TextBlockAdrFinalValue.SnapsToDevicePixels = true;
            TextBlockAdrFinalValue.Focusable = false;
            TextBlockAdrFinalValue.FocusVisualStyle = null;
            TextBlockAdrFinalValue.HorizontalAlignment = HorizontalAlignment.Center;

            Grid.SetRow(TextBlockAdrFinalValue, 1);
            Grid.SetColumn(TextBlockAdrFinalValue, 2);

            OccupationGrid.Children.Add(TextBlockAdrFinalValue);
        }

        /// <summary>
        /// Only cells with a CellStackPanel, meaning L2 and L3 cells, can host a legend, since the
        /// panel is inserted at the top of that stack panel.
        /// </summary>
        private void CreateLegendPanel()
        {
            LegendPanel = new LegendPanelCell();
            LegendPanel.Margin = new Thickness(-2, -2, -3, 2);
            LegendPanel.Name = "LegendPanel";
            LegendPanel.HorizontalAlignment = HorizontalAlignment.Left;
            LegendPanel.VerticalAlignment = VerticalAlignment.Top;
            LegendPanel.SnapsToDevicePixels = true;
            LegendPanel.Focusable = false;
            LegendPanel.FocusVisualStyle = null;

            CellStackPanel.Children.Insert(0, LegendPanel);
        }

        /// <summary>
        /// Setting the field back to null is what DoSetGroupLegend and DoSetLegend test to know
        /// whether a new panel has to be created.
        /// </summary>
        private void RemoveLegendPanel()
        {
            CellStackPanel.Children.Remove(LegendPanel);
            LegendPanel = null;
        }

        /// <summary>
        /// The main rate sits in row 0, column 1, right-aligned and bold. It is black when enabled
        /// and gray when disabled.
        /// </summary>
        private void CreateTextBlockValue()
		{
			TextBlockValue = new TextBlock( );

			Grid.SetColumn( TextBlockValue, 1 );

			if ( IsEnabled )
				TextBlockValue.Foreground = Brushes.Black;
			else
				TextBlockValue.Foreground = YieldBrushes.obj( ).grayTextBrush;

			TextBlockValue.FontWeight = FontWeights.Bold;
			TextBlockValue.HorizontalAlignment = HorizontalAlignment.Right;
			TextBlockValue.Margin = new Thickness( 0, 0, 2, 0 );
			TextBlockValue.IsHitTestVisible = false;
			TextBlockValue.SnapsToDevicePixels = true;
			TextBlockValue.Focusable = false;
			TextBlockValue.FocusVisualStyle = null;

			CellGrid.Children.Add( TextBlockValue );
		}

		/// <summary>
		/// The row and column are passed in because the change block sits at row 0, column 2
		/// normally, and at row 2, column 3 when both the row and the filter pane are relative.
		/// </summary>
		private void CreateTextBlockAmountChange( int row, int column )
		{
			TextBlockAmountChange = new TextBlock( );

			Grid.SetRow( TextBlockAmountChange, row );
			Grid.SetColumn( TextBlockAmountChange, column );

			if ( IsEnabled )
				TextBlockAmountChange.Foreground = Brushes.Blue;
			else
				TextBlockAmountChange.Foreground = YieldBrushes.obj( ).grayTextBrush;

			TextBlockAmountChange.HorizontalAlignment = HorizontalAlignment.Right;
			TextBlockAmountChange.Margin = new Thickness( 0, 0, 2, 0 );
			TextBlockAmountChange.IsHitTestVisible = false;
			TextBlockAmountChange.SnapsToDevicePixels = true;
			TextBlockAmountChange.Focusable = false;
			TextBlockAmountChange.FocusVisualStyle = null;

			CellGrid.Children.Add( TextBlockAmountChange );
		}

		/// <summary>
		/// Removing the block and nulling the field is how SetChangeValueVisible hides a preview.
		/// </summary>
		private void RemoveTextBlockAmountChange( )
		{
			CellGrid.Children.Remove( TextBlockAmountChange );
			TextBlockAmountChange = null;
		}

		private void CreateTextBlockPreviewChange( int row, int column )
		{
			TextBlockPreviewChange = new TextBlock( );

			Grid.SetRow( TextBlockPreviewChange, row );
			Grid.SetColumn( TextBlockPreviewChange, column );

			if ( IsEnabled )
				TextBlockPreviewChange.Foreground = Brushes.Blue;
			else
				TextBlockPreviewChange.Foreground = YieldBrushes.obj( ).grayTextBrush;

			TextBlockPreviewChange.HorizontalAlignment = HorizontalAlignment.Right;
			TextBlockPreviewChange.Margin = new Thickness( 0, 0, 2, 0 );
			TextBlockPreviewChange.IsHitTestVisible = false;
			TextBlockPreviewChange.SnapsToDevicePixels = true;
			TextBlockPreviewChange.Focusable = false;
			TextBlockPreviewChange.FocusVisualStyle = null;

			CellGrid.Children.Add( TextBlockPreviewChange );
		}

		private void RemoveTextBlockPreviewChange( )
		{
			CellGrid.Children.Remove( TextBlockPreviewChange );
			TextBlockPreviewChange = null;
		}

		/// <summary>
		/// Margin label in row 2, column 0. SetBaseValueVisible creates it together with the margin
		/// value, the picture and the base rows.
		/// </summary>
		private void CreateMarginRateLabel( )
		{
			MarginRateLabel = new TextBlock( );

			Grid.SetRow( MarginRateLabel, 2 );

			if ( IsEnabled )
				MarginRateLabel.Foreground = Brushes.Black;
			else
				MarginRateLabel.Foreground = YieldBrushes.obj( ).grayTextBrush;

			MarginRateLabel.HorizontalAlignment = HorizontalAlignment.Right;
			SetLabelValue( MarginRateLabel, Traduction.get("MarginLabel"));
			MarginRateLabel.Margin = new Thickness( 0, 0, 4, 0 );
			MarginRateLabel.IsHitTestVisible = false;
			MarginRateLabel.SnapsToDevicePixels = true;
			MarginRateLabel.Focusable = false;
			MarginRateLabel.FocusVisualStyle = null;

			CellGrid.Children.Add( MarginRateLabel );
		}

		private void RemoveMarginRateLabel( )
		{
			CellGrid.Children.Remove( MarginRateLabel );
			MarginRateLabel = null;
		}

		private void CreateMarginRateValue( )
		{
			MarginRateValue = new TextBlock( );

			Grid.SetRow( MarginRateValue, 2 );
			Grid.SetColumn( MarginRateValue, 1 );

			if ( IsEnabled )
				MarginRateValue.Foreground = Brushes.Black;
			else
				MarginRateValue.Foreground = YieldBrushes.obj( ).grayTextBrush;

			MarginRateValue.HorizontalAlignment = HorizontalAlignment.Right;
			MarginRateValue.Margin = new Thickness( 0, 0, 2, 0 );
			MarginRateValue.IsHitTestVisible = false;
			MarginRateValue.SnapsToDevicePixels = true;
			MarginRateValue.Focusable = false;
			MarginRateValue.FocusVisualStyle = null;

			CellGrid.Children.Add( MarginRateValue );
		}

		private void RemoveMarginRateValue( )
		{
			CellGrid.Children.Remove( MarginRateValue );
			MarginRateValue = null;
		}

		/// <summary>
		/// A one-character or short picture in row 2, column 2, left-aligned. GetDisplayValue's
		/// special handling of one-character text applies to entries like this.
		/// </summary>
		private void CreateMarginRatePicture()
		{
			MarginRatePicture = new TextBlock();

			Grid.SetRow(MarginRatePicture, 2);
			Grid.SetColumn(MarginRatePicture, 2);

			if (IsEnabled)
				MarginRatePicture.Foreground = Brushes.Black;
			else
				MarginRatePicture.Foreground = YieldBrushes.obj().grayTextBrush;

			MarginRatePicture.HorizontalAlignment = HorizontalAlignment.Left;
			MarginRatePicture.Margin = new Thickness(0, 0, 2, 0);
			MarginRatePicture.IsHitTestVisible = false;
			MarginRatePicture.SnapsToDevicePixels = true;
			MarginRatePicture.Focusable = false;
			MarginRatePicture.FocusVisualStyle = null;

			CellGrid.Children.Add(MarginRatePicture);
		}

		private void RemoveMarginRatePicture()
		{
			CellGrid.Children.Remove(MarginRatePicture);
			MarginRatePicture = null;
		}

		/// <summary>
		/// The reference rows live in row 7 and are drawn in maroon. ShowReference creates them and
		/// removes them again.
		/// </summary>
		private void CreateReferenceLabel()
		{
			ReferenceLabel = new TextBlock();

			Grid.SetRow(ReferenceLabel, 7);

			if (IsEnabled)
				ReferenceLabel.Foreground = Brushes.Maroon;
			else
				ReferenceLabel.Foreground = YieldBrushes.obj().grayTextBrush;

			ReferenceLabel.HorizontalAlignment = HorizontalAlignment.Right;
			SetLabelValue(ReferenceLabel, Traduction.get("ReferenceLabel"));
			ReferenceLabel.Margin = new Thickness(0, 0, 4, 0);
			ReferenceLabel.IsHitTestVisible = false;
			ReferenceLabel.SnapsToDevicePixels = true;
			ReferenceLabel.Focusable = false;
			ReferenceLabel.FocusVisualStyle = null;

			CellGrid.Children.Add(ReferenceLabel);
		}

		private void RemoveReferenceLabel()
		{
			CellGrid.Children.Remove(ReferenceLabel);
			ReferenceLabel = null;
		}

		private void CreateReferenceValue()
		{
			ReferenceValue = new TextBlock();

			Grid.SetRow(ReferenceValue, 7);
			Grid.SetColumn(ReferenceValue, 1);

			if (IsEnabled)
				ReferenceValue.Foreground = Brushes.Maroon;
			else
				ReferenceValue.Foreground = YieldBrushes.obj().grayTextBrush;

			ReferenceValue.HorizontalAlignment = HorizontalAlignment.Right;
			ReferenceValue.Margin = new Thickness(0, 0, 2, 0);
			ReferenceValue.IsHitTestVisible = false;
			ReferenceValue.SnapsToDevicePixels = true;
			ReferenceValue.Focusable = false;
			ReferenceValue.FocusVisualStyle = null;

			CellGrid.Children.Add(ReferenceValue);
		}

		private void RemoveReferenceValue()
		{
			CellGrid.Children.Remove(ReferenceValue);
			ReferenceValue = null;
		}

		private void CreateReferenceDifference()
		{
			ReferenceDifference = new TextBlock();

			Grid.SetRow(ReferenceDifference, 7);
			Grid.SetColumn(ReferenceDifference, 2);

			if (IsEnabled)
				ReferenceDifference.Foreground = Brushes.Maroon;
			else
				ReferenceDifference.Foreground = YieldBrushes.obj().grayTextBrush;

			ReferenceDifference.HorizontalAlignment = HorizontalAlignment.Right;
			// Difference blocks get 10 extra pixels on the left so they stand apart from the value
			// column.
			ReferenceDifference.Margin = new Thickness(10, 0, 2, 0);
			ReferenceDifference.IsHitTestVisible = false;
			ReferenceDifference.SnapsToDevicePixels = true;
			ReferenceDifference.Focusable = false;
			ReferenceDifference.FocusVisualStyle = null;

			CellGrid.Children.Add(ReferenceDifference);
		}

		private void RemoveReferenceDifference()
		{
			CellGrid.Children.Remove(ReferenceDifference);
			ReferenceDifference = null;
		}

		/// <summary>
		/// Row 4 holds last year's rate, drawn in MediumVioletRed. AssignControl creates it and
		/// HideStatistic removes it.
		/// </summary>
		private void CreateRateOneYearAgoLabel()
		{
			RateOneYearAgoLabel = new TextBlock();

			Grid.SetRow(RateOneYearAgoLabel, 4);

			if (IsEnabled)
				RateOneYearAgoLabel.Foreground = Brushes.MediumVioletRed;
			else
				RateOneYearAgoLabel.Foreground = YieldBrushes.obj().grayTextBrush;

			RateOneYearAgoLabel.HorizontalAlignment = HorizontalAlignment.Right;
			SetLabelValue(RateOneYearAgoLabel, Traduction.get("RateOneYearAgoLabel"));
			RateOneYearAgoLabel.Margin = new Thickness(0, 0, 4, 0);
			RateOneYearAgoLabel.IsHitTestVisible = false;
			RateOneYearAgoLabel.SnapsToDevicePixels = true;
			RateOneYearAgoLabel.Focusable = false;
			RateOneYearAgoLabel.FocusVisualStyle = null;

			CellGrid.Children.Add(RateOneYearAgoLabel);
		}

		private void RemoveRateOneYearAgoLabel()
		{
			CellGrid.Children.Remove(RateOneYearAgoLabel);
			RateOneYearAgoLabel = null;
		}

		private void CreateRateOneYearAgoValue()
		{
			RateOneYearAgoValue = new TextBlock();

			Grid.SetRow(RateOneYearAgoValue, 4);
			Grid.SetColumn(RateOneYearAgoValue, 1);

			if (IsEnabled)
				RateOneYearAgoValue.Foreground = Brushes.MediumVioletRed;
			else
				RateOneYearAgoValue.Foreground = YieldBrushes.obj().grayTextBrush;

			RateOneYearAgoValue.HorizontalAlignment = HorizontalAlignment.Right;
			RateOneYearAgoValue.Margin = new Thickness(0, 0, 2, 0);
			RateOneYearAgoValue.IsHitTestVisible = false;
			RateOneYearAgoValue.SnapsToDevicePixels = true;
			RateOneYearAgoValue.Focusable = false;
			RateOneYearAgoValue.FocusVisualStyle = null;

			CellGrid.Children.Add(RateOneYearAgoValue);
		}

		private void RemoveRateOneYearAgoValue()
		{
			CellGrid.Children.Remove(RateOneYearAgoValue);
			RateOneYearAgoValue = null;
		}

		private void CreateRateOneYearAgoDifference()
		{
			RateOneYearAgoDifference = new TextBlock();

			Grid.SetRow(RateOneYearAgoDifference, 4);
			Grid.SetColumn(RateOneYearAgoDifference, 2);

			if (IsEnabled)
				RateOneYearAgoDifference.Foreground = Brushes.MediumVioletRed;
			else
				RateOneYearAgoDifference.Foreground = YieldBrushes.obj().grayTextBrush;

			RateOneYearAgoDifference.HorizontalAlignment = HorizontalAlignment.Right;
			RateOneYearAgoDifference.Margin = new Thickness(10, 0, 2, 0);
			RateOneYearAgoDifference.IsHitTestVisible = false;
			RateOneYearAgoDifference.SnapsToDevicePixels = true;
			RateOneYearAgoDifference.Focusable = false;
			RateOneYearAgoDifference.FocusVisualStyle = null;

			CellGrid.Children.Add(RateOneYearAgoDifference);
		}

		private void RemoveRateOneYearAgoDifference()
		{
			CellGrid.Children.Remove(RateOneYearAgoDifference);
			RateOneYearAgoDifference = null;
		}

		/// <summary>
		/// Row 5 holds last year's margin, with its picture in column 2. ShowBaseRateOneYearAgo
		/// creates and removes it together with row 6.
		/// </summary>
		private void CreateMarginRateOneYearAgoLabel()
		{
			MarginRateOneYearAgoLabel = new TextBlock();

			Grid.SetRow(MarginRateOneYearAgoLabel, 5);

			if (IsEnabled)
				MarginRateOneYearAgoLabel.Foreground = Brushes.MediumVioletRed;
			else
				MarginRateOneYearAgoLabel.Foreground = YieldBrushes.obj().grayTextBrush;

			MarginRateOneYearAgoLabel.HorizontalAlignment = HorizontalAlignment.Right;
			SetLabelValue(MarginRateOneYearAgoLabel, Traduction.get("MarginOneYearAgoLabel"));
			MarginRateOneYearAgoLabel.Margin = new Thickness(0, 0, 4, 0);
			MarginRateOneYearAgoLabel.IsHitTestVisible = false;
			MarginRateOneYearAgoLabel.SnapsToDevicePixels = true;
			MarginRateOneYearAgoLabel.Focusable = false;
			MarginRateOneYearAgoLabel.FocusVisualStyle = null;

			CellGrid.Children.Add(MarginRateOneYearAgoLabel);
		}

		private void RemoveMarginRateOneYearAgoLabel()
		{
			CellGrid.Children.Remove(MarginRateOneYearAgoLabel);
			MarginRateOneYearAgoLabel = null;
		}

		private void CreateMarginRateOneYearAgoValue()
		{
			MarginRateOneYearAgoValue = new TextBlock();

			Grid.SetRow(MarginRateOneYearAgoValue, 5);
			Grid.SetColumn(MarginRateOneYearAgoValue, 1);

			if (IsEnabled)
				MarginRateOneYearAgoValue.Foreground = Brushes.MediumVioletRed;
			else
				MarginRateOneYearAgoValue.Foreground = YieldBrushes.obj().grayTextBrush;

			MarginRateOneYearAgoValue.HorizontalAlignment = HorizontalAlignment.Right;
			MarginRateOneYearAgoValue.Margin = new Thickness(0, 0, 2, 0);
			MarginRateOneYearAgoValue.IsHitTestVisible = false;
			MarginRateOneYearAgoValue.SnapsToDevicePixels = true;
			MarginRateOneYearAgoValue.Focusable = false;
			MarginRateOneYearAgoValue.FocusVisualStyle = null;

			CellGrid.Children.Add(MarginRateOneYearAgoValue);
		}

		private void RemoveMarginRateOneYearAgoValue()
		{
			CellGrid.Children.Remove(MarginRateOneYearAgoValue);
			MarginRateOneYearAgoValue = null;
		}

		private void CreateMarginRateOneYearAgoPicture()
		{
			MarginRateOneYearAgoPicture = new TextBlock();

			Grid.SetRow(MarginRateOneYearAgoPicture, 5);
			Grid.SetColumn(MarginRateOneYearAgoPicture, 2);

			if (IsEnabled)
				MarginRateOneYearAgoPicture.Foreground = Brushes.MediumVioletRed;
			else
				MarginRateOneYearAgoPicture.Foreground = YieldBrushes.obj().grayTextBrush;

			MarginRateOneYearAgoPicture.HorizontalAlignment = HorizontalAlignment.Left;
			MarginRateOneYearAgoPicture.Margin = new Thickness(0, 0, 2, 0);
			MarginRateOneYearAgoPicture.IsHitTestVisible = false;
			MarginRateOneYearAgoPicture.SnapsToDevicePixels = true;
			MarginRateOneYearAgoPicture.Focusable = false;
			MarginRateOneYearAgoPicture.FocusVisualStyle = null;

			CellGrid.Children.Add(MarginRateOneYearAgoPicture);
		}

		private void RemoveMarginRateOneYearAgoPicture()
		{
			CellGrid.Children.Remove(MarginRateOneYearAgoPicture);
			MarginRateOneYearAgoPicture = null;
		}

		/// <summary>
		/// Row 6 holds last year's base rate and an optional difference.
		/// </summary>
		private void CreateBaseRateOneYearAgoLabel()
		{
			BaseRateOneYearAgoLabel = new TextBlock();

			Grid.SetRow(BaseRateOneYearAgoLabel, 6);

			if (IsEnabled)
				BaseRateOneYearAgoLabel.Foreground = Brushes.MediumVioletRed;
			else
				BaseRateOneYearAgoLabel.Foreground = YieldBrushes.obj().grayTextBrush;

			BaseRateOneYearAgoLabel.HorizontalAlignment = HorizontalAlignment.Right;
			SetLabelValue(BaseRateOneYearAgoLabel, Traduction.get("BaseOneYearAgoLabel"));
			BaseRateOneYearAgoLabel.Margin = new Thickness(0, 0, 4, 0);
			BaseRateOneYearAgoLabel.IsHitTestVisible = false;
			BaseRateOneYearAgoLabel.SnapsToDevicePixels = true;
			BaseRateOneYearAgoLabel.Focusable = false;
			BaseRateOneYearAgoLabel.FocusVisualStyle = null;

			CellGrid.Children.Add(BaseRateOneYearAgoLabel);
		}

		private void RemoveBaseRateOneYearAgoLabel()
		{
			CellGrid.Children.Remove(BaseRateOneYearAgoLabel);
			BaseRateOneYearAgoLabel = null;
		}

		private void CreateBaseRateOneYearAgoValue()
		{
			BaseRateOneYearAgoValue = new TextBlock();

			Grid.SetRow(BaseRateOneYearAgoValue, 6);
			Grid.SetColumn(BaseRateOneYearAgoValue, 1);

			if (IsEnabled)
				BaseRateOneYearAgoValue.Foreground = Brushes.MediumVioletRed;
			else
				BaseRateOneYearAgoValue.Foreground = YieldBrushes.obj().grayTextBrush;

			BaseRateOneYearAgoValue.HorizontalAlignment = HorizontalAlignment.Right;
			BaseRateOneYearAgoValue.Margin = new Thickness(0, 0, 2, 0);
			BaseRateOneYearAgoValue.IsHitTestVisible = false;
			BaseRateOneYearAgoValue.SnapsToDevicePixels = true;
			BaseRateOneYearAgoValue.Focusable = false;
			BaseRateOneYearAgoValue.FocusVisualStyle = null;

			CellGrid.Children.Add(BaseRateOneYearAgoValue);
		}

		private void RemoveBaseRateOneYearAgoValue()
		{
			CellGrid.Children.Remove(BaseRateOneYearAgoValue);
			BaseRateOneYearAgoValue = null;
		}

		private void CreateBaseRateOneYearAgoDifference()
		{
			BaseRateOneYearAgoDifference = new TextBlock();

			Grid.SetRow(BaseRateOneYearAgoDifference, 6);
			Grid.SetColumn(BaseRateOneYearAgoDifference, 2);

			if (IsEnabled)
				BaseRateOneYearAgoDifference.Foreground = Brushes.MediumVioletRed;
			else
				BaseRateOneYearAgoDifference.Foreground = YieldBrushes.obj().grayTextBrush;

			BaseRateOneYearAgoDifference.HorizontalAlignment = HorizontalAlignment.Right;
			BaseRateOneYearAgoDifference.Margin = new Thickness(10, 0, 2, 0);
			BaseRateOneYearAgoDifference.IsHitTestVisible = false;
			BaseRateOneYearAgoDifference.SnapsToDevicePixels = true;
			BaseRateOneYearAgoDifference.Focusable = false;
			BaseRateOneYearAgoDifference.FocusVisualStyle = null;

			CellGrid.Children.Add(BaseRateOneYearAgoDifference);
		}

		private void RemoveBaseRateOneYearAgoDifference()
		{
			CellGrid.Children.Remove(BaseRateOneYearAgoDifference);
			BaseRateOneYearAgoDifference = null;
		}

		/// <summary>
		/// Row 3 holds the current base rate, in black, beside the margin row created by the same
		/// SetBaseValueVisible call.
		/// </summary>
		private void CreateBaseRateLabel( )
		{
			BaseRateLabel = new TextBlock( );

			Grid.SetRow( BaseRateLabel, 3 );

			if ( IsEnabled )
				BaseRateLabel.Foreground = Brushes.Black;
			else
				BaseRateLabel.Foreground = YieldBrushes.obj( ).grayTextBrush;

			BaseRateLabel.HorizontalAlignment = HorizontalAlignment.Right;
			SetLabelValue( BaseRateLabel, Traduction.get("BaseLabel"));
			BaseRateLabel.Margin = new Thickness( 0, 0, 4, 0 );
			BaseRateLabel.IsHitTestVisible = false;
			BaseRateLabel.SnapsToDevicePixels = true;
			BaseRateLabel.Focusable = false;
			BaseRateLabel.FocusVisualStyle = null;

			CellGrid.Children.Add( BaseRateLabel );
		}

		private void RemoveBaseRateLabel( )
		{
			CellGrid.Children.Remove( BaseRateLabel );
			BaseRateLabel = null;
		}

		private void CreateBaseRateValue( )
		{
			BaseRateValue = new TextBlock( );

			Grid.SetRow( BaseRateValue, 3 );
			Grid.SetColumn( BaseRateValue, 1 );

			if ( IsEnabled )
				BaseRateValue.Foreground = Brushes.Black;
			else
				BaseRateValue.Foreground = YieldBrushes.obj( ).grayTextBrush;

			BaseRateValue.HorizontalAlignment = HorizontalAlignment.Right;
			BaseRateValue.Margin = new Thickness( 0, 0, 2, 0 );
			BaseRateValue.IsHitTestVisible = false;
			BaseRateValue.SnapsToDevicePixels = true;
			BaseRateValue.Focusable = false;
			BaseRateValue.FocusVisualStyle = null;

			CellGrid.Children.Add( BaseRateValue );
		}

		private void RemoveBaseRateValue( )
		{
			CellGrid.Children.Remove( BaseRateValue );
			BaseRateValue = null;
		}

		/// <summary>
		/// The base difference is created only when a difference view is requested and a base value
		/// exists.
		/// </summary>
		private void CreateBaseRateDifference( )
		{
			BaseRateDifference = new TextBlock( );

			Grid.SetRow( BaseRateDifference, 3 );
			Grid.SetColumn( BaseRateDifference, 2 );

			if ( IsEnabled )
				BaseRateDifference.Foreground = Brushes.Black;
			else
				BaseRateDifference.Foreground = YieldBrushes.obj( ).grayTextBrush;

			BaseRateDifference.HorizontalAlignment = HorizontalAlignment.Right;
			BaseRateDifference.Margin = new Thickness( 10, 0, 2, 0 );
			BaseRateDifference.IsHitTestVisible = false;
			BaseRateDifference.SnapsToDevicePixels = true;
			BaseRateDifference.Focusable = false;
			BaseRateDifference.FocusVisualStyle = null;

			CellGrid.Children.Add( BaseRateDifference );
		}

		private void RemoveBaseRateDifference( )
		{
			CellGrid.Children.Remove( BaseRateDifference );
			BaseRateDifference = null;
		}


		/// <summary>
		/// Only the RateOneYearAgo statistic has controls, so other types do nothing here. The
		/// one-year-ago margin and base rows are handled separately by ShowBaseRateOneYearAgo.
		/// </summary>
		private void HideStatistic(Constant.StatType statType)
		{
			if (statType == Constant.StatType.RateOneYearAgo)
			{
                if (RateOneYearAgoLabel != null)
                    RemoveRateOneYearAgoLabel();
                if (RateOneYearAgoValue != null)
                    RemoveRateOneYearAgoValue();
                if (RateOneYearAgoDifference != null)
                    RemoveRateOneYearAgoDifference();
			}
		}

		/// <summary>
		/// Creates or removes the last-year margin, picture and base rows together. The difference
		/// block follows isDifference only while the rows are shown.
		/// </summary>
		private void ShowBaseRateOneYearAgo(bool relativeRateCheck, bool isDifference, Constant.StatType statType)
		{
            if (statType == Constant.StatType.RateOneYearAgo)
			{
                if (relativeRateCheck)
				{
                    if (BaseRateOneYearAgoLabel == null)
                        CreateBaseRateOneYearAgoLabel();
                    if (BaseRateOneYearAgoValue == null)
                        CreateBaseRateOneYearAgoValue();
                    if (MarginRateOneYearAgoLabel == null)
                        CreateMarginRateOneYearAgoLabel();
                    if (MarginRateOneYearAgoValue == null)
                        CreateMarginRateOneYearAgoValue();
                    if (MarginRateOneYearAgoPicture == null)
                        CreateMarginRateOneYearAgoPicture();

                    if (isDifference && BaseRateOneYearAgoDifference == null)
                        CreateBaseRateOneYearAgoDifference();
                    else if (!isDifference && BaseRateOneYearAgoDifference != null)
                        RemoveBaseRateOneYearAgoDifference();
				}
				else
				{
                    if (BaseRateOneYearAgoLabel != null)
                        RemoveBaseRateOneYearAgoLabel();
                    if (BaseRateOneYearAgoValue != null)
                        RemoveBaseRateOneYearAgoValue();
                    if (MarginRateOneYearAgoLabel != null)
                        RemoveMarginRateOneYearAgoLabel();
                    if (MarginRateOneYearAgoValue != null)
                        RemoveMarginRateOneYearAgoValue();
                    if (MarginRateOneYearAgoPicture != null)
                        RemoveMarginRateOneYearAgoPicture();

                    if (BaseRateOneYearAgoDifference != null)
                        RemoveBaseRateOneYearAgoDifference();
				}
			}
		}

        /// <summary>
        /// Reference label and value appear together. The difference block is added or dropped
        /// according to isDifference, and all three go when isReference is false.
        /// </summary>
        private void ShowReference(bool isReference, bool isDifference)
		{
			if (isReference)
			{
				if (ReferenceLabel == null)
					CreateReferenceLabel();
				if (ReferenceValue == null)
					CreateReferenceValue();

				if (isDifference && ReferenceDifference == null)
					CreateReferenceDifference();
				else if (!isDifference && ReferenceDifference != null)
					RemoveReferenceDifference();
			}
			else
			{
				if (ReferenceLabel != null)
					RemoveReferenceLabel();
				if (ReferenceValue != null)
					RemoveReferenceValue();
				if (ReferenceDifference != null)
					RemoveReferenceDifference();
			}
		}

        /// <summary>
        /// Shows a statistic row, with its optional last-year margin and base rows, or hides it. It
        /// then fills in the label, the value with its format suffix, and the differences against
        /// the cell's current value.
        /// </summary>
        private void DoSetStatistic(StatStruct statistics, bool isDifference)
		{
			TextBlock lastLabel = null;
			TextBlock lastValue = null;
			TextBlock lastDiff = null;

			// A difference block is only wanted when there is an amount to compare. For any type
			// other than RateOneYearAgo, AssignControl returns null for all three blocks.
			if (statistics.isVisible)
				AssignControl(statistics.statType, isDifference && statistics.amount != null, out lastLabel, out lastValue, out lastDiff);
			else
				HideStatistic(statistics.statType);

			// The last-year margin and base rows need a statistic amount, and their difference
			// also needs a base amount. This runs even when the statistic itself is hidden.
			ShowBaseRateOneYearAgo(statistics.showBaseRate && statistics.amount != null, isDifference && statistics.baseAmount != null, statistics.statType);

			if (statistics.isVisible)
			{
				SetLabelValue(lastLabel, statistics.label);

				if (statistics.amount != null)
				{
					SetTextValue(lastValue, string.Format("{0:0.00}", statistics.amount) + statistics.format);

					// The last-year difference compares this cell's current value with last year's
					// amount.
					if (statistics.statType == Constant.StatType.RateOneYearAgo)
					{
						if (isDifference)
							lastDiff.Text = RelativeValue.ComputeDifferenceValue(value, statistics.amount);

                        // The margin is shown with the relation picture. When last year's base is
                        // known it is shown along with its difference from the amount.
                        if (statistics.showBaseRate)
                        {
                            SetTextValue(MarginRateOneYearAgoValue, string.Format("{0:0.00}", statistics.margin));
                            MarginRateOneYearAgoPicture.Text = RelativeValue.GetRelativePicture(statistics.relationAmountType);
                            if (statistics.baseAmount != null)
                            {
                                SetTextValue(BaseRateOneYearAgoValue, string.Format("{0:0.00}", statistics.baseAmount));
                                if (isDifference)
                                    BaseRateOneYearAgoDifference.Text = RelativeValue.ComputeDifferenceValue(statistics.amount, statistics.baseAmount);
                            }
                            else
                            {
                                // Without last year's base, the base shows the translated N/A text
                                // and the statistic value itself is reset to 0.00 plus its format
                                // suffix.
                                SetTextValue(BaseRateOneYearAgoValue, Traduction.get("(N/A)"));
                                SetTextValue(lastValue, string.Format("{0:0.00}", 0) + statistics.format);
                            }
                        }
					}
				}
				else
				{
					// A visible statistic with no amount shows the translated N/A text.
					SetTextValue(lastValue, Traduction.get("(N/A)"));
				}
			}
		}

		/// <summary>
		/// Creates the RateOneYearAgo blocks on demand and hands them back through the out
		/// parameters. Every other type returns null for all three.
		/// </summary>
		private void AssignControl(Constant.StatType statType, bool isDifference, out TextBlock statLabel, out TextBlock statValue, out TextBlock statDifference)
		{
			if (statType == Constant.StatType.RateOneYearAgo)
			{
				if (RateOneYearAgoLabel == null)
					CreateRateOneYearAgoLabel();
				if (RateOneYearAgoValue == null)
					CreateRateOneYearAgoValue();

				if (isDifference && RateOneYearAgoDifference == null)
					CreateRateOneYearAgoDifference();
				else if (!isDifference && RateOneYearAgoDifference != null)
					RemoveRateOneYearAgoDifference();

				statLabel = RateOneYearAgoLabel;
				statValue = RateOneYearAgoValue;
				statDifference = RateOneYearAgoDifference;
			}
			else
			{
				statLabel = null;
				statValue = null;
				statDifference = null;
			}
		}

		/// <summary>
		/// Margin and base rows are created or removed together. Any visible change blocks are then
		/// repositioned, because SetChangeValueVisible places them according to the current
		/// relative mode.
		/// </summary>
		private void SetBaseValueVisible( bool isBaseValueVisible, bool isDifferenceVisible )
		{
			if ( isBaseValueVisible )
			{
				if ( BaseRateLabel == null )
					CreateBaseRateLabel( );
				if ( BaseRateValue == null )
					CreateBaseRateValue( );

				if ( MarginRateLabel == null )
					CreateMarginRateLabel( );
				if ( MarginRateValue == null )
					CreateMarginRateValue( );
                if (MarginRatePicture == null)
                    CreateMarginRatePicture();

				if ( isDifferenceVisible && BaseRateDifference == null )
					CreateBaseRateDifference( );
				else if ( !isDifferenceVisible && BaseRateDifference != null )
					RemoveBaseRateDifference( );

				// Passing the current visibility keeps a visible preview visible while it is moved
				// to the row and column that match the current layout.
				if ( TextBlockAmountChange != null )
					SetChangeValueVisible( TextBlockAmountChange.Visibility == Visibility.Visible ? true : false );
			}
			else
			{
				if ( MarginRateLabel != null )
					RemoveMarginRateLabel( );
				if ( MarginRateValue != null )
					RemoveMarginRateValue( );
                if (MarginRatePicture != null)
                    RemoveMarginRatePicture();
				if ( BaseRateLabel != null )
					RemoveBaseRateLabel( );
				if ( BaseRateValue != null )
					RemoveBaseRateValue( );
				if ( BaseRateDifference != null )
					RemoveBaseRateDifference( );

				if ( TextBlockAmountChange != null )
					SetChangeValueVisible( TextBlockAmountChange.Visibility == Visibility.Visible ? true : false );
			}
		}

		/// <summary>
		/// Expects value to hold the raw margin set by SetValue. It stores that as marginValue,
		/// shows the base, and replaces value with the computed relative rate; a second call
		/// without a fresh SetValue would take the computed figure as the margin.
		/// </summary>
		private void DoSetRelativeValue(double? baseValue, bool showBaseValue, 
            Constant.RelationAmountTypes relationAmountType, bool isDifference)
		{
			// The base rows appear only for cells that have a value. Their difference block also
			// needs a base value.
			SetBaseValueVisible( ( value != null && showBaseValue ),
                (isDifference && baseValue != null ) );

			if ( value != null && baseValue != null && relationAmountType != Constant.RelationAmountTypes.None )
			{
                SetMargin(value, relationAmountType);
                SetBaseValue(baseValue);

				// SetValue overwrites both the displayed rate and the value field, so the
				// difference on the next line compares the new relative rate with the base.
				SetValue( RelativeValue.ComputeRelativeValue( relationAmountType, value, baseValue ) );

				if ( isDifference && BaseRateDifference != null )
					BaseRateDifference.Text = RelativeValue.ComputeDifferenceValue( value, baseValue );
			}
			else if ( showBaseValue && value != null && baseValue == null )
			{
                // Without a base rate, the margin is still shown, the base shows the translated
                // N/A text, and the rate is set to 0.
                SetMargin(value, relationAmountType);
				SetTextValue( BaseRateValue, Traduction.get("(N/A)"));

				if ( value != null )
					SetValue( 0 );
			}
		}

        /// <summary>
        /// Records the margin for the preview and confirm steps even when the margin row is hidden.
        /// The picture is set whenever the value block exists, since both are created together.
        /// </summary>
        private void SetMargin(double? value, Constant.RelationAmountTypes relationAmountType)
        {
            marginValue = value;
            if (MarginRateValue != null)
            {
                SetTextValue(MarginRateValue, string.Format("{0:0.00}", value));

                MarginRatePicture.Text = RelativeValue.GetRelativePicture(relationAmountType);
            }
        }

        /// <summary>
        /// Records the base even while the base row is hidden.
        /// </summary>
        private void SetBaseValue(double? baseValue)
        {
            this.baseValue = baseValue;
            if (BaseRateValue != null)
                SetTextValue(BaseRateValue, string.Format("{0:0.00}", baseValue));
        }

		private void SetLabelValue(TextBlock text, string textValue )
		{
			text.Text = textValue;
		}

		/// <summary>
		/// Every value written through here also resets the tooltip of an L3 cell, so the tooltip
		/// stays in step with the header labels.
		/// </summary>
		private void SetTextValue(TextBlock text, string textValue)
		{
			text.Text = textValue;
		    // Make the day of the week capitalized
		    string day = CultureInfo.GetCultureInfo(Traduction.GetCulture()).DateTimeFormat.DayNames[(int) columnHeaderCell.GetDay().DayOfWeek];
		    day = day[0].ToString().ToUpper() + day.Substring(1);
		    if (l3HeaderCell != null)
				this.ToolTip = ( l3HeaderCell.GetL1Header( ) + " - " + l3HeaderCell.GetL2Header( ) + " - " + l3HeaderCell.GetL3Header( ) + "\r\n" )
					+ columnHeaderCell.GetDay( ).ToLongDateString( );
		}

		/// <summary>
		/// Needs an L3 cell, because it casts l3HeaderCell to L3HeaderCell. A reference is shown
		/// only when one exists, it is requested, and this cell's own L2 header is not a reference
		/// rate itself.
		/// </summary>
		private void DoSetReferenceValue( double? refValue, double? refBaseValue, 
			Constant.RelationAmountTypes relationAmountType, bool isShowRelative, bool isReference, bool isDifference )
		{
			bool isReferenceTaux = refValue!=null && isReference && !(l3HeaderCell as L3HeaderCell).GetL2HeaderCell().IsReferenceRate();

			ShowReference(isReferenceTaux, isDifference);

			if ( isReferenceTaux )
			{
				double? localRefValue = refValue;

				// With a relation type and a reference base, the reference is turned into a
				// relative figure in the same way as the cell's own value.
				if ( relationAmountType != Constant.RelationAmountTypes.None && refBaseValue != null )
					localRefValue = RelativeValue.ComputeRelativeValue( relationAmountType, refValue, refBaseValue );

				SetTextValue( ReferenceValue, string.Format( "{0:0.00}", localRefValue ) );

				// The difference is kept only when a value exists and either the row is not
				// relative or a relative view with a reference is shown. Otherwise any existing
				// difference block is removed.
				if ( isDifference && value != null && ( !l3HeaderCell.IsRelativeRate( ) || ( isShowRelative && refValue!=null ) ) )
					ReferenceDifference.Text = RelativeValue.ComputeDifferenceValue( value, localRefValue );
				else if ( ReferenceDifference != null )
					RemoveReferenceDifference( );
			}
		}

		/// <summary>
		/// Writes the pending change to RoomRateDetail unless the change is cancelled or none is
		/// pending. In every case it then clears the change and hides the preview blocks.
		/// </summary>
		private void DoConfirmRateChange( bool isCancel, bool isRecalculatePercent )
		{
			if ( IsValueChange( ) && !isCancel )
			{
				Constant.RateType tempRateType = rateGrid.GetFilterPane( ).GetRateType( );

				// Adult1 to Adult4 are treated as one group, so all four adult flags get the same
				// value in the rate type bitmap.
				bool isAdult1Checked = tempRateType == Constant.RateType.Adult1 || tempRateType == Constant.RateType.Adult2
					|| tempRateType == Constant.RateType.Adult3 || tempRateType == Constant.RateType.Adult4;

				bool isAdult2Checked = isAdult1Checked;
				bool isAdult3Checked = isAdult1Checked;
				bool isAdult4Checked = isAdult1Checked;
				bool isAdultExtraChecked = tempRateType == Constant.RateType.AdultExtra;
				bool isTeenChecked = tempRateType == Constant.RateType.Teen;
				bool isChildrenChecked = tempRateType == Constant.RateType.Children;

				short rateType = Util.BuildRateTypeBitmap( isAdult1Checked, isAdult2Checked, isAdult3Checked, isAdult4Checked, isAdultExtraChecked, isTeenChecked, isChildrenChecked );

				decimal[] newRates = new decimal[ 7 ];

				// The change was previewed against marginValue when both the row and the filter
				// pane are relative, so the same base is used here.
				double? baseValue = ( l3HeaderCell.IsRelativeRate( ) && rateGrid.GetFilterPane( ).IsRelativeRate( ) ) ? marginValue : value;
				// A replacement becomes a delta. Example: value 80 replaced with 95 gives a change
				// of 15.
				if ( isReplaceChange )
					changeValue = changeValue - baseValue;

				// For a non-adult type, only the slot at the rate type's enum value gets base plus
				// change. The other slots stay 0, and the bitmap built above goes with them to
				// UpdateRate.
				if ( !isAdult1Checked )
					newRates[ ( int ) tempRateType ] = Convert.ToDecimal( baseValue + changeValue, CultureInfo.InvariantCulture );
				else if ( isAdult1Checked )
				{
					// For adults, the four adult rates of this day and row are adjusted from the
					// current detail prices.
					decimal[] ajoutMarge = RoomRateDetail.GetRoomRatesDetailMarginPrices( columnHeaderCell.GetDay( ), GetL3Header( ).GetRRRecordNo( ), GetL3Header( ).GetRGRecordNo( ) );

					if ( isRecalculatePercent && ( ( l3HeaderCell as L3HeaderCell ).GetRelationAmountType( ) != Constant.RelationAmountTypes.Percentage ) )
					{
						// The change becomes a ratio. Example: base 80 and change 8 give (8 + 80)
						// / 80 = 1.1, so a stored 100 becomes 110. With a base of 0 the ratio is 0
						// and all four rates become 0.
						changeValue = baseValue != 0 ? ( ( changeValue + baseValue ) / baseValue ) : 0;

						newRates[ 0 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 0 ] * changeValue, CultureInfo.InvariantCulture );
						newRates[ 1 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 1 ] * changeValue, CultureInfo.InvariantCulture );
						newRates[ 2 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 2 ] * changeValue, CultureInfo.InvariantCulture );
						newRates[ 3 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 3 ] * changeValue, CultureInfo.InvariantCulture );
					}
					else
					{
						// Otherwise the same change is added to each adult price. Example: 100
						// plus a change of 8 gives 108.
						newRates[ 0 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 0 ] + changeValue, CultureInfo.InvariantCulture );
						newRates[ 1 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 1 ] + changeValue, CultureInfo.InvariantCulture );
						newRates[ 2 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 2 ] + changeValue, CultureInfo.InvariantCulture );
						newRates[ 3 ] = Convert.ToDecimal( ( double ) ajoutMarge[ 3 ] + changeValue, CultureInfo.InvariantCulture );
					}
				}

				// Saves the new rates for this day and row, together with the current user.
				RoomRateDetail.UpdateRate( rateType, newRates, columnHeaderCell.GetDay( ), l3HeaderCell.GetRRRecordNo( ), l3HeaderCell.GetRGRecordNo( ), MainWindow.user );
			}

			// Runs for confirm and cancel alike, so a preview never carries over into the next
			// change.
			changeValue = null;
			SetChangeValueVisible( false );
		}

		/// <summary>
		/// Used for group cells. A non-empty legend creates the panel if needed and fills it. An
		/// empty legend removes the panel only when no rules are applied or the cell has no value.
		/// </summary>
		private void DoSetGroupLegend( List<LegendItem> legend )
		{
			if ( legend.Count > 0 )
			{
				if ( LegendPanel == null )
					CreateLegendPanel( );

				LegendPanel.SetLegend( legend );
			}
			else if ( LegendPanel != null && ( LegendPanel.IsRulesApplied( ) == false || value == null ) )
			{
				RemoveLegendPanel( );
			}
		}

		/// <summary>
		/// As DoSetGroupLegend, except that header rows and cells without a value never get a
		/// legend. It reads l3HeaderCell, so it needs an L3 cell.
		/// </summary>
		private void DoSetLegend( List<LegendItem> legend )
		{
			if ( !l3HeaderCell.IsL3Header( ) && value != null && legend.Count > 0 )
			{
				if ( LegendPanel == null )
					CreateLegendPanel( );

				LegendPanel.SetLegend( legend );
			}
			else if ( LegendPanel != null && ( LegendPanel.IsRulesApplied( ) == false || value == null ) )
			{
				RemoveLegendPanel( );
			}
		}

		/// <summary>
		/// Places the change and preview blocks, one above the other, and creates, moves or removes
		/// them. It reads l3HeaderCell and CellGrid, so only L3 cells can use it.
		/// </summary>
		private void SetChangeValueVisible( bool isVisible )
		{
			int rowBase = 0;
			int columnBase = 2;

			// When both the row and the filter pane are relative, rows 0 and 1 are already used,
			// so the blocks move to rows 2 and 3 in a fourth column, which is added once.
			// Otherwise any fourth column is removed.
			if ( l3HeaderCell.IsRelativeRate( ) && rateGrid.GetFilterPane( ).IsRelativeRate( ) )
			{
				rowBase += 2;
				columnBase++;

				if ( CellGrid.ColumnDefinitions.Count < 4 )
					CellGrid.ColumnDefinitions.Add( new ColumnDefinition( ) );
			}
			else
			{
				if ( CellGrid.ColumnDefinitions.Count > 3 )
					CellGrid.ColumnDefinitions.RemoveAt( 3 );
			}

			// Existing blocks are moved rather than rebuilt, so their text survives a layout
			// change.
			if ( isVisible )
			{
				if ( TextBlockAmountChange == null )
				{
					CreateTextBlockAmountChange( rowBase, columnBase );
				}
				else
				{
					Grid.SetRow( TextBlockAmountChange, rowBase );
					Grid.SetColumn( TextBlockAmountChange, columnBase );
				}

				if ( TextBlockPreviewChange == null )
				{
					CreateTextBlockPreviewChange( rowBase + 1, columnBase );
				}
				else
				{
					Grid.SetRow( TextBlockPreviewChange, rowBase + 1 );
					Grid.SetColumn( TextBlockPreviewChange, columnBase );
				}
			}
			else
			{
				if ( TextBlockAmountChange != null )
					RemoveTextBlockAmountChange( );
				if ( TextBlockPreviewChange != null )
					RemoveTextBlockPreviewChange( );
			}
		}

		/// <summary>
		/// Disabled cells use the control-light brushes. Enabled cells are the selected brush when
		/// selected and white otherwise.
		/// </summary>
		private Brush GetSelectColor( )
		{
			if ( IsEnabled == false )
			{
				if ( isSelected )
					return YieldBrushes.obj().controlLightBrush;
				else
					return YieldBrushes.obj().controlLightLightBrush;
			}
			else
			{
				bool isReferenceTaux = false;
				bool isRelative = false;

				if ( l1HeaderCell != null )
					isReferenceTaux = l1HeaderCell.IsReferenceRate( );

				if ( l2HeaderCell != null )
				{
					isReferenceTaux = l2HeaderCell.IsReferenceRate( );
					isRelative = l2HeaderCell.IsRelativeRate( );
				}


				if ( l3HeaderCell != null )
					isReferenceTaux = l3HeaderCell.IsReferenceRate( );

				if ( isSelected )
					return YieldBrushes.obj().selectedCell;
				else
					return Brushes.White;
			}
		}

		/// <summary>
		/// Recolors every optional block that exists, using the same colors as its Create method:
		/// black, blue, MediumVioletRed, maroon and red, or gray when disabled. A new block type
		/// has to be added to both branches.
		/// </summary>
		private void SetControlColors( )
		{
			if ( IsEnabled )
			{
				if ( TextBlockValue != null )
					TextBlockValue.Foreground = Brushes.Black;
				if ( TextBlockAmountChange != null )
					TextBlockAmountChange.Foreground = Brushes.Blue;
				if ( TextBlockPreviewChange != null )
					TextBlockPreviewChange.Foreground = Brushes.Blue;

				if ( MarginRateLabel != null )
					MarginRateLabel.Foreground = Brushes.Black;
				if ( MarginRateValue != null )
					MarginRateValue.Foreground = Brushes.Black;
                if (MarginRatePicture != null)
                    MarginRatePicture.Foreground = Brushes.Black;

				if ( BaseRateLabel != null )
					BaseRateLabel.Foreground = Brushes.Black;
				if ( BaseRateValue != null )
					BaseRateValue.Foreground = Brushes.Black;
				if ( BaseRateDifference != null )
					BaseRateDifference.Foreground = Brushes.Black;

                if (RateOneYearAgoLabel != null)
					RateOneYearAgoLabel.Foreground = Brushes.MediumVioletRed;
                if (RateOneYearAgoValue != null)
					RateOneYearAgoValue.Foreground = Brushes.MediumVioletRed;
                if (RateOneYearAgoDifference != null)
					RateOneYearAgoDifference.Foreground = Brushes.MediumVioletRed;

                if (MarginRateOneYearAgoLabel != null)
                    MarginRateOneYearAgoLabel.Foreground = Brushes.MediumVioletRed;
                if (MarginRateOneYearAgoValue != null)
                    MarginRateOneYearAgoValue.Foreground = Brushes.MediumVioletRed;
                if (MarginRateOneYearAgoPicture != null)
                    MarginRateOneYearAgoPicture.Foreground = Brushes.MediumVioletRed;

                if (BaseRateOneYearAgoLabel != null)
                    BaseRateOneYearAgoLabel.Foreground = Brushes.MediumVioletRed;
                if (BaseRateOneYearAgoValue != null)
                    BaseRateOneYearAgoValue.Foreground = Brushes.MediumVioletRed;
                if (BaseRateOneYearAgoDifference != null)
                    BaseRateOneYearAgoDifference.Foreground = Brushes.MediumVioletRed;

				if ( ReferenceLabel != null )
					ReferenceLabel.Foreground = Brushes.Maroon;
				if ( ReferenceValue != null )
					ReferenceValue.Foreground = Brushes.Maroon;
				if ( ReferenceDifference != null )
					ReferenceDifference.Foreground = Brushes.Maroon;

				if( TextBlockAdrValue != null )
					TextBlockAdrValue.Foreground = Brushes.Black;
				if (TextBlockSoldValue != null)
					TextBlockSoldValue.Foreground = Brushes.Black;
				if (TextBlockAdrOneYearAgoValue != null)
					TextBlockAdrOneYearAgoValue.Foreground = Brushes.Blue;
				if (TextBlockSoldOneYearAgoValue != null)
					TextBlockSoldOneYearAgoValue.Foreground = Brushes.Blue;
				if (TextBlockAdrFinalValue != null)
					TextBlockAdrFinalValue.Foreground = Brushes.Red;
				if (TextBlockSoldFinalValue != null)
					TextBlockSoldFinalValue.Foreground = Brushes.Red;

			}
			else
			{
				Brush lightGrayBrush = YieldBrushes.obj().grayTextBrush;

				if ( TextBlockValue != null )
					TextBlockValue.Foreground = lightGrayBrush;
				if ( TextBlockAmountChange != null )
					TextBlockAmountChange.Foreground = lightGrayBrush;
				if ( TextBlockPreviewChange != null )
					TextBlockPreviewChange.Foreground = lightGrayBrush;

				if ( MarginRateLabel != null )
					MarginRateLabel.Foreground = lightGrayBrush;
				if ( MarginRateValue != null )
					MarginRateValue.Foreground = lightGrayBrush;
				if ( MarginRatePicture != null )
					MarginRatePicture.Foreground = lightGrayBrush;

				if ( BaseRateLabel != null )
					BaseRateLabel.Foreground = lightGrayBrush;
				if ( BaseRateValue != null )
					BaseRateValue.Foreground = lightGrayBrush;
				if ( BaseRateDifference != null )
					BaseRateDifference.Foreground = lightGrayBrush;

                if (RateOneYearAgoLabel != null)
					RateOneYearAgoLabel.Foreground = lightGrayBrush;
                if (RateOneYearAgoValue != null)
					RateOneYearAgoValue.Foreground = lightGrayBrush;
                if (RateOneYearAgoDifference != null)
					RateOneYearAgoDifference.Foreground = lightGrayBrush;

                if (MarginRateOneYearAgoLabel != null)
                    MarginRateOneYearAgoLabel.Foreground = lightGrayBrush;
                if (MarginRateOneYearAgoValue != null)
                    MarginRateOneYearAgoValue.Foreground = lightGrayBrush;
                if (MarginRateOneYearAgoPicture != null)
                    MarginRateOneYearAgoPicture.Foreground = lightGrayBrush;

                if (BaseRateOneYearAgoLabel != null)
                    BaseRateOneYearAgoLabel.Foreground = lightGrayBrush;
                if (BaseRateOneYearAgoValue != null)
                    BaseRateOneYearAgoValue.Foreground = lightGrayBrush;
                if (BaseRateOneYearAgoDifference != null)
                    BaseRateOneYearAgoDifference.Foreground = lightGrayBrush;

				if ( ReferenceLabel != null )
					ReferenceLabel.Foreground = lightGrayBrush;
				if ( ReferenceValue != null )
					ReferenceValue.Foreground = lightGrayBrush;
				if ( ReferenceDifference != null )
					ReferenceDifference.Foreground = lightGrayBrush;

				if( TextBlockAdrValue != null )
					TextBlockAdrValue.Foreground = lightGrayBrush;
				if (TextBlockSoldValue != null)
					TextBlockSoldValue.Foreground = lightGrayBrush;
				if (TextBlockAdrOneYearAgoValue != null)
					TextBlockAdrOneYearAgoValue.Foreground = lightGrayBrush;
				if (TextBlockSoldOneYearAgoValue != null)
					TextBlockSoldOneYearAgoValue.Foreground = lightGrayBrush;
				if (TextBlockAdrFinalValue != null)
					TextBlockAdrFinalValue.Foreground = lightGrayBrush;
				if (TextBlockSoldFinalValue != null)
					TextBlockSoldFinalValue.Foreground = lightGrayBrush;
			}

			// The background follows the enabled state too, so it is refreshed after the
			// foregrounds.
			RefreshCellColor( );
		}

		private void UserControl_IsEnabledChanged( object sender, DependencyPropertyChangedEventArgs e )
		{
		}

		/// <summary>
		/// Opens the modal rate modification wizard for this cell's day and L3 row, placed at the
		/// cell's bottom-right corner.
		/// </summary>
		private void RowCell_PreviewMouseDoubleClick( object sender, MouseButtonEventArgs e )
		{
			// Any pending rate modification in the filter pane is cancelled, and this cell,
			// together with its parents' state, is deselected before the wizard opens.
			rateGrid.GetFilterPane( ).CancelRateModification( );

			SelectCell( false, true );

			// The bottom-right corner is found in screen pixels from the top-left corner plus the
			// rendered size.
			Point point = this.PointToScreen( new Point( 0, 0 ) );
			point.X += this.ActualWidth;
			point.Y += this.ActualHeight;

			PresentationSource source = PresentationSource.FromVisual( this );
			// Converts device pixels to device-independent units so the wizard lands at the right
			// place on displays whose scaling is not 100 percent.
			Point newPoint = source.CompositionTarget.TransformFromDevice.Transform( point );

			DateTime day = GetColumnHeader( ).GetDay( );

			List<IL3HeaderCell> l3HeaderCells = new List<IL3HeaderCell>( );
			l3HeaderCells.Add( GetL3Header( ) );

			// The wizard covers a one-day range, the same day as start and end. It gets empty L1
			// and L2 lists and only this cell's L3 header.
			RateModificationWizard rateModificationWizard = new RateModificationWizard( rateGrid, day, day,
				new List<IL1HeaderCell>( ), new List<IL2HeaderCell>( ), l3HeaderCells, newPoint.X, newPoint.Y );
			rateModificationWizard.Owner = Application.Current.MainWindow;
			rateModificationWizard.ShowDialog( );

			// Marking the double-click handled stops it from being processed further once the
			// dialog closes.
			e.Handled = true;
		}
	}
}
