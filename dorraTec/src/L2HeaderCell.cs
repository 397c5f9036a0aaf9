using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Threading;

using Traitement;
using dorraTec.Properties;
using System.Windows.Media.Imaging;

namespace dorraTec {
    public sealed class L2HeaderCell : UserControl, IL2HeaderCell {

        /// <summary>
        /// isRelative follows whether a relative rate label is shown, isReference whether the
        /// "*Ref" label is visible, and isExpanded whether the arrow points down and the
        /// level-three children are meant to be visible.
        /// </summary>
        bool isRelative, isReference, isExpanded;

        /// <summary>
        /// Children registered through the Add methods; SetExpand fills or clears
        /// childL3HeaderCells, and ShowCell and the selection helpers walk both lists.
        /// </summary>
        List<IRowCell> childRowCells;
        List<IL3HeaderCell> childL3HeaderCells;
        List<IL4HeaderCell> childL4HeaderCells;

        /// <summary>
        /// Parent cell; the constructor calls its AddChildL2HeaderCell, so it must not be null.
        /// </summary>
        IL1HeaderCell l1HeaderCell;

        string header;
        /// <summary>
        /// Record numbers identifying this rate; rrRecordNo is the value compared with and written
        /// to the configured reference rate, and rgRecordNo is passed along when the grid clears
        /// the previous reference.
        /// </summary>
        int rrcRecordNo;
        int rrRecordNo;
        int rrgRecordNo;
        int rgRecordNo;

        /// <summary>
        /// Bit mask over the days of the week where a set bit means arrival is open on that day;
        /// IsCloseArrival reports a day as closed when its bit is 0.
        /// </summary>
        int daysOfWeekArrival;
        /// <summary>
        /// Bit mask where a set bit means a night is required on that day, read by IsNightRequired.
        /// </summary>
        int daysOfWeekRequired;
        /// <summary>
        /// Minimum number of nights, exposed as the minimum length of stay through GetMinLos and
        /// SetMinLos.
        /// </summary>
        int numberNightsRequired;

        /// <summary>
        /// Cast from plain ints in the constructor; an Unknown relation type suppresses the
        /// relative label, and a Percentage amount type makes SetRelative show "%" instead of the
        /// currency symbol.
        /// </summary>
        Constant.RelationTypes relationType;
        Constant.RelationAmountTypes relationAmountType;
        /// <summary>
        /// Rate this one is relative to; null means not relative, and GetRelationRRRecordNo then
        /// returns -1.
        /// </summary>
        RoomRateStructure relativeRoomRate;

        #region Controls

        /// <summary>
        /// Built once by PopulateCellControls, except the relative-rate panel and its three text
        /// blocks, which SetRelative creates on demand; RemoveRelativeRateStackPanel sets only the
        /// panel field back to null.
        /// </summary>
        private Border CellBorder = null;
        private StackPanel CellStackPanel = null;
        private Path ArrowPath = null;
        private RotateTransform ArrowRotateTransform = null;
        private TextBlock TextBlockHeader = null;
        private TextBlock TextBlockReference = null;
        private StackPanel RelativeRateStackPanel = null;
        private TextBlock TextBlockRelativeRateStart = null;
        private TextBlock TextBlockRelativeRate = null;
        private TextBlock TextBlockRelativeRateEnd = null;

        #endregion

        /// <summary>
        /// Private so construction goes through CreateL2Header; the order of steps matters because
        /// SetRelative and SetHeader write into controls that PopulateCellControls must create
        /// first.
        /// </summary>
        private L2HeaderCell(IL1HeaderCell l1HeaderCell, string header, int rrcRecordNo, int rrRecordNo, int daysOfWeekArrival, int daysOfWeekRequired, int numberNightsRequired, int relationType, int relationAmountType, RoomRateStructure relativeRate) {

            this.daysOfWeekArrival = daysOfWeekArrival;
            this.daysOfWeekRequired = daysOfWeekRequired;
            this.numberNightsRequired = numberNightsRequired;
            // Plain casts accept any int, so an out-of-range value becomes an unnamed enum value
            // instead of failing.
            this.relationType = (Constant.RelationTypes)relationType;
            // Stored before SetRelative runs, because SetRelative reads relationAmountType to pick
            // the symbol.
            this.relationAmountType = (Constant.RelationAmountTypes)relationAmountType;
            this.relativeRoomRate = relativeRate;

            // Provisional value; SetRelative below overwrites isRelative with the final decision.
            if (relativeRoomRate != null) isRelative = true; else isRelative= false;

            // Creates the border, panel, arrow, header and reference controls that the later steps
            // write into.
            PopulateCellControls();

            // The label is shown only when a relative rate was given and relationType is not Unknown.
            // With a null relative rate the else branch removes the label, so RoomRate is read
            // only when relativeRoomRate is not null.
            if (isRelative) SetRelative(this.relationType != Constant.RelationTypes.Unknown && relativeRoomRate != null, relativeRoomRate.RoomRate);
            else SetRelative(false, "");

            isReference = false;
            isExpanded = false;

            childRowCells = new List<IRowCell>();
            childL3HeaderCells = new List<IL3HeaderCell>();
            childL4HeaderCells = new List<IL4HeaderCell>();

            this.l1HeaderCell = l1HeaderCell;
            SetHeader(header);
            SetRRCRecordNo(rrcRecordNo);
            SetRRRecordNo(rrRecordNo);
            rrgRecordNo = 0;
            rgRecordNo = 0;


            // Registration comes last, so the parent receives a fully initialised cell.
            l1HeaderCell.AddChildL2HeaderCell(this);
        }
        /// <summary>
        /// Factory; the returned cell is already attached to l1HeaderCell by the constructor.
        /// </summary>
        public static IL2HeaderCell CreateL2Header(IL1HeaderCell l1HeaderCell, string header, int rrcRecordNo, int rrRecordNo, int daysOfWeekArrival, int daysOfWeekRequired, int numberNightsRequired, int relationType, int relationAmountType, RoomRateStructure relativeRoomRate) {
            return new L2HeaderCell(l1HeaderCell, header, rrcRecordNo, rrRecordNo, daysOfWeekArrival, daysOfWeekRequired, numberNightsRequired, relationType, relationAmountType, relativeRoomRate);
        }

