// Stands in for the GreyableImage library here: attached to an image, it shows the image in grey (its source turned
// into grey levels) while the image is disabled, as in a disabled menu item, and in colour again once enabled.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GreyableImage
{
    public class ImageGreyer
    {
        private readonly Image image;
        private ImageSource colourSource;

        public ImageGreyer(Image image)
        {
            this.image = image;
            image.IsEnabledChanged += (s, e) => Update();
            Update();
        }

        private void Update()
        {
            if (image.IsEnabled)
            {
                if (colourSource != null)
                {
                    image.Source = colourSource;
                    image.OpacityMask = null;
                }
                colourSource = null;
            }
            else if (colourSource == null && image.Source is BitmapSource)
            {
                colourSource = image.Source;
                image.Source = new FormatConvertedBitmap((BitmapSource)colourSource, PixelFormats.Gray8, null, 0);
                image.OpacityMask = new ImageBrush(colourSource);
            }
        }
    }
}
