/*
 * Builds one WPF grid cell that shows three numbers side by side: a value, a one-year-ago value
 * and a one-year-ago final value, in black, blue and red. Instances come only from the static
 * CreateRowCell overloads. Each overload calls a private constructor that stores one header and
 * the column header, builds the visual tree (a border holding a three-column Grid of TextBlocks)
 * and registers the cell with its header through AddChildRowCell. The enabled state follows the
 * configured audit date: a cell whose column day is earlier than that date is forced disabled.
 * Text and background colours change together with the enabled state. SetValue writes the numbers
 * and GetDisplayValue reads them back as one string.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Traitement;

namespace dorraTec
{
	/// <summary>
	/// Each instance keeps exactly one of the four header fields non-null, chosen by the
	/// constructor that built it; the other three are set to null.
	/// </summary>
	public class SoldRowCell : UserControl, ISoldRowCell
    {
        /// <summary>
        /// Chooses between the selected and unselected background brushes, both in RefreshCellColor
        /// and in GetSelectColor; it starts false.
        /// </summary>
        private bool isSelected = false;
        public ISoldL1HeaderCell l1HeaderCell;
		public ISoldL2HeaderCell l2HeaderCell;
        private ISoldL3HeaderCell l3HeaderCell;
        private ISoldL4HeaderCell l4HeaderCell;
        private ISoldColumnHeaderCell columnHeaderCell;
		private Border	CellBorder;
        private StackPanel CellStackPanel;
        private Grid OccupationGrid;
        private TextBlock TextBlockSoldFinalValue;
        private TextBlock TextBlockSoldOneYearAgoValue;
        private TextBlock TextBlockSoldValue;
		
        private SoldGrid soldGrid = null;
        /// <summary>
        /// Static, so every SoldRowCell shares this single timer instance.
        /// </summary>
        private static System.Timers.Timer tooltipTimer = new System.Timers.Timer();

        /// <summary>
        /// columnHeaderCell must be assigned before PopulateCellControls, because
        /// SetUserControlProperties reads columnHeaderCell.GetDay(). AddChildRowCell runs last, so
        /// the header receives a cell whose TextBlocks already exist. Unlike the other levels, this
        /// one creates no tooltip.
        /// </summary>
        private SoldRowCell(SoldGrid soldGrid, ISoldL1HeaderCell l1HeaderCell, ISoldColumnHeaderCell columnHeaderCell, bool isFirstRow)
		{
            this.soldGrid = soldGrid;
			this.l1HeaderCell = l1HeaderCell;
			l2HeaderCell = null;
            l3HeaderCell = null;
            l4HeaderCell = null;
			this.columnHeaderCell = columnHeaderCell;
			
			PopulateCellControls();
			l1HeaderCell.AddChildRowCell(this);
		}
		
		private SoldRowCell(SoldGrid soldGrid, ISoldL2HeaderCell l2HeaderCell, ISoldColumnHeaderCell columnHeaderCell)
		{
            this.soldGrid = soldGrid;
			l1HeaderCell = null;
			this.l2HeaderCell = l2HeaderCell;
            l3HeaderCell = null;
            l4HeaderCell = null;
			this.columnHeaderCell = columnHeaderCell;
			
			PopulateCellControls();
			l2HeaderCell.AddChildRowCell(this);
            CreateToolTip();
		}
		
		private SoldRowCell(SoldGrid soldGrid, ISoldL3HeaderCell l3HeaderCell, ISoldColumnHeaderCell columnHeaderCell)
		{
            this.soldGrid = soldGrid;
            l1HeaderCell = null;
			l2HeaderCell = null;
			this.l3HeaderCell = l3HeaderCell;
            l4HeaderCell = null;
			this.columnHeaderCell = columnHeaderCell;
			
			PopulateCellControls();
			l3HeaderCell.AddChildRowCell(this);
            CreateToolTip();			
		}

        private SoldRowCell(SoldGrid soldGrid, ISoldL4HeaderCell l4HeaderCell, ISoldColumnHeaderCell columnHeaderCell)
        {
            this.soldGrid = soldGrid;
            l1HeaderCell = null;
            l2HeaderCell = null;
            l3HeaderCell = null;
            this.l4HeaderCell = l4HeaderCell;
            this.columnHeaderCell = columnHeaderCell;

            PopulateCellControls();
            l4HeaderCell.AddChildRowCell(this);
            CreateToolTip();
        }
	
        /// <summary>
        /// The compile-time type of the header argument picks the overload, and through it the
        /// header level the cell is tied to.
        /// </summary>
        public static ISoldRowCell CreateRowCell(SoldGrid soldGrid, ISoldL1HeaderCell l1HeaderCell, ISoldColumnHeaderCell columnHeaderCell, bool isFirstRow)
		{
			return new SoldRowCell(soldGrid, l1HeaderCell, columnHeaderCell, isFirstRow);
		}
		
        public static ISoldRowCell CreateRowCell(SoldGrid soldGrid, ISoldL2HeaderCell l2HeaderCell, ISoldColumnHeaderCell columnHeaderCell)
		{
            return new SoldRowCell(soldGrid, l2HeaderCell, columnHeaderCell);
		}
        public static ISoldRowCell CreateRowCell(SoldGrid soldGrid, ISoldL3HeaderCell l3HeaderCell, ISoldColumnHeaderCell columnHeaderCell)
        {
            return new SoldRowCell(soldGrid, l3HeaderCell, columnHeaderCell);
        }
        public static ISoldRowCell CreateRowCell(SoldGrid soldGrid, ISoldL4HeaderCell l4HeaderCell, ISoldColumnHeaderCell columnHeaderCell)
        {
            return new SoldRowCell(soldGrid, l4HeaderCell, columnHeaderCell);
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }

		/// <summary>
		/// When enabled, the brush comes from GetSelectColor: selectedCell if selected, otherwise
		/// White. When disabled, the two light control brushes are chosen by isSelected, which is
		/// the same choice GetSelectColor makes for a disabled cell.
		/// </summary>
		public void RefreshCellColor()
		{
            if (this.IsEnabled)
                this.Background = GetSelectColor();
            else
                if (isSelected)
                    this.Background = YieldBrushes.obj().controlLightBrush;
                else
                    this.Background = YieldBrushes.obj().controlLightLightBrush;
		}

        public ISoldColumnHeaderCell GetColumnHeader()
        {
			return columnHeaderCell;
		}

        public ISoldL3HeaderCell GetL3Header()
        {
            return l3HeaderCell;
        }
        public ISoldL4HeaderCell GetL4Header()
        {
            return l4HeaderCell;
        }

        /// <summary>
        /// Hiding does not clear Content at once; it passes AnimationHelper.ShowControl a handler
        /// that sets Content to null. Showing puts CellBorder back as Content before the call, so
        /// the control has something to display.
        /// </summary>
        public void ShowCell(bool isVisible, bool isDelete)
        {
			EventHandler eventHandler = null;

			if (!isVisible)
			{
				eventHandler = delegate(object s, EventArgs e)
				{
					Content = null;
				};
			}
			else
			{
				Content =  CellBorder;
			}

            AnimationHelper.ShowControl(this, eventHandler, isVisible, false);
		}
		
		/// <summary>
		/// Joins the three TextBlock texts with single spaces. For example, after SetValue(12.5,
		/// 10, 11) the result is "12.5 10 11". After SetValue cleared all three, the result is two
		/// spaces.
		/// </summary>
		public string GetDisplayValue()
		{
			string result = string.Empty;

			result = result + TextBlockSoldValue.Text + " " + TextBlockSoldOneYearAgoValue.Text	+ " " + TextBlockSoldFinalValue.Text;
			
			return result;
		}
		
		/// <summary>
		/// Scans OccupationGrid children for one at the given row and column. Returns the first
		/// visible TextBlock there whose text is not blank, or null when none matches.
		/// </summary>
		private string GetTextInCell(int row, int column)
		{
			foreach (UIElement uiElement in OccupationGrid.Children)
			{
				if (Grid.GetRow(uiElement) == row && Grid.GetColumn(uiElement) == column)
				{
					TextBlock textBlock = uiElement as TextBlock;
					
					if (textBlock != null && textBlock.Visibility == Visibility.Visible && !string.IsNullOrWhiteSpace(textBlock.Text))
						return textBlock.Text;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// All three texts are cleared only when every argument is null or zero. If any one
		/// argument is non-zero, all three are written, and a null argument becomes an empty string
		/// through Convert.ToString. For example, (0, null, 3.5) shows "0", "" and "3.5", while (0,
		/// null, 0) shows three empty texts. The invariant culture keeps '.' as the decimal
		/// separator whatever the UI culture is.
		/// </summary>
		public void SetValue(double? value, double? valueOneYearAgo, double? valueOneYearAgoFinal)
		{
			if (value != null && value != 0 ||
			    valueOneYearAgo != null && valueOneYearAgo != 0 ||
			    valueOneYearAgoFinal != null && valueOneYearAgoFinal != 0)
			{
				TextBlockSoldValue.Text = Convert.ToString(value, CultureInfo.InvariantCulture);
				TextBlockSoldOneYearAgoValue.Text = Convert.ToString(valueOneYearAgo, CultureInfo.InvariantCulture);
				TextBlockSoldFinalValue.Text = Convert.ToString(valueOneYearAgoFinal, CultureInfo.InvariantCulture);
			}
			else
			{
				TextBlockSoldValue.Text = "";
				TextBlockSoldOneYearAgoValue.Text = "";
				TextBlockSoldFinalValue.Text = "";
			}
		}

        /// <summary>
        /// A request to enable is turned into false when the column day's date is earlier than the
        /// audit date's date; times of day are ignored. With an audit date of the 10th, a cell for
        /// the 9th stays disabled and a cell for the 10th may be enabled. A request to disable is
        /// always kept. SetControlColors then recolours the text and the background.
        /// </summary>
        public void SetEnabled(bool isEnabled)
        {
            if (isEnabled && columnHeaderCell.GetDay().Date < Configuration.configuration.auditDate.Value.Date)
                isEnabled = false;

            this.IsEnabled = isEnabled;
            SetControlColors();
        }

        void CreateToolTip()
        {
            // Gets the weekday name of the column day in the culture given by
            // Traduction.GetCulture and upper-cases its first letter, so "lundi" becomes "Lundi".
            string header = CultureInfo.GetCultureInfo(Traduction.GetCulture()).DateTimeFormat.DayNames[(int)columnHeaderCell.GetDay().DayOfWeek];
            header = header[0].ToString().ToUpper() + header.Substring(1);
        }

        private void ToolTipCloseHandler(object sender, System.Windows.Controls.ToolTipEventArgs e)
        {
            if (tooltipTimer != null)
                tooltipTimer.Start();
        }

        private void ToolTipOpenHandler(object sender, System.Windows.Controls.ToolTipEventArgs e)
        {
            if ((tooltipTimer != null) && tooltipTimer.Enabled)
                e.Handled = true;
        }

        private void ToolTipTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tooltipTimer.Enabled = false;
        }

		/// <summary>
		/// The order matters. SetUserControlProperties settles IsEnabled before CreateTextBoxValues
		/// picks colours from it. The border must exist before CreateValueGrid makes the grid its
		/// child, and the grid must exist before the TextBlocks are added to it.
		/// </summary>
		private void PopulateCellControls()
		{
			SetUserControlProperties();
			// Draws only the right and bottom edges of the cell.
			CreateCellBorder(new Thickness(0, 0, 1, 1));
			CreateValueGrid();
			CreateTextBoxValues();
		}	
		
		private void SetUserControlProperties()
		{
		    // Applies the same audit-date rule as SetEnabled when the cell is built, so a cell for
		    // a day earlier than the audit date starts disabled.
		    if (this.IsEnabled && columnHeaderCell.GetDay().Date < Configuration.configuration.auditDate.Value.Date)
                this.IsEnabled = false;

			FontFamily = new FontFamily("Tahoma");
			FontSize = 11;
			MinWidth = 132;
			MinHeight = 26;
			MaxHeight = 512;
			SnapsToDevicePixels = true;
			Focusable = false;
			FocusVisualStyle = null;
			
			IsEnabledChanged += UserControl_IsEnabledChanged;
            // Runs after the audit-date check so the first background matches the final IsEnabled.
            RefreshCellColor();
		}
		
		private void CreateCellBorder(Thickness borderThickness)
		{
			CellBorder = new Border();
            CellBorder.BorderThickness = borderThickness;
			CellBorder.Padding = new Thickness(6);
			CellBorder.BorderBrush = Brushes.Black;
			CellBorder.SnapsToDevicePixels = true;
			CellBorder.Focusable = false;
			CellBorder.FocusVisualStyle = null;
			Content = CellBorder;
		}
		
		private void CreateCellStackPanel()
		{
			CellStackPanel = new StackPanel();
			CellStackPanel.VerticalAlignment = VerticalAlignment.Center;
			CellStackPanel.SnapsToDevicePixels = true;
			CellStackPanel.Focusable = false;
			CellStackPanel.FocusVisualStyle = null;
			CellBorder.Child = CellStackPanel;
		}

		private void CreateValueGrid()
		{
			OccupationGrid = new Grid();
			// One auto-height row and three equal star columns: the value goes in column 0, the
			// one-year-ago value in column 1 and the final value in column 2.
			OccupationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			OccupationGrid.ColumnDefinitions.Add(new ColumnDefinition());
			OccupationGrid.ColumnDefinitions.Add(new ColumnDefinition());
			OccupationGrid.ColumnDefinitions.Add(new ColumnDefinition());
			OccupationGrid.SnapsToDevicePixels = true;
			OccupationGrid.Focusable = false;
			OccupationGrid.FocusVisualStyle = null;
			CellBorder.Child = OccupationGrid;
		}
		
		private void CreateTextBoxValues()
		{
			// No column is set for this TextBlock, so it sits at row 0, column 0, in the same grid
			// cell as TextBlockSoldValue. This method never sets its Text.
			TextBlock caption = new TextBlock();
			caption.FontWeight = FontWeights.Bold;
			caption.IsHitTestVisible = false;
			caption.SnapsToDevicePixels = true;
			caption.Focusable = false;
			caption.FocusVisualStyle = null;
			OccupationGrid.Children.Add(caption);
			
			TextBlockSoldValue = new TextBlock();
			// Only the starting foreground is set here from IsEnabled; later enable changes
			// recolour through SetControlColors, which uses the same black/blue/red or gray
			// scheme.
			TextBlockSoldValue.Foreground = this.IsEnabled ? Brushes.Black : YieldBrushes.obj().grayTextBrush;
			TextBlockSoldValue.Margin = new Thickness(0, 0, 2, 0);
			TextBlockSoldValue.FontWeight = FontWeights.Bold;
			TextBlockSoldValue.IsHitTestVisible = false;
			TextBlockSoldValue.SnapsToDevicePixels = true;
			TextBlockSoldValue.Focusable = false;
			TextBlockSoldValue.FocusVisualStyle = null;
			TextBlockSoldValue.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
			OccupationGrid.Children.Add(TextBlockSoldValue);
			
			TextBlockSoldOneYearAgoValue = new TextBlock();
			TextBlockSoldOneYearAgoValue.Foreground = this.IsEnabled ? Brushes.Blue : YieldBrushes.obj().grayTextBrush;
			TextBlockSoldOneYearAgoValue.Margin = new Thickness(0, 0, 2, 0);
			TextBlockSoldOneYearAgoValue.FontWeight = FontWeights.Bold;
			TextBlockSoldOneYearAgoValue.IsHitTestVisible = false;
			TextBlockSoldOneYearAgoValue.SnapsToDevicePixels = true;
			TextBlockSoldOneYearAgoValue.Focusable = false;
			TextBlockSoldOneYearAgoValue.FocusVisualStyle = null;
			TextBlockSoldOneYearAgoValue.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
			Grid.SetColumn(TextBlockSoldOneYearAgoValue, 1);
			OccupationGrid.Children.Add(TextBlockSoldOneYearAgoValue);

			TextBlockSoldFinalValue = new TextBlock();
            TextBlockSoldFinalValue.Foreground = this.IsEnabled ? Brushes.Red : YieldBrushes.obj().grayTextBrush;
			TextBlockSoldFinalValue.FontWeight = FontWeights.Bold;
			TextBlockSoldFinalValue.IsHitTestVisible = false;
			TextBlockSoldFinalValue.SnapsToDevicePixels = true;
			TextBlockSoldFinalValue.Focusable = false;
			TextBlockSoldFinalValue.FocusVisualStyle = null;
			TextBlockSoldFinalValue.HorizontalAlignment = System.Windows.HorizontalAlignment.Center; 
			Grid.SetColumn(TextBlockSoldFinalValue, 2);
			OccupationGrid.Children.Add(TextBlockSoldFinalValue);
		}
		
		private void SetLabelValue(TextBlock text, string textValue)
		{
			text.Text = textValue;
		}
		                  
		private void SetTextValue(TextBlock text, string textValue)
		{
			text.Text = textValue;
			
            // Computes the weekday name of the column day in the Traduction culture with its first
            // letter upper-cased, in the same way as CreateToolTip.
            string header = CultureInfo.GetCultureInfo(Traduction.GetCulture()).DateTimeFormat.DayNames[(int)columnHeaderCell.GetDay().DayOfWeek];
			header = header[0].ToString().ToUpper() + header.Substring(1);
		}
		
        /// <summary>
        /// A disabled cell gets controlLightBrush when selected and controlLightLightBrush
        /// otherwise. An enabled cell gets selectedCell when selected and plain White otherwise.
        /// </summary>
        private Brush GetSelectColor()
        {
			if (!IsEnabled)
            {
            	if (isSelected)
                	return YieldBrushes.obj().controlLightBrush;
				else
                	return YieldBrushes.obj().controlLightLightBrush;
            }
            else
            {
            	bool isReference = false;
            	bool isRelative = false;

            	if (l1HeaderCell != null)
                	isReference = l1HeaderCell.IsReferenceRate();

            	if (l2HeaderCell != null)
            	{
            		isReference = l2HeaderCell.IsReferenceRate();
            		isRelative = l2HeaderCell.IsRelativeRate();
				}
            	
            	if (isSelected)
				{
                	return YieldBrushes.obj().selectedCell;
				}
				else
				{
                	return System.Windows.Media.Brushes.White;
				}
            }
        }
		
		/// <summary>
		/// The null checks let this run even if the TextBlocks have not been created yet. The
		/// colours match the ones CreateTextBoxValues assigns at build time.
		/// </summary>
		private void SetControlColors()
		{
			if (IsEnabled)
			{
                if (this.TextBlockSoldValue != null)
                    this.TextBlockSoldValue.Foreground = Brushes.Black;
                if (this.TextBlockSoldOneYearAgoValue != null)
                    this.TextBlockSoldOneYearAgoValue.Foreground = Brushes.Blue;
                if (this.TextBlockSoldFinalValue != null)
                    this.TextBlockSoldFinalValue.Foreground = Brushes.Red;
			}
			else
			{
                Brush disabledBrush = YieldBrushes.obj().grayTextBrush;

                if (this.TextBlockSoldValue != null)
                    this.TextBlockSoldValue.Foreground = disabledBrush;
                if (this.TextBlockSoldOneYearAgoValue != null)
                    this.TextBlockSoldOneYearAgoValue.Foreground = disabledBrush;
                if (this.TextBlockSoldFinalValue != null)
                    this.TextBlockSoldFinalValue.Foreground = disabledBrush;
			}			
            // Refreshes the background last, so text and background both reflect the new
            // IsEnabled.
            RefreshCellColor();
		}
		
		private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
			{
			}
	}
}
