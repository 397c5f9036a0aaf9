/*
 * Maps one row of the CONFIGURATION table to an object for the Telerik OpenAccess ORM. The Table
 * attribute names the table, and each public property carries two attributes: a Column attribute
 * with the column name, SQL type, length and nullability, and a Storage attribute that names the
 * private field behind it. Getters and setters never read or write those fields directly. Each one
 * passes the current instance to an OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ helper whose
 * suffix is the field name. The enhanced members at the end hold per-instance ORM state, a state
 * manager and flags that are kept out of serialization, plus per-class counts.
 */
using System;
using System.ComponentModel;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.FetchOptimization;
namespace Database
{
	#region Class CONFIGURATION

	/// <summary>
	/// Class CONFIGURATION
	/// </summary>
	[Table("CONFIGURATION")]
	[Telerik.OpenAccess.CacheStrategy(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
        #region Persistent Fields


		/// <summary>
		/// Field WEEKDAY_BITMAP
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_wEEKDAYBITMAP")]
		[Telerik.OpenAccess.Column("WEEKDAY_BITMAP", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? WEEKDAY_BITMAP
        {
            // The read goes through OpenAccessEnhancedGet_wEEKDAYBITMAP with this instance rather
            // than returning _wEEKDAYBITMAP. A null result stands for a NULL column, which the
            // Column attribute allows with IsNullable = true.
            get { return OpenAccessEnhancedGet_wEEKDAYBITMAP(this); }
            // The value passes unchanged to the enhanced setter, including null. No bit pattern or
            // range is checked here, so any short from -32768 to 32767 is accepted.
            set { OpenAccessEnhancedSet_wEEKDAYBITMAP(this, value); }
        }
        /// <summary>
        /// The StorageAttribute string "_wEEKDAYBITMAP" must match this field name letter for
        /// letter. Renaming the field without changing that string breaks the link between property
        /// and storage.
        /// </summary>
        private short? _wEEKDAYBITMAP;

		/// <summary>
		/// Field WALLPAPER_USE
		/// </summary>
		[Telerik.OpenAccess.Column("WALLPAPER_USE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_wALLPAPERUSE")]
        public virtual short WALLPAPER_USE
        {
            // Unlike its neighbours, this property is a plain short and its Column attribute sets
            // no IsNullable. C# code cannot assign null, and a newly constructed object starts
            // with 0 in the backing field.
            get { return OpenAccessEnhancedGet_wALLPAPERUSE(this); }
            // Assignments go through the enhanced setter like every other mapped property, so the
            // ORM sees the change rather than only the field.
            set { OpenAccessEnhancedSet_wALLPAPERUSE(this, value); }
        }
        /// <summary>
        /// Backing field for WALLPAPER_USE; its short type has to stay in step with the Int16 /
        /// SMALLINT mapping declared above.
        /// </summary>
        private short _wALLPAPERUSE;

		/// <summary>
		/// Field WALLPAPER_IMAGE
		/// </summary>
		[Telerik.OpenAccess.Column("WALLPAPER_IMAGE", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 200, Scale = 0, SqlType = "VARCHAR")]
		[Telerik.OpenAccess.StorageAttribute("_wALLPAPERIMAGE")]
        public virtual string WALLPAPER_IMAGE
        {
            // WALLPAPER_IMAGE maps to a VARCHAR of length 200. The getter returns whatever the
            // enhanced helper supplies, and null is allowed.
            get { return OpenAccessEnhancedGet_wALLPAPERIMAGE(this); }
            // The setter does not trim or check length, so callers must keep values within the 200
            // characters the column declares.
            set { OpenAccessEnhancedSet_wALLPAPERIMAGE(this, value); }
        }
        /// <summary>
        /// Named by the StorageAttribute "_wALLPAPERIMAGE"; keep the two spellings identical.
        /// </summary>
        private string _wALLPAPERIMAGE;

		/// <summary>
		/// Field WALLPAPER_ATTRIBUTE
		/// </summary>
		[Telerik.OpenAccess.Column("WALLPAPER_ATTRIBUTE", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 20, Scale = 0, SqlType = "VARCHAR")]
		[Telerik.OpenAccess.StorageAttribute("_wALLPAPERATTRIBUTE")]
        public virtual string WALLPAPER_ATTRIBUTE
        {
            // WALLPAPER_ATTRIBUTE is a much shorter VARCHAR than the image column: its declared
            // length is 20.
            get { return OpenAccessEnhancedGet_wALLPAPERATTRIBUTE(this); }
            // No length check happens here; a 21-character string passes straight to the enhanced
            // setter.
            set { OpenAccessEnhancedSet_wALLPAPERATTRIBUTE(this, value); }
        }
        private string _wALLPAPERATTRIBUTE;

		/// <summary>
		/// Field VARIABLE_INVOICE_DAY_OF_MONTH
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_vARIABLEINVOICEDAYOFMONTH")]
		[Telerik.OpenAccess.Column("VARIABLE_INVOICE_DAY_OF_MONTH", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? VARIABLE_INVOICE_DAY_OF_MONTH
        {
            // Nullable SMALLINT; a null here means the column holds NULL, not zero.
            get { return OpenAccessEnhancedGet_vARIABLEINVOICEDAYOFMONTH(this); }
            // The setter accepts any short, so a value such as 0 or 40 is passed on without a
            // calendar-day check at this level.
            set { OpenAccessEnhancedSet_vARIABLEINVOICEDAYOFMONTH(this, value); }
        }
        /// <summary>
        /// Backing field tied to VARIABLE_INVOICE_DAY_OF_MONTH through its StorageAttribute string.
        /// </summary>
        private short? _vARIABLEINVOICEDAYOFMONTH;

		/// <summary>
		/// Field USER_FIELD_TYPE_8
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE8")]
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_8", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? USER_FIELD_TYPE_8
        {
            // USER_FIELD_TYPE_1 through USER_FIELD_TYPE_8 are eight parallel nullable SMALLINT
            // columns distinguished only by their numeric suffix. The same suffix numbering is
            // used by the title, size, list, decimal, data type and required-flag fields further
            // down.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE8(this); }
            // As with the other slots, the value passes unchanged to the slot's own enhanced
            // setter.
            set { OpenAccessEnhancedSet_uSERFIELDTYPE8(this, value); }
        }
        private short? _uSERFIELDTYPE8;

		/// <summary>
		/// Field USER_FIELD_TYPE_7
		/// </summary>
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_7", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE7")]
        public virtual short? USER_FIELD_TYPE_7
        {
            // Slot 7 of the eight USER_FIELD_TYPE columns; its accessors differ from slot 8 only
            // in the suffix of the helper name.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE7(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTYPE7(this, value); }
        }
        private short? _uSERFIELDTYPE7;

		/// <summary>
		/// Field USER_FIELD_TYPE_6
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE6")]
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_6", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? USER_FIELD_TYPE_6
        {
            // Slot 6; the helper name ends in 6, so copying a block to make a new slot means
            // changing the suffix in the helpers, the StorageAttribute and the field together.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE6(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTYPE6(this, value); }
        }
        private short? _uSERFIELDTYPE6;

		/// <summary>
		/// Field USER_FIELD_TYPE_5
		/// </summary>
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_5", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE5")]
        public virtual short? USER_FIELD_TYPE_5
        {
            // Slot 5 of the user field type columns.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE5(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTYPE5(this, value); }
        }
        private short? _uSERFIELDTYPE5;

		/// <summary>
		/// Field USER_FIELD_TYPE_4
		/// </summary>
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE4")]
        public virtual short? USER_FIELD_TYPE_4
        {
            // Slot 4 of the user field type columns.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE4(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTYPE4(this, value); }
        }
        private short? _uSERFIELDTYPE4;

		/// <summary>
		/// Field USER_FIELD_TYPE_3
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE3")]
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? USER_FIELD_TYPE_3
        {
            // Slot 3 of the user field type columns.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE3(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTYPE3(this, value); }
        }
        private short? _uSERFIELDTYPE3;

		/// <summary>
		/// Field USER_FIELD_TYPE_2
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE2")]
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? USER_FIELD_TYPE_2
        {
            // Slot 2 of the user field type columns.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE2(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTYPE2(this, value); }
        }
        private short? _uSERFIELDTYPE2;

		/// <summary>
		/// Field USER_FIELD_TYPE_1
		/// </summary>
		[Telerik.OpenAccess.Column("USER_FIELD_TYPE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTYPE1")]
        public virtual short? USER_FIELD_TYPE_1
        {
            // Slot 1, the lowest suffix; the numbering runs 1 to 8 with no slot 0.
            get { return OpenAccessEnhancedGet_uSERFIELDTYPE1(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTYPE1(this, value); }
        }
        private short? _uSERFIELDTYPE1;

		/// <summary>
		/// Field USER_FIELD_TITLE_8
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE8")]
		[Telerik.OpenAccess.Column("USER_FIELD_TITLE_8", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string USER_FIELD_TITLE_8
        {
            // USER_FIELD_TITLE_8 is a nullable VARCHAR of length 50, paired by suffix with
            // USER_FIELD_TYPE_8.
            get { return OpenAccessEnhancedGet_uSERFIELDTITLE8(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTITLE8(this, value); }
        }
        private string _uSERFIELDTITLE8;

		/// <summary>
		/// Field USER_FIELD_TITLE_7
		/// </summary>
		[Telerik.OpenAccess.Column("USER_FIELD_TITLE_7", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
		[Telerik.OpenAccess.StorageAttribute("_uSERFIELDTITLE7")]
        public virtual string USER_FIELD_TITLE_7
        {
            // Title for slot 7, with the same 50-character limit as slot 8.
            get { return OpenAccessEnhancedGet_uSERFIELDTITLE7(this); }
            set { OpenAccessEnhancedSet_uSERFIELDTITLE7(this, value); }
        }
        private string _uSERFIELDTITLE7;

        /// <summary>
        /// Backing fields for titles 6 down to 1. They complete the 1 to 8 set that begins with
        /// _uSERFIELDTITLE8 and _uSERFIELDTITLE7 above.
        /// </summary>
        private string _uSERFIELDTITLE6;
        private string _uSERFIELDTITLE5;
        private string _uSERFIELDTITLE4;
        private string _uSERFIELDTITLE3;
        private string _uSERFIELDTITLE2;
        private string _uSERFIELDTITLE1;
        /// <summary>
        /// Eight nullable short size values, one per user field slot and numbered by the same
        /// suffix.
        /// </summary>
        private short? _uSERFIELDSIZE8;
        private short? _uSERFIELDSIZE7;
        private short? _uSERFIELDSIZE6;
        private short? _uSERFIELDSIZE5;
        private short? _uSERFIELDSIZE4;
        private short? _uSERFIELDSIZE3;
        private short? _uSERFIELDSIZE2;
        private short? _uSERFIELDSIZE1;
        /// <summary>
        /// Four further eight-slot groups follow: required-reserve, required-checkin, REQRESERVEBQ
        /// and REQCHECKINBQ. Each is a set of nullable shorts indexed 1 to 8, matching the user
        /// field slots by suffix.
        /// </summary>
        private short? _uSERFIELDREQUIREDRESERVE8;
        private short? _uSERFIELDREQUIREDRESERVE7;
        private short? _uSERFIELDREQUIREDRESERVE6;
        private short? _uSERFIELDREQUIREDRESERVE5;
        private short? _uSERFIELDREQUIREDRESERVE4;
        private short? _uSERFIELDREQUIREDRESERVE3;
        private short? _uSERFIELDREQUIREDRESERVE2;
        private short? _uSERFIELDREQUIREDRESERVE1;
        private short? _uSERFIELDREQUIREDCHECKIN8;
        private short? _uSERFIELDREQUIREDCHECKIN7;
        private short? _uSERFIELDREQUIREDCHECKIN6;
        private short? _uSERFIELDREQUIREDCHECKIN5;
        private short? _uSERFIELDREQUIREDCHECKIN4;
        private short? _uSERFIELDREQUIREDCHECKIN3;
        private short? _uSERFIELDREQUIREDCHECKIN2;
        private short? _uSERFIELDREQUIREDCHECKIN1;
        private short? _uSERFIELDREQRESERVEBQ8;
        private short? _uSERFIELDREQRESERVEBQ7;
        private short? _uSERFIELDREQRESERVEBQ6;
        private short? _uSERFIELDREQRESERVEBQ5;
        private short? _uSERFIELDREQRESERVEBQ4;
        private short? _uSERFIELDREQRESERVEBQ3;
        private short? _uSERFIELDREQRESERVEBQ2;
        private short? _uSERFIELDREQRESERVEBQ1;
        private short? _uSERFIELDREQCHECKINBQ8;
        private short? _uSERFIELDREQCHECKINBQ7;
        private short? _uSERFIELDREQCHECKINBQ6;
        private short? _uSERFIELDREQCHECKINBQ5;
        private short? _uSERFIELDREQCHECKINBQ4;
        private short? _uSERFIELDREQCHECKINBQ3;
        private short? _uSERFIELDREQCHECKINBQ2;
        private short? _uSERFIELDREQCHECKINBQ1;
        /// <summary>
        /// List values per slot are strings, unlike the short-valued groups around them.
        /// </summary>
        private string _uSERFIELDLIST8;
        private string _uSERFIELDLIST7;
        private string _uSERFIELDLIST6;
        private string _uSERFIELDLIST5;
        private string _uSERFIELDLIST4;
        private string _uSERFIELDLIST3;
        private string _uSERFIELDLIST2;
        private string _uSERFIELDLIST1;
        /// <summary>
        /// Per-slot decimal settings are stored as nullable shorts, not as decimal.
        /// </summary>
        private short? _uSERFIELDDECIMAL8;
        private short? _uSERFIELDDECIMAL7;
        private short? _uSERFIELDDECIMAL6;
        private short? _uSERFIELDDECIMAL5;
        private short? _uSERFIELDDECIMAL4;
        private short? _uSERFIELDDECIMAL3;
        private short? _uSERFIELDDECIMAL2;
        private short? _uSERFIELDDECIMAL1;
        /// <summary>
        /// Data type per user field slot, indexed 1 to 8 like the groups above.
        /// </summary>
        private short? _uSERFIELDDATATYPE8;
        private short? _uSERFIELDDATATYPE7;
        private short? _uSERFIELDDATATYPE6;
        private short? _uSERFIELDDATATYPE5;
        private short? _uSERFIELDDATATYPE4;
        private short? _uSERFIELDDATATYPE3;
        private short? _uSERFIELDDATATYPE2;
        private short? _uSERFIELDDATATYPE1;
        /// <summary>
        /// Nullable int, so it can be empty, unlike the non-nullable int record numbers further
        /// down.
        /// </summary>
        private int? _uPDATEBY;
        private string _tRAININGDATABASE;
        /// <summary>
        /// Thank-you subjects and bodies come in four language slots, numbered 1 to 4 to match
        /// _hOTELLANGUAGE1 to _hOTELLANGUAGE4 and _cUSTOMERLANGUAGE1 to _cUSTOMERLANGUAGE4.
        /// </summary>
        private string _tHANKYOUSUBJECTLANGUAGE4;
        private string _tHANKYOUSUBJECTLANGUAGE3;
        private string _tHANKYOUSUBJECTLANGUAGE2;
        private string _tHANKYOUSUBJECTLANGUAGE1;
        /// <summary>
        /// These two are non-nullable shorts, so they default to 0 on a new object rather than
        /// null.
        /// </summary>
        private short _tHANKYOUEMAILWEBONLY;
        private short _tHANKYOUEMAILDAYS;
        private string _tHANKYOUBODYLANGUAGE4;
        private string _tHANKYOUBODYLANGUAGE3;
        private string _tHANKYOUBODYLANGUAGE2;
        private string _tHANKYOUBODYLANGUAGE1;
        /// <summary>
        /// Five tax slots, 1 to 5. The type, period type, original rank, method and both GL account
        /// code groups all use this single-digit suffix.
        /// </summary>
        private short? _tAXTYPE5;
        private short? _tAXTYPE4;
        private short? _tAXTYPE3;
        private short? _tAXTYPE2;
        private short? _tAXTYPE1;
        /// <summary>
        /// Tax rates use a two-digit suffix: the first digit is the tax slot (1 to 5) and the
        /// second runs 1 to 3, giving 15 fields. For example, _tAXRATE23 is slot 2, third entry.
        /// </summary>
        private decimal? _tAXRATE53;
        private decimal? _tAXRATE52;
        private decimal? _tAXRATE51;
        private decimal? _tAXRATE43;
        private decimal? _tAXRATE42;
        private decimal? _tAXRATE41;
        private decimal? _tAXRATE33;
        private decimal? _tAXRATE32;
        private decimal? _tAXRATE31;
        private decimal? _tAXRATE23;
        private decimal? _tAXRATE22;
        private decimal? _tAXRATE21;
        private decimal? _tAXRATE13;
        private decimal? _tAXRATE12;
        private decimal? _tAXRATE11;
        /// <summary>
        /// Period type per tax slot, indexed 1 to 5.
        /// </summary>
        private short? _tAXPERIODTYPE5;
        private short? _tAXPERIODTYPE4;
        private short? _tAXPERIODTYPE3;
        private short? _tAXPERIODTYPE2;
        private short? _tAXPERIODTYPE1;
        /// <summary>
        /// Period starts follow the same 5 by 3 suffix grid as the tax rates and are stored as
        /// nullable decimal, not as dates.
        /// </summary>
        private decimal? _tAXPERIODSTART53;
        private decimal? _tAXPERIODSTART52;
        private decimal? _tAXPERIODSTART51;
        private decimal? _tAXPERIODSTART43;
        private decimal? _tAXPERIODSTART42;
        private decimal? _tAXPERIODSTART41;
        private decimal? _tAXPERIODSTART33;
        private decimal? _tAXPERIODSTART32;
        private decimal? _tAXPERIODSTART31;
        private decimal? _tAXPERIODSTART23;
        private decimal? _tAXPERIODSTART22;
        private decimal? _tAXPERIODSTART21;
        private decimal? _tAXPERIODSTART13;
        private decimal? _tAXPERIODSTART12;
        private decimal? _tAXPERIODSTART11;
        /// <summary>
        /// Period ends use the same grid, so _tAXPERIODEND23 lines up with _tAXPERIODSTART23 and
        /// _tAXRATE23.
        /// </summary>
        private decimal? _tAXPERIODEND53;
        private decimal? _tAXPERIODEND52;
        private decimal? _tAXPERIODEND51;
        private decimal? _tAXPERIODEND43;
        private decimal? _tAXPERIODEND42;
        private decimal? _tAXPERIODEND41;
        private decimal? _tAXPERIODEND33;
        private decimal? _tAXPERIODEND32;
        private decimal? _tAXPERIODEND31;
        private decimal? _tAXPERIODEND23;
        private decimal? _tAXPERIODEND22;
        private decimal? _tAXPERIODEND21;
        private decimal? _tAXPERIODEND13;
        private decimal? _tAXPERIODEND12;
        private decimal? _tAXPERIODEND11;
        /// <summary>
        /// Original rank for each of the five tax slots.
        /// </summary>
        private short? _tAXORIGINALRANK5;
        private short? _tAXORIGINALRANK4;
        private short? _tAXORIGINALRANK3;
        private short? _tAXORIGINALRANK2;
        private short? _tAXORIGINALRANK1;
        /// <summary>
        /// Method per tax slot, indexed 1 to 5.
        /// </summary>
        private short? _tAXMETHOD5;
        private short? _tAXMETHOD4;
        private short? _tAXMETHOD3;
        private short? _tAXMETHOD2;
        private short? _tAXMETHOD1;
        /// <summary>
        /// GL account codes are nullable ints per tax slot; the expense codes below use the same
        /// indexing.
        /// </summary>
        private int? _tAXGLACCOUNTCODE5;
        private int? _tAXGLACCOUNTCODE4;
        private int? _tAXGLACCOUNTCODE3;
        private int? _tAXGLACCOUNTCODE2;
        private int? _tAXGLACCOUNTCODE1;
        private int? _tAXEXPENSEGLACCOUNTCODE5;
        private int? _tAXEXPENSEGLACCOUNTCODE4;
        private int? _tAXEXPENSEGLACCOUNTCODE3;
        private int? _tAXEXPENSEGLACCOUNTCODE2;
        private int? _tAXEXPENSEGLACCOUNTCODE1;
        /// <summary>
        /// Nullable short flag; null is distinct from 0 for all fields of this kind.
        /// </summary>
        private short? _tAKEINDIVIDUALRESERVATION;
        /// <summary>
        /// Four subfolio labels, lettered A to D rather than numbered.
        /// </summary>
        private string _sUBFOLIOLABELD;
        private string _sUBFOLIOLABELC;
        private string _sUBFOLIOLABELB;
        private string _sUBFOLIOLABELA;
        private string _sTARTFISCALYEAR;
        /// <summary>
        /// Start closed dates 1 to 8 pair by suffix with _eNDCLOSEDDATE1 to _eNDCLOSEDDATE8 further
        /// down, giving eight start/end ranges.
        /// </summary>
        private DateTime? _sTARTCLOSEDDATE8;
        private DateTime? _sTARTCLOSEDDATE7;
        private DateTime? _sTARTCLOSEDDATE6;
        private DateTime? _sTARTCLOSEDDATE5;
        private DateTime? _sTARTCLOSEDDATE4;
        private DateTime? _sTARTCLOSEDDATE3;
        private DateTime? _sTARTCLOSEDDATE2;
        private DateTime? _sTARTCLOSEDDATE1;
        private short? _sPLITPACKAGES;
        /// <summary>
        /// Non-nullable int, so a new object starts with 0 here.
        /// </summary>
        private int _sERIALNUMBER;
        private short? _rESERVATIONAGE;
        private short? _rEQUIRELAUNCHPROGRAM;
        private short _rEPLACEADULTSWITHROOMS;
        /// <summary>
        /// Reminder subjects, bodies, web-only flag and days mirror the thank-you group exactly,
        /// including the four language slots and the non-nullable shorts.
        /// </summary>
        private string _rEMINDERSUBJECTLANGUAGE4;
        private string _rEMINDERSUBJECTLANGUAGE3;
        private string _rEMINDERSUBJECTLANGUAGE2;
        private string _rEMINDERSUBJECTLANGUAGE1;
        private short _rEMINDEREMAILWEBONLY;
        private short _rEMINDEREMAILDAYS;
        private string _rEMINDERBODYLANGUAGE4;
        private string _rEMINDERBODYLANGUAGE3;
        private string _rEMINDERBODYLANGUAGE2;
        private string _rEMINDERBODYLANGUAGE1;
        /// <summary>
        /// Stored as a plain string.
        /// </summary>
        private string _rEGISTRATIONKEY;
        /// <summary>
        /// Both record-number fields are non-nullable ints, defaulting to 0, as is
        /// _cANCELLATIONPOLICYRECORDNO.
        /// </summary>
        private int _rEFERENCERRRECORDNO;
        private int _rECEIPTPRINTERRECORDNO;
        private short? _pRINTPACKAGEDETAIL;
        private short? _pETSALLOWED;
        private string _oVERRIDERLPASSWORD;
        private short? _oPENFOLIOBEFORECHECKIN;
        private short? _oFFERBESTRATE;
        /// <summary>
        /// Time-of-day settings such as this one are held in nullable DateTime fields, as are the
        /// check-in and check-out times.
        /// </summary>
        private DateTime? _nIGHTAUDITTIME;
        private short? _nIGHTAUDITPAYCKECKOUT;
        private short? _nIGHTAUDITLASTSTATUS;
        private short? _nIGHTAUDITCHECKIN;
        private short? _nIGHTAUDITAUTOMATICALLY;
        private string _mINGUSWEBSITE;
        private string _mINGUSSUPPORTEMAIL;
        private short? _mICROSTHREELINES;
        /// <summary>
        /// Member, group and corporate rate priorities are all non-nullable shorts, so each
        /// defaults to 0 on a new object.
        /// </summary>
        private short _mEMBERRATEPRIORITY;
        private short? _mDPRESENT;
        private short? _lOCKOUTMODE;
        /// <summary>
        /// Last release date and time are kept as two separate nullable DateTime fields.
        /// </summary>
        private DateTime? _lASTRELEASETIME;
        private DateTime? _lASTRELEASEDATE;
        private int? _kEYCARDTIMERULE;
        private DateTime? _kEYCARDDEFAULTTIME;
        private short? _jUMPTOPOSTALCODE;
        private int? _iNVOICELLREF;
        private int _iNDEXNUMBER;
        /// <summary>
        /// The four _belsaTra font settings mix types: typeface string, style int?, size short? and
        /// colour int?.
        /// </summary>
        private string _belsaTraFONTTYPEFACE;
        private int? _belsaTraFONTSTYLE;
        private short? _belsaTraFONTSIZE;
        private int? _belsaTraFONTCOLOUR;
        /// <summary>
        /// Hotel websites come in four slots, numbered 1 to 4 like the language slots.
        /// </summary>
        private string _hOTELWEBSITE4;
        private string _hOTELWEBSITE3;
        private string _hOTELWEBSITE2;
        private string _hOTELWEBSITE1;
        private string _hOTELTELEPHONE2;
        private string _hOTELTELEPHONE1;
        /// <summary>
        /// Hotel tax names use the same 5 by 3 two-digit suffix grid as the tax rates, so
        /// _hOTELTAXNAME23 pairs with _tAXRATE23.
        /// </summary>
        private string _hOTELTAXNAME53;
        private string _hOTELTAXNAME52;
        private string _hOTELTAXNAME51;
        private string _hOTELTAXNAME43;
        private string _hOTELTAXNAME42;
        private string _hOTELTAXNAME41;
        private string _hOTELTAXNAME33;
        private string _hOTELTAXNAME32;
        private string _hOTELTAXNAME31;
        private string _hOTELTAXNAME23;
        private string _hOTELTAXNAME22;
        private string _hOTELTAXNAME21;
        private string _hOTELTAXNAME13;
        private string _hOTELTAXNAME12;
        private string _hOTELTAXNAME11;
        private string _hOTELSUPPORTEMAIL;
        private string _hOTELPROVINCE;
        private string _hOTELPOSTALCODE;
        private string _hOTELNAME;
        /// <summary>
        /// Four hotel language slots; the per-language subject and body fields are numbered to
        /// match them.
        /// </summary>
        private string _hOTELLANGUAGE4;
        private string _hOTELLANGUAGE3;
        private string _hOTELLANGUAGE2;
        private string _hOTELLANGUAGE1;
        private string _hOTELIMAGE;
        private string _hOTELFAX2;
        private string _hOTELFAX1;
        private string _hOTELEMAIL;
        private string _hOTELCOUNTRY;
        private string _hOTELCITY;
        private string _hOTELADDRESS2;
        private string _hOTELADDRESS1;
        /// <summary>
        /// Non-nullable short, like the other rate priorities.
        /// </summary>
        private short _gROUPRATEPRIORITY;
        private int? _gLTRAVELAGENTCURRENCYCODE;
        private int? _gLCURRENCYCODE;
        private short _gETCREDITCARDFORDESKFOLIO;
        /// <summary>
        /// End closed dates 1 to 8, matched by suffix to the start closed dates above.
        /// </summary>
        private DateTime? _eNDCLOSEDDATE8;
        private DateTime? _eNDCLOSEDDATE7;
        private DateTime? _eNDCLOSEDDATE6;
        private DateTime? _eNDCLOSEDDATE5;
        private DateTime? _eNDCLOSEDDATE4;
        private DateTime? _eNDCLOSEDDATE3;
        private DateTime? _eNDCLOSEDDATE2;
        private DateTime? _eNDCLOSEDDATE1;
        private short _eNABLEINVENTORYINCLUDETAX;
        /// <summary>
        /// Mail server settings: the SSL mode is a non-nullable short and the port is a nullable
        /// int.
        /// </summary>
        private string _eMAILUSERNAME;
        private short _eMAILSSLMODE;
        private string _eMAILSERVER;
        private int? _eMAILPORT;
        private string _eMAILPASSWORD;
        private short? _eMAILINVOICEAUTOMATICALLY;
        private string _dOCUMENTPATH;
        private short? _dISPLAYFOLIOONCHECKIN;
        private short _dISPLAYCANCELRAISONS;
        private string _dEFAULTROOMTYPE;
        private string _dEFAULTRATECODE;
        private short? _dEFAULTNUMBERADULTS;
        private short? _dEFAULTNETDAYS;
        /// <summary>
        /// Financial defaults such as minimum finance, credit limit and annual percentage are
        /// nullable decimals; the day-based defaults are nullable shorts.
        /// </summary>
        private decimal? _dEFAULTMINIMUMFINANCE;
        private string _dEFAULTHOLDCODE;
        private short? _dEFAULTGRACEDAYS;
        private short? _dEFAULTDAYOFMONTH;
        private decimal? _dEFAULTCREDITLIMIT;
        private short? _dEFAULTCHECKINDATEOFFSET;
        private decimal? _dEFAULTANNUALPERCENTAGE;
        /// <summary>
        /// Non-nullable int day count, defaulting to 0.
        /// </summary>
        private int _dAYSBEFOREDELETECREDITCARD;
        /// <summary>
        /// Customer tax names use a two-digit suffix whose second digit runs 1 to 4, giving 20
        /// fields. The hotel tax names stop at 3 per slot.
        /// </summary>
        private string _cUSTOMERTAXNAME54;
        private string _cUSTOMERTAXNAME53;
        private string _cUSTOMERTAXNAME52;
        private string _cUSTOMERTAXNAME51;
        private string _cUSTOMERTAXNAME44;
        private string _cUSTOMERTAXNAME43;
        private string _cUSTOMERTAXNAME42;
        private string _cUSTOMERTAXNAME41;
        private string _cUSTOMERTAXNAME34;
        private string _cUSTOMERTAXNAME33;
        private string _cUSTOMERTAXNAME32;
        private string _cUSTOMERTAXNAME31;
        private string _cUSTOMERTAXNAME24;
        private string _cUSTOMERTAXNAME23;
        private string _cUSTOMERTAXNAME22;
        private string _cUSTOMERTAXNAME21;
        private string _cUSTOMERTAXNAME14;
        private string _cUSTOMERTAXNAME13;
        private string _cUSTOMERTAXNAME12;
        private string _cUSTOMERTAXNAME11;
        /// <summary>
        /// Four customer language slots, indexed like the hotel language slots.
        /// </summary>
        private string _cUSTOMERLANGUAGE4;
        private string _cUSTOMERLANGUAGE3;
        private string _cUSTOMERLANGUAGE2;
        private string _cUSTOMERLANGUAGE1;
        private short? _cURRENTSHIFT;
        /// <summary>
        /// Currency rates 1 to 4 pair by suffix with the currency strings _cURRENCY1 to _cURRENCY4
        /// just below.
        /// </summary>
        private decimal? _cURRENCYRATE4;
        private decimal? _cURRENCYRATE3;
        private decimal? _cURRENCYRATE2;
        private decimal? _cURRENCYRATE1;
        private string _cURRENCY4;
        private string _cURRENCY3;
        private string _cURRENCY2;
        private string _cURRENCY1;
        private short _cORPORATERATEPRIORITY;
        private string _cONTACTLASTNAME;
        private string _cONTACTFIRSTNAME;
        private short? _cONFLETTERMULTIPLEUSERS;
        private short? _cHILDRENALLOWED;
        private short? _cHECKZEROBALANCE;
        /// <summary>
        /// Check-out and check-in times are nullable DateTime values.
        /// </summary>
        private DateTime? _cHECKOUTTIME;
        private DateTime? _cHECKINTIME;
        private short _cAPITALIZEWORD;
        private int _cANCELLATIONPOLICYRECORDNO;
        private short? _bALANCEFORWARDMODE;
        private string _bACKUPDIRECTORY;
        private short? _aUTOMATICRELEASEGROUPBLOCK;
        private short? _aUTOLEARNPOSTALCODES;
        /// <summary>
        /// Nullable DateTime; null means no audit date is stored.
        /// </summary>
        private DateTime? _aUDITDATE;
        private short? _aSKTENTATIVEDEFINITIVE;
        private short? _aLLOWVOIDING;
        private short? _aLLOWTENTATIVEGROUPS;
        /// <summary>
        /// Non-nullable short, unlike most of the nullable allow flags around it.
        /// </summary>
        private short _aLLOWDOUBLEBOOKING;
        private DateTime? _aLLOTMENTRELEASETIME;
        private short? _aCCEPTMOREROOMTHANBLOCKED;
		#endregion // Persistent Fields

            #region Enhanced Members

		/// <summary>
		/// Zero, matching a class that derives from no persistent base type, so no inherited
		/// persistent fields come before this class's own. EditorBrowsable Never hides it from
		/// IntelliSense.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

		/// <summary>
		/// Starts null on each new instance. NonSerialized keeps it out of binary serialization, so
		/// a deserialized copy also starts with null here.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null;

		/// <summary>
		/// Per-instance flags that start at 0 and, like the state manager, are not serialized.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;

		/// <summary>
		/// Has no initializer on this line, so it holds the default 0 unless a static constructor
		/// of this partial class assigns it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

	}
	#endregion
}
