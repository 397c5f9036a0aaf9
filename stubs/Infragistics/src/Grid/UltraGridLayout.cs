// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the layout of a grid or combo as its
// designer code sets it: bands and their columns, overrides, boxes and scroll bar looks. Everything set is
// kept; the grid view reads the parts that a DataGridView can show (captions, widths, order, hidden and fixed
// columns, cell appearance, sort, filter, edit and delete rights).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            BandsSerializer = new BandsSerializer(Bands);
            Override = new UltraGridOverride();
            AddNewBox = new AddNewBox();
            GroupByBox = new GroupByBox();
            Appearance = new Appearance();
            CaptionAppearance = new Appearance();
            ScrollBarLook = new ScrollBarLook();
        }

        internal UltraGridBase Grid { get; private set; }

        public BandsCollection Bands { get; private set; }
        public BandsSerializer BandsSerializer { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public AddNewBox AddNewBox { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public Image FixedHeaderOffImage { get; set; }
        public Image FixedHeaderOnImage { get; set; }
        public Image FixedRowOffImage { get; set; }
        public Image FixedRowOnImage { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBarLook ScrollBarLook { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class BandsCollection : IEnumerable
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout)
        {
            Layout = layout;
        }

        internal UltraGridLayout Layout { get; private set; }
        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }
        public UltraGridBand this[string key] { get { return Find(key) ?? throw new ArgumentException("No band " + key); } }

        internal UltraGridBand Find(string key)
        {
            return bands.Find(b => b.Key == key);
        }

        internal void Add(UltraGridBand band)
        {
            band.Layout = Layout;
            band.Index = bands.Count;
            bands.Add(band);
        }

        public IEnumerator GetEnumerator()
        {
            return bands.GetEnumerator();
        }
    }

    /// <summary>The bands as the designer lists them.</summary>
    public class BandsSerializer
    {
        private readonly BandsCollection bands;

        internal BandsSerializer(BandsCollection bands)
        {
            this.bands = bands;
        }

        public void Add(UltraGridBand band)
        {
            bands.Add(band);
        }
    }

    public partial class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new ColumnsCollection(this);
            Override = new UltraGridOverride();
            ColumnFilters = new ColumnFiltersCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; private set; }
        public int Index { get; internal set; }
        public ColumnsCollection Columns { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public UltraGridBand ParentBand { get { return ParentIndex < 0 || Layout == null ? null : Layout.Bands[ParentIndex]; } }

        internal int ParentIndex { get; private set; }
        internal UltraGridLayout Layout { get; set; }
        internal UltraWinDataSource.UltraDataBand DataBand { get; set; }
        /// <summary>Sort order of the columns sorted on, most significant first.</summary>
        public SortedColumnsCollection SortedColumns { get; private set; }

        /// <summary>The band's override where it sets one, else the layout's.</summary>
        internal DefaultableBoolean Resolve(Func<UltraGridOverride, DefaultableBoolean> setting)
        {
            DefaultableBoolean value = setting(Override);
            return value != DefaultableBoolean.Default || Layout == null ? value : setting(Layout.Override);
        }

        internal void Changed()
        {
            Layout?.Grid?.OnLayoutChanged();
        }
    }

    public partial class UltraGridOverride
    {
        public UltraGridOverride()
        {
            ActiveCellAppearance = new Appearance();
            ActiveRowAppearance = new Appearance();
            CardAreaAppearance = new Appearance();
            CellAppearance = new Appearance();
            CellButtonAppearance = new Appearance();
            FilterCellAppearance = new Appearance();
            FilterClearButtonAppearance = new Appearance();
            FilterRowPromptAppearance = new Appearance();
            GroupByRowAppearance = new Appearance();
            HeaderAppearance = new Appearance();
            RowAppearance = new Appearance();
            RowSelectorAppearance = new Appearance();
            SelectedCellAppearance = new Appearance();
            SelectedRowAppearance = new Appearance();
            TemplateAddRowAppearance = new Appearance();
        }

        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Appearance FilterCellAppearance { get; set; }
        public Appearance FilterClearButtonAppearance { get; set; }
        public Appearance FilterRowPromptAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedCellAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public AllowGroupSwapping AllowGroupSwapping { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeRow { get; set; }
    }

    /// <summary>
    /// The appearance properties here start as null and stay null until set. In Infragistics,
    /// reading one of them gives an appearance object.
    /// </summary>
    public class AddNewBox
    {
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance ButtonAppearance { get; set; }
        public Color ButtonConnectorColor { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle ButtonBorderStyle { get; set; }
        public bool Hidden { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    public enum AllowAddNew { Default, No, Yes }
    public enum AllowColMoving { Default, NotAllowed, WithinBand }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand }
    public enum AllowGroupMoving { Default, NotAllowed, WithinBand }
    public enum AllowGroupSwapping { Default, NotAllowed, WithinBand }
    /// <summary>
    /// Only Default and None exist in this stub. In Infragistics, this flags enum also names Copy,
    /// Paste and the other cell operations.
    /// </summary>
    public enum AllowMultiCellOperation { Default, None }
    public enum CellClickAction { Default, EditAndSelectText, CellSelect, RowSelect, Edit }
    public enum ColumnStyle { Default, DropDown, CheckBox }
    public enum FilterUIType { Default, FilterRow, HeaderIcons }
    public enum HeaderClickAction { Default, SortSingle, SortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill, Scroll }
    public enum ScrollStyle { Default, Immediate }
    public enum SelectType { Default, None, Single }
    public enum SortIndicator { Default, None, Ascending, Descending }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
    public enum PerformAutoSizeType { None, VisibleRows }
    /// <summary>
    /// Infragistics also has ActivateOnly, which this stub lacks.
    /// </summary>
    public enum Activation { AllowEdit, NoEdit, Disabled }
    /// <summary>
    /// Only Equals and NotEquals exist here. Infragistics also offers comparisons such as LessThan,
    /// GreaterThan and Like.
    /// </summary>
    public enum FilterComparisionOperator { Equals, NotEquals }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>
    /// As with AddNewBox, these appearances are null until set in this stub, whereas Infragistics
    /// hands back an appearance object when one is read.
    /// </summary>
    public class ScrollBarLook
    {
        public Appearance Appearance { get; set; }
        public Appearance AppearanceHorizontal { get; set; }
        public Appearance AppearanceVertical { get; set; }
        public Appearance TrackAppearanceHorizontal { get; set; }
        public Appearance TrackAppearanceVertical { get; set; }
    }
}
