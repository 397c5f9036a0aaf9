// Stands in for the Infragistics WPF data grid here: the data presenter as a grid of records.
namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : DataPresenterBase
    {
    }
}
