using System.Windows.Forms;
using calvoLio.Common;

namespace calvoLio.UI.Dialog
{
    /// <summary>
    /// Tells the users a message and asks them Yes or No.
    /// </summary>
    public partial class MessageToUsers : Form
    {
        public MessageToUsers(string message)
        {
            InitializeComponent();
            Text = Traduction.Translate("update_title");
            lblMessage.Text = message;
            btnYes.Text = Traduction.Translate("btnYes");
            btnNo.Text = Traduction.Translate("btnNo");
        }
    }
}
