/*
 * Lists each DSN that has a database name as a checkable row of DSN, database and version, and
 * hands the ticked rows to the wizard. Load sets the buttons, with Next disabled, and then fills
 * the list on a worker task. Each row keeps its DSNStruct in Tag, and NextClicked reads it back
 * from there. Next stays enabled only while at least one row is ticked.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;
using ButtonState = calvoLio.Updater.ButtonState;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep02DSNList : MiddleClass
    {
        public UcStep02DSNList()
        {
            InitializeComponent();
            // Columns are reached by position, so their order must match the order of the
            // designer's AddRange.
            lvDSN.Columns[0].Text = Traduction.Translate("colDSN");
            lvDSN.Columns[1].Text = Traduction.Translate("colDatabase");
            lvDSN.Columns[2].Text = Traduction.Translate("colVersion");
            lblInfo.Text = Traduction.Translate("select_dsn");
        }

        /// <summary>
        /// Runs on a worker task: the DSNs of the Firebird drivers, each with its database and version.
        /// </summary>
        private void GetDSNList()
        {
            try
            {
                // A null result lists nothing. An exception stops the whole loop, so DSNs after
                // the failing one get no row, while rows already added stay.
                foreach (string dsn in DSNList.GetDSNList() ?? new string[0])
                {
                    string database = DSNList.GetDatabaseName(dsn);
                    // A DSN whose database name is null or empty gets no row and no version query.
                    if (string.IsNullOrEmpty(database))
                        continue;

                    // The version is read on this worker task before the row is built, so only the
                    // Add below touches the list control.
                    var dsnStruct = new DSNStruct(database, dsn, new hLibDB.DataBase(database).GetDatabaseCurrentVersion());
                    ListViewItem lvItem = new ListViewItem(dsn) { Tag = dsnStruct };
                    lvItem.SubItems.Add(database);
                    lvItem.SubItems.Add(dsnStruct.Version);

                    Helpers.SynchronizedInvoke(lvDSN, () =>
                    {
                        lvDSN.Items.Add(lvItem);
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.Write(MethodBase.GetCurrentMethod(), ex);
                // The error text replaces the select prompt and is shown with the error colour.
                Helpers.SynchronizedInvoke(this, () =>
                {
                    lblInfo.Text = ex.Message;
                    lblInfo.BackColor = Constant.ErrorColor;
                });
            }
        }

        #region MiddleClass
        public override event Step.ChangeButtonState OnChangeButtonStateNext;
        public override event Step.ChangeButtonState OnChangeButtonStateCancel;
        public override event Step.ChangeButtonState OnChangeButtonStateRetry;
        public override event Step.ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event Step.ChangeButtonState OnChangeButtonStateExit;

        public override void CancelClicked()
        {
            Updater.Wizard.Instance.CloseWizard(true);
        }

        /// <summary>
        /// The ticked DSNs become the wizard's list; the first one is the current DSN.
        /// </summary>
        public override void NextClicked()
        {
            var dsnList = new List<DSNStruct>();
            // CheckedItems follows row order, not tick order: ticking the third row and then the
            // first puts the first row at the head of the list.
            foreach (ListViewItem item in lvDSN.CheckedItems)
            {
                dsnList.Add((DSNStruct)item.Tag);
            }

            Updater.Wizard.Instance.SetDSNList(dsnList);
        }

        public override void NextDSNClicked() {}

        public override void RetryClicked() {}

        public override void ExitClicked() {}
        #endregion

        #region Other
        private void lvDSN_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // With two rows ticked and one of them then unticked, the count is 1 and Next stays
            // enabled.
            OnChangeButtonStateNext?.Invoke(lvDSN.CheckedItems.Count > 0 ? ButtonState.Enabled : ButtonState.Disabled);
        }

        private void UcStep02DSNList_Load(object sender, EventArgs e)
        {
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);

            Task.Factory.StartNew(() => GetDSNList());
        }
        #endregion
    }
}
