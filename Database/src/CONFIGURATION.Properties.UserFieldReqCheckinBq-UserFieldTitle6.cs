/*
 * Maps nullable columns of the CONFIGURATION table onto public virtual properties of a Telerik
 * OpenAccess persistent class whose cache strategy is set to No. Each property pairs a
 * StorageAttribute, which names a storage field, with a ColumnAttribute, which gives the column
 * name, SQL type and nullability. Its getter and setter pass the current instance to a
 * per-property OpenAccessEnhancedGet or OpenAccessEnhancedSet helper rather than reading or
 * writing a field declared here. Six properties are VARCHAR(50) strings. The other forty are
 * nullable SMALLINT values in five numbered runs of eight, each declared from the highest suffix
 * down. The properties share no state except the entity instance handed to the helpers, and no
 * call order among them is required.
 */
namespace Database
{
    [Telerik.OpenAccess.TableAttribute("CONFIGURATION")]
    [Telerik.OpenAccess.CacheStrategyAttribute(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Three names must line up: the property USER_FIELD_TITLE_6, the storage name
        /// _uSERFIELDTITLE6 and the column USER_FIELD_TITLE_6 all carry suffix 6. If the storage
        /// string named another suffix, this property would read and write that other column's
        /// value. Length=50 caps the VARCHAR column at 50 characters, and IsNullable=true matches
        /// the string type, so null is a valid stored value.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE6")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_TITLE_6", IsNullable=true, Length=50, OpenAccessType=Telerik.OpenAccess.OpenAccessType.VarChar, Scale=0, SqlType="VARCHAR")]
        public virtual string USER_FIELD_TITLE_6
        {
            // Each read calls the helper again, so code that tests the title and then uses it
            // performs two reads; copying the result into a local gives one value for both steps.
            get
            {
                // Passing this ties the helper call to this instance, so two CONFIGURATION objects
                // hold separate titles even though they use the same helper.
                return OpenAccessEnhancedGet_uSERFIELDTITLE6(this);
            }
            set
            {
                // The value is forwarded unchanged, with no trimming, length check or
                // null-to-empty conversion here. A 60-character string reaches the helper as is,
                // and only the column definition states the 50-character bound.
                OpenAccessEnhancedSet_uSERFIELDTITLE6(this, value);
            }
        }

        /// <summary>
        /// This is the same mapping as the sixth title, with suffix 5 throughout. Null and "" are
        /// distinct values, so callers that treat both as no title need string.IsNullOrEmpty rather
        /// than a null test alone.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE5")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_TITLE_5", IsNullable=true, Length=50, OpenAccessType=Telerik.OpenAccess.OpenAccessType.VarChar, Scale=0, SqlType="VARCHAR")]
        public virtual string USER_FIELD_TITLE_5
        {
            get
            {
                // The helper's result is returned with no fallback, so a NULL column surfaces to
                // callers as a null string.
                return OpenAccessEnhancedGet_uSERFIELDTITLE5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDTITLE5(this, value);
            }
        }

        /// <summary>
        /// The column is named explicitly, so renaming the C# property leaves the mapping on
        /// USER_FIELD_TITLE_4, while editing the column string points the property at another
        /// column.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE4")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_TITLE_4", IsNullable=true, Length=50, OpenAccessType=Telerik.OpenAccess.OpenAccessType.VarChar, Scale=0, SqlType="VARCHAR")]
        public virtual string USER_FIELD_TITLE_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDTITLE4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDTITLE4(this, value);
            }
        }

