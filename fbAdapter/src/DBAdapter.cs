/*
 * Wraps one Firebird connection and one reusable command for DB's query calls. Each query opens
 * the connection if needed, runs on the current transaction when one is set, then closes the
 * connection unless a transaction is open and clears InUse, which is how DB's pool learns the
 * adapter is free. Begin keeps the connection open until Commit or Rollback, which force it closed
 * and detach the transaction.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace fbAdapter
{
    internal class DBAdapter
    {
        public DBAdapter()
        {
        }

        private string _connectionString = "";

        /// <summary>
        /// One command serves every call; ResetConnection swaps its connection and each query
        /// replaces its text.
        /// </summary>
        private readonly FbCommand _command = new FbCommand();
        private FbDataAdapter _da;
        private FbConnection _connection;
        private FbTransaction _transaction;

        internal string ConnectionString {
            get
            {
                return _connectionString;
            }
            set
            {
                _connectionString = value;
                // Any assignment, even of the same string, builds a new connection object.
                ResetConnection();
            }
        }
        internal bool InUse { get; set; } = false;

        private void Open()
        {
            if (_connection.State != ConnectionState.Open)
                _connection.Open();
        }

        private void Close(bool bypass=false)
        {
            // An open transaction keeps the connection open between calls; bypass forces the close
            // after commit or rollback.
            if ((_connection.State == ConnectionState.Open && _transaction == null) || bypass)
                _connection.Close();
        }

        private void ResetConnection()
        {
            // An empty string leaves the current connection in place.
            if (!string.IsNullOrEmpty(ConnectionString))
            {
                if (_connection !=null)
                    Close();
                _connection = new FbConnection(_connectionString);
                _command.Connection = _connection;
            }
        }

        internal string ExecuteScalar(string requete)
        {
            try
            {
                Open();
                _command.CommandText = requete;
                if (_transaction != null) _command.Transaction = _transaction;
                // A null scalar result becomes the empty string.
                return _command.ExecuteScalar()?.ToString() ?? "";
            }
            finally
            {
                Close();
                InUse = false;
            }
        }

        internal DataSet GetDataset(string requete)
        {
            var ds = new DataSet();
            try
            {
                Open();
                // The timeout is in seconds, so these queries may run for up to two minutes.
                _command.CommandTimeout = 120;
                _command.CommandText = requete;
                if (_transaction != null) _command.Transaction = _transaction;
                _da = new FbDataAdapter(_command);
                // The table is named DsRecords, and DB.NumberOf reads it by that name.
                _da.Fill(ds, "DsRecords");
                return ds;
            }
            finally
            {
                Close();
                InUse = false;
            }
        }

        internal int ExecuteQuery(string requete)
        {
            try
            {
                Open();
                _command.CommandText = requete;
                if (_transaction != null) _command.Transaction = _transaction;
                return _command.ExecuteNonQuery();
            }
            finally
            {
                Close();
                InUse = false;
            }
        }

        internal object InsertIdentity(string requete, string returningCol)
        {
            try
            {
                Open();
                // The column is appended after a space, so a statement ending in values (1) with
                // column ID becomes one ending in values (1) returning ID.
                _command.CommandText = requete + @" returning " + returningCol;
                if (_transaction != null) _command.Transaction = _transaction;
                return _command.ExecuteScalar().ToString();
            }
            finally
            {
                Close();
                InUse = false;
            }
        }

        internal void Begin()
        {
            Open();
            _transaction = _connection.BeginTransaction(); 
        }

        internal void Commit()
        {
            if (_transaction != null)
            {
                Open();
                _transaction.Commit();
                Close(true);
                _transaction = null;
                // Detaching the transaction from the shared command keeps later queries from using
                // the finished transaction.
                _command.Transaction = null;
            }
        }

        internal void Rollback()
        {
            if (_transaction != null)
            {
                Open();
                _transaction.Rollback();
                Close(true);
                _transaction = null;
                _command.Transaction = null;
            }
        }
    }
}
