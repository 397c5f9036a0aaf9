/*
 * Gives a property grid a closed drop-down of contacts taken from one shared static list, and
 * converts between a contact and the text the grid shows. A contact's ToString returns Name, so
 * the name is both the text of each item and the key ConvertFrom searches for. contactList must be
 * filled before the grid opens the drop-down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace WebGroupConfig.UI
{
    /// <summary>
    /// A contact that the property grid offers as the web site's user: its code and "LAST, FIRST".
    /// </summary>
    public class ContactGeneralPropertiesWebGroup
    {
        public int UserCode1 { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Lists contactList in the property grid's drop-down and turns the chosen name back into its contact.
    /// </summary>
    public class UserConverterWebGroup : TypeConverter
    {
        /// <summary>
        /// Static, so every grid using this converter shares it; it is read again on each
        /// GetStandardValues call.
        /// </summary>
        public static List<ContactGeneralPropertiesWebGroup> contactList = new List<ContactGeneralPropertiesWebGroup>();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // True means only listed contacts can be chosen; typed free text is not accepted as a
            // value.
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(contactList);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string name = value as string;
            // Find returns the first contact whose Name is equal, or null if none is; with two
            // contacts named "DOE, JOHN", the first one is always chosen.
            if (name != null)
                return contactList.Find(contact => contact.Name == name);
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A null contact shows as empty text rather than throwing.
            if (destinationType == typeof(string))
                return value == null ? string.Empty : value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
