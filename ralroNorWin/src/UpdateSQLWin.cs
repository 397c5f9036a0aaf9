/*
 * Lists the available databases as check boxes and opens one UpdateDatabase window for the checked
 * entries each time Update is pressed. The Update button is enabled only while at least one entry
 * is checked. Several check-list events re-run that test, because ItemCheck is raised before the
 * new check state is applied. Each window gets its own list built from the items checked at that
 * moment.
 */
using ralroNor.Data;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ralroNor
{
    public partial class UpdateSQLWin : Form
    {
        private DSN dsnList;

        public UpdateSQLWin()
        {
            InitializeComponent();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            ChangeCheckForAll(true);
        }

        private void buttonUnselectAll_Click(object sender, EventArgs e)
        {
            ChangeCheckForAll(false);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // The controls are enabled again at once, because Start returns as soon as the worker
            // thread is launched.
            checkDSN.Enabled = false;
            buttonSelectAll.Enabled = false;
            buttonUnselectAll.Enabled = false;

            UpdateDatabase frm = new UpdateDatabase(GetDatabaseList());
            // Show comes before Start, so the new window's Load handler attaches the update events
            // before the worker can raise them.
            frm.Show();
            frm.Start();

            checkDSN.Enabled = true;
            buttonSelectAll.Enabled = true;
            buttonUnselectAll.Enabled = true;

        }

        private void ChangeCheckForAll(bool state)
        {
            for (int i = 0; i < checkDSN.Items.Count; i++)
            {
                checkDSN.SetItemChecked(i, state);
            }

            SetUpdateButton();
        }

        private void checkDSN_Click(object sender, EventArgs e)
        {
            SetUpdateButton();
        }

        private void checkDSN_DoubleClick(object sender, EventArgs e)
        {
            SetUpdateButton();
        }

        private void checkDSN_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            SetUpdateButton();
        }

        private void checkDSN_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Space))
            {
                SetUpdateButton();
            }
        }

        private void checkDSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetUpdateButton();
        }

        private void checkDSN_SelectedValueChanged(object sender, EventArgs e)
        {
            SetUpdateButton();
        }

        private List<DSNStruct> GetDatabaseList()
        {
            // Turns each checked item back into a DSNStruct; an empty check list gives an empty
            // list.
            return checkDSN.CheckedItems.Cast<ListBoxItem>().Select(listItem => new DSNStruct(listItem.Database, listItem.DSN)).ToList();
        }

        private void SetUpdateButton()
        {
            buttonUpdate.Enabled = (checkDSN.CheckedItems.Count > 0);
        }

        private void UpdateSQLWin_Load(object sender, EventArgs e)
        {
            dsnList = new DSN();
            checkDSN.DisplayMember = "DSN";
            checkDSN.ValueMember = "Database";

            // One list item per entry, shown by its DSN, with the Database value kept for
            // GetDatabaseList.
            foreach (DSNStruct dsn in dsnList.DSNList)
            {
                checkDSN.Items.Add(new ListBoxItem { DSN = dsn.DSN, Database = dsn.Database });
            }

            // Selects the first entry only when the list is not empty, since setting index 0 on an
            // empty list would throw.
            if (checkDSN.Items.Count > 0)
            {
                checkDSN.SelectedIndex = 0;
            }
        }
    }
}
