using System;
using System.Windows;

namespace dorraTec
{
    /// <summary>
    /// Interface for control user_columnHeaderCell
    /// </summary>
    public interface IColumnHeaderCell
    {
        /// <summary>
        /// Set the border.
        /// 
        /// </summary>
        /// <param name="thickness"></param>
        void SetBorder(Thickness thickness);

        /// <summary>
        /// Set text in header.
        /// </summary>
        /// <param name="day"></param>
        void SetDay(DateTime day);

        /// <summary>
        /// Set Minimum LOS on header.
        /// </summary>
        void SetMinLos();

        /// <summary>
        /// Enables or disables the day header together with the rest of the grid controls.
        /// </summary>
        void SetEnabled(bool isEnabled);

        /// <summary>
        /// Returns the day this column stands for, as given to SetDay.
        /// </summary>
        DateTime GetDay();

        string GetDayText();

        /// <summary>
        /// GetDisplayValue returns the text used when printing or exporting the grid.
        /// </summary>
        string GetDisplayValue();

        FrameworkElement GetFrameworkElement();
    }
}
