using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using miraVo.DataStructure;
using miraVo.SQL;

namespace miraVo {
    public partial class DiscountPoolForm: Form {
        #region Data member
        /// <summary>
        /// Keys are row positions in listViewPools, so SelectedIndices[0] finds the matching pool.
        /// Keys and rows must be rebuilt together, and rows must never be reordered.
        /// </summary>
        private Dictionary<int, DiscountPoolData> pools = new Dictionary<int, DiscountPoolData>();
        #endregion

        #region Constructor
        public DiscountPoolForm() {
            InitializeComponent();
            
            // Double buffering keeps the stretched background image from flickering while the form
            // repaints.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            
            // This runs after InitializeComponent because translation looks controls up by their
            // designer names.
            this.loadTraduction(Constant.language);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Any close of this form, whatever its cause, leads back to the home screen.
        /// </summary>
        private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e) {
            FormNavigation.OpenHome(this);
        }
        #endregion

        #region Events
        // Forms button
        /// <summary>
        /// Button for closing the form and opening back the ConfigForm
        /// </summary>
        private void buttonCloseForm_Click(object sender, EventArgs e) {
            FormNavigation.OpenConfig(this, false);
        }
        #endregion

        #region Events
        // DiscountPool button
        /// <summary>
        /// Button for opening the window to create a new DiscountPool by using the selected DiscountPool
        /// </summary>
        private void buttonCopyDiscount_Click(object sender, EventArgs e) {
            // Without a selection nothing opens. The button is disabled then anyway, but the key
            // lookup would throw if it were reached.
            if (this.listViewPools.SelectedIndices.Count > 0)
                FormNavigation.OpenDiscountCharge(this, Constant.CrudeOperation.copy, this.pools[this.listViewPools.SelectedIndices[0]]);
        }
        /// <summary>
        /// Button for opening the window to create a new DiscountPool
        /// </summary>
        private void buttonAddDiscount_Click(object sender, EventArgs e) {
            // Create needs no selection, so this button stays enabled and passes an empty
            // DiscountPoolData.
            FormNavigation.OpenDiscountCharge(this, Constant.CrudeOperation.create, new DiscountPoolData());
        }
        /// <summary>
        /// Button for opening the window to update the selected DiscountPool
        /// </summary>
        private void buttonChangeDiscount_Click(object sender, EventArgs e) {
            // The stored pool object itself is handed to the editor.
            if (listViewPools.SelectedIndices.Count > 0)
                FormNavigation.OpenDiscountCharge(this, Constant.CrudeOperation.update, this.pools[this.listViewPools.SelectedIndices[0]]);
        }
        #endregion

        #region ListView
        /// <summary>
        /// Loads the data when the form opens
        /// </summary>
        private void DiscountPoolForm_Load(object sender, EventArgs e) {
            this.LoadPools();
        }
        /// <summary>
        /// Loads the data in the list view from the database
        /// </summary>
        private void LoadPools() {
            // Rows and keys are added in the same order, so the third pool gets key 2 and row
            // index 2.
            ListViewItem item;
            SQLDiscountCharge sqlCharge = new SQLDiscountCharge();
            int i = 0;
            foreach (DiscountPoolData pool in sqlCharge.GetPools()) {
                // Dictionary.Add throws on a duplicate key, so pools must be empty before this
                // loop runs.
                pools.Add(i, pool);
                item = new ListViewItem(pool.grid);
                // The long date format and the rate's number format follow the current culture; a
                // rate of 5 shows as "5%".
                item.SubItems.Add(pool.startDate.ToLongDateString());
                item.SubItems.Add(pool.rate.ToString() + "%");
                this.listViewPools.Items.Add(item);
                i++;
            }
            // After a reload nothing is selected, so copy, change and delete start disabled.
            EnableButtons();
        }
        #endregion
        #region ListView & Panels
        /// <summary>
        /// Delete the selected DiscountPool in both database and window
        /// </summary>
        private void buttonDeletePool_Click(object sender, EventArgs e) {
            // Deleting rereads the whole list instead of removing one row, which keeps keys equal
            // to row indexes.
            if (listViewPools.SelectedIndices.Count > 0) {
                SQLDiscountCharge sql = new SQLDiscountCharge();
                sql.DeletePool(pools[listViewPools.SelectedIndices[0]]);
                RefreshList();
            }
        }
        /// <summary>
        /// Updates the list view
        /// </summary>
        private void RefreshList() {
            // Both collections are cleared before reloading; a leftover key 0 would make LoadPools
            // throw.
            this.listViewPools.Items.Clear();
            this.pools.Clear();
            this.LoadPools();
        }
        #endregion

        #region Events
        /// <summary>
        /// Triggered when the selection in the list view changes
        /// </summary>
        private void listViewPools_SelectedIndexChanged(object sender, EventArgs e) {
            this.EnableButtons();
        }
        /// <summary>
        /// Verifies if the operation can be done on the selected DiscountPool
        /// </summary>
        private void EnableButtons() {
            // Copy, change and delete all need exactly one selected row; MultiSelect is off.
            bool isSelectControlValueValid = false;
            if (this.listViewPools.SelectedIndices.Count > 0) isSelectControlValueValid = true;
            this.buttonCopyDiscount.Enabled = isSelectControlValueValid;
            this.buttonChangeDiscount.Enabled = isSelectControlValueValid;
            this.buttonDeletePool.Enabled = isSelectControlValueValid;
        }
        /// <summary>
        /// Button for opening the window to update the selected DiscountPool
        /// </summary>
        private void listViewPools_DoubleClick(object sender, EventArgs e) {
            // A double-click works like the change button.
            if (listViewPools.SelectedIndices.Count > 0)
                FormNavigation.OpenDiscountCharge(this, Constant.CrudeOperation.update, this.pools[this.listViewPools.SelectedIndices[0]]);
        }
        #endregion

        #region Language
        /// <summary>
        /// Function for translating the somes the elements in the form
        /// </summary>
        /// <param name="language"> Id of the language used </param>
        private void loadTraduction(string language) {
            // The language must be set before any lookup.
            Traduction.setLanguage(language);
            string phrase = "";
            // Translation of the form title
            this.Text = Traduction.get("Grille des déductions");
            // Translation of buttons
            foreach(Control control in this.Controls) {
                // TextBoxes are skipped so their contents are never replaced.
                if (control is TextBox) { }
                else if (control != null) {
                    // Translate the labels
                    phrase = Traduction.get(control.Name); if (phrase.Length > 0) control.Text = phrase;

                    // Translate ListsView elements
                    if (control is ListView) {
                        // Headers are looked up by their current text, not a name, so running this
                        // a second time would use the already translated text as the key.
                        foreach (ColumnHeader column in ((ListView)control).Columns) {
                            column.Text = Traduction.get(column.Text);
                        }
                    }

                        // Translate the labels
                        phrase = Traduction.get(control.Name); if (phrase.Length > 0) control.Text = phrase;
                }
            }
        }
        #endregion
    }
}
