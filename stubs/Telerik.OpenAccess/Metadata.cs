// Stands in for the object-relational mapper's mapping sources here: which class is stored in which table, which
// property in which column, which columns form the key and which ones the database computes.
// Two sources are read:
//  - AttributesMetadataSource.FromContext(contextType) (Database): the entity types are the T of the context's
//    IQueryable<T> properties; each has [Table("NAME")], and each mapped property [Column("NAME", IsPrimaryKey = ..,
//    IsBackendCalculated = ..)]. A reference: [ForeignKeyAssociation(ForeignKeyColumns (or SharedFields) = "COLUMN",
//    TargetFields = ..)] on it, the column holding the target's key; a list: [Collection(InverseProperty = "NAME")],
//    the child's reference back, whose column holds the entity's key.
//  - XmlMetadataSource.FromAssemblyResource("EntitiesModel.rlinq") (Belsatra): an XML resource embedded in the
//    assembly that calls it (found by the end of its manifest name), in this form:
//
//      <mapping>
//        <entity class="Belsatra.ROOM_TYPE" table="ROOM_TYPES">
//          <column property="RECORD_NO" key="true" />
//          <column property="ZIP_CODE1" name="ZIP_CODE" />
//          <column property="CREATED_STAMP" calculated="true" />
//        </entity>
//      </mapping>
//
//    class: the entity's full type name; table: its table. Each column: property, the public property that holds
//    it; name, the column (the property's name when left out); key="true" for the key columns; calculated="true"
//    for a column the database fills in on insert (left out of the INSERT while it holds 0/null, read back after).
//    A one-to-many relation: <collection property="ERROR_STRATEGY_INTERFACEs" key="ERROR_STRATEGY_RECORD_NO" />,
//    the list property and the column of the child's table that holds the entity's (single) key. A many-to-one
//    relation: <reference property="AMENITy" key="AMENITY_RECORD_NO" />, the property and the column of the
//    entity's own table that holds the target's (single) key.
// Names are database names as created unquoted (matched in upper case). Column lengths (MetaColumn.Length) are not
// part of the mapping: the context reads them from the database's own catalogue (RDB$RELATION_FIELDS).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Telerik.OpenAccess.Metadata.Relational;

namespace Telerik.OpenAccess.Metadata
{
    /// <summary>Where a context's mapping comes from.</summary>
    public abstract class MetadataSource
    {
        IList<MappedType> types;

        internal IList<MappedType> Types => types ?? (types = Read());

        internal abstract IList<MappedType> Read();
    }

    public sealed class AttributesMetadataSource : MetadataSource
    {
        readonly Type contextType;

        AttributesMetadataSource(Type contextType) { this.contextType = contextType; }

        public static MetadataSource FromContext(Type contextType) => new AttributesMetadataSource(contextType);

