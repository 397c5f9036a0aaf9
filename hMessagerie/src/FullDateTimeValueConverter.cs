/*
 * Formats a DateTime as the current thread's short date pattern, a space, then the short time, and
 * parses strings back using the binding culture's date format.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Data;

namespace hMessagerie {
    /// <summary>
    /// Converts a System::DateTime value to its String representation
    /// </summary>
    public sealed class FullDateTimeValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (culture == null) {
                throw new ArgumentNullException("culture");
            }
            // The passed culture's format is only checked for null; the output uses the thread's
            // current culture instead.
            DateTimeFormatInfo format = culture.DateTimeFormat;
            if (format == null) {
                throw new ArgumentNullException("culture.DateTimeFormat");
            }
            if (value != null && value is DateTime) {
                DateTime formatted = (DateTime)value;
                return formatted.ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern) + " " + formatted.ToShortTimeString();
            }
            // Null and any non-DateTime value, such as a string, display as empty text.
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (culture == null) throw new ArgumentNullException("culture");
            if (value != null && value is string)
                return DateTime.Parse((string)value, culture.DateTimeFormat);
            return null;
        }
    }
}
