/*
 * Lets a tab show the hotel's footer details (address, phone, fax, email) as text boxes that are
 * read and written by field name. The field lookups match on each text box's Name among the direct
 * children of MainGrid, and the Save button hands control back through the callback given at
 * construction.
 */
using LormeRa;
using System;
using System.Windows;
using System.Windows.Controls;

namespace hGuestProfile
{
    /// <summary>
    /// Interaction logic for FooterConfig.xaml
    /// </summary>
    public partial class FooterConfig : UserControl, TabInterface
    {
        private MainWindow.Save saveCallback;

        public FooterConfig()
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();

            // FindResource throws if the key is missing, and "as" leaves Style null if the
            // resource is not a Style.
            Style = FindResource("UserControlStyle") as Style;
        }

        public FooterConfig(MainWindow.Save saveCallback)
            : this()
        {
            this.saveCallback = saveCallback;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            saveCallback();
        }

        /// <summary>
        /// Only direct children of MainGrid are searched, so a text box nested in another panel is
        /// never found. The first text box whose Name equals fieldName wins and its text comes back
        /// trimmed. An unknown name gives an empty string.
        /// </summary>
        public string GetFieldValue(String fieldName)
        {
            foreach (UIElement uiElement in MainGrid.Children)
            {
                TextBox text = uiElement as TextBox;
                if (text != null && text.Name == fieldName) return text.Text.Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Sets the first text box whose Name matches. An unknown name changes nothing and raises
        /// no error.
        /// </summary>
        public void SetFieldValue(String fieldName, String fieldValue)
        {
            foreach (UIElement uiElement in MainGrid.Children)
            {
                TextBox text = uiElement as TextBox;
                if (text != null && text.Name == fieldName)
                {
                    text.Text = fieldValue;
                    break;
                }
            }
        }

        public int GetFieldSortOrder(string fieldName)
        {
            return 0;
        }

        public void SetFieldSortOrder(string fieldName, int sortOrder)
        {
        }

        public void LoadTraduction()
        {
            FooterInformationTitle.Text = Traduction.Get("FooterInformationTitle");
            FooterInformationSubTitle.Text = Traduction.Get("FooterInformationSubTitle");
            HotelAddressText.Text = Traduction.Get("HotelAddressText");
            HotelTelephoneText.Text = Traduction.Get("HotelTelephoneText");
            HotelFaxText.Text = Traduction.Get("HotelFaxText");
            HotelEmailText.Text = Traduction.Get("HotelEmailText");
            SaveButton.Content = Traduction.Get("SAVE");
        }
    }
}
