// Stands in for Infragistics here (Infragistics.Win): the editors a grid cell is edited with, as the tabs read
// them in their CellChange handlers, and the checked list of a combo.
using System;
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>A text cell's editor: TextBox is the box the cell is being typed in.</summary>
    public class EditorWithText
    {
        internal EditorWithText(TextBox textBox)
        {
            TextBox = textBox;
        }

        public TextBox TextBox { get; private set; }
    }

    /// <summary>A check box cell's editor, with the state being set.</summary>
    public class CheckEditor
    {
        internal CheckEditor(CheckState checkState)
        {
            CheckState = checkState;
        }

        public CheckState CheckState { get; private set; }
    }

    public enum EditorWithComboValueSource { Value, CheckedItems }

    /// <summary>A combo whose rows carry a check box: Value holds the checked rows' values.</summary>
    public interface ICheckedItemList
    {
        IList Value { get; }
        void SetCheckState(int index, CheckState checkState);
        event EditorCheckedListSettings.CheckStateChangedHandler CheckStateChanged;
    }

    public class EditorCheckedListSettings
    {
        public EditorCheckedListSettings()
        {
            Reset();
        }

        /// <summary>The column (a boolean one) that holds each row's check.</summary>
        public string CheckStateMember { get; set; }
        public EditorWithComboValueSource EditorValueSource { get; set; }
        public string ListSeparator { get; set; }

        public void Reset()
        {
            CheckStateMember = null;
            EditorValueSource = EditorWithComboValueSource.Value;
            ListSeparator = ", ";
        }

        public class CheckStateChangedEventArgs : EventArgs
        {
            internal CheckStateChangedEventArgs(int index, CheckState checkState)
            {
                Index = index;
                CheckState = checkState;
            }

            public int Index { get; private set; }
            public CheckState CheckState { get; private set; }
        }

        public delegate void CheckStateChangedHandler(object sender, CheckStateChangedEventArgs e);
    }
}
