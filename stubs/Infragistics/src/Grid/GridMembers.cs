// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the members of rows, columns, bands and overrides
// that solraTix's report grids use besides the configuration tabs' (group-by rows, summaries, number formats, check
// box columns with a header check box, row filters).
using System.Collections.Generic;

namespace Infragistics.Win
{
    public partial class Appearance
    {
        public TextTrimming TextTrimming { get; set; }
        public HAlign ImageHAlign { get; set; }
    }

    public enum TextTrimming { Default, None, Character, EllipsisCharacter, EllipsisWord, EllipsisPath, Word }
}

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGridRow
    {
        /// <summary>The group-by row this data row is shown under, null when the rows are not grouped.</summary>
        internal UltraGridGroupByRow GroupByRow;

        public bool IsGroupByRow { get { return this is UltraGridGroupByRow; } }

        /// <summary>True for a data row that the band's column filters leave out.</summary>
        public bool IsFilteredOut { get { return DataRow != null && !Band.ColumnFilters.Accepts(this); } }

        /// <summary>The text a group-by row shows.</summary>
        public string Description { get; set; }

        public bool HasParent()
        {
            return ParentRow != null;
        }

        /// <summary>Under a group-by row, its rows; under a data row, the rows of each child band.</summary>
        public ChildBandsCollection ChildBands
        {
            get
            {
                List<UltraGridChildBand> bands = new List<UltraGridChildBand>();
                UltraGridGroupByRow groupByRow = this as UltraGridGroupByRow;
                if (groupByRow != null)
                    bands.Add(new UltraGridChildBand(groupByRow.Rows));
                else if (Band.Layout != null)
                    foreach (UltraGridBand band in Band.Layout.Bands)
                        if (band.ParentBand == Band)
                            bands.Add(new UltraGridChildBand(GetChildRows(band)));
                return new ChildBandsCollection(bands);
            }
        }
    }

    public partial class UltraGridColumn
    {
        private string format;

        /// <summary>Place in the band's columns.</summary>
        public int Index
        {
            get
            {
                int index = 0;
                if (Band != null)
                    foreach (UltraGridColumn column in Band.Columns)
                    {
                        if (column == this)
                            return index;
                        index++;
                    }
                return -1;
            }
        }

        /// <summary>The .NET format of the cells' values, e.g. "N0", "C2" or "P".</summary>
        public string Format
        {
            get { return format; }
            set { format = value; Changed(); }
        }

        /// <summary>True when the rows are grouped by this column (SortedColumns.Add with groupBy).</summary>
        public bool IsGroupByColumn { get; internal set; }

        public EmbeddableEditorBase Editor { get; } = new EmbeddableEditorBase();
        public bool LockedWidth { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public DefaultableBoolean FilterClearButtonVisible { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
    }

    public partial class ColumnHeader
    {
        private HeaderCheckBoxVisibility checkBoxVisibility;

        /// <summary>With Always, the header shows a check box that checks or clears the column in every row.</summary>
        public HeaderCheckBoxVisibility CheckBoxVisibility
        {
            get { return checkBoxVisibility; }
            set { checkBoxVisibility = value; Column.Changed(); }
        }

        public HeaderCheckBoxSynchronization CheckBoxSynchronization { get; set; }
        public DefaultableBoolean FixOnRight { get; set; }
    }

    public partial class ColumnFiltersCollection
    {
        public void ClearAllFilters()
        {
            foreach (ColumnFilter filter in filters.Values)
                filter.FilterConditions.Clear();
        }
    }

    public partial class UltraGridBand
    {
        private SummarySettingsCollection summaries;

        public SummarySettingsCollection Summaries
        {
            get { return summaries ?? (summaries = new SummarySettingsCollection(this)); }
        }

        public HeaderBase Header { get; } = new HeaderBase();
        public CardSettings CardSettings { get; } = new CardSettings();
    }

    public class HeaderBase
    {
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class CardSettings
    {
        public bool ShowCaption { get; set; }
    }

    public partial class UltraGridOverride
    {
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public Appearance SummaryFooterAppearance { get; set; } = new Appearance();
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public TipStyle TipStyleScroll { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
    }

    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum TipStyle { Default, Show, Hide }
    public enum FilterClearButtonLocation { Default, Hidden, Row, RowAndCell, Cell }
    public enum HeaderCheckBoxVisibility { Default, Never, Always, WhenUsingCheckEditor }
    public enum HeaderCheckBoxSynchronization { Default, None, Band, RowsCollection }
    public enum FilterOperandStyle { Default, None, Edit, DropDownList, Combo, UseColumnEditor }
    public enum FilterOperatorDropDownItems { Default, None, All, Equals }
    public enum FilterOperatorLocation { Default, Hidden, WithOperand, AboveOperand }
}
