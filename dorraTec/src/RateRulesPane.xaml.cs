/*
 * Shows a floating, animated popup on a canvas where the user sets reservation rules for the cells
 * selected in a rate grid: close rate, close arrival and close departure on the web interface, and
 * the MinLos/MaxLos pair. ShowControl builds the pane inside a shadowed Border. A BackgroundWorker
 * then reads the current rules across the selection: the passed cells, plus selected rows under L1
 * headers without L2 children and under L2 headers without L3 children. It dispatches the values
 * the selection agrees on back to the UI thread. The executeEvent flag keeps the checkbox and
 * value handlers silent during that setup and during ValidateMinMax's own corrections; once it is
 * on, each user change marks its rule as touched, refreshes the colours and pushes a legend of
 * touched rules to the selected cells. On close, only touched rules are written through
 * RoomRateDetailStatus.UpdateRateStatus on a second worker before closePane is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Traitement;

namespace dorraTec
{
    public sealed partial class RateRulesPane : UserControl
    {
        /// <summary>
        /// Gate for the Checked and ValueChanged handlers: false while the pane is filled by code
        /// and while ValidateMinMax adjusts values, so those programmatic changes neither mark a
        /// rule as touched nor re-enter SetCheckState. It becomes true only in the load worker's
        /// dispatched callback in ShowControl.
        /// </summary>
        bool executeEvent;
        /// <summary>
        /// Touched flags record which rules the user actually changed; BuildLegend, the
        /// IsCloseRate-style helpers and CloseButton_Click use them so only changed rules reach the
        /// cells and the database.
        /// </summary>
        bool isCloseRateTouched;
        bool isCloseArrivalWebTouched;
        bool isCloseDepartureWebTouched;
        bool isMinMaxTouched;
        /// <summary>
        /// Supplied by the caller and invoked with the pane as sender to dismiss it, either
        /// straight from the close button or after the load or save worker finishes.
        /// </summary>
        EventHandler closePane;

        /// <summary>
        /// Cells handed in by the caller; the scans and UpdateDatabase walk these first, then the
        /// selected rows under the grid's L1 and L2 headers.
        /// </summary>
        List<IRowCell> selectedCells;
        IRateGrid rateGrid;

        /// <summary>
        /// Holds the Border from the most recent ShowControl call, because the static
        /// load-completion handler has no other reference to it; that handler re-enables it and
        /// finds the pane as its Child.
        /// </summary>
        static FrameworkElement ratePopup;

        /// <summary>
        /// Private, so instances come only from ShowControl. LoadTraduction must follow
        /// InitializeComponent because it writes into the named XAML controls.
        /// </summary>
        RateRulesPane(IRateGrid rateGrid, EventHandler closePane, List<IRowCell> selectedCells)
        {
            InitializeComponent();
            LoadTraduction();
            // Starts with handlers muted and nothing touched; the load worker's callback turns
            // executeEvent on after the initial values are in place.
            executeEvent = false;
            isCloseRateTouched = false;
            isCloseArrivalWebTouched = false;
            isCloseDepartureWebTouched = false;
            isMinMaxTouched = false;

            this.closePane = closePane;
            this.selectedCells = selectedCells;
            this.rateGrid = rateGrid;
        }

        /// <summary>
        /// Opens the pane, then also checks each close box whose rule the given legend marks as
        /// applied; other entries leave the boxes as they are. Because executeEvent is still false
        /// here, these checks mark nothing as touched and ValidateMinMax inside UpdateControls does
        /// nothing, so only the section colours are refreshed.
        /// </summary>
        public static void ShowControl(IRateGrid rateGrid, Canvas canvas, ref Border rateRulesPopup, EventHandler closePane, List<IRowCell> selectedCells, List<LegendItem> legend, double posX, double posY, double maxWidth, double maxHeight)
        {
            RateRulesPane rateRulesPane = ShowControl(rateGrid, canvas, ref rateRulesPopup, closePane, selectedCells, posX, posY, maxWidth, maxHeight);

            foreach (LegendItem legendItem in legend)
            {
                if (legendItem.rule == Constant.ReservationRule.CloseRate)
                {
                    if (legendItem.isRuleApplied)
                    {
                        rateRulesPane.CloseRate.IsChecked = true;
                    }
                }
                else if (legendItem.rule == Constant.ReservationRule.CloseArrivalWeb)
                {
                    if (legendItem.isRuleApplied)
                    {
                        rateRulesPane.CloseArrivalWeb.IsChecked = true;
                    }
                }
                else if (legendItem.rule == Constant.ReservationRule.CloseDepartureWeb)
                {
                    if (legendItem.isRuleApplied)
                    {
                        rateRulesPane.CloseDepartureWeb.IsChecked = true;
                    }
                }
            }
            // Both min/max boxes start cleared; the load worker's callback, queued on this same UI
            // thread's dispatcher, later assigns both boxes again from the values it reads.
            rateRulesPane.MinLos.IsChecked = false;
            rateRulesPane.MaxLos.IsChecked = false;
            rateRulesPane.UpdateControls();
        }

        /// <summary>
        /// Builds the pane, wraps it in a shadowed translucent Border placed on the canvas, and
        /// starts a background read of the current rules, keeping the Border disabled until that
        /// read completes. Returns the pane at once, before the read has filled in any values.
        /// </summary>
        public static RateRulesPane ShowControl(IRateGrid rateGrid, Canvas canvas, ref Border rateRulesPopup, EventHandler closePane, List<IRowCell> selectedCells, double posX, double posY, double maxWidth, double maxHeight)
        {
            Util.SetMouseWaitCursor(true);
            RateRulesPane rateRulesPane = new RateRulesPane(rateGrid, closePane, selectedCells);
            // Measuring with unbounded space yields DesiredSize, used below for positioning and as
            // the height the opening animation grows to.
            rateRulesPane.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

            rateRulesPopup = new Border();

            DropShadowEffect e = new DropShadowEffect();
            e.BlurRadius = 6.0;
            e.Color = Colors.Black;
            e.Opacity = 0.5;
            e.Direction = 315;
            e.ShadowDepth = 5.0;
            rateRulesPopup.Effect = e;
            rateRulesPopup.BorderBrush = Brushes.Black;
            rateRulesPopup.BorderThickness = new Thickness(1.0);
            rateRulesPopup.Background = new SolidColorBrush(Color.FromArgb((byte)160, (byte)240, (byte)240, (byte)240));

            // Keeps the popup inside the canvas horizontally. Example: posX 900, width 300,
            // maxWidth 1000 overflows (1200 > 1000), so left = 1000 - 300 - 24 = 676. A negative
            // posX is first raised to 0, while the overflow test still uses the raw posX.
            double left = posX;
            if (left < 0) left = 0;
            if (posX + rateRulesPane.DesiredSize.Width > maxWidth)
            {
                left = maxWidth - rateRulesPane.DesiredSize.Width - 24;
            }
            // The vertical fit uses a 24 margin in the test and 48 in the shift: posY 500, height
            // 200, maxHeight 700 gives 724 > 700, so top = 700 - 200 - 48 = 452.
            double top = posY;
            if (posY + rateRulesPane.DesiredSize.Height + 24 > maxHeight)
            {
                top = maxHeight - rateRulesPane.DesiredSize.Height - 48;
            }

            rateRulesPopup.Child = rateRulesPane;

            Panel.SetZIndex(rateRulesPopup, 500);
            Canvas.SetLeft(rateRulesPopup, left);
            Canvas.SetTop(rateRulesPopup, top);
            // Disabled so nothing can be edited before the load worker has set the real values;
            // SetReservationRulesState_RunWorkerCompleted enables it again.
            rateRulesPopup.IsEnabled = false;
            ratePopup = rateRulesPopup;

            bool isAllCloseRate = false;
            bool isAllCloseArrival = false;
            bool isAllCloseDeparture = false;

            bool isAllMinMax = false;
            // 1 and 0 are the values that mean unchecked: the callback checks MinLos only when the
            // minimum differs from 1 and MaxLos only when the maximum differs from 0.
            double allMin = 1;
            double allMax = 0;

            WaitWindow.obj().message = Traduction.get("WaitLoadRateRules");
            WaitWindow.obj().Show();
            BackgroundWorker worker = new BackgroundWorker();
            // The four scans run on the worker thread, and every control change is marshalled back
            // to the UI thread through Dispatcher.Invoke, which blocks until it has run.
            worker.DoWork += delegate (object s, DoWorkEventArgs args)
            {
                isAllCloseRate = rateRulesPane.IsAllCloseRate();
                isAllMinMax = rateRulesPane.IsAllMinMax(out allMin, out allMax);
                isAllCloseArrival = rateRulesPane.IsAllCloseArrivalWeb();
                isAllCloseDeparture = rateRulesPane.IsAllCloseDepartureWeb();

                rateRulesPane.Dispatcher.Invoke(DispatcherPriority.Render, (Action)(() =>
                {
                    // Close boxes are only ever set to true here, so a box already checked from a
                    // legend stays checked.
                    if (isAllCloseRate) rateRulesPane.CloseRate.IsChecked = true;
                    if (isAllCloseArrival) rateRulesPane.CloseArrivalWeb.IsChecked = true;
                    if (isAllCloseDeparture) rateRulesPane.CloseDepartureWeb.IsChecked = true;

                    // Values are written before executeEvent is turned on, so ValueChanged ignores
                    // them. Example: allMin 2, allMax 0 with isAllMinMax true checks MinLos only,
                    // and UpdateControls leaves MaxLosValue at 0 with minimum 0. When isAllMinMax
                    // is false, both boxes stay clear and ValidateMinMax resets the values to 1
                    // and 0, whatever the scan returned.
                    rateRulesPane.MinLosValue.Value = Convert.ToInt32(allMin);
                    rateRulesPane.MaxLosValue.Value = Convert.ToInt32(allMax);
                    rateRulesPane.MinLos.IsChecked = isAllMinMax && rateRulesPane.MinLosValue.Value != 1;
                    rateRulesPane.MaxLos.IsChecked = isAllMinMax && rateRulesPane.MaxLosValue.Value != 0;

                    // From here on, user changes count; UpdateControls now runs ValidateMinMax for
                    // real and recolours the sections.
                    rateRulesPane.executeEvent = true;
                    rateRulesPane.UpdateControls();
                }
                ));
            };
            canvas.Children.Add(rateRulesPopup);
            // The completion handler is static and reaches this popup through ratePopup; it runs
            // once DoWork, including its blocking Invoke, has returned.
            worker.RunWorkerCompleted += SetReservationRulesState_RunWorkerCompleted;
            worker.RunWorkerAsync();

            Storyboard storyboard = new Storyboard();

            // The Border starts at zero height and grows to the pane's measured height over 500
            // ms; the Completed handler does nothing.
            rateRulesPopup.Height = 0.0;
            DoubleAnimation viewportRectAnim = new DoubleAnimation();
            viewportRectAnim.Duration = new Duration(TimeSpan.FromMilliseconds(500));
            storyboard.Children.Add(viewportRectAnim);
            Storyboard.SetTarget(viewportRectAnim, rateRulesPopup);
            Storyboard.SetTargetProperty(viewportRectAnim, new PropertyPath(FrameworkElement.HeightProperty));
            viewportRectAnim.To = rateRulesPane.DesiredSize.Height;
            storyboard.Completed += openPopupAnimation_Completed;
            storyboard.Begin();

            return rateRulesPane;
        }

        void UpdateControls()
        {
            ValidateMinMax();
            UpdateControlsBackground();
        }

        /// <summary>
        /// Keeps the min/max fields consistent with their boxes: an unchecked MinLos forces 1, an
        /// unchecked MaxLos forces 0, and a checked MaxLos cannot go below the minimum. Example:
        /// min 3, max 2 with MaxLos checked sets MaxLosValue.Minimum to 3 and raises the maximum to
        /// 3. Does nothing while executeEvent is false.
        /// </summary>
        void ValidateMinMax()
        {
            if (executeEvent)
            {
                // Muted during the adjustments so the ValueChanged events they raise neither call
                // SetCheckState again nor mark min/max as touched; it is restored at the end.
                executeEvent = false;

                // IsChecked.Value needs the boxes to be two-state; a null (indeterminate) state
                // would throw here and in UpdateControlsBackground.
                MinLosValue.IsEnabled = MinLos.IsChecked.Value;
                MaxLosValue.IsEnabled = MaxLos.IsChecked.Value;
                if (!MinLos.IsChecked.Value) MinLosValue.Value = 1;
                if (MaxLos.IsChecked.Value)
                {
                    MaxLosValue.Minimum = MinLosValue.Value;
                    if (MaxLosValue.Value < MaxLosValue.Minimum) MaxLosValue.Value = MaxLosValue.Minimum;
                }
                else
                {
                    MaxLosValue.Minimum = 0;
                    MaxLosValue.Value = 0;
                }

                executeEvent = true;
            }
        }

        /// <summary>
        /// Each section is white with its rule colour (red, purple, dark cyan, green) when its box
        /// is checked, and grey otherwise; the min/max section counts as checked when either box
        /// is.
        /// </summary>
        void UpdateControlsBackground()
        {
            SolidColorBrush backgroundFalse = new SolidColorBrush(Color.FromRgb((byte)230, (byte)230, (byte)230));
            SolidColorBrush legendFalse = new SolidColorBrush(Color.FromRgb((byte)173, (byte)173, (byte)173));
            // Frozen brushes are immutable and can be shared by several controls.
            backgroundFalse.Freeze();
            legendFalse.Freeze();

            if (CloseRate.IsChecked.Value)
            {
                CloseRateBackground.Background = Brushes.White;
                CloseRateLegend.BorderBrush = Brushes.Red;
                CloseRateLegendText.Foreground = Brushes.Red;
            }
            else
            {
                CloseRateBackground.Background = backgroundFalse;
                CloseRateLegend.BorderBrush = legendFalse;
                CloseRateLegendText.Foreground = legendFalse;
            }
            if (CloseArrivalWeb.IsChecked.Value)
            {
                CloseArrivalWebBackground.Background = Brushes.White;
                CloseArrivalWebLegend.BorderBrush = Brushes.Purple;
                CloseArrivalWebLegendText.Foreground = Brushes.Purple;
            }
            else
            {
                CloseArrivalWebBackground.Background = backgroundFalse;
                CloseArrivalWebLegend.BorderBrush = legendFalse;
                CloseArrivalWebLegendText.Foreground = legendFalse;
            }
            if (CloseDepartureWeb.IsChecked.Value)
            {
                CloseDepartureWebBackground.Background = Brushes.White;
                CloseDepartureWebLegend.BorderBrush = Brushes.DarkCyan;
                CloseDepartureWebLegendText.Foreground = Brushes.DarkCyan;
            }
            else
            {
                CloseDepartureWebBackground.Background = backgroundFalse;
                CloseDepartureWebLegend.BorderBrush = legendFalse;
                CloseDepartureWebLegendText.Foreground = legendFalse;
            }
            if (MinLos.IsChecked.Value || MaxLos.IsChecked.Value)
            {
                MinMaxLosBackground.Background = Brushes.White;
                MinMaxLosLegend.BorderBrush = Brushes.Green;
                MinMaxLosLegendText.Foreground = Brushes.Green;
            }
            else
            {
                MinMaxLosBackground.Background = backgroundFalse;
                MinMaxLosLegend.BorderBrush = legendFalse;
                MinMaxLosLegendText.Foreground = legendFalse;
            }
        }

        /// <summary>
        /// Runs on the load worker. True only if every selected cell reports the CloseRate rule and
        /// every room rate and group behind a selected row is fully closed for that column's day.
        /// The rows checked are those under an L1 header without L2 children or an L2 header
        /// without L3 children. With nothing selected, no check fails, so the result is true and
        /// CloseRate gets checked.
        /// </summary>
        bool IsAllCloseRate()
        {
            foreach (IRowCell rowCell in selectedCells)
            {
                if (!rowCell.IsRule(Constant.ReservationRule.CloseRate)) return false;
            }

            // For an L1 header, the rates come from its rate group, looked up by its RRC record
            // number, and each rate's groups come from the rate header table; the day range passed
            // is just the column's single day.
            foreach (L1HeaderCell l1HeaderCell in rateGrid.GetL1Headers())
            {
                foreach (RowCell rowCell in l1HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l1HeaderCell.GetChildL2HeaderCells().Count == 0)
                    {
                        foreach (RoomRateStructure roomRateStructure in rateGrid.getRateGroup()[l1HeaderCell.GetRRCRecordNo()].RoomRates)
                        {
                            foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[roomRateStructure.RRRecordNo].RoomRateGroups)
                            {
                                if (!RoomRateDetailStatus.IsAllCloseRate(roomRateStructure.RRRecordNo, roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay()))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // L2 headers contribute the rate groups of their own RR record number.
            foreach (L2HeaderCell l2HeaderCell in rateGrid.GetL2Headers())
            {
                foreach (RowCell rowCell in l2HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l2HeaderCell.GetChildL3HeaderCells().Count == 0)
                    {
                        foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[l2HeaderCell.GetRRRecordNo()].RoomRateGroups)
                        {
                            if (!RoomRateDetailStatus.IsAllCloseRate(l2HeaderCell.GetRRRecordNo(), roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay()))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Same walk as IsAllCloseRate, restricted to rates for which Configuration.IsInterfaceRate
        /// is true; everything else is skipped, and a selected cell without an L3 header counts as
        /// non-interface. Returns isOneInterface, so a selection with no interface rate yields
        /// false and the box stays unchecked, unlike IsAllCloseRate.
        /// </summary>
        bool IsAllCloseArrivalWeb()
        {
            // Set whenever an interface rate passes; stays false if none is seen.
            bool isOneInterface = false;

            foreach (IRowCell rowCell in selectedCells)
            {
                bool isRateInterface = false;
                IL3HeaderCell l3HeaderCell = rowCell.GetL3Header();
                if (l3HeaderCell != null)
                {
                    isRateInterface = Configuration.IsInterfaceRate(l3HeaderCell.GetRRRecordNo());
                }
                if (isRateInterface)
                {
                    if (!rowCell.IsRule(Constant.ReservationRule.CloseArrivalWeb)) return false;
                    isOneInterface = true;
                }
            }

            foreach (L1HeaderCell l1HeaderCell in rateGrid.GetL1Headers())
            {
                foreach (RowCell rowCell in l1HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l1HeaderCell.GetChildL2HeaderCells().Count == 0)
                    {
                        foreach (RoomRateStructure roomRateStructure in rateGrid.getRateGroup()[l1HeaderCell.GetRRCRecordNo()].RoomRates)
                        {
                            foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[roomRateStructure.RRRecordNo].RoomRateGroups)
                            {
                                if (Configuration.IsInterfaceRate(roomRateStructure.RRRecordNo))
                                {
                                    if (!RoomRateDetailStatus.IsAllCloseArrivalWeb(roomRateStructure.RRRecordNo, roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay()))
                                    {
                                        return false;
                                    }
                                    isOneInterface = true;
                                }
                            }
                        }
                    }
                }
            }

            foreach (L2HeaderCell l2HeaderCell in rateGrid.GetL2Headers())
            {
                foreach (RowCell rowCell in l2HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l2HeaderCell.GetChildL3HeaderCells().Count == 0)
                    {
                        foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[l2HeaderCell.GetRRRecordNo()].RoomRateGroups)
                        {
                            if (Configuration.IsInterfaceRate(l2HeaderCell.GetRRRecordNo()))
                            {
                                if (!RoomRateDetailStatus.IsAllCloseArrivalWeb(l2HeaderCell.GetRRRecordNo(), roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay()))
                                {
                                    return false;
                                }
                                isOneInterface = true;
                            }
                        }
                    }
                }
            }

            return isOneInterface;
        }

        /// <summary>
        /// Mirror of IsAllCloseArrivalWeb for the CloseDepartureWeb rule, with the same interface
        /// filter and the same false result when no interface rate is found.
        /// </summary>
        bool IsAllCloseDepartureWeb()
        {
            bool isOneInterface = false;

            foreach (IRowCell rowCell in selectedCells)
            {
                bool isRateInterface = false;
                IL3HeaderCell l3HeaderCell = rowCell.GetL3Header();
                if (l3HeaderCell != null)
                {
                    isRateInterface = Configuration.IsInterfaceRate(l3HeaderCell.GetRRRecordNo());
                }
                if (isRateInterface)
                {
                    if (!rowCell.IsRule(Constant.ReservationRule.CloseDepartureWeb)) return false;
                    isOneInterface = true;
                }
            }

            foreach (L1HeaderCell l1HeaderCell in rateGrid.GetL1Headers())
            {
                foreach (RowCell rowCell in l1HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l1HeaderCell.GetChildL2HeaderCells().Count == 0)
                    {
                        foreach (RoomRateStructure roomRateStructure in rateGrid.getRateGroup()[l1HeaderCell.GetRRCRecordNo()].RoomRates)
                        {
                            foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[roomRateStructure.RRRecordNo].RoomRateGroups)
                            {
                                if (Configuration.IsInterfaceRate(roomRateStructure.RRRecordNo))
                                {
                                    if (!RoomRateDetailStatus.IsAllCloseDepartureWeb(roomRateStructure.RRRecordNo, roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay()))
                                    {
                                        return false;
                                    }
                                    isOneInterface = true;
                                }
                            }
                        }
                    }
                }
            }

            foreach (L2HeaderCell l2HeaderCell in rateGrid.GetL2Headers())
            {
                foreach (RowCell rowCell in l2HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l2HeaderCell.GetChildL3HeaderCells().Count == 0)
                    {
                        foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[l2HeaderCell.GetRRRecordNo()].RoomRateGroups)
                        {
                            if (Configuration.IsInterfaceRate(l2HeaderCell.GetRRRecordNo()))
                            {
                                if (!RoomRateDetailStatus.IsAllCloseDepartureWeb(l2HeaderCell.GetRRRecordNo(), roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay()))
                                {
                                    return false;
                                }
                                isOneInterface = true;
                            }
                        }
                    }
                }
            }

            return isOneInterface;
        }

        /// <summary>
        /// Reports whether every interface rate in the selection shares one min/max pair, returned
        /// through min and max. Any mismatch, or no interface rate at all, gives false; on a
        /// mismatch min and max are reset to 1 and 0 first.
        /// </summary>
        bool IsAllMinMax(out double min, out double max)
        {
            bool isOneInterface = false;
            // Null until the first pair is seen, so the first pair is taken without comparing.
            // Example: pairs (2,5), (2,5), (3,5) pass twice, then the third differs and the method
            // returns false with 1 and 0.
            double? allMin = null;
            double? allMax = null;

            min = 1;
            max = 0;
            foreach (IRowCell rowCell in selectedCells)
            {
                bool isRateInterface = false;
                IL3HeaderCell l3HeaderCell = rowCell.GetL3Header();
                if (l3HeaderCell != null)
                {
                    isRateInterface = Configuration.IsInterfaceRate(l3HeaderCell.GetRRRecordNo());
                }
                if (isRateInterface)
                {
                    isOneInterface = true;

                    // Selected cells report their own pair through GetMinMax.
                    rowCell.GetMinMax(out min, out max);
                    if (allMin != null && allMax != null && (allMin != min || allMax != max))
                    {
                        min = 1; max = 0;
                        return false;
                    }
                    allMin = min;
                    allMax = max;
                }
            }

            foreach (L1HeaderCell l1HeaderCell in rateGrid.GetL1Headers())
            {
                foreach (RowCell rowCell in l1HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l1HeaderCell.GetChildL2HeaderCells().Count == 0)
                    {
                        foreach (RoomRateStructure roomRateStructure in rateGrid.getRateGroup()[l1HeaderCell.GetRRCRecordNo()].RoomRates)
                        {
                            foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[roomRateStructure.RRRecordNo].RoomRateGroups)
                            {
                                if (Configuration.IsInterfaceRate(roomRateStructure.RRRecordNo))
                                {
                                    isOneInterface = true;

                                    // Under L1 headers, the pair is read from the row cell itself,
                                    // once per interface rate and group, rather than from
                                    // RoomRateDetailStatus.
                                    rowCell.GetMinMax(out min, out max);
                                    if (allMin != null && allMax != null && (allMin != min || allMax != max))
                                    {
                                        min = 1; max = 0;
                                        return false;
                                    }
                                    allMin = min;
                                    allMax = max;
                                }
                            }
                        }
                    }
                }
            }

            foreach (L2HeaderCell l2HeaderCell in rateGrid.GetL2Headers())
            {
                foreach (RowCell rowCell in l2HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l2HeaderCell.GetChildL3HeaderCells().Count == 0)
                    {
                        foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[l2HeaderCell.GetRRRecordNo()].RoomRateGroups)
                        {
                            if (Configuration.IsInterfaceRate(l2HeaderCell.GetRRRecordNo()))
                            {
                                DateTime date = rowCell.GetColumnHeader().GetDay();
                                // Under L2 headers, the pair comes from
                                // RoomRateDetailStatus.IsAllMinMax for the single day. If that
                                // call returns false, this method returns at once, leaving min and
                                // max as that call set them rather than 1 and 0. ShowControl then
                                // leaves both boxes unchecked, and ValidateMinMax resets the
                                // fields.
                                if (!RoomRateDetailStatus.IsAllMinMax(l2HeaderCell.GetRRRecordNo(), roomRateGroupStructure.RGRecordNo, date, date, out min, out max))
                                {
                                    return false;
                                }
                                isOneInterface = true;

                                if (allMin != null && allMax != null && (allMin != min || allMax != max))
                                {
                                    min = 1; max = 0;
                                    return false;
                                }
                                allMin = min;
                                allMax = max;
                            }
                        }
                    }
                }
            }

            return isOneInterface;
        }

        /// <summary>
        /// Runs on the save worker with a legend built earlier on the UI thread, so no control is
        /// read here. Writes through the same three paths as the scans: each selected cell's L3
        /// rate and group, every room rate and group under a selected L1 row, and every group under
        /// a selected L2 row. Each write covers the column's day and is stamped with
        /// MainWindow.user. No interface filter applies here, and rules never touched are passed as
        /// null.
        /// </summary>
        void UpdateDatabase(List<LegendItem> legend)
        {
            foreach (IRowCell rowCell in selectedCells)
            {
                // Each selected cell is expected to have an L3 header, since GetL3Header's result
                // is used without a null check.
                RoomRateDetailStatus.UpdateRateStatus(IsCloseRate(legend), IsCloseArrivalWeb(legend), IsCloseDepartureWeb(legend), IsMinLos(legend), IsMaxLos(legend), rowCell.GetL3Header().GetRRRecordNo(), rowCell.GetL3Header().GetRGRecordNo(), rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay(), MainWindow.user);
            }

            foreach (L1HeaderCell l1HeaderCell in rateGrid.GetL1Headers())
            {
                foreach (RowCell rowCell in l1HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l1HeaderCell.GetChildL2HeaderCells().Count == 0)
                    {
                        foreach (RoomRateStructure roomRateStructure in rateGrid.getRateGroup()[l1HeaderCell.GetRRCRecordNo()].RoomRates)
                        {
                            foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[roomRateStructure.RRRecordNo].RoomRateGroups)
                                RoomRateDetailStatus.UpdateRateStatus(IsCloseRate(legend), IsCloseArrivalWeb(legend), IsCloseDepartureWeb(legend), IsMinLos(legend), IsMaxLos(legend), roomRateStructure.RRRecordNo, roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay(), MainWindow.user);
                        }
                    }
                }
            }

            foreach (L2HeaderCell l2HeaderCell in rateGrid.GetL2Headers())
            {
                foreach (RowCell rowCell in l2HeaderCell.GetChildRowCells())
                {
                    if (rowCell.IsSelected() && l2HeaderCell.GetChildL3HeaderCells().Count == 0)
                    {
                        foreach (RoomRateGroupStructure roomRateGroupStructure in rateGrid.getRateHeader()[l2HeaderCell.GetRRRecordNo()].RoomRateGroups)
                            RoomRateDetailStatus.UpdateRateStatus(IsCloseRate(legend), IsCloseArrivalWeb(legend), IsCloseDepartureWeb(legend), IsMinLos(legend), IsMaxLos(legend), l2HeaderCell.GetRRRecordNo(), roomRateGroupStructure.RGRecordNo, rowCell.GetColumnHeader().GetDay(), rowCell.GetColumnHeader().GetDay(), MainWindow.user);
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the touched rules to the selected cells right after each change, before anything
        /// is saved; cells whose GetValue is null are left alone.
        /// </summary>
        void UpdateInterface()
        {
            List<LegendItem> legend = BuildLegend();

            foreach (IRowCell rowCell in selectedCells)
                if (rowCell.GetValue() != null) rowCell.SetLegend(legend);
        }

        /// <summary>
        /// These helpers return null for a rule the user never touched; for a touched close rule,
        /// the result is whether LegendItem.IsRuleApplied yields a non-null value for it in the
        /// legend.
        /// </summary>
        bool? IsCloseRate(List<LegendItem> legend)
        {
            if (isCloseRateTouched) return LegendItem.IsRuleApplied(legend, Constant.ReservationRule.CloseRate) != null;
            return null;
        }

        bool? IsCloseArrivalWeb(List<LegendItem> legend)
        {
            if (isCloseArrivalWebTouched) return LegendItem.IsRuleApplied(legend, Constant.ReservationRule.CloseArrivalWeb) != null;
            return null;
        }

        bool? IsCloseDepartureWeb(List<LegendItem> legend)
        {
            if (isCloseDepartureWebTouched) return LegendItem.IsRuleApplied(legend, Constant.ReservationRule.CloseDepartureWeb) != null;
            return null;
        }

        /// <summary>
        /// GetMin and GetMax read the min/max entry that BuildLegend adds whenever isMinMaxTouched
        /// is set.
        /// </summary>
        int? IsMinLos(List<LegendItem> legend)
        {
            if (isMinMaxTouched) return LegendItem.GetMin(legend);
            return null;
        }

        int? IsMaxLos(List<LegendItem> legend)
        {
            if (isMinMaxTouched) return LegendItem.GetMax(legend);
            return null;
        }

        /// <summary>
        /// Holds one entry per touched rule only, carrying the current box states. The min/max
        /// entry takes both numeric values, which ValidateMinMax has set to 1 and 0 for unchecked
        /// boxes. MinLosValue.Value.Value throws if a field is left empty.
        /// </summary>
        List<LegendItem> BuildLegend()
        {
            List<LegendItem> legend = new List<LegendItem>();

            if (isCloseRateTouched) legend.Add(new LegendItem(Constant.ReservationRule.CloseRate, CloseRate.IsChecked.Value));
            if (isCloseArrivalWebTouched) legend.Add(new LegendItem(Constant.ReservationRule.CloseArrivalWeb, CloseArrivalWeb.IsChecked.Value));
            if (isCloseDepartureWebTouched) legend.Add(new LegendItem(Constant.ReservationRule.CloseDepartureWeb, CloseDepartureWeb.IsChecked.Value));
            if (isMinMaxTouched) legend.Add(new LegendItem(Constant.ReservationRule.MinMaxLos, MinLosValue.Value.Value, MaxLosValue.Value.Value));

            return legend;
        }

        /// <summary>
        /// Called by every handler after it marks a rule touched: refresh the pane first, then
        /// update the cells.
        /// </summary>
        void SetCheckState()
        {
            UpdateControls();
            UpdateInterface();
        }

        /// <summary>
        /// Fills each label and checkbox caption with the text Traduction.get returns for its key.
        /// </summary>
        void LoadTraduction()
        {
            CloseRateLegendText.Text = Traduction.get("CloseRateLegendText");
            CloseRate.Content = Traduction.get("CloseRateLabel");
            WebInterfaceLabel.Text = Traduction.get("WebInterfaceLabel");
            CloseArrivalWeb.Content = Traduction.get("CloseArrivalTooltip");
            CloseDepartureWeb.Content = Traduction.get("CloseDepartureTooltip");
            MinLos.Content = Traduction.get("MinLosLabel");
            MaxLos.Content = Traduction.get("MaxLosLabel");
            MinMaxLosLegendText.Text = Traduction.get("MinMaxLosLegendText");
            CloseButtonLabel.Text = Traduction.get("CloseLabel");
        }

        #region Events
        /// <summary>
        /// Raised once the load DoWork has finished. Re-enables whichever popup ratePopup currently
        /// holds and removes the wait window and cursor. On error, the values may not have been
        /// filled in, so after the message the pane is closed through its own closePane callback.
        /// </summary>
        static void SetReservationRulesState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ratePopup.IsEnabled = true;
            WaitWindow.obj().Close();
            Util.SetMouseWaitCursor(false);
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                RateRulesPane pane = (ratePopup as Border).Child as RateRulesPane;
                if (pane != null) pane.closePane(pane, new EventArgs());
            }
        }

        /// <summary>
        /// Nothing is done when the opening animation ends.
        /// </summary>
        static void openPopupAnimation_Completed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With no touched rule there is nothing to save, and the pane closes at once. Otherwise
        /// the Border is hidden rather than removed, so the pane stays alive for the worker. The
        /// legend is built here on the UI thread because the worker must not read the controls.
        /// </summary>
        void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (isCloseRateTouched || isCloseArrivalWebTouched || isCloseDepartureWebTouched || isMinMaxTouched)
            {
                (this.Parent as UIElement).Visibility = Visibility.Hidden;
                Util.SetMouseWaitCursor(true);
                WaitWindow.obj().message = Traduction.get("WaitModifyRateRules");
                WaitWindow.obj().Show();

                List<LegendItem> legend = BuildLegend();

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (s, args) => { UpdateDatabase(legend); };
                worker.RunWorkerCompleted += UpdateDatabase_RunWorkerCompleted;
                worker.RunWorkerAsync();
            }
            else
            {
                closePane(this, new EventArgs());
            }
        }

        /// <summary>
        /// Closes the pane first, even when saving failed, and only then shows the error message.
        /// </summary>
        void UpdateDatabase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            closePane(this, new EventArgs());
            WaitWindow.obj().Close();
            Util.SetMouseWaitCursor(false);
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);
        }

        /// <summary>
        /// Checkbox handlers are ignored while executeEvent is false, so the pane's own setup and
        /// ValidateMinMax changes never count as user edits; a real change marks the rule touched
        /// and refreshes the pane and cells.
        /// </summary>
        void CloseArrivalWeb_Checked(object sender, RoutedEventArgs e)
        {
            if (!executeEvent) return;

            isCloseArrivalWebTouched = true;
            SetCheckState();
        }

        void CloseDepartureWeb_Checked(object sender, RoutedEventArgs e)
        {
            if (!executeEvent) return;

            isCloseDepartureWebTouched = true;
            SetCheckState();
        }

        void CloseRate_Checked(object sender, RoutedEventArgs e)
        {
            if (!executeEvent) return;

            isCloseRateTouched = true;
            SetCheckState();
        }

        /// <summary>
        /// Marks the min/max pair as touched, so both numeric values go into the legend and the
        /// save even if only one box changed.
        /// </summary>
        void MinMaxLos_Checked(object sender, RoutedEventArgs e)
        {
            if (!executeEvent) return;

            isMinMaxTouched = true;
            SetCheckState();
        }

        /// <summary>
        /// Value edits count as min/max changes too; the executeEvent guard stops ValidateMinMax's
        /// own corrections from landing here and recursing.
        /// </summary>
        void MinMaxLosValue_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!executeEvent) return;

            isMinMaxTouched = true;
            SetCheckState();
        }
        #endregion
    }
}
