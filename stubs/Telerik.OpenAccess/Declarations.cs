// Stands in for the object-relational mapper's declarations here: the attributes, enums, identity types and
// enhancer plumbing that the generated entity code of Database and Belsatra names. They are plain data.
// The entities stay detached: no state manager is ever attached, so OpenAccessEnhancedFlags stays 0 and every
// generated accessor reads and writes its own backing field. The working part is OpenAccessContext.
using System;

namespace Telerik.OpenAccess
{
    /// <summary>Database type of a column or procedure parameter, as the code names it. The stand-in does not use it:
    /// FirebirdClient takes each parameter's type from the prepared statement.</summary>
    public enum OpenAccessType
    {
        Char, Numeric, Decimal, Integer, SmallInt, Int16, Int32, Int64, Date, Time, DateTime, VarChar, Varchar = VarChar,
        String, StringFixedLength, StringVariableLength, StringVarChar, CharVarying, AnsiStringVariableLength, BigDecimal,
        DbDate = Date, DbTime = Time, DATE = Date, TIME = Time,
    }

    public enum ParameterMode { Input, Output, InputOutput }

    /// <summary>A procedure parameter for ExecuteStoredProcedure: its name, type and direction.</summary>
    public class SqlParameter
    {
        public SqlParameter(string name, OpenAccessType type) : this(name, type, ParameterMode.Input) { }
        public SqlParameter(string name, OpenAccessType type, ParameterMode mode) { Name = name; Type = type; Mode = mode; }
        public string Name { get; }
        public OpenAccessType Type { get; }
        public ParameterMode Mode { get; }
    }

    public enum ConnectionPoolType { FullPool, ADOManaged }
    public enum LoggingLevel { Errors }
    public enum OptimisticConcurrencyControlStrategy { ChangedFields }

    /// <summary>Backend settings the contexts fill in; the stand-in always talks to Firebird through FirebirdClient.</summary>
    public class BackendConfiguration
    {
        public string Backend { get; set; }
        public string ProviderName { get; set; }
        public LoggingConfiguration Logging { get; } = new LoggingConfiguration();
        public ConnectionPoolConfiguration ConnectionPool { get; } = new ConnectionPoolConfiguration();
        public RuntimeConfiguration Runtime { get; } = new RuntimeConfiguration();

        public class LoggingConfiguration
        {
            public LoggingLevel LogEvents { get; set; }
            public bool LogEventsToTrace { get; set; }
            public int MetricStoreSnapshotInterval { get; set; }
        }
        public class ConnectionPoolConfiguration { public ConnectionPoolType Pool { get; set; } }
        public class RuntimeConfiguration { public bool SupportConcurrentThreadsInScope { get; set; } }
    }

    /// <summary>Identity of a persistent object.</summary>
    public interface IObjectId { }

    /// <summary>Multi-column identity: the key values in registration order.</summary>
    public class ObjectId : IObjectId
    {
        readonly object[] values;
        public ObjectId(Type type, object[] values) { this.values = values; }
        public ObjectId(string idString, Type type) { values = new object[] { idString }; }
        public object this[int index] => values[index];
    }

    /// <summary>Key values of one object, in key-column order, for GetObjectByKey.</summary>
    public class ObjectKey
    {
        public ObjectKey(params object[] keyValues) { KeyValues = keyValues; }
        public object[] KeyValues { get; }
    }

