namespace dorraTec
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>
    /// Second level header; carries the rate rules for its rows: min length of stay, closed arrival
    /// days, required nights and relation to another rate.
    /// </summary>
    public interface IL2HeaderCell : IL3HeaderCell, IHeaderCell
    {
        void AddChildRowCell(IRowCell rowCell);

        void AddChildL3HeaderCell(IL3HeaderCell l3HeaderCell);

        List<IRowCell> GetChildRowCells();

        List<IL3HeaderCell> GetChildL3HeaderCells();

        int GetMinLos();

        /// <summary>
        /// Relation amount type and RR record number describe how a relative rate follows its base
        /// rate.
        /// </summary>
        Constant.RelationAmountTypes GetRelationAmountType();

        int GetRelationRRRecordNo();

        /// <summary>
        /// Check if day of week is close arrival.
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        bool IsCloseArrival(System.DayOfWeek day);

        bool IsNightRequired(System.DayOfWeek day);

        /// <summary>
        /// Select cell
        /// </summary>
        /// <param name="index"></param>
        /// <param name="isSelected"></param>
        void SelectCell(int index, bool isSelected);

        /// <summary>
        /// Set closeArrival. Range 1 to 127.
        /// </summary>
        /// <param name="daysOfWeekArrival"></param>
        void SetCloseArrival(int daysOfWeekArrival);


        /// <summary>
        /// The callback runs to load the group's rows when expanded; isWaitCursor shows a busy
        /// cursor meanwhile.
        /// </summary>
        void SetExpand(Delegates.LoadGroup callback, bool isWaitCursor);

        void SetExpandState(bool isExpanded);

        /// <summary>
        /// Set minLOS.
        /// </summary>
        /// <param name="minLos">Min = 0, max = 99.</param>
        void SetMinLos(int minLos);

        /// <summary>
        /// Takes a day of week mask like SetCloseArrival.
        /// </summary>
        void SetNightRequired(int daysOfWeekRequired);

        /// <summary>
        /// Set reference rate.
        /// </summary>
        /// <param name="isReference"></param>
        void SetReference(bool isReference, bool updateDB);
    }
}
