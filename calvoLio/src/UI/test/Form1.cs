/*
 * Test form that edits the shared command-line settings, sends one update check and shows the
 * request and response text.
 */
using System;
using System.Windows.Forms;

namespace calvoLio.UI.test
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Fields start from the current CommandLineArgs values, with the port shown as text.
            URLText.Text = Common.CommandLineArgs.ERegistreURL;
            PortText.Text = Common.CommandLineArgs.IPPort.ToString();
            HotelNoText.Text = Common.CommandLineArgs.HotelNo;
            ProgramNameText.Text = Common.CommandLineArgs.ProgramName;
            ActualVersionText.Text = Common.CommandLineArgs.ActualVersion;
            GetLastestVersionCheckBox.Checked = Common.CommandLineArgs.GetLastestVersion;
        }

        private void SendToeRegistreButton_Click(object sender, EventArgs e)
        {
            try
            {
                Common.CommandLineArgs.ERegistreURL = URLText.Text;
                // An empty or non-numeric port makes Convert.ToInt32 throw FormatException, which
                // the message box shows; by then the URL has already been stored.
                Common.CommandLineArgs.IPPort = System.Convert.ToInt32(PortText.Text);
                Common.CommandLineArgs.HotelNo = HotelNoText.Text;
                Common.CommandLineArgs.ProgramName = ProgramNameText.Text;
                Common.CommandLineArgs.ActualVersion = ActualVersionText.Text;
                Common.CommandLineArgs.GetLastestVersion = GetLastestVersionCheckBox.Checked;
                RequestText.Text = string.Empty;
                ResponseText.Text = string.Empty;
                // Repaints so the cleared boxes appear before the check runs.
                this.Refresh();

                Launcher.CheckUpdate.ERegistre eRegistre = new Launcher.CheckUpdate.ERegistre();
                ResponseText.Text = eRegistre.CheckUpdate();
                // Request is read only after CheckUpdate returns.
                RequestText.Text = eRegistre.Request;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