    public interface IUnitOfWork
    {
        void Add(object entity);
        void ClearChanges();
        void Delete(object entity);
        System.Linq.IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey key);
        void SaveChanges();
    }

    // ---- Mapping attributes. 005 maps with Table/Column (read by AttributesMetadataSource); the others are kept as data.

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name) { Name = name; }
        public string Name { get; }
        public string SqlType { get; set; }
        public int Length { get; set; }
        public int Scale { get; set; }
        public bool IsNullable { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsBackendCalculated { get; set; }
        public OpenAccessType OpenAccessType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class ParameterAttribute : ColumnAttribute
    {
        public ParameterAttribute(string name) : base(name) { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class StorageAttribute : Attribute
    {
        public StorageAttribute(string field) { Field = field; }
        public string Field { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CacheStrategyAttribute : Attribute
    {
        /// <summary>
        /// The strategy argument is dropped in this stub, so the attribute has no effect on
        /// caching. In the real mapper, it sets whether the class's instances use the second-level
        /// cache.
        /// </summary>
        public CacheStrategyAttribute(Metadata.CacheStrategy strategy) { }
    }

    public class KeyGeneratorAttribute : Attribute
    {
        /// <summary>
        /// The generator argument is dropped here. In the real mapper, it chooses how keys of new
        /// objects are produced. In this stub's mapping sources, only a column's calculated flag
        /// marks a value the database fills in on insert.
        /// </summary>
        public KeyGeneratorAttribute(Metadata.KeyGenerator generator) { }
    }

    public class ConcurrencyControlAttribute : Attribute
    {
        /// <summary>
        /// The strategy is dropped in this stub. In the real mapper, it picks which column values
        /// an UPDATE compares to detect a concurrent change.
        /// </summary>
        public ConcurrencyControlAttribute(OptimisticConcurrencyControlStrategy strategy) { }
    }

    public class ForeignKeyAssociationAttribute : Attribute
    {
        public string ConstraintName { get; set; }
        public string ForeignKeyColumns { get; set; }
        public string SharedFields { get; set; }
        public string TargetFields { get; set; }
    }

    public class CollectionAttribute : Attribute
    {
        public string InverseProperty { get; set; }
    }

    public class NamingSettingsAttribute : Attribute
    {
        public string WordBreak { get; set; }
        public bool ResolveReservedWords { get; set; }
        public bool UseDelimitedSQL { get; set; }
    }

    public class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string name, string schema) { }
    }

    public class FieldAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FieldAliasAttribute : Attribute
    {
        public FieldAliasAttribute(string name) { }
        public FieldAliasAttribute(string name, string field) { }
    }

    // ---- 033's ROOM_TYPE and M_CARD_TRX carry these; the mapping that 033 works from is its .rlinq resource.

    public class DatabaseTableAttribute : Attribute
    {
        public DatabaseTableAttribute(string name) { }
        public string Schema { get; set; }
    }

    public class DatabaseColumnAttribute : Attribute
    {
        public DatabaseColumnAttribute(string name) { }
        public string DbType { get; set; }
        public int Length { get; set; }
        public float Scale { get; set; }
        public int Precision { get; set; }
        public bool IsNullable { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsForeignKey { get; set; }
        public bool IsUnique { get; set; }
        public bool IsAutoIncremented { get; set; }
        public int Order { get; set; }
    }

    public class KeyAttribute : Attribute { }

    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(Type target, Type idType, string[] fields, Type[] fieldTypes, string[] targetFields, Type[] targetFieldTypes, string name, bool isManaged) { }
    }

    public class AssociationAttribute : Attribute
    {
        public string[] SrcFields { get; set; }
        public Type[] SrcFieldTypes { get; set; }
        public string[] DestFields { get; set; }
        public Type[] DestFieldTypes { get; set; }
        public string[] SrcCollectionTypes { get; set; }
        public Type[] SrcCollectionSpec { get; set; }
        public bool IsParentChild { get; set; }
    }

    public class IndexAttribute : Attribute
    {
        public IndexAttribute(string name) { }
        public bool IsUnique { get; set; }
        public string[] Members { get; set; }
        public bool IsClustered { get; set; }
    }

    /// <summary>Named by using aliases only.</summary>
    public class FetchStrategy { }

    /// <summary>Named by using aliases only.</summary>
    public static class PersistenceCapableExtensions { }
}

namespace Telerik.OpenAccess.Metadata
{
    public class ExternalSchemaTypeAttribute : Attribute { }

    public enum CacheStrategy { Default, No }
    public enum KeyGenerator { Identity, Autoinc }
}

namespace Telerik.OpenAccess.Exceptions
{
    /// <summary>Thrown when the database rejects a statement.</summary>
    public class DataStoreException : Exception
    {
        public DataStoreException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager { }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>Marker of an enhanced entity; the entities supply their OpenAccessEnhanced* members themselves.</summary>
    public interface PersistenceCapable { }

    /// <summary>The enhancer's state manager. Declared only: no entity is ever given one.</summary>
    public interface StateManager
    {
        bool IsLoaded(PersistenceCapable pc, int field);
        T GetField<T>(PersistenceCapable pc, int field, T current);
        void SetField<T>(PersistenceCapable pc, int field, T current, T value);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? current) where T : struct;
        void SetNullableField<T>(PersistenceCapable pc, int field, T? current, T? value) where T : struct;
        string GetStringField(PersistenceCapable pc, int field, string current);
        void SetStringField(PersistenceCapable pc, int field, string current, string value);
        object GetObjectField(PersistenceCapable pc, int field, object current);
        void SetObjectField(PersistenceCapable pc, int field, object current, object value);
        T ReplacingField<T>(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;
        string ReplacingStringField(PersistenceCapable pc, int field);
        object ReplacingObjectField(PersistenceCapable pc, int field);
        void ProvidedField<T>(PersistenceCapable pc, int field, T value);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? value) where T : struct;
        void ProvidedStringField(PersistenceCapable pc, int field, string value);
        void ProvidedObjectField(PersistenceCapable pc, int field, object value);
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager sm);
        short ReplacingFlags(PersistenceCapable pc);
        void PreSerialize(PersistenceCapable pc);
        void MakeDirty(PersistenceCapable pc, string fieldName);
        bool IsDirty(PersistenceCapable pc, string fieldName);
        bool IsNew(PersistenceCapable pc);
        bool IsDeleted(PersistenceCapable pc);
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        IObjectId GetObjectId(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.RT
{
    /// <summary>The classes' own registration of their persistent fields, called from their static constructors.
    /// Nothing is kept: the mapping the context works from comes from its MetadataSource.</summary>
    public static class PersistentClassesRegistry
    {
        public delegate SPI.dataobjects.PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            public RegistryFieldInfo(System.Reflection.FieldInfo field, bool isKeyField, bool isValueField, bool isForeignKeyField, string columnName) { }
        }

        public static void RegisterType(Type type, Type idType, RegistryFieldInfo[] fields, Type baseType, CreateInstance create) { }

        public static void RegisterAssembly(params Type[] types) { }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public class IntIdentity : IObjectId
    {
        readonly int key;
        public IntIdentity(Type type, int key) { this.key = key; }
        public IntIdentity(Type type, string key) { this.key = int.Parse(key); }
        public IntIdentity(Type type, object key) { this.key = Convert.ToInt32(key); }
        public IntIdentity(Type type, object key, string idString) : this(type, key) { }
        public int getKey() => key;
    }

    public class ShortIdentity : IObjectId
    {
        readonly short key;
        public ShortIdentity(Type type, short key) { this.key = key; }
        public ShortIdentity(Type type, string key) { this.key = short.Parse(key); }
        public short getKey() => key;
    }

    public class StringIdentity : IObjectId
    {
        readonly string key;
        public StringIdentity(Type type, string key) { this.key = key; }
        public string getKey() => key;
    }
}
