/*
 * Edits one equivalence pool, meaning a distribution name, a start date and a list of units that
 * each carry a percentage factor, and writes it through SQLEquivalenceFactor for an add, copy or
 * update. The factors dictionary mirrors the list view row by row, with the row position as its
 * key, so adding, deleting and column sorting each renumber it to keep keys and rows aligned.
 * Selecting a row loads its unit and factor into the combo box and numeric box. Their change
 * handlers write edits back into both the row and the dictionary and refresh the total label,
 * whose own handler shows the gap to 100%. Save checks the inputs, stores the pool and then stores
 * every factor in the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using miraVo.SQL;
using miraVo.DataStructure;
using System.Globalization;
using ListViewSortingCS;

namespace miraVo
{
    public partial class EquivalenceFactorForm : Form
    {
        /// <summary>
        /// Keyed by list view row position (0..n-1), not by database record number; every index
        /// lookup below uses SelectedIndices[0] directly as the key.
        /// </summary>
        private Dictionary<int, EquivalenceFactorData> factors = new Dictionary<int, EquivalenceFactorData>();
        /// <summary>
        /// One sort direction per list view column, in column order; all three start Ascending, so
        /// the first click on any column sorts it descending.
        /// </summary>
        private List<System.Windows.Forms.SortOrder> sortOrders = new List<SortOrder>(3);
        /// <summary>
        /// Holds the bare room numbers at the same indices as the padded display strings in
        /// comboBoxUnit, so a combo index maps straight to a unit code.
        /// </summary>
        private List<String> comboBoxUnitsItems = new List<String>();
        private string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Ever-increasing number stamped on each factor and copied into its list item name, so
        /// rows can be matched to factors again after a sort.
        /// </summary>
        private int nextFactorIndex = 0;
        private Constant.CrudeOperation crudeOperation;
        private EquivalencePoolData pool;
        /// <summary>
        /// Snapshot of the name and date the pool had on entry; the save checks skip a clash with
        /// these values so an update may keep its own name and date.
        /// </summary>
        private EquivalencePoolData originalPool;

        public EquivalenceFactorForm(Constant.CrudeOperation crudeOperation, EquivalencePoolData pool)
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            loadTraduction(Constant.language);
            this.crudeOperation = crudeOperation;
            this.pool = pool;
            if (crudeOperation == Constant.CrudeOperation.update)
            {
                // A copy is taken because buttonSave_Click later writes the new name and date into
                // the shared pool object.
                this.originalPool = new EquivalencePoolData(pool.recordNo, pool.repartition, pool.startDate);
            }
            else
            {
                this.originalPool = new EquivalencePoolData();
            }
            // Three entries, one per column defined in the designer; listViewFactors_ColumnClick
            // indexes this list by column number.
            sortOrders.Add(SortOrder.Ascending);
            sortOrders.Add(SortOrder.Ascending);
            sortOrders.Add(SortOrder.Ascending);
        }

        private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormNavigation.OpenHome(this);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The name is trimmed before both the empty check and the uniqueness check, so "  A "
            // is saved and compared as "A".
            string repartition = this.textBoxRepartition.Text.Trim();
            DateTime startDate = this.dateTimePickerStartDate.Value;

            if (string.IsNullOrWhiteSpace(repartition))
            {
                MessageBox.Show(Traduction.get("Vous devez saisir un nom de répartition."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBoxRepartition.Focus();
            }
            else if (!Utils.IsAlphanumeric(repartition))
            {
                MessageBox.Show(Traduction.get("Le nom de répartition contient des caractères invalides. Vous devez saisir un nom alphanumérique."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBoxRepartition.Focus();
            }
            else
            {
                // The label text is formatted with the current culture and parsed back with it
                // here; an empty list skips the warning whatever the label shows.
                if (Convert.ToSingle(this.labelTotal.Text.Replace("%", "")) / 100 != 1 && this.listViewFactors.Items.Count > 0)
                {
                    DialogResult result = MessageBox.Show(Traduction.get("Le total des facteurs d'équivalences doit être égal à 100%. Voulez-vous continuer quand même?"), Traduction.get("Erreur"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                SQLEquivalenceFactor sqlFactor = new SQLEquivalenceFactor();

                // Uniqueness checks run only after the total warning is accepted, and each stops
                // the save after showing its own message.
                if (IsRepartitionExist(sqlFactor, repartition, originalPool.repartition.Trim()))
                    return;

                if (IsDateExist(sqlFactor, startDate, originalPool.startDate))
                    return;

                if (crudeOperation == Constant.CrudeOperation.add || crudeOperation == Constant.CrudeOperation.copy)
                {
                    // New and copied pools are inserted with record number 0, and the stored
                    // number is read back by name. This works because the name was just checked to
                    // be unused.
                    pool = new EquivalencePoolData(0, repartition, startDate);
                    sqlFactor.AddPoolUnit(pool);
                    int poolRecordNo = sqlFactor.GetPoolRecordNo(repartition);
                    // Every factor is stamped with the new pool number before being inserted
                    // below, including factors loaded by a copy, which arrive with pool number 0.
                    foreach (EquivalenceFactorData factor in this.factors.Values)
                        factor.poolRecordNo = poolRecordNo;
                }
                else if (crudeOperation == Constant.CrudeOperation.update)
                {
                    this.pool.repartition = repartition;
                    this.pool.startDate = startDate;

                    sqlFactor.UpdatePoolUnit(this.pool);
                }

                // An update replaces the pool's factors wholesale: all stored rows for the pool
                // are deleted, then the current dictionary contents are inserted again.
                if (crudeOperation == Constant.CrudeOperation.update)
                    sqlFactor.DeleteFactors(this.pool.recordNo);

                foreach (EquivalenceFactorData factor in this.factors.Values)
                    sqlFactor.AddFactor(factor);

                FormNavigation.OpenEquivalencePool(this);
            }
        }

        private void buttonCloseForm_Click(object sender, EventArgs e)
        {
            FormNavigation.OpenEquivalencePool(this);
        }

        private bool IsRepartitionExist(SQLEquivalenceFactor sqlFactor, string repartition, string originalCode)
        {
            // Reports a clash only when the name exists and differs from the original. For
            // example, updating pool "A" while keeping "A" passes, but renaming it to an existing
            // "B" fails.
            if (sqlFactor.IsRepartitionExists(repartition) && repartition.CompareTo(originalCode) != 0)
            {
                MessageBox.Show(Traduction.get("Le nom de répartition ") + repartition.Trim() + Traduction.get(" est déjà utilisé."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBoxRepartition.Focus();
                return true;
            }
            else
                return false;
        }

        private bool IsDateExist(SQLEquivalenceFactor sqlFactor, DateTime startDate, DateTime originalStartDate)
        {
            // Only the calendar date is compared with the original, so a different time of day on
            // the same date counts as the original date.
            if (sqlFactor.IsPoolDateExists(startDate) && startDate.Date.CompareTo(originalStartDate.Date) != 0)
            {
                MessageBox.Show(Traduction.get("La date de déduction ") + startDate.ToLongDateString() + Traduction.get(" est déjà utilisé."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBoxRepartition.Focus();
                return true;
            }
            else
                return false;
        }

        private void AddGeneralPool_Load(object sender, EventArgs e)
        {
            // Units must be loaded first, because LoadFactors → row selection → SelectUnit relies
            // on comboBoxUnitsItems being filled.
            LoadUnits();
            // Prefixes the translated operation word to the title set by loadTraduction; the
            // enum's integer value indexes Constant.crudeOperationText.
            this.Text = Traduction.get(Constant.crudeOperationText[(int)crudeOperation]) + " " + this.Text;
            if (crudeOperation == Constant.CrudeOperation.copy || crudeOperation == Constant.CrudeOperation.update)
            {
                this.textBoxRepartition.Text = this.pool.repartition;
                this.dateTimePickerStartDate.Value = this.pool.startDate;
                // Factors are read using the source pool's record number, so this call has to come
                // before a copy clears that number on the next lines.
                LoadFactors();

                if (crudeOperation == Constant.CrudeOperation.copy)
                    this.pool.recordNo = 0;
            }
            EnableButtons();
        }

        private void LoadUnits()
        {
            this.Cursor = Cursors.WaitCursor;
            SQLRoomOwner sqlRoomOwner = new SQLRoomOwner();
            foreach (RoomOwnerData roomOwner in sqlRoomOwner.GetRoomsAndOwner())
            {
                // The display string pads the room number to 10 characters so the owner names line
                // up in the Courier New combo box.
                this.comboBoxUnit.Items.Add(roomOwner.roomNumber.Trim().PadRight(10) + " - " + roomOwner.firstName + " " + roomOwner.lastName);
                this.comboBoxUnitsItems.Add(roomOwner.roomNumber.Trim());
            }
            this.Cursor = Cursors.Default;
        }

        private void LoadFactors()
        {
            this.Cursor = Cursors.WaitCursor;
            SQLEquivalenceFactor sqlEquivalenceFactor = new SQLEquivalenceFactor();
            float total = 0;
            // A copy loads the factors with record and pool numbers of 0 so that they are inserted
            // as new rows on save.
            foreach (EquivalenceFactorData factor in sqlEquivalenceFactor.GetFactors(pool.recordNo))
            {
                if (crudeOperation == Constant.CrudeOperation.copy)
                    AddListViewItem(0, 0, factor.unitCode.Trim(), factor.factor);
                else
                    AddListViewItem(factor.recordNo, factor.poolRecordNo, factor.unitCode.Trim(), factor.factor);
                total += factor.factor;
            }
            // The "0.####" format drops float drift below the fourth decimal, so three factors
            // summing to about 99.99999 display as "100%", and the save check then reads exactly
            // 100.
            this.labelTotal.Text = string.Format("{0:0.####}", total) + "%";
            this.Cursor = Cursors.Default;
        }

        private void AddListViewItem(int recordNo, int poolRecordNo, string unitCode, float factor)
        {
            SQLRoomOwner sqlRoomOwner = new SQLRoomOwner();
            // Looks up the owner of each row one by one in the database to fill the owner column.
            RoomOwnerData roomOwner = sqlRoomOwner.GetRoomOwner(unitCode.Trim());
            EquivalenceFactorData pliFactor = new EquivalenceFactorData(recordNo, poolRecordNo, unitCode.Trim(), factor, this.pool.startDate);

            // The dictionary key equals the row count before this row is added. The index and the
            // "i" suffix in the item name share a number no other row has been given. For example,
            // the fourth row gets key 3.
            pliFactor.index = this.nextFactorIndex++;

            ListViewItem item = new ListViewItem(unitCode.Trim());
            item.Name = "i" + pliFactor.index; 
            item.SubItems.Add(roomOwner.firstName.Trim() + " " + roomOwner.lastName.Trim());
            item.SubItems.Add(string.Format("{0:0.####}", factor) + "%");

            // The key must be read before the item is added so that it equals the new row's
            // position.
            this.factors.Add(this.listViewFactors.Items.Count, pliFactor);
            this.listViewFactors.Items.Add(item);
        }

        private void listViewFactors_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadUnitSelection();
        }

        private void LoadUnitSelection()
        {
            EnableButtons();
            if (this.listViewFactors.SelectedIndices.Count > 0)
            {
                // The selected row position is the dictionary key; setting the combo and numeric
                // values below fires their change handlers, which write the same values back.
                EquivalenceFactorData factorSelected = this.factors[this.listViewFactors.SelectedIndices[0]];
                SelectUnit(factorSelected.unitCode.Trim());
                this.numericUpDownFactor.Value = Convert.ToDecimal(factorSelected.factor);

            }
            else
            {
                // Clearing the editors when nothing is selected leaves them ready for a new
                // factor; the value handlers ignore these changes because no row is selected.
                this.comboBoxUnit.SelectedIndex = -1;
                this.numericUpDownFactor.Value = 0;
            }
        }

        /// <summary>
        /// Add works only with no row selected and Delete only with one selected, matching the
        /// checks inside both click handlers.
        /// </summary>
        private void EnableButtons()
        {
            if (this.listViewFactors.SelectedIndices.Count > 0)
            {
                this.buttonAddFactor.Enabled = false;
                this.buttonDeleteFactor.Enabled = true;
            }
            else
            {
                this.buttonAddFactor.Enabled = true;
                this.buttonDeleteFactor.Enabled = false;
            }
        }

        private void SelectUnit(string unitCode)
        {
            // The combo keeps its current selection if the code is not found; if several entries
            // match, the last one wins.
            int i = 0;
            foreach (string roomNumber in this.comboBoxUnitsItems)
            {
                if (unitCode.Trim() == roomNumber.Trim())
                    this.comboBoxUnit.SelectedIndex = i;
                i++;
            }
        }

        private void RefreshList()
        {
            // The dictionary is cleared together with the rows so that the keys restart at 0 when
            // LoadFactors adds rows again.
            this.listViewFactors.Items.Clear();
            this.factors.Clear();
            LoadFactors();
            EnableButtons();
        }

        private void comboBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the unit edits the selected row in place; with no row selected the choice
            // is only kept for buttonAddFactor_Click.
            if (this.listViewFactors.SelectedIndices.Count > 0 && this.comboBoxUnit.SelectedIndex >= 0)
            {
                string unitCode = this.comboBoxUnitsItems[this.comboBoxUnit.SelectedIndex].Trim();
                for (int i = 0; i < this.factors.Count; i++)
                {
                    // The selected row is skipped so that keeping its own unit is not reported as
                    // a duplicate.
                    if (this.listViewFactors.SelectedIndices[0] != i && this.factors[i].unitCode.Trim() == unitCode.Trim())
                    {
                        MessageBox.Show(Traduction.get("L'unité ") + unitCode.Trim() + Traduction.get(" est déjà utilisé."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Restoring the old unit fires this handler again; that call passes the
                        // check because the only match is the selected row itself.
                        SelectUnit(this.factors[this.listViewFactors.SelectedIndices[0]].unitCode.Trim());
                        return;
                    }
                }

                SQLRoomOwner sqlRoomOwner = new SQLRoomOwner();

                this.factors[this.listViewFactors.SelectedIndices[0]].unitCode = unitCode.Trim();
                ListViewItem item = this.listViewFactors.Items[this.listViewFactors.SelectedIndices[0]];
                item.Text = unitCode.Trim();
                RoomOwnerData roomOwner = sqlRoomOwner.GetRoomOwner(unitCode.Trim());
                item.SubItems[1].Text = roomOwner.firstName.Trim() + " " + roomOwner.lastName.Trim();
            }
        }

        private void numericUpDownFactor_ValueChanged(object sender, EventArgs e)
        {
            if (this.listViewFactors.SelectedIndices.Count > 0)
            {
                // Rounds to the four decimals the control shows, so the row text, the stored
                // factor and the total all use the same value.
                float itemValue = Convert.ToSingle(Math.Round(this.numericUpDownFactor.Value, 4, MidpointRounding.AwayFromZero));
                ListViewItem item = this.listViewFactors.Items[this.listViewFactors.SelectedIndices[0]];
                item.SubItems[2].Text = string.Format("{0:0.####}", itemValue) + "%";
                this.factors[this.listViewFactors.SelectedIndices[0]].factor = itemValue;
                ShowTotal();
            }
        }

        private void ShowTotal()
        {
            float total = 0;
            // The total is recomputed from every factor rather than adjusted, so edits, additions
            // and deletions cannot leave it out of step.
            foreach (EquivalenceFactorData factor in this.factors.Values)
                total += factor.factor;
            this.labelTotal.Text = string.Format("{0:0.####}", total) + "%";
        }

        private void buttonAddFactor_Click(object sender, EventArgs e)
        {
            // Adding requires no row selected, because with a selection the combo and numeric box
            // edit that row instead.
            if (this.listViewFactors.SelectedIndices.Count == 0 && this.comboBoxUnit.SelectedIndex != -1)
            {
                string roomNumber = this.comboBoxUnitsItems[this.comboBoxUnit.SelectedIndex].Trim();
                if (IsUnitCodeExist(roomNumber.Trim()))
                {
                    MessageBox.Show(Traduction.get("L'unité ") + roomNumber.Trim() + Traduction.get(" est déjà utilisé."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.comboBoxUnit.Focus();
                }
                else {
                    float f = Convert.ToSingle(Math.Round(this.numericUpDownFactor.Value, 4));
                    // The new row gets record number 0 and the current pool number, and becomes
                    // the last row and key.
                    AddListViewItem(0, this.pool.recordNo, roomNumber.Trim(), f);
                    ShowTotal();
                    this.comboBoxUnit.SelectedIndex = -1;
                    this.numericUpDownFactor.Value = 0;
                }
            }
        }

        private bool IsUnitCodeExist(string unitCode)
        {
            foreach (EquivalenceFactorData factor in this.factors.Values)
            {
                if (factor.unitCode.Trim() == unitCode.Trim())
                    return true;
            }
            return false;
        }

        private void buttonDeleteFactor_Click(object sender, EventArgs e)
        {
            if (this.listViewFactors.SelectedIndices.Count > 0)
            {
                int index = this.listViewFactors.SelectedIndices[0];
                // The key is removed and the remaining keys renumbered before the row is removed,
                // so the keys match the list view's positions after RemoveAt.
                this.factors.Remove(index);
                RebuildIndex();
                this.listViewFactors.Items.RemoveAt(index);
                ShowTotal();
            }
        }

        private void RebuildIndex()
        {
            // Assigns keys 0, 1, 2… in the order the dictionary yields its remaining values. For
            // example, keys {0,2,3} left after deleting row 1 become {0,1,2}.
            Dictionary<int, EquivalenceFactorData> newIndexFactors = new Dictionary<int, EquivalenceFactorData>();
            int i = 0;
            foreach (EquivalenceFactorData factor in this.factors.Values)
                newIndexFactors.Add(i++, factor);
            this.factors = newIndexFactors;
        }

        private void loadTraduction(string language)
        {
            Traduction.setLanguage(language);

            string automaticTradution = "";
            this.Text = Traduction.get("un facteur d'équivalence");

            foreach (Control c_control in this.Controls)
            {
                // Text boxes are skipped so that translation cannot overwrite user-entered text.
                if (c_control is TextBox) continue;

                if (c_control != null)
                {
                    // A control's text is replaced only when a translation exists for its Name;
                    // otherwise the designer text stays.
                    automaticTradution = Traduction.get(c_control.Name);
                    if (automaticTradution.Length > 0) c_control.Text = automaticTradution;

                    if (c_control is ListView)
                    {
                        foreach (ColumnHeader ch in ((ListView)c_control).Columns)
                        {
                            // Column headers are translated from their current text, because
                            // headers have no name lookup here.
                            ch.Text = Traduction.get(ch.Text);
                        }
                    }

                    automaticTradution = Traduction.get(c_control.Name);
                    if (automaticTradution.Length > 0) c_control.Text = automaticTradution;
                }
            }
        }

        private void labelTotal_TextChanged(object sender, EventArgs e)
        {
            // The label holds text such as "60%"; stripping the sign leaves the number to subtract
            // from 100.
            decimal diff = 100 - Convert.ToDecimal(labelTotal.Text.Replace("%", ""));

            // The hint is hidden at exactly 100. For example, a total of "60%" shows "40% = 100% -
            // 60%".
            lblDiff.Text = diff == 0 ? "" : string.Format("{0:0.####}% = 100% - {1}", diff, labelTotal.Text);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Fills the numeric box with the amount that brings the total to 100. For example, a
            // selected row of 20 in a total of 80 becomes 40.
            decimal diff = 100 - Convert.ToDecimal(labelTotal.Text.Replace("%", ""));

            decimal val = numericUpDownFactor.Value + diff;
            // The clamp keeps the value within the control's default 0–100 range, because setting
            // Value outside it throws.
            if (val >= 100)
            {
                val = 100;
            }
            if(val<= 0)
            {
                val = 0;
            }
            numericUpDownFactor.Value = val;

        }
        private void listViewFactors_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            Constant.SortType sortType = Constant.SortType.alphanumeric;
            // Clearing the selection fires SelectedIndexChanged, which resets the editors before
            // the rows move and the keys are rebuilt.
            this.listViewFactors.SelectedItems.Clear();
            for (int ptrCol = 0; ptrCol < this.listViewFactors.Columns.Count; ptrCol++)
            {
                // Removes the two-character " ▲" or " ▼" suffix from whichever header carries one,
                // so that only the clicked column shows an arrow.
                if ((this.listViewFactors.Columns[ptrCol].Text.Contains("▲")) || (this.listViewFactors.Columns[ptrCol].Text.Contains("▼")))
                    this.listViewFactors.Columns[ptrCol].Text = this.listViewFactors.Columns[ptrCol].Text.Remove(this.listViewFactors.Columns[ptrCol].Text.Length - 2);
            }
            if (sortOrders[e.Column] == System.Windows.Forms.SortOrder.Ascending)
            {
                sortOrders[e.Column] = System.Windows.Forms.SortOrder.Descending;
                this.listViewFactors.Sorting = System.Windows.Forms.SortOrder.Descending;
                this.listViewFactors.Columns[e.Column].Text = this.listViewFactors.Columns[e.Column].Text + " ▼";
            }
            else
            {
                sortOrders[e.Column] = System.Windows.Forms.SortOrder.Ascending;
                this.listViewFactors.Sorting = System.Windows.Forms.SortOrder.Ascending;
                this.listViewFactors.Columns[e.Column].Text = this.listViewFactors.Columns[e.Column].Text + " ▲";
            }
            // The unit and owner columns sort as text and the factor column as numbers; the
            // comparer receives the column's own stored direction.
            if (e.Column == 0)
                sortType = Constant.SortType.alphanumeric;
            else if (e.Column == 1)
                sortType = Constant.SortType.alphanumeric;
            else if (e.Column == 2)
                sortType = Constant.SortType.numeric;
            
            this.listViewFactors.ListViewItemSorter = new ListViewItemComparer(e.Column, sortOrders[e.Column], sortType);
            this.listViewFactors.Sort();

            Dictionary<int, EquivalenceFactorData> reorderedFactors = new Dictionary<int, EquivalenceFactorData>();
            for (int i = 0; i < this.listViewFactors.Items.Count; i++)
            {
                // Each item name is "i" followed by its factor's index, so removing the first
                // character gives the number used to find the factor for the key equal to its new
                // row position.
                reorderedFactors.Add(i, EquivalenceFactorData.GetFactorItem(this.factors, Convert.ToInt32(this.listViewFactors.Items[i].Name.Remove(0, 1))));
            }

            this.factors = reorderedFactors;
        }
    }
}