        public void AddChildRowCell(IRowCell rowCell) {
            this.childRowCells.Add(rowCell);
        }
        public void AddChildL3HeaderCell(IL3HeaderCell l3HeaderCell) {
            this.childL3HeaderCells.Add(l3HeaderCell);
        }
        public void AddChildL4HeaderCell(IL4HeaderCell l4HeaderCell) {
            this.childL4HeaderCells.Add(l4HeaderCell);
        }

        /// <summary>
        /// Returns this cell's own header text, the same value as GetL2Header.
        /// </summary>
        public String GetL3Header() {
            return this.header;
        }
        /// <summary>
        /// Builds a plain-text version of what the cell shows, for example "   ►BAR *Rel(10, %)"
        /// for a collapsed cell with header "BAR" and a relative percentage rate of "10". Only
        /// parts that exist, have non-blank text and are Visible are added; each header, reference
        /// and closing part is followed by a space.
        /// </summary>
        public String GetDisplayValue() {

            string result = string.Empty;

            // Three spaces and a down or right triangle stand in for the rotating arrow graphic.
            if (IsExpanded()) result += "   ▼";
            else result += "   ►";

            result += TextBlockHeader.Text + " ";

            if ((this.TextBlockReference != null) && (!string.IsNullOrWhiteSpace(this.TextBlockReference.Text)) && this.TextBlockReference.Visibility == Visibility.Visible) result += TextBlockReference.Text + " ";
            // RelativeRateStackPanel is null once the relative label was removed, which skips all
            // three relative parts even though their text block fields are still set.
            if ((this.RelativeRateStackPanel != null) && RelativeRateStackPanel.Visibility == Visibility.Visible) {
                if ((this.TextBlockRelativeRateStart != null) && (!string.IsNullOrWhiteSpace(this.TextBlockRelativeRateStart.Text)) && this.TextBlockRelativeRateStart.Visibility == Visibility.Visible) result += TextBlockRelativeRateStart.Text;
                if ((this.TextBlockRelativeRate != null) && (!string.IsNullOrWhiteSpace(this.TextBlockRelativeRate.Text)) && this.TextBlockRelativeRate.Visibility == Visibility.Visible) result += TextBlockRelativeRate.Text;
                if ((this.TextBlockRelativeRateEnd != null) && (!string.IsNullOrWhiteSpace(this.TextBlockRelativeRateEnd.Text)) && this.TextBlockRelativeRateEnd.Visibility == Visibility.Visible) result += TextBlockRelativeRateEnd.Text + " ";
            }

            // using instead of trim because I don't want to trim  the left result
            if (result.Length > 1) result = result.Substring(0, result.Length - 1);

            // Tracing "BAR" collapsed with no reference or relative label: "   ►" + "BAR" + " "
            // gives "   ►BAR ", and dropping the last character returns "   ►BAR".
            return result;

        }

        /// <summary>
        /// Reads the header of the level-one parent through that parent's GetL3Header.
        /// </summary>
        public string GetL1Header() {
            return this.l1HeaderCell.GetL3Header();
        }
        /// <summary>
        /// Returns the live list, so changes made by the caller affect this cell.
        /// </summary>
        public List<IRowCell> GetChildRowCells() {
            return this.childRowCells;
        }
        public List<IL3HeaderCell> GetChildL3HeaderCells() {
            return this.childL3HeaderCells;
        }

        public List<IL4HeaderCell> GetChildL4HeaderCells() {
            return new List<IL4HeaderCell>();
        }

        public IL1HeaderCell GetL1HeaderCell() {
            return this.l1HeaderCell;
        }
        /// <summary>
        /// Returns -1 when there is no relative rate, otherwise the record number of the rate this
        /// one is relative to.
        /// </summary>
        public int GetRelationRRRecordNo() {

            if (relativeRoomRate == null) return -1;
            return relativeRoomRate.RRRecordNo;

        }
        public Constant.RelationAmountTypes GetRelationAmountType() {
            return this.relationAmountType;
        }

