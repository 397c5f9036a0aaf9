using System;
using System.Windows;

namespace dorraTec
{
    /// <summary>
    /// Interface for control user_columnHeaderCell
    /// </summary>
    public interface ISoldColumnHeaderCell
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
        /// Enables or disables the header with the rest of the grid.
        /// </summary>
        void SetEnabled(bool isEnabled);

        DateTime GetDay();

        string GetDayText();

        /// <summary>
        /// Returns the text used when printing or exporting.
        /// </summary>
        string GetDisplayValue();

        FrameworkElement GetFrameworkElement();
    }
}
