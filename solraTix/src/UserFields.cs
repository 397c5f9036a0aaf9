/*
 * Loads the user-defined field settings for the reservation and contact sections in one call to
 * Sql.ReadUserFields when a UserFields object is built. The results are kept in two-dimensional
 * arrays of titles, types, data types, sizes and decimals, plus a flat list of option entries.
 * IsInitialized reports whether that read returned true, so callers can check it before using the
 * data. TraductionItem pairs an English text with a French one.
 */
using System.Collections.Generic;

namespace solraTix
{
    public class TraductionItem
    {
        public string english, french;

        public TraductionItem(string english, string french)
        {
            this.english = english;
            this.french = french;
        }
    }

    /// <summary>
    /// Immutable once built: values are set only by the constructor and exposed through get-only
    /// properties, so an entry from Lists cannot be edited in place.
    /// </summary>
    public class UserFieldsList
    {
        private int listType;
        private int listNumber;
        private int itemNumber;
        private string itemValue;

        public UserFieldsList(int listType, int listNumber, int itemNumber, string itemValue)
        {
            this.listType = listType;
            this.listNumber = listNumber;
            this.itemNumber = itemNumber;
            this.itemValue = itemValue;
        }

        public int ListType
        {
            get
            {
                return this.listType;
            }
        }

        public int ListNumber
        {
            get
            {
                return this.listNumber;
            }
        }

        public int ItemNumber
        {
            get
            {
                return this.itemNumber;
            }
        }

        public string ItemValue
        {
            get
            {
                return this.itemValue;
            }
        }
    }

    public class UserFields
    {
        /// <summary>
        /// Values run from 0 to 1, so they stay below MAXIMUM_SECTION_SIZE (2).
        /// </summary>
        public enum UserFieldSection
        {
            Reservation = 0,
            Contact = 1
        }
        /// <summary>
        /// Numbering starts at 1, so Entry is 2, Listbox 3 and Radio 4, and a stored type of 0
        /// matches no member.
        /// </summary>
        public enum UserFieldTypes
        {
            Checkbox = 1,
            Entry,
            Listbox,
            Radio
        }
        public enum EntryDataTypes
        {
            Alphanumeric = 1,
            Numeric
        }
        public const int MAXIMUM_RADIO_BUTTONS = 4;
        public const int MAXIMUM_LIST_ENTRIES = 4;
        public const int MAXIMUM_SECTION_SIZE = 2;
        public const int MAXIMUM_ARRAY_SIZE = 4;
        public const int MAXIMUM_DATABASE_INDEX_SIZE = 8;

        private bool initialized;
        private string[,] titles;
        private short[,] types;
        private short[,] dataTypes;
        private short[,] sizes;
        private short[,] decimals;
        private List<UserFieldsList> lists;

        /// <summary>
        /// These getters return the arrays themselves, not copies, so a caller writing into them
        /// changes this object's data.
        /// </summary>
        public string[,] Titles
        {
            get
            {
                return this.titles;
            }
        }
        public short[,] Types
        {
            get
            {
                return this.types;
            }
        }
        public short[,] DataTypes
        {
            get
            {
                return this.dataTypes;
            }
        }
        public short[,] Sizes
        {
            get
            {
                return this.sizes;
            }
        }
        public short[,] Decimals
        {
            get
            {
                return this.decimals;
            }
        }
        public List<UserFieldsList> Lists
        {
            get
            {
                return this.lists;
            }
        }

        public UserFields()
        {
            // If ReadUserFields throws, the flag keeps this false value.
            this.initialized = false;
            LoadData();
        }

        private void LoadData()
        {
            // The out arguments fill every array and the list in a single call, and the returned
            // bool becomes the initialized flag.
            this.initialized = Sql.ReadUserFields(out this.titles, out this.types, out this.dataTypes, out this.sizes, out this.decimals, out this.lists);
        }

        public bool IsInitialized()
        {
            return this.initialized;
        }
    }
}
