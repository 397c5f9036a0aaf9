// Stands in for the Infragistics WPF data presenter here: the arguments of the grid's events.
using System;
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class RecordActivatedEventArgs : RoutedEventArgs
    {
        public RecordActivatedEventArgs(Record record)
        {
            Record = record;
        }

        public Record Record { get; private set; }
    }

    public class SelectedItemsChangedEventArgs : EventArgs
    {
    }

    public class CellsInViewChangedEventArgs : EventArgs
    {
    }
}
