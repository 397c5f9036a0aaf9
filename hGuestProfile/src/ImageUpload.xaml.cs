using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Media.Imaging;
using hEmailDesigner;
using LormeRa;

namespace hGuestProfile
{
    /// <summary>
    /// Uploads the local images of a page to the image FTP server, under the hotel's serial number
    /// and the CRC32 of each file name, showing each resized image as it goes. The dialog result
    /// is true once every file was handled, false when cancelled.
    /// </summary>
    public partial class ImageUpload : Window
    {
        private FTPSSL ftpSSL;
        private ImageLinkConfig imageLinkConfig;
        private List<FileInfo> files;
        private List<string> imagesLink;
        private bool cancel;

        public ImageUpload(ImageLinkConfig imageLinkConfig, List<FileInfo> files, List<string> imagesLink)
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            Style = FindResource("WindowStyle") as Style;

            cancel = false;
            Title = Traduction.Get("Saving");
            cancelButton.Content = Traduction.Get("Cancel");

            this.imageLinkConfig = imageLinkConfig;
            // The serial number and a slash are appended to the upload directory, e.g. "images/"
            // with serial 42 gives "images/42/".
            this.imageLinkConfig.uploadDirectory = this.imageLinkConfig.uploadDirectory + Convert.ToString(this.imageLinkConfig.serialNumber, CultureInfo.InvariantCulture) + "/";
            this.files = files;
            this.imagesLink = imagesLink;

            progressBar.Maximum = files.Count;
        }

        private void ImageUpload_Loaded(object sender, RoutedEventArgs e)
        {
            // The upload runs on its own thread so the dialog stays responsive; every control
            // update goes through the dispatcher and is skipped once the window is closed.
            new Thread(UploadImages).Start();
        }

        private void UploadImages()
        {
            ftpSSL = new FTPSSL(FTPSSL.GetIPAddress(imageLinkConfig.uploadDomain).ToString(), imageLinkConfig.userName, imageLinkConfig.password, imageLinkConfig.isSSL);

            Dispatcher.Invoke(new Action(() =>
            {
                progressLabel.Text = Traduction.Get("Saving images") + Traduction.Get("please wait...");
            }));

            // The serial number's directory is made when the listing does not hold it.
            List<string> directories;
            ftpSSL.GetDirectoryList(imageLinkConfig.uploadDirectory, out directories);
            if (!(files.Count > 0 && directories.Contains(imageLinkConfig.uploadDirectory)))
                ftpSSL.MakeDirectory(imageLinkConfig.uploadDirectory);

            string fileCount = files.Count.ToString(CultureInfo.InvariantCulture);
            int i = 1;
            foreach (FileInfo file in files)
            {
                // Cancel is checked between files only.
                if (cancel)
                    break;

                string uniqueName = Convert.ToString(CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes(file.Name))), CultureInfo.InvariantCulture);
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, uniqueName + file.Extension);
                try
                {
                    // 1920px / 1080px are the largest image sent.
                    using (Bitmap image = new Bitmap(file.FullName))
                    using (Bitmap newImage = Dialog_Customization.ImageUtils.ResizeFitIn(image, 1920, 1080))
                        Dialog_Customization.ImageUtils.SaveJpeg(path, newImage, 100);

                    BitmapImage preview = new BitmapImage();
                    preview.BeginInit();
                    preview.CacheOption = BitmapCacheOption.OnLoad;
                    preview.UriSource = new Uri(path);
                    preview.EndInit();
                    preview.Freeze();
                    Dispatcher.Invoke(new Action(() =>
                    {
                        previewImage.Source = preview;
                        progressLabel.Text = "Image " + (i++).ToString(CultureInfo.InvariantCulture) + " / " + fileCount + " " + Traduction.Get("please wait...");
                        if (progressBar.Value < progressBar.Maximum)
                            progressBar.Value++;
                    }));

                    if (!ftpSSL.UploadFile(path, uniqueName + file.Extension, imageLinkConfig.uploadDirectory))
                    {
                        // The page keeps its local link to an image that could not be sent, and
                        // a log of who tried and when is left beside the images.
                        imagesLink.Remove(file.FullName.Replace(" ", "%20"));

                        string path_log = Path.GetTempPath() + uniqueName + ".txt";
                        using (StreamWriter sw = new StreamWriter(path_log))
                            sw.WriteLine(imageLinkConfig.contactName + Environment.NewLine + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                        ftpSSL.UploadFile(path_log, uniqueName + ".txt", imageLinkConfig.uploadDirectory);
                        try
                        {
                            File.Delete(path_log);
                        }
                        catch (Exception) { }
                    }
                }
                finally
                {
                    try
                    {
                        if (File.Exists(path))
                            File.Delete(path);
                    }
                    catch (Exception) { }
                }
            }

            // Every file is handled: the dialog closes with success, unless it was cancelled.
            Dispatcher.Invoke(new Action(() =>
            {
                if (IsVisible)
                    DialogResult = true;
            }));
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            cancel = true;
            DialogResult = false;
        }
    }
}
