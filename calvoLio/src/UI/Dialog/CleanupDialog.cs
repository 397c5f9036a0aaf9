using System.Windows.Forms;
using calvoLio.Common;

namespace calvoLio.UI.Dialog
{
    /// <summary>
    /// Asks which of the files made by the wizard are erased while its steps are undone; a file is offered only when
    /// its step was reached.
    /// </summary>
    public partial class CleanupDialog : Form
    {
        public CleanupDialog(bool copyMade, bool backupMade)
        {
            InitializeComponent();
            Text = Traduction.Translate("cleanup_title");
            lblMessage.Text = Traduction.Translate("cleanup_message");
            chkEraseCopy.Text = Traduction.Translate("chkEraseCopy");
            chkEraseBackup.Text = Traduction.Translate("chkEraseBackup");
            btnOK.Text = Traduction.Translate("btnOK");

            chkEraseCopy.Enabled = copyMade;
            chkEraseBackup.Enabled = backupMade;
        }

        /// <summary>
        /// Erase the database copy.
        /// </summary>
        public bool EraseCopy => chkEraseCopy.Enabled && chkEraseCopy.Checked;

        /// <summary>
        /// Erase the backup.
        /// </summary>
        public bool EraseBackup => chkEraseBackup.Enabled && chkEraseBackup.Checked;
    }
}
