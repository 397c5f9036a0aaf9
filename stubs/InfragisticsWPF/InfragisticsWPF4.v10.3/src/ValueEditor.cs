// Stands in for the Infragistics value editors here: an editor shows its Value as text in its Format, through its
// FormatProvider (the current culture when none is set); the currency editor is the one the yield program's log
// grid styles name.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    /// <summary>
    /// The template is only a right-aligned TextBlock bound to DisplayText, so this stub shows the
    /// value but takes no input, unlike Infragistics editors, which let the user edit it.
    /// </summary>
    public abstract class ValueEditor : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ValueEditor),
            new PropertyMetadata(null, (d, e) => ((ValueEditor)d).ShowValue()));

        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ValueEditor),
            new PropertyMetadata(null, (d, e) => ((ValueEditor)d).ShowValue()));

        public static readonly DependencyProperty FormatProviderProperty = DependencyProperty.Register("FormatProvider", typeof(IFormatProvider), typeof(ValueEditor),
            new PropertyMetadata(null, (d, e) => ((ValueEditor)d).ShowValue()));

        private static readonly DependencyPropertyKey DisplayTextPropertyKey = DependencyProperty.RegisterReadOnly("DisplayText", typeof(string), typeof(ValueEditor),
            new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty DisplayTextProperty = DisplayTextPropertyKey.DependencyProperty;

        protected ValueEditor()
        {
            FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetValue(TextBlock.TextProperty, new TemplateBindingExtension(DisplayTextProperty));
            text.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
            Template = new ControlTemplate(GetType()) { VisualTree = text };
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string Format
        {
            get { return (string)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        public IFormatProvider FormatProvider
        {
            get { return (IFormatProvider)GetValue(FormatProviderProperty); }
            set { SetValue(FormatProviderProperty, value); }
        }

        public string DisplayText
        {
            get { return (string)GetValue(DisplayTextProperty); }
        }

        private void ShowValue()
        {
            IFormatProvider provider = FormatProvider ?? CultureInfo.CurrentCulture;
            IFormattable formattable = Value as IFormattable;
            string text = Value == null || Value == DBNull.Value ? string.Empty
                : formattable != null ? formattable.ToString(Format, provider) : Convert.ToString(Value, provider);
            SetValue(DisplayTextPropertyKey, text);
        }
    }

    /// <summary>
    /// Adds nothing to ValueEditor here, so only Format gives it a currency look; the Infragistics
    /// currency editor shows a currency symbol by itself.
    /// </summary>
    public class XamCurrencyEditor : ValueEditor
    {
    }
}
