/*
 * Runs two checks against the reservation database. The first lists rooms that, on a given date,
 * have at least one stay of the reservation types enabled in configuration. The second walks the
 * equivalency-factor rows of each pool unit, joined to rooms, and stops at the first unit that has
 * no owner. It reports that unit through an out parameter. Both show database errors in a message
 * box. The first returns whatever it had collected, and the second returns false.
 */
using miraVo.DataStructure;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;

namespace miraVo.SQL
{
	public class SQLValidation
	{
		public List<RoomData> GetReservationTypeExcludedRooms(ConfigurationData configurationData, DateTime date)
		{
			List<RoomData>	result = new List<RoomData>();
			OdbcConnection	zOdbcConnection;
			string			zSQLQuery;
			int				zIndex;
			OdbcCommand		zOdbcCommand;
			OdbcDataReader	zOdbcReader;

			try
			{
				// With neither flag set, no query runs and an empty list is returned; the filter
				// builder also relies on at least one flag being set.
				if (configurationData.resaOutOfService || configurationData.resaUnavailable)
				{

					// Subtracting one from the check-out date keeps the departure day out. A stay
					// arriving on day 10 and leaving on day 12 covers days 10 and 11 only.
					zSQLQuery =	"select count(*), MASTER_DETAIL.ROOM_NUMBER from MASTER_DETAIL " +
								"where '" + date.ToString("yyyy-MM-dd") + "' between MASTER_DETAIL.CHECK_IN_DATE and MASTER_DETAIL.CHECK_OUT_DATE - 1 and ";
					zSQLQuery = zSQLQuery + GetReservationTypeFilter(configurationData);
					// The filter ends with a space, so the clause joins cleanly. Grouping gives
					// one row per room, carrying its count of matching stays.
					zSQLQuery = zSQLQuery + "group by MASTER_DETAIL.ROOM_NUMBER";
					zOdbcConnection = SQLConnection.GetODBCConnection();
					zOdbcCommand = SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
					zOdbcReader = zOdbcCommand.ExecuteReader();
					while (zOdbcReader.Read())
					{
						string zRoomNumber = "";
						bool zExcluded = false;
						// Columns are matched by name. The unnamed count column falls to the else
						// branch.
						for (zIndex = 0; zIndex < zOdbcReader.FieldCount; zIndex++)
						{
							if (zOdbcReader.GetName(zIndex) == "ROOM_NUMBER") zRoomNumber = Convert.ToString(zOdbcReader.GetValue(zIndex)).Trim();
							else zExcluded = Convert.ToInt32(zOdbcReader.GetValue(zIndex))>0;
						}
						// Each grouped row has a count of at least one, so every room returned by
						// the query is added.
						if (zExcluded) result.Add(new RoomData(zRoomNumber.Trim()));
					}
					zOdbcReader.Close();
					zOdbcCommand.Dispose();
				}
			}
			catch (Exception zException)
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 41") + " " + zException.Message, Traduction.get("Erreur exclusion du type de réservation"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		private string GetReservationTypeFilter(ConfigurationData configurationData)
		{
			string result = "";

			result += "MASTER_DETAIL.RESERVATION_TYPE IN (";
			// With both flags set this builds "RESERVATION_TYPE IN (u,o," from the two enum
			// values, and the next step drops the trailing comma.
			if (configurationData.resaUnavailable) result = result + ((int)ReservationType.Unavailable).ToString() + ",";
			if (configurationData.resaOutOfService) result = result + ((int)ReservationType.OOS).ToString() + ",";
			result = result.Remove(result.Length - 1) + ") ";

			return result;
		}

		public bool IsAllOwnerExists(out RoomOwnerCheck missingOwner)
		{
			bool result = true;
			OdbcConnection zOdbcConnection;
			string zSQLQuery;
			OdbcCommand zOdbcCommand;
			OdbcDataReader zOdbcReader;
			int zIndex;

			// Assigned before the query, so callers always get an object; it keeps default fields
			// unless a missing owner is found.
			missingOwner = new RoomOwnerCheck();

			try
			{
				zSQLQuery = "select FENVATIA_POOL_UNITIES.REPARTITION, FENVATIA_POOL_UNITIES.START_DATE, FENVATIA_EQUIVALENCY_FACTORS.UNITY_CODE, ROOMS.OWNER "+
					"from FENVATIA_POOL_UNITIES, FENVATIA_EQUIVALENCY_FACTORS "+
					"left join ROOMS on FENVATIA_EQUIVALENCY_FACTORS.UNITY_CODE = ROOMS.ROOM_NUMBER "+
					"where FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO = FENVATIA_POOL_UNITIES.RECORD_NO ";
				zOdbcConnection	= SQLConnection.GetODBCConnection();
				zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				zOdbcReader		= zOdbcCommand.ExecuteReader();
				while (zOdbcReader.Read())
				{
					RoomOwnerCheck	ownerCheck = new RoomOwnerCheck();
					for(zIndex = 0; zIndex < zOdbcReader.FieldCount; zIndex++)
					{
						if (zOdbcReader.GetName(zIndex) == "REPARTITION") ownerCheck.repartition = Convert.ToString(zOdbcReader.GetValue(zIndex), System.Globalization.CultureInfo.InvariantCulture).Trim();
						else if (zOdbcReader.GetName(zIndex) == "START_DATE") ownerCheck.startDate = Convert.ToDateTime(zOdbcReader.GetValue(zIndex), System.Globalization.CultureInfo.InvariantCulture);
						else if (zOdbcReader.GetName(zIndex) == "UNITY_CODE") ownerCheck.roomNumber = Convert.ToString(zOdbcReader.GetValue(zIndex), System.Globalization.CultureInfo.InvariantCulture).Trim();
						else if (zOdbcReader.GetName(zIndex) == "OWNER")
						{
							object zOwner = zOdbcReader.GetValue(zIndex);
							if (zOwner==DBNull.Value) result = false;
						}
					}
					// Once a null owner is seen, that row's unit, repartition and start date are
					// copied out and reading stops at the first such row.
					if (!result)
					{
						missingOwner.repartition = ownerCheck.repartition;
						missingOwner.roomNumber = ownerCheck.roomNumber;
						missingOwner.startDate = ownerCheck.startDate;
						break;
					}
				}
				zOdbcReader.Close();
				zOdbcCommand.Dispose();
			}
			catch (Exception zException)
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 42") + " " + zException.Message, Traduction.get("Erreur vérification du propriétaire"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// On a failure the method reports false even though missingOwner may still hold
				// only defaults.
				result = false;
			}

			return result;
		}
	}
}
