using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;

namespace Dialog_Customization
{
    public static class ImageUtils
    {
       /// <summary>
       /// Returns the image's width and height, or null if the file cannot be loaded as an image
       /// for any reason.
       /// </summary>
       public static Size? GetImageDimension(string absolutePath)
        {
            int height, width;
            Image image = null;
            try
            {
                image = Image.FromFile(absolutePath);
                height = image.Height;
                width = image.Width;
            }
            catch
            {
                return null;
            }
            finally
            {
                // Disposing releases the lock GDI+ holds on the file while the Image is alive.
                if (image != null)
                {
                    image.Dispose();
                    image = null;
                }
                // Runs on every path, including the failure path that returns null.
                GC.Collect();
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Resizes the image to fit within the proposed dimensions, keeping the source
        /// image aspect ratio. Images that already fit are not enlarged.
        /// </summary>
        /// <param name="picture">The source image</param>
        /// <param name="maxWidth">The maximum width for the resized image</param>
        /// <param name="maxHeight">The maximum height for the resized image</param>
        /// <returns>The resized image</returns>
        public static Bitmap ResizeFitIn(Bitmap picture, int maxWidth, int maxHeight)
        {
            double resizedImageW;
            double resizedImageH;

            // Width is fitted first, then height is checked against the already scaled size, so
            // the result fits both limits. Example: 1000x500 into 400x100 gives 400x200 after
            // width, then 200x100 after height.
            double scale_w = ((double)maxWidth) / ((double)picture.Width);
            // A ratio of 1 or more means the width already fits; the image is never enlarged.
            if (scale_w < 1)     //then out of size
            {

                //calculate new width and height

                resizedImageW = picture.Width * scale_w;
                resizedImageH = picture.Height * scale_w;
            }
            else
            {

                //keep the original width and height
                resizedImageW = picture.Width;
                resizedImageH = picture.Height;

            }

            double scale_h;
            // Divides by the scaled height; a source of height 0 gives infinity, so no height
            // scaling happens.
            scale_h = maxHeight / resizedImageH;

            if (scale_h < 1)
            {
                resizedImageW = resizedImageW * scale_h;
                resizedImageH = resizedImageH * scale_h;
            }



            double tileX = 0.0; //Draw area left
            double tileY = 0.0; //Draw area top

            int tileWidth;
            int tileHeight;

            // Floor may shrink a side by up to one pixel; a side that floors to 0 makes the Bitmap
            // constructor throw.
            tileWidth = Convert.ToInt32(Math.Floor(resizedImageW));
            tileHeight = Convert.ToInt32(Math.Floor(resizedImageH));

            Bitmap ret = new Bitmap(tileWidth, tileHeight);

            using (Graphics g = Graphics.FromImage(ret))
            {
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                // Sets only resolution metadata; the pixel size stays tileWidth by tileHeight.
                ret.SetResolution(72, 72);
                g.DrawImage(picture, Convert.ToInt32(Math.Floor(tileX)),
                    Convert.ToInt32(Math.Floor(tileY)),
                    Convert.ToInt32(Math.Floor(resizedImageW)),
                    Convert.ToInt32(Math.Floor(resizedImageH)));
            }

            return ret;
        }

       /// <summary>
        /// Saves an image as a jpeg image, with the given quality
        /// </summary>
        /// <param name="path">Path to which the image would be saved.</param>
        /// <param name="img">The image to save.</param>
        /// <param name="quality">An integer from 0 to 100, with 100 being the
        /// highest quality</param>
        public static void SaveJpeg(string path, Bitmap img, long quality)
        {
            // Values outside 0 to 100 are rejected before any encoder is created.
            if (quality < 0 || quality > 100)
                throw new ArgumentOutOfRangeException("quality", "quality must be between 0 and 100.");

            // The encoder parameter objects are disposed once Save has finished with them.
            using (var encoderParameter = new EncoderParameter(Encoder.Quality, quality))
            {
                //jpeg image codec
                ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");
                using (EncoderParameters encoderParameters = new EncoderParameters(1))
                {
                    encoderParameters.Param[0] = encoderParameter;
                    img.Save(path, jpegCodec, encoderParameters);
                }
            }
        }

        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            // The loop stops one before the last encoder, so a codec in the final slot is never
            // matched and null is returned.
            for (int i = 0; i < encoders.Length - 1; ++i)
            {
                if (encoders[i].MimeType == mimeType)
                {
                    return encoders[i];
                }
            }
            return null;

        }

        /// <summary>
        /// Encodes the image in the given format and returns the bytes as Base64 text.
        /// </summary>
        public static string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }

        /// <summary>
        /// Throws FormatException if the text is not valid Base64.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream is left open on purpose: GDI+ needs the source stream for the whole
            // lifetime of the returned Image.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            // The second argument asks GDI+ to use the image's embedded colour management
            // information.
            Image image = Image.FromStream(ms, true);
            return image;
        }
    }
}
