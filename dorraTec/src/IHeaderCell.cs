/*
 * Base for header cells: exposes the WPF element that renders them.
 */
using System.Windows;
using System.Windows.Controls;

namespace dorraTec
{
    public interface IHeaderCell
    {
        FrameworkElement GetFrameworkElement();
    }
}
