/*
 * Builds one availability entry per requested room, then queries the reservations that occupy a
 * given night and passes each one to AvailabilityData.IncreaseAvailability, which updates the
 * matching entry in that list. The query runs on the connection shared through SQLConnection,
 * which must already be open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using hFileDialog;
using miraVo.DataStructure;
using miraVo.Forms.Configuration.Discount;
using System.Data.Odbc;
using System.Globalization;
using miraVo.Forms.Configuration.Availability;

namespace miraVo.SQL
{
    class SQLAvailability
    {
        #region Méthodes Publiques -------------------------------------------

        /// <summary>
        /// Calcule la disponibilité.
        /// </summary>
        public List<AvailabilityData> GetAvailability(List<RoomData> rooms, DateTime date, ConfigurationData configurationData)
        {
            // The list is filled before the query so that every requested room appears in the
            // result, even when it has no reservation or the query fails.
            List<AvailabilityData> result = new List<AvailabilityData>();
            int i = 0;

            // Construit le résultat avec les chambres de la zone
            foreach (RoomData room in rooms)
                result.Add(new AvailabilityData(room.roomNumber.Trim()));

            try
            {
                // A stay counts when it started on or before the date and ends after it: a stay
                // from day D to D+2 covers D and D+1 but not D+2. Only the six listed reservation
                // types are counted.
                string request = "select MASTER_DETAIL.ROOM_NUMBER, "
                    + "MASTER_DETAIL.RESERVATION_TYPE "
                    + "from MASTER_DETAIL "
                    + "where ((MASTER_DETAIL.CHECK_OUT_DATE > '" + date.ToString("yyyy-MM-dd")
                    + "' and MASTER_DETAIL.CHECK_IN_DATE <= '" + date.ToString("yyyy-MM-dd") + "'))"
                    + " and MASTER_DETAIL.RESERVATION_TYPE in (" + ((int)HotelReservationType.hrtReservation).ToString()
                    + "," + ((int)HotelReservationType.hrtArrhes).ToString()
                    + "," + ((int)HotelReservationType.hrtIndividual).ToString()
                    + "," + ((int)HotelReservationType.hrtConfirmed).ToString()
                    + "," + ((int)HotelReservationType.hrtGroupMaster).ToString()
                    + "," + ((int)HotelReservationType.hrtGuaranteedPay).ToString()
                    + ")";
                // One ? marker is added per room and the trailing comma is removed, so three rooms
                // give in(?,?,?). With an empty room list no room filter is added and every
                // matching reservation is read.
                if (rooms.Count > 0)
                {
                    request += " and MASTER_DETAIL.ROOM_NUMBER in(";
                    foreach (RoomData room in rooms)
                        request += "?,";
                    request = request.Remove(request.Length - 1);
                    request += ")";
                }
                OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
                OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
                if (rooms.Count > 0)
                {
                    // ODBC markers are positional, so the values must be added in the same order
                    // as the markers; the shared parameter name plays no part in matching them.
                    foreach (RoomData room in rooms)
                        cmd.Parameters.AddWithValue("@roomNumber", room.roomNumber.Trim());
                }
                using (OdbcDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                {
                    AvailabilityData availabilityData = new AvailabilityData();
                    i = 0;
                    while (i < reader.FieldCount)
                    {
                        // Columns are matched by name, so the order of the select list does not
                        // matter and any other column is ignored.
                        switch (reader.GetName(i))
                        {
                            case "ROOM_NUMBER":
                                availabilityData.roomNumber = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                                break;
                            case "RESERVATION_TYPE":
                                availabilityData.reservationType = Convert.ToInt32(reader.GetValue(i));
                                break;
                        }

                        i++;
                    }

                    // Prépare le résultat
                    AvailabilityData.IncreaseAvailability(result, availabilityData.roomNumber, availabilityData.reservationType, configurationData);
                }
                return (result);
            }
            catch (Exception ex)
            {
                // On any error the message is shown and the list is returned as it stands, with
                // its per-room entries and any increments already applied.
                MessageBox.Show(Traduction.get("Erreur de base de données 31") + " " + ex.Message, 
                    Traduction.get("Erreur calcul de la disponiblité"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (result);
            }
        }
        #endregion

    }
}
