/*
 * Keeps the data source name and one ODBC connection shared by every SQL class; ConnectionInfo
 * must run before ConnectionToDataBase, and both before any GetODBCConnection call.
 */
using System.Windows.Forms;
using System.Data.Odbc;

namespace miraVo.SQL
{
	static class SQLConnection {
		static string dsn;
		static OdbcConnection odbcConnection;

		public static void ConnectionInfo(string dsn) {
			SQLConnection.dsn = dsn;
		}

		public static OdbcConnection ConnectionToDataBase() {
			odbcConnection = SQLUtils.CreateConnection(dsn);

			return (odbcConnection);
		}

		public static void DisonnectionToDataBase() {
			SQLUtils.CloseConnection(odbcConnection);
		}

		public static OdbcConnection GetODBCConnection() {
			return (odbcConnection);
		}
	}
}
