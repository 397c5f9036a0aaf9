using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;

namespace LormeRa
{
    /// <summary>
    /// Structural comparison and deep copy of message and configuration objects, and e-mail address checks.
    /// </summary>
    public static class UnitTestHelper
    {
        /// <summary>
        /// True when both are null, or of one type with equal public properties, compared member by
        /// member down the object graph (collections item by item, XML nodes by their text). The objects' own
        /// Equals is not called, so an Equals override may call this. The first objects' members named in
        /// ignoreList are not compared.
        /// </summary>
        public static bool AreObjectsEqual(object first, object second, params string[] ignoreList)
        {
            return AreEqual(first, second, new HashSet<KeyValuePair<object, object>>(new PairComparer()), ignoreList);
        }

        /// <summary>
        /// Deep copy: every field of the object and of what it holds is copied, shared references stay shared
        /// within the copy. Strings, values, types and delegates are kept as they are.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            return (T)Copy(source, new Dictionary<object, object>(new ReferenceComparer()));
        }

        public static bool IsValidEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;
            try
            {
                return new MailAddress(email).Address == email.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static bool AreEqual(object first, object second, HashSet<KeyValuePair<object, object>> visited, string[] ignoreList = null)
        {
            if (ReferenceEquals(first, second))
                return true;
            if (first == null || second == null)
                return false;

            Type type = first.GetType();
            if (type != second.GetType())
                return false;

            if (first is XmlNode)
                return ((XmlNode)first).OuterXml == ((XmlNode)second).OuterXml;
            if (type.IsPrimitive || type.IsEnum || first is string)
                return first.Equals(second);

            if (first is IEnumerable)
            {
                IEnumerator items1 = ((IEnumerable)first).GetEnumerator();
                IEnumerator items2 = ((IEnumerable)second).GetEnumerator();
                while (true)
                {
                    bool more1 = items1.MoveNext(), more2 = items2.MoveNext();
                    if (more1 != more2)
                        return false;
                    if (!more1)
                        return true;
                    if (!AreEqual(items1.Current, items2.Current, visited))
                        return false;
                }
            }

            if (IsFrameworkType(type))
                return first.Equals(second);

            // An object graph with cycles (a child pointing back to its parent) is compared once per pair.
            if (!visited.Add(new KeyValuePair<object, object>(first, second)))
                return true;

            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0 || (ignoreList != null && Array.IndexOf(ignoreList, property.Name) >= 0))
                    continue;
                if (!AreEqual(GetValue(property, first), GetValue(property, second), visited))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A getter that throws gives its exception's type, so two objects whose getters fail alike compare equal.
        /// </summary>
        private static object GetValue(PropertyInfo property, object item)
        {
            try
            {
                return property.GetValue(item, null);
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException?.GetType();
            }
        }

        private static bool IsFrameworkType(Type type)
        {
            return type.Assembly == typeof(object).Assembly || (type.Namespace != null && type.Namespace.StartsWith("System"));
        }

        private static object Copy(object source, Dictionary<object, object> copies)
        {
            if (source == null)
                return null;

            Type type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || source is string || source is decimal || source is DateTime
                || source is Type || source is Delegate || source is MemberInfo || type.IsPointer)
                return source;

            object copy;
            if (copies.TryGetValue(source, out copy))
                return copy;

            if (type.IsArray)
            {
                Array array = (Array)source;
                Array arrayCopy = (Array)array.Clone();
                copies[source] = arrayCopy;
                Type elementType = type.GetElementType();
                if (!elementType.IsPrimitive && !elementType.IsEnum && elementType != typeof(string))
                {
                    int[] index = new int[array.Rank];
                    for (int i = 0; i < array.Length; ++i)
                    {
                        int rest = i;
                        for (int d = array.Rank - 1; d >= 0; --d)
                        {
                            int length = array.GetLength(d);
                            index[d] = array.GetLowerBound(d) + rest % length;
                            rest /= length;
                        }
                        arrayCopy.SetValue(Copy(array.GetValue(index), copies), index);
                    }
                }
                return arrayCopy;
            }

            copy = FormatterServices.GetUninitializedObject(type);
            copies[source] = copy;
            for (Type current = type; current != null; current = current.BaseType)
            {
                foreach (FieldInfo field in current.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    field.SetValue(copy, Copy(field.GetValue(source), copies));
            }
            return copy;
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }

        private sealed class PairComparer : IEqualityComparer<KeyValuePair<object, object>>
        {
            public bool Equals(KeyValuePair<object, object> x, KeyValuePair<object, object> y) => ReferenceEquals(x.Key, y.Key) && ReferenceEquals(x.Value, y.Value);

            public int GetHashCode(KeyValuePair<object, object> obj) => RuntimeHelpers.GetHashCode(obj.Key) ^ RuntimeHelpers.GetHashCode(obj.Value);
        }
    }
}