        /// <summary>
        /// The string property type, OpenAccessType.VarChar and SqlType VARCHAR state the same type
        /// in three places; changing the column type means editing all three together.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE3")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_TITLE_3", IsNullable=true, Length=50, OpenAccessType=Telerik.OpenAccess.OpenAccessType.VarChar, Scale=0, SqlType="VARCHAR")]
        public virtual string USER_FIELD_TITLE_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDTITLE3(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDTITLE3(this, value);
            }
        }

        /// <summary>
        /// Because the property is virtual, a derived type can override it; an override that
        /// returns its own value no longer goes through OpenAccessEnhancedGet_uSERFIELDTITLE2.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE2")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_TITLE_2", IsNullable=true, Length=50, OpenAccessType=Telerik.OpenAccess.OpenAccessType.VarChar, Scale=0, SqlType="VARCHAR")]
        public virtual string USER_FIELD_TITLE_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDTITLE2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDTITLE2(this, value);
            }
        }

        /// <summary>
        /// The lowest title suffix is declared last; declaration order does not affect the mapping,
        /// since each property names its own column.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE1")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_TITLE_1", IsNullable=true, Length=50, OpenAccessType=Telerik.OpenAccess.OpenAccessType.VarChar, Scale=0, SqlType="VARCHAR")]
        public virtual string USER_FIELD_TITLE_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDTITLE1(this);
            }
            set
            {
                // As with the other titles, IsNullable=true allows null here, and assigning null
                // is a different value from assigning an empty string.
                OpenAccessEnhancedSet_uSERFIELDTITLE1(this, value);
            }
        }

        /// <summary>
        /// From here on every column is SMALLINT, exposed as System.Nullable&lt;short&gt;. Length=0
        /// because no length applies to a fixed-size integer, and IsNullable=true is why the type
        /// is nullable rather than plain short. Stored values span -32768 to 32767.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE8")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_8", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_8
        {
            get
            {
                // A NULL column yields a value whose HasValue is false, and reading .Value on it
                // throws InvalidOperationException, so read with USER_FIELD_SIZE_8 ?? 0 or check
                // HasValue first.
                return OpenAccessEnhancedGet_uSERFIELDSIZE8(this);
            }
            set
            {
                // An out-of-range number cannot reach this setter without an explicit cast, and an
                // unchecked cast wraps before the call: (short)40000 arrives as -25536.
                OpenAccessEnhancedSet_uSERFIELDSIZE8(this, value);
            }
        }

        /// <summary>
        /// Arithmetic lifts over null: USER_FIELD_SIZE_7 + 5 gives an int? that is 17 when the
        /// property holds 12 and null when it holds null.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE7")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_7", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_7
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDSIZE7(this);
            }
            set
            {
                // USER_FIELD_SIZE_7 += 1 reads through the getter and writes back through this
                // setter. Starting from 32767 it stores -32768 in an unchecked context; starting
                // from null it stores null again.
                OpenAccessEnhancedSet_uSERFIELDSIZE7(this, value);
            }
        }

        /// <summary>
        /// Ordering comparisons with null are false both ways: USER_FIELD_SIZE_6 &lt; 10 and
        /// USER_FIELD_SIZE_6 &gt;= 10 are both false when it is null, so a range check that tests
        /// only one side lets null pass.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE6")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_6", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_6
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDSIZE6(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDSIZE6(this, value);
            }
        }

        /// <summary>
        /// Assigning null records no value rather than zero; a reader using ?? 0 sees both as 0,
        /// while HasValue still tells them apart.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE5")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_5", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_5
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDSIZE5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDSIZE5(this, value);
            }
        }

        /// <summary>
        /// An int constant within range converts implicitly, so USER_FIELD_SIZE_4 = 20 compiles
        /// while USER_FIELD_SIZE_4 = 40000 does not; an int variable needs a cast.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE4")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_4", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDSIZE4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDSIZE4(this, value);
            }
        }

        /// <summary>
        /// Property USER_FIELD_SIZE_3, storage _uSERFIELDSIZE3 and column USER_FIELD_SIZE_3 share
        /// suffix 3, and keeping the three in step is what binds the property to the right column.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE3")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_3", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDSIZE3(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDSIZE3(this, value);
            }
        }

        /// <summary>
        /// C# lifted equality treats two nulls as equal, so comparing USER_FIELD_SIZE_2 across two
        /// instances is true when both are null.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE2")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_2", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDSIZE2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDSIZE2(this, value);
            }
        }

        /// <summary>
        /// This is the lowest suffix of the size run and is declared last; nothing here depends on
        /// that order.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDSIZE1")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_SIZE_1", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_SIZE_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDSIZE1(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDSIZE1(this, value);
            }
        }

        /// <summary>
        /// A second run of eight SMALLINT columns with the same shape as the sizes; only the names
        /// differ. Editing one by copying another means changing the property, storage and column
        /// names together, or two properties end up tied to one column.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE8")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_8", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_8
        {
            get
            {
                // The getter returns short?, not bool, so a test such as
                // USER_FIELD_REQUIRED_RESERVE_8 == 1 is a numeric comparison and is false when the
                // column is null.
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE8(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE8(this, value);
            }
        }

        /// <summary>
        /// Same mapping as suffix 8, with suffix 7 in all three names.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE7")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_7", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_7
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE7(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE7(this, value);
            }
        }

        /// <summary>
        /// Reading this property twice calls the helper twice; reuse a local when the value is both
        /// tested and used.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE6")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_6", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_6
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE6(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE6(this, value);
            }
        }

        /// <summary>
        /// Null here means no value is stored, which is distinct from 0; HasValue is the only way
        /// to tell them apart once ?? has been applied elsewhere.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE5")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_5", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_5
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE5(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE4")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_4", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE4(this, value);
            }
        }

        /// <summary>
        /// The shape matches every other SMALLINT property here, so the range, cast and null rules
        /// worked through for the size run apply unchanged.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE3")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_3", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE3(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE3(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE2")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_2", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE2(this, value);
            }
        }

        /// <summary>
        /// This is the lowest suffix of the required-reserve run and is declared last.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDRESERVE1")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_RESERVE_1", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_RESERVE_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE1(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE1(this, value);
            }
        }

        /// <summary>
        /// A third run of eight SMALLINT columns, mapped exactly like the required-reserve run.
        /// Storage names drop the underscores and lower-case only the first letter, as
        /// _uSERFIELDREQUIREDCHECKIN8 shows.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN8")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_8", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_8
        {
            get
            {
                // The nullable result goes straight to the caller; USER_FIELD_REQUIRED_CHECKIN_8
                // != 0 is true for null, because a lifted != between null and 0 yields true.
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN8(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN8(this, value);
            }
        }

        /// <summary>
        /// Same mapping as suffix 8, with suffix 7 in property, storage and column names.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN7")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_7", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_7
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN7(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN7(this, value);
            }
        }

        /// <summary>
        /// Like its neighbours, this property has no default of its own; a null from the helper is
        /// what the caller receives.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN6")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_6", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_6
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN6(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN6(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN5")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_5", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_5
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN5(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN4")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_4", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN4(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN3")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_3", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN3(this);
            }
            set
            {
                // Assigning another short? copies the nullable as is, so a null source writes null
                // here rather than 0.
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN3(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN2")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_2", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN2(this, value);
            }
        }

        /// <summary>
        /// This is the lowest suffix of the required-checkin run.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQUIREDCHECKIN1")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQUIRED_CHECKIN_1", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQUIRED_CHECKIN_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQUIREDCHECKIN1(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQUIREDCHECKIN1(this, value);
            }
        }

        /// <summary>
        /// A fourth run of eight SMALLINT columns. Its names use REQ rather than REQUIRED and add
        /// BQ, so these are separate columns from USER_FIELD_REQUIRED_RESERVE_1 to 8, not another
        /// name for them.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ8")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_8", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_8
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ8(this);
            }
            set
            {
                // The setter forwards any short, negative values included; nothing here narrows
                // the range below -32768 to 32767.
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ8(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ7")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_7", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_7
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ7(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ7(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ6")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_6", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_6
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ6(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ6(this, value);
            }
        }

        /// <summary>
        /// Suffix 5 appears in the property, in _uSERFIELDREQRESERVEBQ5 and in
        /// USER_FIELD_REQ_RESERVE_BQ_5; all three must change together.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ5")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_5", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_5
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ5(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ4")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_4", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ4(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ3")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_3", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ3(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ3(this, value);
            }
        }

        /// <summary>
        /// Lifted arithmetic, comparisons and the ?? operator behave here exactly as traced for the
        /// size run.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ2")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_2", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ2(this, value);
            }
        }

        /// <summary>
        /// This is the lowest suffix of the REQ_RESERVE_BQ run.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQRESERVEBQ1")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_RESERVE_BQ_1", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ1(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ1(this, value);
            }
        }

        /// <summary>
        /// The fifth and last run of eight SMALLINT columns, distinct from
        /// USER_FIELD_REQUIRED_CHECKIN_1 to 8 by both column name and storage name.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ8")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_8", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_8
        {
            get
            {
                // Reading .Value on a null result throws InvalidOperationException, so test
                // HasValue or use ?? before treating it as a short.
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ8(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ8(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ7")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_7", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_7
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ7(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ7(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ6")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_6", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_6
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ6(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ6(this, value);
            }
        }

        /// <summary>
        /// Same mapping as the neighbouring suffixes, with suffix 5 in all three names.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ5")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_5", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_5
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ5(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ4")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_4", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ4(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ3")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_3", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ3(this);
            }
            set
            {
                // An explicit unchecked cast wraps before the call, so (short)65535 arrives here
                // as -1.
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ3(this, value);
            }
        }

        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ2")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_2", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ2(this, value);
            }
        }

        /// <summary>
        /// This is the lowest suffix of the final run and the last property declared. A further
        /// mapped column needs a new property with its own StorageAttribute, ColumnAttribute and
        /// calls to a matching get and set helper pair.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_uSERFIELDREQCHECKINBQ1")]
        [Telerik.OpenAccess.ColumnAttribute("USER_FIELD_REQ_CHECKIN_BQ_1", IsNullable=true, Length=0, OpenAccessType=Telerik.OpenAccess.OpenAccessType.Int16, Scale=0, SqlType="SMALLINT")]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ1(this);
            }
            set
            {
                // Like every setter here, this one computes nothing itself; the helper call is the
                // only effect of the assignment.
                OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ1(this, value);
            }
        }
    }
}
