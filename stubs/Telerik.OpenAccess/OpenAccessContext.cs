// Stands in for the object-relational mapper's context here, over FirebirdClient: one connection and one open
// transaction per context; SaveChanges writes what changed and commits, ClearChanges rolls back.
// - Objects read through the context (GetAll, GetSqlQuery with a type, Translate, GetObjectByKey) are tracked: one
//   instance per key, with a copy of its column values. SaveChanges deletes what Delete was given, updates by key
//   the columns whose values differ from that copy, inserts what Add was given (columns the database computes are
//   left out while they hold 0/null and read back), then commits. ClearChanges drops the pending adds and deletes,
//   puts the tracked objects back to their copies and rolls back. A SaveChanges that fails undoes only its own writes
//   (back to a savepoint taken as it starts: procedures and SQL run before it stay in the transaction), drops the
//   changes it was given as ClearChanges does, so that the next save does not try them again, and throws.
// - GetAll<T>() is a deferred IQueryable: each enumeration reads the whole table and runs the caller's LINQ over it
//   in memory.
// - Procedures: ExecuteStoredProcedure("'NAME' ?,?", parameters, values) sends the Input parameters' values by
//   position; with output parameters it selects the procedure's rows (object[] each), without it executes it.
//   ExecuteQuery(name, StoredProcedure, parameters) selects its rows into T by column name and copies the first
//   row's columns into the output parameters of the same name.
// - Relations the mapping names are loaded on each entity the context reads from a row: a many-to-one property gets
//   the instance its key column names (the one the context already holds, else read by key, with its own relations);
//   a one-to-many list is given a list that reads its children (rows whose foreign key holds the entity's key) the
//   first time it is used. On SaveChanges, a new child (its key unset) found in a list in use is inserted with the
//   entity's key. Removing a child from the list does not delete it; setting a reference does not set its column.
// Database errors come out as DataStoreException. Not done: no second-level cache, no concurrency control, no fluent
// mapping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using FirebirdSql.Data.FirebirdClient;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Relational;

namespace Telerik.OpenAccess
{
    public class OpenAccessContext : IDisposable
    {
        readonly object sync = new object();
        readonly MetadataSource metadataSource;
        readonly FbConnection connection;
        FbTransaction transaction;
        MetadataContainer metadata;
        /// <summary>Tracked objects and the column values they had when read or last saved.</summary>
        readonly Dictionary<object, object[]> tracked = new Dictionary<object, object[]>(ReferenceComparer.Instance);
        /// <summary>One instance per type and key.</summary>
        readonly Dictionary<Type, Dictionary<string, object>> byKey = new Dictionary<Type, Dictionary<string, object>>();
        readonly List<object> added = new List<object>();
        readonly List<object> deleted = new List<object>();

        public OpenAccessContext(string connectionString, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            this.metadataSource = metadataSource;
            connection = new FbConnection(connectionString);
        }

        public string Name { get; set; }

        /// <summary>The context's connection, opened when it can be; one that can't be opened is handed back closed, which
        /// is how callers tell a broken connection.</summary>
        public OAConnection Connection
        {
            get
            {
                try { Open(); } catch (Exceptions.DataStoreException) { }
                return new OAConnection(this, connection);
            }
        }

        public MetadataContainer Metadata => metadata ?? (metadata = Db(ReadMetadata));

        protected IObjectScope GetScope() => new ObjectScope(this);

        public IQueryable<T> GetAll<T>() => new TableQuery<T>(this);

        public T GetObjectByKey<T>(ObjectKey key)
        {
            var map = Map(typeof(T));
            return Db(() => (T)Read(typeof(T), "SELECT * FROM " + Quote(map.Table) + " WHERE " + KeyCondition(map),
                key.KeyValues).Cast<object>().FirstOrDefault());
        }

        public void Add(object entity)
        {
            lock (sync)
                if (!tracked.ContainsKey(entity) && !added.Contains(entity, ReferenceComparer.Instance)) added.Add(entity);
        }

