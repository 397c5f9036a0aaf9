// Stands in for the Infragistics WPF data presenter here: the grid over the WPF DataGrid. Setting DataSource makes
// one field layout from the source's properties (ITypedList, else the first item's), added after the layouts declared
// in XAML (which are kept, and match no source here), shows one column per field and
// the source's items as records; the record selected is the active record, and activating one raises RecordActivated.
// A change of selection raises SelectedItemsChanged; cells coming into view (scrolling, a new generation mode) raise
// CellsInViewChanged. Each cell is a CellValuePresenter (an editor when its field has an editor style), each column
// header a LabelPresenter, styled by the field's settings.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter
{
    public abstract class DataPresenterBase : DataGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase),
            new PropertyMetadata(null, (d, e) => ((DataPresenterBase)d).OnDataSourceChanged((IEnumerable)e.NewValue)));

        protected DataPresenterBase()
        {
            AutoGenerateColumns = false;
            CanUserAddRows = false;
            CanUserDeleteRows = false;
            IsReadOnly = true;
            SelectionMode = DataGridSelectionMode.Single;
            FieldLayouts = new FieldLayoutCollection();
            FieldLayoutSettings = new FieldLayoutSettings(this);
            SelectedItems = new SelectedItemHolder(this);
            AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler((s, e) => RaiseCellsInViewChanged()));
        }

        public event EventHandler<RecordActivatedEventArgs> RecordActivated;

        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

        public event EventHandler<CellsInViewChangedEventArgs> CellsInViewChanged;

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public FieldLayoutCollection FieldLayouts { get; private set; }

        public FieldLayoutSettings FieldLayoutSettings { get; private set; }

        /// <summary>The source's items as records, in the grid's order.</summary>
        public RecordCollection Records
        {
            get { return new RecordCollection(Items.Cast<object>().Select(item => (Record)new DataRecord(this, item, CurrentLayout)), CurrentLayout); }
        }

        /// <summary>The record selected, null when none is; setting it selects its item (null: none).</summary>
        public Record ActiveRecord
        {
            get { return SelectedItem == null ? null : new DataRecord(this, SelectedItem, CurrentLayout); }
            set
            {
                DataRecord record = value as DataRecord;
                SelectedItem = record == null ? null : record.DataItem;
            }
        }

        /// <summary>The records selected.</summary>
        public new SelectedItemHolder SelectedItems { get; private set; }

        /// <summary>PreLoad makes every record's cells at once; the other modes make them as they come into view
        /// (Recycle reusing them). Cells come into view either way.</summary>
        public ItemContainerGenerationMode RecordContainerGenerationMode
        {
            get { return recordContainerGenerationMode; }
            set
            {
                recordContainerGenerationMode = value;
                VirtualizingPanel.SetIsVirtualizing(this, value != ItemContainerGenerationMode.PreLoad);
                VirtualizingPanel.SetVirtualizationMode(this, value == ItemContainerGenerationMode.Recycle ? VirtualizationMode.Recycling : VirtualizationMode.Standard);
                RaiseCellsInViewChanged();
            }
        }

        private ItemContainerGenerationMode recordContainerGenerationMode = ItemContainerGenerationMode.Recycle;

        internal IList BaseSelectedItems
        {
            get { return base.SelectedItems; }
        }

        /// <summary>Raised once the cells in view are made, after the layout.</summary>
        private void RaiseCellsInViewChanged()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (CellsInViewChanged != null)
                    CellsInViewChanged(this, new CellsInViewChangedEventArgs());
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>The layout of the data source's records: the one made last.</summary>
        internal FieldLayout CurrentLayout
        {
            get { return FieldLayouts.Count > 0 ? FieldLayouts[FieldLayouts.Count - 1] : new FieldLayout(); }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            Record record = ActiveRecord;
            if (record != null && RecordActivated != null)
                RecordActivated(this, new RecordActivatedEventArgs(record));
            if (SelectedItemsChanged != null)
                SelectedItemsChanged(this, new SelectedItemsChangedEventArgs());
        }

        private void OnDataSourceChanged(IEnumerable dataSource)
        {
            foreach (FieldLayout generated in FieldLayouts.Where(fieldLayout => fieldLayout.IsGenerated).ToList())
                FieldLayouts.Remove(generated);
            Columns.Clear();
            if (dataSource != null)
            {
                PropertyDescriptorCollection properties;
                ITypedList typedList = dataSource as ITypedList;
                if (typedList != null)
                    properties = typedList.GetItemProperties(null);
                else
                {
                    object first = dataSource.Cast<object>().FirstOrDefault();
                    properties = first == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(first);
                }

                FieldLayout layout = new FieldLayout { IsGenerated = true };
                foreach (PropertyDescriptor property in properties)
                {
                    DataGridTemplateColumn column = new DataGridTemplateColumn { Header = new LabelPresenter { Content = property.DisplayName } };
                    Field field = new Field(property, column);
                    field.ShowCells();
                    // A column the source hides (a DataTable's hidden column) is a field that is not shown.
                    if (!property.IsBrowsable)
                        field.Visibility = Visibility.Collapsed;
                    layout.Fields.Add(field);
                    Columns.Add(column);
                }
                FieldLayouts.Add(layout);
            }
            ItemsSource = dataSource;
        }

        /// <summary>A cell: its value (or an editor of the editor style's type holding it) in a presenter of the
        /// field's cell style.</summary>
        internal static DataTemplate CellTemplate(Field field)
        {
            FrameworkElementFactory presenter = new FrameworkElementFactory(typeof(CellValuePresenter));
            Binding value = new Binding { Converter = new PropertyValueConverter(field.Property) };
            Style editorStyle = field.Settings.EditorStyle;
            if (editorStyle != null && typeof(ValueEditor).IsAssignableFrom(editorStyle.TargetType) && !editorStyle.TargetType.IsAbstract)
            {
                FrameworkElementFactory editor = new FrameworkElementFactory(editorStyle.TargetType);
                editor.SetBinding(ValueEditor.ValueProperty, value);
                editor.SetValue(StyleProperty, editorStyle);
                presenter.AppendChild(editor);
            }
            else
                presenter.SetBinding(ContentControl.ContentProperty, value);
            if (field.Settings.CellValuePresenterStyle != null)
                presenter.SetValue(StyleProperty, field.Settings.CellValuePresenterStyle);
            presenter.SetValue(VerticalContentAlignmentProperty, VerticalAlignment.Center);
            return new DataTemplate { VisualTree = presenter };
        }

        private sealed class PropertyValueConverter : IValueConverter
        {
            private readonly PropertyDescriptor property;

            public PropertyValueConverter(PropertyDescriptor property)
            {
                this.property = property;
            }

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                object cellValue = value == null ? null : property.GetValue(value);
                return cellValue == DBNull.Value ? null : cellValue;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return Binding.DoNothing;
            }
        }
    }
}
