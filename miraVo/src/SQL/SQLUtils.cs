/*
 * Thin ODBC helpers: build a command on an existing connection, open a connection from a DSN,
 * close one only when it is not already closed, and run a statement followed by a separate commit.
 */
using System.Data.Odbc;
using LormeRa;
using System.Windows.Forms;

namespace miraVo.SQL
{
	public static class SQLUtils
	{
		public static OdbcCommand CreateCommand(OdbcConnection odbcConnection, string request)
		{
			OdbcCommand command = odbcConnection.CreateCommand();
			command.CommandText = request;
			return command;
		}

		public static OdbcConnection CreateConnection(string dsn)
		{
			// The connection string comes from the DSN plus the two named credential entries, and
			// the connection is returned already open.
			OdbcConnection odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(dsn,"DB_USER","DB_PASSWORD"));
			odbcConnection.Open();
			return odbcConnection;
		}

		public static void CloseConnection(OdbcConnection odbcConnection)
		{
			if (odbcConnection.State != System.Data.ConnectionState.Closed) odbcConnection.Close();
		}

		public static void ExecuteAndCommit(OdbcCommand odbcCommand)
		{
			odbcCommand.ExecuteNonQuery();
			// Reusing the same command keeps the commit on the connection that just ran the
			// statement.
			odbcCommand.CommandText = "commit";
			odbcCommand.ExecuteNonQuery();
		}
	}
}
