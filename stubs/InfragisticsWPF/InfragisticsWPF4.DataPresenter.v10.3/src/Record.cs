// Stands in for the Infragistics WPF data presenter here: the records of the grid, one per item of the data source,
// and their cells, one per field, holding the item's value for that field; the records selected; the presenters of
// a cell's value and of a field's header.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows.DataPresenter
{
    public abstract class Record
    {
        internal Record(DataPresenterBase presenter)
        {
            Presenter = presenter;
        }

        internal DataPresenterBase Presenter { get; private set; }

        /// <summary>Whether this is the grid's active record.</summary>
        public bool IsActive
        {
            get
            {
                DataRecord active = Presenter.ActiveRecord as DataRecord;
                DataRecord record = this as DataRecord;
                return active != null && record != null && Equals(active.DataItem, record.DataItem);
            }
        }
    }

    public class DataRecord : Record
    {
        internal DataRecord(DataPresenterBase presenter, object dataItem, FieldLayout fieldLayout)
            : base(presenter)
        {
            DataItem = dataItem;
            FieldLayout = fieldLayout;
            Cells = new CellCollection(fieldLayout.Fields.Select(field => new Cell(field, dataItem, field.Property.GetValue(dataItem))));
        }

        public object DataItem { get; private set; }

        /// <summary>The position of the item in the data source.</summary>
        public int DataItemIndex
        {
            get { return Presenter.DataSource == null ? -1 : Presenter.DataSource.Cast<object>().ToList().IndexOf(DataItem); }
        }

        public FieldLayout FieldLayout { get; private set; }

        public CellCollection Cells { get; private set; }
    }

    /// <summary>A row grouping the records of one value; this grid does not group, so it makes none.</summary>
    public class GroupByRecord : Record
    {
        internal GroupByRecord(DataPresenterBase presenter, IEnumerable<Record> childRecords)
            : base(presenter)
        {
            ChildRecords = new RecordCollection(childRecords);
        }

        public RecordCollection ChildRecords { get; private set; }
    }

    public class Cell
    {
        internal Cell(Field field, object dataItem, object value)
        {
            Field = field;
            DataItem = dataItem;
            Value = value;
        }

        public Field Field { get; private set; }

        internal object DataItem { get; private set; }

        public object Value { get; private set; }
    }

    public class CellCollection : ReadOnlyCollection<Cell>
    {
        internal CellCollection(IEnumerable<Cell> cells)
            : base(cells.ToList())
        {
        }
    }

    public class RecordCollection : ReadOnlyCollection<Record>
    {
        internal RecordCollection(IEnumerable<Record> records, FieldLayout fieldLayout = null)
            : base(records.ToList())
        {
            FieldLayout = fieldLayout;
        }

        /// <summary>The field layout of the records.</summary>
        public FieldLayout FieldLayout { get; private set; }
    }

    /// <summary>The records selected, in the order of selection.</summary>
    public class SelectedItemHolder : IEnumerable<Record>
    {
        internal SelectedItemHolder(DataPresenterBase presenter)
        {
            Records = new SelectedRecordCollection(presenter);
        }

        public SelectedRecordCollection Records { get; private set; }

        public IEnumerator<Record> GetEnumerator()
        {
            return Records.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SelectedRecordCollection : IEnumerable<Record>
    {
        private readonly DataPresenterBase presenter;

        internal SelectedRecordCollection(DataPresenterBase presenter)
        {
            this.presenter = presenter;
        }

        public int Count
        {
            get { return presenter.BaseSelectedItems.Count; }
        }

        public void Add(Record record)
        {
            DataRecord dataRecord = record as DataRecord;
            if (dataRecord == null)
                return;
            if (presenter.SelectionMode == DataGridSelectionMode.Single)
                presenter.SelectedItem = dataRecord.DataItem;
            else
                presenter.BaseSelectedItems.Add(dataRecord.DataItem);
        }

        public void Clear()
        {
            presenter.UnselectAll();
        }

        public IEnumerator<Record> GetEnumerator()
        {
            return presenter.BaseSelectedItems.Cast<object>().Select(item => (Record)new DataRecord(presenter, item, presenter.CurrentLayout)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The element showing a cell's value.</summary>
    public class CellValuePresenter : ContentControl
    {
        /// <summary>The presenter of a cell in view, null when the cell is not shown.</summary>
        public static CellValuePresenter FromCell(Cell cell)
        {
            DataGridTemplateColumn column = cell.Field.Column as DataGridTemplateColumn;
            ContentPresenter content = column == null ? null : column.GetCellContent(cell.DataItem) as ContentPresenter;
            if (content == null || VisualTreeHelper.GetChildrenCount(content) == 0)
                return null;
            return VisualTreeHelper.GetChild(content, 0) as CellValuePresenter;
        }
    }

    /// <summary>The element showing a field's header.</summary>
    public class LabelPresenter : ContentControl
    {
    }
}