        public void Delete(object entity)
        {
            lock (sync)
                if (!added.Remove(entity) && !deleted.Contains(entity, ReferenceComparer.Instance)) deleted.Add(entity);
        }

        public void Delete(IEnumerable entities)
        {
            foreach (var entity in entities.Cast<object>().ToList()) Delete(entity);
        }

        public void SaveChanges()
        {
            Db(() =>
            {
                var saved = new List<KeyValuePair<object, object[]>>();
                Transaction.Save(SavePoint);
                try
                {
                    foreach (var entity in deleted)
                    {
                        var map = Map(entity.GetType());
                        Execute("DELETE FROM " + Quote(map.Table) + " WHERE " + KeyCondition(map), KeyValues(map, entity));
                    }
                    foreach (var entry in tracked.ToList())
                    {
                        if (deleted.Contains(entry.Key, ReferenceComparer.Instance)) continue;
                        var map = Map(entry.Key.GetType());
                        var values = Values(map, entry.Key);
                        var changed = Enumerable.Range(0, values.Length).Where(i => !Equals(values[i], entry.Value[i])).ToList();
                        if (changed.Count == 0) continue;
                        var keys = map.Keys.Select(k => entry.Value[map.Columns.IndexOf(k)]);
                        Execute("UPDATE " + Quote(map.Table) + " SET " + string.Join(", ", changed.Select(i => Quote(map.Columns[i].Name) + " = ?"))
                            + " WHERE " + KeyCondition(map), changed.Select(i => values[i]).Concat(keys).ToArray());
                        saved.Add(new KeyValuePair<object, object[]>(entry.Key, values));
                    }
                    void Insert(object entity)
                    {
                        var map = Map(entity.GetType());
                        var values = Values(map, entity);
                        var sent = Enumerable.Range(0, values.Length).Where(i => !(map.Columns[i].IsCalculated && IsUnset(values[i]))).ToList();
                        var returned = map.Columns.Where(c => c.IsCalculated).ToList();
                        var sql = "INSERT INTO " + Quote(map.Table) + " (" + string.Join(", ", sent.Select(i => Quote(map.Columns[i].Name)))
                            + ") VALUES (" + string.Join(", ", sent.Select(i => "?")) + ")"
                            + (returned.Count > 0 ? " RETURNING " + string.Join(", ", returned.Select(c => Quote(c.Name))) : "");
                        using (var command = Command(sql, sent.Select(i => values[i]).ToArray()))
                        using (var reader = command.ExecuteReader())
                            if (returned.Count > 0 && reader.Read())
                                foreach (var c in returned) Set(entity, c, reader[c.Name]);
                        saved.Add(new KeyValuePair<object, object[]>(entity, Values(map, entity)));
                    }
                    foreach (var entity in added) Insert(entity);
                    foreach (var parent in tracked.Keys.Concat(added).ToList())
                    {
                        var map = Map(parent.GetType());
                        foreach (var collection in map.Relations.Where(r => r.IsCollection))
                        {
                            var childMap = Map(collection.Target);
                            var list = (IEnumerable)collection.Property.GetValue(parent);
                            if (list is IRelationList relationList && !relationList.IsLoaded) continue;
                            foreach (var child in list.Cast<object>().ToList())
                                if (!tracked.ContainsKey(child) && !added.Contains(child, ReferenceComparer.Instance) && KeyValues(childMap, child).All(IsUnset))
                                {
                                    Set(child, childMap.ByName[collection.ForeignKey], KeyValues(map, parent)[0]);
                                    Insert(child);
                                }
                        }
                    }
                    Commit();
                }
                catch
                {
                    try { transaction?.Rollback(SavePoint); }
                    catch (FbException) { Rollback(); }
                    Drop();
                    throw;
                }
                foreach (var entity in deleted) Forget(entity);
                foreach (var entry in saved)
                {
                    Forget(entry.Key);
                    Remember(entry.Key, entry.Value);
                }
                added.Clear();
                deleted.Clear();
                return 0;
            });
        }

