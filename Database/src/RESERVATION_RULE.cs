/*
 * Maps one row of the RESERVATION_RULES table onto an object whose 44 column values sit in private
 * fields, each reached through a public virtual property that forwards to a static get/set pair.
 * Those static accessors decide on each call whether to use the field directly or go through the
 * Telerik OpenAccess state manager held in OpenAccessEnhancedStateManager, based on
 * OpenAccessEnhancedFlags and the field's slot number. The static constructor registers every
 * field, in slot order, with PersistentClassesRegistry, together with an integer identity type and
 * a factory delegate. A manager then attaches through the NewInstance and ReplaceStateManager
 * methods, and moves values in and out by slot through ReplaceField and ProvideField.
 */
using System;
using Telerik.OpenAccess.SPI.dataobjects;


namespace Database
{

/// <summary>
/// Binds the class to the RESERVATION_RULES table with the default cache strategy. Implementing
/// PersistenceCapable lets the state manager call back through the OpenAccessEnhanced members
/// below. An instance made with the default constructor has no manager and zero flags, so each of
/// its properties reads and writes its private field directly until a manager is attached.
/// </summary>
[global::Telerik.OpenAccess.TableAttribute(@"RESERVATION_RULES")]
[global::Telerik.OpenAccess.CacheStrategyAttribute (global::Telerik.OpenAccess.Metadata.CacheStrategy.Default)]

public class RESERVATION_RULE :  Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{

	/// <summary>
	/// The OpenAccess state manager that owns this object, or null for an object that was never
	/// attached. The static accessors, the Is* queries and the ReplaceField/ProvideField switches
	/// all check or dereference it. Because it is NonSerialized, a serialized and restored copy
	/// comes back with null here. Code in this class changes it only through
	/// OpenAccessEnhancedReplaceStateManager.
	/// </summary>
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	/// <summary>
	/// Flags value taken from the manager in OpenAccessEnhancedReplaceFlags; it stays 0 until then.
	/// Getters consult the manager only when it is positive, but setters do so whenever it is
	/// non-zero. A value of -1, for example, makes reads go straight to the field while writes
	/// still go to the manager. It is NonSerialized, so it returns to 0 after deserialization.
	/// </summary>
	[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected short OpenAccessEnhancedFlags;
	/// <summary>
	/// Set to 44 in the static constructor, the same count as the registryFields entries and the
	/// cases in each switch.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedSlotCount;
	/// <summary>
	/// Offset added to every local slot number. No shown code assigns it, so as a static readonly
	/// int it keeps its default of 0, and slot numbers equal local indexes; for example,
	/// UPDATE_TIME uses 43 + 0 = 43. ReplaceField and ProvideField subtract it again before
	/// switching, which undoes the addition made by the accessors.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedInheritedFieldCount;

	/// <summary>
	/// Backing store for the nullable TIME column UPDATE_TIME, at slot 43 and registryFields[43],
	/// held as DateTime? and null on a new instance. Code outside ReplaceField, ProvideField and
	/// the static accessors should go through the property, because a direct write skips the
	/// manager entirely.
	/// </summary>
	private global::System.Nullable<global::System.DateTime> _uPDATETIME;

	///<summary>
	/// Class property corresponding to database column UPDATE_TIME
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_uPDATETIME")]
	[global::Telerik.OpenAccess.ColumnAttribute("UPDATE_TIME", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.TIME, IsNullable=true, Length=0, Scale=0, SqlType=@"TIME")]
	public virtual global::System.Nullable<global::System.DateTime> UPDATE_TIME
	{
		// The property bodies hold no logic of their own. Both accessors call the static pair, so
		// state tracking applies to every read and write made through the property, including
		// calls from a subclass that does not override it.
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_uPDATETIME(this);
		}
		// Assigning through this setter on a managed object gives the value to the manager rather
		// than storing it here; see OpenAccessEnhancedSet_uPDATETIME.
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_uPDATETIME(this, value);
		}

	}

	/// <summary>
	/// Holds the nullable DATE column UPDATE_DATE at slot 42, as DateTime?, null on a fresh
	/// instance. Its registry entry sits directly below UPDATE_TIME's, so inserting an entry
	/// between them would shift the slot numbers both accessor pairs use.
	/// </summary>
	private global::System.Nullable<global::System.DateTime> _uPDATEDATE;

