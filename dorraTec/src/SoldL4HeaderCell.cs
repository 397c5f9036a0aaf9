/*
 * Builds a level-4 header cell as a WPF user control: a bordered grid holding a bold header text
 * and three coloured legend labels, which are the translated sold abbreviation, that abbreviation
 * with "-1", and "F-1". Instances come only from CreateL4Header. Its private constructor builds
 * the visuals first, then registers the cell with its level-3 parent, and then applies the header
 * text. The cell keeps its level-1, level-2 and level-3 parents and forwards most relation queries
 * to the level-2 cell. Row cells added through AddChildRowCell follow this cell when ShowCell
 * shows, hides or deletes it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace dorraTec
{
    public class SoldL4HeaderCell : UserControl, ISoldL4HeaderCell
    {
        /// <summary>
        /// Parent header cells given at construction and never reassigned here; the level-2 cell
        /// answers the relation queries further down.
        /// </summary>
        private ISoldL1HeaderCell l1Header;
        private ISoldL2HeaderCell l2Header;
        private ISoldL3HeaderCell l3Header;
        /// <summary>
        /// Row cells that belong under this header, added by AddChildRowCell and emptied when
        /// ShowCell deletes.
        /// </summary>
        private List<ISoldRowCell> childRowCells;

        /// <summary>
        /// Raw header as last passed to SetL4Header, kept even when it is null or whitespace; the
        /// visible text may differ.
        /// </summary>
        private string header;

        private Border CellBorder;
        private Grid CellGrid;
        private TextBlock TextBlockHeader;
        
        private TextBlock TextBlockLegendSold;      // "Sold"
        private TextBlock TextBlockLegendSoldOneYearAgo;    // "Sold -1"
        private TextBlock TextBlockLegendSoldFinal; // "F-1"

        #region -- Constructors --

        /// <summary>
        /// PopulateCellControls must run before SetL4Header, which writes to TextBlockHeader and
        /// the legend blocks and would hit null fields otherwise. A null l3Header throws at the
        /// registration call.
        /// </summary>
        private SoldL4HeaderCell(ISoldL1HeaderCell l1Header, ISoldL2HeaderCell l2Header, ISoldL3HeaderCell l3Header, string header)
        {
            childRowCells = new List<ISoldRowCell>();
            
            this.l1Header = l1Header;
            this.l2Header = l2Header;
            this.l3Header = l3Header;

            PopulateCellControls();

            l3Header.AddChildL4HeaderCell(this);

            SetL4Header(header);

        }

        #endregion

        /// <summary>
        /// The only way to obtain an instance, returned through the ISoldL4HeaderCell interface.
        /// </summary>
        public static ISoldL4HeaderCell CreateL4Header(ISoldL1HeaderCell l1Header, ISoldL2HeaderCell l2Header, ISoldL3HeaderCell l3Header, string header)
        {
            return new SoldL4HeaderCell(l1Header, l2Header, l3Header, header);
        }

        #region -- Create And Populate --

        /// <summary>
        /// The order matters: the border becomes the control's content, the grid goes inside the
        /// border, and the text blocks are added to that grid.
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
            // The font settings here are inherited by every text block below, since none of them
            // sets its own font.
            this.Background = Brushes.BlanchedAlmond;
            this.MinWidth = 64;
            this.MaxHeight = 512;
            this.SnapsToDevicePixels = true;
            this.Focusable = false;
            this.FocusVisualStyle = null;

            // Keeps the label colours in step with IsEnabled; see UserControl_IsEnabledChanged.
            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(UserControl_IsEnabledChanged);
        }

        private void CreateCellBorder()
        {
            CellBorder = new Border();
            // Only right and bottom lines are drawn, so adjacent cells share single separators;
            // SetBorder can replace this.
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.Padding = new Thickness(2);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;
            this.Content = CellBorder;
        }

        /// <summary>
        /// Five columns: column 0 and the star-sized column 1 carry the header, and auto-sized
        /// columns 2 to 4 carry the three legends. The star column absorbs spare width so the
        /// legends stay packed at the right.
        /// </summary>
        private void CreateCellGrid()
        {
            CellGrid = new Grid();
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            CellGrid.VerticalAlignment = VerticalAlignment.Center;
            // Désactiver le hit test de tous les composants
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
            // The 36-unit left margin indents the header text inside its two spanned columns.
            TextBlockHeader.Margin = new Thickness(36, 0, 4, 0);
            TextBlockHeader.HorizontalAlignment = HorizontalAlignment.Left;
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;
            Grid.SetColumnSpan(TextBlockHeader, 2);
            CellGrid.Children.Add(TextBlockHeader);
        }

        private void CreateLegendTextBlock()
        {
            TextBlockLegendSold = new TextBlock();
            // The blue and red legends below repeat this layout with columns 3 and 4. This one has
            // no explicit Foreground and so inherits from the control until the enabled handler
            // first sets it.
            TextBlockLegendSold.Text = Traduction.get("SoldAbbrev");
            TextBlockLegendSold.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendSold.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSold.FontWeight = FontWeights.Bold;
            TextBlockLegendSold.IsHitTestVisible = false;
            TextBlockLegendSold.SnapsToDevicePixels = true;
            TextBlockLegendSold.Focusable = false;
            TextBlockLegendSold.FocusVisualStyle = null;
            Grid.SetColumn(TextBlockLegendSold, 2);
            

            TextBlockLegendSoldOneYearAgo = new TextBlock();
            TextBlockLegendSoldOneYearAgo.Text = Traduction.get("SoldAbbrev") + "-1";
            TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
            TextBlockLegendSoldOneYearAgo.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendSoldOneYearAgo.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSoldOneYearAgo.FontWeight = FontWeights.Bold;
            TextBlockLegendSoldOneYearAgo.IsHitTestVisible = false;
            TextBlockLegendSoldOneYearAgo.SnapsToDevicePixels = true;
            TextBlockLegendSoldOneYearAgo.Focusable = false;
            TextBlockLegendSoldOneYearAgo.FocusVisualStyle = null;
            Grid.SetColumn(TextBlockLegendSoldOneYearAgo, 3);

            TextBlockLegendSoldFinal = new TextBlock();
            TextBlockLegendSoldFinal.Text = "F-1";
            TextBlockLegendSoldFinal.Foreground = Brushes.Red;
            TextBlockLegendSoldFinal.HorizontalAlignment = HorizontalAlignment.Right;
            TextBlockLegendSoldFinal.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSoldFinal.FontWeight = FontWeights.Bold;
            TextBlockLegendSoldFinal.IsHitTestVisible = false;
            TextBlockLegendSoldFinal.SnapsToDevicePixels = true;
            TextBlockLegendSoldFinal.Focusable = false;
            TextBlockLegendSoldFinal.FocusVisualStyle = null;
            Grid.SetColumn(TextBlockLegendSoldFinal, 4);

            CellGrid.Children.Add(TextBlockLegendSold);
            CellGrid.Children.Add(TextBlockLegendSoldOneYearAgo);
            CellGrid.Children.Add(TextBlockLegendSoldFinal);

        }

        private void CreateAdrPanel()
        {

        }

        #endregion

        /// <summary>
        /// Duplicates are not checked, so adding the same row cell twice makes ShowCell reach it
        /// twice.
        /// </summary>
        public void AddChildRowCell(ISoldRowCell rowCell)
        {
            childRowCells.Add(rowCell);
        }

        public List<ISoldRowCell> GetChildRowCells()
        {
            return childRowCells;
        }

        public String GetHeader()
        {
            return header;
        }

        /// <summary>
        /// Yields an empty string when the header text is blank. Otherwise it gives nine spaces,
        /// the header, and the legend line. That legend line is 2n+7 characters long for an
        /// abbreviation of n characters. For n = 1 that is already 9, so PadLeft(9) adds nothing;
        /// for "Sold" it is "Sold Sold-1 F-1", 15 characters.
        /// </summary>
        public String GetDisplayValue()
        {
            String sValue = String.Empty;

            String abbrev = Traduction.get("SoldAbbrev"); 

            if (!String.IsNullOrWhiteSpace(TextBlockHeader.Text))
                sValue += "         " + TextBlockHeader.Text + " " + (abbrev + " " + abbrev + "-1 F-1").PadLeft(9);

            return sValue;
        }

        public string GetL1Header()
        {
            return l1Header.GetL1Header();
        }
        public ISoldL1HeaderCell GetL1HeaderCell()
        {
            return l1Header;
        }

        public ISoldL2HeaderCell GetL2HeaderCell()
        {
            return l2Header;
        }

        public ISoldL3HeaderCell GetL3HeaderCell()
        {
            return l3Header;
        }

        public int GetRelationRRRecordNo()
        {
            return l2Header.GetRelationRRRecordNo();
        }

        /// <summary>
        /// Returns what the level-2 cell reports from GetL3Header, not the level-3 parent held
        /// here.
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
        /// Unlike the neighbouring queries, this one tolerates a null level-2 cell and answers
        /// false.
        /// </summary>
        public bool IsReferenceRate()
        {
            ISoldL2HeaderCell l2 = l2Header;
            if (l2 != null)
                return l2.IsReferenceRate();

            return false;
        }

        /// <summary>
        /// A blank header clears the text and hides the three legends; Hidden keeps their columns'
        /// space. A later non-blank header only sets the text, so the legends stay hidden from then
        /// on.
        /// </summary>
        public void SetL4Header(string header = null)
        {
            this.header = header;

            if (!String.IsNullOrWhiteSpace(header))
            {
                TextBlockHeader.Text = header;
            }
            else
            {
                TextBlockHeader.Text = String.Empty;

                TextBlockLegendSold.Visibility = Visibility.Hidden;
                TextBlockLegendSoldOneYearAgo.Visibility = Visibility.Hidden;
                TextBlockLegendSoldFinal.Visibility = Visibility.Hidden;
            }
        }

        public void SetBorder(Thickness thickness)
        {
            CellBorder.BorderThickness = thickness;
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }

        /// <summary>
        /// Hiding clears Content only in the animation's completion callback, after the animation
        /// runs. Showing puts CellBorder back before the animation starts, so it animates visible
        /// content.
        /// </summary>
        public void ShowCell(bool isVisible, bool isDelete)
        {
            EventHandler AnimCompleted = null;
            if (!isVisible)
            {
                AnimCompleted = (s, e) =>
                {
                    this.Content = null;
                };  
            }
            else
            {
                this.Content = CellBorder;
            }

            AnimationHelper.ShowControl(this, AnimCompleted, isVisible, false);

            // Each child is cast to SoldRowCell, so any other ISoldRowCell implementation in the
            // list throws InvalidCastException here.
            foreach (SoldRowCell cell in childRowCells)
                cell.ShowCell(isVisible, isDelete);

            // Clearing comes after the loop, so deleted row cells still receive the hide call
            // before this header forgets them.
            if (isDelete)
                childRowCells.Clear();
        }

        public bool IsL3Header()
        {
            return false;
        }

        #region -- Événements --     

        /// <summary>
        /// The enabled branch restores the same colours the cell is built with: black header and
        /// sold legend, blue "-1", red "F-1". The disabled branch paints all four labels with the
        /// shared gray text brush.
        /// </summary>
        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsEnabled)
            {
                TextBlockHeader.Foreground = Brushes.Black;
                TextBlockLegendSold.Foreground = Brushes.Black;
                TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
                TextBlockLegendSoldFinal.Foreground = Brushes.Red;
            }
            else
            {
                Brush brush = YieldBrushes.obj().grayTextBrush;
                TextBlockHeader.Foreground = brush;
                TextBlockLegendSold.Foreground = brush;
                TextBlockLegendSoldOneYearAgo.Foreground = brush;
                TextBlockLegendSoldFinal.Foreground = brush;
            }
        }

        #endregion

    }

}
