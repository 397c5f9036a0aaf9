/*
 * Maps a set of database columns onto public properties of the CONFIGURATION class, which
 * implements the Telerik OpenAccess PersistenceCapable interface. Each property carries two
 * attributes. A StorageAttribute names the storage field the value belongs to, and a
 * ColumnAttribute gives the column name, OpenAccess type, SQL type, length, scale and nullability.
 * No accessor touches a field directly: every getter returns the result of a static-style helper,
 * and every setter hands its value to one. Each helper is named OpenAccessEnhancedGet or
 * OpenAccessEnhancedSet followed by the StorageAttribute name, and each call passes the current
 * instance. No property's code reads another property, so they may be read or set in any order.
 */
namespace Database {
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.SPI;

    #region Enhanced Classes
    #pragma warning disable 1591

    #region Class CONFIGURATION

    public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_8.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST8")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_8", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_8 {
            // Returns whatever OpenAccessEnhancedGet_uSERFIELDLIST8 yields for this instance,
            // passing this so the helper knows which object to read. The column has
            // IsNullable=true and the type is String, so callers must expect null as well as text.
            // Code such as USER_FIELD_LIST_8.Length needs a null check first.
            get { return OpenAccessEnhancedGet_uSERFIELDLIST8(this); }
            // Hands value straight to OpenAccessEnhancedSet_uSERFIELDLIST8 with no trimming or
            // length check, so the Length=2000 in the ColumnAttribute is not enforced here. A
            // 2,500-character string reaches the helper unchanged. Assigning null is allowed by
            // both the String type and IsNullable=true.
            set { OpenAccessEnhancedSet_uSERFIELDLIST8(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_7.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST7")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_7", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_7 {
            // The property is virtual, so a derived class may override it. An override that
            // returns a value without calling OpenAccessEnhancedGet_uSERFIELDLIST7 no longer reads
            // through the same path the setter below writes through, and the two can then
            // disagree.
            get { return OpenAccessEnhancedGet_uSERFIELDLIST7(this); }
            // The setter names the same storage field as the getter above, _uSERFIELDLIST7. If the
            // suffix of one helper call is changed but not the other, writes to USER_FIELD_LIST_7
            // go under one storage name while reads come from another.
            set { OpenAccessEnhancedSet_uSERFIELDLIST7(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_6.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST6")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_6", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_6 {
            // Same shape as the other USER_FIELD_LIST_ properties: a nullable VARCHAR of length
            // 2000, read through the helper whose name is OpenAccessEnhancedGet followed by the
            // StorageAttribute name _uSERFIELDLIST6.
            get { return OpenAccessEnhancedGet_uSERFIELDLIST6(this); }
            // An empty string and null are different values to this setter. It passes either one
            // through as given, and nothing here turns one into the other.
            set { OpenAccessEnhancedSet_uSERFIELDLIST6(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_5.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST5")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_5", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_5 {
            // The number at the end of the property name, the column name and the storage name
            // must all match. For this slot they are USER_FIELD_LIST_5, USER_FIELD_LIST_5 and
            // _uSERFIELDLIST5, and the helper names repeat the storage name.
            get { return OpenAccessEnhancedGet_uSERFIELDLIST5(this); }
            set { OpenAccessEnhancedSet_uSERFIELDLIST5(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_4.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST4")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_4", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_4 {
            // The property code for USER_FIELD_LIST_4 names only _uSERFIELDLIST4, so reading it
            // involves no other list slot.
            get { return OpenAccessEnhancedGet_uSERFIELDLIST4(this); }
            set { OpenAccessEnhancedSet_uSERFIELDLIST4(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST3")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_3 {
            get { return OpenAccessEnhancedGet_uSERFIELDLIST3(this); }
            set { OpenAccessEnhancedSet_uSERFIELDLIST3(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST2")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_2 {
            get { return OpenAccessEnhancedGet_uSERFIELDLIST2(this); }
            set { OpenAccessEnhancedSet_uSERFIELDLIST2(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_LIST_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDLIST1")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_LIST_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=2000, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String USER_FIELD_LIST_1 {
            // USER_FIELD_LIST_1 closes the descending run of list slots that began with
            // USER_FIELD_LIST_8. The eight slots are independent, and setting one leaves the rest
            // as they were.
            get { return OpenAccessEnhancedGet_uSERFIELDLIST1(this); }
            set { OpenAccessEnhancedSet_uSERFIELDLIST1(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_8.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL8")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_8", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_8 {
            // USER_FIELD_DECIMAL_8 is typed Nullable<Int16> and mapped to SMALLINT, so it holds
            // only null or whole numbers from -32768 to 32767. A caller wanting the number must
            // check HasValue or use GetValueOrDefault(), which yields 0 for null.
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL8(this); }
            // A caller holding an int must cast before assigning. In an unchecked context
            // (short)40000 becomes -25536, since 40000 - 65536 = -25536, and that wrapped value is
            // what reaches OpenAccessEnhancedSet_uSERFIELDDECIMAL8. Inside checked code the same
            // cast throws OverflowException before the setter runs.
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL8(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_7.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL7")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_7", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_7 {
            // Length and Scale are 0 here, unlike the DECIMAL tax rate columns further down. The
            // range of values therefore comes from the SMALLINT type itself rather than from a
            // declared precision.
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL7(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL7(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_6.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL6")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_6", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_6 {
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL6(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL6(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_5.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL5")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_5", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_5 {
            // The USER_FIELD_DECIMAL_5 getter returns Nullable<Int16>. Assigning its result to a
            // plain short needs .Value or an explicit cast, and either one throws
            // InvalidOperationException when the slot is null.
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL5(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL5(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_4.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL4")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_4", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_4 {
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL4(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL4(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL3")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_3 {
            // Slots with the same number in the USER_FIELD_LIST_, USER_FIELD_DECIMAL_ and
            // USER_FIELD_DATA_TYPE_ groups share nothing in this code. Setting
            // USER_FIELD_DECIMAL_3 leaves USER_FIELD_DATA_TYPE_3 and USER_FIELD_LIST_3 as they
            // were.
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL3(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL3(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL2")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_2 {
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL2(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL2(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DECIMAL_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDECIMAL1")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DECIMAL_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DECIMAL_1 {
            // Last of the USER_FIELD_DECIMAL_ group. As with the others, null and 0 are distinct:
            // null means HasValue is false, while 0 is an actual whole number.
            get { return OpenAccessEnhancedGet_uSERFIELDDECIMAL1(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDECIMAL1(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_8.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE8")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_8", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_8 {
            // USER_FIELD_DATA_TYPE_8 has the same mapping as the USER_FIELD_DECIMAL_ properties, a
            // nullable Int16 on SMALLINT. The numbers it holds pass through unchanged and are not
            // checked here against any fixed list of codes.
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE8(this); }
            // Setting null is accepted by the Nullable<Int16> type and matches IsNullable=true, so
            // it is a valid way to clear this slot through
            // OpenAccessEnhancedSet_uSERFIELDDATATYPE8.
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE8(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_7.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE7")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_7", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_7 {
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE7(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE7(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_6.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE6")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_6", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_6 {
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE6(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE6(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_5.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE5")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_5", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_5 {
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE5(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE5(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_4.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE4")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_4", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_4 {
            // Comparisons such as USER_FIELD_DATA_TYPE_4 == 2 are lifted by C#. When the value is
            // null they yield false rather than throwing, so a null slot never matches any number.
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE4(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE4(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE3")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_3 {
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE3(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE3(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE2")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_2 {
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE2(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE2(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field USER_FIELD_DATA_TYPE_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uSERFIELDDATATYPE1")]
        [global::Telerik.OpenAccess.ColumnAttribute("USER_FIELD_DATA_TYPE_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> USER_FIELD_DATA_TYPE_1 {
            // USER_FIELD_DATA_TYPE_1 ends the data type group. All eight share one mapping, so
            // changing the SqlType or OpenAccessType of one would leave the group mixed unless the
            // others are changed to match.
            get { return OpenAccessEnhancedGet_uSERFIELDDATATYPE1(this); }
            set { OpenAccessEnhancedSet_uSERFIELDDATATYPE1(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field UPDATE_BY.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_uPDATEBY")]
        [global::Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType=@"INTEGER")]
        public virtual global::System.Nullable<global::System.Int32> UPDATE_BY {
            // UPDATE_BY is the only Int32 property here, mapped to INTEGER, so it holds null or a
            // value from -2147483648 to 2147483647. It is read through
            // OpenAccessEnhancedGet_uPDATEBY like every other property in the class declaration.
            get { return OpenAccessEnhancedGet_uPDATEBY(this); }
            // This setter changes UPDATE_BY only when called. The property code has no hook that
            // fills it in when other properties are written, such as a change to
            // TRAINING_DATABASE.
            set { OpenAccessEnhancedSet_uPDATEBY(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TRAINING_DATABASE.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tRAININGDATABASE")]
        [global::Telerik.OpenAccess.ColumnAttribute("TRAINING_DATABASE", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=50, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String TRAINING_DATABASE {
            // TRAINING_DATABASE is a nullable VARCHAR limited to 50 characters, the shortest text
            // column here. The subject lines allow 255, the user field lists 2000 and the bodies
            // 4096.
            get { return OpenAccessEnhancedGet_tRAININGDATABASE(this); }
            // A 60-character value passes this setter unchanged. Only the Length=50 in the
            // ColumnAttribute records the limit, and this code does not shorten the string to fit.
            set { OpenAccessEnhancedSet_tRAININGDATABASE(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_SUBJECT_LANGUAGE_4.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUSUBJECTLANGUAGE4")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_SUBJECT_LANGUAGE_4", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=255, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_SUBJECT_LANGUAGE_4 {
            // The THANK_YOU_SUBJECT_LANGUAGE_ properties run from 4 down to 1, each a nullable
            // VARCHAR of 255. Each numbered slot is read and written on its own, and a null in one
            // slot is not replaced here by the text of another.
            get { return OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE4(this); }
            set { OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE4(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_SUBJECT_LANGUAGE_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUSUBJECTLANGUAGE3")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_SUBJECT_LANGUAGE_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=255, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_SUBJECT_LANGUAGE_3 {
            get { return OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE3(this); }
            set { OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE3(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_SUBJECT_LANGUAGE_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUSUBJECTLANGUAGE2")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_SUBJECT_LANGUAGE_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=255, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_SUBJECT_LANGUAGE_2 {
            get { return OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE2(this); }
            set { OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE2(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_SUBJECT_LANGUAGE_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUSUBJECTLANGUAGE1")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_SUBJECT_LANGUAGE_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=255, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_SUBJECT_LANGUAGE_1 {
            // THANK_YOU_SUBJECT_LANGUAGE_1 has the same mapping as slots 2 to 4. Reading it
            // returns null whenever the helper yields null, with no fallback to another language
            // slot in this property.
            get { return OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE1(this); }
            set { OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE1(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_EMAIL_WEB_ONLY.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUEMAILWEBONLY")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_EMAIL_WEB_ONLY", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Int16 THANK_YOU_EMAIL_WEB_ONLY {
            // THANK_YOU_EMAIL_WEB_ONLY is one of only two properties here with a plain Int16 and
            // no IsNullable in its ColumnAttribute. The getter can never return null, so a
            // comparison with null is always false and callers read it directly as a number.
            get { return OpenAccessEnhancedGet_tHANKYOUEMAILWEBONLY(this); }
            // Because the type is Int16 rather than Nullable<Int16>, assigning null does not
            // compile. A caller wanting to clear it must pick a number, such as 0, and pass it to
            // OpenAccessEnhancedSet_tHANKYOUEMAILWEBONLY.
            set { OpenAccessEnhancedSet_tHANKYOUEMAILWEBONLY(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_EMAIL_DAYS.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUEMAILDAYS")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_EMAIL_DAYS", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Int16 THANK_YOU_EMAIL_DAYS {
            // THANK_YOU_EMAIL_DAYS is the other non-nullable Int16, so its value always lies
            // between -32768 and 32767. Nothing here keeps it above zero, and a negative count
            // such as -1 passes through unchanged.
            get { return OpenAccessEnhancedGet_tHANKYOUEMAILDAYS(this); }
            // THANK_YOU_EMAIL_DAYS + 1 is an int in C#, so storing it back needs
            // (short)(THANK_YOU_EMAIL_DAYS + 1). Starting from 32767, that cast wraps to -32768 in
            // unchecked code before the setter sees it.
            set { OpenAccessEnhancedSet_tHANKYOUEMAILDAYS(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_BODY_LANGUAGE_4.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUBODYLANGUAGE4")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_BODY_LANGUAGE_4", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=4096, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_BODY_LANGUAGE_4 {
            // THANK_YOU_BODY_LANGUAGE_4 is the widest text column here at 4096 characters. Like
            // the other text properties, it can return null.
            get { return OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE4(this); }
            set { OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE4(this, value); }
        }

        /// <summary>
        /// The Getter for the persistent field THANK_YOU_BODY_LANGUAGE_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUBODYLANGUAGE3")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_BODY_LANGUAGE_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=4096, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_BODY_LANGUAGE_3 {
            get { return OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE3(this); }
            set { OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE3(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_BODY_LANGUAGE_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUBODYLANGUAGE2")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_BODY_LANGUAGE_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=4096, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_BODY_LANGUAGE_2 {
            // Text for THANK_YOU_BODY_LANGUAGE_2 longer than 4096 characters is passed on by the
            // setter below without being cut. The limit is recorded only in the ColumnAttribute.
            get { return OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE2(this); }
            set { OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE2(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field THANK_YOU_BODY_LANGUAGE_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tHANKYOUBODYLANGUAGE1")]
        [global::Telerik.OpenAccess.ColumnAttribute("THANK_YOU_BODY_LANGUAGE_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable=true, Length=4096, Scale=0, SqlType=@"VARCHAR")]
        public virtual global::System.String THANK_YOU_BODY_LANGUAGE_1 {
            // Body slot 1 and subject slot 1 are separate properties with separate storage names,
            // _tHANKYOUBODYLANGUAGE1 and _tHANKYOUSUBJECTLANGUAGE1. Setting one leaves the other
            // unchanged.
            get { return OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE1(this); }
            set { OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE1(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_TYPE_5.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXTYPE5")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_TYPE_5", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> TAX_TYPE_5 {
            // TAX_TYPE_5 opens a run of five nullable SMALLINT properties counting down to
            // TAX_TYPE_1. The numbers they hold are returned as given, with no check here against
            // the tax rate properties that follow.
            get { return OpenAccessEnhancedGet_tAXTYPE5(this); }
            set { OpenAccessEnhancedSet_tAXTYPE5(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_TYPE_4.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXTYPE4")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_TYPE_4", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> TAX_TYPE_4 {
            get { return OpenAccessEnhancedGet_tAXTYPE4(this); }
            set { OpenAccessEnhancedSet_tAXTYPE4(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_TYPE_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXTYPE3")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_TYPE_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> TAX_TYPE_3 {
            // TAX_TYPE_3 follows the same nullable SMALLINT mapping as TAX_TYPE_5, with Length=0
            // and Scale=0. This differs from the DECIMAL tax rates further down.
            get { return OpenAccessEnhancedGet_tAXTYPE3(this); }
            set { OpenAccessEnhancedSet_tAXTYPE3(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_TYPE_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXTYPE2")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_TYPE_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> TAX_TYPE_2 {
            get { return OpenAccessEnhancedGet_tAXTYPE2(this); }
            set { OpenAccessEnhancedSet_tAXTYPE2(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_TYPE_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXTYPE1")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_TYPE_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
        public virtual global::System.Nullable<global::System.Int16> TAX_TYPE_1 {
            // TAX_TYPE_1 ends the group. Its Nullable<Int16> value must be tested with HasValue
            // before use, and GetValueOrDefault() turns null into 0.
            get { return OpenAccessEnhancedGet_tAXTYPE1(this); }
            set { OpenAccessEnhancedSet_tAXTYPE1(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_5_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE53")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_5_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_5_3 {
            // TAX_RATE_5_3 is a nullable DECIMAL with Length=18 and Scale=7: up to 18 digits, 7 of
            // them after the decimal point, leaving 11 before it. For example, 0.0825 fits as
            // 0.0825000, and the largest value is 99999999999.9999999.
            get { return OpenAccessEnhancedGet_tAXRATE53(this); }
            // System.Decimal holds up to 28 or 29 significant digits, more than the column allows,
            // and this setter passes value unchanged. A value such as 0.123456789, with two more
            // fractional digits than Scale=7, reaches OpenAccessEnhancedSet_tAXRATE53 without
            // rounding.
            set { OpenAccessEnhancedSet_tAXRATE53(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_5_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE52")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_5_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_5_2 {
            // Same DECIMAL(18,7) mapping as TAX_RATE_5_3. Null and 0 are different, so a caller
            // that treats a missing rate as zero must write TAX_RATE_5_2 ?? 0m itself.
            get { return OpenAccessEnhancedGet_tAXRATE52(this); }
            set { OpenAccessEnhancedSet_tAXRATE52(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_5_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE51")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_5_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_5_1 {
            get { return OpenAccessEnhancedGet_tAXRATE51(this); }
            set { OpenAccessEnhancedSet_tAXRATE51(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_4_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE43")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_4_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_4_3 {
            // The rate properties come in blocks for 5, 4 and 3, each with suffixes _3, _2 and _1,
            // while only TAX_RATE_2_3 appears for 2. No property computes anything from its
            // neighbours.
            get { return OpenAccessEnhancedGet_tAXRATE43(this); }
            set { OpenAccessEnhancedSet_tAXRATE43(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_4_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE42")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_4_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_4_2 {
            get { return OpenAccessEnhancedGet_tAXRATE42(this); }
            set { OpenAccessEnhancedSet_tAXRATE42(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_4_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE41")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_4_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_4_1 {
            get { return OpenAccessEnhancedGet_tAXRATE41(this); }
            set { OpenAccessEnhancedSet_tAXRATE41(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_3_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE33")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_3_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_3_3 {
            // The getter returns Nullable<Decimal>, and .Value throws InvalidOperationException
            // when it is null. Callers should use HasValue or ?? first, as with the other rate
            // properties.
            get { return OpenAccessEnhancedGet_tAXRATE33(this); }
            set { OpenAccessEnhancedSet_tAXRATE33(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_3_2.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE32")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_3_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_3_2 {
            get { return OpenAccessEnhancedGet_tAXRATE32(this); }
            set { OpenAccessEnhancedSet_tAXRATE32(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_3_1.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE31")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_3_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_3_1 {
            get { return OpenAccessEnhancedGet_tAXRATE31(this); }
            set { OpenAccessEnhancedSet_tAXRATE31(this, value); }
        }
        
        /// <summary>
        /// The Getter for the persistent field TAX_RATE_2_3.
        /// </summary>
        [global::Telerik.OpenAccess.StorageAttribute("_tAXRATE23")]
        [global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_2_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
        public virtual global::System.Nullable<global::System.Decimal> TAX_RATE_2_3 {
            // TAX_RATE_2_3 is the last property in this class declaration. Like every other getter
            // here, it passes this to its helper, OpenAccessEnhancedGet_tAXRATE23, and returns the
            // result unchanged.
            get { return OpenAccessEnhancedGet_tAXRATE23(this); }
            // Both accessors name _tAXRATE23, which the StorageAttribute also names. The three
            // must stay in step if the property is renamed, or a value set here would not be the
            // one the getter reads.
            set { OpenAccessEnhancedSet_tAXRATE23(this, value); }
        }
    }
    #endregion
    #pragma warning restore 1591
    #endregion
}