        public int GetRRCRecordNo() {
            return this.rrcRecordNo;
        }
        public int GetRRRecordNo() {
            return this.rrRecordNo;
        }
        public int GetRRGRecordNo() {
            return this.rrgRecordNo;
        }
        public int GetRGRecordNo() {
            return this.rgRecordNo;
        }
        public string GetL2Header() {
            return header;
        }
        public bool IsRelativeRate() {
            return this.isRelative;
        }
        /// <summary>
        /// Example: with daysOfWeekArrival = 0 every day reports closed; a day is open only when
        /// its bit, placed by Util.GetBitIndex, is set.
        /// </summary>
        public bool IsCloseArrival(DayOfWeek day) {
            return (daysOfWeekArrival & (1 << Util.GetBitIndex(day))) == 0;
        }
        public void SetCloseArrival(int daysOfWeekArrival) {
            this.daysOfWeekArrival = daysOfWeekArrival;
        }

        /// <summary>
        /// Opposite sense to IsCloseArrival: a set bit means required, so a mask of 0 requires no
        /// night on any day.
        /// </summary>
        public bool IsNightRequired(DayOfWeek day) {
            return (daysOfWeekRequired & (1 << Util.GetBitIndex(day))) != 0;
        }
        public void SetNightRequired(int daysOfWeekRequired) {
            this.daysOfWeekRequired = daysOfWeekRequired;
        }

        public int GetMinLos() {
            return this.numberNightsRequired;
        }
        public void SetMinLos(int minLos) {
            this.numberNightsRequired = minLos;
        }
        public bool IsReferenceRate() {
            return this.isReference;
        }
        /// <summary>
        /// Stores the text and shows it in TextBlockHeader, which must already exist, so this is
        /// only valid after PopulateCellControls.
        /// </summary>
        public void SetHeader(String header = null, KeyValuePair<DateTime?, DateTime?>? rateRange = null) {

            this.header = header;
            TextBlockHeader.Text = header;
        }
        public void SetBorder(Thickness thickness) {
            CellBorder.BorderThickness = thickness;
        }

        /// <summary>
        /// The cell is itself the element the grid lays out.
        /// </summary>
        public FrameworkElement GetFrameworkElement() {
            return this;
        }

        public Boolean IsExpanded() {
            return this.isExpanded;
        }
        /// <summary>
        /// Expansion is granted only when there are level-three children: a request to expand with
        /// an empty childL3HeaderCells list leaves the cell collapsed. The arrow is touched only
        /// when the state actually changes.
        /// </summary>
        public void SetExpandState(bool isExpanded) {

            bool value = false;

            if (isExpanded) if (this.childL3HeaderCells.Count != 0) value = true;

            if (this.isExpanded != value) {
                this.isExpanded = value;
                // A 1 ms animation from and to the state's angle (90 open, 0 closed) replaces any
                // running rotation and fixes the arrow there, because a local value would be
                // overridden by an active animation.
                DoubleAnimation da = new DoubleAnimation(value ? 90 : 0, value ? 90 : 0, new Duration(TimeSpan.FromMilliseconds(1)));
                ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, da);
            }

        }

        /// <summary>
        /// When relative, the panel is created on first use and the rate text gets a suffix: "10"
        /// with a Percentage amount type becomes "10, %", shown as "*Rel(10, %)"; otherwise the
        /// current culture's currency symbol is used. When not relative, the panel is removed from
        /// the layout.
        /// </summary>
        public void SetRelative(bool isRelative, string relativeRoomRate) {

            this.isRelative = isRelative;

            if (isRelative) {
                if (this.RelativeRateStackPanel == null) CreateRelativeRateStackPanel();
                string symbol = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                if (relationAmountType == Constant.RelationAmountTypes.Percentage) symbol = "%";
                this.TextBlockRelativeRate.Text = relativeRoomRate + ", " + symbol;
            } else {
                if (this.RelativeRateStackPanel != null) RemoveRelativeRateStackPanel();
            }

        }

        /// <summary>
        /// Mise à jour de la valeur de la variable isReference, affichage du label et update base de donnée
        /// </summary>
        /// <param name="isReference">La valeur que l'on veut mettre à isReference</param>
        /// <param name="updateDB">True si on veut mettre à jour la base de donnée, false sinon</param>
        public void SetReference(Boolean isReference, Boolean updateDB) {

            // Needs a RateGrid ancestor; rateGrid is used only on the isReference branch.
            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);

            this.isReference = isReference;

