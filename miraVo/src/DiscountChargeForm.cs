/*
 * Edits one discount pool and its list of charges in a form that works in add, copy or update
 * mode. The charges dictionary mirrors the list view, keyed by each row's index, so every edit
 * handler finds the selected charge with the list's selected index. In copy and update modes, Load
 * fills the fields from the pool and reads its charges from the database. Save checks the grid
 * name and date against the database, writes the pool, then writes all charges. Add and delete
 * rely on EnableButtons, which enables each one depending on whether a row is selected.
 */
using miraVo.SQL;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using miraVo.DataStructure;
using System.Globalization;
using System.Linq;

namespace miraVo
{
    public partial class DiscountChargeForm : Form
    {
        /// <summary>
        /// Chooses which branches Load and Save take: copy and update prefill the form, while add
        /// and copy insert a new pool on save.
        /// </summary>
        private Constant.CrudeOperation crudeOperation;
        private DiscountPoolData pool;
        /// <summary>
        /// Snapshot of the pool's grid and date as they were loaded, so that on update, keeping the
        /// same grid or date is not rejected as a duplicate.
        /// </summary>
        private DiscountPoolData originalPool;

        /// <summary>
        /// Key equals the row index in listViewCharges, so keys must stay 0..n-1 in row order.
        /// AddListViewItem and RebuildIndex keep that rule.
        /// </summary>
        private Dictionary<int, DiscountChargeData> charges = new Dictionary<int, DiscountChargeData>();

        public DiscountChargeForm(Constant.CrudeOperation crudeOperation, DiscountPoolData pool)
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Runs after InitializeComponent because it walks the controls that method creates.
            loadTraduction(Constant.language);
            this.crudeOperation = crudeOperation;
            this.pool = pool;

            if (crudeOperation == Constant.CrudeOperation.update) originalPool = new DiscountPoolData(pool.recordNo, pool.grid, pool.startDate, pool.rate); 
            else originalPool = new DiscountPoolData();

