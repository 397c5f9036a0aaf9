/*
 * Reads and writes application settings over the ODBC connection obtained from SQLConnection. Each
 * method builds a command through SQLUtils, runs it and closes the reader before returning. The
 * configuration is held as three integer bitmaps in a single table: SetConfiguration packs boolean
 * flags into them with the values 1, 2, 4 and 8, and GetConfiguration tests the same values when
 * rebuilding a ConfigurationData. Failures in the configuration and currency methods are shown in
 * a message box and never rethrown, while the serial-number and Office lookups swallow errors
 * silently and fall back to defaults.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using miraVo.DataStructure;
using System.Windows.Forms;

namespace miraVo.SQL
{
    /// <summary> Fonction SQL spécifiques utilisées par le programme FENVATIA. </summary>
    public class SQLConfiguration
    {

        #region Savoir


        #region Configuration
        /// <summary> Récupère les paramètres de la table FENVATIA_CONFIGURATION_OWNER. </summary>
        public ConfigurationData GetConfiguration()
        {
            // Default returned if the query fails before the result is rebuilt below; the bitmaps
            // start at zero, so a table with no row yields every tested bit clear.
            ConfigurationData result = new ConfigurationData();
            int chargeBitmap = 0;
            int excludeTypeBitmap = 0;
            int bfBitmap = 0;
            try
            {
                string query = "select FENVATIA_CONFIGURATION_OWNER.CHARGE_TYPE_INCL_BITMAP, FENVATIA_CONFIGURATION_OWNER.RESERVATION_TYPE_EXCL_BITMAP, FENVATIA_CONFIGURATION_OWNER.BASIC_DEDUCTION_BITMAP from FENVATIA_CONFIGURATION_OWNER";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query);
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                if (odbcDataReader.Read())
                {
                    // Columns are matched by name rather than by position, so their order in the
                    // select does not matter; only the first row is read.
                    for (int i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        if (odbcDataReader.GetName(i) == "CHARGE_TYPE_INCL_BITMAP")
                            chargeBitmap = Convert.ToInt32(odbcDataReader.GetValue(i));
                        else if (odbcDataReader.GetName(i) == "RESERVATION_TYPE_EXCL_BITMAP")
                            excludeTypeBitmap = Convert.ToInt32(odbcDataReader.GetValue(i));
                        else if (odbcDataReader.GetName(i) == "BASIC_DEDUCTION_BITMAP")
                            bfBitmap = Convert.ToInt32(odbcDataReader.GetValue(i));
                    }
                }
                // The exclusion masks 1, 2, 4 and 8 and the deduction masks 1 and 2 are the same
                // values SetConfiguration adds for its flags; for example a stored exclusion
                // bitmap of 5 is 1 + 4, the sum written when owner-occupied and unavailable are
                // both set.
                result = new ConfigurationData(true, true, true, true, Utils.IsBitSet(excludeTypeBitmap, 1), Utils.IsBitSet(excludeTypeBitmap, 2), Utils.IsBitSet(excludeTypeBitmap, 4), Utils.IsBitSet(excludeTypeBitmap, 8), Utils.IsBitSet(bfBitmap, 1), Utils.IsBitSet(bfBitmap,2));
            }
            catch (Exception e)
            {
                // The error is shown to the user and swallowed, so the caller still receives the
                // default object created at the start of the method.
                MessageBox.Show(Traduction.get("Erreur de base de données 3") + " " + e.Message, Traduction.get("Erreur chargement de la configuration"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return result;
        }

        /// <summary> Récupère les codes monnaies utilisés. </summary>
        [Obsolete("Présent dans l'analyse initiale mais n'est plus utilisé.")]
        public List<string> GetCurrencyCodes()
        {
            List<string> result = new List<string>();
            try
            {
                string query = "select CURRENCY_CODES.SYMBOL from CURRENCY_CODES";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query);
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    // Each symbol is kept once, in the order it is first seen.
                    string data = Convert.ToString(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture);
                    if (!result.Contains(data))
                        result.Add(data);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(Traduction.get("Erreur de base de données 1") + " " + e.Message, Traduction.get("Erreur chargement des devises"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The % entry is appended after the try block, so it is present even when the query
            // fails and the list is never empty.
            result.Add("%");
            return result;
        }
        #endregion

        #endregion


        #region Enregistrer
        #region Configuration
        /// <summary> Enregistre les paramètres dans la table FENVATIA_CONFIGURATION_OWNER. </summary>
        public void SetConfiguration(ConfigurationData configurationData)
        {
            int chargeType = 0;
            int resaType = 0;
            int bfType = 0;
            try
            {
                string query = "update FENVATIA_CONFIGURATION_OWNER set ";
                // The charge bitmap is always written as 15 (1 + 2 + 4 + 8), whatever the passed
                // configuration holds.
                chargeType += 1;
                chargeType += 2;
                chargeType += 4;
                chargeType += 8;
                query += "CHARGE_TYPE_INCL_BITMAP=" + Convert.ToString(chargeType, CultureInfo.InvariantCulture);
                // Each reservation flag adds its own power of two; for example, owner-occupied and
                // unavailable alone give 1 + 4 = 5.
                if (configurationData.resaOwnerOccupied) resaType += 1;
                if (configurationData.resaZeroRevenue) resaType += 2;
                if (configurationData.resaUnavailable) resaType += 4;
                if (configurationData.resaOutOfService) resaType += 8;
                query += ", RESERVATION_TYPE_EXCL_BITMAP=" + Convert.ToString(resaType, CultureInfo.InvariantCulture);
                if (configurationData.holdTravelAgentCommission) bfType += 1;
                if (configurationData.holdExpenseType) bfType += 2;
                // The update has no where clause, so every row of the table receives the same
                // three values.
                query += ", BASIC_DEDUCTION_BITMAP=" + Convert.ToString(bfType, CultureInfo.InvariantCulture);
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query);
                // The update is run through ExecuteReader and the reader is closed immediately; no
                // rows are expected back.
                System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader();
                odbcDataReader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(Traduction.get("Erreur de base de données 2") + " " + e.Message, Traduction.get("Erreur enregistrement de la configuration"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        #endregion



        /// <summary>
        /// Returns the serial number from the last row read, or "0" when the table is empty or any
        /// exception occurs; the exception is swallowed without a message.
        /// </summary>
        public string GetSerialNumber()
        {
            string data = "0";
            try
            {
                string query = "SELECT CONFIGURATION.SERIAL_NUMBER FROM CONFIGURATION";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query);
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    data = Convert.ToString(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return data;
        }

        public bool GetMsOfficeInstalled()
        {
            bool data = false;
            try
            {
                string query = "SELECT CONFIGURATION.MS_OFFICE_INSTALLED FROM CONFIGURATION";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query);
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    // A value that Convert.ToBoolean cannot turn into a bool throws here and is
                    // swallowed by the empty catch, leaving false or the value from an earlier
                    // row.
                    data = Convert.ToBoolean(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return data;
        }
    }
}
