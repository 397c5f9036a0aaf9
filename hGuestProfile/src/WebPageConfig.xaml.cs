/*
 * Edits up to four HTML bodies, one per language, each in a Windows Forms HTML editor placed in a
 * WindowsFormsHost; the language toggle buttons switch which host is visible. SetFieldValue
 * buffers text in bodyHtml until the control is loaded, and WebPageConfig_Loaded copies the
 * buffered text into the editors and sets their font and colour defaults. GetFieldValue reads
 * straight from the editors, so it needs a load first. Variable buttons, grouped in expanders,
 * build a placeholder string that is pasted into the visible editor through the clipboard and a
 * simulated Ctrl+V. Saving and previewing are handed to callbacks supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using SpiceLogic.WinHTMLEditor.WinForm;

namespace hGuestProfile
{
    public partial class WebPageConfig : UserControl, TabInterface
    {
        /// <summary>
        /// Rebuilt on every Loaded in host order 1 to 4, so index i matches
        /// WinFormsControlHost(i+1) and field "bodyHtml(i+1)". It stays null until the first load,
        /// and WebPageConfig_Loaded uses that to recognise the first load.
        /// </summary>
        private List<WinFormHtmlEditor> htmlEditors;
        /// <summary>
        /// Re-entry guard: Language_CheckedChange sets IsChecked on the toggle buttons, which
        /// raises the same handler again, and while this is false the handler returns at once.
        /// </summary>
        private bool ExecuteEvent;
        private MainWindow.Save saveCallback;
        private MainWindow.OpenPreviewCallback openConfirmationPreviewCallback;
        private const string charset = "iso-8859-1";
        private const int htmlEditorMaxLength = 1000000;
        /// <summary>
        /// Last value passed to SetFieldValue for each slot, with newlines removed; the constructor
        /// adds four empty strings so indexes 0 to 3 are always valid.
        /// </summary>
        private List<string> bodyHtml = new List<string>();
        /// <summary>
        /// Set for a slot when SetFieldValue runs while the control is not loaded, so the next
        /// Loaded pushes bodyHtml into that editor instead of keeping the editor's current text.
        /// </summary>
        private bool[] bodyHtmlPending = new bool[4];

        public WebPageConfig()
        {
            LormeRa.DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            for (int index = 0; index < 4; index++)
                bodyHtml.Add(string.Empty);
            this.Style = this.FindResource("UserControlStyle") as Style;
            this.Loaded += WebPageConfig_Loaded;
            ExecuteEvent = true;
        }

        /// <summary>
        /// One button is shown per dictionary entry, in enumeration order, with the upper-cased
        /// value as its caption; keys are not used. Only four buttons exist, so the dictionary must
        /// hold at most four entries, and buttons past the entry count keep their XAML visibility.
        /// </summary>
        public WebPageConfig(MainWindow.Save saveCallback, MainWindow.OpenPreviewCallback openConfirmationPreviewCallback, Dictionary<string, string> languages)
            : this()
        {
            this.saveCallback = saveCallback;
            this.openConfirmationPreviewCallback = openConfirmationPreviewCallback;
            ToggleButton[] languageButtons = new ToggleButton[] { language1, language2, language3, language4 };
            int index = 0;
            foreach (KeyValuePair<string, string> pair in languages)
            {
                languageButtons[index].Content = pair.Value.ToUpper();
                languageButtons[index].Visibility = Visibility.Visible;
                index++;
            }
        }

        public void WebPageConfig_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for the same control, so the editor list is rebuilt
            // each time while the text of already-loaded editors is kept.
            bool firstLoad = htmlEditors == null;
            htmlEditors = new List<WinFormHtmlEditor>();
            int index = 0;
            foreach (WindowsFormsHost host in new WindowsFormsHost[] { WinFormsControlHost1, WinFormsControlHost2, WinFormsControlHost3, WinFormsControlHost4 })
            {
                WinFormHtmlEditor editor = host.Child as WinFormHtmlEditor;
                editor.Charset = charset;
                editor.DefaultFontFamily = "Segoe UI";
                editor.DefaultFontSizeInPt = "12pt";
                editor.CmbFontSize.SelectedItem = "12pt";
                // Takes text SetFieldValue stored before the first load or while unloaded, and
                // otherwise keeps the editor's own text; slot order follows the host order 1 to 4.
                if (firstLoad || bodyHtmlPending[index])
                    editor.DocumentHtml = bodyHtml[index];
                bodyHtmlPending[index++] = false;
                editor.BtnBold.Checked = true;
                editor.DefaultForeColor = System.Drawing.Color.FromArgb(63, 62, 61);
                ((System.Windows.Forms.ToolStripControlHost)editor.ToolbarItemOverrider.ToolbarItems.FontName).Focus();
                editor.ToolbarItemOverrider.ToolbarItems.FontSize.Focus();
                editor.ToolbarItemOverrider.ToolbarItems.TitleInsert.Focus();
                editor.Focus();
                htmlEditors.Add(editor);
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            saveCallback();
        }

        /// <summary>
        /// Swaps the last character of the header's second TextBlock to match the expander state,
        /// for example "+" becomes "-" on expand and back to "+" on collapse; the sign text must
        /// not be empty, because Remove is called at Length - 1.
        /// </summary>
        private void Expander_ExpandedChanged(object sender, RoutedEventArgs e)
        {
            Expander expander = sender as Expander;
            if (expander == null)
                return;
            Grid header = expander.Header as Grid;
            if (header == null || header.Children.Count <= 1)
                return;
            TextBlock sign = header.Children[1] as TextBlock;
            if (sign != null)
                sign.Text = sign.Text.Remove(sign.Text.Length - 1, 1) + (expander.IsExpanded ? "-" : "+");
        }

        private void WinFormHtmlEditor_HtmlChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the editor of the clicked language and collapses the other three, leaving only
        /// that button checked; a sender that is not one of the four buttons gives index -1 and
        /// changes nothing.
        /// </summary>
        private void Language_CheckedChange(object sender, RoutedEventArgs e)
        {
            if (!ExecuteEvent)
                return;

            ToggleButton[] languageButtons = new ToggleButton[] { language1, language2, language3, language4 };
            WindowsFormsHost[] hosts = new WindowsFormsHost[] { WinFormsControlHost1, WinFormsControlHost2, WinFormsControlHost3, WinFormsControlHost4 };
            int selected = Array.IndexOf(languageButtons, sender);

            // Clicking the button of the language already shown would uncheck it, so it is checked
            // again and the layout stays as it is.
            if (selected >= 0 && hosts[selected].Visibility == Visibility.Visible)
            {
                ((ToggleButton)sender).IsChecked = true;
                return;
            }

            ExecuteEvent = false;
            if (selected >= 0)
            {
                for (int index = 0; index < hosts.Length; index++)
                    hosts[index].Visibility = index == selected ? Visibility.Visible : Visibility.Collapsed;
                for (int index = 0; index < languageButtons.Length; index++)
                    languageButtons[index].IsChecked = index == selected;
            }
            ExecuteEvent = true;
        }

        /// <summary>
        /// Returns the editor of the first visible host in order 1 to 4, or null if none is
        /// visible; it relies on htmlEditors having been filled by WebPageConfig_Loaded.
        /// </summary>
        private WinFormHtmlEditor GetHtmlEditor()
        {
            if (WinFormsControlHost1.Visibility == Visibility.Visible)
                return htmlEditors[0];
            else if (WinFormsControlHost2.Visibility == Visibility.Visible)
                return htmlEditors[1];
            else if (WinFormsControlHost3.Visibility == Visibility.Visible)
                return htmlEditors[2];
            else if (WinFormsControlHost4.Visibility == Visibility.Visible)
                return htmlEditors[3];
            else
                return null;
        }

        /// <summary>
        /// Same selection as GetHtmlEditor but returns the host itself; the two must stay in the
        /// same order so the focused host and editor match.
        /// </summary>
        private WindowsFormsHost GetHtmlEditorHost()
        {
            if (WinFormsControlHost1.Visibility == Visibility.Visible)
                return WinFormsControlHost1;
            else if (WinFormsControlHost2.Visibility == Visibility.Visible)
                return WinFormsControlHost2;
            else if (WinFormsControlHost3.Visibility == Visibility.Visible)
                return WinFormsControlHost3;
            else if (WinFormsControlHost4.Visibility == Visibility.Visible)
                return WinFormsControlHost4;
            else
                return null;
        }

        private void Variable_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            InsertVariable(sender as Button);
        }

        /// <summary>
        /// Flattens the children of each expander's StackPanel under VariableTreeView; other
        /// children are skipped, and the result may hold non-Button elements, which callers filter
        /// by casting.
        /// </summary>
        private List<UIElement> GetVariableButtonsPanel()
        {
            List<UIElement> buttons = new List<UIElement>();
            foreach (UIElement element in VariableTreeView.Children)
            {
                Expander expander = element as Expander;
                if (expander == null)
                    continue;
                StackPanel panel = expander.Content as StackPanel;
                if (panel == null)
                    continue;
                foreach (UIElement child in panel.Children)
                    buttons.Add(child);
            }
            return buttons;
        }

        /// <summary>
        /// Builds "{section-&gt;name}", where section is the text of the expander header's first
        /// TextBlock and name is the button caption without its first character, the "-" that
        /// LoadTraduction prepends. Example: section "Reservation" with caption "-roomNumber" gives
        /// "{Reservation-&gt;roomNumber}". Captions that match one of the four link names, compared
        /// in lower case, also get "{[name]}" appended, for example "{X-&gt;Client profile
        /// link}{[Client profile link]}".
        /// </summary>
        private void InsertVariable(Button variableButton)
        {
            string[] linkVariables = new string[] { "lien pour la fiche client", "lien pour la carte de crédit", "client profile link", "update credit card link" };
            if (variableButton == null || variableButton.Parent == null)
                return;
            FrameworkElement panel = variableButton.Parent as FrameworkElement;
            if (panel == null)
                return;
            Expander expander = panel.Parent as Expander;
            if (expander == null)
                return;
            Grid header = expander.Header as Grid;
            if (header == null || header.Children.Count <= 0)
                return;
            TextBlock sectionText = header.Children[0] as TextBlock;
            if (sectionText == null)
                return;

            string label = variableButton.Content as string;
            string section = sectionText.Text;
            if (label == null || section == null)
                return;

            // Assumes the caption has at least one character.
            string name = label.Substring(1);
            string variable = "{" + section + "->" + name + "}";
            if (Array.IndexOf(linkVariables, name.ToLowerInvariant()) > -1)
                variable += "{[" + name + "]}";

            // Insertion overwrites the user's clipboard, then sends Ctrl+V to whatever holds
            // focus, so the visible host and editor are focused first; a null from
            // GetHtmlEditorHost or GetHtmlEditor, when no host is visible, would fail here.
            Clipboard.SetText(variable);
            GetHtmlEditorHost().Focus();
            Keyboard.Focus(GetHtmlEditorHost());
            GetHtmlEditor().Focus();
            System.Windows.Forms.SendKeys.SendWait("^{v}");
            // Focus is applied again in a queued Input-priority callback, which runs after this
            // handler returns, so the editor keeps focus once the click on the button has
            // finished.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
            {
                GetHtmlEditorHost().Focus();
                Keyboard.Focus(GetHtmlEditorHost());
                GetHtmlEditor().Focus();
            }));
        }

        /// <summary>
        /// The selected variable is remembered only by its background: the clicked button gets the
        /// "Gray" resource colour and every other button becomes Transparent. This also enables the
        /// insert button.
        /// </summary>
        private void Variable_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            foreach (UIElement element in GetVariableButtonsPanel())
            {
                Button button = element as Button;
                if (button != null)
                    button.Background = (object)button == sender ? new SolidColorBrush((Color)this.FindResource("Gray")) : Brushes.Transparent;
            }
            InsertVariableButton.IsEnabled = true;
        }

        /// <summary>
        /// Inserts every button whose background is not the shared Brushes.Transparent instance,
        /// which after Variable_MouseLeftButtonDown is only the highlighted one; the check compares
        /// references.
        /// </summary>
        private void InsertVariable_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement element in GetVariableButtonsPanel())
            {
                Button button = element as Button;
                if (button != null && button.Background != Brushes.Transparent)
                    InsertVariable(button);
            }
        }

        /// <summary>
        /// Field names "bodyHtml1" to "bodyHtml4" map to indexes 0 to 3, for example "bodyHtml3"
        /// becomes "3" and then index 2. The value is read from the live editor with newlines
        /// removed, so WebPageConfig_Loaded must have run.
        /// </summary>
        public string GetFieldValue(string fieldName)
        {
            int index = Convert.ToInt32(fieldName.Substring("bodyHtml".Length), CultureInfo.InvariantCulture) - 1;
            return htmlEditors[index].DocumentHtml.Replace(Environment.NewLine, string.Empty);
        }

        /// <summary>
        /// The stored copy has its newlines removed. When the control is loaded, the editor
        /// receives fieldValue unchanged at once; otherwise the slot is marked pending and the next
        /// Loaded applies the stripped copy.
        /// </summary>
        public void SetFieldValue(string fieldName, string fieldValue)
        {
            int index = Convert.ToInt32(fieldName.Substring("bodyHtml".Length), CultureInfo.InvariantCulture) - 1;
            bodyHtml[index] = fieldValue.Replace(Environment.NewLine, string.Empty);
            if (this.IsLoaded)
            {
                WindowsFormsHost[] hosts = new WindowsFormsHost[] { WinFormsControlHost1, WinFormsControlHost2, WinFormsControlHost3, WinFormsControlHost4 };
                (hosts[index].Child as WinFormHtmlEditor).DocumentHtml = fieldValue;
            }
            else
                bodyHtmlPending[index] = true;
        }

        /// <summary>
        /// Every field reports sort order 0, and SetFieldSortOrder ignores its input.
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
            ConfirmationPageTitle.Text = Traduction.Get("ConfirmationPageTitle");
            remaining.Text = Traduction.Get("remaining");
            InsertVariableButton.Content = Traduction.Get("insertVariable");
            ConfirmationPreviewButton.Content = Traduction.Get("confirmationPagePreview");
            SaveButton.Content = Traduction.Get("SAVE");
            MainContactText.Text = Traduction.Get("MainContactText");
            // Variable captions are given a leading "-", and InsertVariable strips that one
            // character to get the placeholder name, so the two must stay in step.
            salutation.Content = "-" + Traduction.Get("salutation");
            firstName.Content = "-" + Traduction.Get("firstName");
            initial.Content = "-" + Traduction.Get("initial");
            lastName.Content = "-" + Traduction.Get("lastName");
            company.Content = "-" + Traduction.Get("company");
            address.Content = "-" + Traduction.Get("address");
            address2.Content = "-" + Traduction.Get("address2");
            city.Content = "-" + Traduction.Get("city");
            province.Content = "-" + Traduction.Get("province");
            country.Content = "-" + Traduction.Get("country");
            postalCode.Content = "-" + Traduction.Get("postalCode");
            telephone.Content = "-" + Traduction.Get("telephone");
            telephone2.Content = "-" + Traduction.Get("telephone2");
            telephoneExtension.Content = "-" + Traduction.Get("telephoneExtension");
            fax.Content = "-" + Traduction.Get("fax");
            email.Content = "-" + Traduction.Get("email");
            webSite.Content = "-" + Traduction.Get("webSite");
            emailOptIn.Content = "-" + Traduction.Get("emailOptIn");
            sex.Content = "-" + Traduction.Get("sex");
            birthDate.Content = "-" + Traduction.Get("birthDate");
            currency.Content = "-" + Traduction.Get("currency");
            language.Content = "-" + Traduction.Get("language");
            ReservationText.Text = Traduction.Get("ReservationText");
            reservationNumber.Content = "-" + Traduction.Get("reservationNumber");
            checkInDate.Content = "-" + Traduction.Get("checkInDate");
            checkInTime.Content = "-" + Traduction.Get("checkInTime");
            checkOutDate.Content = "-" + Traduction.Get("checkOutDate");
            checkOutTime.Content = "-" + Traduction.Get("checkOutTime");
            nbAdult.Content = "-" + Traduction.Get("nbAdult");
            nbTeen.Content = "-" + Traduction.Get("nbTeen");
            nbChild.Content = "-" + Traduction.Get("nbChild");
            licencePlate1.Content = "-" + Traduction.Get("licencePlate1");
            licencePlate2.Content = "-" + Traduction.Get("licencePlate2");
            licencePlate3.Content = "-" + Traduction.Get("licencePlate3");
            reservationNote.Content = "-" + Traduction.Get("reservationNote");
            roomNumber.Content = "-" + Traduction.Get("roomNumber");
            creditCardLink.Content = "-" + Traduction.Get("UpdateCreditCardLink");
            // The credit card link is disabled unless either flag is set; nothing here re-enables
            // it if the flags change later.
            if (!MainWindow.isMingusUser && !MainWindow.creditCardInterfaceActive)
                creditCardLink.IsEnabled = false;
        }

        private void ConfirmationPreviewButton_Click(object sender, RoutedEventArgs e)
        {
            openConfirmationPreviewCallback(true);
        }
    }
}
