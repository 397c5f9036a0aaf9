/*
 * Base for sold-grid header cells, exposing their rendering WPF element.
 */
using System.Windows;
using System.Windows.Controls;

namespace dorraTec
{
    public interface ISoldHeaderCell
    {
        FrameworkElement GetFrameworkElement();
    }
}
