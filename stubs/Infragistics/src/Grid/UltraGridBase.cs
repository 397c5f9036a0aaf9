// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): what a grid and a combo share: the layout,
// the binding to an UltraDataSource (bands and columns matched by key, rows kept in step with the source), the
// active row and cell, and the events the tabs handle. The rows are shown by GridView (a DataGridView).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract partial class UltraGridBase : UserControl, ISupportInitialize
    {
        private readonly Dictionary<UltraDataRow, UltraGridRow> rowOfData = new Dictionary<UltraDataRow, UltraGridRow>();
        internal readonly List<GridView> Views = new List<GridView>();
        private object dataSource;
        private UltraDataSource source;
        private bool initializing;
        private UltraGridRow activeRow;

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this, new UltraGridBand("Band 0", -1), null);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public RowsCollection Rows { get; private set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        /// <summary>
        /// Only an UltraDataSource is bound in this stub: any other value, such as a DataTable,
        /// DataSet or list, is stored but gives no rows. Infragistics binds those sources too.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (source != null)
                    source.DataChanged -= Source_DataChanged;
                dataSource = value;
                source = value as UltraDataSource;
                if (source != null)
                    source.DataChanged += Source_DataChanged;
                if (!initializing)
                    Bind();
            }
        }

        internal UltraDataSource Source { get { return source; } }

        public UltraGridRow ActiveRow
        {
            get { return activeRow; }
            set { SetActiveRow(value); }
        }

        /// <summary>
        /// Setting ActiveCell here only stores the cell, with no check and no activation events. In
        /// Infragistics, setting it raises BeforeCellActivate and AfterCellActivate.
        /// </summary>
        public UltraGridCell ActiveCell { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Bind();
        }

        #region Binding

        /// <summary>Matches the layout's bands and columns to the data source's, raises InitializeLayout, then makes the rows.</summary>
        private void Bind()
        {
            rowOfData.Clear();
            activeRow = null;
            ActiveCell = null;
            if (source == null)
                return;
            UltraGridBand root = BindBand(source.Band, -1);
            Rows = new RowsCollection(this, root, null);
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            foreach (UltraDataRow dataRow in source.Rows)
                AddRow(Rows, dataRow);
            OnRowsReset();
        }

        private UltraGridBand BindBand(UltraDataBand dataBand, int parentIndex)
        {
            UltraGridBand band = DisplayLayout.Bands.Find(dataBand.Key);
            if (band == null && parentIndex < 0)
                foreach (UltraGridBand candidate in DisplayLayout.Bands)
                    if (candidate.ParentIndex < 0)
                    {
                        band = candidate;
                        break;
                    }
            if (band == null)
            {
                band = new UltraGridBand(dataBand.Key, parentIndex);
                DisplayLayout.Bands.Add(band);
            }
            band.DataBand = dataBand;
            foreach (UltraDataColumn dataColumn in dataBand.Columns)
                if (band.Columns.Find(dataColumn.Key) == null)
                    band.Columns.AddRange(new object[] { new UltraGridColumn(dataColumn.Key) });
            foreach (UltraDataBand child in dataBand.ChildBands)
                BindBand(child, band.Index);
            return band;
        }

        private UltraGridRow AddRow(RowsCollection rows, UltraDataRow dataRow)
        {
            UltraGridRow row = new UltraGridRow(rows, dataRow);
            rows.Items.Add(row);
            rowOfData[dataRow] = row;
            InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
            foreach (UltraDataBand childBand in dataRow.Band.ChildBands)
            {
                UltraGridBand band = DisplayLayout.Bands.Find(childBand.Key);
                RowsCollection childRows = row.GetChildRows(band);
                foreach (UltraDataRow child in dataRow.GetChildRows(childBand))
                    AddRow(childRows, child);
            }
            return row;
        }

        private void Forget(UltraGridRow row)
        {
            rowOfData.Remove(row.DataRow);
            if (activeRow == row)
                activeRow = null;
            if (ActiveCell != null && ActiveCell.Row == row)
                ActiveCell = null;
            foreach (RowsCollection rows in row.ChildRowCollections)
                foreach (UltraGridRow child in rows.Items)
                    Forget(child);
        }

        /// <summary>The grid rows that stand for a data source collection (null for a parent row not shown).</summary>
        private RowsCollection RowsOf(UltraDataRowsCollection dataRows)
        {
            if (dataRows.ParentRow == null)
                return Rows;
            UltraGridRow parent;
            if (!rowOfData.TryGetValue(dataRows.ParentRow, out parent))
                return null;
            return parent.GetChildRows(DisplayLayout.Bands.Find(dataRows.Band.Key));
        }

        private void Source_DataChanged(object sender, DataChangedEventArgs e)
        {
            RowsCollection rows = e.Rows == null ? null : RowsOf(e.Rows);
            if (rows == null)
                return;
            switch (e.Change)
            {
                case DataChange.Added:
                    AddRow(rows, e.Row);
                    break;
                case DataChange.Removed:
                    UltraGridRow removed;
                    if (rowOfData.TryGetValue(e.Row, out removed))
                    {
                        rows.Items.Remove(removed);
                        Forget(removed);
                    }
                    break;
                case DataChange.Cleared:
                    foreach (UltraGridRow row in rows.Items)
                        Forget(row);
                    rows.Items.Clear();
                    break;
            }
            OnRowsChanged(rows);
        }

        #endregion

        #region Activation and editing

        /// <summary>Raises BeforeRowActivate and AfterRowActivate around the change, and shows the row.</summary>
        internal void SetActiveRow(UltraGridRow row)
        {
            if (row == activeRow)
                return;
            if (row != null)
                OnBeforeRowActivate(new RowEventArgs(row));
            activeRow = row;
            if (ActiveCell != null && ActiveCell.Row != row)
                ActiveCell = null;
            OnActiveRowChanged();
            if (row != null)
                OnAfterRowActivate(EventArgs.Empty);
        }

        /// <summary>The text being typed in the cell, null when it is not being edited.</summary>
        internal string EditingText(UltraGridCell cell)
        {
            foreach (GridView view in Views)
            {
                string text = view.EditingText(cell);
                if (text != null)
                    return text;
            }
            return null;
        }

        internal object EditorOf(UltraGridCell cell)
        {
            foreach (GridView view in Views)
            {
                object editor = view.EditorOf(cell);
                if (editor != null)
                    return editor;
            }
            if (cell.Column.DataType == typeof(bool))
                return new CheckEditor(Convert.ToBoolean(cell.Value) ? CheckState.Checked : CheckState.Unchecked);
            return new EditorWithText(new TextBox { Text = cell.Text });
        }

        /// <summary>True when the cell may be changed: its column, row, band, data source and overrides allow it.</summary>
        internal bool CanEdit(UltraGridCell cell)
        {
            UltraGridBand band = cell.Row.Band;
            UltraDataColumn dataColumn = cell.Column.DataColumn;
            if (cell.Row.DataRow == null)
                return false;
            if (dataColumn != null && (dataColumn.ReadOnly == DefaultableBoolean.True || source.ReadOnly || IsReadOnly(dataColumn.Band)))
                return false;
            return cell.Column.CellActivation == Activation.AllowEdit && cell.Activation == Activation.AllowEdit
                && band.Resolve(o => o.AllowUpdate) != DefaultableBoolean.False && !IsReadOnlyControl;
        }

        private static bool IsReadOnly(UltraDataBand band)
        {
            for (; band != null; band = band.ParentBand)
                if (band.ReadOnly == DefaultableBoolean.True)
                    return true;
            return false;
        }

        internal virtual bool IsReadOnlyControl { get { return false; } }

        #endregion

        #region For the derived controls

        internal virtual void OnBeforeRowActivate(RowEventArgs e)
        {
        }

        internal virtual void OnAfterRowActivate(EventArgs e)
        {
        }

        internal virtual void OnActiveRowChanged()
        {
            foreach (GridView view in Views)
                view.ShowActiveRow();
        }

        internal virtual void OnCellChange(CellEventArgs e)
        {
        }

        internal virtual void OnAfterExitEditMode(EventArgs e)
        {
        }

        internal virtual void OnDoubleClickCell(DoubleClickCellEventArgs e)
        {
        }

        internal virtual void OnUnboundValueChanged(UltraGridRow row, UltraGridColumn column)
        {
            OnRowsChanged(row.ParentCollection);
        }

        /// <summary>The rows of a collection changed (added, removed, values).</summary>
        internal virtual void OnRowsChanged(RowsCollection rows)
        {
            rows.Invalidate();
            foreach (GridView view in Views)
                view.RefreshLater();
        }

        /// <summary>The grid was bound again.</summary>
        internal virtual void OnRowsReset()
        {
            Rows.Invalidate();
            foreach (GridView view in Views)
                view.Reset();
        }

        internal void OnLayoutChanged()
        {
            Rows.Invalidate();
            foreach (GridView view in Views)
                view.RefreshLater();
        }

        #endregion
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        internal RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        internal CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class DoubleClickCellEventArgs : EventArgs
    {
        internal DoubleClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
}
