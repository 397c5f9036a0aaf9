namespace dorraTec
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>
    /// Second level sold header with the same rule fields as the rate L2 header.
    /// </summary>
    public interface ISoldL2HeaderCell : ISoldL3HeaderCell, ISoldHeaderCell
    {
        void AddChildRowCell(ISoldRowCell rowCell);

        void AddChildL3HeaderCell(ISoldL3HeaderCell l3HeaderCell);

        List<ISoldRowCell> GetChildRowCells();

        List<ISoldL3HeaderCell> GetChildL3HeaderCells();

        int GetMinLos();

        Constant.RelationAmountTypes GetRelationAmountType();

        int GetRelationRRRecordNo();

        /// <summary>
        /// Check if day of week is close arrival.
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        bool IsCloseArrival(System.DayOfWeek day);

        bool IsSummary();

        bool IsNightRequired(System.DayOfWeek day);

        /// <summary>
        /// Set closeArrival. Range 1 to 127.
        /// </summary>
        /// <param name="daysOfWeekArrival"></param>
        void SetCloseArrival(int daysOfWeekArrival);

        /// <summary>
        /// The callback loads the group's rows when the header expands.
        /// </summary>
        void SetExpand(Delegates.LoadGroup callback, bool isWaitCursor);

        void SetExpandState(bool isExpanded);

        /// <summary>
        /// Set minLOS.
        /// </summary>
        /// <param name="minLos">Min = 0, max = 99.</param>
        void SetMinLos(int minLos);

        void SetNightRequired(int daysOfWeekRequired);

    }
}