            if (isReference) {
                // Clears the previous reference in the grid before this cell shows its own label,
                // so the grid ends up with at most one visible reference.
                rateGrid.ClearReferenceRate(this.rrRecordNo, this.rgRecordNo);
                this.TextBlockReference.Visibility = Visibility.Visible;
                // A database failure is reported through ErrorManager and not rethrown, so the
                // label and flag keep the new state even if the update failed.
                try { Configuration.obj().UpdateReferenceRate(this.rrRecordNo, MainWindow.user); }
                catch(Exception e) { ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType?.ToString() + "." + MethodBase.GetCurrentMethod().Name, e); }
            } else {
                // Resets the stored reference to -1 only when asked to update and the configured
                // reference is this rate, so unsetting another cell's label cannot clear someone
                // else's reference.
                try { if (updateDB && Configuration.obj().referenceRRRecordNo == this.rrRecordNo) Configuration.obj().UpdateReferenceRate(-1, MainWindow.user); }
                catch(Exception e) { ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType?.ToString() + "." + MethodBase.GetCurrentMethod().Name, e); }
                // Hidden, not Collapsed, so the label keeps its space and the header layout does
                // not shift.
                this.TextBlockReference.Visibility = Visibility.Hidden;
            }

            // Each child row cell recomputes its color after the reference flag changes.
            foreach (IRowCell rowCell in this.childRowCells) rowCell.RefreshCellColor();

        }

        /// <summary>
        /// Expansion de la I2Header
        /// </summary>
        /// <param name="callback">Action à envoyer à la fonction d'expansion des L3 à expand</param>
        /// <param name="isWaitCursor">Est-ce qu'on change pour le curseur Wait ou non </param>
        public void SetExpand(Delegates.LoadGroup callback, bool isWaitCursor) {

            // Angles of the arrow: 0 points right (collapsed) and 90 points down (expanded); the
            // animation runs from the current state's angle to the other one.
            Double initialAngle = 0, finalAngle = 0;

            if (this.isExpanded) initialAngle = 90;
            else finalAngle = 90;

            // The wait cursor also blocks further left clicks until the worker completes, because
            // UserControl_MouseLeftButtonDown ignores clicks while it is shown.
            if (isWaitCursor) Util.SetMouseWaitCursor(true);

            DoubleAnimation da = new DoubleAnimation(initialAngle, finalAngle, new Duration(TimeSpan.FromMilliseconds(400)));
            ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, da);

            // Flipped before the worker starts, so the DoWork code below reads the new state.
            this.isExpanded = !this.isExpanded;

            // Looked up on the UI thread before the worker starts, because walking the visual tree
            // is a UI operation.
            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler((object s, DoWorkEventArgs args) => {
                // Callback and cursor flag travel in the result so the completed handler, which
                // runs on the UI thread, can restore the cursor and call the callback.
                args.Result = new List<Object> { callback, isWaitCursor }; // On envoie ces variables en fin de thread

                // First expansion with no children: the grid draws the level-three headers for
                // this cell under its level-one parent.
                if (this.isExpanded && this.childL3HeaderCells.Count == 0) {
                    rateGrid.DrawL3HeaderCells(this.l1HeaderCell, this);
                } else {

                    bool isDelete = false;

                    // On collapse, isDelete stays true only if no row cell of any level-three
                    // child is selected or showing a changed value. In that case the children are
                    // hidden, dropped from the list and redrawn on the next expansion; otherwise
                    // they are only hidden, so selections and pending edits survive.
                    if (!this.isExpanded)
                    {
                        isDelete = true;
                        // The foreach casts each child to the concrete L3HeaderCell and RowCell
                        // types.
                        foreach (L3HeaderCell headeraCell in this.childL3HeaderCells)
                        {
                            foreach (RowCell rowCell in headeraCell.GetChildRowCells())
                            {
                                if (rowCell.IsSelected() || rowCell.IsChangeValueVisible())
                                {
                                    isDelete = false;

                                    break;
                                }
                            }
                        }
                    }

                    // Each child is updated through Dispatcher.Invoke at Render priority, because
                    // these are UI elements and this code runs on the worker thread; isExpanded
                    // here is the already-flipped field.
                    foreach (L3HeaderCell headerCell in this.childL3HeaderCells) this.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { headerCell.ShowCell(isExpanded, isDelete); }));


                    // Clearing runs after every child has been told to hide with isDelete, so the
                    // next expansion takes the DrawL3HeaderCells branch.
                    if (isDelete) this.childL3HeaderCells.Clear();

                }

            }); // End DoWork

            // Restores the cursor and runs the callback once the worker has finished.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadPricesForOpenedRate_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        public void ShowArrow(Boolean isVisible) {
            ArrowPath.Visibility = (isVisible) ? Visibility.Visible : Visibility.Hidden;
        }
        /// <summary>
        /// When showing, Content is restored before the animation so there is something to display;
        /// when hiding, a handler that sets Content to null is passed to
        /// AnimationHelper.ShowControl. Row cells always follow isVisible, and level-three children
        /// are hidden unconditionally but shown only if this cell is expanded.
        /// </summary>
        public void ShowCell(Boolean isVisible, bool isDelete) {

            EventHandler eventHandler = null;
            if (isVisible == false) eventHandler = (object s, EventArgs e) => { this.Content = null; };
            else this.Content = CellBorder;

            AnimationHelper.ShowControl(this, eventHandler, isVisible, false);

            foreach (RowCell rowCell in this.childRowCells)
                rowCell.ShowCell(isVisible, false);

            if (isVisible == false || this.isExpanded) {
                foreach (L3HeaderCell childHeaderCell in this.childL3HeaderCells)
                    childHeaderCell.ShowCell(isVisible, isDelete);
            }

        }
        public Boolean IsL3Header() {
            return true;
        }

        /// <summary>
        /// Index must be valid for childRowCells, otherwise the List indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SelectCell(int index, bool isSelected) {
            IRowCell rowCell = this.childRowCells[index];
            rowCell.SelectCell(isSelected, false);
        }

        /// <summary>
        /// Order matters: each Create step adds its control to the container built by the step
        /// before it, so the border must exist before the panel, and the panel before the arrow and
        /// text blocks.
        /// </summary>
        private void PopulateCellControls() {
            SetUserControlProperties();
            CreateCellBorder();
            CreateCellStackPanel();
            CreateArrowPath();
            CreateTextBlockHeader();
            CreateTextBlockReference();
        }
        private void SetRRCRecordNo(int rrcRecordNo) {
            this.rrcRecordNo = rrcRecordNo;
        }
        private void SetRRRecordNo(int rrRecordNo) {
            this.rrRecordNo = rrRecordNo;
        }

        /// <summary>
        /// Wires the click and enable handlers once; the control itself is the hit-test target,
        /// because every child element is built with IsHitTestVisible = false.
        /// </summary>
        private void SetUserControlProperties() {
            this.FontFamily = new System.Windows.Media.FontFamily("Tahoma");
            this.FontSize = 11;
            this.Background = Brushes.BlanchedAlmond;
            this.MinWidth = 64;
            this.MaxHeight = 512;
            this.Cursor = Cursors.Hand;
            this.SnapsToDevicePixels = true;
            this.Focusable = false;
            this.FocusVisualStyle = null;
            this.MouseLeftButtonDown += new MouseButtonEventHandler(this.UserControl_MouseLeftButtonDown);
            this.MouseRightButtonDown += new MouseButtonEventHandler(this.UserControl_MouseRightButtonDown);
            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(this.UserControl_IsEnabledChanged);
        }
        private void CreateCellBorder() {
            CellBorder = new Border();
            // Right and bottom lines only, so adjacent cells draw a single grid line between them.
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.Padding = new Thickness(2);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;
            this.Content = CellBorder;
        }
        private void CreateCellStackPanel() {
            CellStackPanel = new StackPanel();
            CellStackPanel.Orientation = Orientation.Horizontal;
            CellStackPanel.HorizontalAlignment = HorizontalAlignment.Left;
            CellStackPanel.IsHitTestVisible = false;
            CellStackPanel.SnapsToDevicePixels = true;
            CellStackPanel.Focusable = false;
            CellStackPanel.FocusVisualStyle = null;
            CellBorder.Child = CellStackPanel;
        }
        private void CreateArrowPath() {
            ArrowPath = new Path();
            // An 8 by 8 triangle pointing right; the rotation centre (4, 4) set below is its
            // middle, so a 90-degree turn makes it point down in place.
            ArrowPath.Data = Geometry.Parse("M0,0 8,4 0,8z");
            ArrowPath.MaxWidth = 8;
            ArrowPath.MaxHeight = 8;
            ArrowPath.Fill = Brushes.Blue;
            ArrowPath.Margin = new Thickness(12, 4, 4, 4);
            ArrowPath.IsHitTestVisible = false;
            ArrowPath.SnapsToDevicePixels = true;
            ArrowPath.Focusable = false;
            ArrowPath.FocusVisualStyle = null;
            ArrowRotateTransform = new RotateTransform(0, 4, 4);
            ArrowPath.RenderTransform = ArrowRotateTransform;
            CellStackPanel.Children.Add(ArrowPath);
        }
        private void CreateTextBlockHeader() {
            TextBlockHeader = new TextBlock();
            TextBlockHeader.Margin = new Thickness(0, 0, 4, 0);
            TextBlockHeader.FontWeight = FontWeights.Bold;
            TextBlockHeader.Foreground = Brushes.Blue;
            TextBlockHeader.VerticalAlignment = VerticalAlignment.Center;
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;
            CellStackPanel.Children.Add(TextBlockHeader);
        }
        private void CreateTextBlockReference() {
            TextBlockReference = new TextBlock();
            TextBlockReference.Text = "*Ref";
            TextBlockReference.Margin = new Thickness(0, 0, 4, 0);
            TextBlockReference.Foreground = Brushes.Red;
            TextBlockReference.FontWeight = FontWeights.Bold;
            TextBlockReference.VerticalAlignment = VerticalAlignment.Center;
            TextBlockReference.IsHitTestVisible = false;
            TextBlockReference.SnapsToDevicePixels = true;
            TextBlockReference.Focusable = false;
            TextBlockReference.FocusVisualStyle = null;
            // Starts hidden; SetReference toggles it between Visible and Hidden.
            TextBlockReference.Visibility = Visibility.Hidden;
            CellStackPanel.Children.Add(TextBlockReference);
        }
        /// <summary>
        /// Added after the reference label, so it shows last in the row; its three text blocks are
        /// recreated each time the panel is rebuilt.
        /// </summary>
        private void CreateRelativeRateStackPanel() {
            RelativeRateStackPanel = new StackPanel();
            RelativeRateStackPanel.Orientation = Orientation.Horizontal;
            RelativeRateStackPanel.HorizontalAlignment = HorizontalAlignment.Right;
            RelativeRateStackPanel.SnapsToDevicePixels = true;
            RelativeRateStackPanel.Focusable = false;
            RelativeRateStackPanel.FocusVisualStyle = null;
            CellStackPanel.Children.Add(RelativeRateStackPanel);
            CreateTextBlockRelativeRateStart();
            CreateTextBlockRelativeRate();
            CreateTextBlockRelativeRateEnd();
        }
        /// <summary>
        /// Setting the field to null lets SetRelative rebuild the panel next time and makes
        /// GetDisplayValue skip it.
        /// </summary>
        private void RemoveRelativeRateStackPanel() {
            CellStackPanel.Children.Remove(RelativeRateStackPanel);
            RelativeRateStackPanel = null;
        }
        private void CreateTextBlockRelativeRateStart() {
            TextBlockRelativeRateStart = new TextBlock();
            TextBlockRelativeRateStart.Text = "*Rel(";
            TextBlockRelativeRateStart.Foreground = Brushes.Red;
            TextBlockRelativeRateStart.FontWeight = FontWeights.Bold;
            TextBlockRelativeRateStart.VerticalAlignment = VerticalAlignment.Center;
            TextBlockRelativeRateStart.IsHitTestVisible = false;
            TextBlockRelativeRateStart.SnapsToDevicePixels = true;
            TextBlockRelativeRateStart.Focusable = false;
            TextBlockRelativeRateStart.FocusVisualStyle = null;
            RelativeRateStackPanel.Children.Add(TextBlockRelativeRateStart);
        }
        private void CreateTextBlockRelativeRate() {
            TextBlockRelativeRate = new TextBlock();
            TextBlockRelativeRate.Foreground = Brushes.Black;
            TextBlockRelativeRate.VerticalAlignment = VerticalAlignment.Center;
            TextBlockRelativeRate.IsHitTestVisible = false;
            TextBlockRelativeRate.SnapsToDevicePixels = true;
            TextBlockRelativeRate.Focusable = false;
            TextBlockRelativeRate.FocusVisualStyle = null;
            RelativeRateStackPanel.Children.Add(TextBlockRelativeRate);
        }
        private void CreateTextBlockRelativeRateEnd() {
            TextBlockRelativeRateEnd = new TextBlock();
            TextBlockRelativeRateEnd.Text = ")";
            TextBlockRelativeRateEnd.Margin = new Thickness(0, 0, 4, 0);
            TextBlockRelativeRateEnd.Foreground = Brushes.Red;
            TextBlockRelativeRateEnd.FontWeight = FontWeights.Bold;
            TextBlockRelativeRateEnd.VerticalAlignment = VerticalAlignment.Center;
            TextBlockRelativeRateEnd.IsHitTestVisible = false;
            TextBlockRelativeRateEnd.SnapsToDevicePixels = true;
            TextBlockRelativeRateEnd.Focusable = false;
            TextBlockRelativeRateEnd.FocusVisualStyle = null;
            RelativeRateStackPanel.Children.Add(TextBlockRelativeRateEnd);
        }

        /// <summary>
        /// Enabled colors repeat the ones set at creation; disabled cells use the shared gray
        /// brush. ArrowPath is always built, while the relative text blocks may not exist yet,
        /// hence the null checks.
        /// </summary>
        private void SetControlColors() {
            if (this.IsEnabled) {
                this.ArrowPath.Fill = Brushes.Blue;
                if (this.TextBlockHeader != null) this.TextBlockHeader.Foreground = Brushes.Blue;
                if (this.TextBlockReference != null) this.TextBlockReference.Foreground = Brushes.Red;
                if (this.TextBlockRelativeRateStart != null) this.TextBlockRelativeRateStart.Foreground = Brushes.Red;
                if (this.TextBlockRelativeRate != null) this.TextBlockRelativeRate.Foreground = Brushes.Black;
                if (this.TextBlockRelativeRateEnd != null) this.TextBlockRelativeRateEnd.Foreground = Brushes.Red;
            } else {
                this.ArrowPath.Fill = YieldBrushes.obj().grayTextBrush;
                if (this.TextBlockHeader != null) this.TextBlockHeader.Foreground = YieldBrushes.obj().grayTextBrush;
                if (this.TextBlockReference != null) this.TextBlockReference.Foreground = YieldBrushes.obj().grayTextBrush;
                if (this.TextBlockRelativeRateStart != null) this.TextBlockRelativeRateStart.Foreground = YieldBrushes.obj().grayTextBrush;
                if (this.TextBlockRelativeRate != null) this.TextBlockRelativeRate.Foreground = YieldBrushes.obj().grayTextBrush;
                if (this.TextBlockRelativeRateEnd != null) this.TextBlockRelativeRateEnd.Foreground = YieldBrushes.obj().grayTextBrush;
            }
        }
        /// <summary>
        /// Returns true for a group with no row cells, which disables the "select all" menu item in
        /// that case as well.
        /// </summary>
        private bool IsAllCellsFromGroupSelected() {
            foreach (IRowCell rowCell in this.childRowCells) if (!rowCell.IsSelected()) return false;
            return true;

        }
        /// <summary>
        /// Looks at this cell's own row cells first, then at the level-three cells the grid returns
        /// for this header.
        /// </summary>
        private bool IsAtLeastOneCellFromGroupSelected() {

            foreach (IRowCell rowCell in this.childRowCells) if (rowCell.IsSelected()) return true;

            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);

            // Si une cellule L3 envoyée est sélectionné, alors on retourne true
            foreach (IRowCell rowCell in rateGrid.GetL3Cells(this)) if (rowCell.IsSelected()) return true;

            return false;

        }
        /// <summary>
        /// Applies the selection to both sets of cells without individual refreshes, then lets the
        /// grid refresh its current selection once.
        /// </summary>
        private void SelectCells(bool isSelected) {

            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);

            // cellule RRG
            foreach (IRowCell rowCell in this.childRowCells) rowCell.SelectCell(isSelected, false);

            // cellule RG envoyées
            foreach (IRowCell rowCell in rateGrid.GetL3Cells(this)) rowCell.SelectCell(isSelected, false);

            // On met la selection en cours à jour
            rateGrid.RefreshSelect();

        }

        // LISTENERS AND HANDLERS
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // A click while disabled or while an expansion is still running is marked handled and
            // ignored; no callback is passed.
            if (this.IsEnabled && !Util.IsMouseWaitCursor()) SetExpand(null, true);
            else e.Handled = true;
        }
        private void LoadPricesForOpenedRate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

            // Item 0 is the callback and item 1 the wait-cursor flag, as packed at the start of
            // DoWork.
            List<Object> objects = e.Result as List<Object>;
            if (Convert.ToBoolean(objects[1])) Util.SetMouseWaitCursor(false);

            Delegates.LoadGroup callback = objects[0] as Delegates.LoadGroup;
            if (callback != null) callback();

        }

        private void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e) {

            // Does nothing while the grid is disabled.
            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);
            if (!rateGrid.IsEnabled) return;

            ContextMenu contextMenu = new ContextMenu();
            // The menu is rebuilt on each right click and detached when closed, so checked and
            // enabled states reflect the cell's state at the time of the click.
            contextMenu.Closed += new RoutedEventHandler((Object s, RoutedEventArgs ev) => { this.ContextMenu = null; });

            // Rate Wizard Menu Item
            MenuItem rateWizardMenuItem = new MenuItem();
            rateWizardMenuItem.Header = Traduction.get("RateWizardMenuItem");
            rateWizardMenuItem.Icon = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_magic_wand.ico")) };
            rateWizardMenuItem.Click += new RoutedEventHandler((Object s, RoutedEventArgs ev) => {

                List<IL2HeaderCell> l2HeaderCells = new List<IL2HeaderCell>();
                l2HeaderCells.Add(this);

                // PointToScreen gives device pixels; TransformFromDevice converts them to
                // device-independent units so the wizard opens at the menu's position regardless
                // of display scaling.
                Point pt = contextMenu.PointToScreen(new Point(0, 0));
                PresentationSource presentationSource = PresentationSource.FromVisual(this);
                Point screenPoint = presentationSource.CompositionTarget.TransformFromDevice.Transform(pt);

                // The wizard gets only this cell as the level-two selection, with empty level-one
                // and level-three lists, and the filter pane's current date range.
                RateWizard popup = new RateWizard(rateGrid, rateGrid.GetFilterPane().GetStartDate(), rateGrid.GetFilterPane().GetEndDate(), new List<IL1HeaderCell>(), l2HeaderCells, new List<IL3HeaderCell>(), screenPoint.X, screenPoint.Y);
                popup.Owner = Application.Current.MainWindow;
                popup.ShowDialog();
            });
            contextMenu.Items.Add(rateWizardMenuItem);

            // Close Arrival Menu Item
            MenuItem closeArrivalMenuItem = new MenuItem();
            closeArrivalMenuItem.Header = Traduction.get("CloseArrivalButtonLabel");
            closeArrivalMenuItem.Icon = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_a.ico")) };
            closeArrivalMenuItem.Click += new RoutedEventHandler((Object s, RoutedEventArgs ev) => {

                List<IL2HeaderCell> l2HeaderCells = new List<IL2HeaderCell>();
                l2HeaderCells.Add(this);

                Point pt = contextMenu.PointToScreen(new Point(0, 0));
                PresentationSource presentationSource = PresentationSource.FromVisual(this);
                Point screenPoint = presentationSource.CompositionTarget.TransformFromDevice.Transform(pt);

                // Same wizard for three rules: close arrival here, required nights and minimum
                // stay below, each limited to this cell.
                RulesWizard popup = new RulesWizard(Constant.ReservationRule.CloseArrival, rateGrid, new List<IL1HeaderCell>(), l2HeaderCells, screenPoint.X, screenPoint.Y);
                popup.Owner = Application.Current.MainWindow;
                popup.ShowDialog();

            });
            contextMenu.Items.Add(closeArrivalMenuItem);

            // Nights Required Menu Item
            MenuItem nightsRequiredMenuItem = new MenuItem();
            nightsRequiredMenuItem.Header = Traduction.get("NightsRequiredButtonLabel");
            nightsRequiredMenuItem.Icon = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_n.ico")) };
            nightsRequiredMenuItem.Click += new RoutedEventHandler((Object s, RoutedEventArgs ev) => {

                List<IL2HeaderCell> l2HeaderCells = new List<IL2HeaderCell>();
                l2HeaderCells.Add(this);

                Point pt = contextMenu.PointToScreen(new Point(0, 0));
                PresentationSource presentationSource = PresentationSource.FromVisual(this);
                Point screenPoint = presentationSource.CompositionTarget.TransformFromDevice.Transform(pt);

                RulesWizard popup = new RulesWizard(Constant.ReservationRule.RequiredNights, rateGrid, new List<IL1HeaderCell>(), l2HeaderCells, screenPoint.X, screenPoint.Y);
                popup.Owner = Application.Current.MainWindow;
                popup.ShowDialog();

            });
            contextMenu.Items.Add(nightsRequiredMenuItem);

            // Min Max Menu item
            MenuItem minMaxMenuItem = new MenuItem();
            minMaxMenuItem.Header = Traduction.get("MinMaxTooltip");
            // The icon depends on the interface language; for any language other than "en" or "fr"
            // the item has no icon.
            if (Traduction.language == "en") minMaxMenuItem.Icon = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_sl.ico")) };
            else if (Traduction.language == "fr") minMaxMenuItem.Icon = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_ls.ico")) };
            minMaxMenuItem.Click += new RoutedEventHandler((Object s, RoutedEventArgs ev) => {

                List<IL2HeaderCell> l2HeaderCells = new List<IL2HeaderCell>();
                l2HeaderCells.Add(this);

                Point pt = contextMenu.PointToScreen(new Point(0, 0));
                PresentationSource presentationSource = PresentationSource.FromVisual(this);
                Point screenPoint = presentationSource.CompositionTarget.TransformFromDevice.Transform(pt);

                RulesWizard popup = new RulesWizard(Constant.ReservationRule.MinLosRate, rateGrid, new List<IL1HeaderCell>(), l2HeaderCells, screenPoint.X, screenPoint.Y);
                popup.Owner = Application.Current.MainWindow;
                popup.ShowDialog();
            });
            contextMenu.Items.Add(minMaxMenuItem);

            #region Reference Rate
            MenuItem referenceRateMenuItem = new MenuItem();
            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = Orientation.Horizontal;
            TextBlock stackPanelTextBlock1 = new TextBlock();
            stackPanelTextBlock1.Foreground = Brushes.Red;
            stackPanelTextBlock1.Text = "*Ref ";
            stackPanelTextBlock1.FontWeight = FontWeights.Bold;
            stackPanel.Children.Add(stackPanelTextBlock1);
            TextBlock stackPanelTextBlock2 = new TextBlock();
            stackPanelTextBlock2.Text = Traduction.get("ReferenceRateLabel");
            stackPanel.Children.Add(stackPanelTextBlock2);
            referenceRateMenuItem.Header = stackPanel;
            referenceRateMenuItem.IsCheckable = true;
            // Reflects the current flag; the Click handler below flips it.
            referenceRateMenuItem.IsChecked = this.isReference;
            referenceRateMenuItem.Click += new RoutedEventHandler((Object s, RoutedEventArgs ev) => {

                // updateDB receives the old flag, so the database reference is cleared only when
                // turning the flag off, while turning it on always writes this rate through
                // SetReference.
                this.SetReference(!this.isReference, this.isReference);

                DateTime startDate = rateGrid.GetFilterPane().GetStartDate();
                DateTime endDate = rateGrid.GetFilterPane().GetEndDate();

                // Animation waiting Window
                WaitWindow.obj().message = Traduction.get("WaitLoadPrices");
                WaitWindow.obj().Show();

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler((object s2, DoWorkEventArgs args) => {
                    // Prices are reloaded on the worker thread with the wait window showing; the
                    // wait window's own handler runs when the worker finishes.
                    rateGrid.LoadPricesForOpenedRate(new FilterParam(rateGrid.GetFilterPane()), false, false, true, false, false, false);
                });
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WaitWindow.obj().WaitWindow_RunWorkerCompleted);
                worker.RunWorkerAsync();

                // Called right after the worker starts, without waiting for the reload to finish.
                rateGrid.RefreshCell();
            });
            contextMenu.Items.Add(referenceRateMenuItem);
            #endregion

            contextMenu.Items.Add(new Separator());

            MenuItem selectAllMenuItem = new MenuItem();
            selectAllMenuItem.Header = Traduction.get("SelectAllMenuItem") + " '" + this.header + "'";
            Image selectAllMenuItemImage = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_checked_green.ico")) };
            new GreyableImage.ImageGreyer(selectAllMenuItemImage);
            selectAllMenuItem.Icon = selectAllMenuItemImage;
            // Disabled when every row cell of the group is already selected, including the case of
            // a group with no row cells.
            if (this.IsAllCellsFromGroupSelected()) selectAllMenuItem.IsEnabled = false;
            selectAllMenuItem.Click += new RoutedEventHandler((Object s, RoutedEventArgs ev) => {
                SelectCells(true);
            });
            contextMenu.Items.Add(selectAllMenuItem);

            MenuItem deselectAllMenuItem = new MenuItem();
            deselectAllMenuItem.Header = Traduction.get("DeselectAllMenuItem") + " '" + this.header + "'";
            Image deselectAllMenuItemImage = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_checked_empty.ico")) };
            new GreyableImage.ImageGreyer(deselectAllMenuItemImage);
            deselectAllMenuItem.Icon = deselectAllMenuItemImage;
            // Disabled when neither this cell's row cells nor its level-three cells in the grid
            // have any selection.
            if (!this.IsAtLeastOneCellFromGroupSelected()) deselectAllMenuItem.IsEnabled = false;
            deselectAllMenuItem.Click += new RoutedEventHandler((Object sender2, RoutedEventArgs arg) => {
                SelectCells(false);
            });
            contextMenu.Items.Add(deselectAllMenuItem);

            this.ContextMenu = contextMenu;

        }
        /// <summary>
        /// Recolors the arrow and texts to match the new enabled state.
        /// </summary>
        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e) {
            SetControlColors();
        }
    }

}
