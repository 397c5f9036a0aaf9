/*
 * Stores one persisted record of nineteen values through Telerik OpenAccess. Each public property
 * forwards to a static get or set helper. That helper either uses the private backing field
 * directly or, when a state manager is attached and the flags allow it, routes the access through
 * that manager by slot number. Slot numbers 0 to 18 follow the alphabetical order of the backing
 * field names. The same numbering is used by the replace and provide switches and by the field
 * table the static constructor registers, so all four places must change together. RECORD_NO is
 * the integer identity key that the object-id methods read and write.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Belsatra
{
        /// <summary>
        /// Implements the OpenAccess persistence contract by hand. State lives in the private
        /// fields below plus the state manager and flags declared in the metadata region, and every
        /// property read or write passes through a static helper that takes the instance as owner.
        /// With no state manager attached, the class behaves as a plain data holder whose
        /// properties read and write the fields directly.
        /// </summary>
        public class INTERFACES_EXTRA : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
        {
                /// <summary>
                /// Identity key, slot 9. Besides its setter, only case 9 of
                /// OpenAccessEnhancedReplaceField and OpenAccessEnhancedCopyKeyFieldsFromObjectId
                /// write it, so a new instance holds 0 until one of these runs.
                /// </summary>
                private int _rECORD_NO;

                /// <summary>
                /// Slot 3. Being a plain int, it reads 0 until set and cannot represent a missing
                /// value.
                /// </summary>
                private int _hOTEL_NO;

                /// <summary>
                /// Slot 13, the last of the four REGISTERED_ fields in slot order.
                /// </summary>
                private string _rEGISTERED_WORKSTATION;
                /// <summary>
                /// Slot 10. REGISTERED_TIME in slot 12 has the same DateTime? type, so swapping
                /// their cases in the switches would still compile but would load each value into
                /// the other field.
                /// </summary>
                private DateTime? _rEGISTERED_DATE;
                /// <summary>
                /// Slot 12, handled with the manager's nullable calls using DateTime as type
                /// argument, exactly like slot 10.
                /// </summary>
                private DateTime? _rEGISTERED_TIME;
                /// <summary>
                /// Slot 11. It is a nullable int, so null is a storable value, unlike HOTEL_NO and
                /// PROTOCOL.
                /// </summary>
                private int? _rEGISTERED_SEQUENCE;

                /// <summary>
                /// Slot 0, the first entry of the registered field table and the first case of both
                /// switches.
                /// </summary>
                private System.String _dESCRIPTION;

                /// <summary>
                /// Slot 7. Plain int with default 0; the code attaches no meaning to particular
                /// values.
                /// </summary>
                private int _pROTOCOL;

                /// <summary>
                /// Slot 14, right after the REGISTERED_ group because its name sorts after them.
                /// </summary>
                private string _sERVER;

                /// <summary>
                /// Slot 4. It sorts before INVENTORY_CODE_5 in slot 5 because the name ending in 1
                /// comes first.
                /// </summary>
                private string _iNVENTORY_CODE_1;

                /// <summary>
                /// Slot 17. Its name is a prefix of WRITE_FILENAME_2, which is why it takes the
                /// lower slot.
                /// </summary>
                private string _wRITE_FILENAME;

                /// <summary>
                /// Slot 18, the highest slot. OpenAccessEnhancedSlotCount and the managed field
                /// count are both 19, one more than this index.
                /// </summary>
                private string _wRITE_FILENAME_2;

                /// <summary>
                /// Slot 8. It sorts before _rECORD_NO because A precedes C.
                /// </summary>
                private string _rEAD_FILENAME;

                /// <summary>
                /// Slot 1. It comes before ERROR_LAST_RECEIVE_DATE because M precedes R after the
                /// shared leading e.
                /// </summary>
                private string _eMAIL_FROM;

                /// <summary>
                /// Slot 16, read and written as a string like most fields here.
                /// </summary>
                private string _uSER_;

                /// <summary>
                /// Slot 6. It precedes PROTOCOL because A precedes R after the shared leading p.
                /// </summary>
                private string _pASSWORD_;

                /// <summary>
                /// Slot 5, the second of the two INVENTORY_CODE fields.
                /// </summary>
                private string _iNVENTORY_CODE_5;
                /// <summary>
                /// Slot 15. Nullable short, so the manager calls for it use short as type argument.
                /// </summary>
                private short? _tIMEOUT;

                /// <summary>
                /// Slot 2, the first of the nullable DateTime fields in slot order.
                /// </summary>
                private System.DateTime? _eRROR_LAST_RECEIVE_DATE;

                /// <summary>
                /// Key property. Reads never consult the state manager, while writes do so whenever
                /// one is attached, even with flags at 0.
                /// </summary>
                public virtual int RECORD_NO
                {
                        get
                        {
                                return OpenAccessEnhancedGet_rECORD_NO(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_rECORD_NO(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 3 with the non-nullable int overloads of the manager calls.
                /// </summary>
                public virtual int HOTEL_NO
                {
                        get
                        {
                                return OpenAccessEnhancedGet_hOTEL_NO(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_hOTEL_NO(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 13. A null string is stored as is on the direct path.
                /// </summary>
                public virtual string REGISTERED_WORKSTATION
			{
				get
				{
					return OpenAccessEnhancedGet_rEGISTERED_WORKSTATION(this);
				}
				set
				{
                                        OpenAccessEnhancedSet_rEGISTERED_WORKSTATION(this, value);
				}
			}
			/// <summary>
			/// Routed through slot 10. Null is a valid value and survives both the direct and the
			/// managed path.
			/// </summary>
			public virtual DateTime? REGISTERED_DATE
			{
				get
				{
					return OpenAccessEnhancedGet_rEGISTERED_DATE(this);
				}
				set
				{
					OpenAccessEnhancedSet_rEGISTERED_DATE(this, value);
				}
			}
			/// <summary>
			/// Routed through slot 12 with the same nullable DateTime handling as REGISTERED_DATE.
			/// </summary>
			public virtual DateTime? REGISTERED_TIME
			{
				get
				{
					return OpenAccessEnhancedGet_rEGISTERED_TIME(this);
				}
				set
				{
					OpenAccessEnhancedSet_rEGISTERED_TIME(this, value);
				}
			}
			/// <summary>
			/// Routed through slot 11 using the nullable int overloads.
			/// </summary>
			public virtual int? REGISTERED_SEQUENCE
			{
				get
				{
					return OpenAccessEnhancedGet_rEGISTERED_SEQUENCE(this);
				}
				set
				{
					OpenAccessEnhancedSet_rEGISTERED_SEQUENCE(this, value);
				}
			}

                /// <summary>
                /// Routed through slot 0, the first slot of the class.
                /// </summary>
                public virtual System.String DESCRIPTION
			{
				get
				{
					return OpenAccessEnhancedGet_dESCRIPTION(this);
				}
				set
				{
                                        OpenAccessEnhancedSet_dESCRIPTION(this, value);
				}
			}

                /// <summary>
                /// Routed through slot 7 with the int overloads.
                /// </summary>
                public virtual int PROTOCOL
                {
                        get
                        {
                                return OpenAccessEnhancedGet_pROTOCOL(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_pROTOCOL(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 14.
                /// </summary>
                public virtual string SERVER
                {
                        get
                        {
                                return OpenAccessEnhancedGet_sERVER(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_sERVER(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 4.
                /// </summary>
                public virtual string INVENTORY_CODE_1
                {
                        get
                        {
                                return OpenAccessEnhancedGet_iNVENTORY_CODE_1(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_iNVENTORY_CODE_1(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 17.
                /// </summary>
                public virtual string WRITE_FILENAME
                {
                        get
                        {
                                return OpenAccessEnhancedGet_wRITE_FILENAME(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_wRITE_FILENAME(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 18, the last slot.
                /// </summary>
                public virtual string WRITE_FILENAME_2
                {
                        get
                        {
                                return OpenAccessEnhancedGet_wRITE_FILENAME_2(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_wRITE_FILENAME_2(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 8.
                /// </summary>
                public virtual string READ_FILENAME
                {
                        get
                        {
                                return OpenAccessEnhancedGet_rEAD_FILENAME(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_rEAD_FILENAME(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 1.
                /// </summary>
                public virtual string EMAIL_FROM
                {
                        get
                        {
                                return OpenAccessEnhancedGet_eMAIL_FROM(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_eMAIL_FROM(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 16.
                /// </summary>
                public virtual string USER_
                {
                        get
                        {
                                return OpenAccessEnhancedGet_uSER_(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_uSER_(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 6. It is stored and loaded exactly like the other string
                /// fields, with no extra handling.
                /// </summary>
                public virtual string PASSWORD_
                {
                        get
                        {
                                return OpenAccessEnhancedGet_pASSWORD_(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_pASSWORD_(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 5.
                /// </summary>
                public virtual string INVENTORY_CODE_5
                {
                        get
                        {
                                return OpenAccessEnhancedGet_iNVENTORY_CODE_5(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_iNVENTORY_CODE_5(this, value);
                        }
                }
                /// <summary>
                /// Routed through slot 15 using the nullable short overloads.
                /// </summary>
                public virtual short? TIMEOUT
                {
                        get
                        {
                                return OpenAccessEnhancedGet_tIMEOUT(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_tIMEOUT(this, value);
                        }
                }

                /// <summary>
                /// Routed through slot 2 using the nullable DateTime overloads.
                /// </summary>
                public virtual System.DateTime? ERROR_LAST_RECEIVE_DATE
                {
                        get
                        {
                                return OpenAccessEnhancedGet_eRROR_LAST_RECEIVE_DATE(this);
                        }
                        set
                        {
                                OpenAccessEnhancedSet_eRROR_LAST_RECEIVE_DATE(this, value);
                        }
                }


                #region OpenAccess metadata

                #region OpenAccess fields

                /// <summary>
                /// Number of slots a persistent base class would occupy ahead of this class's own.
                /// It is static readonly and the static constructor never assigns it, so it stays 0
                /// and every absolute slot number equals the local index; for example,
                /// WRITE_FILENAME_2 is 18 + 0 = 18.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                readonly static int OpenAccessEnhancedInheritedFieldCount;

                /// <summary>
                /// Manager tracking this instance; null while the object is transient.
                /// NonSerialized keeps it out of serialized copies, so a deserialized instance has
                /// no manager and its accessors fall back to the raw fields.
                /// </summary>
                [NonSerialized]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
                /// <summary>
                /// Copied from the manager by OpenAccessEnhancedReplaceFlags. Getters consult the
                /// manager only when this is positive, setters whenever it is non-zero. At 0, the
                /// default and also the state after deserialization, both read and write the fields
                /// directly.
                /// </summary>
                [NonSerialized]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected short OpenAccessEnhancedFlags;

                #endregion

                /// <summary>
                /// Set to 19 in the static constructor, one for each of slots 0 to 18.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                readonly static int OpenAccessEnhancedSlotCount;
                #region Default constructor

                /// <summary>
                /// Leaves every field at its default with no manager attached. The registered
                /// factory and both OpenAccessEnhancedNewInstance overloads call it and then attach
                /// a manager themselves.
                /// </summary>
                public INTERFACES_EXTRA()
			: base()
		{
		}

                #endregion


                /// <summary>
                /// Each state query in this group answers false, or null for the object-returning
                /// ones, when no manager is attached. A freshly constructed object therefore
                /// reports itself as not persistent until a manager is attached.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public bool OpenAccessEnhancedIsPersistent()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return false;
                        return OpenAccessEnhancedStateManager.IsPersistent(this);
                }

                /// <summary>
                /// Asks the manager; false for a transient instance.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public bool OpenAccessEnhancedIsTransactional()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return false;
                        return OpenAccessEnhancedStateManager.IsTransactional(this);
                }

                /// <summary>
                /// A transient instance answers false here even though it has never been stored,
                /// because the answer can only come from a manager.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public bool OpenAccessEnhancedIsNew()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return false;
                        return OpenAccessEnhancedStateManager.IsNew(this);
                }

                /// <summary>
                /// Takes the field by name rather than slot number and passes the name to the
                /// manager unchanged; false when no manager is attached.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public bool OpenAccessEnhancedIsDirty(string fieldName)
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return false;
                        return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
                }

                /// <summary>
                /// Asks the manager; false for a transient instance, so deleting can only be
                /// observed once a manager is attached.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public bool OpenAccessEnhancedIsDeleted()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return false;
                        return OpenAccessEnhancedStateManager.IsDeleted(this);
                }

                /// <summary>
                /// Does nothing on a transient instance, so marking a field dirty before a manager
                /// is attached has no later effect.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public void OpenAccessEnhancedMakeDirty(string fieldName)
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return;
                        OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
                }

                /// <summary>
                /// Returns null rather than throwing when transient, so callers must check the
                /// result before using it.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return null;
                        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
                }

                /// <summary>
                /// Null for a transient instance; otherwise the id the manager holds for this
                /// object, whose type is registered as IntIdentity in the static constructor.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return null;
                        return OpenAccessEnhancedStateManager.GetObjectId(this);
                }

                /// <summary>
                /// Slot 0 reader. The manager is consulted only when the flags are positive, a
                /// manager is attached and it reports the slot as not loaded. In that case its
                /// result is returned, and it is given the current field content as an argument. In
                /// every other case, including an already loaded slot, the raw field is returned.
                /// Example: flags 1, manager attached, slot 0 not loaded, so the method returns
                /// sm.GetStringField(owner, 0, current).
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_dESCRIPTION(INTERFACES_EXTRA owner)
                {
                        // A positive value is required here; zero or negative flags skip the
                        // manager and read the field.
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        // Absolute slot equals local index plus inherited count,
                                        // which is 0 + 0 = 0 here.
                                        int absoluteFieldIndex = 0 + inheritedFieldCount;
                                        // Loaded slots fall through to the direct read below; only
                                        // unloaded ones are fetched through the manager.
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_dESCRIPTION);
                                }
                        }

                        return owner.@_dESCRIPTION;
                }
                /// <summary>
                /// Slot 0 writer. With non-zero flags and a manager attached, it passes the old and
                /// new value to the manager and returns without touching the field. Otherwise it
                /// assigns the field directly. Because the getter tests flags &gt; 0 and this tests
                /// flags != 0, a negative flags value sends writes to the manager but reads to the
                /// field.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_dESCRIPTION(INTERFACES_EXTRA owner, string value)
                {
                        // Any non-zero value, negative included, takes the managed path.
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 0 + inheritedFieldCount;
                                        // Both the current field value and the new value go to the
                                        // manager. This method does not assign the field on this
                                        // path, so the manager's handling decides what the field
                                        // holds afterwards.
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_dESCRIPTION, value);
                                        // Returning here stops the direct assignment below from
                                        // also running.
                                        return;
                                }
                        }

                        // Reached when flags are 0 or no manager is attached.
                        owner.@_dESCRIPTION = value;
                }

                /// <summary>
                /// Slot 1 reader, using the same routing as the DESCRIPTION getter with slot 1 + 0
                /// = 1. The index must agree with case 1 in both switches and with the second entry
                /// of the registered field table.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_eMAIL_FROM(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 1 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_eMAIL_FROM);
                                }
                        }

                        return owner.@_eMAIL_FROM;
                }
                /// <summary>
                /// Slot 1 writer. On the managed path the old and new strings go to the manager and
                /// the field is left alone; otherwise the field is assigned.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_eMAIL_FROM(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 1 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_eMAIL_FROM, value);
                                        return;
                                }
                        }

                        owner.@_eMAIL_FROM = value;
                }

                /// <summary>
                /// Slot 2 reader. It uses the manager's nullable call with DateTime as type
                /// argument, so null is a legitimate result and passes through unchanged on the
                /// direct path.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static System.DateTime? OpenAccessEnhancedGet_eRROR_LAST_RECEIVE_DATE(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 2 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetNullableField<System.DateTime>(owner, absoluteFieldIndex, owner.@_eRROR_LAST_RECEIVE_DATE);
                                }
                        }

                        return owner.@_eRROR_LAST_RECEIVE_DATE;
                }
                /// <summary>
                /// Slot 2 writer. Null is forwarded to the manager or stored in the field like any
                /// other value.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_eRROR_LAST_RECEIVE_DATE(INTERFACES_EXTRA owner, System.DateTime? value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 2 + inheritedFieldCount;
                                        sm.SetNullableField<System.DateTime>(owner, absoluteFieldIndex, owner.@_eRROR_LAST_RECEIVE_DATE, value);
                                        return;
                                }
                        }

                        owner.@_eRROR_LAST_RECEIVE_DATE = value;
                }

                /// <summary>
                /// Slot 3 reader using GetField&lt;int&gt;. On the direct path an unset value reads
                /// as 0, indistinguishable from a stored 0.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static int OpenAccessEnhancedGet_hOTEL_NO(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 3 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetField<int>(owner, absoluteFieldIndex, owner.@_hOTEL_NO);
                                }
                        }

                        return owner.@_hOTEL_NO;
                }
                /// <summary>
                /// Slot 3 writer using SetField&lt;int&gt;. Old and new ints go to the manager when
                /// flags are non-zero and a manager is attached.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_hOTEL_NO(INTERFACES_EXTRA owner, int value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 3 + inheritedFieldCount;
                                        sm.SetField<int>(owner, absoluteFieldIndex, owner.@_hOTEL_NO, value);
                                        return;
                                }
                        }

                        owner.@_hOTEL_NO = value;
                }

                /// <summary>
                /// Slot 4 reader. It follows the same loaded-check routing as the other string
                /// getters, with absolute slot 4 + 0 = 4.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_iNVENTORY_CODE_1(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 4 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_iNVENTORY_CODE_1);
                                }
                        }

                        return owner.@_iNVENTORY_CODE_1;
                }
                /// <summary>
                /// Slot 4 writer. The slot number here must match the getter's 4, or reads and
                /// writes would address different columns.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_iNVENTORY_CODE_1(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 4 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_iNVENTORY_CODE_1, value);
                                        return;
                                }
                        }

                        owner.@_iNVENTORY_CODE_1 = value;
                }

                /// <summary>
                /// Slot 5 reader. It differs from the slot 4 reader only in the slot number and the
                /// backing field.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_iNVENTORY_CODE_5(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 5 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_iNVENTORY_CODE_5);
                                }
                        }

                        return owner.@_iNVENTORY_CODE_5;
                }
                /// <summary>
                /// Slot 5 writer, with the usual split between managed and direct writes on the
                /// flags test.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_iNVENTORY_CODE_5(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 5 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_iNVENTORY_CODE_5, value);
                                        return;
                                }
                        }

                        owner.@_iNVENTORY_CODE_5 = value;
                }

                /// <summary>
                /// Slot 6 reader. It follows the same string routing as its neighbours, with
                /// absolute slot 6 + 0 = 6.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_pASSWORD_(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 6 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_pASSWORD_);
                                }
                        }

                        return owner.@_pASSWORD_;
                }
                /// <summary>
                /// Slot 6 writer. The value is stored as given, with no transformation, on both
                /// paths.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_pASSWORD_(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 6 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_pASSWORD_, value);
                                        return;
                                }
                        }

                        owner.@_pASSWORD_ = value;
                }

                /// <summary>
                /// Slot 7 reader using GetField&lt;int&gt;. On the direct path, 0 is returned for
                /// an instance whose value was never set.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static int OpenAccessEnhancedGet_pROTOCOL(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 7 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetField<int>(owner, absoluteFieldIndex, owner.@_pROTOCOL);
                                }
                        }

                        return owner.@_pROTOCOL;
                }
                /// <summary>
                /// Slot 7 writer using SetField&lt;int&gt;. Negative flags still route here to the
                /// manager while the getter reads the field.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_pROTOCOL(INTERFACES_EXTRA owner, int value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 7 + inheritedFieldCount;
                                        sm.SetField<int>(owner, absoluteFieldIndex, owner.@_pROTOCOL, value);
                                        return;
                                }
                        }

                        owner.@_pROTOCOL = value;
                }

                /// <summary>
                /// Slot 8 reader. The slot is 8 rather than after RECORD_NO because READ sorts
                /// before RECORD.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_rEAD_FILENAME(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 8 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_rEAD_FILENAME);
                                }
                        }

                        return owner.@_rEAD_FILENAME;
                }
                /// <summary>
                /// Slot 8 writer. Its managed path passes the old and new string to the manager and
                /// returns.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_rEAD_FILENAME(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 8 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_rEAD_FILENAME, value);
                                        return;
                                }
                        }

                        owner.@_rEAD_FILENAME = value;
                }

                /// <summary>
                /// Unlike every other getter, it never checks flags or the manager. The key is
                /// always read straight from the field, so it reflects only what the setter, case 9
                /// of the replace switch or key copying from an object id last wrote.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static int OpenAccessEnhancedGet_rECORD_NO(INTERFACES_EXTRA owner)
                {
                        return owner.@_rECORD_NO;
                }
                /// <summary>
                /// Skips the flags test entirely. Whenever a manager is attached, the write goes to
                /// it for slot 9 + 0 = 9, even with flags 0. Only an instance without a manager
                /// assigns the field directly.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_rECORD_NO(INTERFACES_EXTRA owner, int value)
                {
                        // Only the manager is tested here. Flags play no part in routing key
                        // writes.
                        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                        if (sm != null)
                        {
                                int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                // Slot 9 must match case 9 in both switches and the tenth table
                                // entry, the one registered with different booleans.
                                int absoluteFieldIndex = 9 + inheritedFieldCount;
                                sm.SetField<int>(owner, absoluteFieldIndex, owner.@_rECORD_NO, value);
                                // Returning prevents the direct assignment below.
                                return;
                        }

                        // Transient path. A key set here is what
                        // OpenAccessEnhancedNewObjectIdInstance() later reads.
                        owner.@_rECORD_NO = value;
                }

                /// <summary>
                /// Slot 10 reader using the nullable DateTime overload of the manager call.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static System.DateTime? OpenAccessEnhancedGet_rEGISTERED_DATE(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 10 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetNullableField<System.DateTime>(owner, absoluteFieldIndex, owner.@_rEGISTERED_DATE);
                                }
                        }

                        return owner.@_rEGISTERED_DATE;
                }
                /// <summary>
                /// Slot 10 writer. Both old and new values may be null on the managed path.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_rEGISTERED_DATE(INTERFACES_EXTRA owner, System.DateTime? value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 10 + inheritedFieldCount;
                                        sm.SetNullableField<System.DateTime>(owner, absoluteFieldIndex, owner.@_rEGISTERED_DATE, value);
                                        return;
                                }
                        }

                        owner.@_rEGISTERED_DATE = value;
                }

                /// <summary>
                /// Slot 11 reader using GetNullableField&lt;int&gt;. The slot sits between the two
                /// date fields because SEQUENCE sorts between DATE and TIME.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static int? OpenAccessEnhancedGet_rEGISTERED_SEQUENCE(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 11 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetNullableField<int>(owner, absoluteFieldIndex, owner.@_rEGISTERED_SEQUENCE);
                                }
                        }

                        return owner.@_rEGISTERED_SEQUENCE;
                }
                /// <summary>
                /// Slot 11 writer using SetNullableField&lt;int&gt;.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_rEGISTERED_SEQUENCE(INTERFACES_EXTRA owner, int? value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 11 + inheritedFieldCount;
                                        sm.SetNullableField<int>(owner, absoluteFieldIndex, owner.@_rEGISTERED_SEQUENCE, value);
                                        return;
                                }
                        }

                        owner.@_rEGISTERED_SEQUENCE = value;
                }

                /// <summary>
                /// Slot 12 reader. It is the same as the slot 10 reader apart from slot number and
                /// field, which is why the two are easy to mix up.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static System.DateTime? OpenAccessEnhancedGet_rEGISTERED_TIME(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 12 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetNullableField<System.DateTime>(owner, absoluteFieldIndex, owner.@_rEGISTERED_TIME);
                                }
                        }

                        return owner.@_rEGISTERED_TIME;
                }
                /// <summary>
                /// Slot 12 writer using SetNullableField&lt;DateTime&gt;.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_rEGISTERED_TIME(INTERFACES_EXTRA owner, System.DateTime? value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 12 + inheritedFieldCount;
                                        sm.SetNullableField<System.DateTime>(owner, absoluteFieldIndex, owner.@_rEGISTERED_TIME, value);
                                        return;
                                }
                        }

                        owner.@_rEGISTERED_TIME = value;
                }

                /// <summary>
                /// Slot 13 reader. It takes the same string path as the other string fields, with
                /// absolute slot 13 + 0 = 13.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_rEGISTERED_WORKSTATION(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 13 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_rEGISTERED_WORKSTATION);
                                }
                        }

                        return owner.@_rEGISTERED_WORKSTATION;
                }
                /// <summary>
                /// Slot 13 writer. On the managed path, old and new strings go to the manager and
                /// the field is not assigned here.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_rEGISTERED_WORKSTATION(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 13 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_rEGISTERED_WORKSTATION, value);
                                        return;
                                }
                        }

                        owner.@_rEGISTERED_WORKSTATION = value;
                }

                /// <summary>
                /// Slot 14 reader. An unloaded slot is fetched through the manager with the current
                /// field value passed along.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_sERVER(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 14 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_sERVER);
                                }
                        }

                        return owner.@_sERVER;
                }
                /// <summary>
                /// Slot 14 writer, direct whenever flags are 0 or no manager is attached.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_sERVER(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 14 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_sERVER, value);
                                        return;
                                }
                        }

                        owner.@_sERVER = value;
                }

                /// <summary>
                /// Slot 15 reader using GetNullableField&lt;short&gt;. Any short value or null can
                /// be returned.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static short? OpenAccessEnhancedGet_tIMEOUT(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 15 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetNullableField<short>(owner, absoluteFieldIndex, owner.@_tIMEOUT);
                                }
                        }

                        return owner.@_tIMEOUT;
                }
                /// <summary>
                /// Slot 15 writer. The nullable short is passed unchanged, so range checks, if any,
                /// are not done here.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_tIMEOUT(INTERFACES_EXTRA owner, short? value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 15 + inheritedFieldCount;
                                        sm.SetNullableField<short>(owner, absoluteFieldIndex, owner.@_tIMEOUT, value);
                                        return;
                                }
                        }

                        owner.@_tIMEOUT = value;
                }

                /// <summary>
                /// Slot 16 reader. It routes like the other string getters, with absolute slot 16 +
                /// 0 = 16.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_uSER_(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 16 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_uSER_);
                                }
                        }

                        return owner.@_uSER_;
                }
                /// <summary>
                /// Slot 16 writer. Whether the field or the manager receives the value depends only
                /// on the flags and the manager's presence.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_uSER_(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 16 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_uSER_, value);
                                        return;
                                }
                        }

                        owner.@_uSER_ = value;
                }

                /// <summary>
                /// Slot 17 reader, the second-to-last slot.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_wRITE_FILENAME(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 17 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_wRITE_FILENAME);
                                }
                        }

                        return owner.@_wRITE_FILENAME;
                }
                /// <summary>
                /// Slot 17 writer. It must stay paired with slot 17, not 18, despite the
                /// near-identical name of the next field.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_wRITE_FILENAME(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 17 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_wRITE_FILENAME, value);
                                        return;
                                }
                        }

                        owner.@_wRITE_FILENAME = value;
                }

                /// <summary>
                /// Slot 18 reader, the highest slot, so absolute slot 18 + 0 = 18.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static string OpenAccessEnhancedGet_wRITE_FILENAME_2(INTERFACES_EXTRA owner)
                {
                        if (owner.OpenAccessEnhancedFlags > 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 18 + inheritedFieldCount;
                                        if (!sm.IsLoaded(owner, absoluteFieldIndex)) return sm.GetStringField(owner, absoluteFieldIndex, owner.@_wRITE_FILENAME_2);
                                }
                        }

                        return owner.@_wRITE_FILENAME_2;
                }
                /// <summary>
                /// Slot 18 writer. Any slot number above 18 would fall outside the switches and
                /// throw there.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static void OpenAccessEnhancedSet_wRITE_FILENAME_2(INTERFACES_EXTRA owner, string value)
                {
                        if (owner.OpenAccessEnhancedFlags != 0)
                        {
                                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                                if (sm != null)
                                {
                                        int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                                        int absoluteFieldIndex = 18 + inheritedFieldCount;
                                        sm.SetStringField(owner, absoluteFieldIndex, owner.@_wRITE_FILENAME_2, value);
                                        return;
                                }
                        }

                        owner.@_wRITE_FILENAME_2 = value;
                }

                /// <summary>
                /// With no current manager, the given one is stored as is. With one already
                /// attached, the current manager is asked through ReplacingStateManager and its
                /// answer is stored, so the old manager decides what the instance ends up with.
                /// This must run before OpenAccessEnhancedReplaceFlags, which does nothing without
                /// a manager.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
                {
                        if (OpenAccessEnhancedStateManager != null)
                                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                        else
                                OpenAccessEnhancedStateManager = stateManager;
                }

                /// <summary>
                /// Lets the manager push a value into one backing field by absolute slot number,
                /// bypassing the property setters. It requires an attached manager, which it uses
                /// without a null check. Example: fieldNumber 9 minus inherited count 0 gives case
                /// 9, so _rECORD_NO receives ReplacingField&lt;int&gt;. Any number outside 0 to 18
                /// reaches the default and throws MemberAccessException.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
                {
                        // Converts the absolute number to this class's local index. With no
                        // inherited slots, the two are equal.
                        int fieldIndex = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
                        switch (fieldIndex)
                        {
                                // Each case uses the manager call matching its field's type: the
                                // string call, the nullable call with the underlying value type,
                                // or the plain value call.
                                case 0:
                                        @_dESCRIPTION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 1:
                                        @_eMAIL_FROM = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 2:
                                        @_eRROR_LAST_RECEIVE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                                        return;
                                case 3:
                                        @_hOTEL_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                                        return;
                                case 4:
                                        @_iNVENTORY_CODE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 5:
                                        @_iNVENTORY_CODE_5 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 6:
                                        @_pASSWORD_ = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 7:
                                        @_pROTOCOL = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                                        return;
                                case 8:
                                        @_rEAD_FILENAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                // Key field. This case is one of the three places that write
                                // _rECORD_NO.
                                case 9:
                                        @_rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                                        return;
                                case 10:
                                        @_rEGISTERED_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                                        return;
                                case 11:
                                        @_rEGISTERED_SEQUENCE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                                        return;
                                case 12:
                                        @_rEGISTERED_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                                        return;
                                case 13:
                                        @_rEGISTERED_WORKSTATION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 14:
                                        @_sERVER = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 15:
                                        @_tIMEOUT = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                                        return;
                                case 16:
                                        @_uSER_ = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 17:
                                        @_wRITE_FILENAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;
                                case 18:
                                        @_wRITE_FILENAME_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                                        return;

                                // Reached for negative numbers and anything above 18. The message
                                // is fixed text and does not include the number that failed.
                                default:
                                        throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                        }
                }

                /// <summary>
                /// The reverse of OpenAccessEnhancedReplaceField: it hands the current raw value of
                /// one field to the manager, with no loaded check and no flags test. It uses the
                /// same slot mapping and needs an attached manager. Example: fieldNumber 15 gives
                /// case 15, passing _tIMEOUT through ProvidedNullableField&lt;short&gt;.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
                {
                        // Same absolute-to-local conversion as in OpenAccessEnhancedReplaceField,
                        // so both switches must keep identical case numbering.
                        int fieldIndex = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
                        switch (fieldIndex)
                        {
                                case 0:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_dESCRIPTION);
                                        return;
                                case 1:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_eMAIL_FROM);
                                        return;
                                case 2:
                                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, @_eRROR_LAST_RECEIVE_DATE);
                                        return;
                                case 3:
                                        OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, @_hOTEL_NO);
                                        return;
                                case 4:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_iNVENTORY_CODE_1);
                                        return;
                                case 5:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_iNVENTORY_CODE_5);
                                        return;
                                case 6:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_pASSWORD_);
                                        return;
                                case 7:
                                        OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, @_pROTOCOL);
                                        return;
                                case 8:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_rEAD_FILENAME);
                                        return;
                                case 9:
                                        OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, @_rECORD_NO);
                                        return;
                                case 10:
                                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, @_rEGISTERED_DATE);
                                        return;
                                case 11:
                                        OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, @_rEGISTERED_SEQUENCE);
                                        return;
                                case 12:
                                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, @_rEGISTERED_TIME);
                                        return;
                                case 13:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_rEGISTERED_WORKSTATION);
                                        return;
                                case 14:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_sERVER);
                                        return;
                                case 15:
                                        OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, @_tIMEOUT);
                                        return;
                                case 16:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_uSER_);
                                        return;
                                case 17:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_wRITE_FILENAME);
                                        return;
                                case 18:
                                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, @_wRITE_FILENAME_2);
                                        return;

                                // Thrown for any slot outside 0 to 18. As with the replace switch,
                                // the message does not carry the requested number.
                                default:
                                        throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                        }
                }

                /// <summary>
                /// Lets the manager act on the instance before it is serialized. A transient
                /// instance skips the call, and because the manager and flags fields are
                /// NonSerialized, the serialized copy carries neither.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedPreSerialize()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return;
                        OpenAccessEnhancedStateManager.PreSerialize(this);
                }

                /// <summary>
                /// Refreshes the flags from the manager. With none attached, the flags keep their
                /// previous value, 0 on a new instance, so the accessors keep using the raw fields.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedReplaceFlags()
                {
                        if (OpenAccessEnhancedStateManager == null)
                                return;

                        OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
                }

                /// <summary>
                /// Calls OpenAccessEnhancedReplaceField for each number in array order. An empty
                /// array does nothing, and a null array throws NullReferenceException at the Length
                /// check. An invalid number throws partway through, leaving the fields before it
                /// already replaced.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
                {
                        for (int i = 0; i < fieldNumbers.Length; i++)
                        {
                                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
                        }
                }

                /// <summary>
                /// Calls OpenAccessEnhancedProvideField for each number in array order. An empty
                /// array does nothing, and an invalid number stops the loop with the earlier fields
                /// already handed over.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
                {
                        for (int i = 0; i < fieldNumbers.Length; i++)
                        {
                                OpenAccessEnhancedProvideField(fieldNumbers[i]);
                        }
                }


                /// <summary>
                /// Runs once before the type is first used. It registers the class with the
                /// OpenAccess registry: slot count, per-field table, identity type and factory
                /// delegate.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                static INTERFACES_EXTRA() {
                        // Must equal the number of entries in fieldInfos and the value returned by
                        // OpenAccessEnhancedGetManagedFieldCount.
                        OpenAccessEnhancedSlotCount = 19;
                        // Entries are found by private field name through reflection, so renaming
                        // a backing field without changing its string here makes GetField return
                        // null. An entry's position in this array is the slot number the accessors
                        // and switches use, from DESCRIPTION at 0 to WRITE_FILENAME_2 at 18.
                        // RECORD_NO is the only entry registered with true, false, false; every
                        // other entry uses false, true, false.
                        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
		                        {
		                                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_dESCRIPTION", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"DESCRIPTION"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_eMAIL_FROM", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"EMAIL_FROM"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_eRROR_LAST_RECEIVE_DATE", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"ERROR_LAST_RECEIVE_DATE"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_hOTEL_NO", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"HOTEL_NO"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_iNVENTORY_CODE_1", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"INVENTORY_CODE_1"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_iNVENTORY_CODE_5", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"INVENTORY_CODE_5"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_pASSWORD_", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"PASSWORD_"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_pROTOCOL", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"PROTOCOL"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_rEAD_FILENAME", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"READ_FILENAME"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_rECORD_NO", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false ,"RECORD_NO"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_rEGISTERED_DATE", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"REGISTERED_DATE"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_rEGISTERED_SEQUENCE", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"REGISTERED_SEQUENCE"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_rEGISTERED_TIME", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"REGISTERED_TIME"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_rEGISTERED_WORKSTATION", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"REGISTERED_WORKSTATION"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_sERVER", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"SERVER"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_tIMEOUT", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"TIMEOUT"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_uSER_", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"USER_"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_wRITE_FILENAME", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"WRITE_FILENAME"),
		                                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_EXTRA).GetField("_wRITE_FILENAME_2", 
			                                        global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false ,"WRITE_FILENAME_2")
                                        };

                        // No persistent base class, which matches the inherited field count
                        // staying 0.
                        global::System.Type persitentBaseType = null;
                        // Single integer key type. The object-id methods below construct and cast
                        // to this same type, so changing it here means changing them too.
                        global::System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);

                        // The factory delegate points to OpenAccessEnhancedCreateInstance, which
                        // returns a bare instance with no manager attached.
                        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(INTERFACES_EXTRA), idType, fieldInfos, persitentBaseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
                }
                /// <summary>
                /// 19 own slots plus 0 inherited gives 19.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static int OpenAccessEnhancedGetManagedFieldCount()
                {
                        return 19 + OpenAccessEnhancedInheritedFieldCount;
                }


                /// <summary>
                /// Always throws MemberAccessException, whatever id is passed. In this class, keys
                /// go into ids only through OpenAccessEnhancedNewObjectIdInstance.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
                {
                        throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
                }
                /// <summary>
                /// Casts the id to IntIdentity, so any other id type throws InvalidCastException
                /// and a null id fails when getKey is called. The key is written straight to
                /// _rECORD_NO, not through the setter, so the manager is not called.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
                {

                        Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
                        this.@_rECORD_NO = (int)oid.getKey();
                }

                /// <summary>
                /// Builds an id from the current raw key, read directly from the field. On a new
                /// instance with no key set, that key is 0.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
                {
                        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(INTERFACES_EXTRA), this.@_rECORD_NO);
                }
                /// <summary>
                /// Builds an id from its string form. The string goes unchanged to the IntIdentity
                /// constructor, so any handling of a malformed string happens there.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
                {
                        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(INTERFACES_EXTRA), idString);
                }

                /// <summary>
                /// Creates a fresh instance bound to stateManager and carrying the key from id. The
                /// order matters: the manager must be in place before the flags are copied, because
                /// OpenAccessEnhancedReplaceFlags does nothing without one.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
                {
                        INTERFACES_EXTRA result = new INTERFACES_EXTRA();
                        // Attaches the manager. On a new instance there is no previous manager, so
                        // the given one is stored directly.
                        result.OpenAccessEnhancedReplaceStateManager(stateManager);
                        // Reads the flags that decide whether the accessors route through the
                        // manager from now on.
                        result.OpenAccessEnhancedReplaceFlags();
                        // Writes the key last and straight into the field, so the manager is not
                        // called for slot 9.
                        result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
                        return result;
                }
                /// <summary>
                /// Same as the overload above but with no key copied, so _rECORD_NO stays 0 until
                /// something sets it.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
                {
                        INTERFACES_EXTRA result = new INTERFACES_EXTRA();
                        result.OpenAccessEnhancedReplaceStateManager(stateManager);
                        result.OpenAccessEnhancedReplaceFlags();
                        return result;
                }
                /// <summary>
                /// Factory handed to the registry in the static constructor. The instance it
                /// returns has default fields and no manager.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
                {
                        return new INTERFACES_EXTRA();
                }

                #endregion
        }
}
