/*
 * Lets the user choose which charges to include, which reservations to exclude and which base
 * holds to deduct, all kept together in one ConfigurationData. When the form loads, LoadConfig
 * fills the check boxes either from the database or from the copy held in a static field. Each
 * box's handler shows its small marker label while the box is checked. SaveConfig rebuilds the
 * record from the boxes. Save also writes it to the database, while the equivalence and discount
 * buttons only keep it in memory before navigating away.
 */
using System;
using System.Windows.Forms;
using miraVo.DataStructure;
using miraVo.Properties;
using miraVo.SQL;

namespace miraVo
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// Static, so the flag passed to the latest constructor decides where the next LoadConfig
        /// reads from.
        /// </summary>
        private static bool reloadFromDatabase;
        /// <summary>
        /// Static, so it outlives this form: values stored by SaveConfig(false) are still here when
        /// a later instance loads with reloadFromDatabase false.
        /// </summary>
        private static ConfigurationData configurationData;


        public ConfigurationForm(bool reloadFromDatabase)
        {
            InitializeComponent();
            // Turns on double-buffered, fully user-painted drawing for the form, which has a
            // stretched background image.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,
                true);
            ConfigurationForm.reloadFromDatabase = reloadFromDatabase;
            // Runs before the Load event, so control texts are already translated when LoadConfig
            // fills the boxes.
            loadTraduction(Constant.language);
        }

        private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing by any means, including the window's close box, goes back to the home form.
            FormNavigation.OpenHome(this);
        }

        private void checkBoxRoom_CheckedChanged(object sender, EventArgs e)
        {
            // Each CheckedChanged handler below mirrors its box onto the marker label beside it.
            // Programmatic changes made in LoadConfig also go through these handlers.
            labelRoom.Visible = checkBoxRoom.Checked;
        }

        private void checkBoxDaily_CheckedChanged(object sender, EventArgs e)
        {
            labelDaily.Visible = checkBoxDaily.Checked;
        }

        private void checkBoxPackage_CheckedChanged(object sender, EventArgs e)
        {
            labelPackage.Visible = checkBoxPackage.Checked;
        }

        private void checkBoxManual_CheckedChanged(object sender, EventArgs e)
        {
            labelManual.Visible = checkBoxManual.Checked;
        }

        private void checkBoxOwner_CheckedChanged(object sender, EventArgs e)
        {
            labelOwner.Visible = checkBoxOwner.Checked;
        }

        private void checkBoxRevenue_CheckedChanged(object sender, EventArgs e)
        {
            labelRevenue.Visible = checkBoxRevenue.Checked;
        }

        private void checkBoxUnavailable_CheckedChanged(object sender, EventArgs e)
        {
            labelUnavailable.Visible = checkBoxUnavailable.Checked;
        }

        private void checkBoxOutOfService_CheckedChanged(object sender, EventArgs e)
        {
            labelOutOfService.Visible = checkBoxOutOfService.Checked;
        }

        private void checkBoxExpenseCharge_CheckedChanged(object sender, EventArgs e)
        {
            labelExpenseCharge.Visible = checkBoxExpenseCharge.Checked;
        }

        private void checkBoxTravelAgentCommission_CheckedChanged(object sender, EventArgs e)
        {
            labelTravelAgentCommission.Visible = checkBoxTravelAgentCommission.Checked;
        }

        private void buttonDiscountTable_Click(object sender, EventArgs e)
        {
            // Keeps the current choices in the static field without touching the database, then
            // leaves for the discount table.
            SaveConfig(false);
            FormNavigation.OpenDiscountPool(this);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Writes to the database before leaving, unlike the two pool buttons.
            SaveConfig(true);
            FormNavigation.OpenHome(this);
        }

        private void buttonCancelForm_Click(object sender, EventArgs e)
        {
            // Discards edits on screen. The static copy keeps whatever the last SaveConfig stored.
            FormNavigation.OpenHome(this);
        }

        private void LoadConfig()
        {
            Cursor = Cursors.WaitCursor;

            // When false, the boxes are filled from the record kept in the static field by an
            // earlier SaveConfig.
            if (reloadFromDatabase)
            {
                configurationData = new SQLConfiguration().GetConfiguration();
            }

            // Assigning Checked raises CheckedChanged whenever the value differs, which updates
            // the marker labels.
            checkBoxRoom.Checked = configurationData.chargeRoom;
            checkBoxDaily.Checked = configurationData.chargeDaily;
            checkBoxPackage.Checked = configurationData.chargePackage;
            checkBoxManual.Checked = configurationData.chargeManual;

            checkBoxOwner.Checked = configurationData.resaOwnerOccupied;
            checkBoxRevenue.Checked = configurationData.resaZeroRevenue;
            checkBoxUnavailable.Checked = configurationData.resaUnavailable;
            checkBoxOutOfService.Checked = configurationData.resaOutOfService;

            checkBoxTravelAgentCommission.Checked = configurationData.holdTravelAgentCommission;
            checkBoxExpenseCharge.Checked = configurationData.holdExpenseType;

            Cursor = Cursors.Default;
        }

        private void SaveConfig(bool saveToDatabase)
        {
            Cursor = Cursors.WaitCursor;

            // Argument order must match the ConfigurationData constructor: four charge flags, then
            // four reservation flags, then the two hold flags.
            configurationData = new ConfigurationData(
                checkBoxRoom.Checked,
                checkBoxDaily.Checked,
                checkBoxPackage.Checked,
                checkBoxManual.Checked,

                checkBoxOwner.Checked,
                checkBoxRevenue.Checked,
                checkBoxUnavailable.Checked,
                checkBoxOutOfService.Checked,

                checkBoxTravelAgentCommission.Checked,
                checkBoxExpenseCharge.Checked
            );

            if (saveToDatabase)
                new SQLConfiguration().SetConfiguration(configurationData);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the form's Load event and fills the boxes from the configuration data.
        /// </summary>
        private void Config_Load(object sender, EventArgs e)
        {
            LoadConfig();
        }

        private void buttonEquivalence_Click(object sender, EventArgs e)
        {
            // Same in-memory save as the discount table button, before opening the equivalence
            // factors.
            SaveConfig(false);
            FormNavigation.OpenEquivalencePool(this);
        }

        /// <summary>
        /// Translates control texts by their Name, looking up to three levels deep: form children,
        /// children of a Panel or GroupBox, and children of a GroupBox nested inside those. An
        /// empty lookup result leaves the designer text in place.
        /// </summary>
        private void loadTraduction(string language)
        {
            Traduction.setLanguage(language);
            var word = "";

            // The window title uses the key of the heading label, so it shows the same translation
            // as that label.
            Text = Traduction.get("labelConfiguration");

            foreach (Control c in Controls)
            {
                if (c is TextBox) continue; // Countains text

                if (c != null)
                {
                    word = Traduction.get(c.Name);
                    if (word.Length > 0)
                        c.Text = word;

                    if (c is Panel || c is GroupBox)
                    {
                        foreach (Control c2 in c.Controls)
                            if (c2 != null)
                            {
                                if (c2 is TextBox) continue; // Countains text

                                if (c2 is GroupBox)
                                {
                                    // At this third level, controls are neither null-checked nor
                                    // skipped when they are TextBoxes.
                                    foreach (Control c3 in c2.Controls)
                                    {
                                        word = Traduction.get(c3.Name);
                                        if (word.Length > 0)
                                            c3.Text = word;
                                    }
                                }
                                else if (c2 is ComboBox)
                                {
                                    var comboBox = (ComboBox) c2;
                                    for (var i = 0; i < comboBox.Items.Count; i++)
                                    {
                                        // Combo items are translated using their current display
                                        // text as the key, for example an item "Oui" is looked up
                                        // as "Oui".
                                        word = Traduction.get(comboBox.Items[i].ToString());
                                        if (word.Length > 0)
                                            comboBox.Items[i] = word;
                                    }
                                }

                                // Runs after the GroupBox or ComboBox branches, so nested
                                // containers and combo boxes also get their own Text translated.
                                word = Traduction.get(c2.Name);
                                if (word.Length > 0)
                                    c2.Text = word;
                            }
                    }
                    else if (c is ComboBox)
                    {
                        var comboBox = (ComboBox) c;
                        for (var i = 0; i < comboBox.Items.Count; i++)
                        {
                            word = Traduction.get(comboBox.Items[i].ToString());
                            if (word.Length > 0)
                                comboBox.Items[i] = word;
                        }
                    }
                }
            }
        }
    }
}
