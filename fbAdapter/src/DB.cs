/*
 * Gives callers a string-query API over a set of DBAdapter instances that share one connection
 * string. Calls without a transaction name draw a free adapter from a pool that grows on demand. A
 * named transaction pins one adapter in a dictionary from Begin until Commit or Rollback removes
 * it. Each query method fetches an adapter, runs the query, and retries once on a fresh fetch when
 * the error message contains AlreadyInUse; the adapter clears its own InUse flag when the query
 * ends. Query results can also be mapped onto objects by matching column names to property names.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace fbAdapter
{
    public class DB : IDB
    {
        /// <summary>
        /// Last known connection string; the getter refreshes it from a pooled adapter when the
        /// pool has one.
        /// </summary>
        private string _connectionString;

        public string ConnectionString
        {
            get
            {
                Tuple<string, DBAdapter> h;
                // TryPeek returns false and leaves h null on an empty pool, so the stored field is
                // returned unchanged.
                _dbAdapters.TryPeek(out h);
                if (h != null) _connectionString = h.Item2.ConnectionString;

                return _connectionString;
            }
            set
            {
                _connectionString = value;
                // Setting each adapter's string makes it build a new connection, so a change
                // reaches pooled and transaction adapters alike.
                foreach (var dbAdapter in _dbAdapters) dbAdapter.Item2.ConnectionString = _connectionString;
                foreach (var dbAdapter in _dbAdaptersForTransaction.Values)
                    dbAdapter.ConnectionString = _connectionString;
            }
        }

        #region db connection helper functions

        /// <summary>
        /// Pool for calls without a transaction name; entries are only ever added, each tagged with
        /// the empty name.
        /// </summary>
        private readonly ConcurrentBag<Tuple<string, DBAdapter>> _dbAdapters =
            new ConcurrentBag<Tuple<string, DBAdapter>>();

        /// <summary>
        /// Holds one adapter per transaction name, from the first call with that name until Commit
        /// or Rollback removes it.
        /// </summary>
        private readonly ConcurrentDictionary<string, DBAdapter> _dbAdaptersForTransaction =
            new ConcurrentDictionary<string, DBAdapter>();

        public DB(string connectionString)
        {
            // Both collections are still empty here, so the setter only stores the string.
            ConnectionString = connectionString;
        }

        /// <summary>
        /// An empty name takes the first free pooled adapter or adds a new one. A named lookup
        /// ignores InUse, so every call with that name gets the same adapter. Any exception is
        /// logged and passed to the caller.
        /// </summary>
        private DBAdapter GetAvailableConnection(string transac = "")
        {
            DBAdapter dbAdapter = null;
            try
            {
                // A non-empty name scans the transaction dictionary for that exact key; the else
                // below belongs to this if, not to the foreach.
                if (transac != "")
                    foreach (var ele in _dbAdaptersForTransaction.Where(ele2 => ele2.Key == transac))
                    {
                        dbAdapter = ele.Value;
                        dbAdapter.InUse = true;
                        break;
                    }
                else
                    lock (_dbAdapters)
                        foreach (var ele in _dbAdapters.Where(ele2 => !ele2.Item2.InUse && ele2.Item1 == transac))
                        {
                            // The lock stops two pool callers from both picking the same free
                            // adapter between the InUse check and setting the flag.
                            dbAdapter = ele.Item2;
                            dbAdapter.InUse = true;
                            break;
                        }

                // Nothing matched, so a new adapter is made already marked InUse and with the
                // current connection string.
                if (dbAdapter == null)
                {
                    dbAdapter = new DBAdapter { ConnectionString = _connectionString, InUse = true };
                    // On the named path AddOrUpdate replaces any adapter already stored under that
                    // name.
                    if (transac=="")
                        _dbAdapters.Add(new Tuple<string, DBAdapter>(transac, dbAdapter));
                    else
                        _dbAdaptersForTransaction.AddOrUpdate(transac, dbAdapter, (a, b) => dbAdapter);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }

            return dbAdapter;
        }

        private void RemoveTransactConnection(string transac)
        {
            DBAdapter dbAdapter;
            // A name that is not present leaves the dictionary unchanged.
            _dbAdaptersForTransaction.TryRemove(transac, out dbAdapter);
        }

        #endregion

        #region select request

        public void Begin(string transac)
        {
            // The name false, in any letter case, means no transaction, so Begin, Commit and
            // Rollback do nothing for it.
            if (transac.ToLower() != "false")
            {
                // The first Begin for a name creates and stores the adapter; later calls with the
                // name reuse it until Commit or Rollback.
                var dbAdapter = GetAvailableConnection(transac);
                dbAdapter.Begin();
            }
        }

        public void Commit(string transac)
        {
            if (transac.ToLower() != "false")
            {
                var dbAdapter = GetAvailableConnection(transac);
                dbAdapter.Commit();
                // Removing the entry after commit means the next call with this name gets a new
                // adapter with no transaction.
                RemoveTransactConnection(transac);
            }
        }

        public void Rollback(string transac)
        {
            if (transac.ToLower() != "false")
            {
                var dbAdapter = GetAvailableConnection(transac);
                dbAdapter.Rollback();
                RemoveTransactConnection(transac);
            }
        }
       

        public string GetInfo(string requete, string transac = "")
        {
            try
            {
                // The adapter resets its own InUse flag when the query finishes, which returns it
                // to the pool.
                return GetAvailableConnection(transac).ExecuteScalar(requete);
            }
            catch (Exception ex)
            {
                // Only an error whose message mentions AlreadyInUse is retried, once, with a fresh
                // adapter fetch; a second failure propagates to the caller.
                if (ex.Message.Contains("AlreadyInUse"))
                {
                    return GetAvailableConnection(transac).ExecuteScalar(requete);
                }

                throw;
            }
        }


        public DataSet GetDataset(string requete, string transac = "")
        {
            try
            {
                return GetAvailableConnection(transac).GetDataset(requete);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("AlreadyInUse"))
                {
                    return GetAvailableConnection(transac).GetDataset(requete);
                }

                throw;
            }
        }

        /// <summary>
        /// Runs the query and builds one T per row of the first result table, creating T with its
        /// parameterless constructor and copying each column into the public property of the same
        /// name.
        /// </summary>
        public List<T> LoadAllObject<T>(string requete, string transac = "")
        {
            var result = new List<T>();
            var data = GetDataset(requete, transac);

            if (data.Tables.Count >= 1)
                foreach (DataRow dr in data.Tables[0].Rows)
                {
                    var t = Activator.CreateInstance<T>();
                    // When T is object itself, each row becomes an ExpandoObject keyed by column
                    // name, with DBNull turned into null, so callers read rows dynamically.
                    if (t.GetType().Name.ToLower() == "object")
                    {
                        IDictionary<string, object> properties = new ExpandoObject();
                        foreach (DataColumn dc in data.Tables[0].Columns)
                            properties.Add(dc.ColumnName, dr[dc.ColumnName] != DBNull.Value ? dr[dc.ColumnName] : null);
                        result.Add((T) (object) properties);
                        continue;
                    }

                    foreach (DataColumn dc in data.Tables[0].Columns)
                    {
                        // Lookup is by exact column name, so columns without a matching property
                        // are skipped, and properties without a column keep their initial value.
                        if (t.GetType().GetProperty(dc.ColumnName) == null)
                            continue;

                        // A DBNull column sets the property to null.
                        if (dr[dc.ColumnName] == DBNull.Value)
                        {
                            t.GetType().GetProperty(dc.ColumnName).SetValue(t, null, null);
                            continue;
                        }

                        // The property type's short name picks the conversion; for example a
                        // decimal column of 2.5 read into an int property goes through
                        // Convert.ToInt32, which gives 2.
                        switch (t.GetType().GetProperty(dc.ColumnName).PropertyType.Name.ToLower())
                        {
                            case "string":
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, dr[dc.ColumnName].ToString(), null);
                                break;
                            case "decimal":
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToDecimal(dr[dc.ColumnName]),
                                    null);
                                break;
                            case "boolean":
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToBoolean(dr[dc.ColumnName]),
                                    null);
                                break;
                            case "char":
                                // Convert.ToChar on a string column needs exactly one character,
                                // otherwise it throws.
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToChar(dr[dc.ColumnName]),
                                    null);
                                break;
                            case "int32":
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToInt32(dr[dc.ColumnName]),
                                    null);
                                break;
                            case "int16":
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToInt16(dr[dc.ColumnName]),
                                    null);
                                break;
                            case "timespan":
                                // The column value must already be a TimeSpan; the cast throws for
                                // any other type.
                                var timespan = (TimeSpan) dr[dc.ColumnName];
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, timespan, null);
                                break;
                            case "nullable`1":
                                // Nullable properties are matched by full type name, which
                                // includes the mscorlib assembly identity; any name not listed
                                // falls to the default branch and gets the raw column value.
                                switch (t.GetType().GetProperty(dc.ColumnName).PropertyType.FullName)
                                {
                                    case "System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                                        t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToInt32(dr[dc.ColumnName]), null);
                                        break;
                                    case "System.Nullable`1[[System.Int16, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                                        t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToInt16(dr[dc.ColumnName]), null);
                                        break;
                                    case "System.Nullable`1[[System.Char, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                                        t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToChar(dr[dc.ColumnName]), null);
                                        break;
                                    case "System.Nullable`1[[System.Decimal, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                                        t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToDecimal(dr[dc.ColumnName]), null);
                                        break;
                                    case "System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                                        // A TimeSpan column is added to DateTime.MinValue, so 8
                                        // hours 30 minutes gives DateTime.MinValue at 08:30.
                                        if (dr[dc.ColumnName].GetType().Name.ToLower()=="timespan")
                                        {
                                            var dateTime = DateTime.MinValue.AddTicks(((TimeSpan)dr[dc.ColumnName]).Ticks);
                                            t.GetType().GetProperty(dc.ColumnName).SetValue(t, dateTime, null);
                                        }
                                        else
                                        {
                                            t.GetType().GetProperty(dc.ColumnName).SetValue(t, Convert.ToDateTime(dr[dc.ColumnName]), null);
                                        }
                                        break;
                                    default:
                                        t.GetType().GetProperty(dc.ColumnName).SetValue(t, dr[dc.ColumnName], null);
                                        break;
                                }

                                break;
                            default:
                                // Any other property type receives the column value as read, so
                                // its type must already match the property.
                                t.GetType().GetProperty(dc.ColumnName).SetValue(t, dr[dc.ColumnName], null);
                                break;
                        }
                    }

                    result.Add(t);
                }

            return result;
        }

        public List<T> LoadAllObjectWithLinq<T>(string tableName, Expression<Func<T, bool>> where = null,
            Expression<Func<T, object>> orderby = null, string transac = "")
        {
            // WHERE and ORDER BY are always written, followed by whatever the translator returns
            // for each expression, and the table name is inserted as given.
            var translate = new MyQueryTranslator();
            var linqWhere = translate.Translate(where);
            var linqOrderBy = translate.Translate(orderby);
            var query = "SELECT * FROM " + tableName + " WHERE " + linqWhere + " ORDER BY " + linqOrderBy;
            return LoadAllObject<T>(query, transac);
        }

        public int NumberOf(string requete, string transac = "")
        {
            try
            {
                // The whole result set is fetched and its rows counted, read from the table name
                // DsRecords that DBAdapter.GetDataset assigns.
                return GetAvailableConnection(transac).GetDataset(requete).Tables["DsRecords"].Rows.Count;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("AlreadyInUse"))
                {
                    return GetAvailableConnection(transac).GetDataset(requete).Tables["DsRecords"].Rows.Count;
                }

                throw;
            }
        }

        #endregion

        #region insert and update request

        public int ExecuteQuery(string requete, string transac = "")
        {
            try
            {
                return GetAvailableConnection(transac).ExecuteQuery(requete);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("AlreadyInUse"))
                    return GetAvailableConnection(transac).ExecuteQuery(requete);
                throw;
            }
        }

        public object InsertIdentity(string requete, string returningCol, string transac = "")
        {
            try
            {
                // The adapter appends the RETURNING clause itself, so the statement is passed
                // without it; the result is the returned column's value as a string.
                return GetAvailableConnection(transac).InsertIdentity(requete, returningCol);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("AlreadyInUse"))
                    return GetAvailableConnection(transac).InsertIdentity(requete, returningCol);
                throw;
            }
        }

        #endregion

        #region tools

        public string GetKey()
        {
            // Reads through the property, so the key follows a pooled adapter's connection string
            // when the pool has one.
            return ConnectionString;
        }

        #endregion
    }
}
