// Stands in for the Infragistics WPF data presenter here: the field layout of the grid, one field per column, whose
// width and visibility are the column's, its settings (the styles of its editor, header and cells; setting one shows the
// column again with it), and the settings that show or hide the record selectors.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public class FieldLayout
    {
        public FieldLayout()
        {
            Fields = new FieldCollection();
        }

        public FieldCollection Fields { get; private set; }

        /// <summary>Made by the grid for its data source, rather than declared.</summary>
        internal bool IsGenerated { get; set; }
    }

    public class FieldLayoutCollection : Collection<FieldLayout>
    {
    }

    public class FieldCollection : Collection<Field>
    {
    }

    public class Field
    {
        private readonly DataGridColumn column;

        internal Field(PropertyDescriptor property, DataGridColumn column)
        {
            Property = property;
            this.column = column;
            Settings = new FieldSettings(this);
        }

        internal PropertyDescriptor Property { get; private set; }

        internal DataGridColumn Column
        {
            get { return column; }
        }

        public FieldSettings Settings { get; private set; }

        /// <summary>Sizes the column to its header and the cells in view.</summary>
        public void PerformAutoSize()
        {
            column.Width = DataGridLength.Auto;
        }

        /// <summary>Shows the column's header and cells with the field's settings.</summary>
        internal void ShowCells()
        {
            LabelPresenter label = column.Header as LabelPresenter;
            if (label != null)
                label.Style = Settings.LabelPresenterStyle;
            DataGridTemplateColumn templateColumn = column as DataGridTemplateColumn;
            if (templateColumn != null)
                templateColumn.CellTemplate = DataPresenterBase.CellTemplate(this);
        }

        public string Name
        {
            get { return Property.Name; }
        }

        public FieldLength Width
        {
            get { return column.Width.IsAuto ? FieldLength.Auto : new FieldLength(column.Width.Value); }
            set { column.Width = value.IsAuto ? DataGridLength.Auto : new DataGridLength(value.Value); }
        }

        public Visibility Visibility
        {
            get { return column.Visibility; }
            set { column.Visibility = value; }
        }
    }

    public class FieldSettings
    {
        private readonly Field owner;
        private Style editorStyle;
        private Style labelPresenterStyle;
        private Style cellValuePresenterStyle;

        internal FieldSettings(Field field)
        {
            owner = field;
        }

        public Style EditorStyle
        {
            get { return editorStyle; }
            set
            {
                editorStyle = value;
                owner.ShowCells();
            }
        }

        public Style LabelPresenterStyle
        {
            get { return labelPresenterStyle; }
            set
            {
                labelPresenterStyle = value;
                owner.ShowCells();
            }
        }

        public Style CellValuePresenterStyle
        {
            get { return cellValuePresenterStyle; }
            set
            {
                cellValuePresenterStyle = value;
                owner.ShowCells();
            }
        }
    }

    public struct FieldLength
    {
        private readonly double value;
        private readonly bool isAuto;

        public FieldLength(double pixels)
        {
            value = pixels;
            isAuto = false;
        }

        private FieldLength(bool isAuto)
        {
            value = 0;
            this.isAuto = isAuto;
        }

        public static FieldLength Auto
        {
            get { return new FieldLength(true); }
        }

        public bool IsAuto
        {
            get { return isAuto; }
        }

        public double Value
        {
            get { return value; }
        }
    }

    public enum RecordSelectorLocation
    {
        Default,
        LeftOfCellArea,
        AboveCellArea,
        RightOfCellArea,
        BelowCellArea,
        None
    }

    public class FieldLayoutSettings
    {
        private readonly DataGrid grid;
        private RecordSelectorLocation recordSelectorLocation;

        internal FieldLayoutSettings(DataGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>None hides the row headers the records are selected by; any other place shows them.</summary>
        public RecordSelectorLocation RecordSelectorLocation
        {
            get { return recordSelectorLocation; }
            set
            {
                recordSelectorLocation = value;
                grid.HeadersVisibility = value == RecordSelectorLocation.None ? DataGridHeadersVisibility.Column : DataGridHeadersVisibility.All;
            }
        }
    }
}
