/*
 * Grid contract: drawing and reloading both take a force-reload flag and a cache-refresh flag,
 * beside access to three scroll viewers, control enabling, viewer height and printing or Excel
 * export.
 */
namespace dorraTec
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Traitement;

    public interface IGrid
    {
        void DrawGrid(bool forceReload,bool isRefreshCache);
        void ReloadGrid(bool forceReload,bool isRefreshCache);

        ScrollViewer GetScrollViewer();
        ScrollViewer GetColumnsScrollViewer();
        ScrollViewer GetHeadersScrollViewer();
        void SetControlsState(bool isEnabled);
        void SetScrollViewerHeight(double height);
        void Print(Boolean isExportExcel);
    }

}