            // Setting the index raises comboBoxAmountType_SelectedIndexChanged, which sets the
            // amount maximum and label for "$".
            comboBoxAmountType.SelectedIndex = 0;
        }
        private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormNavigation.OpenHome(this);
        }

        private void buttonAddCharge_Click(object sender, EventArgs e)
        {
            // Adding only works with no row selected. Otherwise the editors are bound to the
            // selected charge and show its values.
            if (listViewCharges.SelectedIndices.Count == 0)
            {
                if (String.IsNullOrWhiteSpace(textBoxChargeType.Text))
                {
                    MessageBox.Show(Traduction.get("Vous devez saisir un Type de frais."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBoxChargeType.Focus();
                }

                else if (!Utils.IsAlphanumeric(textBoxChargeType.Text))
                {
                    MessageBox.Show(Traduction.get("Le type de frais contient des caractères invalides. Vous devez saisir un nom alphanumérique."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBoxChargeType.Focus();
                }

                else if (comboBoxAmountType.SelectedIndex < 0)
                {
                    MessageBox.Show(Traduction.get("Vous devez saisir un type de montant."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comboBoxAmountType.Focus();
                
                }
                else if (IsChargeTypeExist(textBoxChargeType.Text.Trim()))
                {
                    MessageBox.Show(Traduction.get("Le type de frais ") + textBoxChargeType.Text.Trim() + Traduction.get(" est déjà utilisé."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
               
                }else
                {
                    // A new charge gets record number 0 and the current pool number. For add and
                    // copy, Save replaces that number with the new pool's number.
                    AddListViewItem(0, pool.recordNo, textBoxChargeType.Text.Trim(), Convert.ToString(comboBoxAmountType.Items[comboBoxAmountType.SelectedIndex], CultureInfo.InvariantCulture), Convert.ToSingle(numericUpDownAmount.Value));
                    textBoxChargeType.Text = "";
                    // Nothing is selected here, so resetting the editors does not write back into
                    // any charge. The label is reset explicitly because index 0 may already be
                    // selected, and then no change event fires.
                    numericUpDownAmount.Value = 0;
                    comboBoxAmountType.SelectedIndex = 0;
                    labelAmount.Text = Traduction.get("Montant :");
                }
            }
        }
        private bool IsChargeTypeExist(string chargeType)
        {
            foreach (DiscountChargeData charge in charges.Values) if (charge.description.Trim() == chargeType.Trim()) return true;
            return false;
            
        }
        private void AddListViewItem(int recordNo, int poolRecordNo, string description, string chargeType, float amount)
        {
            DiscountChargeData charge = new DiscountChargeData(recordNo, poolRecordNo, description, chargeType, amount);
            // Items.Count is read before the row is added, so the key equals the index the new row
            // will get. Example: with 2 rows, the new charge gets key 2.
            charges.Add(listViewCharges.Items.Count, charge);
            
            ListViewItem item = new ListViewItem(description);
            // Example: amount 12.5 with "$" shows as "12.50$". The decimal separator follows the
            // current culture.
            item.SubItems.Add(String.Format("{0:0.00}", amount) + chargeType);

            listViewCharges.Items.Add(item);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            string grid = textBoxGrid.Text.Trim();
            DateTime date = dateTimePickerStartDate.Value;

            if (String.IsNullOrWhiteSpace(grid))
            {
                MessageBox.Show(Traduction.get("Vous devez saisir un nom de grille."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxGrid.Focus();
            }
            else if (!Utils.IsAlphanumeric(grid))
            {
                MessageBox.Show(Traduction.get("Le nom de grille contient des caractères invalides. Vous devez saisir un nom alphanumérique."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxGrid.Focus();
            }
            else
            {
                SQLDiscountCharge sqlDiscount = new SQLDiscountCharge();

                // Both checks query the database. They stop the save after showing their own
                // message.
                if (IsGridExist(sqlDiscount, grid, originalPool.grid.Trim())) return;
                if (IsDateExist(sqlDiscount, date, originalPool.startDate)) return;

                if (crudeOperation == Constant.CrudeOperation.add || crudeOperation == Constant.CrudeOperation.copy)
                {
                  
                    pool = new DiscountPoolData(0, grid, date, Convert.ToSingle(numericUpDownRate.Value));
                    sqlDiscount.AddPool(pool);
                    // The new pool's number is looked up by grid name, which IsGridExist has just
                    // checked is not already used by another pool.
                    int poolRecordNo = sqlDiscount.GetPoolRecordNo(grid);

                    foreach (DiscountChargeData charge in charges.Values) charge.poolRecordNo = poolRecordNo;
                }

                else if (crudeOperation == Constant.CrudeOperation.update)
                {
                    pool.grid = grid;
                    pool.startDate = date;
                    pool.rate = Convert.ToSingle(numericUpDownRate.Value);
                    sqlDiscount.UpdatePool(pool);
                }

                // On update, every stored charge of the pool is deleted and the form's list is
                // inserted again, so edits, additions and removals are all saved by this one step.
                if (crudeOperation == Constant.CrudeOperation.update) sqlDiscount.DeleteCharges(pool.recordNo);
                foreach (DiscountChargeData charge in charges.Values) sqlDiscount.AddCharge(charge);
                FormNavigation.OpenDiscountPool(this);
            }
        }

        private bool IsGridExist(SQLDiscountCharge sqlDiscount, string grid, string originalGrid)
        {
            // A grid already in the database is accepted only if it equals the snapshot's grid,
            // which lets an update keep its own name.
            if (sqlDiscount.IsPoolGridExists(grid) && grid.CompareTo(originalGrid) != 0)
            {
                MessageBox.Show(Traduction.get("Le nom de grille ") + grid.Trim() + Traduction.get(" est déjà utilisé."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxGrid.Focus();
                return true;
            } else return false;
        }

        private bool IsDateExist(SQLDiscountCharge sqlDiscount, DateTime startDate, DateTime originalStartDate)
        {
            // The time parts of the picked value and of the original start date are dropped
            // before they are compared.
            if (sqlDiscount.IsPoolDateExists(startDate) && startDate.Date.CompareTo(originalStartDate.Date) != 0)
            {
                MessageBox.Show(Traduction.get("La date de déduction ") + startDate.ToLongDateString() + Traduction.get(" est déjà utilisé."), Traduction.get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxGrid.Focus();
                return true;
            }
            else return false;
        }

        private void buttonCloseForm_Click(object sender, EventArgs e)
        {
            FormNavigation.OpenDiscountPool(this);
        }

        private void AddDiscountForm_Load(object sender, EventArgs e)
        {
            numericUpDownAmount.Maximum = 1000000000;

            // The mode's integer value picks the prefix text, which is put in front of the title
            // that loadTraduction has already translated.
            this.Text = Traduction.get(Constant.crudeOperationText[(int)crudeOperation]) + " " + this.Text;
            if (crudeOperation == Constant.CrudeOperation.copy || crudeOperation == Constant.CrudeOperation.update)
            {
                textBoxGrid.Text = pool.grid;
                dateTimePickerStartDate.Value = pool.startDate;
                numericUpDownRate.Value = Convert.ToDecimal(pool.rate);
                // LoadCharges queries with pool, so the copy branch clears recordNo only after the
                // charges are read. Copied charges get numbers 0 and 0, so they are inserted as
                // new rows.
                LoadCharges();

                if (crudeOperation == Constant.CrudeOperation.copy) pool.recordNo = 0;
            }

            EnableButtons();
        }

        private void LoadUnitSelection()
        {
            EnableButtons();

            if (listViewCharges.SelectedIndices.Count > 0)
            {
                DiscountChargeData charge = charges[listViewCharges.SelectedIndices[0]];
                // The amount type is selected first so that its handler sets the maximum before
                // the amount is assigned. A NumericUpDown throws if its value is outside its
                // range. While the row is selected, each of these assignments also fires a change
                // handler that writes the value back into the same charge.
                SelectAmountType(charge.chargeType);
                textBoxChargeType.Text = charge.description;
                numericUpDownAmount.Value = Convert.ToDecimal(charge.amount);                
            }
            else
            {
                textBoxChargeType.Text = "";
                numericUpDownAmount.Value = 0;
                comboBoxAmountType.SelectedIndex = 0;
            }
        }
        private void SelectAmountType(string amountType)
        {
            // Compares trimmed texts. If no item matches, the current selection is left as it is.
            for(int i = 0; i < comboBoxAmountType.Items.Count; i++) if (amountType.Trim() == Convert.ToString(comboBoxAmountType.Items[i], CultureInfo.InvariantCulture).Trim()) comboBoxAmountType.SelectedIndex = i;
        }
        private void EnableButtons()
        {
           // Add is enabled only when no row is selected, and Delete only when one is, so adding a
           // charge first requires clearing the selection.
           if (listViewCharges.SelectedIndices.Count > 0) {
                buttonAddCharge.Enabled = false;
                buttonDeleteCharge.Enabled = true;
            }
           else{
                buttonAddCharge.Enabled = true;
                buttonDeleteCharge.Enabled = false;
            }
        }

        private void LoadCharges()
        {
            SQLDiscountCharge sqlDiscount = new SQLDiscountCharge();
            List<DiscountChargeData> poolCharges = sqlDiscount.GetCharges(pool);

            foreach (DiscountChargeData charge in poolCharges) {
                // Copied charges lose their record and pool numbers so they are saved as new rows
                // under the new pool.
                if (crudeOperation == Constant.CrudeOperation.copy)
                    AddListViewItem(0, 0, charge.description, charge.chargeType, charge.amount);
                else
                    AddListViewItem(charge.recordNo, charge.poolRecordNo, charge.description, charge.chargeType, charge.amount);
            }
        }

        private void buttonDeleteCharge_Click(object sender, EventArgs e)
        {
            if (listViewCharges.SelectedIndices.Count > 0)
            {
                int selectedIndex = listViewCharges.SelectedIndices[0];
                // The dictionary is renumbered before the row is removed, so it already matches
                // the list when the removal changes the selection. Example: keys 0,1,2, delete 1,
                // and the former 0 and 2 become 0 and 1.
                charges.Remove(selectedIndex);
                RebuildIndex();
                listViewCharges.Items.RemoveAt(selectedIndex);
            }
        }

        private void RebuildIndex()
        {
            Dictionary<int, DiscountChargeData> newCharges = new Dictionary<int, DiscountChargeData>();
            int i = 0;
            // Assigns keys from 0 in the dictionary's enumeration order, which must match the row
            // order in the list.
            foreach (DiscountChargeData charge in charges.Values) newCharges.Add(i++, charge);
            charges = newCharges;
        }

        private void listViewCharges_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadUnitSelection();
        }

        private void textBoxChargeType_TextChanged(object sender, EventArgs e)
        {
            if (listViewCharges.SelectedIndices.Count > 0)
            {
                string chargeType = textBoxChargeType.Text.Trim();
                // Edits the selected charge in place, storing the trimmed text as its description.
                charges[listViewCharges.SelectedIndices[0]].description = chargeType;
                ListViewItem item = listViewCharges.Items[listViewCharges.SelectedIndices[0]];
                item.Text = chargeType;
            }
        }

        private void numericUpDownAmount_ValueChanged(object sender, EventArgs e)
        {
            if (listViewCharges.SelectedIndices.Count > 0)
            {
                float amount = Convert.ToSingle(numericUpDownAmount.Value);
                charges[listViewCharges.SelectedIndices[0]].amount = amount;

                ListViewItem item = listViewCharges.Items[listViewCharges.SelectedIndices[0]];

                // Rebuilds the amount cell from the new value and the current amount type, in the
                // same format as AddListViewItem.
                item.SubItems[1].Text = String.Format("{0:0.00}", amount) + Convert.ToString(comboBoxAmountType.Items[comboBoxAmountType.SelectedIndex], CultureInfo.InvariantCulture);
            }
        }

        private void comboBoxAmountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxAmountType.SelectedIndex >= 0)
            {
                string amountType = Convert.ToString(comboBoxAmountType.Items[comboBoxAmountType.SelectedIndex], CultureInfo.InvariantCulture);

                if (amountType.Trim() == "%")
                {
                    // If the current amount is above 100, lowering Maximum clamps it to 100, and
                    // ValueChanged then updates the charge. Example: 250 "$" switched to "%"
                    // becomes 100.
                    numericUpDownAmount.Maximum = 100;
                    labelAmount.Text = Traduction.get("Pourcentage :");
                }
                else
                {
                    numericUpDownAmount.Maximum = 1000000000;
                    labelAmount.Text = Traduction.get("Montant :");
                }

                if (listViewCharges.SelectedIndices.Count > 0)
                {
                    charges[listViewCharges.SelectedIndices[0]].chargeType = amountType;

                    ListViewItem item = listViewCharges.Items[listViewCharges.SelectedIndices[0]];

                    // Formats the control's decimal value, giving the same two-decimal text as the
                    // float used elsewhere.
                    item.SubItems[1].Text = String.Format("{0:0.00}", numericUpDownAmount.Value) + amountType; 
                }
            }
        }

        private void loadTraduction(string language)
        {
            Traduction.setLanguage(language);

            string customString = "";

            this.Text = Traduction.get("une déduction");

            foreach (Control c in this.Controls)
            {
                // Text boxes are skipped so their contents are not replaced.
                if (c is TextBox)
                {
                }
                else if (c != null)
                {
                    // A control's text is replaced by the translation of its Name only when that
                    // translation is not empty. Only direct children of the form are visited.
                    customString = Traduction.get(c.Name);
                    if (customString.Length > 0) c.Text = customString;
                    if (c is ListView)
                    {
                        foreach (ColumnHeader lc in ((ListView)c).Columns)
                        {
                            // Column headers are translated from their current text, not from a
                            // name.
                            lc.Text = Traduction.get(lc.Text);
                        }
                    }

                    customString = Traduction.get(c.Name);
                    if (customString.Length > 0) c.Text = customString;
                }
            }
        }
    }
}
