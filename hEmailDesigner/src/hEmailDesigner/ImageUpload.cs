namespace hEmailDesigner
{
	#region Using directives

	using System.Collections.Generic;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using System.Threading;
	using System;
	using LormeRa;

	#endregion

	public partial class ImageUpload : Form
    {
		#region Private members
		private FTPSSL ftpSSL;
		private ImageLinkConfig imageLinkConfig;
		private List<FileInfo> files;
		private List<string> imagesLink;
		private bool cancel;
		#endregion

		#region Constructors

		public ImageUpload(ImageLinkConfig imageLinkConfig, List<FileInfo> files, List<string> imagesLink)
        {
            InitializeComponent();

			cancel = false;
			Text = Traduction.Get("Saving");
			cancelButton.Text = Traduction.Get("Cancel");

			this.imageLinkConfig = imageLinkConfig;
			// The serial number and a slash are appended to the upload directory, e.g. "images/"
			// with serial 42 gives "images/42/".
			this.imageLinkConfig.uploadDirectory  = this.imageLinkConfig.uploadDirectory + Convert.ToString(this.imageLinkConfig.serialNumber, CultureInfo.InvariantCulture) + "/";
			this.files = files;
			this.imagesLink = imagesLink;

			// The bar advances once per image shown, so it reaches the maximum after the last
			// file.
			progressBar.Maximum = files.Count;

			Load += ImageUpload_Load;
        }
		#endregion

		#region Private methods
		/// <summary>
		/// occurs when the screen is load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ImageUpload_Load(object sender, EventArgs e)
		{
			// The upload runs on its own thread so the dialog stays responsive. Every control
			// update goes through Invoke and is skipped once the form is gone.
			new Thread(UploadImages).Start();
		}

		/// <summary>
		/// upload the image files in a secure FTP server
		/// </summary>
		private void UploadImages()
		{
			ftpSSL = new FTPSSL(FTPSSL.GetIPAddress(imageLinkConfig.uploadDomain).ToString(), imageLinkConfig.userName, imageLinkConfig.password, imageLinkConfig.isSSL);

			if (this.IsHandleCreated && !this.IsDisposed)
			{
				Invoke((MethodInvoker)(() =>
				{
					progressLabel.Text = Traduction.Get("Saving images") + Traduction.Get("please wait...");
				}));
			}

			/// check if the directory exists, if not create it
			List<string> directories;
			ftpSSL.GetDirectoryList(imageLinkConfig.uploadDirectory, out directories);
			// IsFile returns true only when there are files to upload and the listing holds the
			// directory name.
			if (!IsFile(directories, imageLinkConfig.uploadDirectory))
				ftpSSL.MakeDirectory(imageLinkConfig.uploadDirectory);

			/// get the file count
			string fileCount = files.Count.ToString(CultureInfo.InvariantCulture);

			/// loop each files
			int i = 1;
			foreach (var file in files)
			{
				// Cancel is checked only between files, so the current file is still saved and
				// uploaded.
				if (cancel)
				{
					/// stop
					break;
				}

				/// convert the full name to a unique file name, so same-named images of different folders stay apart
				string uniqueName = Convert.ToString(CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes(file.FullName))), CultureInfo.InvariantCulture);
				string path = Path.Combine (Application.StartupPath, uniqueName + file.Extension);

				//
				//if the name is too long, the saving Jpeg will raise an exception
				//that why it need the try catch
				//and at the end, try to delete the temporary file even it fail
				//
				Bitmap newImage = null;
				try
				{
					/// save the resize image to our temp directory
					using (Bitmap image = new Bitmap(file.FullName))
					{
						/// create a new file
						/// 1920px / 1080px are the maximum file size
						newImage = Dialog_Customization.ImageUtils.ResizeFitIn(image, 1920, 1080);
					}

					/// save the file
					Dialog_Customization.ImageUtils.SaveJpeg(path, newImage, 100);

					/// show the image in the preview
					if (this.IsHandleCreated && !this.IsDisposed)
					{
						Invoke((MethodInvoker)(() =>
						{
							//
							//the error draw a Generic GDI+ add some time wishout any specifie reason, catch by try catch
							//
							try
							{
								previewImage.Image = newImage;
							}
							catch (Exception) {}

							// The counter advances inside the UI update, giving "Image 1 / 3",
							// then "Image 2 / 3", and so on.
							progressLabel.Text = "Image " + (i++).ToString(CultureInfo.InvariantCulture) + " / " + fileCount + " " + Traduction.Get("please wait...");
							if (progressBar.Value < progressBar.Maximum)
								progressBar.Value++;
						}));
					}

					/// save the image to the our directory
					if (!ftpSSL.UploadFile(path, uniqueName + file.Extension, imageLinkConfig.uploadDirectory))
					{
						/// remove the image link to the body HTML
						imagesLink.Remove ("file:///" + file.FullName.Replace('\\', '/').Replace(" ", "%20"));

						/// create a log file
						string path_log = System.IO.Path.GetTempPath() + uniqueName + ".txt";

						/// create the log file
						StreamWriter sw = new StreamWriter(path_log);
						sw.WriteLine(imageLinkConfig.contactName + System.Environment.NewLine + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
						sw.Close();

						/// save the log file
						ftpSSL.UploadFile(path_log, uniqueName + ".txt", imageLinkConfig.uploadDirectory);

						/// delete the log file from the temporary directory
						try
						{
							File.Delete(path_log);
						}
						catch (Exception) {}
					}
				}
				catch (Exception)
				{
					// The image is skipped and its link removed from the body HTML; the finally
					// block cleans up.
					imagesLink.Remove ("file:///" + file.FullName.Replace('\\', '/').Replace(" ", "%20"));
				}
				finally
				{
					/// delete the temporary file
					try
					{
						if (File.Exists(path))
						{
							File.Delete(path);
						}
					}
					catch (Exception) {}

					try
					{
						// newImage is still null when loading or resizing threw, and the empty
						// catch absorbs that.
						newImage.Dispose ();
					}
					catch (Exception) {}
				}
			}

			/// close the form, there is no more file to upload
			if (this.IsHandleCreated && !this.IsDisposed)
			{
				Invoke((MethodInvoker)(() =>
				{
					DialogResult = DialogResult.OK;
					Close();
				}));
			}
		}
		/// <summary>
		/// handle cancel button from the form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancelButton_Click(object sender, EventArgs e)
		{			
			DialogResult = DialogResult.Cancel;
			cancel = true;
		}

		/// <summary>
		/// check if the list contain the file requested
		/// </summary>
		/// <param name="ftpFiles"></param>
		/// <param name="file"></param>
		/// <returns></returns>
		private bool IsFile(List<string> ftpFiles, string file)
		{
			bool isFile = false;
			
			if (null != files && files.Count > 0 && ftpFiles.Contains(file))
				isFile = true;

			return isFile;
		}
		#endregion
	}
}
