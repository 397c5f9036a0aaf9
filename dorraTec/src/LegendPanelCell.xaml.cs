/*
 * Shows a small horizontal strip of reservation-rule badges inside a grid row cell, and keeps a
 * list of the legend items it has been given. SetLegend merges incoming LegendItem objects into
 * that list. It then turns each rule's applied state into a badge that is created or removed on
 * demand; the panel holding the badges exists only while at least one rule is applied. Whether the
 * web and min/max-stay badges appear depends on whether the enclosing row belongs to a rate
 * interface, which is looked up through the visual tree. GetDisplayValue flattens the visible
 * badge letters into one padded text line, and clicks on badges open a rules wizard dialog or hand
 * the row and the list to the main window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Traitement;

namespace dorraTec
{
    /// <summary>
    /// Built entirely in code. Each badge field doubles as a presence flag: a null field means that
    /// badge is not on screen, and a non-null one means it is a child of MainPanel.
    /// </summary>
    public sealed class LegendPanelCell : UserControl
    {
        #region Fields

        /// <summary>
        /// Horizontal StackPanel used as the control's Content while at least one rule is applied,
        /// and null otherwise. Every Create* method adds to its Children, so it must exist before
        /// any badge is built.
        /// </summary>
        private StackPanel MainPanel;

        /// <summary>
        /// Border badges, each null while its rule is not shown; SetCloseRate, SetCloseArrival and
        /// SetNightsRequired test them to choose between create, remove or no change.
        /// </summary>
        private Border CloseRateLegend;
        private Border CloseArrivalLegend;
        private Border NightsRequiredLegend;

        /// <summary>
        /// Letter blocks inside the badges above. GetDisplayValue reads their Text and Visibility,
        /// and they are cleared together with their Border.
        /// </summary>
        private TextBlock CloseRateLegendText;
        private TextBlock CloseArrivalLegendText;
        private TextBlock NightsRequiredLegendText;

        /// <summary>
        /// Shared container for both stay-limit rules: MinLosRate builds it without a max line, and
        /// MinMaxLos (rate interface only) builds it with one. SetMinMaxText collapses it when
        /// neither value differs from its no-limit default.
        /// </summary>
        private StackPanel MinMaxLosLegend;
        /// <summary>
        /// Label block of the stay-limit badge, underlined in min-only mode and framed by a Border
        /// in min/max mode.
        /// </summary>
        private TextBlock stayLimitText;
        private TextBlock MinLosText;
        /// <summary>
        /// Created only when the stay-limit badge is built in min/max mode; reads of it are guarded
        /// by a null check or an isMax test.
        /// </summary>
        private TextBlock MaxLosText;

        /// <summary>
        /// Web closure badges, created only while the row counts as a rate interface.
        /// </summary>
        private Border CloseArrivalWebLegend;
        private Border CloseDepartureWebLegend;

        private TextBlock CloseArrivalWebLegendText;
        private TextBlock CloseDepartureWebLegendText;

        /// <summary>
        /// Accumulated legend items for this cell. SetLegend adds rules not yet present and updates
        /// existing entries in place, so an entry is never removed, only switched off through
        /// isRuleApplied.
        /// </summary>
        private List<LegendItem> legend = new List<LegendItem>();

        #endregion

        #region Constructor

        /// <summary>
        /// Starts empty: no panel and no badges exist until SetLegend finds an applied rule.
        /// </summary>
        public LegendPanelCell()
        {
            SetUserControlProperties();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Retourne la chaine de caractère affiché, correspondant aux règle appliquée.
        /// </summary>
        /// <param name="padding"></param>
        /// <returns></returns>
        public string GetDisplayValue(int padding)
        {
            // Builds the text in a fixed order (close rate, close arrival, nights, stay limits,
            // web arrival, web departure) that does not follow the badges' on-screen order. An
            // absent badge contributes nothing because its field is null.
            string displayValue = string.Empty;

            // Each visible letter is followed by one space; the last space is trimmed below.
            if (CloseRateLegendText != null && CloseRateLegendText.Visibility == Visibility.Visible)
                displayValue += CloseRateLegendText.Text + " ";

            if (CloseArrivalLegendText != null && CloseArrivalLegendText.Visibility == Visibility.Visible)
                displayValue += CloseArrivalLegendText.Text + " ";

            if (NightsRequiredLegendText != null && NightsRequiredLegendText.Visibility == Visibility.Visible)
                displayValue += NightsRequiredLegendText.Text + " ";

            // The stay-limit part appears only when its badge is visible (SetMinMaxText collapses
            // it when no limit is set) and its label has text.
            if (MinMaxLosLegend != null && MinMaxLosLegend.Visibility == Visibility.Visible
                && stayLimitText != null && !string.IsNullOrWhiteSpace(stayLimitText.Text) && stayLimitText.Visibility == Visibility.Visible)
            {
                displayValue += stayLimitText.Text;

                // Max is written before the slash and min after it. With max 7 and min 2 this
                // appends the label, then "7/2 ". In min-only mode MaxLosText is null, which gives
                // the label, then "/2 ".
                if(MaxLosText != null && !string.IsNullOrWhiteSpace(MaxLosText.Text) && MaxLosText.Visibility == Visibility.Visible)
                    displayValue += MaxLosText.Text;

                // The slash is written even when one side is empty, so a max-only limit of 7 ends
                // as the label, then "7/ ".
                displayValue += "/";

                if (MinLosText != null && !string.IsNullOrWhiteSpace(MinLosText.Text) && MinLosText.Visibility == Visibility.Visible)
                    displayValue += MinLosText.Text;
                displayValue += " ";
            }

            if (CloseArrivalWebLegendText != null && CloseArrivalWebLegendText.Visibility == Visibility.Visible)
                displayValue += CloseArrivalWebLegendText.Text + " ";

            if (CloseDepartureWebLegendText != null && CloseDepartureWebLegendText.Visibility == Visibility.Visible)
                displayValue += CloseDepartureWebLegendText.Text + " ";

            //Si la liste n'est pas vide on retire le dernier séparateur " " et on ajoute le padding et un caractère non valides (FarEastCharacter pour que le scale prenne en compte les caractères asa...
            if (displayValue.Length > 0)
            {
                // Drops the trailing space, pads on the right to the caller's width, then appends
                // the fixed suffix ending in a newline. Example: "A N " with padding 6 becomes "A
                // N" plus three spaces before the suffix, and a padding shorter than the text
                // leaves it unpadded. When nothing is visible the empty string is returned without
                // the suffix.
                displayValue = displayValue.Substring(0, displayValue.Length - 1).PadRight(padding) + "\u202F\u009D\n";  //caractère FarEast pour que le scale prenne en compte les caractères asa...
            }

            return displayValue;
        }

        /// <summary>
        /// Retourne le nb total de legend
        /// </summary>
        /// <returns></returns>
        public int GetLegendCount()
        {
            // The count covers every rule ever passed to SetLegend for this cell, including rules
            // now switched off.
            return legend.Count;
        }

        /// <summary>
        /// Retourne les valeurs min et max de la rule passée en paramètres si elle est applicable.
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public void GetMinMax(Constant.ReservationRule rule, out double min, out double max)
        {
            // The defaults 1 and 0 are the no-limit values: SetMinMaxText shows an empty min for 1
            // and an empty max for 0, and hides the badge when both keep their defaults. They are
            // returned when no applied item for the rule carries a first value.
            min = 1;
            max = 0;
            foreach(LegendItem li in legend)
            {
                // The first applied item for the rule that has a first value decides the result.
                // An item with Value1 but no Value2 sets min and leaves max at 0.
                if (li.rule == rule && li.isRuleApplied && li.GetValue1().HasValue)
                {
                    min = li.GetValue1().Value;
                    if (li.GetValue2().HasValue)
                        max = li.GetValue2().Value;
                    return;
                }
            }
        }

        /// <summary>
        /// Retourne si la rule passée en paramètres est applicable.
        /// </summary>
        /// <param name="rule"></param>
        public bool IsReservationRule(Constant.ReservationRule rule)
        {
            // True as soon as one stored item for the rule is applied; a rule never passed to
            // SetLegend reads as false.
            foreach (LegendItem li in legend)
                if (li.rule == rule && li.isRuleApplied)
                    return true;
            return false;
        }

        /// <summary>
        /// Retourne vrai si au moins une des rules est applicable.
        /// </summary>
        /// <returns></returns>
        public bool IsRulesApplied()
        {
            // Drives SetLegend's creation and removal of MainPanel: true when any stored item,
            // whatever its rule, is applied.
            foreach(LegendItem li in legend)
                if (li.isRuleApplied)
                    return true;
            return false;
        }

        /// <summary>
        /// Permet de mettre à jour l'aspect de la legend
        /// </summary>
        /// <param name="legendItems"></param>
        public void SetLegend(List<LegendItem> legendItems)
        {
            // méthode déclarative :
            // membrane rules
            // MinMaxLOS
            // close arrival (web)
            // close departure (web)

            #region hérite toutes les legendes indépendantes du taux (affiche uniquement en mode ligne)

            bool isRateInterface = false;
            // The rate-interface flag comes from the level-3 header record of the enclosing row.
            // If no RowCell or header is found, the flag stays false, and the web and min/max
            // rules are treated as outside a rate interface.
            RowCell rc = Util.FindVisualParent<RowCell>(this);
            if (rc != null)
            {
                IL3HeaderCell l3 = rc.GetL3Header();
                if (l3 != null)
                    isRateInterface = Traitement.Configuration.IsInterfaceRate(l3.GetRRRecordNo());
            }

            // Merge step: incoming rules not yet stored are added, and rules already stored have
            // their state and values copied onto the stored entry, so stored objects persist
            // between calls.
            foreach (LegendItem li in legendItems)
            {
                if (!ContainsReservationRule(li.rule))
                {
                    //Ajoute tous les legendes s'il sont dans un mode ligne (ou toutes, sauf identifiée Web) s'il ne sont pas en mode interface-taux
                    if (isRateInterface || (li.rule != Constant.ReservationRule.MinMaxLos && li.rule != Constant.ReservationRule.CloseArrivalWeb && li.rule != Constant.ReservationRule.CloseDepartureWeb))
                    {
                        // Outside a rate interface, MinMaxLos, CloseArrivalWeb and
                        // CloseDepartureWeb are skipped when first seen; a later call made while
                        // the row counts as a rate interface can still add them.
                        legend.Add(li);
                    }
                }
                else
                {
                    // Update unless the applied state matches and, for MinLosRate, Value1 also
                    // matches and, for MinMaxLos in a rate interface, both values match. For the
                    // two web rules in a rate interface the inner test is always false, so they
                    // are always refreshed. Example: a stored MinLosRate with Value1 3 and an
                    // incoming one with 4 and the same state triggers an update.
                    for (int x = 0; x < legend.Count; x++)
                    {
                        //Règle déjà dans la liste, mais avec un état ou des valeurs différentes
                        if ((legend[x].rule == li.rule)
                            && !(legend[x].isRuleApplied == li.isRuleApplied
                            && (!(li.rule == Constant.ReservationRule.MinLosRate) || (legend[x].GetValue1() == li.GetValue1()))
                            && (!(isRateInterface && li.rule == Constant.ReservationRule.MinMaxLos) || ((legend[x].GetValue1() == li.GetValue1()) && (legend[x].GetValue2() == li.GetValue2())))
                            && (!(isRateInterface && li.rule == Constant.ReservationRule.CloseArrivalWeb))
                            && (!(isRateInterface && li.rule == Constant.ReservationRule.CloseDepartureWeb))))
                        {
                            // The applied state is always copied. Values are copied only for
                            // MinLosRate, and for MinMaxLos in a rate interface, so other rules
                            // keep the values they were first stored with.
                            legend[x].isRuleApplied = li.isRuleApplied;
                            
                            if (li.rule == Constant.ReservationRule.MinLosRate)
                            {
                                legend[x].SetValue1(li.GetValue1());
                            }
                            else if (isRateInterface && li.rule == Constant.ReservationRule.MinMaxLos)
                            {
                                legend[x].SetValue1(li.GetValue1());
                                legend[x].SetValue2(li.GetValue2());
                            }
                        }
                    }
                }
            }
            #endregion

            // Built before the Set* calls because each Create* method adds to MainPanel.Children.
            // When no rule is applied, every Set* call below receives false and so never needs a
            // missing panel.
            if (IsRulesApplied() && MainPanel == null)
                CreateMainPanel();

            // MinLosRate feeds the stay-limit badge in min-only mode (isMax false), so its max
            // value is passed along but not displayed.
            GetMinMax(Constant.ReservationRule.MinLosRate, out double minRate, out double maxRate);
            SetCloseArrival(IsReservationRule(Constant.ReservationRule.CloseArrival));
            SetNightsRequired(IsReservationRule(Constant.ReservationRule.RequiredNights));
            // This first call may create, refresh or remove the shared stay-limit badge; in a rate
            // interface the MinMaxLos call below can then take it over.
            SetMinMaxLosLegend(IsReservationRule(Constant.ReservationRule.MinLosRate), false, minRate, maxRate);

            // Close rate is set after the others, but its badge is inserted at index 0, so it
            // still shows leftmost.
            SetCloseRate(IsReservationRule(Constant.ReservationRule.CloseRate));

            // Read unconditionally; these values are used only inside the rate-interface branch.
            GetMinMax(Constant.ReservationRule.MinMaxLos, out double minLossRef, out double maxLossRef);

            if (isRateInterface)
            {
                SetCloseArrivalWeb(IsReservationRule(Constant.ReservationRule.CloseArrivalWeb));
                SetCloseDepartureWeb(IsReservationRule(Constant.ReservationRule.CloseDepartureWeb));
                // MinMaxLos takes over the shared badge when it is applied, or when MinLosRate is
                // not applied (the call then removes any leftover badge). If only MinLosRate is
                // applied, the min-only badge from the first call is kept. An existing badge is
                // not rebuilt here, only its text refreshed, so a max line appears only if one was
                // built.
                if (IsReservationRule(Constant.ReservationRule.MinMaxLos) || !IsReservationRule(Constant.ReservationRule.MinLosRate))
                    SetMinMaxLosLegend(IsReservationRule(Constant.ReservationRule.MinMaxLos), true, minLossRef, maxLossRef);
            }

            // Once no stored rule is applied, the panel is dropped; the Set* calls above have
            // already removed the badges of the rules they handled.
            if (!IsRulesApplied() && MainPanel != null)
                RemoveMainPanel();
        }

        /// <summary>
        /// Retourne vrai si le la reservation rule passée en paramètre est contenue dans un des items de la legend déjà.
        /// </summary>
        /// <param name="rule"></param>
        /// <returns></returns>
        private bool ContainsReservationRule(Constant.ReservationRule rule)
        {
            // Matches by rule only, ignoring applied state, so a switched-off entry still counts
            // as present and is updated rather than added again.
            foreach(LegendItem li in legend)
                if (li.rule == rule)
                    return true;
            return false;
        }

        private void CreateCloseArrivalLegend()
        {
            CloseArrivalLegend = new Border();
            CloseArrivalLegend.Background = YieldBrushes.obj().reservationRulesBackground;
            CloseArrivalLegend.ToolTip = Traduction.get("CloseArrivalTooltip");
            // The tunnelling Preview event opens the rules wizard before bubbling handlers further
            // up see the click, and it does not mark the event handled.
            CloseArrivalLegend.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(CloseArrivalLegend_PreviewMouseLeftButtonDown);
            CloseArrivalLegend.Cursor = System.Windows.Input.Cursors.Hand;

            CloseArrivalLegend.Width = 12.5; CloseArrivalLegend.Height = 12;
            CloseArrivalLegend.Margin = new Thickness(2);
            // Only a bottom line is drawn on this badge; the web close-arrival badge instead draws
            // a full one-unit frame in its own rule colour.
            CloseArrivalLegend.BorderThickness = new Thickness(0, 0, 0, 1);
            CloseArrivalLegend.SnapsToDevicePixels = true; CloseArrivalLegend.Focusable = false; CloseArrivalLegend.FocusVisualStyle = null;
            // Border and letter colours both come from the per-rule colour table, so each badge
            // shows a single colour for its rule.
            CloseArrivalLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseArrival]);

            CloseArrivalLegendText = new TextBlock();
            CloseArrivalLegendText.Text = "A";
            CloseArrivalLegendText.Margin = new Thickness(1, 0, 0, 0);
            CloseArrivalLegendText.FontSize = 10;
            CloseArrivalLegendText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            CloseArrivalLegendText.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            CloseArrivalLegendText.FontWeight = FontWeights.Bold;
            CloseArrivalLegendText.SnapsToDevicePixels = true;
            CloseArrivalLegendText.Focusable = false; CloseArrivalLegendText.FocusVisualStyle = null;
            CloseArrivalLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseArrival]);

            CloseArrivalLegend.Child = CloseArrivalLegendText;
            MainPanel.Children.Add(CloseArrivalLegend);
        }

        private void CreateCloseArrivalWebLegend()
        {
            CloseArrivalWebLegend = new Border();
            CloseArrivalWebLegend.Background = YieldBrushes.obj().reservationRulesBackground;
            CloseArrivalWebLegend.ToolTip = Traduction.get("CloseArrivalTooltip");
            // Web badges route clicks to the main window's control for this row instead of the
            // rules wizard, and reuse the non-web close-arrival tooltip key.
            CloseArrivalWebLegend.MouseLeftButtonDown += new MouseButtonEventHandler(MainPanel_MouseLeftButtonDown);
            CloseArrivalWebLegend.Width = 12.5; CloseArrivalWebLegend.Height = 12;
            CloseArrivalWebLegend.Margin = new Thickness(2);
            CloseArrivalWebLegend.BorderThickness = new Thickness(1);
            CloseArrivalWebLegend.SnapsToDevicePixels = true; CloseArrivalWebLegend.Focusable = false; CloseArrivalWebLegend.FocusVisualStyle = null;
            CloseArrivalWebLegend.Cursor = System.Windows.Input.Cursors.Hand;
            CloseArrivalWebLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseArrivalWeb]);

            CloseArrivalWebLegendText = new TextBlock();
            CloseArrivalWebLegendText.Text = "A";
            CloseArrivalWebLegendText.Margin = new Thickness(1, 0, 0, 0);
            CloseArrivalWebLegendText.FontSize = 10;
            CloseArrivalWebLegendText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            CloseArrivalWebLegendText.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            CloseArrivalWebLegendText.FontWeight = FontWeights.Bold;
            CloseArrivalWebLegendText.SnapsToDevicePixels = true;
            CloseArrivalWebLegendText.Focusable = false; CloseArrivalWebLegendText.FocusVisualStyle = null;
            CloseArrivalWebLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseArrivalWeb]);

            CloseArrivalWebLegend.Child = CloseArrivalWebLegendText;
            MainPanel.Children.Add(CloseArrivalWebLegend);
        }

        private void CreateCloseDepartureWebLegend()
        {
            CloseDepartureWebLegend = new Border();
            CloseDepartureWebLegend.Background = YieldBrushes.obj().reservationRulesBackground;
            // Uses the close-departure tooltip key; this control has no non-web close-departure
            // badge.
            CloseDepartureWebLegend.ToolTip = Traduction.get("CloseDepartureTooltip");
            CloseDepartureWebLegend.MouseLeftButtonDown += new MouseButtonEventHandler(MainPanel_MouseLeftButtonDown);
            CloseDepartureWebLegend.Width = 12.5; CloseDepartureWebLegend.Height = 12;
            CloseDepartureWebLegend.Margin = new Thickness(2);
            CloseDepartureWebLegend.BorderThickness = new Thickness(1);
            CloseDepartureWebLegend.SnapsToDevicePixels = true; CloseDepartureWebLegend.Focusable = false; CloseDepartureWebLegend.FocusVisualStyle = null;
            CloseDepartureWebLegend.Cursor = System.Windows.Input.Cursors.Hand;
            CloseDepartureWebLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseDepartureWeb]);

            CloseDepartureWebLegendText = new TextBlock();
            CloseDepartureWebLegendText.Text = "D";
            CloseDepartureWebLegendText.Margin = new Thickness(1, 0, 0, 0);
            CloseDepartureWebLegendText.FontSize = 10;
            CloseDepartureWebLegendText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            CloseDepartureWebLegendText.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            CloseDepartureWebLegendText.FontWeight = FontWeights.Bold;
            CloseDepartureWebLegendText.SnapsToDevicePixels = true;
            CloseDepartureWebLegendText.Focusable = false; CloseDepartureWebLegendText.FocusVisualStyle = null;
            CloseDepartureWebLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseDepartureWeb]);

            CloseDepartureWebLegend.Child = CloseDepartureWebLegendText;
            MainPanel.Children.Add(CloseDepartureWebLegend);
        }

        private void CreateCloseRateLegend()
        {
            CloseRateLegend = new Border();
            CloseRateLegend.Background = YieldBrushes.obj().reservationRulesBackground;
            // The close-rate tooltip and letter both come from translation keys, unlike the fixed
            // letters of the other badges.
            CloseRateLegend.ToolTip = Traduction.get("CloseRateLabel");
            CloseRateLegend.Width = 12.5; CloseRateLegend.Height = 12;
            CloseRateLegend.Margin = new Thickness(2);
            CloseRateLegend.BorderThickness = new Thickness(1);
            // Clicking opens the main window's control for this row, the same path as the web
            // badges.
            CloseRateLegend.MouseLeftButtonDown += new MouseButtonEventHandler(MainPanel_MouseLeftButtonDown);
            CloseRateLegend.SnapsToDevicePixels = true; CloseRateLegend.Focusable = false; CloseRateLegend.FocusVisualStyle = null;
            CloseRateLegend.Cursor = System.Windows.Input.Cursors.Hand;
            CloseRateLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseRate]);

            CloseRateLegendText = new TextBlock();
            CloseRateLegendText.Text = Traduction.get("CloseRateLegendText");
            CloseRateLegendText.Margin = new Thickness(2, 0, 0, 0);
            CloseRateLegendText.FontSize = 10;
            CloseRateLegendText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            CloseRateLegendText.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            CloseRateLegendText.FontWeight = FontWeights.Bold;
            CloseRateLegendText.SnapsToDevicePixels = true;
            CloseRateLegendText.Focusable = false; CloseRateLegendText.FocusVisualStyle = null;
            CloseRateLegendText.Cursor = System.Windows.Input.Cursors.Hand;
            CloseRateLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.CloseRate]);

            CloseRateLegend.Child = CloseRateLegendText;
            // Insert at 0 rather than Add keeps close rate leftmost, whatever badges were created
            // before it.
            MainPanel.Children.Insert(0, CloseRateLegend);
        }

        private void CreateMainPanel()
        {
            MainPanel = new StackPanel();
            MainPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
            // Move events over the panel are marked handled so they stop bubbling to the elements
            // beneath.
            MainPanel.MouseMove += new MouseEventHandler(MainPanel_MouseMove);
            MainPanel.SnapsToDevicePixels = true; MainPanel.Focusable = false; MainPanel.FocusVisualStyle = null;

            // Setting the panel as Content is what makes the badges visible; RemoveMainPanel sets
            // Content back to null.
            this.Content = MainPanel;
        }

        private void CreateMinMaxLosLegend(bool isMax, double min, double max)
        {
            MinMaxLosLegend = new StackPanel();
            MinMaxLosLegend.Background = YieldBrushes.obj().reservationRulesBackground;

            // In min/max mode a click goes to the main window's row control; in min-only mode it
            // opens the rules wizard for MinLosRate.
            if (isMax)
                MinMaxLosLegend.MouseLeftButtonDown += new MouseButtonEventHandler(MainPanel_MouseLeftButtonDown);
            else
                MinMaxLosLegend.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(MinLosRateLegend_PreviewMouseLeftButtonDown);
            
            MinMaxLosLegend.Height = 12; MinMaxLosLegend.Cursor = System.Windows.Input.Cursors.Hand; MinMaxLosLegend.Margin = new Thickness(2);
            MinMaxLosLegend.SnapsToDevicePixels = true; MinMaxLosLegend.Focusable = false; MinMaxLosLegend.FocusVisualStyle = null;
            MinMaxLosLegend.Orientation = System.Windows.Controls.Orientation.Horizontal;

            stayLimitText = new TextBlock();
            stayLimitText.Text = Traduction.get("MinMaxLosLegendText");
            stayLimitText.Margin = new Thickness(2, 0, 1, 0);
            stayLimitText.FontSize = 10;
            stayLimitText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            stayLimitText.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            stayLimitText.FontWeight = FontWeights.Bold;
            stayLimitText.SnapsToDevicePixels = true;
            stayLimitText.Focusable = false; stayLimitText.FocusVisualStyle = null;
            stayLimitText.Cursor = System.Windows.Input.Cursors.Hand;
            stayLimitText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.MinMaxLos]);
            
            if(!isMax)
            {
                // Exception : on affiche en underline les min/max taux
                stayLimitText.TextDecorations.Add(TextDecorations.Underline);
                MinMaxLosLegend.Children.Add(stayLimitText);
            }
            else
            {
                // Pour les interfaces-taux, le cadre de bordure est plus explicites
                Border br = new Border();
                br.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.MinMaxLos]);
                br.BorderThickness = new Thickness(1);
                br.Margin = new Thickness(0, 0, 2, 0);
                br.Child = stayLimitText;
                MinMaxLosLegend.Children.Add(br);
            }
            // Vertical stack (StackPanel's default orientation) that places the max number above
            // the min number within the 12-unit height. Negative top margins on the 7-point texts
            // pull them up so both fit.
            StackPanel minMaxStack = new StackPanel();
            minMaxStack.Height = 12;
            minMaxStack.Margin = new Thickness(0, 0, 2, 0);
            MinMaxLosLegend.Children.Add(minMaxStack);

            if (isMax)
            {
                MaxLosText = new TextBlock();
                MaxLosText.FontFamily = new FontFamily("Segoe UI");
                RenderOptions.SetEdgeMode(MaxLosText, EdgeMode.Aliased);
                MaxLosText.Opacity = 0.90;
                RenderOptions.SetClearTypeHint(MaxLosText, ClearTypeHint.Auto);
                MaxLosText.FontSize = 7;
                MaxLosText.Margin = new Thickness(0, -3, 0, 0);
                MaxLosText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                MaxLosText.FontWeight = FontWeights.Bold;
                MaxLosText.SnapsToDevicePixels = true;
                MaxLosText.Focusable = false; MaxLosText.FocusVisualStyle = null;
                MaxLosText.Cursor = System.Windows.Input.Cursors.Hand;
                MaxLosText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.MinMaxLos]);
                minMaxStack.Children.Add(MaxLosText);
            }

            MinLosText = new TextBlock();
            MinLosText.FontFamily = new FontFamily("Segoe UI");
            RenderOptions.SetEdgeMode(MinLosText, EdgeMode.Aliased);
            RenderOptions.SetClearTypeHint(MinLosText, ClearTypeHint.Auto);
            MinLosText.Opacity = 0.90;
            // With a max line above it, min is pulled up 4 units; when alone it is pushed down 3
            // units so the single number sits lower beside the label.
            if(isMax)
                MinLosText.Margin = new Thickness(0, -4, 0, 0);
            else
                MinLosText.Margin = new Thickness(0, 3, 0, 0);
            MinLosText.FontSize = 7;
            MinLosText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            MinLosText.FontWeight = FontWeights.Bold;
            MinLosText.SnapsToDevicePixels = true;
            MinLosText.Focusable = false; MinLosText.FocusVisualStyle = null;
            MinLosText.Cursor = System.Windows.Input.Cursors.Hand;
            MinLosText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.MinMaxLos]);
            // Texts and visibility are filled in before the badge joins the panel, so a badge
            // whose values are both at their defaults is added already collapsed.
            SetMinMaxText(isMax, min, max);
            minMaxStack.Children.Add(MinLosText);

            MainPanel.Children.Add(MinMaxLosLegend);
        }

        private void CreateNightsRequiredLegend()
        {
            NightsRequiredLegend = new Border();
            NightsRequiredLegend.Background = YieldBrushes.obj().reservationRulesBackground;
            NightsRequiredLegend.ToolTip = Traduction.get("RequiredNightTooltip");
            // Like close arrival, the nights badge opens the rules wizard, here for
            // RequiredNights.
            NightsRequiredLegend.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(NightsRequiredLegend_PreviewMouseLeftButtonDown);
            NightsRequiredLegend.Cursor = System.Windows.Input.Cursors.Hand;

            NightsRequiredLegend.Width = 12.5; NightsRequiredLegend.Height = 12;
            NightsRequiredLegend.Margin = new Thickness(2);
            NightsRequiredLegend.BorderThickness = new Thickness(0, 0, 0, 1);
            NightsRequiredLegend.SnapsToDevicePixels = true; NightsRequiredLegend.Focusable = false; NightsRequiredLegend.FocusVisualStyle = null;
            NightsRequiredLegend.BorderBrush = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.RequiredNights]);

            NightsRequiredLegendText = new TextBlock();
            NightsRequiredLegendText.Text = "N";
            NightsRequiredLegendText.Margin = new Thickness(1, 0, 0, 0);
            NightsRequiredLegendText.FontSize = 10;
            NightsRequiredLegendText.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            NightsRequiredLegendText.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            NightsRequiredLegendText.FontWeight = FontWeights.Bold;
            NightsRequiredLegendText.SnapsToDevicePixels = true;
            NightsRequiredLegendText.Focusable = false; NightsRequiredLegendText.FocusVisualStyle = null;
            NightsRequiredLegendText.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.RequiredNights]);

            NightsRequiredLegend.Child = NightsRequiredLegendText;
            MainPanel.Children.Add(NightsRequiredLegend);
        }

        private void RemoveCloseRateLegend()
        {
            // Removing the Border also takes its letter block off screen. Both fields are cleared
            // so the matching Set* method recreates the badge next time.
            MainPanel.Children.Remove(CloseRateLegend);
            CloseRateLegend = null; CloseRateLegendText = null;
        }

        private void RemoveCloseArrivalLegend()
        {
            MainPanel.Children.Remove(CloseArrivalLegend);
            CloseArrivalLegend = null; CloseArrivalLegendText = null;
        }

        private void RemoveCloseArrivalWebLegend()
        {
            MainPanel.Children.Remove(CloseArrivalWebLegend);
            CloseArrivalWebLegend = null; CloseArrivalWebLegendText = null;
        }

        private void RemoveCloseDepartureWebLegend()
        {
            MainPanel.Children.Remove(CloseDepartureWebLegend);
            CloseDepartureWebLegend = null; CloseDepartureWebLegendText = null;
        }

        private void RemoveMainPanel()
        {
            // Only the close-arrival and close-rate badges are removed here. When called from
            // SetLegend, SetCloseArrival(false) and SetCloseRate(false) have already cleared both,
            // so these checks find null.
            if (CloseArrivalLegend != null)
                RemoveCloseArrivalLegend();
            if (CloseRateLegend != null)
                RemoveCloseRateLegend();

            // Clearing Content and MainPanel lets the next applied rule rebuild the panel through
            // CreateMainPanel.
            this.Content = null;
            MainPanel = null;
        }

        private void RemoveMinMaxLosLegend(bool isMax)
        {
            MainPanel.Children.Remove(MinMaxLosLegend);
            MinMaxLosLegend = null; MinLosText = null;
            // MaxLosText is cleared only when the caller passes min/max mode; a removal in
            // min-only mode leaves it as it was.
            if(isMax)
                MaxLosText = null;
        }

        private void RemoveNightsRequiredLegend()
        {
            MainPanel.Children.Remove(NightsRequiredLegend);
            NightsRequiredLegend = null; NightsRequiredLegendText = null;
        }

        private void SetCloseArrival(bool isCloseArrival)
        {
            // Creates or removes only on a state change, so repeated SetLegend calls with the same
            // state leave the existing badge alone. The other Set* badge methods below follow the
            // same pattern.
            if (isCloseArrival)
            {
                if (CloseArrivalLegend == null)
                    CreateCloseArrivalLegend();
            }
            else
            {
                if (CloseArrivalLegend != null)
                    RemoveCloseArrivalLegend();
            }
        }

        private void SetCloseArrivalWeb(bool isCloseArrival)
        {
            if (isCloseArrival)
            {
                if (CloseArrivalWebLegend == null)
                    CreateCloseArrivalWebLegend();
            }
            else
            {
                if (CloseArrivalWebLegend != null)
                    RemoveCloseArrivalWebLegend();
            }
        }

        private void SetCloseDepartureWeb(bool isCloseDeparture)
        {
            if (isCloseDeparture)
            {
                if (CloseDepartureWebLegend == null)
                    CreateCloseDepartureWebLegend();
            }
            else
            {
                if (CloseDepartureWebLegend != null)
                    RemoveCloseDepartureWebLegend();
            }
        }

        private void SetCloseRate(bool isCloseRate)
        {
            if (isCloseRate)
            {
                if (CloseRateLegend == null)
                    CreateCloseRateLegend();
            }
            else
            {
                if (CloseRateLegend != null)
                    RemoveCloseRateLegend();
            }
        }

        private void SetMinMaxLosLegend(bool isMinMax, bool isMax, double min, double max)
        {
            if (isMinMax)
            {
                // Only creation decides the mode: isMax picks whether a max line is built.
                if (MinMaxLosLegend == null)
                {
                    CreateMinMaxLosLegend(isMax, min, max);
                }
                else
                {
                    // An existing badge keeps its layout; the max value is shown only if the badge
                    // already has a max line, whatever isMax says.
                    SetMinMaxText(isMax && MaxLosText != null, min, max);
                }
            }
            else
            {
                // Removal passes isMax on, so a removal requested in min-only mode does not clear
                // MaxLosText.
                if (MinMaxLosLegend != null)
                    RemoveMinMaxLosLegend(isMax);
            }
        }

        private void SetMinMaxText(bool isMax, double min, double max)
        {
            // Visible when min differs from 1, or when max matters and differs from 0. Examples:
            // min 1 with max 0 collapses; min 3 in min-only mode shows "3"; min 1 with max 7 in
            // min/max mode shows "7" above an empty min.
            if (min != 1 || (isMax && max != 0))
            {
                // Values are converted by Convert.ToInt32, which rounds halves to even, so 2.5
                // shows as "2" and 3.5 as "4".
                if (min == 1)
                    MinLosText.Text = "";
                else
                    MinLosText.Text = Convert.ToInt32(min).ToString();

                if (isMax)
                {
                    if (max == 0)
                        MaxLosText.Text = "";
                    else
                        MaxLosText.Text = Convert.ToInt32(max).ToString();
                }
                MinMaxLosLegend.Visibility = Visibility.Visible;
            }
            else
            {
                // When collapsed, the texts keep whatever they held, and GetDisplayValue skips the
                // badge because of this Visibility.
                MinMaxLosLegend.Visibility = Visibility.Collapsed;
            }

            // Tooltip lists the max line first, then the min line, separated by CRLF. Example: max
            // 7 and min 2 give the translated MaxLosLabel text and " 7", a line break, then the
            // translated MinLosLabel text and " 2".
            if (!string.IsNullOrWhiteSpace(MinLosText.Text))
            {
                // Reset to empty first so the appends below start from nothing; the
                // ToolTip?.ToString() reads then add no text.
                MinMaxLosLegend.ToolTip = "";
                if (isMax && !string.IsNullOrWhiteSpace(MaxLosText.Text))
                    MinMaxLosLegend.ToolTip = Traduction.get("MaxLosLabel") + " " + MaxLosText.Text + MinMaxLosLegend.ToolTip?.ToString() + "\r\n";
                MinMaxLosLegend.ToolTip = MinMaxLosLegend.ToolTip?.ToString() + Traduction.get("MinLosLabel") + " " + MinLosText.Text;
            }
            else if (isMax && !string.IsNullOrWhiteSpace(MaxLosText.Text))
            {
                // Max-only case, for example min 1 and max 7: the tooltip holds just the max line.
                MinMaxLosLegend.ToolTip = Traduction.get("MaxLosLabel") + " " + MaxLosText.Text;
            }
            else
            {
                // With no value to show, the badge gets no tooltip at all.
                MinMaxLosLegend.ToolTip = null;
            }
        }

        private void SetNightsRequired(bool isNightsRequired)
        {
            if (isNightsRequired)
            {
                if (NightsRequiredLegend == null)
                    CreateNightsRequiredLegend();
            }
            else
            {
                if (NightsRequiredLegend != null)
                    RemoveNightsRequiredLegend();
            }
        }

        private void SetUserControlProperties()
        {
            // Left and top alignment keep the control at its content size in the cell's top-left
            // corner rather than stretched across it.
            this.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            this.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            this.SnapsToDevicePixels = true; this.Focusable = false; this.FocusVisualStyle = null;
            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(UserControl_IsEnabledChanged);
        }

        #endregion

        #region EventHandler

        private void CloseArrivalLegend_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Targets the wizard at this row alone: an empty level-1 header list and a one-item
            // level-2 list holding the enclosing row's header. Assumes the control sits inside a
            // RowCell.
            List<IL2HeaderCell> l2HeaderCellList = new List<IL2HeaderCell>();
            RowCell rowCell = Util.FindVisualParent<RowCell>(this);
            l2HeaderCellList.Add(rowCell.l2HeaderCell);

            // PointToScreen returns the control's top-left corner in device pixels, which needs
            // the control to be connected to a presentation source.
            Point layoutPos = this.PointToScreen(new Point(0, 0));
            PresentationSource source = PresentationSource.FromVisual(this);
            // TransformFromDevice converts device pixels to device-independent units, so the
            // wizard is placed at the badge's corner on high-DPI screens too.
            Point deviceLayoutPos = source.CompositionTarget.TransformFromDevice.Transform(layoutPos);

            RulesWizard rulesWizard = new RulesWizard(Constant.ReservationRule.CloseArrival, Util.FindVisualParent<RateGrid>(this), new List<IL1HeaderCell>(), l2HeaderCellList, deviceLayoutPos.X, deviceLayoutPos.Y);
            rulesWizard.Owner = Application.Current.MainWindow;
            // ShowDialog blocks until the wizard closes, with the main window as its owner.
            rulesWizard.ShowDialog();
        }

        private void MainPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Shared by the close-rate, web and min/max badges. It passes the enclosing row and
            // the whole stored legend list, switched-off entries included, to the main window.
            RowCell rowcell = Util.FindVisualParent<RowCell>(this);
            MainWindow wd = Util.FindVisualParent<MainWindow>(this);
            wd.ShowControl(rowcell, legend);
            // Marking the click handled stops it bubbling past this control.
            e.Handled = true;
        }

        private void MainPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Stops mouse moves over the badges from reaching handlers further up the tree that do
            // not ask for handled events.
            e.Handled = true;
        }

        private void MinLosRateLegend_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Same flow as the close-arrival handler, opening the wizard on MinLosRate; it is
            // wired only to stay-limit badges built in min-only mode.
            List<IL2HeaderCell> l2HeaderCellList = new List<IL2HeaderCell>();
            RowCell rowCell = Util.FindVisualParent<RowCell>(this);
            l2HeaderCellList.Add(rowCell.l2HeaderCell);

            Point layoutPos = this.PointToScreen(new Point(0, 0));
            PresentationSource source = PresentationSource.FromVisual(this);
            Point deviceLayoutPos = source.CompositionTarget.TransformFromDevice.Transform(layoutPos);

            RulesWizard rulesWizard = new RulesWizard(Constant.ReservationRule.MinLosRate, Util.FindVisualParent<RateGrid>(this), new List<IL1HeaderCell>(), l2HeaderCellList, deviceLayoutPos.X, deviceLayoutPos.Y);
            rulesWizard.Owner = Application.Current.MainWindow;
            rulesWizard.ShowDialog();
        }

        private void NightsRequiredLegend_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            List<IL2HeaderCell> l2HeaderCellList = new List<IL2HeaderCell>();
            RowCell rowCell = Util.FindVisualParent<RowCell>(this);
            l2HeaderCellList.Add(rowCell.l2HeaderCell);

            Point layoutPos = this.PointToScreen(new Point(0, 0));
            PresentationSource source = PresentationSource.FromVisual(this);
            Point deviceLayoutPos = source.CompositionTarget.TransformFromDevice.Transform(layoutPos);

            // Same flow again, opening the wizard on RequiredNights.
            RulesWizard rulesWizard = new RulesWizard(Constant.ReservationRule.RequiredNights, Util.FindVisualParent<RateGrid>(this), new List<IL1HeaderCell>(), l2HeaderCellList, deviceLayoutPos.X, deviceLayoutPos.Y);
            rulesWizard.Owner = Application.Current.MainWindow;
            rulesWizard.ShowDialog();
        }

        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion
    }
}
