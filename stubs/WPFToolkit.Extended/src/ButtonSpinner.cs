// Stands in for Xceed's ButtonSpinner here: its content beside an up and a down button (template parts
// PART_IncreaseButton and PART_DecreaseButton) that raise Spin.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Xceed.Wpf.Toolkit
{
    public enum SpinDirection
    {
        Increase,
        Decrease
    }

    public class SpinEventArgs : RoutedEventArgs
    {
        public SpinEventArgs(SpinDirection direction)
        {
            Direction = direction;
        }

        public SpinDirection Direction { get; private set; }
    }

    /// <summary>
    /// Both buttons here always raise Spin; the toolkit's ButtonSpinner can also switch spinning
    /// off through AllowSpin and ValidSpinDirection, which this stub lacks.
    /// </summary>
    public class ButtonSpinner : ContentControl
    {
        public ButtonSpinner()
        {
            FrameworkElementFactory grid = new FrameworkElementFactory(typeof(Grid));
            FrameworkElementFactory contentColumn = new FrameworkElementFactory(typeof(ColumnDefinition));
            FrameworkElementFactory buttonColumn = new FrameworkElementFactory(typeof(ColumnDefinition));
            buttonColumn.SetValue(ColumnDefinition.WidthProperty, GridLength.Auto);
            grid.AppendChild(contentColumn);
            grid.AppendChild(buttonColumn);
            grid.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            FrameworkElementFactory buttons = new FrameworkElementFactory(typeof(UniformGrid));
            buttons.SetValue(UniformGrid.ColumnsProperty, 1);
            buttons.SetValue(Grid.ColumnProperty, 1);
            buttons.AppendChild(Button("PART_IncreaseButton", "\u25B4", SpinDirection.Increase));
            buttons.AppendChild(Button("PART_DecreaseButton", "\u25BE", SpinDirection.Decrease));
            grid.AppendChild(buttons);
            Template = new ControlTemplate(typeof(ButtonSpinner)) { VisualTree = grid };
            Focusable = false;
        }

        public event EventHandler<SpinEventArgs> Spin;

        private FrameworkElementFactory Button(string name, string arrow, SpinDirection direction)
        {
            FrameworkElementFactory button = new FrameworkElementFactory(typeof(RepeatButton), name);
            button.SetValue(ContentProperty, arrow);
            button.SetValue(PaddingProperty, new Thickness(2, 0, 2, 0));
            button.SetValue(FontSizeProperty, 8.0);
            button.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) =>
            {
                if (Spin != null)
                    Spin(this, new SpinEventArgs(direction));
            }));
            return button;
        }
    }
}