        public void ClearChanges()
        {
            lock (sync)
            {
                Drop();
                Rollback();
            }
        }

        const string SavePoint = "SAVE_CHANGES";

        /// <summary>Drops the pending adds and deletes and puts the tracked objects back to their copies.</summary>
        void Drop()
        {
            added.Clear();
            deleted.Clear();
            foreach (var entry in tracked)
            {
                var map = Map(entry.Key.GetType());
                for (int i = 0; i < map.Columns.Count; i++) Set(entry.Key, map.Columns[i], entry.Value[i]);
            }
        }

        /// <summary>Runs procedure <c>'NAME' ?,?,...</c>: the Input parameters take the values at their positions; with
        /// output parameters its rows are selected (each an object[]), without any it is executed.</summary>
        public T[] ExecuteStoredProcedure<T>(string procedure, List<SqlParameter> parameters, out IDictionary<string, object> outParameter, params object[] values)
        {
            var rows = ExecuteStoredProcedure<T>(procedure, parameters, values);
            outParameter = new Dictionary<string, object>();
            var outputs = parameters.Where(p => p.Mode != ParameterMode.Input).ToList();
            if (rows.Length > 0 && rows[0] is object[] first)
                for (int i = 0; i < outputs.Count && i < first.Length; i++) outParameter[outputs[i].Name] = first[i];
            return rows;
        }

        public T[] ExecuteStoredProcedure<T>(string procedure, List<SqlParameter> parameters, params object[] values)
        {
            var name = procedure.Trim().Split('\'')[1];
            var inputs = Enumerable.Range(0, parameters.Count).Where(i => parameters[i].Mode == ParameterMode.Input)
                .Select(i => i < values.Length ? values[i] : null).ToArray();
            var arguments = inputs.Length == 0 ? "" : "(" + string.Join(", ", inputs.Select(v => "?")) + ")";
            if (parameters.All(p => p.Mode == ParameterMode.Input))
                return Db(() => { Execute("EXECUTE PROCEDURE " + Quote(name) + arguments, inputs); return new T[0]; });
            return Db(() => Rows("SELECT * FROM " + Quote(name) + arguments, inputs).Cast<T>().ToArray());
        }

        /// <summary>A text query, or a procedure (its rows selected with the Input parameters) whose first row
        /// also fills the output parameters of the same names. The rows are read into T by column name.</summary>
        public IEnumerable<T> ExecuteQuery<T>(string commandText, CommandType commandType, params DbParameter[] parameters)
        {
            return Db(() =>
            {
                FbCommand command;
                if (commandType == CommandType.StoredProcedure)
                {
                    var inputs = parameters.Where(p => p.Direction == ParameterDirection.Input).Select(p => p.Value).ToArray();
                    command = Command("SELECT * FROM " + commandText + (inputs.Length == 0 ? "" : "(" + string.Join(", ", inputs.Select(v => "?")) + ")"), inputs);
                }
                else
                {
                    command = Command(commandText);
                    foreach (var p in parameters) command.Parameters.Add(new FbParameter(p.ParameterName, p.Value ?? DBNull.Value));
                }
                using (command)
                using (var reader = command.ExecuteReader())
                {
                    var rows = Translate<T>(reader).ToList();
                    foreach (var p in parameters.Where(p => p.Direction != ParameterDirection.Input))
                    {
                        p.Value = DBNull.Value;
                        foreach (var row in rows.Take(1))
                        {
                            var property = typeof(T).GetProperty(p.ParameterName, PropertyFlags);
                            if (property != null) p.Value = property.GetValue(row) ?? DBNull.Value;
                        }
                    }
                    return (IEnumerable<T>)rows;
                }
            });
        }

