// Stands in for Xceed's DropDownButton here: a toggle button that opens its DropDownContent in a popup below it;
// IsOpen opens and closes it, and a click outside closes it.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Unlike the toolkit's DropDownButton, this stub raises no Click, Opened or Closed event and
    /// has no Command, so its toggle only opens and closes the popup.
    /// </summary>
    public class DropDownButton : ContentControl
    {
        public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register("DropDownContent", typeof(object), typeof(DropDownButton));

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(DropDownButton),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public DropDownButton()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(Grid));
            FrameworkElementFactory toggle = new FrameworkElementFactory(typeof(ToggleButton));
            toggle.SetBinding(ToggleButton.IsCheckedProperty, new System.Windows.Data.Binding("IsOpen") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent, Mode = System.Windows.Data.BindingMode.TwoWay });
            toggle.SetValue(ContentProperty, new TemplateBindingExtension(ContentProperty));
            panel.AppendChild(toggle);
            FrameworkElementFactory popup = new FrameworkElementFactory(typeof(Popup));
            popup.SetBinding(Popup.IsOpenProperty, new System.Windows.Data.Binding("IsOpen") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent, Mode = System.Windows.Data.BindingMode.TwoWay });
            popup.SetValue(Popup.StaysOpenProperty, false);
            popup.SetValue(Popup.PlacementProperty, PlacementMode.Bottom);
            FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, SystemColors.WindowBrush);
            border.SetValue(Border.BorderBrushProperty, SystemColors.ActiveBorderBrush);
            border.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(DropDownContentProperty));
            border.AppendChild(content);
            popup.AppendChild(border);
            panel.AppendChild(popup);
            Template = new ControlTemplate(typeof(DropDownButton)) { VisualTree = panel };
        }

        public object DropDownContent
        {
            get { return GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }
    }
}
