/*
 * Reads and writes discount pools in FENVATIA_POOL_CHARGES and their charges in FENVATIA_CHARGES,
 * where each charge points to its pool through PC_RECORD_NO. Every method runs one statement on
 * the connection shared through SQLConnection, which must already be open. Integers and dates are
 * written into the SQL text, dates as yyyy-MM-dd literals, while strings and floats go in as
 * positional ? parameters. No method throws: any exception is shown in a message box and the
 * method returns what it had so far, or its default value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using hFileDialog;
using miraVo.DataStructure;
using miraVo.Forms.Configuration.Discount;
using System.Data.Odbc;
using System.Globalization;

namespace miraVo.SQL
{
	public class SQLDiscountCharge
    {

		/// <summary>
		/// The insert has no column list, so the values follow the table's own column order: record
		/// number, pool record number, then description, charge type and amount. The record number
		/// comes from the caller and is not generated here.
		/// </summary>
		public void AddCharge(DiscountChargeData charge) {
			try {
				string request = "insert into FENVATIA_CHARGES values(" + charge.recordNo.ToString() +
					", " + charge.poolRecordNo.ToString() +
					", ?, ?, ?)";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				// The three parameters are matched to the ? markers by position, so this order
				// must stay the same as in the statement.
				cmd.Parameters.AddWithValue("@description", charge.description);
				cmd.Parameters.AddWithValue("@chargeType", charge.chargeType);
				cmd.Parameters.AddWithValue("@amount", charge.amount);
				// ExecuteReader is used for the insert too; the reader is closed straight away
				// since no rows come back.
				OdbcDataReader reader = cmd.ExecuteReader();
				reader.Close();
				cmd.Dispose();
				return;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 4") + " " + 
					ex.Message, Traduction.get("Erreur ajout d'un escompte"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Values are record number, grid, start date and management rate in the table's column
		/// order; grid and rate fill the two markers in that order.
		/// </summary>
		public void AddPool(DiscountPoolData pool) {
			try {
				string request = "insert into FENVATIA_POOL_CHARGES values(" + pool.recordNo.ToString() +
					", ?, '" + pool.startDate.ToString("yyyy-MM-dd") +
					"', ?)";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				cmd.Parameters.AddWithValue("@grid", pool.grid);
				cmd.Parameters.AddWithValue("@rate", pool.rate);
				OdbcDataReader reader = cmd.ExecuteReader();
				reader.Close();
				cmd.Dispose();
				return;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 5") + " " + 
					ex.Message, Traduction.get("Erreur ajout d'un groupe d'escompte"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Removes every charge attached to the given pool record number; with no matching rows
		/// nothing changes.
		/// </summary>
		public void DeleteCharges(int poolRecordNo) {
			try {
				string request = "delete from FENVATIA_CHARGES where FENVATIA_CHARGES.PC_RECORD_NO=" +
					poolRecordNo.ToString();
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				OdbcDataReader reader = cmd.ExecuteReader();
				reader.Close();
				return;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 6") + " " + 
					ex.Message, Traduction.get("Erreur suppression des escomptes"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Only the pool row is removed; its charges stay in FENVATIA_CHARGES unless DeleteCharges
		/// is called for the same record number.
		/// </summary>
		public void DeletePool(DiscountPoolData pool) {
			try {
				string request = "delete from FENVATIA_POOL_CHARGES where FENVATIA_POOL_CHARGES.RECORD_NO=" +
					pool.recordNo.ToString();
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				OdbcDataReader reader = cmd.ExecuteReader();
				reader.Close();
				cmd.Dispose();
				return;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 7") + " " + 
					ex.Message, Traduction.get("Erreur supprimer un groupe d'escompte"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Returns the charges of one pool in database order; an empty list means either no charges
		/// or a failed query.
		/// </summary>
		public List<DiscountChargeData> GetCharges(DiscountPoolData pool) {
			List<DiscountChargeData> result = new List<DiscountChargeData>();
			int i = 0;
			try {
				string request = "select FENVATIA_CHARGES.RECORD_NO, " +
					"FENVATIA_CHARGES.PC_RECORD_NO, " +
					"FENVATIA_CHARGES.DESCRIPTION, " +
					"FENVATIA_CHARGES.CHARGE_TYPE, " +
					"FENVATIA_CHARGES.AMOUNT from FENVATIA_CHARGES where FENVATIA_CHARGES.PC_RECORD_NO=" + pool.recordNo.ToString();
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				using (OdbcDataReader reader = cmd.ExecuteReader())
				while (reader.Read()) {
					DiscountChargeData charge = new DiscountChargeData();
					i = 0;
					while (i < reader.FieldCount) {
						// Each column is matched by name; columns not listed are ignored and
						// absent ones leave the field at its default.
						switch (reader.GetName(i)) {
							case "RECORD_NO":
								charge.recordNo = Convert.ToInt32(reader.GetValue(i));
								break;
							case "PC_RECORD_NO":
								charge.poolRecordNo = Convert.ToInt32(reader.GetValue(i));
								break;
							case "DESCRIPTION":
								charge.description = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
							case "CHARGE_TYPE":
								charge.chargeType = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
							case "AMOUNT":
								charge.amount = Convert.ToSingle(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
						}

						i++;
					}
					result.Add(charge);
				}
				return result;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 8") + " " + 
					ex.Message, Traduction.get("Erreur chargement des escomptes"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result;
			}
		}

		/// <summary>
		/// Returns every charge whose pool starts on or before endDate, with each charge's
		/// startDate and endDate taken from the pool dates.
		/// </summary>
		public List<DiscountChargeData> GetChargesBetweenDates(DateTime startDate, DateTime endDate) {
			List<DiscountChargeData> result = new List<DiscountChargeData>();
			int i = 0;
			try {
				// END_DATE is the start date of the next pool in time: with pools starting at A, B
				// and C in that order, charges of A get B, charges of B get C, and charges of C
				// get no end date.
				string request = "select FENVATIA_CHARGES.RECORD_NO, pc.START_DATE, " +
					"(select first 1 pc2.start_date from FENVATIA_POOL_CHARGES pc2 where pc2.START_DATE > pc.START_DATE order by pc2.START_DATE) as END_DATE, " +
					"FENVATIA_CHARGES.PC_RECORD_NO, " +
					"FENVATIA_CHARGES.DESCRIPTION, " +
					"FENVATIA_CHARGES.CHARGE_TYPE, " +
					"FENVATIA_CHARGES.AMOUNT from FENVATIA_CHARGES, FENVATIA_POOL_CHARGES pc where FENVATIA_CHARGES.PC_RECORD_NO = pc.RECORD_NO and '" + endDate.ToString("yyyy-MM-dd") + "'>= pc.START_DATE";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				using (OdbcDataReader reader = cmd.ExecuteReader())
				while (reader.Read()) {
					DiscountChargeData charge = new DiscountChargeData();
					i = 0;
					while (i < reader.FieldCount) {
						switch (reader.GetName(i)) {
							case "RECORD_NO":
								charge.recordNo = Convert.ToInt32(reader.GetValue(i));
								break;
							case "START_DATE":
								charge.startDate = Convert.ToDateTime(reader.GetValue(i));
								break;
							case "PC_RECORD_NO":
								charge.poolRecordNo = Convert.ToInt32(reader.GetValue(i));
								break;
							case "END_DATE":
								// The database null given to the latest pool becomes
								// DateTime.MinValue, so callers must read that value as
								// open-ended.
								object dateOrNull = reader.GetValue(i);
								if (dateOrNull == DBNull.Value)
									charge.endDate = DateTime.MinValue;
								else
									charge.endDate = Convert.ToDateTime(dateOrNull);
								break;
							case "DESCRIPTION":
								charge.description = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
							case "CHARGE_TYPE":
								charge.chargeType = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
							case "AMOUNT":
								charge.amount = Convert.ToSingle(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
						}

						i++;
					}
					result.Add(charge);
				}
				return result;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 9") + " " + 
					ex.Message, Traduction.get("Erreur chargement des escomptes entre deux dates"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result;
			}
		}

		/// <summary>
		/// Returns the rate of the most recent pool that started on or before the given date, or 0
		/// when none has.
		/// </summary>
		public float GetPoolManagementRate(DateTime date) {
			float result = 0;
			try {
				// Sorting by start date descending and keeping the first row picks the latest
				// applicable pool: with pools starting at A with rate 5 and B with rate 7, a date
				// between A and B gives 5, a date on or after B gives 7, and a date before A gives
				// 0.
				string request = "select first 1 FENVATIA_POOL_CHARGES.MANAGEMENT_RATE" +
					" from FENVATIA_POOL_CHARGES where '" + date.ToString("yyyy-MM-dd") + "' >= FENVATIA_POOL_CHARGES.START_DATE order by FENVATIA_POOL_CHARGES.START_DATE desc";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				using (OdbcDataReader reader = cmd.ExecuteReader())
				if (reader.Read())
					result = Convert.ToSingle(reader.GetValue(0));
				return result;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 10") + " " + 
					ex.Message, Traduction.get("Erreur chargement du taux de gestion"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result;
			}
		}

		/// <summary>
		/// Returns all pools; there is no ordering clause, so the list follows the database's own
		/// order.
		/// </summary>
		public List<DiscountPoolData> GetPools() {
			List<DiscountPoolData> result = new List<DiscountPoolData>();
			int i = 0;
			try {
				string request = "select FENVATIA_POOL_CHARGES.RECORD_NO, " +
					"FENVATIA_POOL_CHARGES.GRID, " +
					"FENVATIA_POOL_CHARGES.START_DATE, " +
					"FENVATIA_POOL_CHARGES.MANAGEMENT_RATE from FENVATIA_POOL_CHARGES";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				using (OdbcDataReader reader = cmd.ExecuteReader())
				while (reader.Read()) {
					DiscountPoolData pool = new DiscountPoolData();
					i = 0;
					while (i < reader.FieldCount) {
						switch (reader.GetName(i)) {
							case "RECORD_NO":
								pool.recordNo = Convert.ToInt32(reader.GetValue(i));
								break;
							case "GRID":
								pool.grid = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
							case "START_DATE":
								pool.startDate = Convert.ToDateTime(reader.GetValue(i), CultureInfo.InvariantCulture);
								break;
							case "MANAGEMENT_RATE":
								pool.rate = Convert.ToSingle(reader.GetValue(i));
								break;
						}

						i++;
					}
					result.Add(pool);
				}
				return result;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 11") + " " + 
					ex.Message, Traduction.get("Erreur chargement des groupes d'escomptes"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result;
			}
		}

		/// <summary>
		/// Returns the record number of the first pool row with this grid, or 0 when no row matches
		/// or the query fails.
		/// </summary>
		public int GetPoolRecordNo(string grid) {
			int result = 0;
			try {
				string request = "select FENVATIA_POOL_CHARGES.RECORD_NO" +
					" from FENVATIA_POOL_CHARGES where FENVATIA_POOL_CHARGES.GRID=?";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				cmd.Parameters.AddWithValue("@grid", grid);
				using (OdbcDataReader reader = cmd.ExecuteReader())
				if (reader.Read())
					result = Convert.ToInt32(reader.GetValue(0));
				return result;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 12") + " " + 
					ex.Message, Traduction.get("Erreur recherche du générateur d'un groupe escomptes"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result;
			}
		}

		/// <summary>
		/// True when at least one pool uses this grid; on an error it returns false unless the
		/// count had already been read.
		/// </summary>
		public bool IsPoolGridExists(string grid) {
			int result = 0;
			try {
				string request = "select count(*)" +
					" from FENVATIA_POOL_CHARGES where FENVATIA_POOL_CHARGES.GRID=?";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				cmd.Parameters.AddWithValue("@grid", grid);
				using (OdbcDataReader reader = cmd.ExecuteReader())
				if (reader.Read())
					result = Convert.ToInt32(reader.GetValue(0));
				return result != 0;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 13") + " " + 
					ex.Message, Traduction.get("Erreur vérification d'un nom de grille"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result != 0;
			}
		}

		/// <summary>
		/// Compares the pool start date with the day only, formatted as yyyy-MM-dd, so the time of
		/// day in startDate plays no part.
		/// </summary>
		public bool IsPoolDateExists(DateTime startDate) {
			int result = 0;
			try {
				string request = "select count(*)" +
					" from FENVATIA_POOL_CHARGES where FENVATIA_POOL_CHARGES.START_DATE='" + startDate.ToString("yyyy-MM-dd") + "'";
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				using (OdbcDataReader reader = cmd.ExecuteReader())
				if (reader.Read())
					result = Convert.ToInt32(reader.GetValue(0));
				return result != 0;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 14") + " " + 
					ex.Message, Traduction.get("Erreur vérification d'une date d'escompte"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result != 0;
			}
		}

		/// <summary>
		/// Rewrites grid, start date and management rate of the pool with this record number; if no
		/// row has that number nothing changes and no message is shown.
		/// </summary>
		public void UpdatePool(DiscountPoolData pool) {
			try {
				// GRID and MANAGEMENT_RATE are the two markers, bound below in that order; the
				// start date and record number are part of the text.
				string request = "update FENVATIA_POOL_CHARGES set GRID=?" +
					", START_DATE='" + pool.startDate.ToString("yyyy-MM-dd") + 
					"', MANAGEMENT_RATE=?" +
					" where RECORD_NO=" + pool.recordNo.ToString();
				OdbcConnection OdbcConnection = SQLConnection.GetODBCConnection();
				OdbcCommand cmd = SQLUtils.CreateCommand(OdbcConnection, request);
				cmd.Parameters.AddWithValue("@grid", pool.grid);
				cmd.Parameters.AddWithValue("@rate", pool.rate);
				OdbcDataReader reader = cmd.ExecuteReader();
				reader.Close();
				return;
			}
			catch (Exception ex) {
				MessageBox.Show(Traduction.get("Erreur de base de données 15") + " " + 
					ex.Message, Traduction.get("Erreur modification un groupe d'escompte"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
    }
}
