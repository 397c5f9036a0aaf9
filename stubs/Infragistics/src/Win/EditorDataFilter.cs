// Stands in for Infragistics here (Infragistics.Win): the data filter that converts a cell's value between what the
// data source holds and what its editor shows (a "Y"/"N" column edited as a check box), and the value lists of the
// grid's filter drop-downs.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs conversionArgs);
    }

    public enum ConversionDirection { EditorToOwner, OwnerToEditor, EditorToDisplay, DisplayToEditor }

    public class EditorDataFilterConvertArgs
    {
        internal EditorDataFilterConvertArgs(ConversionDirection direction, object value)
        {
            Direction = direction;
            Value = value;
        }

        public ConversionDirection Direction { get; private set; }
        public object Value { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>The editor of a grid column: its data filter, when one is set.</summary>
    public class EmbeddableEditorBase
    {
        public IEditorDataFilter DataFilter { get; set; }

        /// <summary>The value converted in one direction; unchanged without a filter or when it leaves it unhandled.</summary>
        internal object Convert(ConversionDirection direction, object value)
        {
            if (DataFilter == null)
                return value;
            EditorDataFilterConvertArgs args = new EditorDataFilterConvertArgs(direction, value);
            object result = DataFilter.Convert(args);
            return args.Handled ? result : value;
        }
    }

    /// <summary>The items of a filter drop-down: each shows DisplayText and stands for DataValue.</summary>
    public class ValueList
    {
        public ValueList()
        {
            ValueListItems = new ValueListItemsCollection();
        }

        public ValueListItemsCollection ValueListItems { get; private set; }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            items.Add(item);
            return item;
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
    }
}

// Namespaces that solraTix imports and from which it names no type.
namespace Infragistics.Shared { internal static class NamespaceHolder { } }
namespace Infragistics.Win.UltraWinGrid.ColumnChooser { internal static class NamespaceHolder { } }
