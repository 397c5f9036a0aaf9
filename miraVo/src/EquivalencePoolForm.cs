using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using miraVo.DataStructure;
using miraVo.SQL;

namespace miraVo {
    public partial class EquivalencePoolForm: Form {
        #region Data member
        /// <summary>
        /// Keys are row positions in listViewPools, so SelectedIndices[0] finds the matching pool.
        /// Keys and rows must be rebuilt together, and rows must never be reordered.
        /// </summary>
        private Dictionary<int, EquivalencePoolData> pools = new Dictionary<int, EquivalencePoolData>();
        #endregion

        #region Constructor
        public EquivalencePoolForm() {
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
        // GeneralPool button
        /// <summary>
        /// Button for opening the window to create a new GeneralPool by using the selected pool
        /// </summary>
        private void buttonCopyGeneralPool_Click(object sender, EventArgs e) {
            // Without a selection nothing opens. The button is disabled then anyway, but the key
            // lookup would throw if it were reached.
            if (this.listViewPools.SelectedIndices.Count > 0)
                FormNavigation.OpenEquivalenceFactor(this, Constant.CrudeOperation.copy, this.pools[this.listViewPools.SelectedIndices[0]]);
        }
        /// <summary>
        /// Button for opening the window to create a new GeneralPool
        /// </summary>
        private void buttonAddGeneralPool_Click(object sender, EventArgs e) {
            // Create needs no selection, so this button stays enabled and passes an empty
            // EquivalencePoolData.
            FormNavigation.OpenEquivalenceFactor(this, Constant.CrudeOperation.create, new EquivalencePoolData());
        }
        /// <summary>
        /// Button for opening the window to update the selected GeneralPool
        /// </summary>
        private void buttonChangeGeneralPool_Click(object sender, EventArgs e) {
            // The stored pool object itself is handed to the editor.
            if (listViewPools.SelectedIndices.Count > 0)
                FormNavigation.OpenEquivalenceFactor(this, Constant.CrudeOperation.update, this.pools[this.listViewPools.SelectedIndices[0]]);
       }
        #endregion

        #region ListView
        /// <summary>
        /// Loads the data when the form opens
        /// </summary>
        private void EquivalenceFactors_Load(object sender, EventArgs e) {
            this.LoadPools();
        }
        /// <summary>
        /// Loads the data in the list view from the database
        /// </summary>
        private void LoadPools() {
            ListViewItem item;
            SQLEquivalenceFactor sqlFactor = new SQLEquivalenceFactor();
            int i = 0;
            foreach (EquivalencePoolData pool in sqlFactor.GetPools()) {
                // The post-increment gives the first pool key 0, matching its row index.
                // Dictionary.Add throws on a duplicate key, so pools must be empty first.
                pools.Add(i++, pool);
                item = new ListViewItem(pool.repartition);
                // The long date format follows the current culture.
                item.SubItems.Add(pool.startDate.ToLongDateString());
                this.listViewPools.Items.Add(item);
            }
            // After a reload nothing is selected, so copy, change and delete start disabled.
            EnableButtons();
        }
        #endregion
        #region ListView & Panels
        /// <summary>
        /// Delete the selected GeneralPool in both database and window
        /// </summary>
        private void buttonDeleteGeneralPool_Click(object sender, EventArgs e) {
            // Deleting rereads the whole list instead of removing one row, which keeps keys equal
            // to row indexes.
            if (listViewPools.SelectedIndices.Count > 0) {
                SQLEquivalenceFactor sql = new SQLEquivalenceFactor();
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
        /// Verifies if the operation can be done on the selected GeneralPool
        /// </summary>
        private void EnableButtons() {
            // Copy, change and delete all need exactly one selected row; MultiSelect is off.
            bool isSelectControlValueValid = false;
            if (this.listViewPools.SelectedIndices.Count > 0) isSelectControlValueValid = true;
            this.buttonCopyGeneralPool.Enabled = isSelectControlValueValid;
            this.buttonChangeGeneralPool.Enabled = isSelectControlValueValid;
            this.buttonDeleteGeneralPool.Enabled = isSelectControlValueValid;
        }
        /// <summary>
        /// Button for opening the window to update the selected GeneralPool
        /// </summary>
        private void listViewPools_DoubleClick(object sender, EventArgs e) {
            // A double-click works like the change button.
            if (listViewPools.SelectedIndices.Count > 0)
                FormNavigation.OpenEquivalenceFactor(this, Constant.CrudeOperation.update, this.pools[this.listViewPools.SelectedIndices[0]]);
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
            this.Text = Traduction.get("Facteurs d'équivalence");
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
