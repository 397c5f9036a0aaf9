/*
 * Reads room ownership from the ROOMS and CONTACTS tables over ODBC and turns result rows into
 * RoomOwnerData or RoomData objects. Each method gets a connection from
 * SQLConnection.GetODBCConnection, builds its SQL by string concatenation, runs it through
 * SQLUtils.CreateCommand, and copies columns into objects by column name. A room counts as owned
 * when its OWNER column is nonzero, and the owner's details come from joining OWNER to
 * CONTACTS.CONTACT_CODE. The class keeps no fields, so its methods can be called in any order.
 * Every method catches any exception, shows a translated message box, and returns whatever it had
 * built up to that point.
 */
using miraVo.DataStructure;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace miraVo.SQL
{
    /// <summary> Fonction SQL spécifiques utilisées par le programme FENVATIA. </summary>
    public class SQLRoomOwner
    {
        #region Description des propriétaires

        /// <summary> Récupère les données d'un propriétaire. </summary>
        public RoomOwnerData GetRoomOwner(string unitCode)
        {
            // When the room has no owner, or the query fails, an empty RoomOwnerData is returned
            // rather than null.
            RoomOwnerData data = new RoomOwnerData();
            int i = 0;

            try
            {
                // The unit code is trimmed after its quotes are doubled, so " 12 " is sent as '12'
                // and O'1 as 'O''1'. A null unitCode throws inside the try and ends in the message
                // box.
                string query = "select ROOMS.ROOM_NUMBER, CONTACTS.CONTACT_CODE, CONTACTS.FIRST_NAME, CONTACTS.LAST_NAME from ROOMS, CONTACTS where ROOMS.OWNER <> 0 and ROOMS.OWNER = CONTACTS.CONTACT_CODE and ROOMS.ROOM_NUMBER='" + unitCode.Replace("'", "''").Trim() + "'";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                // The using statements dispose the command and the reader, even when a conversion
                // in the loop below throws.
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                // Only the first matching row is read. A room has a single OWNER value, so the
                // join gives at most one contact per room.
                if (odbcDataReader.Read())
                {
                    // The switch silently ignores any column name it does not list, so adding a
                    // column to the select has no effect until a matching case is added.
                    for (i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        switch (odbcDataReader.GetName(i))
                        {
                            case "ROOM_NUMBER":
                                data.roomNumber = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                                break;
                            case "CONTACT_CODE":
                                data.contactCode = Convert.ToInt32(odbcDataReader.GetValue(i));
                                break;
                            case "FIRST_NAME":
                                // Names are not trimmed here, unlike in GetRoomsFromOwner and
                                // GetRoomsAndOwner. A NULL name becomes an empty string, because
                                // Convert.ToString returns empty for DBNull.
                                data.firstName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                                break;
                            case "LAST_NAME":
                                data.lastName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // If a conversion fails partway through the row, the returned object keeps the
                // fields that were set before the failure.
                MessageBox.Show(Traduction.get("Erreur de base de données 33") + " " + e.Message, Traduction.get("Erreur chargement d'un propriétaire"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return data;
        }

        /// <summary> Récupère les propriétaires. </summary>
        public List<RoomOwnerData> GetRoomOwners()
        {
            // The result holds one entry per owner, not per room. The room number kept is that of
            // the first row returned for that contact.
            List<RoomOwnerData> result = new List<RoomOwnerData>();
            int i = 0;
            // This flag is reset for every row before the scan below, so one duplicate does not
            // hide later new owners.
            bool alreadyListed = false;

            try
            {
                // There is no order by here, so which of an owner's rooms is kept depends on the
                // order in which the database returns the rows.
                string query = "select ROOMS.ROOM_NUMBER, CONTACTS.CONTACT_CODE, CONTACTS.FIRST_NAME, CONTACTS.LAST_NAME from ROOMS, CONTACTS where ROOMS.OWNER <> 0 and ROOMS.OWNER = CONTACTS.CONTACT_CODE";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    RoomOwnerData data = new RoomOwnerData();
                    for (i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        switch (odbcDataReader.GetName(i))
                        {
                            case "ROOM_NUMBER":
                                data.roomNumber = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                                break;
                            case "CONTACT_CODE":
                                data.contactCode = Convert.ToInt32(odbcDataReader.GetValue(i));
                                break;
                            case "FIRST_NAME":
                                data.firstName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                                break;
                            case "LAST_NAME":
                                data.lastName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                                break;
                        }
                    }

                    // This does a linear scan, so the cost grows quadratically with the number of
                    // owned rooms.
                    alreadyListed = false;
                    // Example: the rows (101, contact 7), (102, contact 7) and (103, contact 9)
                    // give two entries, 101 with contact 7 and 103 with contact 9.
                    foreach (RoomOwnerData rd in result)
                        if (rd.contactCode == data.contactCode)
                            alreadyListed = true;

                    if (!alreadyListed)
                        result.Add(data);
                }
            }
            catch (Exception e)
            {
                // After an error, the list still holds the owners collected before the failing
                // row.
                MessageBox.Show(Traduction.get("Erreur de base de données 34") + " " + e.Message, Traduction.get("Erreur chargement des propriétaires"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return result;
        }

        /// <summary> Récupère le propriétaire unique des chambres, ou null s'il y en a plusieurs. </summary>
        public RoomOwnerData GetRoomOwner(List<RoomOwnerData> rooms)
        {
            // Stays null if no row matches. An empty list of rooms applies no room filter, so
            // every owned room in the hotel is checked.
            RoomOwnerData data = null;
            // This holds the first owner seen. It is compared with each later row to detect a
            // second owner.
            int contactCode = 0;
            int i = 0;

            try
            {
                string query = "select ROOMS.ROOM_NUMBER, CONTACTS.CONTACT_CODE, CONTACTS.FIRST_NAME, CONTACTS.LAST_NAME from ROOMS, CONTACTS where ROOMS.OWNER <> 0 and ROOMS.OWNER = CONTACTS.CONTACT_CODE";
                // Only roomNumber is read from each list entry. A null roomNumber throws, which
                // leads to the message box and a null result.
                if (rooms.Count > 0)
                {
                    query += " and ROOMS.ROOM_NUMBER in(";
                    foreach (RoomOwnerData room in rooms)
                        query += "'" + room.roomNumber.Replace("'", "''").Trim() + "',";
                    // This removes the trailing comma left by the loop. For example, rooms 101 and
                    // 102 give in('101','102').
                    query = query.Remove(query.Length - 1);
                    query += ")";
                }
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    // A new object replaces the previous one on every row. On a normal finish, the
                    // method returns the last row, so its room number is just one of the owner's
                    // rooms.
                    data = new RoomOwnerData();
                    for (i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        switch (odbcDataReader.GetName(i))
                        {
                            case "ROOM_NUMBER":
                                data.roomNumber = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                                break;
                            case "CONTACT_CODE":
                                data.contactCode = Convert.ToInt32(odbcDataReader.GetValue(i));
                                break;
                            case "FIRST_NAME":
                                data.firstName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                                break;
                            case "LAST_NAME":
                                data.lastName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                                break;
                        }
                    }
                    // A contact code of 0 is never returned, because of OWNER <> 0, so 0 here
                    // means "no owner seen yet". As soon as a second owner appears the method
                    // returns null. With a single owner it returns the last row read.
                    if (contactCode != 0 && contactCode != data.contactCode)
                    {
                        data = null;
                        // Leaving the loop here disposes the reader through the using statement,
                        // and the method returns null without reading further rows.
                        break;
                    }
                    else
                        contactCode = data.contactCode;
                }
            }
            catch (Exception e)
            {
                // On an error, the result is null if no row was read yet, or the last row's
                // object, possibly half filled, if one was.
                MessageBox.Show(Traduction.get("Erreur de base de données 35") + " " + e.Message, Traduction.get("Erreur chargement du propriétaire unique"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return data;
        }

        /// <summary> Récupère les chambres d'un propriétaire. </summary>
        public List<RoomOwnerData> GetRoomsFromOwner(int ownerContactCode)
        {
            // The result is empty when the owner has no rooms. Passing 0 also gives an empty list,
            // because the OWNER <> 0 filter rules that contact out.
            List<RoomOwnerData> result = new List<RoomOwnerData>();
            int i = 0;
            try
            {
                // ownerContactCode is an int, so concatenating it adds no quoting. Rows are sorted
                // by room number.
                string query = "select ROOMS.ROOM_NUMBER, CONTACTS.CONTACT_CODE, CONTACTS.FIRST_NAME, CONTACTS.LAST_NAME from ROOMS, CONTACTS where ROOMS.OWNER <> 0 and ROOMS.OWNER = CONTACTS.CONTACT_CODE and CONTACTS.CONTACT_CODE=" + ownerContactCode + " order by ROOMS.ROOM_NUMBER";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    RoomOwnerData data = new RoomOwnerData();
                    for (i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        // Unlike GetRoomOwner, this method trims the first and last names, so
                        // callers comparing names across these methods may see different spacing.
                        if (odbcDataReader.GetName(i) == "ROOM_NUMBER")
                            data.roomNumber = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                        else if (odbcDataReader.GetName(i) == "CONTACT_CODE")
                            data.contactCode = Convert.ToInt32(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                        else if (odbcDataReader.GetName(i) == "FIRST_NAME")
                            data.firstName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                        else if (odbcDataReader.GetName(i) == "LAST_NAME")
                            data.lastName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                    }
                    // There is one entry per room, and every entry carries the same contact code
                    // and names, sorted by room number.
                    result.Add(data);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(Traduction.get("Erreur de base de données 36") + " " + e.Message, Traduction.get("Erreur chargement des chambres d'un propriétaire"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return result;
        }

        /// <summary> Récupère les chambres avec propriétaire. </summary>
        public List<RoomData> GetRoomsWithOwner()
        {
            List<RoomData> result = new List<RoomData>();
            try
            {
                // There is no join with CONTACTS, so a room whose OWNER has no matching contact is
                // still listed here but is missing from GetRoomsAndOwner.
                string query = "select ROOMS.ROOM_NUMBER from ROOMS where ROOMS.OWNER <> 0 order by ROOMS.ROOM_NUMBER";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                    result.Add(new RoomData(Convert.ToString(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture)));
            }
            catch (Exception e)
            {
                MessageBox.Show(Traduction.get("Erreur de base de données 37") + " " + e.Message, Traduction.get("Erreur chargement des chambres avec propriétaires"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return result;
        }

        /// <summary> Récupère toutes les chambres qui ont un propriétaire, avec ce propriétaire. </summary>
        public List<RoomOwnerData> GetRoomsAndOwner()
        {
            List<RoomOwnerData> result = new List<RoomOwnerData>();
            try
            {
                // Unlike GetRoomOwners, this returns one entry per room, so an owner with three
                // rooms appears three times, each time with a different room number.
                string query = "select ROOMS.ROOM_NUMBER, CONTACTS.CONTACT_CODE, CONTACTS.FIRST_NAME, CONTACTS.LAST_NAME from ROOMS, CONTACTS where ROOMS.OWNER <> 0 and ROOMS.OWNER = CONTACTS.CONTACT_CODE order by ROOMS.ROOM_NUMBER";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    RoomOwnerData data = new RoomOwnerData();
                    for (int i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        if (odbcDataReader.GetName(i) == "ROOM_NUMBER")
                            data.roomNumber = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                        else if (odbcDataReader.GetName(i) == "CONTACT_CODE")
                            data.contactCode = Convert.ToInt32(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture);
                        else if (odbcDataReader.GetName(i) == "FIRST_NAME")
                            data.firstName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                        else if (odbcDataReader.GetName(i) == "LAST_NAME")
                            data.lastName = Convert.ToString(odbcDataReader.GetValue(i), CultureInfo.InvariantCulture).Trim();
                    }
                    result.Add(data);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(Traduction.get("Erreur de base de données 38") + " " + e.Message, Traduction.get("Erreur chargement des chambres avec propriétaires"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return result;
        }
        #endregion

        #region Savoir

        /// <summary> Récupère les chambres occupées par leur propriétaire à la date donnée. </summary>
        public List<RoomData> IsRoomOwner(DateTime date)
        {
            // The result lists rooms, not a yes or no answer. It is empty when no owner stays in
            // their own room that day, or after an error.
            List<RoomData> roomOwners = new List<RoomData>();
            try
            {
                // A stay covers check-in through the night before check-out. For example, a stay
                // from the 1st to the 3rd matches dates the 1st and the 2nd only. Only stays where
                // the room's owner is the guest are counted, and reservations of type 3 are
                // excluded.
                string query = "select count(*), ROOMS.ROOM_NUMBER from ROOMS, MASTER_DETAIL where '" + date.ToString("yyyy-MM-dd") + "' between MASTER_DETAIL.CHECK_IN_DATE and MASTER_DETAIL.CHECK_OUT_DATE - 1 and ROOMS.OWNER <> 0 and MASTER_DETAIL.ROOM_NUMBER = ROOMS.ROOM_NUMBER and " +
                               "ROOMS.OWNER = MASTER_DETAIL.CONTACT_CODE and MASTER_DETAIL.RESERVATION_TYPE <> " + 3 + " group by ROOMS.ROOM_NUMBER";
                System.Data.Odbc.OdbcConnection odbcConnection = SQLConnection.GetODBCConnection();
                using (System.Data.Odbc.OdbcCommand odbcCommand = SQLUtils.CreateCommand(odbcConnection, query))
                using (System.Data.Odbc.OdbcDataReader odbcDataReader = odbcCommand.ExecuteReader())
                while (odbcDataReader.Read())
                {
                    // Both values are reset for each grouped row, so a room never inherits a value
                    // from the previous row.
                    string roomName = "";
                    bool result = false;
                    for (int i = 0; i < odbcDataReader.FieldCount; i++)
                    {
                        // Every column other than ROOM_NUMBER is treated as the count. A grouped
                        // count is always at least 1, so every row returned is added.
                        if (odbcDataReader.GetName(i) == "ROOM_NUMBER")
                            roomName = Convert.ToString(odbcDataReader.GetValue(i)).Trim();
                        else
                            result = Convert.ToInt32(odbcDataReader.GetValue(i)) > 0;
                    }
                    if (result)
                        roomOwners.Add(new RoomData(roomName.Trim()));
                }
            }
            catch (Exception e)
            {
                // Rooms that were added before the error stay in the returned list.
                MessageBox.Show(Traduction.get("Erreur de base de données 39") + " " + e.Message, Traduction.get("Erreur vérification propriétaire occupant la chambre"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return roomOwners;
        }

        #endregion
    }
}
