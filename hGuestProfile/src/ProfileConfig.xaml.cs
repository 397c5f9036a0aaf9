/*
 * Provides the tab for profile branding: a business logo, a header logo and a title colour, each
 * shown in a live preview. The two Modify buttons share one file-dialog handler, which keeps the
 * full path in a public field and only the file name in the visible text box. GetFieldValue and
 * SetFieldValue translate the fixed names "logo", "logoHeader" and "titleColor" to and from these
 * controls, with the colour stored as an HTML string. Colour changes from ColorPalette repaint the
 * preview titles and line with one shared brush.
 */
using LormeRa;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using System.IO;

namespace hGuestProfile
{
    /// <summary>
    /// Interaction logic for ProfileConfig.xaml
    /// </summary>
    public partial class ProfileConfig : UserControl, TabInterface
    {
        private MainWindow.Save saveCallback;

        /// <summary>
        /// Full paths are set only when the user picks a file in this session. Until then they stay
        /// empty, while the text boxes may still hold saved names.
        /// </summary>
        public string logoPath = string.Empty;
        public string logoHeaderPath = string.Empty;

        public ProfileConfig()
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();

            Style = FindResource("UserControlStyle") as Style;
        }

        public ProfileConfig(MainWindow.Save saveCallback, int _hotelNo)
            : this()
        {
            this.saveCallback = saveCallback;

            ColorPalette.SetHotelNo(_hotelNo);
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            saveCallback();
        }

        public void SetLogoPath(string logoPath)
        {
            // Any failure is swallowed and the previous preview stays. This includes a relative
            // path, which the Uri constructor rejects, and an unreadable image.
            try
            {
                LogoPreview.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(logoPath));
            }
            catch { }
        }

        public void SetLogoHeaderPath(string logoHeaderPath)
        {
            try
            {
                LogoHeaderPreview.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(logoHeaderPath));
            }
            catch { }
        }

        private void ModifyLogo_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image files (*.jpg, *.jpeg, *.gif) | *.jpg; *.jpeg; *.gif";
            openFileDialog.Title = "Select an image file";
            // ShowDialog returns bool?, so comparing with true treats both cancel and null as no
            // choice.
            if (openFileDialog.ShowDialog() == true)
            {
                if (sender == ModifyLogo)
                {
                    logo.Text = Path.GetFileName(openFileDialog.FileName);
                    logoPath = openFileDialog.FileName;

                    // Goes through SetLogoPath, so an image that fails to decode leaves the
                    // previous preview.
                    SetLogoPath(logoPath);
                }
                else if (sender == ModifyHeaderLogo)
                {
                    logoHeader.Text = Path.GetFileName(openFileDialog.FileName);
                    logoHeaderPath = openFileDialog.FileName;

                    SetLogoHeaderPath(logoHeaderPath);
                }
            }
        }

        public string GetFieldValue(String fieldName)
        {
            // Returns only the file name shown in the text box, not the full path held in
            // logoPath.
            if (fieldName == "logo")
            {
                return logo.Text;
            }
            else if (fieldName == "logoHeader")
            {
                return logoHeader.Text;
            }
            else if (fieldName == "titleColor")
            {
                Color color = ColorPalette.GetSelectedColor();
                // Rebuilding the colour from R, G and B gives an unnamed opaque colour, so ToHtml
                // returns the "#RRGGBB" form; red 255,0,0 gives "#FF0000". Alpha is dropped.
                return System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(color.R, color.G, color.B));
            }

            return string.Empty;
        }

        public void SetFieldValue(String fieldName, String fieldValue)
        {
            if (fieldName == "logo")
            {
                logo.Text = fieldValue;
            }
            else if (fieldName == "logoHeader")
            {
                logoHeader.Text = fieldValue;
            }
            else if (fieldName == "titleColor")
            {
                // FromHtml throws on text it cannot parse, and nothing here catches it. The colour
                // goes back in fully opaque through FromRgb.
                System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml(fieldValue);
                ColorPalette.SetSelectedColors(Color.FromRgb(color.R, color.G, color.B));
            }
        }

        /// <summary>
        /// Every field of this tab reports sort order 0.
        /// </summary>
        public int GetFieldSortOrder(string fieldName)
        {
            return 0;
        }

        public void SetFieldSortOrder(string fieldName, int sortOrder)
        {
        }

        public void LoadTraduction()
        {
            PersonalizeProfileTitle.Text = Traduction.Get("PersonalizeProfileTitle");
            PersonalizeProfileSubTitle.Text = Traduction.Get("PersonalizeProfileSubTitle");
            BusinessLogoText.Text = Traduction.Get("BusinessLogoText");
            HeaderLogoText.Text = Traduction.Get("HeaderLogoText");
            BusinessLogoFilenameText.Text = Traduction.Get("FilenameText");
            HeaderLogoFilenameText.Text = Traduction.Get("FilenameText");
            SelectTitleColorText.Text = Traduction.Get("SelectTitleColorText");
            ModifyLogo.Content = Traduction.Get("ModifyTitle");
            ModifyHeaderLogo.Content = Traduction.Get("ModifyTitle");
            Title1Preview.Text = Traduction.Get("BonjourTitle");
            Title2Preview.Text = Traduction.Get("NameExampleTitle");
            WebPagePreviewText.Text = Traduction.Get("WebPagePreviewText");
            FillProfileTitle.Text = Traduction.Get("FillProfileTitle");
            SaveButton.Content = Traduction.Get("SAVE");

            // Passes the current language on to the palette after the tab's own texts are
            // translated.
            ColorPalette.SetLanguage(Traduction.language);
        }

        private void ColorPalette_ColorChanged(object sender, RoutedEventArgs e)
        {
            // A single brush is shared so both preview titles and the logo line always show the
            // same colour.
            SolidColorBrush selectedBrush = new SolidColorBrush(ColorPalette.GetSelectedColor());
            Title1Preview.Foreground = selectedBrush;
            Title2Preview.Foreground = selectedBrush;
            LineLogo.Stroke = selectedBrush;
        }
    }
}
