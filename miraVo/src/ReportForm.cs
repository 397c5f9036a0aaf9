/*
 * Lets the user pick a report type, a date basis, an owner and a range of units, then opens the
 * report window with those choices. The unit boxes and the owner box filter each other.
 * Report_Load fills both from the database. Choosing units runs ValidateControls, which narrows
 * the owner box to the owner of those units, and choosing an owner reloads the unit boxes with
 * that owner's rooms. A room appears in the boxes only if it has an equivalence factor, and goes
 * into the report only if that factor falls within the chosen dates. The lists comboRooms and
 * roomOwners match the combo box items by index, so every reload clears and refills them together.
 */
using miraVo.DataStructure;
using miraVo.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace miraVo
{
    public partial class ReportForm : Form
    {
        /// <summary>
        /// A pId of 0 means there is no parent process to follow; any other value ties this form's
        /// lifetime to that process.
        /// </summary>
        public ReportForm(int pId = 0)
        {
            InitializeComponent();
            if (pId != 0) WatchParentProcess(pId);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Index 0 selects "Unit per day" and the accounting date, which match the defaults
            // ShowReport falls back to.
            comboBoxReportType.SelectedIndex = 0;
            comboBoxReportDate.SelectedIndex = 0;

            // Runs after InitializeComponent so that the controls and their item lists exist when
            // loadTraduction rewrites their text.
            Traduction.setLanguage(Constant.language);
            Traduction.buildTraduction();
            loadTraduction(Constant.language);
        }
        private void WatchParentProcess(int pId)
        {
            // Under a debugger the form stays open even if the parent process ends.
            if (Debugger.IsAttached) return;
            // Only a process whose Id matches gets the Exited handler; if none matches, nothing is
            // hooked and the form stays open.
            foreach (Process process in Process.GetProcesses()) if (process.Id == pId) { process.EnableRaisingEvents = true; process.Exited += CloseProcess; }
        }
        private void CloseProcess(object sender, EventArgs e)
        {
            // Exited can be raised off the UI thread, so Close is marshalled through Invoke, and
            // any exception from that call is discarded.
            try { this.Invoke((MethodInvoker)delegate { Close(); }); } catch (Exception) { }
        }

        #region Constant

        #endregion

        #region Variable

        /// <summary>
        /// Matches comboBoxRoomOwners item by item while that box is enabled, so a selected index
        /// is also an index into this list.
        /// </summary>
        private List<RoomOwnerData> roomOwners = new List<RoomOwnerData>();
        /// <summary>
        /// Every room returned by the last LoadRooms call, whether or not it has a factor;
        /// GetAllRooms reads it.
        /// </summary>
        private List<RoomOwnerData> rooms = new List<RoomOwnerData>();
        /// <summary>
        /// Only the rooms that passed the factor check in LoadRooms, in the same order as the items
        /// of both unit combo boxes.
        /// </summary>
        private List<RoomOwnerData> comboRooms = new List<RoomOwnerData>();

        /// <summary>
        /// While this is false, ValidateUnits copies a lone unit selection into the other unit box.
        /// </summary>
        private bool executeCutValidation = true;

        #endregion

        #region Events

        #region Form

        /// <summary>
        /// Closing the form by any means goes through the same navigation call as the Quitter
        /// button.
        /// </summary>
        private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormNavigation.CloseHomeForm();
        }

        private void buttonCloseForm_Click(object sender, EventArgs e)
        {
            FormNavigation.CloseHomeForm();
        }

        private void buttonReportDetail_Click(object sender, EventArgs e)
        {
            ShowReport(Constant.ReportPresentation.detail);
        }

        private void buttonReportSummary_Click(object sender, EventArgs e)
        {
            ShowReport(Constant.ReportPresentation.summary);
        }

        /// <summary>
        /// Turns the two combo box indexes into enum values; any index other than 0 or 1 keeps the
        /// defaults set just below.
        /// </summary>
        private void ShowReport(Constant.ReportPresentation reportPresentation)
        {
            Constant.ReportDate reportDate = Constant.ReportDate.accounting;
            Constant.ReportType reportType = Constant.ReportType.perUnitPerDay;

            if (comboBoxReportDate.SelectedIndex == 0) reportDate = Constant.ReportDate.accounting;
            else if (comboBoxReportDate.SelectedIndex == 1) reportDate = Constant.ReportDate.statistic;

            if (comboBoxReportType.SelectedIndex == 0) reportType = Constant.ReportType.perUnitPerDay;
            else if (comboBoxReportType.SelectedIndex == 1) reportType = Constant.ReportType.perDayPerUnit;

            // Checks the whole loaded room set, not just the chosen range, against the selected
            // dates; the report opens only if at least one room has a factor in that period.
            List<RoomData> allRoomsData = GetAllRooms();
            if (allRoomsData.Count > 0)
            {
                // The same report form is used for both report types; the type and presentation
                // travel inside ReportParameter with the chosen range, a fresh full room list and
                // both picker dates.
                ReportPerUnitPerDayForm reportPerUnitPerDayForm = new ReportPerUnitPerDayForm(new ReportParameter(reportType, reportPresentation, reportDate, GetRoomsBetween(), GetAllRooms(), dateTimePickerStart.Value, dateTimePickerEnd.Value));
                reportPerUnitPerDayForm.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Traduction.get("Aucune unité dans les facteurs d'équivalences pour les dates sélectionnés."), Traduction.get("Avertissement"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the inclusive unit range from the two unit boxes, keeping only rooms with a
        /// factor inside the picker dates. With start 2 and end 4, comboRooms[2], [3] and [4] are
        /// checked. With one side empty, only the selected room is checked. With both empty, the
        /// list is empty.
        /// </summary>
        private List<RoomData> GetRoomsBetween()
        {
            List<RoomData> rooms = new List<RoomData>();
            if (comboBoxUnitStart.SelectedIndex != -1 && comboBoxUnitEnd.SelectedIndex != -1)
            {
                // Counts upward from the start index, so it depends on ValidateUnits having
                // already swapped a reversed range.
                for (int i = comboBoxUnitStart.SelectedIndex; i <= comboBoxUnitEnd.SelectedIndex; i++)
                    if (IsFactorUnitExists(comboRooms[i].roomNumber.Trim(), true)) rooms.Add(new RoomData(comboRooms[i].roomNumber.Trim()));
            }
            else if (comboBoxUnitStart.SelectedIndex != -1)
            {
                if (IsFactorUnitExists(comboRooms[comboBoxUnitStart.SelectedIndex].roomNumber.Trim(), true)) rooms.Add(new RoomData(comboRooms[comboBoxUnitStart.SelectedIndex].roomNumber.Trim()));
            }
            else if (comboBoxUnitEnd.SelectedIndex != -1)
            {
                if (IsFactorUnitExists(comboRooms[comboBoxUnitEnd.SelectedIndex].roomNumber.Trim(), true)) rooms.Add(new RoomData(comboRooms[comboBoxUnitEnd.SelectedIndex].roomNumber.Trim()));
            }

            return rooms;
        }

        /// <summary>
        /// Uses the date-bounded factor check, so the result shrinks when the start and end dates
        /// exclude a room's factors.
        /// </summary>
        private List<RoomData> GetAllRooms()
        {
            List<RoomData> rooms = new List<RoomData>();
            SQLRoomOwner sqlRoomOwner = new SQLRoomOwner();
            foreach (RoomOwnerData roomOwnerData in this.rooms)
                if (IsFactorUnitExists(roomOwnerData.roomNumber.Trim(), true)) rooms.Add(new RoomData(roomOwnerData.roomNumber.Trim()));

            return rooms;
        }

        private void Report_Load(object sender, EventArgs e)
        {
            SQLValidation sqlValidation = new SQLValidation();
            RoomOwnerCheck roomOwnerCheck;

            // If any configured unit has lost its owner, the form shows roomOwnerCheck's details
            // instead of the selection controls.
            if (sqlValidation.IsAllOwnerExists(out roomOwnerCheck))
            {
                // Loading all rooms first and then passing an empty list enables the owner box
                // with every owner.
                LoadRooms(0);
                LoadOwners(new List<RoomOwnerData>());
                ValidateControls();
                buttonConfiguration.Focus();
            }
            else
            {
                // Builds the message from translated pieces around the failing room number, the
                // repartition and the start date of its equivalence factor.
                textBoxError.Text = Traduction.get("L’unité ") + roomOwnerCheck.roomNumber + Traduction.get(" n’est plus associée à un propriétaire dans BELSATRA. Veuillez reconfigurer le facteur d’équivalence ") + roomOwnerCheck.repartition + Traduction.get(" qui débute le ") + roomOwnerCheck.startDate.ToLongDateString() + Traduction.get(" ou attacher un propriétaire à la chambre ") + roomOwnerCheck.roomNumber + Traduction.get(" dans BELSATRA.");
                // The error box grows to 96 pixels and moves up to the configuration button's row,
                // taking the space left when panelControls is hidden.
                textBoxError.Height = 96;
                textBoxError.Top = buttonConfiguration.Top;
                panelControls.Visible = false;
                textBoxError.Visible = true;
            }
        }

        /// <summary>
        /// Passing 0 loads every room with its owner; any other value loads only that owner's
        /// rooms. comboRooms is rebuilt in step with the items of both unit boxes.
        /// </summary>
        private void LoadRooms(int ownerContactCode)
        {
            Cursor = Cursors.WaitCursor;
            SQLRoomOwner sqlRoomOwner = new SQLRoomOwner();
            rooms.Clear();
            comboBoxUnitStart.Items.Clear();
            comboBoxUnitEnd.Items.Clear();
            comboRooms.Clear();

            if (ownerContactCode != 0) rooms = sqlRoomOwner.GetRoomsFromOwner(ownerContactCode);
            else rooms = sqlRoomOwner.GetRoomsAndOwner();

            foreach (RoomOwnerData roomOwnerData in rooms)
            {
                // This check ignores dates, so a room whose factors all lie outside the picked
                // period still shows up here but is dropped later by GetRoomsBetween.
                if (IsFactorUnitExists(roomOwnerData.roomNumber.Trim(), false))
                {
                    // The room number is padded to 10 characters and the boxes use Courier New, so
                    // the owner names line up. Room "12" becomes "12" plus eight spaces, then " -
                    // " and the owner's name.
                    comboBoxUnitStart.Items.Add(roomOwnerData.roomNumber.Trim().PadRight(10) + " - " + roomOwnerData.firstName + " " + roomOwnerData.lastName);
                    comboBoxUnitEnd.Items.Add(roomOwnerData.roomNumber.Trim().PadRight(10) + " - " + roomOwnerData.firstName + " " + roomOwnerData.lastName);
                    comboRooms.Add(roomOwnerData);
                }
            }
            Cursor = Cursors.Default;
        }

        private void LoadOwners(List<RoomOwnerData> selectedRooms)
        {
            Cursor = Cursors.WaitCursor;
            // The owner box stays selectable only while no unit is chosen; once units are chosen
            // it is locked to their owner.
            bool enableControl = selectedRooms.Count == 0 || (comboBoxUnitStart.SelectedIndex == -1 && comboBoxUnitEnd.SelectedIndex == -1);
            SQLRoomOwner sqlRoomOwner = new SQLRoomOwner();
            roomOwners.Clear();
            comboBoxRoomOwners.Items.Clear();
            comboBoxRoomOwners.Enabled = enableControl;
            buttonCutOwner.Enabled = enableControl;
            
            if (!enableControl)
            {
                // When units are chosen, roomOwners stays empty and the box holds only the owner
                // SQLRoomOwner returns for those rooms, if any.
                RoomOwnerData roomOwnerData = sqlRoomOwner.GetRoomOwner(selectedRooms);
                if (roomOwnerData != null)
                {
                    comboBoxRoomOwners.Items.Add(roomOwnerData.firstName.Trim() + " " + roomOwnerData.lastName.Trim());
                    // This selection raises comboBoxRoomOwners_SelectedIndexChanged, but that
                    // handler does nothing while the box is disabled, so the unit boxes are not
                    // reloaded.
                    comboBoxRoomOwners.SelectedIndex = 0;
                }
            }
            else
            {
                // Owners whose room has no equivalence factor are left out, which keeps roomOwners
                // and the box items matching by index.
                foreach (RoomOwnerData roomOwnerData in sqlRoomOwner.GetRoomOwners())
                {
                    if (IsFactorUnitExists(roomOwnerData.roomNumber.Trim(), false))
                    {
                        roomOwners.Add(roomOwnerData);
                        comboBoxRoomOwners.Items.Add(roomOwnerData.firstName.Trim() + " " + roomOwnerData.lastName.Trim());
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// With validateDate true, only factors within the start and end picker dates count; with
        /// false, a factor at any date counts.
        /// </summary>
        private bool IsFactorUnitExists(string unitCode, bool validateDate)
        {
            Cursor = Cursors.WaitCursor;
            SQLEquivalenceFactor sqlEquivalenceFactor = new SQLEquivalenceFactor();
            bool isFactorExist = false;
            if (validateDate) isFactorExist = sqlEquivalenceFactor.IsFactorUnitExists(unitCode.Trim(), dateTimePickerStart.Value, dateTimePickerEnd.Value);
            else isFactorExist = sqlEquivalenceFactor.IsFactorUnitExists(unitCode.Trim());
            Cursor = Cursors.Default;
            return isFactorExist;
        }

        /// <summary>
        /// Clearing the owner raises its change handler, which reloads all rooms if the box is
        /// enabled; the explicit reloads then reset both the owner box and the unit boxes.
        /// </summary>
        private void buttonCutOwner_Click(object sender, EventArgs e)
        {
            comboBoxRoomOwners.SelectedIndex = -1;
            LoadOwners(new List<RoomOwnerData>());
            LoadRooms(0);
        }

        private void buttonCutUnitStart_Click(object sender, EventArgs e)
        {
            // Clearing one side keeps the other side's single unit selected; the full lists come
            // back only once both sides are empty.
            comboBoxUnitStart.SelectedIndex = -1;
            if (comboBoxUnitEnd.SelectedIndex == -1)
            {
                LoadOwners(new List<RoomOwnerData>());
                LoadRooms(0);
            }
        }

        private void buttonCutUnitEnd_Click(object sender, EventArgs e)
        {
            comboBoxUnitEnd.SelectedIndex = -1;
            if (comboBoxUnitStart.SelectedIndex == -1)
            {
                LoadOwners(new List<RoomOwnerData>());
                LoadRooms(0);
            }
        }

        /// <summary>
        /// Copying the start into an empty end raises the end box's handler, which finds start
        /// already set and stops there. Picking start 3 with end empty sets end to 3, and
        /// ValidateControls then runs once for each box.
        /// </summary>
        private void comboBoxUnitStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxUnitEnd.SelectedIndex == -1) comboBoxUnitEnd.SelectedIndex = comboBoxUnitStart.SelectedIndex;
            ValidateControls();
        }

        private void comboBoxUnitEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxUnitStart.SelectedIndex == -1) comboBoxUnitStart.SelectedIndex = comboBoxUnitEnd.SelectedIndex;
            ValidateControls();
        }

        private void comboBoxRoomOwners_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when the user can change the owner; when LoadOwners fills a locked box,
            // the unit lists stay as they are.
            if (comboBoxRoomOwners.Enabled)
            {
                comboBoxUnitEnd.Items.Clear();
                comboBoxUnitStart.Items.Clear();

                // A selected index maps into roomOwners, whose contactCode limits the unit boxes
                // to that owner's rooms.
                if (comboBoxRoomOwners.SelectedIndex >= 0) LoadRooms(roomOwners[comboBoxRoomOwners.SelectedIndex].contactCode);
                else LoadRooms(0);
            }
        }

        /// <summary>
        /// ValidateUnits runs first so that a reversed range is swapped before the loop below walks
        /// comboRooms from start to end. Then the chosen rooms go to LoadOwners, which locks the
        /// owner box if any room was chosen.
        /// </summary>
        private void ValidateControls()
        {
            ValidateUnits();
            ValidatePrintReport();
            ValidateDate();

            List<RoomOwnerData> selectedRooms = new List<RoomOwnerData>();
            if (comboBoxUnitStart.SelectedIndex >= 0 && comboBoxUnitEnd.SelectedIndex >= 0)
            {
                for (int i = comboBoxUnitStart.SelectedIndex; i <= comboBoxUnitEnd.SelectedIndex; i++)
                    selectedRooms.Add(comboRooms[i]);

                comboBoxUnitStart.Enabled = true;
                comboBoxUnitEnd.Enabled = true;
                buttonCutUnitStart.Enabled = true;
                buttonCutUnitEnd.Enabled = true;
            }
            else if (comboBoxUnitStart.SelectedIndex >= 0 && comboBoxUnitEnd.SelectedIndex < 0)
            {
                selectedRooms.Add(comboRooms[comboBoxUnitStart.SelectedIndex]);
            }
            else if (comboBoxUnitEnd.SelectedIndex >= 0 && comboBoxUnitStart.SelectedIndex < 0)
            {
                selectedRooms.Add(comboRooms[comboBoxUnitEnd.SelectedIndex]);
            }

            LoadOwners(selectedRooms);
        }

        private void ValidateUnits()
        {
            if (!executeCutValidation && (comboBoxUnitStart.SelectedIndex >= 0 && comboBoxUnitEnd.SelectedIndex < 0)) comboBoxUnitEnd.SelectedIndex = comboBoxUnitStart.SelectedIndex;
            if (!executeCutValidation && (comboBoxUnitEnd.SelectedIndex >= 0 && comboBoxUnitStart.SelectedIndex < 0)) comboBoxUnitStart.SelectedIndex = comboBoxUnitEnd.SelectedIndex;

            if (comboBoxUnitStart.SelectedIndex >= 0 && comboBoxUnitEnd.SelectedIndex >= 0)
            {
                // Swapping sets the unit boxes' SelectedIndex, which raises their handlers and
                // runs ValidateControls again. With start 5 and end 2, end first becomes 5, then
                // start becomes 2, giving the range 2 to 5.
                if (comboBoxUnitEnd.SelectedIndex < comboBoxUnitStart.SelectedIndex)
                {
                    int cutUnitEndIndex = comboBoxUnitEnd.SelectedIndex;
                    comboBoxUnitEnd.SelectedIndex = comboBoxUnitStart.SelectedIndex;
                    comboBoxUnitStart.SelectedIndex = cutUnitEndIndex;
                }
            }
        }

        private void ValidatePrintReport()
        {
            // Either report can be printed once at least one unit box has a selection.
            bool enableControl = comboBoxUnitStart.SelectedIndex >= 0 || comboBoxUnitEnd.SelectedIndex >= 0;
            buttonReportDetail.Enabled = enableControl;
            buttonReportSummary.Enabled = enableControl;
        }

        /// <summary>
        /// Each picker bounds the other, so the start date can't go past the end date and the end
        /// date can't go before the start date.
        /// </summary>
        private void ValidateDate()
        {
            dateTimePickerEnd.MinDate = dateTimePickerStart.Value;
            dateTimePickerStart.MaxDate = dateTimePickerEnd.Value;
        }

        /// <summary>
        /// Clearing the items leaves both unit boxes without a selection, so the LoadOwners call
        /// enables the owner box and lists every owner.
        /// </summary>
        private void ResetDate()
        {
            comboBoxRoomOwners.Items.Clear();
            comboBoxUnitEnd.Items.Clear();
            comboBoxUnitStart.Items.Clear();
            LoadRooms(0);
            LoadOwners(rooms);
            ValidatePrintReport();
        }

        #endregion

        private void buttonConfiguration_Click(object sender, EventArgs e)
        {
            FormNavigation.OpenConfig(this, true);
        }

        /// <summary>
        /// Holds the start date last confirmed through CloseUp or Leave; comparing only the
        /// calendar day means a change of time alone doesn't count.
        /// </summary>
        DateTime lastStartDate = DateTime.Now;
        private void dateTimePickerStart_CloseUp(object sender, EventArgs e)
        {
            if (lastStartDate.Date != dateTimePickerStart.Value.Date)
            {
                lastStartDate = dateTimePickerStart.Value;
            }
        }

        private void dateTimePickerStart_Leave(object sender, EventArgs e)
        {
            if (lastStartDate.Date != dateTimePickerStart.Value.Date)
            {
                lastStartDate = dateTimePickerStart.Value;
            }
        }

        DateTime lastEndDate = DateTime.Now;
        private void dateTimePickerEnd_CloseUp(object sender, EventArgs e)
        {
            if (lastEndDate.Date != dateTimePickerEnd.Value.Date)
            {
                lastEndDate = dateTimePickerEnd.Value;
            }
        }

        private void dateTimePickerEnd_Leave(object sender, EventArgs e)
        {
            if (lastEndDate.Date != dateTimePickerEnd.Value.Date)
            {
                lastEndDate = dateTimePickerEnd.Value;
            }
        }

        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            ValidateDate();
        }

        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            ValidateDate();
        }

        /// <summary>
        /// Replaces control text and combo box items with Traduction lookups, keeping the designer
        /// text whenever a lookup comes back empty. It walks at most three levels, such as
        /// panelControls, then groupBoxDate, then labelStartDate, and looks each control up by
        /// Name. TextBoxes are skipped at the first two levels.
        /// </summary>
        private void loadTraduction(string language)
        {
            Traduction.setLanguage(language);

            string txt = "";
            #region Header
            //Form
            Text = Traduction.get("labelModuleTitle");
            #endregion
            #region labels
            foreach (Control firstCtrl in Controls)
            {
                if (firstCtrl is TextBox)
                {
                }
                else if (firstCtrl != null)
                {
                    txt = Traduction.get(firstCtrl.Name);
                    if (txt.Length > 0) firstCtrl.Text = txt;

                    if ((firstCtrl is Panel || firstCtrl is GroupBox))
                    {
                        foreach (Control ctrl in firstCtrl.Controls)
                        {
                            if (ctrl != null)
                            {
                                if (!(ctrl is TextBox))
                                {
                                    if (ctrl is GroupBox)
                                    {
                                        foreach (Control childCtrl in ctrl.Controls)
                                        {
                                            txt = Traduction.get(childCtrl.Name);
                                            if (txt.Length > 0) childCtrl.Text = txt;
                                            if (childCtrl is ComboBox)
                                            {
                                                ComboBox cBox = (ComboBox)childCtrl;

                                                for (int i = 0; i < cBox.Items.Count; i++)
                                                {
                                                    // Items are looked up by their current text and
                                                    // replaced in place, so the selection set in the
                                                    // constructor keeps its index.
                                                    txt = Traduction.get(cBox.Items[i].ToString());
                                                    if (txt.Length > 0) cBox.Items[i] = txt;
                                                }
                                            }
                                        }
                                    }
                                    else if (ctrl is ComboBox)
                                    {
                                        ComboBox cBox = (ComboBox)ctrl;
                                        for (int i = 0; i < cBox.Items.Count; i++)
                                        {
                                            txt = Traduction.get(cBox.Items[i].ToString());
                                            if (txt.Length > 0) cBox.Items[i] = txt;
                                        }
                                    }

                                    txt = Traduction.get(ctrl.Name);
                                    if (txt.Length > 0) ctrl.Text = txt;
                                }
                            }
                        }
                    }
                    else if (firstCtrl is ComboBox)
                    {
                        ComboBox cBox = (ComboBox)firstCtrl;
                        for (int i = 0; i < cBox.Items.Count; i++)
                        {
                            txt = Traduction.get(cBox.Items[i].ToString());
                            if (txt.Length > 0) cBox.Items[i] = txt;
                        }
                    }
                }
            }
            #endregion
        }
        #endregion

    }
}
