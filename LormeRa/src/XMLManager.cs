using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace LormeRa
{
    /// <summary>
    /// XmlSerializer round trips of message objects, and cleaning of the text they carry.
    /// </summary>
    public static class XMLManager
    {
        /// <summary>
        /// Reads an object from its XML text. Text that is not XML of that type throws.
        /// </summary>
        public static T ReadXML<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Same as ReadXML: builds the object that the XML text describes.
        /// </summary>
        public static T ParseXML<T>(string xml)
        {
            return ReadXML<T>(xml);
        }

        /// <summary>
        /// Writes an object as XML text. A namespace (even empty) replaces the xsi/xsd declarations on the root;
        /// omitXmlDeclaration leaves out the &lt;?xml ...?&gt; line.
        /// </summary>
        public static string WriteXML(object value, string nameSpace = null, bool omitXmlDeclaration = false)
        {
            XmlSerializer serializer = new XmlSerializer(value.GetType());
            XmlWriterSettings settings = new XmlWriterSettings() { OmitXmlDeclaration = omitXmlDeclaration, Indent = true };

            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    if (nameSpace == null)
                    {
                        serializer.Serialize(xmlWriter, value);
                    }
                    else
                    {
                        XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                        namespaces.Add(string.Empty, nameSpace);
                        serializer.Serialize(xmlWriter, value, namespaces);
                    }
                }
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// Replaces, in every string the object holds (its public properties and fields, list and array items,
        /// DataSet cells, down the object graph), each character that XML 1.0 cannot carry by replacement.
        /// A string passed itself comes back cleaned through obj.
        /// </summary>
        public static void SanitizeObject(ref object obj, string replacement = "")
        {
            obj = Sanitize(obj, replacement, new HashSet<object>(new ReferenceComparer()));
        }

        private static object Sanitize(object value, string replacement, HashSet<object> visited)
        {
            if (value == null)
                return null;
            if (value is string)
                return SanitizeString((string)value, replacement);

            Type type = value.GetType();
            if (type.IsValueType || !visited.Add(value))
                return value;

            if (value is DataSet)
            {
                foreach (DataTable table in ((DataSet)value).Tables)
                    Sanitize(table, replacement, visited);
            }
            else if (value is DataTable)
            {
                DataTable table = (DataTable)value;
                foreach (DataRow row in table.Rows)
                    foreach (DataColumn column in table.Columns)
                        if (column.DataType == typeof(string) && !column.ReadOnly && row[column] is string)
                            row[column] = SanitizeString((string)row[column], replacement);
            }
            else if (value is IList)
            {
                IList list = (IList)value;
                for (int i = 0; i < list.Count; ++i)
                {
                    object item = list[i];
                    object cleaned = Sanitize(item, replacement, visited);
                    if (!ReferenceEquals(item, cleaned) && !list.IsReadOnly)
                        list[i] = cleaned;
                }
            }
            else if (value is IEnumerable)
            {
                foreach (object item in (IEnumerable)value)
                    Sanitize(item, replacement, visited);
            }
            else if (type.Assembly != typeof(object).Assembly && (type.Namespace == null || !type.Namespace.StartsWith("System")))
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!property.CanRead || property.GetIndexParameters().Length > 0)
                        continue;
                    try
                    {
                        object item = property.GetValue(value, null);
                        object cleaned = Sanitize(item, replacement, visited);
                        if (!ReferenceEquals(item, cleaned) && property.CanWrite)
                            property.SetValue(value, cleaned, null);
                    }
                    catch (TargetInvocationException)
                    {
                    }
                }
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object item = field.GetValue(value);
                    object cleaned = Sanitize(item, replacement, visited);
                    if (!ReferenceEquals(item, cleaned) && !field.IsInitOnly)
                        field.SetValue(value, cleaned);
                }
            }
            return value;
        }

        private static string SanitizeString(string text, string replacement)
        {
            StringBuilder result = null;
            for (int i = 0; i < text.Length; ++i)
            {
                bool isPair = i + 1 < text.Length && XmlConvert.IsXmlSurrogatePair(text[i + 1], text[i]);
                if (isPair || XmlConvert.IsXmlChar(text[i]))
                {
                    result?.Append(text, i, isPair ? 2 : 1);
                }
                else
                {
                    if (result == null)
                        result = new StringBuilder(text, 0, i, text.Length);
                    result.Append(replacement);
                }
                if (isPair)
                    ++i;
            }
            return result == null ? text : result.ToString();
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
