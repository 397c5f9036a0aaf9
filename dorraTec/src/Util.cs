using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Traitement
{
    /// <summary>
    /// Helpers of the yield program's windows: day and rate type bitmaps, the wait cursor, the
    /// search of a parent control and the text of the date pickers. They use WPF, so they are
    /// built with the program, not with the Traitement library.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Position of a day in the days-of-week bitmaps of the database: Sunday 1, Saturday 2,
        /// Friday 4, Thursday 8, Wednesday 16, Tuesday 32, Monday 64. So Sunday is bit 0 and
        /// Monday bit 6.
        /// </summary>
        public static int GetBitIndex(DayOfWeek day)
        {
            return day == DayOfWeek.Sunday ? 0 : 7 - (int)day;
        }

        /// <summary>
        /// Bitmap of the rate types a price change applies to, as UPDATE_ROOM_RATES_DETAIL_YIELD
        /// reads it: 1 adult 1, 2 adults 2, 3 adults 4, 4 adults 8, extra adult 16, teen 32,
        /// child 64.
        /// </summary>
        public static short BuildRateTypeBitmap(bool isAdult1, bool isAdult2, bool isAdult3, bool isAdult4, bool isAdultExtra, bool isTeen, bool isChildren)
        {
            int bitmap = 0;
            if (isAdult1) bitmap |= 1;
            if (isAdult2) bitmap |= 2;
            if (isAdult3) bitmap |= 4;
            if (isAdult4) bitmap |= 8;
            if (isAdultExtra) bitmap |= 16;
            if (isTeen) bitmap |= 32;
            if (isChildren) bitmap |= 64;
            return (short)bitmap;
        }

        /// <summary>
        /// Shows the wait cursor over the whole application, or gives the controls their own
        /// cursor back.
        /// </summary>
        public static void SetMouseWaitCursor(bool isWait)
        {
            Mouse.OverrideCursor = isWait ? Cursors.Wait : null;
        }

        public static bool IsMouseWaitCursor()
        {
            return Mouse.OverrideCursor == Cursors.Wait;
        }

        /// <summary>
        /// The nearest control of type T above child in the visual tree, null when there is none.
        /// </summary>
        public static T FindVisualParent<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = child == null ? null : VisualTreeHelper.GetParent(child);
            while (parent != null && !(parent is T))
                parent = VisualTreeHelper.GetParent(parent);
            return parent as T;
        }

        /// <summary>
        /// Class handler of DatePicker.Loaded: the empty date picker asks for a date in the
        /// program's language rather than in the system's.
        /// </summary>
        public static void DatePicker_Loaded(object sender, RoutedEventArgs e)
        {
            DatePicker datePicker = sender as DatePicker;
            if (datePicker == null || datePicker.Template == null) return;

            DatePickerTextBox textBox = datePicker.Template.FindName("PART_TextBox", datePicker) as DatePickerTextBox;
            if (textBox == null || textBox.Template == null) return;

            ContentControl watermark = textBox.Template.FindName("PART_Watermark", textBox) as ContentControl;
            if (watermark != null) watermark.Content = dorraTec.Traduction.get("SelectDateShortLabel");
        }
    }
}