        /// <summary>Reads every row into T: a mapped entity (tracked), or any class by property name.</summary>
        public IEnumerable<T> Translate<T>(DbDataReader reader)
        {
            return Db(() => Materialize(typeof(T), reader).Cast<T>().ToList());
        }

        public void DisposeDatabase() => Close();

        public void DisposeDatabase(string reason) => Close();

        public void Dispose() => Close();

        // ---- Working parts

        const System.Reflection.BindingFlags PropertyFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase;

        void Close()
        {
            lock (sync)
            {
                Rollback();
                connection.Close();
            }
        }

        FbConnection Open()
        {
            if (connection.State != ConnectionState.Open) Db(() => { connection.Open(); return 0; });
            return connection;
        }

        internal FbTransaction Transaction => transaction ?? (transaction = Open().BeginTransaction(IsolationLevel.ReadCommitted));

        void Commit()
        {
            transaction?.Commit();
            transaction = null;
        }

        void Rollback()
        {
            try { transaction?.Rollback(); }
            catch (FbException) { }
            transaction = null;
        }

        /// <summary>Runs work under the context's lock, with database errors as DataStoreException.</summary>
        internal T Db<T>(Func<T> work)
        {
            lock (sync)
            {
                try { return work(); }
                catch (FbException e) { throw new DataStoreException(e.Message, e); }
            }
        }

        internal FbCommand Command(string sql, params object[] values)
        {
            var command = new FbCommand(sql, Open(), Transaction);
            foreach (var v in values) command.Parameters.Add(new FbParameter { Value = ToDb(v) });
            return command;
        }

        void Execute(string sql, params object[] values)
        {
            using (var command = Command(sql, values)) command.ExecuteNonQuery();
        }

        /// <summary>Rows of a query as object[], database nulls as null.</summary>
        internal IList Rows(string sql, params object[] values)
        {
            var rows = new ArrayList();
            using (var command = Command(sql, values))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    rows.Add(row);
                }
            return rows;
        }

        /// <summary>Rows of a query read into objects of type.</summary>
        internal IList Read(Type type, string sql, params object[] values)
        {
            using (var command = Command(sql, values))
            using (var reader = command.ExecuteReader())
                return Materialize(type, reader);
        }

        internal List<T> LoadAll<T>()
        {
            var map = Map(typeof(T));
            return Db(() => Read(typeof(T), "SELECT * FROM " + Quote(map.Table)).Cast<T>().ToList());
        }

