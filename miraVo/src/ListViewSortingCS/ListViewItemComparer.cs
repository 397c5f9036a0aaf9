using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace ListViewSortingCS
{
    /// <summary>
    /// Compares two list rows by the text of one column, as text or as a number ("12.5%" sorts as 12.5), in the
    /// given order.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int column;
        private SortOrder sortOrder;
        private miraVo.Constant.SortType sortType;

        public ListViewItemComparer(int column, SortOrder sortOrder, miraVo.Constant.SortType sortType)
        {
            this.column = column;
            this.sortOrder = sortOrder;
            this.sortType = sortType;
        }

        public int Compare(object x, object y)
        {
            string textX = ((ListViewItem)x).SubItems[column].Text;
            string textY = ((ListViewItem)y).SubItems[column].Text;
            int result;

            if (sortType == miraVo.Constant.SortType.numeric)
                result = ToNumber(textX).CompareTo(ToNumber(textY));
            else
                result = String.Compare(textX, textY, StringComparison.CurrentCulture);

            return sortOrder == SortOrder.Descending ? -result : result;
        }

        /// <summary> The rows show factors with a dot or with the culture's separator; text that is no number sorts first. </summary>
        private static decimal ToNumber(string text)
        {
            decimal value;
            text = text.Replace("%", "").Trim();
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)) return value;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value)) return value;
            return decimal.MinValue;
        }
    }
}