        internal override IList<MappedType> Read()
        {
            var result = new List<MappedType>();
            foreach (var set in contextType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!set.PropertyType.IsGenericType || set.PropertyType.GetGenericTypeDefinition() != typeof(IQueryable<>)) continue;
                var type = set.PropertyType.GetGenericArguments()[0];
                var table = type.GetCustomAttributes<TableAttribute>().FirstOrDefault();
                if (table == null) continue;
                var columns = new List<MappedColumn>();
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    var c = p.GetCustomAttribute<ColumnAttribute>();
                    if (c != null) columns.Add(new MappedColumn(p, c.Name, c.IsPrimaryKey, c.IsBackendCalculated));
                }
                var relations = new List<MappedRelation>();
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    var reference = p.GetCustomAttribute<ForeignKeyAssociationAttribute>();
                    if (reference != null) relations.Add(new MappedRelation(p, p.PropertyType, reference.ForeignKeyColumns ?? reference.SharedFields));
                    var collection = p.GetCustomAttribute<CollectionAttribute>();
                    if (collection == null) continue;
                    var item = p.PropertyType.GetGenericArguments()[0];
                    var inverse = item.GetProperty(collection.InverseProperty).GetCustomAttribute<ForeignKeyAssociationAttribute>();
                    relations.Add(new MappedRelation(p, item, inverse.ForeignKeyColumns ?? inverse.SharedFields));
                }
                result.Add(new MappedType(type, table.Name, columns) { Relations = relations });
            }
            return result;
        }
    }

    public sealed class XmlMetadataSource : MetadataSource
    {
        readonly Assembly assembly;
        readonly string resourceName;

        XmlMetadataSource(Assembly assembly, string resourceName) { this.assembly = assembly; this.resourceName = resourceName; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MetadataSource FromAssemblyResource(string resourceName) => new XmlMetadataSource(Assembly.GetCallingAssembly(), resourceName);

        internal override IList<MappedType> Read()
        {
            var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n == resourceName || n.EndsWith("." + resourceName))
                ?? throw new InvalidOperationException("Mapping resource " + resourceName + " is not in " + assembly.GetName().Name);
            XDocument doc;
            using (var stream = assembly.GetManifestResourceStream(name)) doc = XDocument.Load(stream);
            var result = new List<MappedType>();
            foreach (var e in doc.Root.Elements("entity"))
            {
                var type = assembly.GetType((string)e.Attribute("class"), true);
                var columns = e.Elements("column").Select(c =>
                {
                    var property = type.GetProperty((string)c.Attribute("property"))
                        ?? throw new InvalidOperationException(type.FullName + " has no property " + (string)c.Attribute("property"));
                    return new MappedColumn(property, (string)c.Attribute("name") ?? property.Name,
                        (bool?)c.Attribute("key") ?? false, (bool?)c.Attribute("calculated") ?? false);
                }).ToList();
                var relations = e.Elements("collection").Concat(e.Elements("reference")).Select(c =>
                {
                    var property = type.GetProperty((string)c.Attribute("property"))
                        ?? throw new InvalidOperationException(type.FullName + " has no property " + (string)c.Attribute("property"));
                    var target = c.Name == "collection" ? property.PropertyType.GetGenericArguments()[0] : property.PropertyType;
                    return new MappedRelation(property, target, (string)c.Attribute("key"));
                }).ToList();
                result.Add(new MappedType(type, (string)e.Attribute("table"), columns) { Relations = relations });
            }
            return result;
        }
    }

    /// <summary>One mapped class: its table and columns.</summary>
    internal sealed class MappedType
    {
        public MappedType(Type type, string table, IList<MappedColumn> columns)
        {
            Type = type; Table = table.ToUpperInvariant(); Columns = columns;
            Keys = columns.Where(c => c.IsKey).ToList();
            ByName = columns.GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.First());
        }
        public Type Type { get; }
        public string Table { get; }
        public IList<MappedColumn> Columns { get; }
        public IList<MappedColumn> Keys { get; }
        public Dictionary<string, MappedColumn> ByName { get; }
        public IList<MappedRelation> Relations { get; set; } = new List<MappedRelation>();
    }

    /// <summary>A relation. One-to-many (a list property): the entity's list of the Target rows whose ForeignKey
    /// column holds its key. Many-to-one: the Target row whose key the entity's ForeignKey column holds.</summary>
    internal sealed class MappedRelation
    {
        public MappedRelation(PropertyInfo property, Type target, string foreignKey)
        {
            Property = property; Target = target; ForeignKey = foreignKey.ToUpperInvariant();
        }
        public PropertyInfo Property { get; }
        public Type Target { get; }
        public string ForeignKey { get; }
        public bool IsCollection => Property.PropertyType != Target;
    }

    internal sealed class MappedColumn
    {
        public MappedColumn(PropertyInfo property, string name, bool isKey, bool isCalculated)
        {
            Property = property; Name = name.ToUpperInvariant(); IsKey = isKey; IsCalculated = isCalculated;
        }
        public PropertyInfo Property { get; }
        public string Name { get; }
        public bool IsKey { get; }
        public bool IsCalculated { get; }
    }

    /// <summary>The mapping as a context sees it (OpenAccessContext.Metadata).</summary>
    public class MetadataContainer
    {
        internal MetadataContainer(IList<MetaPersistentType> types) { PersistentTypes = types; }
        public IList<MetaPersistentType> PersistentTypes { get; }
    }

    public class MetaPersistentType
    {
        internal MetaPersistentType(string fullName, MetaTable table) { FullName = fullName; Table = table; }
        public string FullName { get; }
        public MetaTable Table { get; }
    }
}

namespace Telerik.OpenAccess.Metadata.Relational
{
    public class MetaTable
    {
        internal MetaTable(string name, IList<MetaColumn> columns) { Name = name; Columns = columns; }
        public string Name { get; }
        public IList<MetaColumn> Columns { get; }
    }

    /// <summary>A column: its name, its length in characters (string columns) and its type code:
    /// 1001 for CHAR, 1002 for VARCHAR (held in a string property), 0 for the rest (a CHAR(1) held in a char too).</summary>
    public class MetaColumn
    {
        internal MetaColumn(string name, int? length, int adoType) { Name = name; Length = length; AdoType = adoType; }
        public string Name { get; }
        public int? Length { get; }
        public int AdoType { get; }
    }
}
