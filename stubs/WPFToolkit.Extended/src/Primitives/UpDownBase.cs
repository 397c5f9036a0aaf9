// Stands in for Xceed's up-down controls here: a text box (template part "TextBox") inside a button spinner (template
// part "Spinner"). The text shows Value in FormatString; typed text is read on Enter or when the box loses the focus
// (currency and percent signs aside, a percent format reading the number as hundredths); the buttons add or take
// Increment. Value stays between Minimum and Maximum. ValueChanged is raised on every change of Value.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit.Primitives
{
    /// <summary>
    /// Only Text is here, while the toolkit's InputBase also carries properties such as IsReadOnly,
    /// Watermark, TextAlignment and CultureInfo; this stub always formats and parses in the current
    /// culture.
    /// </summary>
    public abstract class InputBase : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(InputBase));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }

    /// <summary>
    /// Here only the two buttons spin the value; the toolkit's UpDownBase also spins on the arrow
    /// keys and the mouse wheel and has AllowSpin and ShowButtonSpinner, which this stub lacks.
    /// </summary>
    public abstract class UpDownBase<T> : InputBase
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, (d, value) => ((UpDownBase<T>)d).CoerceValue((T)value)));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>), typeof(UpDownBase<T>));

        private TextBox textBox;

        protected UpDownBase()
        {
            FrameworkElementFactory spinner = new FrameworkElementFactory(typeof(ButtonSpinner), "Spinner");
            FrameworkElementFactory text = new FrameworkElementFactory(typeof(WatermarkTextBox), "TextBox");
            text.SetValue(TextBox.TextAlignmentProperty, TextAlignment.Right);
            text.SetValue(BorderThicknessProperty, new Thickness(0));
            spinner.AppendChild(text);
            spinner.SetValue(BorderBrushProperty, System.Windows.Media.Brushes.Gray);
            Template = new ControlTemplate(GetType()) { VisualTree = spinner };
        }

        public T Value
        {
            get { return (T)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            textBox = (TextBox)GetTemplateChild("TextBox");
            ButtonSpinner spinner = (ButtonSpinner)GetTemplateChild("Spinner");
            spinner.Spin += (s, e) =>
            {
                ReadText();
                Value = e.Direction == SpinDirection.Increase ? Increase(Value) : Decrease(Value);
            };
            textBox.LostKeyboardFocus += (s, e) => ReadText();
            textBox.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter)
                    ReadText();
            };
            ShowValue();
        }

        protected abstract T CoerceValue(T value);

        protected abstract T Increase(T value);

        protected abstract T Decrease(T value);

        protected abstract string Format(T value);

        protected abstract bool TryParse(string text, out T value);

        /// <summary>Shows Value again in the format (after a change of value or of format).</summary>
        protected void ShowValue()
        {
            Text = Format(Value);
            if (textBox != null)
                textBox.Text = Text;
        }

        private void ReadText()
        {
            T value;
            if (textBox != null && TryParse(textBox.Text, out value))
                Value = value;
            else
                ShowValue();
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UpDownBase<T> upDown = (UpDownBase<T>)d;
            upDown.ShowValue();
            upDown.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
        }
    }

    /// <summary>An up-down over a number: Minimum, Maximum and Increment (1 unless set), empty text for no value.</summary>
    public abstract class NumericUpDown<T> : UpDownBase<T?> where T : struct, IComparable<T>, IFormattable
    {
        private string formatString = string.Empty;

        protected NumericUpDown(T increment)
        {
            Increment = increment;
        }

        /// <summary>
        /// Minimum, Maximum, Increment and FormatString are plain properties in this stub, unlike
        /// the dependency properties of the toolkit, so they cannot be bound or styled, and
        /// changing Minimum or Maximum does not coerce a Value that is already set.
        /// </summary>
        public T? Minimum { get; set; }

        public T? Maximum { get; set; }

        public T? Increment { get; set; }

        public string FormatString
        {
            get { return formatString; }
            set
            {
                formatString = value ?? string.Empty;
                ShowValue();
            }
        }

        protected abstract T Add(T value, T increment, int sign);

        protected abstract bool TryParseNumber(string text, NumberStyles styles, out T value);

        protected abstract T Hundredths(T value);

        protected override T? CoerceValue(T? value)
        {
            if (value.HasValue && Minimum.HasValue && value.Value.CompareTo(Minimum.Value) < 0)
                return Minimum;
            if (value.HasValue && Maximum.HasValue && value.Value.CompareTo(Maximum.Value) > 0)
                return Maximum;
            return value;
        }

        protected override T? Increase(T? value)
        {
            return value.HasValue ? Add(value.Value, Increment ?? default(T), 1) : Minimum ?? default(T);
        }

        protected override T? Decrease(T? value)
        {
            return value.HasValue ? Add(value.Value, Increment ?? default(T), -1) : Minimum ?? default(T);
        }

        protected override string Format(T? value)
        {
            return value.HasValue ? value.Value.ToString(FormatString, CultureInfo.CurrentCulture) : string.Empty;
        }

        protected override bool TryParse(string text, out T? value)
        {
            NumberFormatInfo format = NumberFormatInfo.CurrentInfo;
            bool isPercent = FormatString.StartsWith("P", StringComparison.OrdinalIgnoreCase);
            text = (text ?? string.Empty).Replace(format.CurrencySymbol, string.Empty).Replace(format.PercentSymbol, string.Empty).Trim();
            value = null;
            if (text.Length == 0)
                return true;
            T number;
            if (!TryParseNumber(text, NumberStyles.Number, out number))
                return false;
            value = isPercent ? Hundredths(number) : number;
            return true;
        }
    }
}
