/*
 * Provides a WPF control with four hosted WinForms HTML editors, one per language, plus a payment
 * redirection URL field. Four toggle buttons pick a language, and the click handler shows only
 * that language's editor host. Values set through the tab interface before the control loads wait
 * in bodyHtml and are applied in the Loaded handler, which also sets up each editor and builds
 * htmlEditors, so GetFieldValue and the variable insertion need Loaded to have run. Variable
 * buttons build a placeholder, put it on the clipboard and paste it into the visible editor with a
 * simulated Ctrl+V.
 */
using System;
using System.Windows;
using LormeRa;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Threading;
using System.Globalization;
using SpiceLogic.WinHTMLEditor.WinForm;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace hGuestProfile
{
    /// <summary>
    /// WebPageConfig
    /// </summary>
    public partial class WebPageParametersConfig : UserControl, TabInterface
    {
        /// <summary>
        /// Four pending-HTML slots, one per editor host; null means nothing is waiting. Each slot
        /// starts non-null, so Loaded assigns it to its editor even if SetFieldValue never ran.
        /// </summary>
        List<string> bodyHtml = new List<string>();
        /// <summary>
        /// Built in the Loaded handler with indexes 0 to 3 matching WinFormsControlHost1 to 4; it
        /// is null until then, so GetFieldValue and GetHtmlEditor cannot run before Loaded.
        /// </summary>
        List<SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor> htmlEditors;
        /// <summary>
        /// Guards Language_CheckedChange, whose own IsChecked assignments raise the same handler
        /// again; it is false while the handler updates the buttons.
        /// </summary>
        private bool ExecuteEvent;
        /// <summary>
        /// Null when the parameterless constructor is used, so SaveButton_Click needs the
        /// constructor that takes the callbacks.
        /// </summary>
        private MainWindow.Save saveCallback;
        private MainWindow.OpenPreviewCallback openConfirmationPreviewCallback;
        private const string charset = "iso-8859-1";
        private const int htmlEditorMaxLength = 1000000;

        public WebPageParametersConfig()
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);

            InitializeComponent();

            // One slot per editor host; a field number n uses slot n - 1.
            for (int i = 0; i < 4; i++)
                bodyHtml.Add(string.Empty);

            this.Style = this.FindResource("UserControlStyle") as Style;

            this.Loaded += new RoutedEventHandler(WebPageConfig_Loaded);
            this.ExecuteEvent = true;
        }

        /// <summary>
        /// Buttons are labelled in the dictionary's enumeration order with the upper-cased values,
        /// and keys are not used; three entries make language1 to language3 visible, and more than
        /// four would index past the array and throw.
        /// </summary>
        public WebPageParametersConfig(MainWindow.Save saveCallback, MainWindow.OpenPreviewCallback openConfirmationPreviewCallback, Dictionary<string, string> languages)
            : this()
        {
            this.saveCallback = saveCallback;
            this.openConfirmationPreviewCallback = openConfirmationPreviewCallback;

            ToggleButton[] buttonLangArray = { language1, language2, language3, language4 };

            int i = 0;
            foreach (KeyValuePair<string, string> language in languages)
            {
                buttonLangArray[i].Content = language.Value.ToUpper();
                buttonLangArray[i].Visibility = Visibility.Visible;
                i++;
            }
        }

        /// <summary>
        /// Runs on each Loaded event and builds a new editor list each time, in host order, so list
        /// index and host number minus one stay aligned.
        /// </summary>
        public void WebPageConfig_Loaded(object sender, RoutedEventArgs e)
        {
            this.htmlEditors = new List<WinFormHtmlEditor>();
            int i = 0;
            foreach (var host in new System.Windows.Forms.Integration.WindowsFormsHost[] { this.WinFormsControlHost1, this.WinFormsControlHost2, this.WinFormsControlHost3, this.WinFormsControlHost4 })
            {
                // The host child must be a WinFormHtmlEditor, otherwise the cast yields null and
                // the next line throws.
                WinFormHtmlEditor editor = host.Child as WinFormHtmlEditor;
                editor.Charset = charset;
                editor.DefaultFontFamily = "Segoe UI";
                editor.DefaultFontSizeInPt = "12pt";
                editor.CmbFontSize.SelectedItem = "12pt";
                // This applies any value that SetFieldValue stored while the control was not loaded.
                // An applied slot is cleared, so a later Loaded keeps the editor's current content.
                if (bodyHtml[i] != null)
                    editor.DocumentHtml = bodyHtml[i];
                bodyHtml[i++] = null;
                editor.BtnBold.Checked = true;
                editor.DefaultForeColor = System.Drawing.Color.FromArgb(63, 62, 61);  // grey

                ((System.Windows.Forms.ToolStripControlHost)editor.ToolbarItemOverrider.ToolbarItems.FontName).Focus();
                editor.ToolbarItemOverrider.ToolbarItems.FontSize.Focus();
                editor.ToolbarItemOverrider.ToolbarItems.TitleInsert.Focus();

                // Focus goes to the editor last, after the toolbar items, so the editor is the one
                // left holding it.
                editor.Focus();

                this.htmlEditors.Add(editor);
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            saveCallback();
        }


        /// <summary>
        /// Swaps the last character of the header's second TextBlock for '-' when expanded or '+'
        /// when collapsed, so "Rooms +" becomes "Rooms -"; the text needs at least one character
        /// for the Remove call to work.
        /// </summary>
        private void Expander_ExpandedChanged(object sender, RoutedEventArgs e)
        {
            Expander expander = sender as Expander;
            if (expander != null)
            {
                Grid headerGrid = expander.Header as Grid;
                if (headerGrid != null && headerGrid.Children.Count > 1)
                {
                    TextBlock textBlock = headerGrid.Children[1] as TextBlock;
                    if (textBlock != null)
                        textBlock.Text = textBlock.Text.Remove(textBlock.Text.Length - 1, 1) + (expander.IsExpanded ? '-' : '+');
                }
            }
        }

        private void WinFormHtmlEditor_HtmlChanged(object sender, EventArgs e)
        {
            WinFormHtmlEditor editor = sender as WinFormHtmlEditor;
        }

        /// <summary>
        /// Keeps exactly one language active once the user has clicked a button.
        /// </summary>
        private void Language_CheckedChange(object sender, RoutedEventArgs e)
        {
            if (!this.ExecuteEvent)
                return;

            // Clicking the button of the language already shown forces it back to checked and
            // stops, so a second click cannot uncheck it and leave no editor chosen.
            if (sender == this.language1 && this.WinFormsControlHost1.Visibility == Visibility.Visible ||
                sender == this.language2 && this.WinFormsControlHost2.Visibility == Visibility.Visible ||
                sender == this.language3 && this.WinFormsControlHost3.Visibility == Visibility.Visible ||
                sender == this.language4 && this.WinFormsControlHost4.Visibility == Visibility.Visible)
            {
                ((ToggleButton)sender).IsChecked = true;
                return;
            }

            // Turned off before the IsChecked assignments below, which re-enter this handler, and
            // turned back on at the end.
            this.ExecuteEvent = false;

            // Each branch shows only the sender's host and checks only its button; the other hosts
            // are Hidden, which keeps their layout space.
            if (sender == this.language1)
            {
                this.WinFormsControlHost1.Visibility = Visibility.Visible;
                this.WinFormsControlHost2.Visibility = Visibility.Hidden;
                this.WinFormsControlHost3.Visibility = Visibility.Hidden;
                this.WinFormsControlHost4.Visibility = Visibility.Hidden;
                this.language1.IsChecked = true;
                this.language2.IsChecked = false;
                this.language3.IsChecked = false;
                this.language4.IsChecked = false;
            }
            else if (sender == this.language2)
            {
                this.WinFormsControlHost1.Visibility = Visibility.Hidden;
                this.WinFormsControlHost2.Visibility = Visibility.Visible;
                this.WinFormsControlHost3.Visibility = Visibility.Hidden;
                this.WinFormsControlHost4.Visibility = Visibility.Hidden;
                this.language1.IsChecked = false;
                this.language2.IsChecked = true;
                this.language3.IsChecked = false;
                this.language4.IsChecked = false;
            }
            else if (sender == this.language3)
            {
                this.WinFormsControlHost1.Visibility = Visibility.Hidden;
                this.WinFormsControlHost2.Visibility = Visibility.Hidden;
                this.WinFormsControlHost3.Visibility = Visibility.Visible;
                this.WinFormsControlHost4.Visibility = Visibility.Hidden;
                this.language1.IsChecked = false;
                this.language2.IsChecked = false;
                this.language3.IsChecked = true;
                this.language4.IsChecked = false;
            }
            else if (sender == this.language4)
            {
                this.WinFormsControlHost1.Visibility = Visibility.Hidden;
                this.WinFormsControlHost2.Visibility = Visibility.Hidden;
                this.WinFormsControlHost3.Visibility = Visibility.Hidden;
                this.WinFormsControlHost4.Visibility = Visibility.Visible;
                this.language1.IsChecked = false;
                this.language2.IsChecked = false;
                this.language3.IsChecked = false;
                this.language4.IsChecked = true;
            }

            this.ExecuteEvent = true;
        }

        /// <summary>
        /// Checks hosts 1 to 4 in order and returns the editor of the first visible one, or null
        /// when none is visible.
        /// </summary>
        private WinFormHtmlEditor GetHtmlEditor()
        {
            if (this.WinFormsControlHost1.Visibility == Visibility.Visible)
                return this.htmlEditors[0];
            else if (this.WinFormsControlHost2.Visibility == Visibility.Visible)
                return this.htmlEditors[1];
            else if (this.WinFormsControlHost3.Visibility == Visibility.Visible)
                return this.htmlEditors[2];
            else if (this.WinFormsControlHost4.Visibility == Visibility.Visible)
                return this.htmlEditors[3];
            else
                return null;
        }

        /// <summary>
        /// Same order and null case as GetHtmlEditor, but returns the host itself.
        /// </summary>
        private System.Windows.Forms.Integration.WindowsFormsHost GetHtmlEditorHost()
        {
            if (this.WinFormsControlHost1.Visibility == Visibility.Visible)
                return this.WinFormsControlHost1;
            else if (this.WinFormsControlHost2.Visibility == Visibility.Visible)
                return this.WinFormsControlHost2;
            else if (this.WinFormsControlHost3.Visibility == Visibility.Visible)
                return this.WinFormsControlHost3;
            else if (this.WinFormsControlHost4.Visibility == Visibility.Visible)
                return this.WinFormsControlHost4;
            else
                return null;
        }

        private void Variable_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.InsertVariable(sender as Button);
        }

        /// <summary>
        /// Walks from the button to its parent panel, then to that panel's Expander, then to the
        /// first TextBlock of the Expander's header Grid, whose text is used as the table name; any
        /// missing link along the way ends the method without effect.
        /// </summary>
        private void InsertVariable(Button variableButton)
        {
            if (variableButton != null && variableButton.Parent != null)
            {
                FrameworkElement variableStackPanel = variableButton.Parent as FrameworkElement;
                if (variableStackPanel != null)
                {
                    Expander variableExpander = variableStackPanel.Parent as Expander;
                    if (variableExpander != null)
                    {
                        Grid variableHeaderGrid = variableExpander.Header as Grid;
                        if (variableHeaderGrid != null &&
                            variableHeaderGrid.Children.Count > 0)
                        {
                            TextBlock variableTitle = variableHeaderGrid.Children[0] as TextBlock;
                            if (variableTitle != null)
                            {
                                string variable = variableButton.Content as string;
                                string variableTable = variableTitle.Text;

                                if (variable != null && variableTable != null)
                                {
                                    // Drops the button text's first character; content "_Name"
                                    // under a header titled "Guest" gives "{Guest->Name}". Empty
                                    // content would make Substring(1) throw.
                                    variable = '{' + variableTable + "->" + variable.Substring(1) + '}';
                                    // Replaces whatever the user had on the clipboard.
                                    System.Windows.Clipboard.SetText(variable);                                   

                                    // Focus is moved to the visible host on the WPF side and then
                                    // to its WinForms editor, because SendWait delivers the Ctrl+V
                                    // keystroke to whichever control has focus; if no host is
                                    // visible these calls hit a null reference.
                                    this.GetHtmlEditorHost().Focus();
                                    Keyboard.Focus(this.GetHtmlEditorHost());
                                    this.GetHtmlEditor().Focus();
                                    System.Windows.Forms.SendKeys.SendWait("^{v}");

                                    // Queued at Input priority so the focus is set again after the
                                    // paste keystroke has been processed.
                                    this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                                    {
                                        this.GetHtmlEditorHost().Focus();

                                        Keyboard.Focus(this.GetHtmlEditorHost());
                                        this.GetHtmlEditor().Focus();
                                    }));
                                }
                            }
                        }
                    }
                }
            }
        }

        #region TabInterface Members
        /// <summary>
        /// "bodyHtml2" reads htmlEditors[1]; the value comes from the live editor rather than the
        /// bodyHtml buffer, with line breaks removed. A name that is neither the URL field nor
        /// "bodyHtml" followed by 1 to 4 throws in the conversion or the indexing.
        /// </summary>
        public string GetFieldValue(string fieldName)
        {
            if (fieldName == "PaymentLinkRedirectionUrl")
            {
                return PaymentLinkRedirectionUrl.Text;
            }
            else
                return htmlEditors[Convert.ToInt32(fieldName.Substring("bodyHtml".Length), CultureInfo.InvariantCulture) - 1].DocumentHtml.Replace(Environment.NewLine, string.Empty);
        }

        /// <summary>
        /// Uses the same name-to-slot mapping as GetFieldValue.
        /// </summary>
        public void SetFieldValue(string fieldName, string fieldValue)
        {
            if (fieldName == "PaymentLinkRedirectionUrl")
            {
                PaymentLinkRedirectionUrl.Text = fieldValue;
            }
            else
            {
                // Field names "bodyHtml1" to "bodyHtml4" map to slots 0 to 3; for example
                // "bodyHtml3" gives 3 - 1 = 2. The value is kept here, with line breaks
                // stripped, so it can be applied when the editors are set up in
                // WebPageConfig_Loaded.
                bodyHtml[Convert.ToInt32(fieldName.Substring("bodyHtml".Length), CultureInfo.InvariantCulture) - 1] = fieldValue.Replace(Environment.NewLine, string.Empty);
                // Before Loaded the editor list is not built yet, so the value only goes to
                // bodyHtml. After Loaded it is pushed straight into the matching hosted editor
                // and the slot is cleared, so a later Loaded does not apply it again.
                if (this.IsLoaded)
                {
                    ((new System.Windows.Forms.Integration.WindowsFormsHost[] { this.WinFormsControlHost1, this.WinFormsControlHost2, this.WinFormsControlHost3, this.WinFormsControlHost4 })[Convert.ToInt32(fieldName.Substring("bodyHtml".Length), CultureInfo.InvariantCulture) - 1].Child as WinFormHtmlEditor).DocumentHtml = fieldValue;
                    bodyHtml[Convert.ToInt32(fieldName.Substring("bodyHtml".Length), CultureInfo.InvariantCulture) - 1] = null;
                }
            }
        }

        /// <summary>
        /// Sort order is fixed at 0 for every field; SetFieldSortOrder below ignores its arguments.
        /// </summary>
        public int GetFieldSortOrder(string fieldName)
        {
            return 0;
        }

        public void SetFieldSortOrder(string fieldName, int sortOrder)
        {
        }

        /// <summary>
        /// Fills the label and button texts from Traduction using fixed keys.
        /// </summary>
        public void LoadTraduction()
        {
            this.PaymentLinkRedirectionUrlText.Text = Traduction.Get("PaymentLinkRedirectionUrlText");
            this.legalConditions.Text = Traduction.Get("LegalConditions");
            SaveButton.Content = Traduction.Get("SAVE");
        }
        #endregion

        /// <summary>
        /// Passes true to the preview callback; like saveCallback, it is only set by the
        /// constructor that takes the callbacks.
        /// </summary>
        private void ConfirmationPreviewButton_Click(object sender, RoutedEventArgs e)
        {
            openConfirmationPreviewCallback(true);
        }
    }
}
