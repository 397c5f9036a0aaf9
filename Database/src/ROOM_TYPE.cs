/*
 * Maps one row of the ROOM_TYPES table onto an object whose 26 column values live in private
 * backing fields, each reached through a public virtual property. Every property forwards to a
 * static get/set pair. That pair either reads and writes the backing field directly or, when
 * OpenAccessEnhancedFlags and an attached StateManager allow it, hands the access to the
 * StateManager with the field's slot number. The StateManager pulls values out through
 * OpenAccessEnhancedProvideField and pushes them in through OpenAccessEnhancedReplaceField, both
 * keyed by the same slot numbers that the static constructor registers with
 * PersistentClassesRegistry. Slots follow the ordinal order of the backing field names, from
 * _IS_VIRTUAL at 0 to _uPDATE_TIME at 25, so the accessor constants, both switch statements and
 * the registration array must stay in step.
 */
namespace Database {
    /// <summary>
    /// Bound to the ROOM_TYPES table by TableAttribute; the key-generator and concurrency
    /// attributes pass numeric enum values whose meaning belongs to the library. Implementing
    /// PersistenceCapable is what lets a StateManager drive the OpenAccessEnhanced members below,
    /// so their names and signatures must keep matching that interface.
    /// </summary>
    [global::Telerik.OpenAccess.TableAttribute("ROOM_TYPES")]
    [global::Telerik.OpenAccess.KeyGeneratorAttribute((global::Telerik.OpenAccess.Metadata.KeyGenerator)1)]
    [global::Telerik.OpenAccess.ConcurrencyControlAttribute((global::Telerik.OpenAccess.OptimisticConcurrencyControlStrategy)4)]
    public class ROOM_TYPE : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        /// <summary>
        /// Backing field for the primary key, slot 16. Its getter never consults the StateManager,
        /// and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it directly, so this field alone
        /// carries the identity value used by OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        private int _rECORD_NO;
        /// <summary>
        /// Slot 20, read and written through the string-specific StateManager calls GetStringField
        /// and SetStringField rather than the generic ones.
        /// </summary>
        private string _rOOM_TYPE_CODE;
        /// <summary>
        /// Non-nullable int at slot 18. Unlike ROOM_COUNT it cannot hold null, so a detached
        /// instance carries the int default until something assigns it.
        /// </summary>
        private int _rG_RECORD_NO;
        /// <summary>
        /// This field and the next two take slots 10, 11 and 12 in that order; all three map to
        /// nullable VARCHAR columns declared with length 100.
        /// </summary>
        private string _hOTEL_DESCRIPTION_1;
        private string _hOTEL_DESCRIPTION_2;
        private string _hOTEL_DESCRIPTION_3;
        /// <summary>
        /// This field and the next three take slots 5 to 8 in order; their columns are declared
        /// with length 300, three times the length of the hotel descriptions.
        /// </summary>
        private string _cUSTOMER_DESCRIPTION_1;
        private string _cUSTOMER_DESCRIPTION_2;
        private string _cUSTOMER_DESCRIPTION_3;
        private string _cUSTOMER_DESCRIPTION_4;
        /// <summary>
        /// Slot 9, mapped to a nullable VARCHAR column of length 10, the same declared length as
        /// ROOM_TYPE_CODE.
        /// </summary>
        private string _gROUPING_CODE;
        /// <summary>
        /// Nullable int at slot 19. It and _uPDATE_BY at slot 23 are the two fields that go through
        /// GetNullableField&lt;int&gt; and SetNullableField.
        /// </summary>
        private global::System.Nullable<int> _rOOM_COUNT;
        /// <summary>
        /// The four nullable shorts from here to _mAXIMUM_PERSONS sit at slots 15, 4, 22 and 14.
        /// Declaration order differs from slot order because slots follow the ordinal sort of the
        /// field names.
        /// </summary>
        private global::System.Nullable<short> _pETS_ALLOWED;
        private global::System.Nullable<short> _cHILDREN_ALLOWED;
        private global::System.Nullable<short> _sMOKING_ALLOWED;
        private global::System.Nullable<short> _mAXIMUM_PERSONS;
        /// <summary>
        /// Slot 13, mapped to a nullable VARCHAR column declared with length 255; nothing in the
        /// accessors checks the length or the content of the path.
        /// </summary>
        private string _iMAGE_PATH;
        /// <summary>
        /// Slot 24, a nullable DateTime bound to a DATE column; its partner _uPDATE_TIME at slot 25
        /// is a separate DateTime bound to a TIME column.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _uPDATE_DATE;
        private global::System.Nullable<global::System.DateTime> _uPDATE_TIME;
        /// <summary>
        /// Nullable int at slot 23; no accessor here fills it, or the two update timestamps, on its
        /// own when other fields change.
        /// </summary>
        private global::System.Nullable<int> _uPDATE_BY;
        /// <summary>
        /// Nullable short at slot 1, placed right after _IS_VIRTUAL because "_a" is the first
        /// lower-case prefix in ordinal order.
        /// </summary>
        private global::System.Nullable<short> _aLLOW_OVERBOOKING;
        /// <summary>
        /// Nullable short at slot 21, read through GetNullableField&lt;short&gt;.
        /// </summary>
        private global::System.Nullable<short> _rOOM_TYPE_SORT_ORDER;
        /// <summary>
        /// Plain short at slot 2, unlike the nullable permission fields above; its column attribute
        /// omits IsNullable, so a null cannot be represented in this field.
        /// </summary>
        private short _aLLOW_WAITING_LIST;
        /// <summary>
        /// Non-nullable int at slot 3, accessed through GetField&lt;int&gt; and SetField.
        /// </summary>
        private int _cFGCC_RECORD_NO;
        /// <summary>
        /// Non-nullable short at slot 17, between _rECORD_NO at 16 and _rG_RECORD_NO at 18 in the
        /// ordinal name order.
        /// </summary>
        private short _rENTAL_TYPE;
        /// <summary>
        /// Slot 0. Its upper-case name sorts before every lower-case one in ordinal order, which is
        /// why it comes first in every slot table even though it is declared last.
        /// </summary>
        private short _IS_VIRTUAL;
        /// <summary>
        /// Offset added to each local slot index to form the number the StateManager sees. The
        /// static constructor does not assign it, so it keeps its default of zero and local index
        /// equals field number; were it nonzero, local index 5 would become 5 plus this offset in
        /// every accessor and in both switches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// The StateManager now attached, or null while the object is detached. Marked
        /// NonSerialized, so a serialized copy comes back detached and every accessor then works on
        /// the plain fields.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Flags set from the StateManager by OpenAccessEnhancedReplaceFlags; zero on a new or
        /// deserialized instance. Getters route through the StateManager only when this is
        /// positive, setters whenever it is nonzero, so a negative value sends writes to the
        /// StateManager but serves reads from the fields.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 26 in the static constructor, matching the length of the registration array and
        /// the value used by OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Primary key mapped to RECORD_NO and flagged IsBackendCalculated as well as IsPrimaryKey.
        /// Reading goes straight to _rECORD_NO. Writing goes through the StateManager as soon as
        /// one is attached, whatever the flags say.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)4, IsBackendCalculated=true, IsPrimaryKey=true, Length=0, Scale=0, SqlType="INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_rECORD_NO")]
        public virtual int RECORD_NO {
            get {
                return ((int)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_rECORD_NO(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// Nullable VARCHAR column of length 10 at slot 20. The property does no trimming or length
        /// check, so any limit is left to the column.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("ROOM_TYPE_CODE", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=10, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_rOOM_TYPE_CODE")]
        public virtual string ROOM_TYPE_CODE {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_rOOM_TYPE_CODE(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_rOOM_TYPE_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Non-nullable INTEGER column at slot 18. With nonzero flags and a StateManager attached,
        /// an assignment here becomes SetField on slot 18 and leaves _rG_RECORD_NO for the
        /// StateManager to update.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("RG_RECORD_NO", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)4, Length=0, Scale=0, SqlType="INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_rG_RECORD_NO")]
        public virtual int RG_RECORD_NO {
            get {
                return ((int)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_rG_RECORD_NO(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_rG_RECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// Nullable VARCHAR of length 100 at slot 10; a null assigned here is passed unchanged to
        /// SetStringField or stored as is.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_DESCRIPTION_1", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=100, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTEL_DESCRIPTION_1")]
        public virtual string HOTEL_DESCRIPTION_1 {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value);
            }
        }
        
        /// <summary>
        /// Same column shape as HOTEL_DESCRIPTION_1 but at slot 11, so its StateManager calls use
        /// field number 11.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_DESCRIPTION_2", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=100, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTEL_DESCRIPTION_2")]
        public virtual string HOTEL_DESCRIPTION_2 {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(this, value);
            }
        }
        
        /// <summary>
        /// Third hotel description at slot 12, the last of the three consecutive description slots
        /// 10 to 12.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_DESCRIPTION_3", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=100, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTEL_DESCRIPTION_3")]
        public virtual string HOTEL_DESCRIPTION_3 {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(this, value);
            }
        }
        
        /// <summary>
        /// Nullable VARCHAR of length 300 at slot 5, the first of four customer descriptions that
        /// occupy slots 5 to 8.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("CUSTOMER_DESCRIPTION_1", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=300, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_cUSTOMER_DESCRIPTION_1")]
        public virtual string CUSTOMER_DESCRIPTION_1 {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(this, value);
            }
        }
        
        /// <summary>
        /// Second customer description at slot 6, with the same length-300 nullable column shape.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("CUSTOMER_DESCRIPTION_2", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=300, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_cUSTOMER_DESCRIPTION_2")]
        public virtual string CUSTOMER_DESCRIPTION_2 {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(this, value);
            }
        }
        
        /// <summary>
        /// Third customer description at slot 7.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("CUSTOMER_DESCRIPTION_3", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=300, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_cUSTOMER_DESCRIPTION_3")]
        public virtual string CUSTOMER_DESCRIPTION_3 {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(this, value);
            }
        }
        
        /// <summary>
        /// Fourth customer description at slot 8, the last slot before _gROUPING_CODE at 9.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("CUSTOMER_DESCRIPTION_4", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=300, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_cUSTOMER_DESCRIPTION_4")]
        public virtual string CUSTOMER_DESCRIPTION_4 {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(this, value);
            }
        }
        
        /// <summary>
        /// Nullable VARCHAR of length 10 at slot 9, read through GetStringField when the slot is
        /// not loaded.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("GROUPING_CODE", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=10, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_gROUPING_CODE")]
        public virtual string GROUPING_CODE {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_gROUPING_CODE(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_gROUPING_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Nullable INTEGER at slot 19; null and zero stay distinct because both the field and the
        /// StateManager calls use Nullable&lt;int&gt;.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("ROOM_COUNT", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)4, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_rOOM_COUNT")]
        public virtual global::System.Nullable<int> ROOM_COUNT {
            get {
                return ((global::System.Nullable<int>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_rOOM_COUNT(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_rOOM_COUNT(this, value);
            }
        }
        
        /// <summary>
        /// Nullable SMALLINT at slot 15. The property passes any short through, so values other
        /// than zero or one are not rejected here.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("PETS_ALLOWED", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_pETS_ALLOWED")]
        public virtual global::System.Nullable<short> PETS_ALLOWED {
            get {
                return ((global::System.Nullable<short>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_pETS_ALLOWED(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_pETS_ALLOWED(this, value);
            }
        }
        
        /// <summary>
        /// Nullable SMALLINT at slot 4, accessed through the nullable StateManager calls.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("CHILDREN_ALLOWED", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_cHILDREN_ALLOWED")]
        public virtual global::System.Nullable<short> CHILDREN_ALLOWED {
            get {
                return ((global::System.Nullable<short>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_cHILDREN_ALLOWED(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_cHILDREN_ALLOWED(this, value);
            }
        }
        
        /// <summary>
        /// Nullable SMALLINT at slot 22, the highest slot among the nullable shorts.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("SMOKING_ALLOWED", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_sMOKING_ALLOWED")]
        public virtual global::System.Nullable<short> SMOKING_ALLOWED {
            get {
                return ((global::System.Nullable<short>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_sMOKING_ALLOWED(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_sMOKING_ALLOWED(this, value);
            }
        }
        
        /// <summary>
        /// Nullable SMALLINT at slot 14; no range check is applied, so negative counts pass through
        /// unchanged.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("MAXIMUM_PERSONS", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_mAXIMUM_PERSONS")]
        public virtual global::System.Nullable<short> MAXIMUM_PERSONS {
            get {
                return ((global::System.Nullable<short>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_mAXIMUM_PERSONS(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_mAXIMUM_PERSONS(this, value);
            }
        }
        
        /// <summary>
        /// Nullable VARCHAR of length 255 at slot 13, holding the path text exactly as assigned.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("IMAGE_PATH", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)1002, IsNullable=true, Length=255, Scale=0, SqlType="VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_iMAGE_PATH")]
        public virtual string IMAGE_PATH {
            get {
                return ((string)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_iMAGE_PATH(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_iMAGE_PATH(this, value);
            }
        }
        
        /// <summary>
        /// Nullable DATE column at slot 24, typed Nullable&lt;DateTime&gt;. Assigning it records
        /// only what the caller supplies; nothing here sets it on other changes.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("UPDATE_DATE", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)91, IsNullable=true, Length=0, Scale=0, SqlType="DATE")]
        [global::Telerik.OpenAccess.StorageAttribute("_uPDATE_DATE")]
        public virtual global::System.Nullable<global::System.DateTime> UPDATE_DATE {
            get {
                return ((global::System.Nullable<global::System.DateTime>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_uPDATE_DATE(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_uPDATE_DATE(this, value);
            }
        }
        
        /// <summary>
        /// Nullable TIME column at slot 25, also typed Nullable&lt;DateTime&gt;, kept apart from
        /// UPDATE_DATE in its own field and slot.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("UPDATE_TIME", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)92, IsNullable=true, Length=0, Scale=0, SqlType="TIME")]
        [global::Telerik.OpenAccess.StorageAttribute("_uPDATE_TIME")]
        public virtual global::System.Nullable<global::System.DateTime> UPDATE_TIME {
            get {
                return ((global::System.Nullable<global::System.DateTime>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_uPDATE_TIME(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_uPDATE_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Nullable INTEGER at slot 23, the last of the two Nullable&lt;int&gt; slots.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)4, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_uPDATE_BY")]
        public virtual global::System.Nullable<int> UPDATE_BY {
            get {
                return ((global::System.Nullable<int>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_uPDATE_BY(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_uPDATE_BY(this, value);
            }
        }
        
        /// <summary>
        /// Nullable SMALLINT at slot 1, read through GetNullableField&lt;short&gt;.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("ALLOW_OVERBOOKING", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_aLLOW_OVERBOOKING")]
        public virtual global::System.Nullable<short> ALLOW_OVERBOOKING {
            get {
                return ((global::System.Nullable<short>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_aLLOW_OVERBOOKING(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_aLLOW_OVERBOOKING(this, value);
            }
        }
        
        /// <summary>
        /// Nullable SMALLINT at slot 21; nothing in this class sorts by it.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("ROOM_TYPE_SORT_ORDER", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_rOOM_TYPE_SORT_ORDER")]
        public virtual global::System.Nullable<short> ROOM_TYPE_SORT_ORDER {
            get {
                return ((global::System.Nullable<short>)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_rOOM_TYPE_SORT_ORDER(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_rOOM_TYPE_SORT_ORDER(this, value);
            }
        }
        
        /// <summary>
        /// Non-nullable SMALLINT at slot 2, so reads use GetField&lt;short&gt; rather than the
        /// nullable variant used by its neighbour at slot 1.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("ALLOW_WAITING_LIST", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_aLLOW_WAITING_LIST")]
        public virtual short ALLOW_WAITING_LIST {
            get {
                return ((short)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_aLLOW_WAITING_LIST(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_aLLOW_WAITING_LIST(this, value);
            }
        }
        
        /// <summary>
        /// Non-nullable INTEGER at slot 3, accessed through GetField&lt;int&gt; and SetField.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("CFGCC_RECORD_NO", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)4, Length=0, Scale=0, SqlType="INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_cFGCC_RECORD_NO")]
        public virtual int CFGCC_RECORD_NO {
            get {
                return ((int)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_cFGCC_RECORD_NO(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_cFGCC_RECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// Non-nullable SMALLINT at slot 17.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("RENTAL_TYPE", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_rENTAL_TYPE")]
        public virtual short RENTAL_TYPE {
            get {
                return ((short)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_rENTAL_TYPE(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_rENTAL_TYPE(this, value);
            }
        }
        
        /// <summary>
        /// Non-nullable SMALLINT at slot 0, the first entry in every slot table.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("IS_VIRTUAL", OpenAccessType=(global::Telerik.OpenAccess.OpenAccessType)5, Length=0, Scale=0, SqlType="SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_IS_VIRTUAL")]
        public virtual short IS_VIRTUAL {
            get {
                return ((short)(global::Database.ROOM_TYPE.OpenAccessEnhancedGet_IS_VIRTUAL(this)));
            }
            set {
                global::Database.ROOM_TYPE.OpenAccessEnhancedSet_IS_VIRTUAL(this, value);
            }
        }
        
        /// <summary>
        /// Leaves every field at its default and the StateManager null, so a new object starts
        /// detached with flags zero and every accessor works on the backing fields directly.
        /// </summary>
        public ROOM_TYPE() {
        }
        
        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsable(Never), like every member below. Returns
        /// false while detached and otherwise asks the StateManager, so a plain new object reports
        /// not persistent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Same null guard as OpenAccessEnhancedIsPersistent: false when detached, otherwise the
        /// StateManager's answer for this instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// False when detached, even though such an object has never been stored; only an attached
        /// StateManager can report the new state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Passes the field name, not a slot number, to the StateManager; detached objects report
        /// every field clean, including names that match no field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// False when detached; otherwise the StateManager decides.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// A no-op when detached, so marking a field dirty before attaching has no lasting effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null when detached; callers must handle that before using the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null while detached; otherwise the StateManager supplies the identity, which for
        /// this class is built around RECORD_NO.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Reads slot 0. Only when flags are positive and a StateManager is attached does it ask
        /// IsLoaded; an unloaded slot is answered by GetField&lt;short&gt;, which also receives the
        /// current field value. Example: a fresh instance has flags 0, so _IS_VIRTUAL is returned
        /// without any StateManager call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_IS_VIRTUAL(global::Database.ROOM_TYPE owner) {
            // Positive flags are the only way to reach the StateManager; zero or negative flags go
            // straight to the backing field.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // Local index 0 plus the inherited offset gives the slot number; with the
                    // offset at zero this is 0.
                    int sfi = (0 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    // A loaded slot is served from the field, so values already in memory need no
                    // StateManager call.
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetField<short>(owner, sfi, owner._IS_VIRTUAL);
                    }
                }
            }
            return owner._IS_VIRTUAL;
        }
        
        /// <summary>
        /// Writes slot 0. With nonzero flags and a StateManager attached, the old and new values go
        /// to SetField and _IS_VIRTUAL is left untouched here. Otherwise the value is stored
        /// directly. Example: flags 0, value 1 sets _IS_VIRTUAL to 1 with no StateManager call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_IS_VIRTUAL(global::Database.ROOM_TYPE owner, short value) {
            // Nonzero rather than positive: unlike the getter, a negative flag value still sends
            // the write to the StateManager.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // The return keeps the method from also assigning the field on top of whatever
                    // the StateManager does with the change.
                    sm.SetField(owner, (0 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._IS_VIRTUAL, value);
                    return;
                }
            }
            // Reached when flags are zero or no StateManager is attached, the detached case.
            owner._IS_VIRTUAL = value;
        }
        
        /// <summary>
        /// Reads slot 1 with the same flag, null and IsLoaded tests as the slot 0 getter, but
        /// through GetNullableField&lt;short&gt;, so a null column value survives as null rather
        /// than zero.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_aLLOW_OVERBOOKING(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (1 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<short>(owner, sfi, owner._aLLOW_OVERBOOKING);
                    }
                }
            }
            return owner._aLLOW_OVERBOOKING;
        }
        
        /// <summary>
        /// Writes slot 1 through SetNullableField when flags are nonzero and a StateManager is
        /// attached, passing the old nullable value and the new one; otherwise stores the value,
        /// null included, directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aLLOW_OVERBOOKING(global::Database.ROOM_TYPE owner, global::System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (1 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._aLLOW_OVERBOOKING, value);
                    return;
                }
            }
            owner._aLLOW_OVERBOOKING = value;
        }
        
        /// <summary>
        /// Reads slot 2 through GetField&lt;short&gt; when positive flags, an attached StateManager
        /// and an unloaded slot all hold; in any other case returns _aLLOW_WAITING_LIST as stored.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_aLLOW_WAITING_LIST(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (2 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetField<short>(owner, sfi, owner._aLLOW_WAITING_LIST);
                    }
                }
            }
            return owner._aLLOW_WAITING_LIST;
        }
        
        /// <summary>
        /// Writes slot 2. Example: flags 1 with a StateManager attached sends SetField(owner, 2,
        /// old, new) and returns; flags 0 assigns the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aLLOW_WAITING_LIST(global::Database.ROOM_TYPE owner, short value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (2 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._aLLOW_WAITING_LIST, value);
                    return;
                }
            }
            owner._aLLOW_WAITING_LIST = value;
        }
        
        /// <summary>
        /// Reads slot 3 as an int; the same three conditions decide between GetField&lt;int&gt; and
        /// the backing field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cFGCC_RECORD_NO(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (3 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetField<int>(owner, sfi, owner._cFGCC_RECORD_NO);
                    }
                }
            }
            return owner._cFGCC_RECORD_NO;
        }
        
        /// <summary>
        /// Writes slot 3 through SetField when attached with nonzero flags, else directly into
        /// _cFGCC_RECORD_NO.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cFGCC_RECORD_NO(global::Database.ROOM_TYPE owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (3 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._cFGCC_RECORD_NO, value);
                    return;
                }
            }
            owner._cFGCC_RECORD_NO = value;
        }
        
        /// <summary>
        /// Reads slot 4 through GetNullableField&lt;short&gt; when the slot is not loaded, keeping
        /// null distinct from zero.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_cHILDREN_ALLOWED(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (4 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<short>(owner, sfi, owner._cHILDREN_ALLOWED);
                    }
                }
            }
            return owner._cHILDREN_ALLOWED;
        }
        
        /// <summary>
        /// Writes slot 4 via SetNullableField when attached with nonzero flags; a null value is
        /// passed through like any other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHILDREN_ALLOWED(global::Database.ROOM_TYPE owner, global::System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (4 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._cHILDREN_ALLOWED, value);
                    return;
                }
            }
            owner._cHILDREN_ALLOWED = value;
        }
        
        /// <summary>
        /// Reads slot 5, the first string slot, through GetStringField when unloaded; a loaded or
        /// detached instance returns the field, which may be null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (5 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._cUSTOMER_DESCRIPTION_1);
                    }
                }
            }
            return owner._cUSTOMER_DESCRIPTION_1;
        }
        
        /// <summary>
        /// Writes slot 5 through SetStringField with the old and new strings; detached instances
        /// simply store the reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (5 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMER_DESCRIPTION_1, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_1 = value;
        }
        
        /// <summary>
        /// Reads slot 6, the second customer description, with the usual flag, StateManager and
        /// IsLoaded tests.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (6 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._cUSTOMER_DESCRIPTION_2);
                    }
                }
            }
            return owner._cUSTOMER_DESCRIPTION_2;
        }
        
        /// <summary>
        /// Writes slot 6 through SetStringField, or straight into the field when detached or flags
        /// are zero.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (6 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMER_DESCRIPTION_2, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_2 = value;
        }
        
        /// <summary>
        /// Reads slot 7. Example: positive flags, StateManager attached, IsLoaded(owner, 7) false,
        /// so the StateManager's GetStringField answer is returned instead of the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (7 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._cUSTOMER_DESCRIPTION_3);
                    }
                }
            }
            return owner._cUSTOMER_DESCRIPTION_3;
        }
        
        /// <summary>
        /// Writes slot 7 with the same two-way choice as the other string setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (7 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMER_DESCRIPTION_3, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_3 = value;
        }
        
        /// <summary>
        /// Reads slot 8, the last customer description slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (8 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._cUSTOMER_DESCRIPTION_4);
                    }
                }
            }
            return owner._cUSTOMER_DESCRIPTION_4;
        }
        
        /// <summary>
        /// Writes slot 8; when routed to the StateManager the field itself is not assigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (8 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMER_DESCRIPTION_4, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_4 = value;
        }
        
        /// <summary>
        /// Reads slot 9 through GetStringField when unloaded, otherwise from _gROUPING_CODE.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_gROUPING_CODE(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (9 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._gROUPING_CODE);
                    }
                }
            }
            return owner._gROUPING_CODE;
        }
        
        /// <summary>
        /// Writes slot 9, choosing between SetStringField and a direct assignment by the same flag
        /// and null tests.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gROUPING_CODE(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (9 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._gROUPING_CODE, value);
                    return;
                }
            }
            owner._gROUPING_CODE = value;
        }
        
        /// <summary>
        /// Reads slot 10, the first hotel description.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (10 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._hOTEL_DESCRIPTION_1);
                    }
                }
            }
            return owner._hOTEL_DESCRIPTION_1;
        }
        
        /// <summary>
        /// Writes slot 10; a null StateManager with nonzero flags still falls through to the direct
        /// assignment.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (10 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._hOTEL_DESCRIPTION_1, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_1 = value;
        }
        
        /// <summary>
        /// Reads slot 11 with the shared pattern of positive flags, attached StateManager and
        /// unloaded slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (11 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._hOTEL_DESCRIPTION_2);
                    }
                }
            }
            return owner._hOTEL_DESCRIPTION_2;
        }
        
        /// <summary>
        /// Writes slot 11 through SetStringField or directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (11 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._hOTEL_DESCRIPTION_2, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_2 = value;
        }
        
        /// <summary>
        /// Reads slot 12, the last of the three hotel description slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (12 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._hOTEL_DESCRIPTION_3);
                    }
                }
            }
            return owner._hOTEL_DESCRIPTION_3;
        }
        
        /// <summary>
        /// Writes slot 12.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (12 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._hOTEL_DESCRIPTION_3, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_3 = value;
        }
        
        /// <summary>
        /// Reads slot 13, the image path, through GetStringField when the slot is not loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iMAGE_PATH(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (13 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._iMAGE_PATH);
                    }
                }
            }
            return owner._iMAGE_PATH;
        }
        
        /// <summary>
        /// Writes slot 13; the path string is passed on or stored without any validation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iMAGE_PATH(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (13 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._iMAGE_PATH, value);
                    return;
                }
            }
            owner._iMAGE_PATH = value;
        }
        
        /// <summary>
        /// Reads slot 14 as a nullable short through GetNullableField&lt;short&gt; when unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_mAXIMUM_PERSONS(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (14 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<short>(owner, sfi, owner._mAXIMUM_PERSONS);
                    }
                }
            }
            return owner._mAXIMUM_PERSONS;
        }
        
        /// <summary>
        /// Writes slot 14 via SetNullableField or directly; null is a valid value on both paths.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mAXIMUM_PERSONS(global::Database.ROOM_TYPE owner, global::System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (14 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._mAXIMUM_PERSONS, value);
                    return;
                }
            }
            owner._mAXIMUM_PERSONS = value;
        }
        
        /// <summary>
        /// Reads slot 15 as a nullable short.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_pETS_ALLOWED(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (15 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<short>(owner, sfi, owner._pETS_ALLOWED);
                    }
                }
            }
            return owner._pETS_ALLOWED;
        }
        
        /// <summary>
        /// Writes slot 15, handing old and new nullable values to the StateManager when it takes
        /// the write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pETS_ALLOWED(global::Database.ROOM_TYPE owner, global::System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (15 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._pETS_ALLOWED, value);
                    return;
                }
            }
            owner._pETS_ALLOWED = value;
        }
        
        /// <summary>
        /// Reads the key at slot 16 straight from the field, with no flag, StateManager or IsLoaded
        /// check, so the key is always answered from memory.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(global::Database.ROOM_TYPE owner) {
            return owner._rECORD_NO;
        }
        
        /// <summary>
        /// Writes slot 16 without looking at the flags: any attached StateManager receives the
        /// change through SetField, and only a detached object assigns _rECORD_NO directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(global::Database.ROOM_TYPE owner, int value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                // Sixteen plus the inherited offset; with the offset at zero the StateManager sees
                // field number 16.
                sm.SetField(owner, (16 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        
        /// <summary>
        /// Reads slot 17 as a short through GetField&lt;short&gt; when positive flags, an attached
        /// StateManager and an unloaded slot all hold.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_rENTAL_TYPE(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (17 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetField<short>(owner, sfi, owner._rENTAL_TYPE);
                    }
                }
            }
            return owner._rENTAL_TYPE;
        }
        
        /// <summary>
        /// Writes slot 17 through SetField or directly, by the same nonzero-flag and null tests.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rENTAL_TYPE(global::Database.ROOM_TYPE owner, short value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (17 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._rENTAL_TYPE, value);
                    return;
                }
            }
            owner._rENTAL_TYPE = value;
        }
        
        /// <summary>
        /// Reads slot 18 as an int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rG_RECORD_NO(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (18 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetField<int>(owner, sfi, owner._rG_RECORD_NO);
                    }
                }
            }
            return owner._rG_RECORD_NO;
        }
        
        /// <summary>
        /// Writes slot 18; when routed to the StateManager the method returns before touching
        /// _rG_RECORD_NO.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rG_RECORD_NO(global::Database.ROOM_TYPE owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (18 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._rG_RECORD_NO, value);
                    return;
                }
            }
            owner._rG_RECORD_NO = value;
        }
        
        /// <summary>
        /// Reads slot 19 through GetNullableField&lt;int&gt;, one of the two Nullable&lt;int&gt;
        /// slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_rOOM_COUNT(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (19 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<int>(owner, sfi, owner._rOOM_COUNT);
                    }
                }
            }
            return owner._rOOM_COUNT;
        }
        
        /// <summary>
        /// Writes slot 19 via SetNullableField or by direct assignment.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_COUNT(global::Database.ROOM_TYPE owner, global::System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (19 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._rOOM_COUNT, value);
                    return;
                }
            }
            owner._rOOM_COUNT = value;
        }
        
        /// <summary>
        /// Reads slot 20 as a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rOOM_TYPE_CODE(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (20 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetStringField(owner, sfi, owner._rOOM_TYPE_CODE);
                    }
                }
            }
            return owner._rOOM_TYPE_CODE;
        }
        
        /// <summary>
        /// Writes slot 20 through SetStringField when attached with nonzero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_TYPE_CODE(global::Database.ROOM_TYPE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (20 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._rOOM_TYPE_CODE, value);
                    return;
                }
            }
            owner._rOOM_TYPE_CODE = value;
        }
        
        /// <summary>
        /// Reads slot 21 as a nullable short.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_rOOM_TYPE_SORT_ORDER(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (21 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<short>(owner, sfi, owner._rOOM_TYPE_SORT_ORDER);
                    }
                }
            }
            return owner._rOOM_TYPE_SORT_ORDER;
        }
        
        /// <summary>
        /// Writes slot 21 via SetNullableField or directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_TYPE_SORT_ORDER(global::Database.ROOM_TYPE owner, global::System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (21 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._rOOM_TYPE_SORT_ORDER, value);
                    return;
                }
            }
            owner._rOOM_TYPE_SORT_ORDER = value;
        }
        
        /// <summary>
        /// Reads slot 22 as a nullable short.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_sMOKING_ALLOWED(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (22 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<short>(owner, sfi, owner._sMOKING_ALLOWED);
                    }
                }
            }
            return owner._sMOKING_ALLOWED;
        }
        
        /// <summary>
        /// Writes slot 22 with the same routing as the other nullable setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sMOKING_ALLOWED(global::Database.ROOM_TYPE owner, global::System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (22 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._sMOKING_ALLOWED, value);
                    return;
                }
            }
            owner._sMOKING_ALLOWED = value;
        }
        
        /// <summary>
        /// Reads slot 23 through GetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (23 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<int>(owner, sfi, owner._uPDATE_BY);
                    }
                }
            }
            return owner._uPDATE_BY;
        }
        
        /// <summary>
        /// Writes slot 23 via SetNullableField or directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(global::Database.ROOM_TYPE owner, global::System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (23 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_BY, value);
                    return;
                }
            }
            owner._uPDATE_BY = value;
        }
        
        /// <summary>
        /// Reads slot 24 through GetNullableField&lt;DateTime&gt;, so an absent date stays null
        /// rather than becoming DateTime.MinValue.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (24 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<global::System.DateTime>(owner, sfi, owner._uPDATE_DATE);
                    }
                }
            }
            return owner._uPDATE_DATE;
        }
        
        /// <summary>
        /// Writes slot 24; the DateTime is passed on or stored exactly as supplied, with no
        /// truncation to a date here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(global::Database.ROOM_TYPE owner, global::System.Nullable<global::System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (24 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_DATE, value);
                    return;
                }
            }
            owner._uPDATE_DATE = value;
        }
        
        /// <summary>
        /// Reads slot 25, the last slot, through GetNullableField&lt;DateTime&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(global::Database.ROOM_TYPE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int sfi = (25 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, sfi) == false)) {
                        return sm.GetNullableField<global::System.DateTime>(owner, sfi, owner._uPDATE_TIME);
                    }
                }
            }
            return owner._uPDATE_TIME;
        }
        
        /// <summary>
        /// Writes slot 25, the highest slot any setter uses, matching the 26 entries registered in
        /// the static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(global::Database.ROOM_TYPE owner, global::System.Nullable<global::System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField(owner, (25 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_TIME, value);
                    return;
                }
            }
            owner._uPDATE_TIME = value;
        }
        
        /// <summary>
        /// Attaches, swaps or detaches the StateManager. With none attached, the argument is stored
        /// as is. Otherwise the current manager's ReplacingStateManager decides what gets stored,
        /// so the field may end up holding something other than the argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                // The current manager is asked first, so it has a say in handing the object over
                // rather than being silently overwritten.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Pulls one field's value from the StateManager into the matching backing field. The
        /// number is reduced by the inherited offset, so with the offset at zero, 5 selects
        /// _cUSTOMER_DESCRIPTION_1 via ReplacingStringField. A StateManager must be attached, or
        /// any valid number dereferences null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Cases 0 to 25 must list the fields in the same order as the accessor constants and
            // the registration array, or values land in the wrong field.
            switch ((fieldNumber - global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._IS_VIRTUAL = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 1:
                    this._aLLOW_OVERBOOKING = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 2:
                    this._aLLOW_WAITING_LIST = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 3:
                    this._cFGCC_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._cHILDREN_ALLOWED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 5:
                    this._cUSTOMER_DESCRIPTION_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    this._cUSTOMER_DESCRIPTION_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 7:
                    this._cUSTOMER_DESCRIPTION_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 8:
                    this._cUSTOMER_DESCRIPTION_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 9:
                    this._gROUPING_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 10:
                    this._hOTEL_DESCRIPTION_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 11:
                    this._hOTEL_DESCRIPTION_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 12:
                    this._hOTEL_DESCRIPTION_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 13:
                    this._iMAGE_PATH = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 14:
                    this._mAXIMUM_PERSONS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 15:
                    this._pETS_ALLOWED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 16:
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 17:
                    this._rENTAL_TYPE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 18:
                    this._rG_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 19:
                    this._rOOM_COUNT = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 20:
                    this._rOOM_TYPE_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 21:
                    this._rOOM_TYPE_SORT_ORDER = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 22:
                    this._sMOKING_ALLOWED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 23:
                    this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 24:
                    this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    return;
                case 25:
                    this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    return;
            }
            // Reached for any adjusted number outside 0 to 25, for example 26 or -1 with the
            // offset at zero.
            throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current value of one backing
        /// field to the StateManager. Example: number 16 sends _rECORD_NO through
        /// ProvidedField&lt;int&gt;. A StateManager must be attached for any valid number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._IS_VIRTUAL);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._aLLOW_OVERBOOKING);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._aLLOW_WAITING_LIST);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cFGCC_RECORD_NO);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cHILDREN_ALLOWED);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_1);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_2);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_3);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_4);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._gROUPING_CODE);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_1);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_2);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_3);
                    return;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iMAGE_PATH);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mAXIMUM_PERSONS);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._pETS_ALLOWED);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    return;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._rENTAL_TYPE);
                    return;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rG_RECORD_NO);
                    return;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rOOM_COUNT);
                    return;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rOOM_TYPE_CODE);
                    return;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._rOOM_TYPE_SORT_ORDER);
                    return;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._sMOKING_ALLOWED);
                    return;
                case 23:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                    return;
                case 24:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                    return;
                case 25:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                    return;
            }
            // Any number matching no case ends here, so the StateManager never receives a value
            // for an unknown slot.
            throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
        
        /// <summary>
        /// Gives an attached StateManager a chance to act before serialization; the state manager
        /// and flags fields themselves are NonSerialized and are not written.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the StateManager's flags into OpenAccessEnhancedFlags. Skipped when detached, so
        /// the flags then keep their previous value, zero on a new object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces each listed field in array order through OpenAccessEnhancedReplaceField. An
        /// empty array does nothing, a duplicate number is replaced twice, and a null array throws
        /// NullReferenceException at the Length read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides each listed field in array order; empty, duplicate and null arrays behave as in
        /// OpenAccessEnhancedReplaceFields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry as the CreateInstance delegate; the object it returns is
        /// detached with flags zero.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new global::Database.ROOM_TYPE();
        }
        
        /// <summary>
        /// Registers this type once per AppDomain, before first use. Builds one RegistryFieldInfo
        /// per slot by reflecting on the private backing fields and passes them to RegisterType
        /// with IntIdentity as the identity type, no persistent base type and the factory delegate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ROOM_TYPE() {
            // Twenty-six slots, matching the array below, the switch cases and
            // OpenAccessEnhancedGetManagedFieldCount.
            global::Database.ROOM_TYPE.OpenAccessEnhancedSlotCount = 26;
            // The array index of each entry is its slot number, so entry 0 must describe
            // _IS_VIRTUAL and entry 25 _uPDATE_TIME.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[26];
            // Looks up the field by its exact private name; renaming a backing field without
            // changing this string makes GetField return null.
            OpenAccessEnhancedFieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_IS_VIRTUAL", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "IS_VIRTUAL");
            OpenAccessEnhancedFieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_aLLOW_OVERBOOKING", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ALLOW_OVERBOOKING");
            OpenAccessEnhancedFieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_aLLOW_WAITING_LIST", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ALLOW_WAITING_LIST");
            OpenAccessEnhancedFieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_cFGCC_RECORD_NO", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "CFGCC_RECORD_NO");
            OpenAccessEnhancedFieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_cHILDREN_ALLOWED", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "CHILDREN_ALLOWED");
            OpenAccessEnhancedFieldInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_1", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "CUSTOMER_DESCRIPTION_1");
            OpenAccessEnhancedFieldInfos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_2", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "CUSTOMER_DESCRIPTION_2");
            OpenAccessEnhancedFieldInfos[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_3", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "CUSTOMER_DESCRIPTION_3");
            OpenAccessEnhancedFieldInfos[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_4", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "CUSTOMER_DESCRIPTION_4");
            OpenAccessEnhancedFieldInfos[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_gROUPING_CODE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "GROUPING_CODE");
            OpenAccessEnhancedFieldInfos[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_hOTEL_DESCRIPTION_1", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "HOTEL_DESCRIPTION_1");
            OpenAccessEnhancedFieldInfos[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_hOTEL_DESCRIPTION_2", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "HOTEL_DESCRIPTION_2");
            OpenAccessEnhancedFieldInfos[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_hOTEL_DESCRIPTION_3", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "HOTEL_DESCRIPTION_3");
            OpenAccessEnhancedFieldInfos[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_iMAGE_PATH", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "IMAGE_PATH");
            OpenAccessEnhancedFieldInfos[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_mAXIMUM_PERSONS", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "MAXIMUM_PERSONS");
            OpenAccessEnhancedFieldInfos[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_pETS_ALLOWED", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "PETS_ALLOWED");
            // The key slot is registered with a different set of boolean arguments from every
            // other slot.
            OpenAccessEnhancedFieldInfos[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_rECORD_NO", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), true, false, false, "RECORD_NO");
            OpenAccessEnhancedFieldInfos[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_rENTAL_TYPE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "RENTAL_TYPE");
            OpenAccessEnhancedFieldInfos[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_rG_RECORD_NO", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "RG_RECORD_NO");
            OpenAccessEnhancedFieldInfos[19] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_rOOM_COUNT", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ROOM_COUNT");
            OpenAccessEnhancedFieldInfos[20] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_rOOM_TYPE_CODE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ROOM_TYPE_CODE");
            OpenAccessEnhancedFieldInfos[21] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_rOOM_TYPE_SORT_ORDER", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ROOM_TYPE_SORT_ORDER");
            OpenAccessEnhancedFieldInfos[22] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_sMOKING_ALLOWED", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "SMOKING_ALLOWED");
            OpenAccessEnhancedFieldInfos[23] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_uPDATE_BY", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_BY");
            OpenAccessEnhancedFieldInfos[24] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_uPDATE_DATE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_DATE");
            OpenAccessEnhancedFieldInfos[25] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.ROOM_TYPE).GetField("_uPDATE_TIME", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_TIME");
            // Null base type: the type is registered without a persistent base class.
            global::System.Type OpenAccessEnhancedBaseType = null;
            // A single int key, consistent with the IntIdentity objects built from _rECORD_NO
            // below.
            global::System.Type OpenAccessEnhancedIdentityType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            // RegisterType receives the type, identity type, slot descriptions, base type and the
            // factory used to create empty instances.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Database.ROOM_TYPE), OpenAccessEnhancedIdentityType, OpenAccessEnhancedFieldInfos, OpenAccessEnhancedBaseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::Database.ROOM_TYPE.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Twenty-six local slots plus the inherited offset; with the offset at zero this returns
        /// 26.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (26 + global::Database.ROOM_TYPE.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws: this class keeps its key in an IntIdentity, so key data is never copied
        /// into an identity object through this path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Sets _rECORD_NO from an IntIdentity key. It writes the field directly, bypassing the
        /// setter and the StateManager. The argument must be an IntIdentity: another type fails the
        /// cast with InvalidCastException, and null fails at getKey with NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            global::Telerik.OpenAccess.RT.OID.IntIdentity oid = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._rECORD_NO = oid.getKey();
        }
        
        /// <summary>
        /// Wraps the current _rECORD_NO, read from the field rather than the property, in a new
        /// IntIdentity for this type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_TYPE), this._rECORD_NO);
        }
        
        /// <summary>
        /// Leaves parsing of the string to the IntIdentity constructor; this method adds only the
        /// type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_TYPE), idString);
        }
        
        /// <summary>
        /// Creates an attached instance with a given identity. The order matters: the StateManager
        /// is set first because OpenAccessEnhancedReplaceFlags does nothing without one, and the
        /// key is copied last into the fresh object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            global::Database.ROOM_TYPE roomType = new global::Database.ROOM_TYPE();
            // The new object has no manager yet, so this takes the direct-assignment branch of
            // OpenAccessEnhancedReplaceStateManager.
            roomType.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags come from the manager just attached; with a null stateManager argument they
            // stay zero.
            roomType.OpenAccessEnhancedReplaceFlags();
            // Sets _rECORD_NO directly, so no SetField call reaches the StateManager for the key.
            roomType.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return roomType;
        }
        
        /// <summary>
        /// Same as the two-argument overload without the key step, so _rECORD_NO keeps its default
        /// until set later.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            global::Database.ROOM_TYPE roomType = new global::Database.ROOM_TYPE();
            roomType.OpenAccessEnhancedReplaceStateManager(stateManager);
            roomType.OpenAccessEnhancedReplaceFlags();
            return roomType;
        }
    }
}
