/*
 * Reads and writes two ODBC tables: pool groups (RECORD_NO, REPARTITION, START_DATE) and
 * equivalence factors that tie a unit code and a factor to a group through PU_RECORD_NO. A group's
 * period has no stored end; queries derive it from the next group's START_DATE with a correlated
 * subquery. Each method builds its SQL as text, with quotes in string values doubled and dates
 * written as yyyy-MM-dd. It gets a connection from SQLConnection and a command from SQLUtils, and
 * runs even inserts, updates and deletes through ExecuteReader. Any exception is shown in a
 * message box and swallowed, so callers get an empty list, 0 or false instead of an error. The
 * class has no fields, so calls share no state beyond the database.
 */
using miraVo.DataStructure;
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace miraVo.SQL
{
	/// <summary>
	/// Stateless data access for equivalence pools: the three GetPoolRecordNo overloads differ in
	/// return type and purpose, and the List&lt;int&gt; one is only a private helper that builds an
	/// IN clause.
	/// </summary>
	public class SQLEquivalenceFactor
	{
		/// <summary>
		/// Values are positional: record number, group record number, unit code, factor. The record
		/// number comes from the caller and is not generated here. A null unitCode throws at
		/// Replace, and that exception is reported like a database error.
		/// </summary>
		public void AddFactor(EquivalenceFactorData factor)
		{
			try
			{
				// The factor is written with the invariant culture so the decimal separator is
				// always a dot; a comma from a French culture would split the value into two SQL
				// arguments.
				string zSQLQuery = "insert into FENVATIA_EQUIVALENCY_FACTORS values(" + factor.recordNo.ToString() + ", " + factor.poolRecordNo.ToString() +
					", '" + factor.unitCode.Replace("'","''").Trim() + "', " + factor.factor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
				// The insert runs through ExecuteReader, and the reader is closed at once because
				// no rows come back.
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader();				
				zOdbcReader.Close();
			}
			catch (Exception zException) 
			{
				// The failure is shown to the user and not rethrown, so the caller cannot tell
				// whether the row was written.
				MessageBox.Show(Traduction.get("Erreur de base de données 16") + " " + zException.Message, Traduction.get("Erreur ajout d'un facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Values are positional: record number, repartition and start date. A null repartition is
		/// stored as an empty string. Unlike unit codes, repartition is not trimmed.
		/// </summary>
		public void AddPoolUnit(EquivalencePoolData pool)
		{
			try
			{
				string zSQLQuery = "insert into FENVATIA_POOL_UNITIES values(" + pool.recordNo.ToString() + ", '" + (pool.repartition ?? "").Replace("'","''") +
					"', '" + pool.startDate.ToString("yyyy-MM-dd") + "')";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader();				
				zOdbcReader.Close();
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 17") + " " + zException.Message, Traduction.get("Erreur ajout d'un groupe de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Removes every factor of one group but leaves the group row. To remove a group
		/// completely, this call and DeletePool are both needed.
		/// </summary>
		public void DeleteFactors(int poolRecordNo)
		{
			try
			{
				string zSQLQuery = "delete from FENVATIA_EQUIVALENCY_FACTORS where FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO=" + poolRecordNo.ToString();
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader();				
				zOdbcReader.Close();
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 18") + " " + zException.Message, Traduction.get("Erreur suppression des facteurs d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Deletes only the group row. Factors whose PU_RECORD_NO points at it stay in their table.
		/// </summary>
		public void DeletePool(EquivalencePoolData pool)
		{
			try
			{
				string zSQLQuery = "delete from FENVATIA_POOL_UNITIES where FENVATIA_POOL_UNITIES.RECORD_NO=" + pool.recordNo.ToString();
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader();				
				zOdbcReader.Close();
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 19") + " " + zException.Message, Traduction.get("Erreur suppression d'un groupe de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Finds the group in force on date. Example: with groups starting 2020-01-01 and
		/// 2020-07-01, the date 2020-03-15 matches the first group because the next start is later.
		/// The date 2020-07-01 matches the second, which has no successor. The date 2019-12-31
		/// matches neither.
		/// </summary>
		public List<int> GetPoolRecordNo(DateTime date)
		{
			List<int> result = new List<int>();

			try
			{
				// A pool group covers the days from its START_DATE up to the day before the next
				// group's START_DATE; the latest group has no next one and stays open. Dates are
				// compared as yyyy-MM-dd strings.
				string zSQLQuery = "select pu.RECORD_NO from FENVATIA_POOL_UNITIES pu where '" + date.ToString("yyyy-MM-dd") + 
					"' >= pu.START_DATE and "+
					"(((select first 1 pu2.start_date from FENVATIA_POOL_UNITIES pu2 where pu2.START_DATE > pu.START_DATE order by pu2.START_DATE) is null) or " +
					"('" + date.ToString("yyyy-MM-dd") + "' < (select first 1 pu2.start_date from FENVATIA_POOL_UNITIES pu2 where pu2.START_DATE > pu.START_DATE order by pu2.START_DATE)))" + 
					"order by pu.START_DATE";
				// The time of day in date is dropped by the yyyy-MM-dd format, so any time on the
				// same day gives the same group.
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				// Only the first row is read, so the list holds at most one record number; it is
				// empty when the date precedes every group or the query fails.
				if (zOdbcReader.Read())
				{
					result.Add(Convert.ToInt32(zOdbcReader.GetValue(0)));
				}
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 20") + " " + zException.Message, Traduction.get("Erreur recherche du générateur d'un groupe de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		/// <summary>
		/// Wraps the single number in a list so both overloads share one query path.
		/// </summary>
		public List<EquivalenceFactorData> GetFactors(int poolRecordNo)
		{
			List<int> zPoolRecordNo = new List<int>();
			zPoolRecordNo.Add(poolRecordNo);
			return GetFactors(zPoolRecordNo);
		}

		/// <summary>
		/// Loads all factors of the given groups with no ORDER BY, so row order is whatever the
		/// database returns. A failure partway keeps the rows read so far.
		/// </summary>
		public List<EquivalenceFactorData> GetFactors(List<int> poolRecordNo)
		{
			List<EquivalenceFactorData> result = new List<EquivalenceFactorData>();
			int zIndex;

			// An empty list would build "in )" after the trailing-comma removal, which is invalid
			// SQL, so it returns early.
			if (poolRecordNo.Count==0) return result;

			zIndex = 0;
			try
			{
				string zSQLQuery = "select FENVATIA_EQUIVALENCY_FACTORS.RECORD_NO, FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO," +
					" FENVATIA_EQUIVALENCY_FACTORS.UNITY_CODE, FENVATIA_EQUIVALENCY_FACTORS.EQUIVALENCY_FACTOR "+
					"from FENVATIA_EQUIVALENCY_FACTORS where " + GetPoolRecordNo(poolRecordNo);
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				while (zOdbcReader.Read())
				{
					// A new object per row, so fields not present in the result keep their
					// defaults.
					EquivalenceFactorData data = new EquivalenceFactorData();
					zIndex = 0;
					// Columns are matched by name, so their order in the select does not matter,
					// and unknown names are skipped.
					while (zIndex < zOdbcReader.FieldCount)
					{
						switch (zOdbcReader.GetName(zIndex))
						{
							case "RECORD_NO":
								data.recordNo = Convert.ToInt32(zOdbcReader.GetValue(zIndex));
								break;

							case "PU_RECORD_NO":
								data.poolRecordNo = Convert.ToInt32(zOdbcReader.GetValue(zIndex));
								break;

							case "UNITY_CODE":
								// Trimmed so codes compare equal to the trimmed values AddFactor
								// writes.
								data.unitCode = Convert.ToString(zOdbcReader.GetValue(zIndex), System.Globalization.CultureInfo.InvariantCulture).Trim();
								break;

							case "EQUIVALENCY_FACTOR":
								// A null EQUIVALENCY_FACTOR makes Convert.ToSingle throw, which
								// ends the whole load at that row.
								data.factor = Convert.ToSingle(zOdbcReader.GetValue(zIndex));
								break;

							// The query selects no START_DATE column, so this case never matches
							// here and startDate keeps its default.
							case "START_DATE":
								data.startDate = Convert.ToDateTime(zOdbcReader.GetValue(zIndex), System.Globalization.CultureInfo.InvariantCulture);
								break;
						}
						zIndex++;
					}
					result.Add(data);
				}
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 21") + " " + zException.Message, Traduction.get("Erreur chargement des facteurs d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		/// <summary>
		/// Returns a WHERE fragment, not a record number, despite sharing its name with the public
		/// overloads.
		/// </summary>
		private string GetPoolRecordNo(List<int> poolRecordNo)
		{
			string result = "";

			// The caller must pass at least one number: with none, Remove strips the "(" instead
			// of a trailing comma. Example: {3, 7} gives "PU_RECORD_NO in (3,7) ".
			result = result + "FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO in (";
			foreach (int zRecord in poolRecordNo) result = result + zRecord.ToString() + ",";
			// Removing the last character drops the trailing comma left by the loop.
			result = result.Remove(result.Length - 1) + ") ";

			return result;
		}

		/// <summary>
		/// Returns every group, unordered. REPARTITION is kept untrimmed, matching how AddPoolUnit
		/// and UpdatePoolUnit store it.
		/// </summary>
		public List<EquivalencePoolData> GetPools()
		{
			List<EquivalencePoolData> result = new List<EquivalencePoolData>();
			int zIndex;

			zIndex = 0;
			try
			{
				string zSQLQuery = "select FENVATIA_POOL_UNITIES.RECORD_NO, FENVATIA_POOL_UNITIES.REPARTITION, "+
					"FENVATIA_POOL_UNITIES.START_DATE from FENVATIA_POOL_UNITIES";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				while (zOdbcReader.Read())
				{
					EquivalencePoolData data = new EquivalencePoolData();
					zIndex = 0;
					while (zIndex < zOdbcReader.FieldCount)
					{
						switch (zOdbcReader.GetName(zIndex))
						{
							case "RECORD_NO":
								data.recordNo = Convert.ToInt32(zOdbcReader.GetValue(zIndex));
								break;

							case "REPARTITION":
								// A null REPARTITION converts to an empty string.
								data.repartition = Convert.ToString(zOdbcReader.GetValue(zIndex), System.Globalization.CultureInfo.InvariantCulture);
								break;

							case "START_DATE":
								data.startDate = Convert.ToDateTime(zOdbcReader.GetValue(zIndex), System.Globalization.CultureInfo.InvariantCulture);
								break;
						}
						zIndex++;
					}
					result.Add(data);
				}
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 22") + " " + zException.Message, Traduction.get("Erreur chargement des groupes de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		public int GetPoolRecordNo(string repartition)
		{
			// Returns 0 when no group has this repartition name or the query fails; if several
			// match, the first row read wins.
			int result = 0;

			try
			{
				// Exact, untrimmed comparison, so leading or trailing spaces make a different
				// name.
				string zSQLQuery = "select FENVATIA_POOL_UNITIES.RECORD_NO from FENVATIA_POOL_UNITIES " +
					"where FENVATIA_POOL_UNITIES.REPARTITION='" + repartition.Replace("'", "''") + "'";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				if (zOdbcReader.Read()) result = Convert.ToInt32(zOdbcReader.GetValue(0));
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 23") + " " + zException.Message, Traduction.get("Erreur recherche du générateur d'un groupe de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		/// <summary>
		/// startDate is replaced by the start of the latest group at or before it that lists the
		/// unit; it is left unchanged when no such group exists or the query fails.
		/// </summary>
		private void ApplyPreviousFactor(string unitCode, ref DateTime startDate)
		{
			try
			{
				// The join keeps only groups that list the unit, and descending order with first 1
				// picks the latest of those. Example: if groups starting 2020-01-01 and 2020-07-01
				// both list the unit, a startDate of 2020-05-10 becomes 2020-01-01.
				string zSQLQuery = "select first 1 FENVATIA_POOL_UNITIES.START_DATE from FENVATIA_EQUIVALENCY_FACTORS, FENVATIA_POOL_UNITIES " +
					"where FENVATIA_EQUIVALENCY_FACTORS.UNITY_CODE='" + unitCode.Replace("'", "''").Trim() + 
					"' and FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO = FENVATIA_POOL_UNITIES.RECORD_NO" +
					" and FENVATIA_POOL_UNITIES.START_DATE<='" + startDate.ToString("yyyy-MM-dd") + 
					"' order by FENVATIA_POOL_UNITIES.START_DATE desc";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				if (zOdbcReader.Read()) startDate = Convert.ToDateTime(zOdbcReader.GetValue(0), System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 24") + " " + zException.Message, Traduction.get("Erreur vérification de la date de fin d'un facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Ignores dates: true if the unit appears in any group. The join drops factors whose group
		/// row no longer exists.
		/// </summary>
		public bool IsFactorUnitExists(string unitCode)
		{
			bool result = false;

			try
			{
				// count(*) always returns one row, so Read succeeds whenever the query runs.
				string zSQLQuery = "select count(*) from FENVATIA_EQUIVALENCY_FACTORS, FENVATIA_POOL_UNITIES pu " +
					"where FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO = pu.RECORD_NO and FENVATIA_EQUIVALENCY_FACTORS.UNITY_CODE='" + unitCode.Replace("'","''").Trim() + "'";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				if (zOdbcReader.Read())
				{
					result = Convert.ToInt32(zOdbcReader.GetValue(0))>0;
				}
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 25") + " " + zException.Message, Traduction.get("Erreur vérification d'un code d'unité de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		/// <summary>
		/// True when the unit belongs to any group whose period overlaps startDate..endDate: the
		/// group starts on or before endDate and its next group, if any, starts after startDate.
		/// </summary>
		public bool IsFactorUnitExists(string unitCode, DateTime startDate, DateTime endDate)
		{
			bool result = false;

			try
			{
				// Example: groups start 2020-01-01 and 2020-07-01, and the unit is only in the
				// first. The range 2020-06-01..2020-08-01 overlaps, because the next start
				// 2020-07-01 is after 2020-06-01. The range 2020-07-01..2020-08-01 does not,
				// because 2020-07-01 is not before itself.
				string zSQLQuery = "select count(*) from FENVATIA_EQUIVALENCY_FACTORS, FENVATIA_POOL_UNITIES pu " +
					"where FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO = pu.RECORD_NO and '" + endDate.ToString("yyyy-MM-dd") +
					"'>=pu.START_DATE and FENVATIA_EQUIVALENCY_FACTORS.UNITY_CODE='" + unitCode.Replace("'","''").Trim() + 
					"' and (((select first 1 pu2.start_date from FENVATIA_POOL_UNITIES pu2 where pu2.START_DATE > pu.START_DATE order by pu2.START_DATE) is null) or " +
					"('" + startDate.ToString("yyyy-MM-dd") + "' < (select first 1 pu2.start_date from FENVATIA_POOL_UNITIES pu2 where pu2.START_DATE > pu.START_DATE order by pu2.START_DATE)))";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				if (zOdbcReader.Read())
				{
					result = Convert.ToInt32(zOdbcReader.GetValue(0))>0;
				}
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 26") + " " + zException.Message, Traduction.get("Erreur vérification d'un code d'unité de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		/// <summary>
		/// Same overlap test as the three-argument overload, but also returns each matching group's
		/// period in dates and reports whether indexDate falls inside one of them. dates is reset
		/// first, so the caller always gets a new list.
		/// </summary>
		public bool IsFactorUnitExists(string unitCode, DateTime indexDate, DateTime startDate, DateTime endDate, ref List<DateRangeStruct> dates)
		{
			// Every local is assigned before use, except zDateRange, which is reset for each row.
			bool									result		= false;
			OdbcDataReader							zOdbcReader;
			string									zSQLQuery;
			OdbcConnection							zOdbcConnection;
			OdbcCommand								zOdbcCommand;
			int										zIndex		= 0;
			DateRangeStruct							zDateRange;

			zIndex = 0;
			dates = new List<DateRangeStruct>();
			try
			{
				// END_DATE is the next group's start, computed per row. Each factor row gives one
				// range, so a unit listed twice in one group adds the same range twice.
				zSQLQuery = "select pu.START_DATE, (select first 1 pu2.start_date from FENVATIA_POOL_UNITIES pu2 where pu2.START_DATE > pu.START_DATE order by pu2.START_DATE) as END_DATE " +
					"from FENVATIA_EQUIVALENCY_FACTORS, FENVATIA_POOL_UNITIES pu " +
					"where FENVATIA_EQUIVALENCY_FACTORS.PU_RECORD_NO = pu.RECORD_NO and '" + endDate.ToString("yyyy-MM-dd") +
					"'>=pu.START_DATE and FENVATIA_EQUIVALENCY_FACTORS.UNITY_CODE='" + unitCode.Replace("'","''").Trim() + 
					"' and (((select first 1 pu2.start_date from FENVATIA_POOL_UNITIES pu2 where pu2.START_DATE > pu.START_DATE order by pu2.START_DATE) is null) or " +
					"('" + startDate.ToString("yyyy-MM-dd") + "' < (select first 1 pu2.start_date from FENVATIA_POOL_UNITIES pu2 where pu2.START_DATE > pu.START_DATE order by pu2.START_DATE)))";
				zOdbcConnection	= SQLConnection.GetODBCConnection();
				zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				// The reader is closed after the loop, so every range is collected before any is
				// tested.
				zOdbcReader		= zOdbcCommand.ExecuteReader();
				while (zOdbcReader.Read())
				{
					zIndex = 0;
					zDateRange = new DateRangeStruct();
					while (zIndex < zOdbcReader.FieldCount)
					{
						switch (zOdbcReader.GetName(zIndex))
						{
							case "START_DATE":
								// Unlike the other date reads in this class, this conversion
								// passes no culture.
								zDateRange.startDate = Convert.ToDateTime(zOdbcReader.GetValue(zIndex));
								break;

							case "END_DATE":
							{
								// The subquery yields null for the latest group, which is why the
								// value is checked before conversion.
								object zDate = zOdbcReader.GetValue(zIndex);
								// A missing next group means the period is open-ended;
								// DateTime.MinValue marks that, and the test below treats it as no
								// upper bound.
								if (zDate==DBNull.Value) zDateRange.endDate = DateTime.MinValue;
								else zDateRange.endDate = Convert.ToDateTime(zDate);								
								break;
							}
						}
						zIndex++;
					}
					dates.Add(zDateRange);
				}
				zOdbcReader.Close();
				// indexDate is tested only against the ranges returned, so it may lie outside
				// startDate..endDate and still match.
				foreach (DateRangeStruct range in dates)
				{
					// The end date is exclusive. Example: a range 2020-01-01..2020-07-01 includes
					// 2020-06-30 but not 2020-07-01.
					if (indexDate>=range.startDate && (range.endDate==DateTime.MinValue || indexDate<range.endDate))
					{
						result = true;
						break;
					}
				}
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 27") + " " + zException.Message, Traduction.get("Erreur vérification de date de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result;
		}

		/// <summary>
		/// True when at least one group has exactly this name. On a query failure it returns false,
		/// the same as a name that is absent.
		/// </summary>
		public bool IsRepartitionExists(string repartition)
		{
			int result = 0;

			try
			{
				// As in GetPoolRecordNo(string), the name is compared untrimmed.
				string zSQLQuery = "select count(*) from FENVATIA_POOL_UNITIES where FENVATIA_POOL_UNITIES.REPARTITION='" + repartition.Replace("'","''") + "'";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				if (zOdbcReader.Read()) result = Convert.ToInt32(zOdbcReader.GetValue(0));
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 28") + " " + zException.Message, Traduction.get("Erreur vérification d'un nom de répartition"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result!=0;
		}

		/// <summary>
		/// Only the yyyy-MM-dd part of startDate is compared, so the time of day is ignored. A
		/// failed query also yields false.
		/// </summary>
		public bool IsPoolDateExists(DateTime startDate)
		{
			int result = 0;

			try
			{
				string zSQLQuery = "select count(*) from FENVATIA_POOL_UNITIES where FENVATIA_POOL_UNITIES.START_DATE='" + startDate.ToString("yyyy-MM-dd") + "'";
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				using (OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader())
				if (zOdbcReader.Read()) result = Convert.ToInt32(zOdbcReader.GetValue(0));
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 29") + " " + zException.Message, Traduction.get("Erreur vérification d'une date de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return result!=0;
		}

		/// <summary>
		/// Rewrites a group's name and start date but keeps its RECORD_NO, so its factors stay
		/// attached. Moving START_DATE also shifts where the previous group's period ends, because
		/// periods come from neighbouring starts.
		/// </summary>
		public void UpdatePoolUnit(EquivalencePoolData pool)
		{
			try
			{
				// START_DATE is written as yyyy-MM-dd, the same form the date comparisons
				// elsewhere in this class build.
				string zSQLQuery = "update FENVATIA_POOL_UNITIES set REPARTITION='" + pool.repartition.Replace("'","''") + 
					"', START_DATE='" + pool.startDate.ToString("yyyy-MM-dd") + "'" +
					"where RECORD_NO=" + pool.recordNo.ToString();
				OdbcConnection		zOdbcConnection	= SQLConnection.GetODBCConnection();
				OdbcCommand			zOdbcCommand	= SQLUtils.CreateCommand(zOdbcConnection, zSQLQuery);
				// The update runs through ExecuteReader, like the inserts, and the reader is
				// closed straight away.
				OdbcDataReader		zOdbcReader		= zOdbcCommand.ExecuteReader();				
				zOdbcReader.Close();
			}
			catch (Exception zException) 
			{
				MessageBox.Show(Traduction.get("Erreur de base de données 30") + " " + zException.Message, Traduction.get("Erreur modification d'un groupe de facteur d'équivalence"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
