/*
 * Provides a settings window that exposes a few named values (a user picked from the contact list,
 * a URL, a transaction type, two check boxes and a key text) through string-keyed get and set
 * calls, so a caller can save and restore them without touching the controls. The constructor
 * fills the user combo from the contacts. The transaction-type combo is filled only when
 * PopulatePaymentLinkTransactionTypeComboBox is called, and that must happen before SetFieldValue
 * can restore that field. Booleans travel as "True" or "False", and the user travels as the
 * contact code in text form. Closing the window hides it unless Stop is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using Belsatra;
using System.Globalization;
using LormeRa;

namespace hGuestProfile
{
    public partial class MingusWindow : Window, TabInterface
    {

        /// <summary>
        /// While false, Window_Closing turns a close into a hide, so the window can be shown again
        /// with its values kept.
        /// </summary>
        public bool Stop { get; set; }
        private bool ExecuteEvent = true;

        /// <summary>
        /// List order matters: combo item i is built from contacts[i], and SetFieldValue relies on
        /// that to select the user by index.
        /// </summary>
        private List<CONTACT> contacts;
        private MainWindow.Save saveCallback;

        public MingusWindow(MainWindow.Save saveCallback, List<CONTACT> contacts) 
        {
            LormeRa.DesignTimeResourceLoader.LoadResources4DesignTime(this);

            InitializeComponent();
            Style = FindResource("WindowStyle") as Style;
            this.saveCallback = saveCallback;
            this.contacts     = contacts;
            PopulateUserComboBox();
        }

        /// <summary>
        /// Each item's Name carries the contact code after "user_", for example code 42 gives
        /// "user_42", which GetFieldValue splits back apart.
        /// </summary>
        private void PopulateUserComboBox()
        {
            foreach (CONTACT c in contacts)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Content      = c.FIRST_NAME.Trim() + " " + c.LAST_NAME.Trim();
               item.Name         = "user_" + c.CONTACT_CODE.ToString();
                UserCombo.Items.Add(item);
            }
        }

        /// <summary>
        /// Adds one item per enum value; the item Name is the enum name that GetFieldValue returns
        /// and SetFieldValue matches, while Content is only the translated caption.
        /// </summary>
        public void PopulatePaymentLinkTransactionTypeComboBox()
        {
            foreach (PaymentLinkTransactionType type in (PaymentLinkTransactionType[])Enum.GetValues(typeof(PaymentLinkTransactionType)))
            {
                ComboBoxItem item = new ComboBoxItem() { Content = Traduction.Get(type.ToString()), Name = type.ToString() };
                PaymentLinkTransactionType.Items.Add(item);
            }
        }

        /// <summary>
        /// Unless Stop is true, the close is cancelled and the window is hidden instead.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (!Stop)
            {
                Visibility = System.Windows.Visibility.Hidden;
                e.Cancel = true;
            }

        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A field name matching no branch returns an empty string.
        /// </summary>
        public string GetFieldValue(string fieldName)
        {

            if (fieldName == "userCode")
            {
                ComboBoxItem itemSelected = UserCombo.SelectedItem as ComboBoxItem;
                // The code is the text after the first underscore, so "user_42" yields "42"; with
                // nothing selected the result is "-1".
                if (itemSelected != null) return itemSelected.Name.Substring(itemSelected.Name.IndexOf("_") + 1);
                else return "-1";
            }

            else if (fieldName == "url")
            {
                return UrlTextBox.Text.Trim();
            }
            else if (fieldName == "PaymentLinkTransactionType")
            {
                // With no transaction type selected, an empty string is returned.
                ComboBoxItem itemSelected = (ComboBoxItem)PaymentLinkTransactionType.SelectedItem;
                return itemSelected != null ? itemSelected.Name : string.Empty;
            }

            else if (fieldName == "PaymentLinkUseBase64")
            {
                // A null IsChecked is reported as "False".
                return (PaymentLinkUseBase64.IsChecked == true ? "True" : "False");
            }
            else if (fieldName == "SurlServiceApiKey")
            {
                return SurlServiceApiKey.Text.Trim();
            }
            else if (fieldName == "UseLegalConditionTerm")
            {
                return (UseLegalConditionTerm.IsChecked == true ? "True" : "False");
            }

            return string.Empty;
        }

        /// <summary>
        /// A field name matching no branch is ignored.
        /// </summary>
        public void SetFieldValue(string fieldName, string fieldValue)
        {

            if (fieldName == "userCode")
            {
                // Text that is not an integer throws here; "-1", as returned for no selection,
                // parses and selects nothing unless a contact has that code.
                int userCode = Convert.ToInt32(fieldValue, CultureInfo.InvariantCulture);

                for (int i = 0; i < contacts.Count; i++)
                {
                    CONTACT contact = contacts[i];

                    // The first contact with a matching code wins, and no match leaves the current
                    // selection unchanged.
                    if (contact.CONTACT_CODE == userCode)
                    {
                        UserCombo.SelectedIndex = i;
                        break;
                    }
                }
            }
            else if (fieldName == "url")
            {
                UrlTextBox.Text = fieldValue;
            }
            else if (fieldName == "PaymentLinkTransactionType")
            {
                // This finds nothing to select unless the combo was filled first; an unmatched
                // value leaves the selection as it was.
                foreach (ComboBoxItem item in PaymentLinkTransactionType.Items)
                {
                    if (item.Name == fieldValue) item.IsSelected = true;

                }
            }

            else if (fieldName == "PaymentLinkUseBase64")
            {
                // The comparison is exact, so "true" or any other text unchecks the box.
                PaymentLinkUseBase64.IsChecked = (fieldValue == "True");
            }
            else if (fieldName == "UseLegalConditionTerm")
            {
                UseLegalConditionTerm.IsChecked =(fieldValue == "True");
            }
            else if (fieldName == "SurlServiceApiKey")
            {
                SurlServiceApiKey.Text = fieldValue;
            }
        }

        /// <summary>
        /// Every field reports sort order 0 in this window, and SetFieldSortOrder accepts a value
        /// but keeps nothing.
        /// </summary>
        public int GetFieldSortOrder(string fieldName)
        {
            return 0;
        }

        public void SetFieldSortOrder(string fieldName, int sortOrder)
        {
		}

        /// <summary>
        /// The constructor does not call this, so the captions stay at their XAML values until a
        /// caller invokes it.
        /// </summary>
        public void LoadTraduction()
        {
            Title = Traduction.Get("MingusConfigTitle");

            UserLabel.Text                    = Traduction.Get("UserLabel");
            PaymentLinkUseBase64.Content      = Traduction.Get("PaymentLinkUseBase64");
            SurlServiceApiKeyText.Text        = Traduction.Get("SurlServiceApiKey");
            UseLegalConditionTerm.Content     = Traduction.Get("UseLegalConditionTerm");
            PaymentLinkTransactionTypeText.Text = Traduction.Get("PaymentLinkTransactionTypeText");
            CloseButton.Content               = Traduction.Get("CloseButton");

        }

        private void CheckBox_CheckedChange(object sender, RoutedEventArgs e)
        {
            if (ExecuteEvent)
            {
                FrameworkElement element = sender as FrameworkElement;
                if (element != null)
                {
                    if (element.Name == "UseLegalConditionTerm")
                    {
                        CheckBox cb = element as CheckBox;
                        if (cb.IsChecked == false)
                        {
                        }
                    }
                }
            }
        }
    }
}
