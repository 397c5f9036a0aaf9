/*
 * Provides one shared set of gray-toned UI brushes, built on the first call to obj(), plus helpers
 * that recolor brushes to a given brightness. The stored brushes are frozen, so they are read-only
 * and can be shared between elements and threads. For a brightness in range, the SetBrightness
 * overloads leave their input unchanged and return new brushes.
 */
using System.Windows.Media;

namespace dorraTec
{
    public sealed class YieldBrushes
    {
        /// <summary>
        /// Created lazily by obj(); the private constructor keeps any other instance from being
        /// built.
        /// </summary>
        static YieldBrushes yieldBrushes = null;

        public SolidColorBrush controlLightLightBrush;
        public SolidColorBrush controlLightBrush;
        public SolidColorBrush controlDarkBrush;
        public SolidColorBrush controlDarkDarkBrush;
        public SolidColorBrush grayTextBrush;
        public SolidColorBrush background;
        public SolidColorBrush selectedCell;
        public SolidColorBrush reservationRulesBackground;

        YieldBrushes()
        {
            controlLightLightBrush = new SolidColorBrush(Color.FromRgb(235, 235, 235));
            controlLightLightBrush.Freeze();
            controlLightBrush = new SolidColorBrush(Color.FromRgb(227, 227, 227));
            controlLightBrush.Freeze();
            controlDarkBrush = new SolidColorBrush(Color.FromRgb(160, 160, 160));
            controlDarkBrush.Freeze();
            controlDarkDarkBrush = new SolidColorBrush(Color.FromRgb(105, 105, 105));
            controlDarkDarkBrush.Freeze();
            grayTextBrush = new SolidColorBrush(Color.FromRgb(109, 109, 109));
            grayTextBrush.Freeze();
            selectedCell = new SolidColorBrush(Color.FromRgb(160, 235, 160));
            selectedCell.Freeze();
            background = new SolidColorBrush(Color.FromRgb(240, 240, 240));
            background.Freeze();
            // Alpha 192 of 255 makes this white about three-quarters opaque, so content beneath it
            // stays visible.
            reservationRulesBackground = new SolidColorBrush(Color.FromArgb(192, 255, 255, 255));
            reservationRulesBackground.Freeze();
        }

        public static YieldBrushes obj()
        {
            if (yieldBrushes == null)
                yieldBrushes = new YieldBrushes();

            return yieldBrushes;
        }



        public static SolidColorBrush SetBrightness(SolidColorBrush original, double brightness)
        {
            // A brightness outside 0 to 1 returns the same brush instance rather than a copy.
            if (brightness < 0 || brightness > 1)
                return original;

            HSBColor color = HSBColor.FromColor(original.Color);
            color.B = brightness;
            return new SolidColorBrush(color.ToColor());
        }

        public static LinearGradientBrush SetBrightness(LinearGradientBrush original, double brightness)
        {
            if (brightness < 0 || brightness > 1)
                return original;

            // Clone gives a modifiable copy even when the original is frozen, so the loop can
            // replace each stop's color while keeping its hue and saturation.
            LinearGradientBrush copy = original.Clone();
            foreach (var gradient in copy.GradientStops)
            {
                HSBColor color = HSBColor.FromColor(gradient.Color);
                color.B = brightness;
                gradient.Color = color.ToColor();
            }
            return copy;
        }
    }
}
