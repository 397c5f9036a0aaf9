/*
 * A WPF header cell for the fourth level of a header hierarchy, showing a bold header above two
 * legend rows, one for the sold figures and one for the ADR figures. The constructor builds the
 * visual tree (border, then grid, then text blocks), registers the cell with its level-3 parent
 * and only then writes the header text. The cell keeps its three ancestor headers and passes
 * several queries up to the level-2 one. Row cells attached through AddChildRowCell follow this
 * cell when it is shown, hidden or selected.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Traitement;

namespace dorraTec
{
    /// <summary>
    /// Implements IL4HeaderCell. It is created only through CreateL4Header, because the constructor
    /// is private.
    /// </summary>
    public class L4HeaderCell : UserControl, IL4HeaderCell
    {
        /// <summary>
        /// Ancestor headers set once in the constructor. The level-1 and level-2 references are
        /// used for queries passed up the hierarchy.
        /// </summary>
        IL1HeaderCell l1Header;
        IL2HeaderCell l2Header;
        IL3HeaderCell l3Header;

        /// <summary>
        /// Row cells under this header. ShowCell and the selection methods walk this list, and
        /// ShowCell empties it when a cell is deleted.
        /// </summary>
        List<IRowCell> childRowCells;

        /// <summary>
        /// Stays null until SetL4Header receives a non-null value. The constructor does not set it
        /// directly.
        /// </summary>
        string header;

        #region UI Declaration
        Border CellBorder;
        Grid CellGrid;
        TextBlock TextBlockHeader;
        TextBlock TextBlockSold;
        TextBlock TextBlockAdr;
        TextBlock TextBlockLegendSold;
        TextBlock TextBlockLegendSoldOneYearAgo;
        TextBlock TextBlockLegendSoldFinal;
        TextBlock TextBlockLegendAdr;
        TextBlock TextBlockLegendAdrOneYearAgo;
        TextBlock TextBlockLegendAdrFinal;
        #endregion UI Declaration

        /// <summary>
        /// The order of steps matters. The controls must exist before SetL4Header writes
        /// TextBlockHeader.Text, and the cell is fully built before the level-3 parent gets it. A
        /// null l3Header throws at the AddChildL4HeaderCell call.
        /// </summary>
        L4HeaderCell(IL1HeaderCell l1Header, IL2HeaderCell l2Header, IL3HeaderCell l3Header, string header)
        {
            this.childRowCells = new List<IRowCell>();
            this.l1Header = l1Header;
            this.l2Header = l2Header;
            this.l3Header = l3Header;
            PopulateCellControls();
            l3Header.AddChildL4HeaderCell(this);
            SetL4Header(header);
        }

        public static IL4HeaderCell CreateL4Header(IL1HeaderCell l1Header, IL2HeaderCell l2Header, IL3HeaderCell l3Header, string header)
        {
            L4HeaderCell l4HeaderCell = new L4HeaderCell(l1Header, l2Header, l3Header, header);

            return l4HeaderCell;
        }

        #region UI Creation
        /// <summary>
        /// Each step depends on the one before it: the grid becomes the border's child, and the
        /// text blocks are added to the grid.
        /// </summary>
        private void PopulateCellControls()
        {
            SetUserControlProperties();
            CreateCellBorder();
            CreateCellGrid();
            CreateTextBlockHeader();
            CreateLegendTextBlock();
            CreateAdrPanel();
        }

        private void SetUserControlProperties()
        {
            this.FontFamily = new FontFamily("Tahoma");
            this.FontSize = 11;

            // A non-null Background makes the UserControl itself hit-testable, while all of its
            // child elements turn hit testing off.
            this.Background = Brushes.BlanchedAlmond;
            this.MinWidth = 64;
            this.MaxHeight = 512; // define column height!
            this.SnapsToDevicePixels = true;
            this.Focusable = false;
            this.FocusVisualStyle = null;


            // Recolours every text block whenever IsEnabled flips. See
            // UserControl_IsEnabledChanged.
            this.IsEnabledChanged += UserControl_IsEnabledChanged;
        }

        private void CreateCellBorder()
        {
            CellBorder = new Border();
            // Only the right and bottom edges are drawn by default. SetBorder replaces this
            // thickness.
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.Padding = new Thickness(2);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;

            this.Content = CellBorder;
        }

        private void CreateCellGrid()
        {
            CellGrid = new Grid();

            // Rows 0 and 1 hold the sold and ADR legends; row 2 holds the header text block.
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

            // Column 1 is star-sized, so it takes any extra width. The sold and ADR labels sit in
            // column 0, and the legends right-align in columns 1 to 3.
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

            CellGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            CellGrid.VerticalAlignment = VerticalAlignment.Center;
            CellGrid.IsHitTestVisible = false;
            CellGrid.SnapsToDevicePixels = true;
            CellGrid.Focusable = false;
            CellGrid.FocusVisualStyle = null;

            CellBorder.Child = CellGrid;
        }

        private void CreateTextBlockHeader()
        {
            TextBlockHeader = new TextBlock();
            TextBlockHeader.Foreground = Brushes.Black;
            TextBlockHeader.FontWeight = FontWeights.Bold;
            // The 36-unit left margin matches the sold and ADR labels, so the header text lines up
            // with them.
            TextBlockHeader.Margin = new Thickness(36, 0, 4, 0);
            TextBlockHeader.HorizontalAlignment = HorizontalAlignment.Left;
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;

            // Spans columns 0 and 1 of row 2, below the sold and ADR labels that take that area
            // in rows 0 and 1.
            Grid.SetRow(TextBlockHeader, 2);
            Grid.SetColumnSpan(TextBlockHeader, 2);

            CellGrid.Children.Add(TextBlockHeader);
        }        

        private void CreateLegendTextBlock()
        {
            #region headers
            TextBlockSold = new TextBlock();
            // The label text comes from the Traduction lookup, so it follows whatever language
            // that lookup returns.
            TextBlockSold.Text = Traduction.get("SoldLabel");
            TextBlockSold.HorizontalAlignment = HorizontalAlignment.Left;
            TextBlockSold.Margin = new Thickness(36, 0, 4, 0);
            TextBlockSold.Foreground = Brushes.Purple;
            TextBlockSold.FontWeight = FontWeights.Bold;
            TextBlockSold.IsHitTestVisible = false;
            TextBlockSold.SnapsToDevicePixels = true;
            TextBlockSold.Focusable = false;
            TextBlockSold.FocusVisualStyle = null;

            // No column is set, so the label stays in the default column 0.
            Grid.SetRow(TextBlockSold, 0);

            TextBlockAdr = new TextBlock();
            TextBlockAdr.Text = Traduction.get("ADRLabel"); // ADR
            TextBlockAdr.Foreground = Brushes.Purple;
            TextBlockAdr.FontWeight = FontWeights.Bold; 
            TextBlockAdr.Margin = new Thickness(36, 0, 4, 0);
            TextBlockAdr.HorizontalAlignment = HorizontalAlignment.Left;
            TextBlockAdr.IsHitTestVisible = false;
            TextBlockAdr.SnapsToDevicePixels = true;
            TextBlockAdr.Focusable = false;
            TextBlockAdr.FocusVisualStyle = null;

            Grid.SetRow(TextBlockAdr, 1);
            #endregion headers


            // Reservation/Sold
            TextBlockLegendSold = new TextBlock();
            TextBlockLegendSold.Text = Traduction.get("SoldAbbrev");
            TextBlockLegendSold.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendSold.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSold.FontWeight = FontWeights.Bold;
            TextBlockLegendSold.IsHitTestVisible = false;
            TextBlockLegendSold.SnapsToDevicePixels = true;
            TextBlockLegendSold.Focusable = false;
            TextBlockLegendSold.FocusVisualStyle = null;

            Grid.SetRow(TextBlockLegendSold, 0);
            Grid.SetColumn(TextBlockLegendSold, 1);

            TextBlockLegendSoldOneYearAgo = new TextBlock();
            // Built from the same translated abbreviation as the legend in column 1, with "-1"
            // appended.
            TextBlockLegendSoldOneYearAgo.Text = Traduction.get("SoldAbbrev") + "-1";
            TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
            TextBlockLegendSoldOneYearAgo.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendSoldOneYearAgo.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSoldOneYearAgo.FontWeight = FontWeights.Bold;
            TextBlockLegendSoldOneYearAgo.IsHitTestVisible = false;
            TextBlockLegendSoldOneYearAgo.SnapsToDevicePixels = true;
            TextBlockLegendSoldOneYearAgo.Focusable = false;
            TextBlockLegendSoldOneYearAgo.FocusVisualStyle = null;

            Grid.SetRow(TextBlockLegendSoldOneYearAgo, 0);
            Grid.SetColumn(TextBlockLegendSoldOneYearAgo, 2);

            TextBlockLegendSoldFinal = new TextBlock();
            // A fixed literal, not looked up through Traduction, unlike the two sold legends
            // before it.
            TextBlockLegendSoldFinal.Text = "F-1";
            TextBlockLegendSoldFinal.Foreground = Brushes.Red;
            TextBlockLegendSoldFinal.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendSoldFinal.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSoldFinal.FontWeight = FontWeights.Bold;
            TextBlockLegendSoldFinal.IsHitTestVisible = false;
            TextBlockLegendSoldFinal.SnapsToDevicePixels = true;
            TextBlockLegendSoldFinal.Focusable = false;
            TextBlockLegendSoldFinal.FocusVisualStyle = null;

            Grid.SetRow(TextBlockLegendSoldFinal, 0);
            Grid.SetColumn(TextBlockLegendSoldFinal, 3);

            // ADR

            TextBlockLegendAdr = new TextBlock();
            // The ADR legends are fixed literals. Only the ADR label in row 1 goes through
            // Traduction.
            TextBlockLegendAdr.Text = "A";
            TextBlockLegendAdr.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendAdr.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendAdr.FontWeight = FontWeights.Bold;
            TextBlockLegendAdr.IsHitTestVisible = false;
            TextBlockLegendAdr.SnapsToDevicePixels = true;
            TextBlockLegendAdr.Focusable = false;
            TextBlockLegendAdr.FocusVisualStyle = null;

            Grid.SetRow(TextBlockLegendAdr, 1);
            Grid.SetColumn(TextBlockLegendAdr, 1);

            TextBlockLegendAdrOneYearAgo = new TextBlock();
            TextBlockLegendAdrOneYearAgo.Text = "A-1";
            TextBlockLegendAdrOneYearAgo.Foreground = Brushes.Blue;
            TextBlockLegendAdrOneYearAgo.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendAdrOneYearAgo.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendAdrOneYearAgo.FontWeight = FontWeights.Bold;
            TextBlockLegendAdrOneYearAgo.IsHitTestVisible = false;
            TextBlockLegendAdrOneYearAgo.SnapsToDevicePixels = true;
            TextBlockLegendAdrOneYearAgo.Focusable = false;
            TextBlockLegendAdrOneYearAgo.FocusVisualStyle = null;

            Grid.SetRow(TextBlockLegendAdrOneYearAgo, 1);
            Grid.SetColumn(TextBlockLegendAdrOneYearAgo, 2);

            TextBlockLegendAdrFinal = new TextBlock();
            TextBlockLegendAdrFinal.Text = "F-1";
            TextBlockLegendAdrFinal.Foreground = Brushes.Red;
            TextBlockLegendAdrFinal.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendAdrFinal.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendAdrFinal.FontWeight = FontWeights.Bold;
            TextBlockLegendAdrFinal.IsHitTestVisible = false;
            TextBlockLegendAdrFinal.SnapsToDevicePixels = true;
            TextBlockLegendAdrFinal.Focusable = false;
            TextBlockLegendAdrFinal.FocusVisualStyle = null;

            Grid.SetRow(TextBlockLegendAdrFinal, 1);
            Grid.SetColumn(TextBlockLegendAdrFinal, 3);


            // Row and column were already set on every block, so the order of adding only affects
            // drawing order, not placement.
            CellGrid.Children.Add(TextBlockLegendSold);
            CellGrid.Children.Add(TextBlockLegendSoldOneYearAgo);
            CellGrid.Children.Add(TextBlockLegendSoldFinal);
            CellGrid.Children.Add(TextBlockLegendAdr);
            CellGrid.Children.Add(TextBlockLegendAdrOneYearAgo);
            CellGrid.Children.Add(TextBlockLegendAdrFinal);
            CellGrid.Children.Add(TextBlockSold);
            CellGrid.Children.Add(TextBlockAdr);
        }        

        private void CreateAdrPanel()
        {
        }

        #endregion

        /// <summary>
        /// The row cell is appended with no duplicate check. A cell added twice is visited twice by
        /// ShowCell and SelectCells.
        /// </summary>
        public void AddChildRowCell(IRowCell rowCell)
        {
            childRowCells.Add(rowCell);
        }

        /// <summary>
        /// Returns the live list, not a copy, so a caller that changes it changes what this cell
        /// iterates.
        /// </summary>
        public List<IRowCell> GetChildRowCells()
        {
            return childRowCells;
        }

        public string GetHeader()
        {
            return header;
        }

        /// <summary>
        /// Builds a three-line plain-text form of the cell. The first line is nine spaces plus the
        /// header text. The next two are right-aligned to 24 characters with PadLeft, which pads
        /// but never truncates. For example, "ADR A A-1 F-1" has 13 characters, so 11 spaces go
        /// before it. The ADR line uses the literal "ADR", not the translated ADRLabel.
        /// </summary>
        public string GetDisplayValue()
        {
            string adrDisplay = string.Empty;
            string abrev = Traduction.get("SoldAbbrev");
            // Reads the header text block, which SetL4Header fills with the header.
            adrDisplay += "         " + TextBlockHeader.Text;

            adrDisplay += "\n" + (Traduction.get("SoldLabel") + " " + abrev  + " " + abrev + "-1 F-1").PadLeft(24);
            adrDisplay += "\n" + "ADR A A-1 F-1".PadLeft(24);
                       
            return adrDisplay;
        }

        /// <summary>
        /// Passes the call to the level-1 ancestor, with no null check.
        /// </summary>
        public string GetL1Header()
        {
            return l1Header.GetL1Header();
        }

 
        public IL1HeaderCell GetL1HeaderCell()
        {
            return l1Header;
        }

        public IL2HeaderCell GetL2HeaderCell()
        {
            return l2Header;
        }

        public IL3HeaderCell GetL3HeaderCell()
        {
            return l3Header;
        }

        /// <summary>
        /// This method and the three after it pass straight to the level-2 ancestor without a null
        /// check. IsReferenceRate is the only one that guards against null.
        /// </summary>
        public int GetRelationRRRecordNo()
        {
            return l2Header.GetRelationRRRecordNo();
        }

        /// <summary>
        /// Returns the level-2 ancestor's GetL3Header result as the group header.
        /// </summary>
        public string GetGroupHeader()
        {
            return l2Header.GetL3Header();
        }

        public Constant.RelationAmountTypes GetRelationAmountType()
        {
            return l2Header.GetRelationAmountType();
        }

        public bool IsRelativeRate()
        {
            return l2Header.IsRelativeRate();
        }

        /// <summary>
        /// Asks the stored l2Header field, and gives false when there is none.
        /// </summary>
        public bool IsReferenceRate()
        {
            // Reads the field once into a local, so the null test and the call use the same
            // reference.
            IL2HeaderCell l2Header = this.l2Header;

            if (l2Header != null)
                return l2Header.IsReferenceRate();
            else
                return false;
        }

        /// <summary>
        /// A null argument changes nothing, so this method cannot clear the header. An empty string
        /// does set both the field and the text.
        /// </summary>
        public void SetL4Header(string header = null)
        {
            if (header != null)
            {
                this.header = header;
                TextBlockHeader.Text = header;
            }
        }

        /// <summary>
        /// Replaces the right-and-bottom default set in CreateCellBorder.
        /// </summary>
        public void SetBorder(Thickness thickness)
        {
            CellBorder.BorderThickness = thickness;
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }

        /// <summary>
        /// Hiding removes the content only in the completion callback given to AnimationHelper, so
        /// the content stays in place while the animation runs. Showing puts CellBorder back before
        /// the animation starts. Every child row cell then gets the same flags. When isDelete is
        /// set, the child list is also emptied.
        /// </summary>
        public void ShowCell(bool isVisible, bool isDelete)
        {
            EventHandler animationCompleteHandler = null;

            if (!isVisible)
            {
                animationCompleteHandler = (s, e) =>
                {
                    this.Content = null;
                };
            }
            else
            {
                this.Content = CellBorder;
            }

            AnimationHelper.ShowControl(this, animationCompleteHandler, isVisible, false);

            // The foreach casts each entry to RowCell, so an IRowCell of any other type throws
            // InvalidCastException here.
            foreach (RowCell cell in childRowCells)
                cell.ShowCell(isVisible, isDelete);

            // The list is cleared only after the loop, because changing a List during foreach over
            // it throws.
            if (isDelete)
                childRowCells.Clear();
        }

        /// <summary>
        /// Always false at this level of the hierarchy.
        /// </summary>
        public bool IsL3Header()
        {
            return false;
        }       

        /// <summary>
        /// The enabled branch restores the same colours the blocks were given when created. The
        /// legends that had no explicit colour at creation get Black here. The disabled branch puts
        /// one gray brush from YieldBrushes on all nine text blocks.
        /// </summary>
        void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsEnabled)
            {
                TextBlockHeader.Foreground = Brushes.Black;
                TextBlockSold.Foreground = Brushes.Purple;
                TextBlockAdr.Foreground = Brushes.Purple;
                TextBlockLegendSold.Foreground = Brushes.Black;
                TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
                TextBlockLegendSoldFinal.Foreground = Brushes.Red;
                TextBlockLegendAdr.Foreground = Brushes.Black;
                TextBlockLegendAdrOneYearAgo.Foreground = Brushes.Blue;
                TextBlockLegendAdrFinal.Foreground = Brushes.Red;
            }
            else
            {
                Brush disabledBrush = YieldBrushes.obj().grayTextBrush;

                TextBlockHeader.Foreground = disabledBrush;
                TextBlockSold.Foreground = disabledBrush;
                TextBlockAdr.Foreground = disabledBrush;
                TextBlockLegendSold.Foreground = disabledBrush;
                TextBlockLegendSoldOneYearAgo.Foreground = disabledBrush;
                TextBlockLegendSoldFinal.Foreground = disabledBrush;
                TextBlockLegendAdr.Foreground = disabledBrush;
                TextBlockLegendAdrOneYearAgo.Foreground = disabledBrush;
                TextBlockLegendAdrFinal.Foreground = disabledBrush;
            }
        }

        /// <summary>
        /// Returns true for an empty child list, since no child is unselected.
        /// </summary>
        public bool IsAllCellsFromRowSelected()
        {
            foreach (IRowCell cell in childRowCells)
            {
                if (!cell.IsSelected())
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false for an empty child list, since no child is selected.
        /// </summary>
        public bool IsAtLeastOneCellFromRowSelected()
        {
            foreach (IRowCell cell in childRowCells)
            {
                if (cell.IsSelected())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Finds the RateGrid ancestor in the visual tree before changing anything. Each child gets
        /// SelectCell(isSelected, false), and the grid is refreshed once after the whole loop
        /// rather than once per cell.
        /// </summary>
        public void SelectCells(bool isSelected)
        {
            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);

            foreach (IRowCell cell in childRowCells)
                cell.SelectCell(isSelected, false);

            rateGrid.RefreshSelect();
        }
    }
}