	///<summary>
	/// Class property corresponding to database column UPDATE_DATE
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_uPDATEDATE")]
	[global::Telerik.OpenAccess.ColumnAttribute("UPDATE_DATE", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.DATE, IsNullable=true, Length=0, Scale=0, SqlType=@"DATE")]
	public virtual global::System.Nullable<global::System.DateTime> UPDATE_DATE
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_uPDATEDATE(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_uPDATEDATE(this, value);
		}

	}

	/// <summary>
	/// Nullable INTEGER column UPDATE_BY at slot 41, held as int?. Nothing in this class fills it
	/// automatically, so it changes only when a caller sets the property or the manager replaces
	/// the slot.
	/// </summary>
	private global::System.Nullable<int> _uPDATEBY;

	///<summary>
	/// Class property corresponding to database column UPDATE_BY
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_uPDATEBY")]
	[global::Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType=@"INTEGER")]
	public virtual global::System.Nullable<int> UPDATE_BY
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_uPDATEBY(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_uPDATEBY(this, value);
		}

	}

	/// <summary>
	/// SMALLINT column TRAVEL_AGENT_REQUIRED at slot 40. It is nullable both in the column
	/// attribute and as short?, so null, 0 and any other short value are all distinct states; the
	/// class gives none of them a meaning.
	/// </summary>
	private global::System.Nullable<short> _tRAVELAGENTREQUIRED;

	///<summary>
	/// Class property corresponding to database column TRAVEL_AGENT_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_tRAVELAGENTREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("TRAVEL_AGENT_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> TRAVEL_AGENT_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_tRAVELAGENTREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_tRAVELAGENTREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable SMALLINT at slot 39, unlike TELEPHONE_1_REQUIRED, which is short?. A fresh
	/// object holds 0 here, and that 0 is what ProvideField hands to the manager if the caller
	/// never sets the property.
	/// </summary>
	private short _tELEPHONE2REQUIRED;

	///<summary>
	/// Class property corresponding to database column TELEPHONE_2_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_tELEPHONE2REQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("TELEPHONE_2_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short TELEPHONE_2_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_tELEPHONE2REQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_tELEPHONE2REQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 38. Its accessors use the Nullable variants of the manager calls,
	/// while TELEPHONE_2_REQUIRED uses the plain ones. Changing either field's type therefore means
	/// changing its accessors, its ReplaceField case and its ProvideField case together.
	/// </summary>
	private global::System.Nullable<short> _tELEPHONE1REQUIRED;

	///<summary>
	/// Class property corresponding to database column TELEPHONE_1_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_tELEPHONE1REQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("TELEPHONE_1_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> TELEPHONE_1_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_tELEPHONE1REQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_tELEPHONE1REQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable DATE column START_DATE at slot 37. Since DateTime cannot be null, a new object
	/// holds default(DateTime) here until it is set. It relates to END_DATE at slot 16 only by
	/// name; nothing in this class compares the two.
	/// </summary>
	private global::System.DateTime _sTARTDATE;

	///<summary>
	/// Class property corresponding to database column START_DATE
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_sTARTDATE")]
	[global::Telerik.OpenAccess.ColumnAttribute("START_DATE", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.DATE, Length=0, Scale=0, SqlType=@"DATE")]
	public virtual global::System.DateTime START_DATE
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_sTARTDATE(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_sTARTDATE(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 36, mapped to the SMALLINT column SEXE_REQUIRED and starting at 0
	/// on a new object.
	/// </summary>
	private short _sEXEREQUIRED;

	///<summary>
	/// Class property corresponding to database column SEXE_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_sEXEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("SEXE_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short SEXE_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_sEXEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_sEXEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Primary key column SEQ_NO at slot 35, the integer carried by the IntIdentity object id.
	/// Unlike the other fields, its getter never consults the manager and its setter ignores the
	/// flags. CopyKeyFieldsFromObjectId writes it directly when an instance is created for an
	/// existing id.
	/// </summary>
	private int _sEQNO;

	///<summary>
	/// Class property corresponding to database column SEQ_NO
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_sEQNO")]
	[global::Telerik.OpenAccess.ColumnAttribute("SEQ_NO", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsPrimaryKey=true, Length=0, Scale=0, SqlType=@"INTEGER")]
	public virtual int SEQ_NO
	{
		// Returns the key with no load check, so the key is readable even on a managed object
		// whose other slots have not been loaded.
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_sEQNO(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_sEQNO(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 34. Once the object is managed, writes to it pass through
	/// SetField&lt;short&gt; with the old and new values.
	/// </summary>
	private short _sALUTATIONREQUIRED;

	///<summary>
	/// Class property corresponding to database column SALUTATION_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_sALUTATIONREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("SALUTATION_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short SALUTATION_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_sALUTATIONREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_sALUTATIONREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 33 for ROOM_REQUIRED. Null is a state separate from 0 and reaches the
	/// manager through the Nullable calls, so a null never collapses to 0 on the way.
	/// </summary>
	private global::System.Nullable<short> _rOOMREQUIRED;

	///<summary>
	/// Class property corresponding to database column ROOM_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_rOOMREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("ROOM_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> ROOM_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_rOOMREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_rOOMREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 32 for PROVINCE_REQUIRED. It defaults to 0, and the column
	/// attribute carries no IsNullable, matching the CLR type.
	/// </summary>
	private short _pROVINCEREQUIRED;

	///<summary>
	/// Class property corresponding to database column PROVINCE_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_pROVINCEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("PROVINCE_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short PROVINCE_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_pROVINCEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_pROVINCEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 31 for POSTAL_CODE_REQUIRED, 0 on a new object.
	/// </summary>
	private short _pOSTALCODEREQUIRED;

	///<summary>
	/// Class property corresponding to database column POSTAL_CODE_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_pOSTALCODEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("POSTAL_CODE_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short POSTAL_CODE_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_pOSTALCODEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_pOSTALCODEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 30 for PACKAGE_REQUIRED, 0 on a new object. It is handled with
	/// the plain GetField/SetField calls.
	/// </summary>
	private short _pACKAGEREQUIRED;

	///<summary>
	/// Class property corresponding to database column PACKAGE_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_pACKAGEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("PACKAGE_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short PACKAGE_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_pACKAGEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_pACKAGEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable SMALLINT at slot 29, so its range is that of short, -32768 to 32767. An int such as
	/// 40000 needs an explicit cast to be assigned, and that cast wraps to -25536 in an unchecked
	/// context.
	/// </summary>
	private global::System.Nullable<short> _oVERBOOKINGAMOUNT;

	///<summary>
	/// Class property corresponding to database column OVERBOOKING_AMOUNT
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_oVERBOOKINGAMOUNT")]
	[global::Telerik.OpenAccess.ColumnAttribute("OVERBOOKING_AMOUNT", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> OVERBOOKING_AMOUNT
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_oVERBOOKINGAMOUNT(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_oVERBOOKINGAMOUNT(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 28 for MINIMUM_STAY_NIGHTS. Null and 0 stay distinct, and no shown
	/// code checks for negative values.
	/// </summary>
	private global::System.Nullable<short> _mINIMUMSTAYNIGHTS;

	///<summary>
	/// Class property corresponding to database column MINIMUM_STAY_NIGHTS
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_mINIMUMSTAYNIGHTS")]
	[global::Telerik.OpenAccess.ColumnAttribute("MINIMUM_STAY_NIGHTS", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> MINIMUM_STAY_NIGHTS
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_mINIMUMSTAYNIGHTS(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_mINIMUMSTAYNIGHTS(this, value);
		}

	}

	/// <summary>
	/// Nullable DECIMAL with Length 18 and Scale 7 at slot 27, held as decimal?. That leaves 11
	/// digits before the point, so the largest value the column shape allows is
	/// 99999999999.9999999. No shown code limits it to a 0 to 100 range.
	/// </summary>
	private global::System.Nullable<decimal> _mINIMUMDEPOSITPERCENTAGE;

	///<summary>
	/// Class property corresponding to database column MINIMUM_DEPOSIT_PERCENTAGE
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_mINIMUMDEPOSITPERCENTAGE")]
	[global::Telerik.OpenAccess.ColumnAttribute("MINIMUM_DEPOSIT_PERCENTAGE", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.BigDecimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
	public virtual global::System.Nullable<decimal> MINIMUM_DEPOSIT_PERCENTAGE
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_mINIMUMDEPOSITPERCENTAGE(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_mINIMUMDEPOSITPERCENTAGE(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 26 for MINIMUM_DEPOSIT_NIGHTS, null on a new object.
	/// </summary>
	private global::System.Nullable<short> _mINIMUMDEPOSITNIGHTS;

	///<summary>
	/// Class property corresponding to database column MINIMUM_DEPOSIT_NIGHTS
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_mINIMUMDEPOSITNIGHTS")]
	[global::Telerik.OpenAccess.ColumnAttribute("MINIMUM_DEPOSIT_NIGHTS", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> MINIMUM_DEPOSIT_NIGHTS
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_mINIMUMDEPOSITNIGHTS(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_mINIMUMDEPOSITNIGHTS(this, value);
		}

	}

	/// <summary>
	/// Nullable DECIMAL, Length 18 and Scale 7, at slot 25, held as decimal? like the percentage
	/// field at slot 27. A value such as 150.25 fits with room to spare, stored as 150.2500000 at
	/// that scale.
	/// </summary>
	private global::System.Nullable<decimal> _mINIMUMDEPOSITAMOUNT;

	///<summary>
	/// Class property corresponding to database column MINIMUM_DEPOSIT_AMOUNT
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_mINIMUMDEPOSITAMOUNT")]
	[global::Telerik.OpenAccess.ColumnAttribute("MINIMUM_DEPOSIT_AMOUNT", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.BigDecimal, IsNullable=true, Length=18, Scale=7, SqlType=@"DECIMAL")]
	public virtual global::System.Nullable<decimal> MINIMUM_DEPOSIT_AMOUNT
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_mINIMUMDEPOSITAMOUNT(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_mINIMUMDEPOSITAMOUNT(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 24 for LANGUAGE_REQUIRED, 0 on a new object.
	/// </summary>
	private short _lANGUAGEREQUIRED;

	///<summary>
	/// Class property corresponding to database column LANGUAGE_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_lANGUAGEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("LANGUAGE_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short LANGUAGE_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_lANGUAGEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_lANGUAGEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable VARCHAR of Length 30 at slot 23. No shown code trims or checks the length, so a
	/// 31-character string is accepted here and the 30 limit appears only in the mapping.
	/// </summary>
	private string _hOTELDESCRIPTION3;

	///<summary>
	/// Class property corresponding to database column HOTEL_DESCRIPTION_3
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_hOTELDESCRIPTION3")]
	[global::Telerik.OpenAccess.ColumnAttribute("HOTEL_DESCRIPTION_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.String, IsNullable=true, Length=30, Scale=0, SqlType=@"VARCHAR")]
	public virtual string HOTEL_DESCRIPTION_3
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_hOTELDESCRIPTION3(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_hOTELDESCRIPTION3(this, value);
		}

	}

	/// <summary>
	/// Nullable VARCHAR(30) at slot 22. Its string accessors use GetStringField and SetStringField
	/// rather than the generic field calls.
	/// </summary>
	private string _hOTELDESCRIPTION2;

	///<summary>
	/// Class property corresponding to database column HOTEL_DESCRIPTION_2
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_hOTELDESCRIPTION2")]
	[global::Telerik.OpenAccess.ColumnAttribute("HOTEL_DESCRIPTION_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.String, IsNullable=true, Length=30, Scale=0, SqlType=@"VARCHAR")]
	public virtual string HOTEL_DESCRIPTION_2
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_hOTELDESCRIPTION2(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_hOTELDESCRIPTION2(this, value);
		}

	}

	/// <summary>
	/// Nullable VARCHAR(30) at slot 21. The three description fields take slots 21, 22 and 23 in
	/// number order, even though they are declared here as 3, 2, 1.
	/// </summary>
	private string _hOTELDESCRIPTION1;

	///<summary>
	/// Class property corresponding to database column HOTEL_DESCRIPTION_1
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_hOTELDESCRIPTION1")]
	[global::Telerik.OpenAccess.ColumnAttribute("HOTEL_DESCRIPTION_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.String, IsNullable=true, Length=30, Scale=0, SqlType=@"VARCHAR")]
	public virtual string HOTEL_DESCRIPTION_1
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_hOTELDESCRIPTION1(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_hOTELDESCRIPTION1(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 20 for GUARANTEE_REQUIRED, null on a new object.
	/// </summary>
	private global::System.Nullable<short> _gUARANTEEREQUIRED;

	///<summary>
	/// Class property corresponding to database column GUARANTEE_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_gUARANTEEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("GUARANTEE_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> GUARANTEE_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_gUARANTEEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_gUARANTEEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable VARCHAR of Length 10 at slot 18. It sorts before GROUP_REQUIRED (slot 19) in the
	/// registry, so the two slot numbers do not follow the descending order in which the fields are
	/// declared around here.
	/// </summary>
	private string _gROUPINGCODE;

	///<summary>
	/// Class property corresponding to database column GROUPING_CODE
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_gROUPINGCODE")]
	[global::Telerik.OpenAccess.ColumnAttribute("GROUPING_CODE", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.String, IsNullable=true, Length=10, Scale=0, SqlType=@"VARCHAR")]
	public virtual string GROUPING_CODE
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_gROUPINGCODE(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_gROUPINGCODE(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 19 for GROUP_REQUIRED, 0 on a new object.
	/// </summary>
	private short _gROUPREQUIRED;

	///<summary>
	/// Class property corresponding to database column GROUP_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_gROUPREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("GROUP_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short GROUP_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_gROUPREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_gROUPREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 17 for FAX_REQUIRED, 0 on a new object.
	/// </summary>
	private short _fAXREQUIRED;

	///<summary>
	/// Class property corresponding to database column FAX_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_fAXREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("FAX_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short FAX_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_fAXREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_fAXREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable DATE column END_DATE at slot 16. It holds default(DateTime) until it is set,
	/// and the class does not check it against START_DATE.
	/// </summary>
	private global::System.DateTime _eNDDATE;

	///<summary>
	/// Class property corresponding to database column END_DATE
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_eNDDATE")]
	[global::Telerik.OpenAccess.ColumnAttribute("END_DATE", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.DATE, Length=0, Scale=0, SqlType=@"DATE")]
	public virtual global::System.DateTime END_DATE
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_eNDDATE(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_eNDDATE(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 15 for EMAIL_REQUIRED, 0 on a new object.
	/// </summary>
	private short _eMAILREQUIRED;

	///<summary>
	/// Class property corresponding to database column EMAIL_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_eMAILREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("EMAIL_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short EMAIL_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_eMAILREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_eMAILREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable SMALLINT at slot 14, held as short? and so limited to 16 bits. The class reads no
	/// individual bits from it and passes the whole value through unchanged.
	/// </summary>
	private global::System.Nullable<short> _eFFECTIVENIGHTSBITMAP;

	///<summary>
	/// Class property corresponding to database column EFFECTIVE_NIGHTS_BITMAP
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_eFFECTIVENIGHTSBITMAP")]
	[global::Telerik.OpenAccess.ColumnAttribute("EFFECTIVE_NIGHTS_BITMAP", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> EFFECTIVE_NIGHTS_BITMAP
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_eFFECTIVENIGHTSBITMAP(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_eFFECTIVENIGHTSBITMAP(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 13 for DISCOUNT_REQUIRED, 0 on a new object.
	/// </summary>
	private short _dISCOUNTREQUIRED;

	///<summary>
	/// Class property corresponding to database column DISCOUNT_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_dISCOUNTREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("DISCOUNT_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short DISCOUNT_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_dISCOUNTREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_dISCOUNTREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 12 for COUNTRY_REQUIRED, 0 on a new object.
	/// </summary>
	private short _cOUNTRYREQUIRED;

	///<summary>
	/// Class property corresponding to database column COUNTRY_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cOUNTRYREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("COUNTRY_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short COUNTRY_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cOUNTRYREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cOUNTRYREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 11 for CONFIRMATION_LETTER_REQUIRED, separate from the four int?
	/// CONFIRMATION_LETTER columns at slots 7 to 10.
	/// </summary>
	private global::System.Nullable<short> _cONFIRMATIONLETTERREQUIRED;

	///<summary>
	/// Class property corresponding to database column CONFIRMATION_LETTER_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cONFIRMATIONLETTERREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("CONFIRMATION_LETTER_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> CONFIRMATION_LETTER_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cONFIRMATIONLETTERREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cONFIRMATIONLETTERREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable INTEGER at slot 10, held as int?. It is the highest of the four CONFIRMATION_LETTER
	/// slots, which run 1 to 4 onto slots 7 to 10.
	/// </summary>
	private global::System.Nullable<int> _cONFIRMATIONLETTER4;

	///<summary>
	/// Class property corresponding to database column CONFIRMATION_LETTER_4
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cONFIRMATIONLETTER4")]
	[global::Telerik.OpenAccess.ColumnAttribute("CONFIRMATION_LETTER_4", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType=@"INTEGER")]
	public virtual global::System.Nullable<int> CONFIRMATION_LETTER_4
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cONFIRMATIONLETTER4(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cONFIRMATIONLETTER4(this, value);
		}

	}

	/// <summary>
	/// Nullable INTEGER at slot 9 for CONFIRMATION_LETTER_3, null on a new object.
	/// </summary>
	private global::System.Nullable<int> _cONFIRMATIONLETTER3;

	///<summary>
	/// Class property corresponding to database column CONFIRMATION_LETTER_3
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cONFIRMATIONLETTER3")]
	[global::Telerik.OpenAccess.ColumnAttribute("CONFIRMATION_LETTER_3", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType=@"INTEGER")]
	public virtual global::System.Nullable<int> CONFIRMATION_LETTER_3
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cONFIRMATIONLETTER3(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cONFIRMATIONLETTER3(this, value);
		}

	}

	/// <summary>
	/// Nullable INTEGER at slot 8 for CONFIRMATION_LETTER_2, null on a new object.
	/// </summary>
	private global::System.Nullable<int> _cONFIRMATIONLETTER2;

	///<summary>
	/// Class property corresponding to database column CONFIRMATION_LETTER_2
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cONFIRMATIONLETTER2")]
	[global::Telerik.OpenAccess.ColumnAttribute("CONFIRMATION_LETTER_2", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType=@"INTEGER")]
	public virtual global::System.Nullable<int> CONFIRMATION_LETTER_2
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cONFIRMATIONLETTER2(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cONFIRMATIONLETTER2(this, value);
		}

	}

	/// <summary>
	/// Nullable INTEGER at slot 7 for CONFIRMATION_LETTER_1, the first of the four consecutive
	/// letter slots.
	/// </summary>
	private global::System.Nullable<int> _cONFIRMATIONLETTER1;

	///<summary>
	/// Class property corresponding to database column CONFIRMATION_LETTER_1
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cONFIRMATIONLETTER1")]
	[global::Telerik.OpenAccess.ColumnAttribute("CONFIRMATION_LETTER_1", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType=@"INTEGER")]
	public virtual global::System.Nullable<int> CONFIRMATION_LETTER_1
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cONFIRMATIONLETTER1(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cONFIRMATIONLETTER1(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 6 for COMPANY_REQUIRED, 0 on a new object.
	/// </summary>
	private short _cOMPANYREQUIRED;

	///<summary>
	/// Class property corresponding to database column COMPANY_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cOMPANYREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("COMPANY_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short COMPANY_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cOMPANYREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cOMPANYREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 5 for CITY_LEDGER_REQUIRED, 0 on a new object.
	/// </summary>
	private short _cITYLEDGERREQUIRED;

	///<summary>
	/// Class property corresponding to database column CITY_LEDGER_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cITYLEDGERREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("CITY_LEDGER_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short CITY_LEDGER_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cITYLEDGERREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cITYLEDGERREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 4 for CITY_ID_REQUIRED, handled through the Nullable manager calls.
	/// </summary>
	private global::System.Nullable<short> _cITYIDREQUIRED;

	///<summary>
	/// Class property corresponding to database column CITY_ID_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cITYIDREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("CITY_ID_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> CITY_ID_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cITYIDREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cITYIDREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 3 for CHECK_OUT_TIME_REQUIRED, null on a new object.
	/// </summary>
	private global::System.Nullable<short> _cHECKOUTTIMEREQUIRED;

	///<summary>
	/// Class property corresponding to database column CHECK_OUT_TIME_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cHECKOUTTIMEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("CHECK_OUT_TIME_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> CHECK_OUT_TIME_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cHECKOUTTIMEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cHECKOUTTIMEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Nullable short at slot 2 for CHECK_IN_TIME_REQUIRED, null on a new object.
	/// </summary>
	private global::System.Nullable<short> _cHECKINTIMEREQUIRED;

	///<summary>
	/// Class property corresponding to database column CHECK_IN_TIME_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_cHECKINTIMEREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("CHECK_IN_TIME_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual global::System.Nullable<short> CHECK_IN_TIME_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_cHECKINTIMEREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_cHECKINTIMEREQUIRED(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 1 for APPLY_CLOSED_BANQUET_ROOMS, 0 on a new object.
	/// </summary>
	private short _aPPLYCLOSEDBANQUETROOMS;

	///<summary>
	/// Class property corresponding to database column APPLY_CLOSED_BANQUET_ROOMS
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_aPPLYCLOSEDBANQUETROOMS")]
	[global::Telerik.OpenAccess.ColumnAttribute("APPLY_CLOSED_BANQUET_ROOMS", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short APPLY_CLOSED_BANQUET_ROOMS
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_aPPLYCLOSEDBANQUETROOMS(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_aPPLYCLOSEDBANQUETROOMS(this, value);
		}

	}

	/// <summary>
	/// Non-nullable short at slot 0, registryFields[0] and case 0 in both switches, the lowest slot
	/// of the class.
	/// </summary>
	private short _aDDRESSREQUIRED;

	///<summary>
	/// Class property corresponding to database column ADDRESS_REQUIRED
	///</summary>

	[global::Telerik.OpenAccess.StorageAttribute ("_aDDRESSREQUIRED")]
	[global::Telerik.OpenAccess.ColumnAttribute("ADDRESS_REQUIRED", OpenAccessType=global::Telerik.OpenAccess.OpenAccessType.Int16, Length=0, Scale=0, SqlType=@"SMALLINT")]
	public virtual short ADDRESS_REQUIRED
	{
		get
		{
			return global::Database.RESERVATION_RULE.OpenAccessEnhancedGet_aDDRESSREQUIRED(this);
		}
		set
		{
			global::Database.RESERVATION_RULE.OpenAccessEnhancedSet_aDDRESSREQUIRED(this, value);
		}

	}

	// Default constructor
	public RESERVATION_RULE ()
	{
	}
	#region OpenAccess enhanced declarations
	
	/// <summary>
	/// Runs once, before the class is first used, and registers the persistent layout with
	/// PersistentClassesRegistry: the field list, the identity type and the factory delegate. This
	/// lets the registry create and track RESERVATION_RULE instances.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	static RESERVATION_RULE()
	{
		// 44 slots, one for each column field declared above.
		OpenAccessEnhancedSlotCount = 44;
		// The array index is the slot number that every accessor and switch case hard-codes, so
		// the entries must stay in this order. They run alphabetically by column name, which puts
		// ADDRESS_REQUIRED at 0 and UPDATE_TIME at 43.
		global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[44];
		// Each entry looks up its private field by reflection with Instance | NonPublic binding.
		// If a field were renamed without updating this string, Type.GetField would return null
		// for that entry.
		registryFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_aDDRESSREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ADDRESS_REQUIRED");
		registryFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_aPPLYCLOSEDBANQUETROOMS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "APPLY_CLOSED_BANQUET_ROOMS");
		registryFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cHECKINTIMEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CHECK_IN_TIME_REQUIRED");
		registryFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cHECKOUTTIMEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CHECK_OUT_TIME_REQUIRED");
		registryFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cITYIDREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CITY_ID_REQUIRED");
		registryFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cITYLEDGERREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CITY_LEDGER_REQUIRED");
		registryFields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cOMPANYREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COMPANY_REQUIRED");
		registryFields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cONFIRMATIONLETTER1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CONFIRMATION_LETTER_1");
		registryFields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cONFIRMATIONLETTER2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CONFIRMATION_LETTER_2");
		registryFields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cONFIRMATIONLETTER3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CONFIRMATION_LETTER_3");
		registryFields[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cONFIRMATIONLETTER4", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CONFIRMATION_LETTER_4");
		registryFields[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cONFIRMATIONLETTERREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CONFIRMATION_LETTER_REQUIRED");
		registryFields[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_cOUNTRYREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COUNTRY_REQUIRED");
		registryFields[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_dISCOUNTREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DISCOUNT_REQUIRED");
		registryFields[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_eFFECTIVENIGHTSBITMAP", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "EFFECTIVE_NIGHTS_BITMAP");
		registryFields[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_eMAILREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "EMAIL_REQUIRED");
		registryFields[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_eNDDATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "END_DATE");
		registryFields[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_fAXREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "FAX_REQUIRED");
		registryFields[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_gROUPINGCODE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "GROUPING_CODE");
		registryFields[19] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_gROUPREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "GROUP_REQUIRED");
		registryFields[20] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_gUARANTEEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "GUARANTEE_REQUIRED");
		registryFields[21] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_hOTELDESCRIPTION1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_1");
		registryFields[22] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_hOTELDESCRIPTION2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_2");
		registryFields[23] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_hOTELDESCRIPTION3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_3");
		registryFields[24] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_lANGUAGEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LANGUAGE_REQUIRED");
		registryFields[25] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_mINIMUMDEPOSITAMOUNT", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MINIMUM_DEPOSIT_AMOUNT");
		registryFields[26] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_mINIMUMDEPOSITNIGHTS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MINIMUM_DEPOSIT_NIGHTS");
		registryFields[27] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_mINIMUMDEPOSITPERCENTAGE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MINIMUM_DEPOSIT_PERCENTAGE");
		registryFields[28] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_mINIMUMSTAYNIGHTS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MINIMUM_STAY_NIGHTS");
		registryFields[29] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_oVERBOOKINGAMOUNT", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "OVERBOOKING_AMOUNT");
		registryFields[30] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_pACKAGEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PACKAGE_REQUIRED");
		registryFields[31] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_pOSTALCODEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "POSTAL_CODE_REQUIRED");
		registryFields[32] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_pROVINCEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PROVINCE_REQUIRED");
		registryFields[33] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_rOOMREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ROOM_REQUIRED");
		registryFields[34] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_sALUTATIONREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SALUTATION_REQUIRED");
		// SEQ_NO is the only entry whose boolean arguments read true, false, false instead of
		// false, true, false. This matches the IsPrimaryKey flag on its column attribute and the
		// IntIdentity key handled by the ObjectId methods.
		registryFields[35] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_sEQNO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "SEQ_NO");
		registryFields[36] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_sEXEREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SEXE_REQUIRED");
		registryFields[37] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_sTARTDATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "START_DATE");
		registryFields[38] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_tELEPHONE1REQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TELEPHONE_1_REQUIRED");
		registryFields[39] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_tELEPHONE2REQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TELEPHONE_2_REQUIRED");
		registryFields[40] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_tRAVELAGENTREQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TRAVEL_AGENT_REQUIRED");
		registryFields[41] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_uPDATEBY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
		registryFields[42] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_uPDATEDATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
		registryFields[43] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo( typeof(global::Database.RESERVATION_RULE).GetField("_uPDATETIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");

		// No embedded identity type: the key is the single SEQ_NO integer.
		global::System.Type embeddedIdType = null;
		// IntIdentity wraps that integer. CopyKeyFieldsFromObjectId and NewObjectIdInstance
		// convert between it and _sEQNO.
		global::System.Type idType = typeof (global::Telerik.OpenAccess.RT.OID.IntIdentity);
        // Passes the factory delegate so the registry can create blank instances through
        // OpenAccessEnhancedCreateInstance.
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType (typeof(global::Database.RESERVATION_RULE), idType, registryFields, embeddedIdType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance (OpenAccessEnhancedCreateInstance));
	}
	
	/// <summary>
	/// Factory given to the registry. It returns a detached instance with no manager and zero
	/// flags, with each field at its CLR default.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
		return new global::Database.RESERVATION_RULE();
	}
	#region OpenAccess generated meta information methods
	/// <summary>
	/// Returns 44 plus the inherited offset, which is 44 while the offset is 0. This equals the
	/// number of cases each switch below handles.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount()
	{
		return 44 + OpenAccessEnhancedInheritedFieldCount;
	}
	
	/// <summary>
	/// Throws MemberAccessException on every call, whatever the argument. For this single-field
	/// IntIdentity key, keys are copied only the other way, through CopyKeyFieldsFromObjectId.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) { throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id."); }
	
	/// <summary>
	/// Copies the integer key from an object id into _sEQNO, without going through the SEQ_NO
	/// setter or the manager.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) 
	{
		// The cast expects an IntIdentity. Any other IObjectId type throws InvalidCastException; a
		// null id passes the cast but throws NullReferenceException at getKey.
		global::Telerik.OpenAccess.RT.OID.IntIdentity intId = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
		// Direct field write, so no SetField call reaches the manager while the instance is being
		// set up.
		this._sEQNO = intId.getKey();
    }
		
	/// <summary>
	/// Builds an IntIdentity for this class from the current _sEQNO. An object whose key was never
	/// set yields an id with key 0.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() { return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.RESERVATION_RULE), this._sEQNO); }
	
	/// <summary>
	/// Builds an IntIdentity for this class from a string form. Parsing the string is left to
	/// IntIdentity.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) { return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.RESERVATION_RULE), idString); }
	
	/// <summary>
	/// Creates a separate instance bound to the given manager and pre-filled with the key from id.
	/// The instance it is called on serves only as a prototype and is not changed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) 
	{
		global::Database.RESERVATION_RULE result = new global::Database.RESERVATION_RULE();
		// Order matters here: the manager goes in first because OpenAccessEnhancedReplaceFlags
		// does nothing without one; then come the flags, then the key.
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		// The key is copied last and straight into _sEQNO, so it does not pass through the
		// manager's SetField even though a manager is now attached.
		result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
		return result;
	}
	
	/// <summary>
	/// Same steps as the overload above but with no key copy, so the new instance keeps _sEQNO at
	/// 0.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
	{
		global::Database.RESERVATION_RULE result = new global::Database.RESERVATION_RULE();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		return result;
	}

	/// <summary>
	/// Attaches a state manager or swaps one for another.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		// When a manager is already attached, the stored value is whatever its
		// ReplacingStateManager returns, not the argument itself. With none attached, the argument
		// is stored as is, null included.
		if (this.OpenAccessEnhancedStateManager != null)
			this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
		else
			this.OpenAccessEnhancedStateManager = stateManager;
	}
	
	/// <summary>
	/// Returns false whenever no manager is attached; otherwise the manager's IsPersistent answer
	/// is returned.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent()
	{
		return this.OpenAccessEnhancedStateManager != null && this.OpenAccessEnhancedStateManager.IsPersistent(this);
	}
	
	/// <summary>
	/// Returns false with no manager; otherwise the manager reports whether this object is
	/// transactional.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional()
	{
		return this.OpenAccessEnhancedStateManager != null && this.OpenAccessEnhancedStateManager.IsTransactional(this);
	}
	
	/// <summary>
	/// Returns false with no manager; otherwise the manager's IsNew result for this object is
	/// returned.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew()
	{
		return this.OpenAccessEnhancedStateManager != null && this.OpenAccessEnhancedStateManager.IsNew(this);
	}
	
	/// <summary>
	/// Asks about one field by name rather than by slot. A detached object reports every field as
	/// not dirty.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string fieldName)
	{
		return this.OpenAccessEnhancedStateManager != null && this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
	}
	
	/// <summary>
	/// Returns false with no manager; otherwise the manager's IsDeleted answer is returned.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted()
	{
		return this.OpenAccessEnhancedStateManager != null && this.OpenAccessEnhancedStateManager.IsDeleted(this);
	}
	
	/// <summary>
	/// Marks the named field dirty through the manager. On a detached object the call does nothing
	/// and raises no error.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string fieldName)
	{
		if (this.OpenAccessEnhancedStateManager != null)
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
	}
	
	/// <summary>
	/// Returns null for a detached object; otherwise the manager supplies the persistence manager.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
	{
		return this.OpenAccessEnhancedStateManager == null ? null : this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
	}
	
	/// <summary>
	/// Returns null when detached. Unlike NewObjectIdInstance, which builds an id from _sEQNO, this
	/// asks the manager for the id it holds.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
	{
		return this.OpenAccessEnhancedStateManager == null ? null : this.OpenAccessEnhancedStateManager.GetObjectId(this);
	}
	
	#endregion
	#region OpenAccess generated property access methods
	
	/// <summary>
	/// Reads UPDATE_TIME for the property getter. It asks the manager only while the object is
	/// managed and slot 43 is not yet loaded; otherwise it returns the private field as it stands.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATETIME(global::Database.RESERVATION_RULE owner)
	{
		// Only a positive flags value can lead to a manager call; a fresh object with flags 0 goes
		// straight to the field read below.
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			// Copied to a local so the null check and the calls after it use the same reference.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				// 43 plus the inherited offset of 0 gives 43, which must match registryFields[43]
				// and case 43 in ReplaceField and ProvideField.
				int fieldNumber = 43 + OpenAccessEnhancedInheritedFieldCount;
				// A loaded slot already holds its current value in _uPDATETIME, so the manager is
				// skipped. For an unloaded slot the manager gets the current field value and its
				// result is returned in place of the field.
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<global::System.DateTime>(owner, fieldNumber, owner._uPDATETIME);
			}
		}
		// Reached when the flags are not positive, no manager is attached, or slot 43 is loaded.
		return owner._uPDATETIME;
	}
	
	/// <summary>
	/// Writes UPDATE_TIME for the property setter.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uPDATETIME(global::Database.RESERVATION_RULE owner, global::System.Nullable<global::System.DateTime> value)
	{
		// Uses != 0 rather than the getter's > 0, so any non-zero flags value, negative included,
		// sends the write to the manager.
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				// Passes slot 43 with the old field value and the new one, then returns. Storing
				// into _uPDATETIME is left to the manager, for example through ReplaceField case
				// 43.
				manager.SetNullableField<global::System.DateTime>(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATETIME, value);
				return;
			}
		}
		// Direct assignment when the flags are 0 or no manager is attached; no manager is told
		// about the change here.
		owner._uPDATETIME = value;
	}
	
	/// <summary>
	/// Getter for UPDATE_DATE at slot 42, following the same flag, manager and load checks as
	/// UPDATE_TIME, with GetNullableField&lt;DateTime&gt; for an unloaded slot.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATEDATE(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 42 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<global::System.DateTime>(owner, fieldNumber, owner._uPDATEDATE);
			}
		}
		return owner._uPDATEDATE;
	}
	
	/// <summary>
	/// Setter for UPDATE_DATE. With non-zero flags and a manager it calls
	/// SetNullableField&lt;DateTime&gt; on slot 42; otherwise it assigns _uPDATEDATE.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uPDATEDATE(global::Database.RESERVATION_RULE owner, global::System.Nullable<global::System.DateTime> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<global::System.DateTime>(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEDATE, value);
				return;
			}
		}
		owner._uPDATEDATE = value;
	}
	
	/// <summary>
	/// Getter for UPDATE_BY at slot 41, using GetNullableField&lt;int&gt; because the field is
	/// int?.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_uPDATEBY(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 41 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<int>(owner, fieldNumber, owner._uPDATEBY);
			}
		}
		return owner._uPDATEBY;
	}
	
	/// <summary>
	/// Setter for UPDATE_BY. A managed write goes to SetNullableField&lt;int&gt; with slot 41, so a
	/// null value reaches the manager as null rather than 0.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uPDATEBY(global::Database.RESERVATION_RULE owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<int>(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEBY, value);
				return;
			}
		}
		owner._uPDATEBY = value;
	}
	
	/// <summary>
	/// Getter for TRAVEL_AGENT_REQUIRED at slot 40, using GetNullableField&lt;short&gt; for an
	/// unloaded slot.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_tRAVELAGENTREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 40 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._tRAVELAGENTREQUIRED);
			}
		}
		return owner._tRAVELAGENTREQUIRED;
	}
	
	/// <summary>
	/// Setter for TRAVEL_AGENT_REQUIRED on slot 40. When managed it returns right after calling the
	/// manager, leaving _tRAVELAGENTREQUIRED for ReplaceField case 40 to update.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tRAVELAGENTREQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._tRAVELAGENTREQUIRED, value);
				return;
			}
		}
		owner._tRAVELAGENTREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for TELEPHONE_2_REQUIRED at slot 39. Because the field is a plain short, it uses
	/// GetField&lt;short&gt; rather than the Nullable call its TELEPHONE_1 neighbour uses.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_tELEPHONE2REQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 39 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._tELEPHONE2REQUIRED);
			}
		}
		return owner._tELEPHONE2REQUIRED;
	}
	
	/// <summary>
	/// Setter for TELEPHONE_2_REQUIRED. A managed write goes to SetField&lt;short&gt; on slot 39; a
	/// value of 0 is sent like any other.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tELEPHONE2REQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE2REQUIRED, value);
				return;
			}
		}
		owner._tELEPHONE2REQUIRED = value;
	}
	
	/// <summary>
	/// Getter for TELEPHONE_1_REQUIRED at slot 38, through GetNullableField&lt;short&gt; when the
	/// slot is unloaded.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_tELEPHONE1REQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 38 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._tELEPHONE1REQUIRED);
			}
		}
		return owner._tELEPHONE1REQUIRED;
	}
	
	/// <summary>
	/// Setter for TELEPHONE_1_REQUIRED at slot 38, routing nulls and values alike to
	/// SetNullableField&lt;short&gt; when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tELEPHONE1REQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE1REQUIRED, value);
				return;
			}
		}
		owner._tELEPHONE1REQUIRED = value;
	}
	
	/// <summary>
	/// Getter for START_DATE at slot 37, using GetField&lt;DateTime&gt; since the field cannot be
	/// null. A detached new object returns default(DateTime).
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.DateTime OpenAccessEnhancedGet_sTARTDATE(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 37 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<global::System.DateTime>(owner, fieldNumber, owner._sTARTDATE);
			}
		}
		return owner._sTARTDATE;
	}
	
	/// <summary>
	/// Setter for START_DATE at slot 37. It accepts any DateTime, with no check against END_DATE.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_sTARTDATE(global::Database.RESERVATION_RULE owner, global::System.DateTime value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<global::System.DateTime>(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._sTARTDATE, value);
				return;
			}
		}
		owner._sTARTDATE = value;
	}
	
	/// <summary>
	/// Getter for SEXE_REQUIRED at slot 36, using GetField&lt;short&gt; for an unloaded slot.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_sEXEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 36 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._sEXEREQUIRED);
			}
		}
		return owner._sEXEREQUIRED;
	}
	
	/// <summary>
	/// Setter for SEXE_REQUIRED, calling SetField&lt;short&gt; on slot 36 when the object is
	/// managed with non-zero flags.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_sEXEREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._sEXEREQUIRED, value);
				return;
			}
		}
		owner._sEXEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for SEQ_NO. It returns _sEQNO with no flag, manager or load check, so it never
	/// triggers a manager call.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGet_sEQNO(global::Database.RESERVATION_RULE owner)
	{
		return owner._sEQNO;
	}
	
	/// <summary>
	/// Setter for SEQ_NO. Unlike every other setter it skips the flags test, so any attached
	/// manager gets the write through SetField&lt;int&gt; on slot 35, even while the flags are
	/// still 0. Only a detached object assigns _sEQNO here.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_sEQNO(global::Database.RESERVATION_RULE owner, int value)
	{
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
		if (manager != null)
		{
			manager.SetField<int>(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._sEQNO, value);
			return;
		}
		owner._sEQNO = value;
	}
	
	/// <summary>
	/// Getter for SALUTATION_REQUIRED at slot 34, using GetField&lt;short&gt; when unloaded.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_sALUTATIONREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 34 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._sALUTATIONREQUIRED);
			}
		}
		return owner._sALUTATIONREQUIRED;
	}
	
	/// <summary>
	/// Setter for SALUTATION_REQUIRED, calling SetField&lt;short&gt; on slot 34 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_sALUTATIONREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._sALUTATIONREQUIRED, value);
				return;
			}
		}
		owner._sALUTATIONREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for ROOM_REQUIRED at slot 33, through GetNullableField&lt;short&gt; for an unloaded
	/// slot.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_rOOMREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 33 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._rOOMREQUIRED);
			}
		}
		return owner._rOOMREQUIRED;
	}
	
	/// <summary>
	/// Setter for ROOM_REQUIRED on slot 33, using SetNullableField&lt;short&gt; when managed and a
	/// direct assignment otherwise.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_rOOMREQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._rOOMREQUIRED, value);
				return;
			}
		}
		owner._rOOMREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for PROVINCE_REQUIRED at slot 32, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_pROVINCEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 32 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._pROVINCEREQUIRED);
			}
		}
		return owner._pROVINCEREQUIRED;
	}
	
	/// <summary>
	/// Setter for PROVINCE_REQUIRED, calling SetField&lt;short&gt; on slot 32 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pROVINCEREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._pROVINCEREQUIRED, value);
				return;
			}
		}
		owner._pROVINCEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for POSTAL_CODE_REQUIRED at slot 31, using GetField&lt;short&gt; when the slot is
	/// unloaded.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_pOSTALCODEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 31 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._pOSTALCODEREQUIRED);
			}
		}
		return owner._pOSTALCODEREQUIRED;
	}
	
	/// <summary>
	/// Setter for POSTAL_CODE_REQUIRED, calling SetField&lt;short&gt; on slot 31 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pOSTALCODEREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._pOSTALCODEREQUIRED, value);
				return;
			}
		}
		owner._pOSTALCODEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for PACKAGE_REQUIRED at slot 30, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_pACKAGEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 30 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._pACKAGEREQUIRED);
			}
		}
		return owner._pACKAGEREQUIRED;
	}
	
	/// <summary>
	/// Setter for PACKAGE_REQUIRED, calling SetField&lt;short&gt; on slot 30 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pACKAGEREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._pACKAGEREQUIRED, value);
				return;
			}
		}
		owner._pACKAGEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for OVERBOOKING_AMOUNT at slot 29, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_oVERBOOKINGAMOUNT(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 29 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._oVERBOOKINGAMOUNT);
			}
		}
		return owner._oVERBOOKINGAMOUNT;
	}
	
	/// <summary>
	/// Setter for OVERBOOKING_AMOUNT on slot 29. No shown code checks the value's range or sign
	/// before it reaches SetNullableField&lt;short&gt; or the field.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_oVERBOOKINGAMOUNT(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._oVERBOOKINGAMOUNT, value);
				return;
			}
		}
		owner._oVERBOOKINGAMOUNT = value;
	}
	
	/// <summary>
	/// Getter for MINIMUM_STAY_NIGHTS at slot 28, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_mINIMUMSTAYNIGHTS(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 28 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._mINIMUMSTAYNIGHTS);
			}
		}
		return owner._mINIMUMSTAYNIGHTS;
	}
	
	/// <summary>
	/// Setter for MINIMUM_STAY_NIGHTS on slot 28, passing nulls through unchanged.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_mINIMUMSTAYNIGHTS(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._mINIMUMSTAYNIGHTS, value);
				return;
			}
		}
		owner._mINIMUMSTAYNIGHTS = value;
	}
	
	/// <summary>
	/// Getter for MINIMUM_DEPOSIT_PERCENTAGE at slot 27, using GetNullableField&lt;decimal&gt; for
	/// an unloaded slot.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<decimal> OpenAccessEnhancedGet_mINIMUMDEPOSITPERCENTAGE(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 27 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<decimal>(owner, fieldNumber, owner._mINIMUMDEPOSITPERCENTAGE);
			}
		}
		return owner._mINIMUMDEPOSITPERCENTAGE;
	}
	
	/// <summary>
	/// Setter for MINIMUM_DEPOSIT_PERCENTAGE on slot 27, calling SetNullableField&lt;decimal&gt;.
	/// No rounding to the column's scale of 7 happens here.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_mINIMUMDEPOSITPERCENTAGE(global::Database.RESERVATION_RULE owner, global::System.Nullable<decimal> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<decimal>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._mINIMUMDEPOSITPERCENTAGE, value);
				return;
			}
		}
		owner._mINIMUMDEPOSITPERCENTAGE = value;
	}
	
	/// <summary>
	/// Getter for MINIMUM_DEPOSIT_NIGHTS at slot 26, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_mINIMUMDEPOSITNIGHTS(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 26 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._mINIMUMDEPOSITNIGHTS);
			}
		}
		return owner._mINIMUMDEPOSITNIGHTS;
	}
	
	/// <summary>
	/// Setter for MINIMUM_DEPOSIT_NIGHTS on slot 26, using SetNullableField&lt;short&gt; when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_mINIMUMDEPOSITNIGHTS(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._mINIMUMDEPOSITNIGHTS, value);
				return;
			}
		}
		owner._mINIMUMDEPOSITNIGHTS = value;
	}
	
	/// <summary>
	/// Getter for MINIMUM_DEPOSIT_AMOUNT at slot 25, using GetNullableField&lt;decimal&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<decimal> OpenAccessEnhancedGet_mINIMUMDEPOSITAMOUNT(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 25 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<decimal>(owner, fieldNumber, owner._mINIMUMDEPOSITAMOUNT);
			}
		}
		return owner._mINIMUMDEPOSITAMOUNT;
	}
	
	/// <summary>
	/// Setter for MINIMUM_DEPOSIT_AMOUNT on slot 25, calling SetNullableField&lt;decimal&gt; when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_mINIMUMDEPOSITAMOUNT(global::Database.RESERVATION_RULE owner, global::System.Nullable<decimal> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<decimal>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._mINIMUMDEPOSITAMOUNT, value);
				return;
			}
		}
		owner._mINIMUMDEPOSITAMOUNT = value;
	}
	
	/// <summary>
	/// Getter for LANGUAGE_REQUIRED at slot 24, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_lANGUAGEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 24 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._lANGUAGEREQUIRED);
			}
		}
		return owner._lANGUAGEREQUIRED;
	}
	
	/// <summary>
	/// Setter for LANGUAGE_REQUIRED, calling SetField&lt;short&gt; on slot 24 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_lANGUAGEREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._lANGUAGEREQUIRED, value);
				return;
			}
		}
		owner._lANGUAGEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for HOTEL_DESCRIPTION_3 at slot 23. String slots use GetStringField, which takes no
	/// type argument.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_hOTELDESCRIPTION3(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 23 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetStringField(owner, fieldNumber, owner._hOTELDESCRIPTION3);
			}
		}
		return owner._hOTELDESCRIPTION3;
	}
	
	/// <summary>
	/// Setter for HOTEL_DESCRIPTION_3 on slot 23 through SetStringField. Null and over-length
	/// strings pass through unchecked.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_hOTELDESCRIPTION3(global::Database.RESERVATION_RULE owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._hOTELDESCRIPTION3, value);
				return;
			}
		}
		owner._hOTELDESCRIPTION3 = value;
	}
	
	/// <summary>
	/// Getter for HOTEL_DESCRIPTION_2 at slot 22, through GetStringField when the slot is unloaded.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_hOTELDESCRIPTION2(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 22 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetStringField(owner, fieldNumber, owner._hOTELDESCRIPTION2);
			}
		}
		return owner._hOTELDESCRIPTION2;
	}
	
	/// <summary>
	/// Setter for HOTEL_DESCRIPTION_2, calling SetStringField on slot 22 with the old and new
	/// strings.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_hOTELDESCRIPTION2(global::Database.RESERVATION_RULE owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._hOTELDESCRIPTION2, value);
				return;
			}
		}
		owner._hOTELDESCRIPTION2 = value;
	}
	
	/// <summary>
	/// Getter for HOTEL_DESCRIPTION_1 at slot 21, through GetStringField.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_hOTELDESCRIPTION1(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 21 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetStringField(owner, fieldNumber, owner._hOTELDESCRIPTION1);
			}
		}
		return owner._hOTELDESCRIPTION1;
	}
	
	/// <summary>
	/// Setter for HOTEL_DESCRIPTION_1, calling SetStringField on slot 21 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_hOTELDESCRIPTION1(global::Database.RESERVATION_RULE owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._hOTELDESCRIPTION1, value);
				return;
			}
		}
		owner._hOTELDESCRIPTION1 = value;
	}
	
	/// <summary>
	/// Getter for GUARANTEE_REQUIRED at slot 20, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_gUARANTEEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 20 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._gUARANTEEREQUIRED);
			}
		}
		return owner._gUARANTEEREQUIRED;
	}
	
	/// <summary>
	/// Setter for GUARANTEE_REQUIRED, calling SetNullableField&lt;short&gt; on slot 20 when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_gUARANTEEREQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._gUARANTEEREQUIRED, value);
				return;
			}
		}
		owner._gUARANTEEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for GROUPING_CODE at slot 18, not 19. The number comes from its registry index, so it
	/// must stay 18 to match registryFields[18] and case 18.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_gROUPINGCODE(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 18 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetStringField(owner, fieldNumber, owner._gROUPINGCODE);
			}
		}
		return owner._gROUPINGCODE;
	}
	
	/// <summary>
	/// Setter for GROUPING_CODE, calling SetStringField on slot 18. A string longer than the
	/// column's 10 characters is not rejected here.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_gROUPINGCODE(global::Database.RESERVATION_RULE owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._gROUPINGCODE, value);
				return;
			}
		}
		owner._gROUPINGCODE = value;
	}
	
	/// <summary>
	/// Getter for GROUP_REQUIRED at slot 19, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_gROUPREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 19 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._gROUPREQUIRED);
			}
		}
		return owner._gROUPREQUIRED;
	}
	
	/// <summary>
	/// Setter for GROUP_REQUIRED, calling SetField&lt;short&gt; on slot 19 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_gROUPREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._gROUPREQUIRED, value);
				return;
			}
		}
		owner._gROUPREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for FAX_REQUIRED at slot 17, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_fAXREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 17 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._fAXREQUIRED);
			}
		}
		return owner._fAXREQUIRED;
	}
	
	/// <summary>
	/// Setter for FAX_REQUIRED, calling SetField&lt;short&gt; on slot 17 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_fAXREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._fAXREQUIRED, value);
				return;
			}
		}
		owner._fAXREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for END_DATE at slot 16, using GetField&lt;DateTime&gt;. A detached new object
	/// returns default(DateTime).
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.DateTime OpenAccessEnhancedGet_eNDDATE(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 16 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<global::System.DateTime>(owner, fieldNumber, owner._eNDDATE);
			}
		}
		return owner._eNDDATE;
	}
	
	/// <summary>
	/// Setter for END_DATE on slot 16. No shown code checks that it falls on or after START_DATE.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_eNDDATE(global::Database.RESERVATION_RULE owner, global::System.DateTime value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<global::System.DateTime>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._eNDDATE, value);
				return;
			}
		}
		owner._eNDDATE = value;
	}
	
	/// <summary>
	/// Getter for EMAIL_REQUIRED at slot 15, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_eMAILREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 15 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._eMAILREQUIRED);
			}
		}
		return owner._eMAILREQUIRED;
	}
	
	/// <summary>
	/// Setter for EMAIL_REQUIRED, calling SetField&lt;short&gt; on slot 15 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_eMAILREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._eMAILREQUIRED, value);
				return;
			}
		}
		owner._eMAILREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for EFFECTIVE_NIGHTS_BITMAP at slot 14. It returns the whole short? unchanged,
	/// through GetNullableField&lt;short&gt; when unloaded.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_eFFECTIVENIGHTSBITMAP(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._eFFECTIVENIGHTSBITMAP);
			}
		}
		return owner._eFFECTIVENIGHTSBITMAP;
	}
	
	/// <summary>
	/// Setter for EFFECTIVE_NIGHTS_BITMAP. The value goes whole to SetNullableField&lt;short&gt; on
	/// slot 14, with no masking of bits.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_eFFECTIVENIGHTSBITMAP(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._eFFECTIVENIGHTSBITMAP, value);
				return;
			}
		}
		owner._eFFECTIVENIGHTSBITMAP = value;
	}
	
	/// <summary>
	/// Getter for DISCOUNT_REQUIRED at slot 13, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_dISCOUNTREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 13 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._dISCOUNTREQUIRED);
			}
		}
		return owner._dISCOUNTREQUIRED;
	}
	
	/// <summary>
	/// Setter for DISCOUNT_REQUIRED, calling SetField&lt;short&gt; on slot 13 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_dISCOUNTREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._dISCOUNTREQUIRED, value);
				return;
			}
		}
		owner._dISCOUNTREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for COUNTRY_REQUIRED at slot 12, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_cOUNTRYREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._cOUNTRYREQUIRED);
			}
		}
		return owner._cOUNTRYREQUIRED;
	}
	
	/// <summary>
	/// Setter for COUNTRY_REQUIRED, calling SetField&lt;short&gt; on slot 12 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOUNTRYREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._cOUNTRYREQUIRED, value);
				return;
			}
		}
		owner._cOUNTRYREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for CONFIRMATION_LETTER_REQUIRED at slot 11, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_cONFIRMATIONLETTERREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._cONFIRMATIONLETTERREQUIRED);
			}
		}
		return owner._cONFIRMATIONLETTERREQUIRED;
	}
	
	/// <summary>
	/// Setter for CONFIRMATION_LETTER_REQUIRED, calling SetNullableField&lt;short&gt; on slot 11
	/// when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cONFIRMATIONLETTERREQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATIONLETTERREQUIRED, value);
				return;
			}
		}
		owner._cONFIRMATIONLETTERREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for CONFIRMATION_LETTER_4 at slot 10. It uses GetNullableField&lt;int&gt;, since the
	/// four letter columns are INTEGER rather than SMALLINT.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_cONFIRMATIONLETTER4(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<int>(owner, fieldNumber, owner._cONFIRMATIONLETTER4);
			}
		}
		return owner._cONFIRMATIONLETTER4;
	}
	
	/// <summary>
	/// Setter for CONFIRMATION_LETTER_4, calling SetNullableField&lt;int&gt; on slot 10 when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cONFIRMATIONLETTER4(global::Database.RESERVATION_RULE owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<int>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATIONLETTER4, value);
				return;
			}
		}
		owner._cONFIRMATIONLETTER4 = value;
	}
	
	/// <summary>
	/// Getter for CONFIRMATION_LETTER_3 at slot 9, through GetNullableField&lt;int&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_cONFIRMATIONLETTER3(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<int>(owner, fieldNumber, owner._cONFIRMATIONLETTER3);
			}
		}
		return owner._cONFIRMATIONLETTER3;
	}
	
	/// <summary>
	/// Setter for CONFIRMATION_LETTER_3, calling SetNullableField&lt;int&gt; on slot 9 when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cONFIRMATIONLETTER3(global::Database.RESERVATION_RULE owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<int>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATIONLETTER3, value);
				return;
			}
		}
		owner._cONFIRMATIONLETTER3 = value;
	}
	
	/// <summary>
	/// Getter for CONFIRMATION_LETTER_2 at slot 8, through GetNullableField&lt;int&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_cONFIRMATIONLETTER2(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<int>(owner, fieldNumber, owner._cONFIRMATIONLETTER2);
			}
		}
		return owner._cONFIRMATIONLETTER2;
	}
	
	/// <summary>
	/// Setter for CONFIRMATION_LETTER_2, calling SetNullableField&lt;int&gt; on slot 8 when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cONFIRMATIONLETTER2(global::Database.RESERVATION_RULE owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATIONLETTER2, value);
				return;
			}
		}
		owner._cONFIRMATIONLETTER2 = value;
	}
	
	/// <summary>
	/// Getter for CONFIRMATION_LETTER_1 at slot 7, through GetNullableField&lt;int&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_cONFIRMATIONLETTER1(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<int>(owner, fieldNumber, owner._cONFIRMATIONLETTER1);
			}
		}
		return owner._cONFIRMATIONLETTER1;
	}
	
	/// <summary>
	/// Setter for CONFIRMATION_LETTER_1, calling SetNullableField&lt;int&gt; on slot 7 when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cONFIRMATIONLETTER1(global::Database.RESERVATION_RULE owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATIONLETTER1, value);
				return;
			}
		}
		owner._cONFIRMATIONLETTER1 = value;
	}
	
	/// <summary>
	/// Getter for COMPANY_REQUIRED at slot 6, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_cOMPANYREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._cOMPANYREQUIRED);
			}
		}
		return owner._cOMPANYREQUIRED;
	}
	
	/// <summary>
	/// Setter for COMPANY_REQUIRED, calling SetField&lt;short&gt; on slot 6 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOMPANYREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANYREQUIRED, value);
				return;
			}
		}
		owner._cOMPANYREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for CITY_LEDGER_REQUIRED at slot 5, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_cITYLEDGERREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._cITYLEDGERREQUIRED);
			}
		}
		return owner._cITYLEDGERREQUIRED;
	}
	
	/// <summary>
	/// Setter for CITY_LEDGER_REQUIRED, calling SetField&lt;short&gt; on slot 5 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cITYLEDGERREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cITYLEDGERREQUIRED, value);
				return;
			}
		}
		owner._cITYLEDGERREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for CITY_ID_REQUIRED at slot 4, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_cITYIDREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._cITYIDREQUIRED);
			}
		}
		return owner._cITYIDREQUIRED;
	}
	
	/// <summary>
	/// Setter for CITY_ID_REQUIRED, calling SetNullableField&lt;short&gt; on slot 4 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cITYIDREQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cITYIDREQUIRED, value);
				return;
			}
		}
		owner._cITYIDREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for CHECK_OUT_TIME_REQUIRED at slot 3, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_cHECKOUTTIMEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._cHECKOUTTIMEREQUIRED);
			}
		}
		return owner._cHECKOUTTIMEREQUIRED;
	}
	
	/// <summary>
	/// Setter for CHECK_OUT_TIME_REQUIRED, calling SetNullableField&lt;short&gt; on slot 3 when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cHECKOUTTIMEREQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cHECKOUTTIMEREQUIRED, value);
				return;
			}
		}
		owner._cHECKOUTTIMEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for CHECK_IN_TIME_REQUIRED at slot 2, through GetNullableField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_cHECKINTIMEREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetNullableField<short>(owner, fieldNumber, owner._cHECKINTIMEREQUIRED);
			}
		}
		return owner._cHECKINTIMEREQUIRED;
	}
	
	/// <summary>
	/// Setter for CHECK_IN_TIME_REQUIRED, calling SetNullableField&lt;short&gt; on slot 2 when
	/// managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cHECKINTIMEREQUIRED(global::Database.RESERVATION_RULE owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetNullableField<short>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cHECKINTIMEREQUIRED, value);
				return;
			}
		}
		owner._cHECKINTIMEREQUIRED = value;
	}
	
	/// <summary>
	/// Getter for APPLY_CLOSED_BANQUET_ROOMS at slot 1, using GetField&lt;short&gt;.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_aPPLYCLOSEDBANQUETROOMS(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._aPPLYCLOSEDBANQUETROOMS);
			}
		}
		return owner._aPPLYCLOSEDBANQUETROOMS;
	}
	
	/// <summary>
	/// Setter for APPLY_CLOSED_BANQUET_ROOMS, calling SetField&lt;short&gt; on slot 1 when managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_aPPLYCLOSEDBANQUETROOMS(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aPPLYCLOSEDBANQUETROOMS, value);
				return;
			}
		}
		owner._aPPLYCLOSEDBANQUETROOMS = value;
	}
	
	/// <summary>
	/// Getter for ADDRESS_REQUIRED at slot 0. The slot expression 0 + offset reduces to the
	/// inherited offset alone, 0 here.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_aDDRESSREQUIRED(global::Database.RESERVATION_RULE owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, fieldNumber))
					return manager.GetField<short>(owner, fieldNumber, owner._aDDRESSREQUIRED);
			}
		}
		return owner._aDDRESSREQUIRED;
	}
	
	/// <summary>
	/// Setter for ADDRESS_REQUIRED, calling SetField&lt;short&gt; on slot 0 when managed and
	/// assigning the field otherwise.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_aDDRESSREQUIRED(global::Database.RESERVATION_RULE owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				manager.SetField<short>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aDDRESSREQUIRED, value);
				return;
			}
		}
		owner._aDDRESSREQUIRED = value;
	}
	
	#endregion
	#region OpenAccess generated state management methods
	
	/// <summary>
	/// Called with a slot number to pull a value from the manager into one field. It subtracts the
	/// inherited offset, picks the matching field, and stores what the manager's Replacing call
	/// returns. It needs an attached manager: each case dereferences it without a null check, so a
	/// detached object throws NullReferenceException.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
	{
		// With the offset at 0, fieldNumber 35 reaches case 35 and fills _sEQNO. The full
		// fieldNumber, not the reduced one, is what gets passed back to the manager.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			case 0:
				// Plain shorts use ReplacingField<short>, nullable columns use
				// ReplacingNullableField, and strings use ReplacingStringField, the same split the
				// accessors make between their Get and Set calls.
				this._aDDRESSREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 1:
				this._aPPLYCLOSEDBANQUETROOMS = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 2:
				this._cHECKINTIMEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 3:
				this._cHECKOUTTIMEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 4:
				this._cITYIDREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 5:
				this._cITYLEDGERREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 6:
				this._cOMPANYREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 7:
				this._cONFIRMATIONLETTER1 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				break;
			case 8:
				this._cONFIRMATIONLETTER2 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				break;
			case 9:
				this._cONFIRMATIONLETTER3 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				break;
			case 10:
				this._cONFIRMATIONLETTER4 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				break;
			case 11:
				this._cONFIRMATIONLETTERREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 12:
				this._cOUNTRYREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 13:
				this._dISCOUNTREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 14:
				this._eFFECTIVENIGHTSBITMAP = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 15:
				this._eMAILREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 16:
				// END_DATE is a plain DateTime, so it takes ReplacingField<DateTime>, whereas
				// UPDATE_DATE and UPDATE_TIME in cases 42 and 43 use the Nullable form.
				this._eNDDATE = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber);
				break;
			case 17:
				this._fAXREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 18:
				// Slot 18 is GROUPING_CODE and slot 19 GROUP_REQUIRED, matching the registry order
				// the accessors also use.
				this._gROUPINGCODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 19:
				this._gROUPREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 20:
				this._gUARANTEEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 21:
				this._hOTELDESCRIPTION1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 22:
				this._hOTELDESCRIPTION2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 23:
				this._hOTELDESCRIPTION3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 24:
				this._lANGUAGEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 25:
				// The two DECIMAL slots, 25 and 27, use ReplacingNullableField<decimal>; slot 26
				// between them is a short.
				this._mINIMUMDEPOSITAMOUNT = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
				break;
			case 26:
				this._mINIMUMDEPOSITNIGHTS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 27:
				this._mINIMUMDEPOSITPERCENTAGE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
				break;
			case 28:
				this._mINIMUMSTAYNIGHTS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 29:
				this._oVERBOOKINGAMOUNT = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 30:
				this._pACKAGEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 31:
				this._pOSTALCODEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 32:
				this._pROVINCEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 33:
				this._rOOMREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 34:
				this._sALUTATIONREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 35:
				// The key field is written directly here. Besides this case, only
				// CopyKeyFieldsFromObjectId and the detached branch of the SEQ_NO setter assign
				// _sEQNO.
				this._sEQNO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
			case 36:
				this._sEXEREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 37:
				this._sTARTDATE = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber);
				break;
			case 38:
				this._tELEPHONE1REQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 39:
				this._tELEPHONE2REQUIRED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 40:
				this._tRAVELAGENTREQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 41:
				this._uPDATEBY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				break;
			case 42:
				this._uPDATEDATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				break;
			case 43:
				this._uPDATETIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				break;
			default:
				// Any slot outside 0 to 43 after the offset is subtracted throws
				// MemberAccessException. The message text is fixed and does not include the slot
				// that was asked for.
				throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		}
	}
	
	/// <summary>
	/// Reverse of ReplaceField: hands the current value of one slot to the manager through
	/// ProvidedField, ProvidedNullableField or ProvidedStringField and changes nothing on this
	/// object. Like ReplaceField, it dereferences the manager without a null check.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
	{
		// Same offset subtraction and slot numbering as ReplaceField. The two switches must name
		// the same field for each case, or a value read out through one slot would come back into
		// a different field.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			case 0:
				// Passes the field's value as it stands, so an unset non-nullable short is
				// provided as 0 and an unset DateTime as default(DateTime).
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._aDDRESSREQUIRED);
				break;
			case 1:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._aPPLYCLOSEDBANQUETROOMS);
				break;
			case 2:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cHECKINTIMEREQUIRED);
				break;
			case 3:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cHECKOUTTIMEREQUIRED);
				break;
			case 4:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cITYIDREQUIRED);
				break;
			case 5:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._cITYLEDGERREQUIRED);
				break;
			case 6:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._cOMPANYREQUIRED);
				break;
			case 7:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cONFIRMATIONLETTER1);
				break;
			case 8:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cONFIRMATIONLETTER2);
				break;
			case 9:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cONFIRMATIONLETTER3);
				break;
			case 10:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cONFIRMATIONLETTER4);
				break;
			case 11:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cONFIRMATIONLETTERREQUIRED);
				break;
			case 12:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._cOUNTRYREQUIRED);
				break;
			case 13:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._dISCOUNTREQUIRED);
				break;
			case 14:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._eFFECTIVENIGHTSBITMAP);
				break;
			case 15:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._eMAILREQUIRED);
				break;
			case 16:
				this.OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>(this, fieldNumber, this._eNDDATE);
				break;
			case 17:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._fAXREQUIRED);
				break;
			case 18:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._gROUPINGCODE);
				break;
			case 19:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._gROUPREQUIRED);
				break;
			case 20:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._gUARANTEEREQUIRED);
				break;
			case 21:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTELDESCRIPTION1);
				break;
			case 22:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTELDESCRIPTION2);
				break;
			case 23:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTELDESCRIPTION3);
				break;
			case 24:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._lANGUAGEREQUIRED);
				break;
			case 25:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._mINIMUMDEPOSITAMOUNT);
				break;
			case 26:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mINIMUMDEPOSITNIGHTS);
				break;
			case 27:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._mINIMUMDEPOSITPERCENTAGE);
				break;
			case 28:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mINIMUMSTAYNIGHTS);
				break;
			case 29:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._oVERBOOKINGAMOUNT);
				break;
			case 30:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._pACKAGEREQUIRED);
				break;
			case 31:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._pOSTALCODEREQUIRED);
				break;
			case 32:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._pROVINCEREQUIRED);
				break;
			case 33:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._rOOMREQUIRED);
				break;
			case 34:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sALUTATIONREQUIRED);
				break;
			case 35:
				// Provides the key as a plain int through ProvidedField<int>, matching the
				// ReplacingField<int> used in case 35 of ReplaceField.
				this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._sEQNO);
				break;
			case 36:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sEXEREQUIRED);
				break;
			case 37:
				this.OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>(this, fieldNumber, this._sTARTDATE);
				break;
			case 38:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tELEPHONE1REQUIRED);
				break;
			case 39:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._tELEPHONE2REQUIRED);
				break;
			case 40:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tRAVELAGENTREQUIRED);
				break;
			case 41:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATEBY);
				break;
			case 42:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATEDATE);
				break;
			case 43:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATETIME);
				break;
			default:
				// Out-of-range slots fail here with MemberAccessException, just as in
				// ReplaceField, and nothing is passed to the manager.
				throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		}
	}
	
	/// <summary>
	/// Lets an attached manager prepare the object before serialization; a detached object is left
	/// as it is. The manager and flags fields themselves are NonSerialized.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedPreSerialize()
	{
		if (this.OpenAccessEnhancedStateManager != null)
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
	}
	
	/// <summary>
	/// Fetches a new flags value from the manager. With no manager the current flags are kept,
	/// which is 0 for a new object, so the accessors keep bypassing the manager.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFlags()
	{
		if (this.OpenAccessEnhancedStateManager != null)
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
	}
	
	/// <summary>
	/// Applies ReplaceField to each number in array order. An empty array does nothing and a null
	/// array throws NullReferenceException. An out-of-range number throws partway through, after
	/// the earlier slots in the array have already been written.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
	{
		for (int i = 0; i < fieldNumbers.Length; ++i)
		{
			this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
	}
	
	/// <summary>
	/// Applies ProvideField to each number in array order, with the same empty, null and
	/// out-of-range behaviour as ReplaceFields; slots before a failing number have already been
	/// handed to the manager.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
	{
		for (int i = 0; i < fieldNumbers.Length; ++i)
		{
			this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
	}
	
	#endregion
	#endregion
}

}
