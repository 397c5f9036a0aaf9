/*
 * Sums the travel-agent commissions due on one date, counting only rooms that the
 * equivalence-factor data recognises as units on that date. It joins commission rows to
 * reservation detail lines by master code and item number. It reads each row's amount and room
 * number by column name and adds the amount when the room passes the check. A database error is
 * shown in a message box, and the sum built up to that point is returned.
 */
using miraVo.DataStructure;
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Globalization;

namespace miraVo.SQL
{
	public class SQLTravelAgent
	{
		public float GetTravelAgentCommission(DateTime date, DateTime startDate, DateTime endDate, DatesEquivalenceFactorData equivalencesFactor)
		{
			float result = 0;

			try
			{
				string zSQLQuery = "select travel_agent_COMMISSION.COMMISSION_TO_PAY, master_detail.ROOM_NUMBER from TRAVEL_AGENT_COMMISSION, MASTER_DETAIL " +
					"where MASTER_DETAIL.MASTER_CODE = TRAVEL_AGENT_COMMISSION.MASTER_CODE and MASTER_DETAIL.ITEM_NUMBER = TRAVEL_AGENT_COMMISSION.ITEM_NUMBER" +
					" and TRAVEL_AGENT_COMMISSION.COMMISSION_DATE='" + date.ToString("yyyy-MM-dd") + "'";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				using (OdbcCommand		zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery))
				using (OdbcDataReader	zOdbcReader		= zOdbcCommand.ExecuteReader())
				while (zOdbcReader.Read())
				{
					TravelAgentCommissionStruct	zTravelAgentCommission = new TravelAgentCommissionStruct();
					for (int i=0; i<zOdbcReader.FieldCount; i++)
					{
						switch (zOdbcReader.GetName(i))
						{
							case "COMMISSION_TO_PAY":
							{
								object zCommission = zOdbcReader.GetValue(i);
								// A null commission is not converted, so the field keeps whatever
								// value the new struct started with.
								if (zCommission!=System.DBNull.Value) zTravelAgentCommission.commission = Convert.ToSingle(zCommission);
								break;
							}
							case "ROOM_NUMBER":
								zTravelAgentCommission.roomNumber = Convert.ToString(zOdbcReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
								break;
						}
					}
					// The room number is trimmed before the lookup. Example: rows of 100 and 50
					// where only the first room is a known unit on the date give 100.
					if (equivalencesFactor.IsFactorUnitExists(zTravelAgentCommission.roomNumber.Trim(), date)) result = result + zTravelAgentCommission.commission;
				}
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 40") + " " + zException.Message, Traduction.get("Erreur calcul des commissions de voyage"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}
	}
}
