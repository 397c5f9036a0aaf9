/*
 * Filter pane contract: callers read the chosen period, start and end dates, rate type, statistic
 * and rate or difference flags, and trigger refreshes, cancellation, start-date moves or enabling.
 */
using System;

namespace dorraTec
{
    public interface IFilterPane
    {
        void RefreshPanel(bool isSelection);
        bool IsRelativeRate();
        bool IsDifference();
        bool IsStatistic(Constant.StatType statType);
        Constant.PeriodType GetPeriod();
        DateTime GetStartDate();
        DateTime GetEndDate();
        Constant.RateType GetRateType();
        void CancelRateModification();
        void MoveStartDate(bool isForward);
        void RefreshGrid();
        void SetEnabled(bool isEnabled);
        bool IsReferenceRate();
   }
}