        IList Materialize(Type type, DbDataReader reader)
        {
            var result = new ArrayList();
            var fresh = new List<object>();
            var map = metadataSource.Types.FirstOrDefault(m => m.Type == type);
            var names = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).Trim().ToUpperInvariant()).ToList();
            while (reader.Read())
            {
                if (map == null)
                {
                    var item = Activator.CreateInstance(type, true);
                    for (int i = 0; i < names.Count; i++)
                    {
                        var property = type.GetProperty(names[i], PropertyFlags);
                        if (property != null && property.CanWrite && !reader.IsDBNull(i)) property.SetValue(item, Convert(reader.GetValue(i), property.PropertyType));
                    }
                    result.Add(item);
                    continue;
                }
                var row = new Dictionary<string, object>();
                for (int i = 0; i < names.Count; i++) if (!row.ContainsKey(names[i])) row[names[i]] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                var key = map.Keys.Count == 0 || map.Keys.Any(k => !row.ContainsKey(k.Name)) ? null
                    : KeyString(map.Keys.Select(k => Convert(row[k.Name], k.Property.PropertyType)));
                var known = key != null && Instances(type).TryGetValue(key, out var found) ? found : null;
                // A known instance with unsaved changes is returned as it stands; an unchanged one takes the new row.
                if (known != null && tracked.TryGetValue(known, out var copy) && !Values(map, known).SequenceEqual(copy))
                {
                    result.Add(known);
                    continue;
                }
                var entity = known ?? Activator.CreateInstance(type, true);
                foreach (var c in map.Columns)
                    if (row.TryGetValue(c.Name, out var value)) Set(entity, c, value);
                Remember(entity, Values(map, entity));
                result.Add(entity);
                fresh.Add(entity);
            }
            foreach (var entity in fresh) Relate(map, entity);
            return result;
        }

        /// <summary>Fills the relations of an entity just read: each reference with the instance its key column names
        /// (the one the context holds, else read by that key), each list with one read when first used.</summary>
        void Relate(MappedType map, object entity)
        {
            foreach (var relation in map.Relations)
            {
                var target = Map(relation.Target);
                if (relation.IsCollection)
                {
                    var key = KeyValues(map, entity)[0];
                    var sql = "SELECT * FROM " + Quote(target.Table) + " WHERE " + Quote(relation.ForeignKey) + " = ?";
                    var list = Activator.CreateInstance(typeof(RelationList<>).MakeGenericType(relation.Target), (Func<IList>)(() => Db(() => Read(relation.Target, sql, key))));
                    ListField(entity, relation.Property).SetValue(entity, list);
                    continue;
                }
                var value = map.ByName[relation.ForeignKey].Property.GetValue(entity);
                object found = null;
                if (value != null && !Instances(relation.Target).TryGetValue(KeyString(new[] { value }), out found))
                    found = Read(relation.Target, "SELECT * FROM " + Quote(target.Table) + " WHERE " + KeyCondition(target), value).Cast<object>().FirstOrDefault();
                relation.Property.SetValue(entity, found);
            }
        }

        /// <summary>The field that holds the list a collection property returns (such properties have no setter).</summary>
        static System.Reflection.FieldInfo ListField(object entity, System.Reflection.PropertyInfo property)
        {
            var list = property.GetValue(entity);
            for (var type = entity.GetType(); type != null; type = type.BaseType)
                foreach (var field in type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
                    if (list != null && ReferenceEquals(field.GetValue(entity), list)) return field;
            throw new InvalidOperationException(property.DeclaringType.FullName + "." + property.Name + " holds no list");
        }

        void Remember(object entity, object[] values)
        {
            var map = Map(entity.GetType());
            tracked[entity] = values;
            if (map.Keys.Count > 0) Instances(entity.GetType())[KeyString(KeyValues(map, entity))] = entity;
        }

        void Forget(object entity)
        {
            tracked.Remove(entity);
            foreach (var key in Instances(entity.GetType()).Where(e => ReferenceEquals(e.Value, entity)).Select(e => e.Key).ToList())
                Instances(entity.GetType()).Remove(key);
        }

        Dictionary<string, object> Instances(Type type)
        {
            if (!byKey.TryGetValue(type, out var instances)) byKey[type] = instances = new Dictionary<string, object>();
            return instances;
        }

        MappedType Map(Type type) => metadataSource.Types.FirstOrDefault(m => m.Type == type)
            ?? throw new InvalidOperationException(type.FullName + " is not in the context's mapping");

        static object[] Values(MappedType map, object entity) => map.Columns.Select(c => c.Property.GetValue(entity)).ToArray();

        static object[] KeyValues(MappedType map, object entity) => map.Keys.Select(c => c.Property.GetValue(entity)).ToArray();

        static string KeyString(IEnumerable<object> values) => string.Join("\u0001", values.Select(v => System.Convert.ToString(v, CultureInfo.InvariantCulture)));

        static string KeyCondition(MappedType map) => map.Keys.Count == 0
            ? throw new InvalidOperationException(map.Type.FullName + " has no key column")
            : string.Join(" AND ", map.Keys.Select(k => Quote(k.Name) + " = ?"));

        static string Quote(string name) => name.StartsWith("\"") ? name : "\"" + name.ToUpperInvariant() + "\"";

        static bool IsUnset(object value) => value == null || (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())));

        static void Set(object entity, MappedColumn column, object value)
        {
            var type = column.Property.PropertyType;
            if ((value == null || value == DBNull.Value) && type.IsValueType && Nullable.GetUnderlyingType(type) == null) value = Activator.CreateInstance(type);
            column.Property.SetValue(entity, Convert(value, type));
        }

        /// <summary>A database value as the property's type: TIME (TimeSpan) into DateTime on DateTime.MinValue,
        /// one-character strings into char, numbers between sizes.</summary>
        static object Convert(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value)) return value;
            if (value is TimeSpan time && type == typeof(DateTime)) return DateTime.MinValue + time;
            if (value is DateTime date && type == typeof(TimeSpan)) return date.TimeOfDay;
            if (type == typeof(char)) return value.ToString().Length > 0 ? value.ToString()[0] : default(char);
            if (type == typeof(string)) return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        static object ToDb(object value) => value == null ? DBNull.Value : value is char c ? c.ToString() : value;

        MetadataContainer ReadMetadata()
        {
            var columns = new Dictionary<string, Tuple<int, int?>>();
            foreach (object[] row in Rows("SELECT TRIM(rf.RDB$RELATION_NAME), TRIM(rf.RDB$FIELD_NAME), f.RDB$FIELD_TYPE, f.RDB$CHARACTER_LENGTH"
                + " FROM RDB$RELATION_FIELDS rf JOIN RDB$FIELDS f ON f.RDB$FIELD_NAME = rf.RDB$FIELD_SOURCE"))
                columns[row[0] + "." + row[1]] = Tuple.Create(System.Convert.ToInt32(row[2]), row[3] == null ? (int?)null : System.Convert.ToInt32(row[3]));
            return new MetadataContainer(metadataSource.Types.Select(m => new MetaPersistentType(m.Type.FullName, new MetaTable(m.Table,
                m.Columns.Select(c =>
                {
                    columns.TryGetValue(m.Table + "." + c.Name, out var info);
                    int adoType = info == null || c.Property.PropertyType != typeof(string) ? 0 : info.Item1 == 14 ? 1001 : info.Item1 == 37 ? 1002 : 0;
                    return new MetaColumn(c.Name, adoType == 0 ? null : info.Item2, adoType);
                }).ToList()))).ToList());
        }

        interface IRelationList { bool IsLoaded { get; } }

        /// <summary>A one-to-many list of an entity the context read: its rows are read the first time it is used.</summary>
        sealed class RelationList<T> : IList<T>, IRelationList
        {
            readonly Func<IList> read;
            List<T> items;

            public RelationList(Func<IList> read) { this.read = read; }

            public bool IsLoaded => items != null;
            List<T> Items => items ?? (items = read().Cast<T>().ToList());
            public T this[int index] { get => Items[index]; set => Items[index] = value; }
            public int Count => Items.Count;
            public bool IsReadOnly => false;
            public void Add(T item) => Items.Add(item);
            public void Clear() => Items.Clear();
            public bool Contains(T item) => Items.Contains(item);
            public void CopyTo(T[] array, int index) => Items.CopyTo(array, index);
            public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            public int IndexOf(T item) => Items.IndexOf(item);
            public void Insert(int index, T item) => Items.Insert(index, item);
            public bool Remove(T item) => Items.Remove(item);
            public void RemoveAt(int index) => Items.RemoveAt(index);
        }

        sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object o) => RuntimeHelpers.GetHashCode(o);
        }
    }
}

namespace Telerik.OpenAccess.Data.Common
{
    /// <summary>The context's connection: its state, and commands that run in the context's transaction.</summary>
    public class OAConnection
    {
        readonly OpenAccessContext context;

        internal OAConnection(OpenAccessContext context, FbConnection connection) { this.context = context; StoreConnection = connection; }

        public DbConnection StoreConnection { get; }
        public ConnectionState State => StoreConnection.State;
        public string ConnectionString => StoreConnection.ConnectionString;

        public DbCommand CreateCommand() => context.Db(() => context.Command(""));
    }

    /// <summary>A parameter for ExecuteQuery.</summary>
    public class OAParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }
}
