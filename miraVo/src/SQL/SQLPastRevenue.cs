/*
 * Loads posted credit lines for a set of rooms on one day, joining each MASTER_LINES row to its
 * GENERAL_LEDGER account and returning them as PastRevenueData items. The SQL text is built in
 * steps: first the fixed columns and account filters, then an optional room list, then a date
 * column chosen by the report date type. Errors during building or reading are shown in a message
 * box and not rethrown, so callers get whatever rows were added before the failure.
 */
using miraVo.DataStructure;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace miraVo.SQL
{
    /// <summary> Fonction SQL spécifiques utilisées par le programme FENVATIA. </summary>
    public class SQLPastRevenue
    {
        #region Revenues

        /// <summary> Récupère les revenues passés des chambres. </summary>
        public List<PastRevenueData> GetPastRevenue(ConfigurationData configurationData, List<RoomData> rooms, DateTime date, Constant.ReportDate reportDate)
        {
            List<PastRevenueData> result = new List<PastRevenueData>();
            int i = 0;

            try
            {
                // Because the where clause filters on GENERAL_LEDGER.ACCOUNT_TYPE, lines with no
                // matching ledger account have a null there and are dropped despite the left join;
                // columns are later matched by name, so the position numbers are informational
                // only.
                string query = "SELECT " +
                    "MASTER_LINES.RECORD_NO, " +                 // 0
                    "MASTER_LINES.ROOM_NUMBER, " +               // 1
                    "MASTER_LINES.AMOUNT, " +                  // 2
                    "MASTER_LINES.TAX_AMOUNT_1, " +                 // 3
                    "MASTER_LINES.TAX_AMOUNT_2, " +                    // 4
                    "MASTER_LINES.TAX_AMOUNT_3, " +                 // 5
                    "MASTER_LINES.TAX_AMOUNT_4, " +                    // 6
                    "MASTER_LINES.TAX_AMOUNT_5, " +                    // 7
                    "MASTER_LINES.PARENT_TYPE, " +               // 8
                    "GENERAL_LEDGER.ACCOUNT_TYPE " +                // 9
                    "from MASTER_LINES " +
                    "left join GENERAL_LEDGER on MASTER_LINES.GL_ACCOUNT_CODE = GENERAL_LEDGER.GL_ACCOUNT ";

                // Seulement les crédits
                query += "where MASTER_LINES.GL_ACCOUNT_CODE <> " + 1 + " and GENERAL_LEDGER.ACCOUNT_TYPE = " + 10 + " and ";

                // Liste des chambres
                if (rooms.Count > 0)
                {
                    // An empty room list adds no filter, so lines for every room on that date are
                    // returned.
                    query += "MASTER_LINES.ROOM_NUMBER in(";
                    // Quotes are doubled before trimming, so rooms 101 and O'B produce
                    // in('101','O''B', and the trailing comma is then removed.
                    foreach (RoomData room in rooms)
                        query += "'" + room.roomNumber.Replace("'", "''").Trim() + "',";
                    query = query.Remove(query.Length - 1);
                    query += ") and ";
                }

                // Le type de date
                query += " MASTER_LINES";
                // Accounting reports filter on CHARGED_DATE and statistic reports on POSTED_DATE;
                // any other value appends no column name, so the statement fails at execution and
                // the catch shows the error.
                if (reportDate == Constant.ReportDate.accounting)
                    query += ".CHARGED_DATE=";
                else if (reportDate == Constant.ReportDate.statistic)
                    query += ".POSTED_DATE=";

                // The date is written as a quoted yyyy-MM-dd literal, with its time part dropped.
                query += "'" + date.ToString("yyyy-MM-dd") + "'";

                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    PastRevenueData data = new PastRevenueData();
                    for (i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        // A null numeric column makes its Convert call throw, which ends the whole
                        // read; rows already added stay in the result.
                        switch (odbcDataReader.GetName(i))
                        {
                            case "RECORD_NO":
                                data.recordNo = Convert.ToInt32(odbcDataReader.GetValue(i));
                                break;
                            case "ROOM_NUMBER":
                                data.roomNumber = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                                break;
                            case "AMOUNT":
                                data.amount = Convert.ToSingle(odbcDataReader.GetValue(i));
                                break;
                            case "TAX_AMOUNT_1":
                                data.tax1 = Convert.ToSingle(odbcDataReader.GetValue(i));
                                break;
                            case "TAX_AMOUNT_2":
                                data.tax2 = Convert.ToSingle(odbcDataReader.GetValue(i));
                                break;
                            case "TAX_AMOUNT_3":
                                data.tax3 = Convert.ToSingle(odbcDataReader.GetValue(i));
                                break;
                            case "TAX_AMOUNT_4":
                                data.tax4 = Convert.ToSingle(odbcDataReader.GetValue(i));
                                break;
                            case "TAX_AMOUNT_5":
                                data.tax5 = Convert.ToSingle(odbcDataReader.GetValue(i));
                                break;
                            case "PARENT_TYPE":
                                data.chargeType = Convert.ToInt32(odbcDataReader.GetValue(i));
                                break;
                            case "ACCOUNT_TYPE":
                                data.accountType = Convert.ToInt32(odbcDataReader.GetValue(i));
                                break;
                        }
                    }

                    // Each row becomes one entry, with no de-duplication or grouping by room.
                    result.Add(data);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(Traduction.get("Erreur de base de données 32") + " " + e.Message, Traduction.get("Erreur calcul des revenues"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Returns an empty list when nothing matches, and a partial list after a read error.
            return result;
        }

        #endregion
    }
}
