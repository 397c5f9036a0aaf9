/*
 * Rate grid contract: like IGrid it draws and enables controls, and it also exposes its column
 * headers, level-one to level-three row headers, row cells and filter pane and returns rate data
 * as Traitement types. It reloads prices, charts, statistics caches, rate rules and reference
 * rates for a FilterParam or a date range.
 */
using System;
using System.Collections.Generic;
using Traitement;

namespace dorraTec
{
    public interface IRateGrid
    {
        void LoadRates();
        void SelectAllCells(bool isSelectNone);
        RoomRateClass getRateL1();
        Dictionary<int,RoomRate> getRateGroup();
        Dictionary<int, RoomRateGroup> getRateHeader();
        void DrawGrid(bool forceReload, bool isRefreshCache);
        List<IColumnHeaderCell> GetColumnHeaders();
        List<IL1HeaderCell> GetL1Headers();
        List<IL2HeaderCell> GetL2Headers();
        List<IL3HeaderCell> GetL3Headers();
        List<IRowCell> GetRows();
        IFilterPane GetFilterPane();
        void RefreshDayHeaders(FilterParam filterParam);
        /// <summary>
        /// RRRecordNo and RGRecordNo name the same record-number kinds that IL3HeaderCell reports
        /// through GetRRRecordNo and GetRGRecordNo.
        /// </summary>
        void ReloadOpenedRate(FilterParam filterParam, bool refreshRateRules, int RRRecordNo, int RGRecordNo);
        void ReloadRateStartEnd(int RRRecordNo, int RGRecordNo);

        /// <summary>
        /// Clear the cached data & reload only the referrence rate
        /// </summary>
        void ClearReferenceRate(int RefRRRecordNo, int RefRGRecordNo);

        void OpenRateRulesPopup(System.Windows.Point position);
        void SetControlsState(bool isEnabled);
        /// <summary>
        /// Each statistic display call pairs a difference flag with a reload flag.
        /// </summary>
        void ShowOccupancy(bool isDifference, bool isReload);
        void ShowADR(bool isDifference, bool isReload);
        void ShowRevPar(bool isDifference, bool isReload);
        void ShowChartFilter(bool isVisible);
        /// <summary>
        /// Of the seven flags only forceReload has a default (false); every caller must give the
        /// other six.
        /// </summary>
        void LoadPricesForOpenedRate(FilterParam filterParam,bool refreshRateRules,bool refreshOnlyRelativeRates,
            bool refreshReference, bool refreshRateStartEnd, bool deleteClosedGroup,bool forceReload = false);
        void LoadStatisticsCache( DateTime startDate, DateTime endDate);

        void LoadCharts( FilterParam filterParam ,bool forceReload =false);

        void ReloadGroupRateRules();
        void RefreshSelect();
    }
}
