/*
 * Holds one persisted room record as a Telerik OpenAccess persistence-capable object with 37
 * private backing fields, each exposed through a virtual property that forwards to a static
 * get/set pair. Those accessors either use the backing field directly or, once a StateManager is
 * attached and the flags allow it, hand the read or write to the StateManager for lazy loading and
 * change tracking. The static constructor registers all 37 fields with the runtime, sorted by
 * name. The resulting array position is the slot number that every accessor and every ReplaceField
 * and ProvideField case relies on. Factory methods build instances by attaching a StateManager,
 * refreshing flags and copying the integer key, in that order, and three Validate methods check
 * RECORD_NO and IsModified.
 */
using LormeRa.Classes;
using System;
using System.Reflection;

namespace Belsatra
{
    using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Telerik.OpenAccess;

#pragma warning disable 1591

        /// <summary>
        /// There are no comments for ROOM in the schema.
        /// </summary>
        public class ROOM : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
        {
            /// <summary>
            /// Integer key of the record. It is the only registry entry with a different flag
            /// pattern, and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it straight from an
            /// IntIdentity. A value of 0 is what ValidateInsert takes to mean a record that has not
            /// been inserted yet.
            /// </summary>
            private int _rECORD_NO;
            /// <summary>
            /// String fields like this one are read and written through GetStringField and
            /// SetStringField on the StateManager. ROOM_NUMBER sits at slot 27 of the registration
            /// table.
            /// </summary>
            private string _rOOM_NUMBER;
            /// <summary>
            /// Nullable&lt;int&gt; fields go through the GetNullableField and SetNullableField
            /// family, so null can be stored and read back, unlike the plain int key. DOOR_NUMBER
            /// is slot 11.
            /// </summary>
            private Nullable<int> _dOOR_NUMBER;
            private string _hOTEL_DESCRIPTION_1;
            private string _hOTEL_DESCRIPTION_2;
            private string _hOTEL_DESCRIPTION_3;
            private string _cUSTOMER_DESCRIPTION_1;
            private string _cUSTOMER_DESCRIPTION_2;
            private string _cUSTOMER_DESCRIPTION_3;
            private string _cUSTOMER_DESCRIPTION_4;
            /// <summary>
            /// Nullable&lt;short&gt; at slot 29. It uses the same nullable accessor family as the
            /// other optional short fields.
            /// </summary>
            private Nullable<short> _rOOM_STATUS;
            private string _fLOOR_NUMBER;
            /// <summary>
            /// A plain short, not nullable, so it is 0 on a new object and uses GetField and
            /// SetField rather than the nullable variants. It is slot 28.
            /// </summary>
            private short _rOOM_NUMBER_SORT_ORDER;
            private string _dIRECTIONS;
            private Nullable<int> _nUMBER_USES;
            private string _tELEPHONE_NUMBER;
            private string _dATA_TELEPHONE_NUMBER;
            private string _iNTERNET_ID;
            private string _rOOM_TYPE;
            private Nullable<short> _aCCESSIBLE;
            private Nullable<int> _pRIORITY_RANKING;
            private Nullable<short> _pETS_ALLOWED;
            private Nullable<short> _cHILDREN_ALLOWED;
            private Nullable<short> _sMOKING_ALLOWED;
            private Nullable<short> _mAXIMUM_PERSONS;
            private string _iMAGE_PATH;
            private Nullable<int> _oWNER;
            /// <summary>
            /// The only decimal field, at slot 4. It is read through
            /// GetNullableField&lt;decimal&gt;.
            /// </summary>
            private Nullable<decimal> _cOMMISSION_PERCENTAGE;
            private string _nOTES;
            /// <summary>
            /// UPDATE_DATE (slot 34) and UPDATE_TIME (slot 35) are separate nullable DateTime
            /// fields. Each is stored, loaded and tracked independently of the other.
            /// </summary>
            private Nullable<System.DateTime> _uPDATE_DATE;
            private Nullable<System.DateTime> _uPDATE_TIME;
            private Nullable<int> _uPDATE_BY;
            private Nullable<int> _fOLIO_CODE;
            /// <summary>
            /// Non-nullable short at slot 36, the last slot. Together with DO_NOT_DISTURB and
            /// ROOM_NUMBER_SORT_ORDER, it is one of the three short fields that use the plain
            /// generic GetField and SetField calls.
            /// </summary>
            private short _vIRTUAL_ROOM_COUNT;
            /// <summary>
            /// CLOSED_START_TIME (slot 3) and CLOSED_END_TIME (slot 2) are independent nullable
            /// DateTimes. Nothing in this class compares them to each other.
            /// </summary>
            private Nullable<System.DateTime> _cLOSED_START_TIME;
            private Nullable<System.DateTime> _cLOSED_END_TIME;
            /// <summary>
            /// Non-nullable short at slot 12. The registry sorts names ordinally, so DOOR_NUMBER
            /// (slot 11) comes first, because '_' sorts after 'O'.
            /// </summary>
            private short _dO_NOT_DISTURB;

    	    // Default constructor. Please, do not remove this constructor. It is required for database layer functions.
            public ROOM()
            {
				// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
				// overloads call this constructor, so every object the persistence layer builds
				// starts with IsModified false, flags 0 and no StateManager.
				IsModified=false;
            }
            /// <summary>
            /// A plain auto-property that is not in the registration table, so it is neither
            /// persisted nor tracked by the StateManager. ValidateUpdate reads it.
            /// </summary>
            public bool IsModified { get; set; }
            /// <summary>
            /// Like IsModified, this property is absent from the registration table and is never
            /// loaded or saved by OpenAccess.
            /// </summary>
            public Belsatra.Model.Database Database { get; set; }
            /// <summary>
            /// Checks only that RECORD_NO is not negative and accepts every other field as it is.
            /// For example, RECORD_NO 0 or 15 gives true, and -1 gives false.
            /// </summary>
            public bool Validate()
            {
                // Reading RECORD_NO goes through OpenAccessEnhancedGet_rECORD_NO, which always
                // returns the backing field without asking the StateManager.
                if (RECORD_NO < 0)
                    return false;
                return true;
            }
            /// <summary>
            /// Returns true only when the object is both marked modified and valid. An unmodified
            /// object with key 7 returns false even though its key passes Validate.
            /// </summary>
            public bool ValidateUpdate()
            {
                // The || short-circuits, so Validate is not evaluated at all when IsModified is
                // false.
                if (!IsModified || !Validate())
                    return false;
                return true;
            }
            /// <summary>
            /// Treats RECORD_NO == 0 as a new record. Any nonzero key, positive or negative,
            /// returns false without running Validate. For example, 0 gives true, 42 gives false
            /// and -5 gives false.
            /// </summary>
            public bool ValidateInsert()
            {
                if (RECORD_NO == 0)
                {
                    // A validation failure here raises an exception instead of returning false. As
                    // a result, a false result from this method always means the key was nonzero.
                    if (Validate())
                        return true;
                    else
                        throw new Exception("Some fields are incorrect, can't insert ROOM object.");
                }

                // Nonzero key: the object is not treated as insertable.
                return false;
            }
            #region Persistent Properties
            /// <summary>
            /// The key property. Unlike every other property, its getter never consults the
            /// StateManager, and its setter ignores the flags and checks only whether a
            /// StateManager exists.
            /// </summary>
            public virtual int RECORD_NO
            {
                get{
                    return OpenAccessEnhancedGet_rECORD_NO(this);
                }
	            set {
	                OpenAccessEnhancedSet_rECORD_NO(this, value);
	            }
            }

            /// <summary>
            /// Slot 27, string accessors. The property is virtual, but an override that skips the
            /// static accessor would also skip lazy loading and change tracking; the same applies
            /// to every property below.
            /// </summary>
            public virtual string ROOM_NUMBER
            {
                get{
                    return OpenAccessEnhancedGet_rOOM_NUMBER(this);
                }
	            set {
	                OpenAccessEnhancedSet_rOOM_NUMBER(this, value);
	            }
            }

            /// <summary>
            /// Slot 11, nullable int accessors. Null is a legal value in both directions.
            /// </summary>
            public virtual Nullable<int> DOOR_NUMBER
            {
                get{
                    return OpenAccessEnhancedGet_dOOR_NUMBER(this);
                }
	            set {
	                OpenAccessEnhancedSet_dOOR_NUMBER(this, value);
	            }
            }

            /// <summary>
            /// Slot 15. This and the next two description properties use the string accessors at
            /// consecutive slots 15 to 17.
            /// </summary>
            public virtual string HOTEL_DESCRIPTION_1
            {
                get{
                    return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this);
                }
	            set {
	                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value);
	            }
            }

            /// <summary>
            /// Slot 16, string accessors.
            /// </summary>
            public virtual string HOTEL_DESCRIPTION_2
            {
                get{
                    return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(this);
                }
	            set {
	                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(this, value);
	            }
            }

            /// <summary>
            /// Slot 17, string accessors.
            /// </summary>
            public virtual string HOTEL_DESCRIPTION_3
            {
                get{
                    return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(this);
                }
	            set {
	                OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(this, value);
	            }
            }

            /// <summary>
            /// Slot 5. The four customer descriptions occupy slots 5 to 8 in number order, because
            /// the name sort keeps their numeric suffixes in sequence.
            /// </summary>
            public virtual string CUSTOMER_DESCRIPTION_1
            {
                get{
                    return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(this);
                }
	            set {
	                OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(this, value);
	            }
            }

            /// <summary>
            /// Slot 6, string accessors.
            /// </summary>
            public virtual string CUSTOMER_DESCRIPTION_2
            {
                get{
                    return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(this);
                }
	            set {
	                OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(this, value);
	            }
            }

            /// <summary>
            /// Slot 7, string accessors.
            /// </summary>
            public virtual string CUSTOMER_DESCRIPTION_3
            {
                get{
                    return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(this);
                }
	            set {
	                OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(this, value);
	            }
            }

            /// <summary>
            /// Slot 8, string accessors.
            /// </summary>
            public virtual string CUSTOMER_DESCRIPTION_4
            {
                get{
                    return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(this);
                }
	            set {
	                OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(this, value);
	            }
            }

            /// <summary>
            /// Slot 29, Nullable&lt;short&gt; accessors.
            /// </summary>
            public virtual Nullable<short> ROOM_STATUS
            {
                get{
                    return OpenAccessEnhancedGet_rOOM_STATUS(this);
                }
	            set {
	                OpenAccessEnhancedSet_rOOM_STATUS(this, value);
	            }
            }

            /// <summary>
            /// Slot 13, stored and tracked as a string rather than a number.
            /// </summary>
            public virtual string FLOOR_NUMBER
            {
                get{
                    return OpenAccessEnhancedGet_fLOOR_NUMBER(this);
                }
	            set {
	                OpenAccessEnhancedSet_fLOOR_NUMBER(this, value);
	            }
            }

            /// <summary>
            /// Slot 28. Being a plain short, a new object reads 0 here rather than null.
            /// </summary>
            public virtual short ROOM_NUMBER_SORT_ORDER
            {
                get{
                    return OpenAccessEnhancedGet_rOOM_NUMBER_SORT_ORDER(this);
                }
	            set {
	                OpenAccessEnhancedSet_rOOM_NUMBER_SORT_ORDER(this, value);
	            }
            }

            /// <summary>
            /// Slot 10, string accessors.
            /// </summary>
            public virtual string DIRECTIONS
            {
                get{
                    return OpenAccessEnhancedGet_dIRECTIONS(this);
                }
	            set {
	                OpenAccessEnhancedSet_dIRECTIONS(this, value);
	            }
            }

            /// <summary>
            /// Slot 22, Nullable&lt;int&gt; accessors.
            /// </summary>
            public virtual Nullable<int> NUMBER_USES
            {
                get{
                    return OpenAccessEnhancedGet_nUMBER_USES(this);
                }
	            set {
	                OpenAccessEnhancedSet_nUMBER_USES(this, value);
	            }
            }

            /// <summary>
            /// Slot 32, string accessors.
            /// </summary>
            public virtual string TELEPHONE_NUMBER
            {
                get{
                    return OpenAccessEnhancedGet_tELEPHONE_NUMBER(this);
                }
	            set {
	                OpenAccessEnhancedSet_tELEPHONE_NUMBER(this, value);
	            }
            }

            /// <summary>
            /// Slot 9. The name sort puts it well before TELEPHONE_NUMBER at slot 32.
            /// </summary>
            public virtual string DATA_TELEPHONE_NUMBER
            {
                get{
                    return OpenAccessEnhancedGet_dATA_TELEPHONE_NUMBER(this);
                }
	            set {
	                OpenAccessEnhancedSet_dATA_TELEPHONE_NUMBER(this, value);
	            }
            }

            /// <summary>
            /// Slot 19, string accessors.
            /// </summary>
            public virtual string INTERNET_ID
            {
                get{
                    return OpenAccessEnhancedGet_iNTERNET_ID(this);
                }
	            set {
	                OpenAccessEnhancedSet_iNTERNET_ID(this, value);
	            }
            }

            /// <summary>
            /// Slot 30, string accessors.
            /// </summary>
            public virtual string ROOM_TYPE
            {
                get{
                    return OpenAccessEnhancedGet_rOOM_TYPE(this);
                }
	            set {
	                OpenAccessEnhancedSet_rOOM_TYPE(this, value);
	            }
            }

            /// <summary>
            /// Slot 0, the first registered field, using Nullable&lt;short&gt; accessors.
            /// </summary>
            public virtual Nullable<short> ACCESSIBLE
            {
                get{
                    return OpenAccessEnhancedGet_aCCESSIBLE(this);
                }
	            set {
	                OpenAccessEnhancedSet_aCCESSIBLE(this, value);
	            }
            }

            /// <summary>
            /// Slot 25, Nullable&lt;int&gt; accessors.
            /// </summary>
            public virtual Nullable<int> PRIORITY_RANKING
            {
                get{
                    return OpenAccessEnhancedGet_pRIORITY_RANKING(this);
                }
	            set {
	                OpenAccessEnhancedSet_pRIORITY_RANKING(this, value);
	            }
            }

            /// <summary>
            /// Slot 24, Nullable&lt;short&gt; accessors.
            /// </summary>
            public virtual Nullable<short> PETS_ALLOWED
            {
                get{
                    return OpenAccessEnhancedGet_pETS_ALLOWED(this);
                }
	            set {
	                OpenAccessEnhancedSet_pETS_ALLOWED(this, value);
	            }
            }

            /// <summary>
            /// Slot 1, Nullable&lt;short&gt; accessors.
            /// </summary>
            public virtual Nullable<short> CHILDREN_ALLOWED
            {
                get{
                    return OpenAccessEnhancedGet_cHILDREN_ALLOWED(this);
                }
	            set {
	                OpenAccessEnhancedSet_cHILDREN_ALLOWED(this, value);
	            }
            }

            /// <summary>
            /// Slot 31, Nullable&lt;short&gt; accessors.
            /// </summary>
            public virtual Nullable<short> SMOKING_ALLOWED
            {
                get{
                    return OpenAccessEnhancedGet_sMOKING_ALLOWED(this);
                }
	            set {
	                OpenAccessEnhancedSet_sMOKING_ALLOWED(this, value);
	            }
            }

            /// <summary>
            /// Slot 20, Nullable&lt;short&gt; accessors.
            /// </summary>
            public virtual Nullable<short> MAXIMUM_PERSONS
            {
                get{
                    return OpenAccessEnhancedGet_mAXIMUM_PERSONS(this);
                }
	            set {
	                OpenAccessEnhancedSet_mAXIMUM_PERSONS(this, value);
	            }
            }

            /// <summary>
            /// Slot 18, string accessors.
            /// </summary>
            public virtual string IMAGE_PATH
            {
                get{
                    return OpenAccessEnhancedGet_iMAGE_PATH(this);
                }
	            set {
	                OpenAccessEnhancedSet_iMAGE_PATH(this, value);
	            }
            }

            /// <summary>
            /// Slot 23, Nullable&lt;int&gt; accessors.
            /// </summary>
            public virtual Nullable<int> OWNER
            {
                get{
                    return OpenAccessEnhancedGet_oWNER(this);
                }
	            set {
	                OpenAccessEnhancedSet_oWNER(this, value);
	            }
            }

            /// <summary>
            /// Slot 4, the only Nullable&lt;decimal&gt; property.
            /// </summary>
            public virtual Nullable<decimal> COMMISSION_PERCENTAGE
            {
                get{
                    return OpenAccessEnhancedGet_cOMMISSION_PERCENTAGE(this);
                }
	            set {
	                OpenAccessEnhancedSet_cOMMISSION_PERCENTAGE(this, value);
	            }
            }

            /// <summary>
            /// Slot 21, string accessors.
            /// </summary>
            public virtual string NOTES
            {
                get{
                    return OpenAccessEnhancedGet_nOTES(this);
                }
	            set {
	                OpenAccessEnhancedSet_nOTES(this, value);
	            }
            }

            /// <summary>
            /// Slot 34, Nullable&lt;DateTime&gt; accessors.
            /// </summary>
            public virtual Nullable<System.DateTime> UPDATE_DATE
            {
                get{
                    return OpenAccessEnhancedGet_uPDATE_DATE(this);
                }
	            set {
	                OpenAccessEnhancedSet_uPDATE_DATE(this, value);
	            }
            }

            /// <summary>
            /// Slot 35, Nullable&lt;DateTime&gt; accessors, kept apart from UPDATE_DATE.
            /// </summary>
            public virtual Nullable<System.DateTime> UPDATE_TIME
            {
                get{
                    return OpenAccessEnhancedGet_uPDATE_TIME(this);
                }
	            set {
	                OpenAccessEnhancedSet_uPDATE_TIME(this, value);
	            }
            }

            /// <summary>
            /// Slot 33, Nullable&lt;int&gt; accessors.
            /// </summary>
            public virtual Nullable<int> UPDATE_BY
            {
                get{
                    return OpenAccessEnhancedGet_uPDATE_BY(this);
                }
	            set {
	                OpenAccessEnhancedSet_uPDATE_BY(this, value);
	            }
            }

            /// <summary>
            /// Slot 14, Nullable&lt;int&gt; accessors.
            /// </summary>
            public virtual Nullable<int> FOLIO_CODE
            {
                get{
                    return OpenAccessEnhancedGet_fOLIO_CODE(this);
                }
	            set {
	                OpenAccessEnhancedSet_fOLIO_CODE(this, value);
	            }
            }

            /// <summary>
            /// Slot 36, plain short accessors.
            /// </summary>
            public virtual short VIRTUAL_ROOM_COUNT
            {
                get{
                    return OpenAccessEnhancedGet_vIRTUAL_ROOM_COUNT(this);
                }
	            set {
	                OpenAccessEnhancedSet_vIRTUAL_ROOM_COUNT(this, value);
	            }
            }

            /// <summary>
            /// Slot 3. It is registered after CLOSED_END_TIME because "END" sorts before "START".
            /// </summary>
            public virtual Nullable<System.DateTime> CLOSED_START_TIME
            {
                get{
                    return OpenAccessEnhancedGet_cLOSED_START_TIME(this);
                }
	            set {
	                OpenAccessEnhancedSet_cLOSED_START_TIME(this, value);
	            }
            }

            /// <summary>
            /// Slot 2, Nullable&lt;DateTime&gt; accessors.
            /// </summary>
            public virtual Nullable<System.DateTime> CLOSED_END_TIME
            {
                get{
                    return OpenAccessEnhancedGet_cLOSED_END_TIME(this);
                }
	            set {
	                OpenAccessEnhancedSet_cLOSED_END_TIME(this, value);
	            }
            }

            /// <summary>
            /// Slot 12, plain short accessors. A new object reads 0.
            /// </summary>
            public virtual short DO_NOT_DISTURB
            {
                get{
                    return OpenAccessEnhancedGet_dO_NOT_DISTURB(this);
                }
	            set {
	                OpenAccessEnhancedSet_dO_NOT_DISTURB(this, value);
	            }
            }

            #endregion
            #region Metadata Info
            /// <summary>
            /// OpenAccess uses this sractic method to register meatada.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            static ROOM()
            {
                // This count, the size of the registration array and the 37 in
                // OpenAccessEnhancedGetManagedFieldCount all describe the same field set. Adding a
                // persisted field means raising all of them and adding matching switch cases.
                OpenAccessEnhancedSlotCount = 37;
                // Code-only configuration.
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] mfd = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[37];
                // Entries are sorted by field name in ordinal order, not by declaration order.
                // Each array index becomes the slot number used by the accessors, ReplaceField and
                // ProvideField, so reordering these lines without renumbering those cases would
                // send values to the wrong field.
                mfd[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_aCCESSIBLE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ACCESSIBLE");
                // GetField with NonPublic | Instance looks up the private field by its exact name.
                // A renamed field makes it return null, so each string here must stay in step with
                // its field declaration.
                mfd[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cHILDREN_ALLOWED", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHILDREN_ALLOWED");
                mfd[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cLOSED_END_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CLOSED_END_TIME");
                mfd[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cLOSED_START_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CLOSED_START_TIME");
                mfd[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cOMMISSION_PERCENTAGE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "COMMISSION_PERCENTAGE");
                mfd[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cUSTOMER_DESCRIPTION_1", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_1");
                mfd[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cUSTOMER_DESCRIPTION_2", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_2");
                mfd[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cUSTOMER_DESCRIPTION_3", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_3");
                mfd[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_cUSTOMER_DESCRIPTION_4", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_4");
                mfd[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_dATA_TELEPHONE_NUMBER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DATA_TELEPHONE_NUMBER");
                mfd[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_dIRECTIONS", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DIRECTIONS");
                mfd[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_dOOR_NUMBER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DOOR_NUMBER");
                mfd[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_dO_NOT_DISTURB", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DO_NOT_DISTURB");
                mfd[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_fLOOR_NUMBER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "FLOOR_NUMBER");
                // FOLIO_CODE lands at slot 14, between FLOOR_NUMBER (13) and HOTEL_DESCRIPTION_1
                // (15), purely by name order.
                mfd[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_fOLIO_CODE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "FOLIO_CODE");
                mfd[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_hOTEL_DESCRIPTION_1", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_1");
                mfd[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_hOTEL_DESCRIPTION_2", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_2");
                mfd[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_hOTEL_DESCRIPTION_3", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_3");
                mfd[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_iMAGE_PATH", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "IMAGE_PATH");
                mfd[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_iNTERNET_ID", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INTERNET_ID");
                mfd[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_mAXIMUM_PERSONS", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "MAXIMUM_PERSONS");
                mfd[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_nOTES", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "NOTES");
                mfd[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_nUMBER_USES", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "NUMBER_USES");
                mfd[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_oWNER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "OWNER");
                mfd[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_pETS_ALLOWED", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PETS_ALLOWED");
                mfd[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_pRIORITY_RANKING", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PRIORITY_RANKING");
                // RECORD_NO is the only entry registered with true, false, false instead of false,
                // true, false. It is also the field that the IntIdentity key is copied into.
                mfd[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_rECORD_NO", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "RECORD_NO");
                mfd[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_rOOM_NUMBER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ROOM_NUMBER");
                mfd[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_rOOM_NUMBER_SORT_ORDER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ROOM_NUMBER_SORT_ORDER");
                mfd[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_rOOM_STATUS", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ROOM_STATUS");
                mfd[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_rOOM_TYPE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ROOM_TYPE");
                mfd[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_sMOKING_ALLOWED", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "SMOKING_ALLOWED");
                mfd[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_tELEPHONE_NUMBER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TELEPHONE_NUMBER");
                mfd[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_uPDATE_BY", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "UPDATE_BY");
                mfd[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_uPDATE_DATE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "UPDATE_DATE");
                mfd[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_uPDATE_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "UPDATE_TIME");
                // Index 36 is the last slot, so valid slot numbers run from 0 to 36, and anything
                // else hits the default branch of ReplaceField and ProvideField.
                mfd[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM).GetField("_vIRTUAL_ROOM_COUNT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "VIRTUAL_ROOM_COUNT");
                Type p = null;
                // IntIdentity is the identity type. It matches the single int key in _rECORD_NO
                // and the IntIdentity objects built by OpenAccessEnhancedNewObjectIdInstance.
                Type d = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
                // Registers the type, its identity type, the field table and the
                // OpenAccessEnhancedCreateInstance factory. As a static constructor, this runs
                // once, before ROOM is first used.
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ROOM), d, mfd, p, OpenAccessEnhancedCreateInstance);
            }
            #endregion
            #region IPersistenceCapable Members
            /// <summary>
            /// Never assigned in this class, so it keeps the default 0, and each slot number equals
            /// its registration index. For example, ROOM_NUMBER is 27 + 0 = 27.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            private static readonly int OpenAccessEnhancedInheritedFieldCount;
            /// <summary>
            /// Null while the object is detached. The Is*, Get*, MakeDirty, PreSerialize and
            /// ReplaceFlags helpers check it for null, but ReplaceField and ProvideField
            /// dereference it directly and so need it attached.
            /// </summary>
            [NonSerialized]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;    
            /// <summary>
            /// Filled by OpenAccessEnhancedReplaceFlags from the StateManager. Getters consult the
            /// StateManager only when this is greater than 0, setters whenever it is nonzero, and 0
            /// (the value on a new object) sends both straight to the backing fields.
            /// </summary>
            [NonSerialized]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected short OpenAccessEnhancedFlags;
            /// <summary>
            /// Set to 37 by the static constructor, the same count as the registration array.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            private static readonly int OpenAccessEnhancedSlotCount;
                
            /// <summary>
            /// Returns true if the underlying transaction is alive.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsPersistent()
            {
                // A detached object has no StateManager, so it is reported as not persistent
                // instead of causing a null dereference.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return false;
                // Once attached, the answer comes entirely from the StateManager, not from any
                // field of this object.
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
                    
            /// <summary>
            /// Returns true if the object is part of an alive transaction.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsTransactional()
            {
                // The same detached shortcut: without a StateManager the object cannot belong to a
                // transaction.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return false;
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
                    
            /// <summary>
            /// Returns true if this instance is new in the underlying transaction.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsNew()
            {
                // A freshly constructed ROOM has no StateManager until a NewInstance factory or
                // ReplaceStateManager attaches one, so it reports false here.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return false;
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
                    
            /// <summary>
            /// Returns true if the field denoted by fieldName is dirty. Also returns false if the instance is not in a transaction.
            /// </summary>
            /// <param name="fieldName">The name of the field to check</param>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsDirty(string fieldName)
            {
                // fieldName is passed through unchecked. With no StateManager, every name, valid
                // or not, yields false.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return false;
                return this.OpenAccessEnhancedStateManager.IsDirty(this,fieldName);
            }
                    
            /// <summary>
            /// Returns true if this instance is deleted in the underlying transaction. Also returns false if the instance is not transactional.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsDeleted()
            {
                // Detached objects are always reported as not deleted.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return false;
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }

            /// <summary>
            /// Explictly marks a field as "dirty". This will force the field to be written to the database when the transaction is committed.
            /// </summary>
            /// <param name="fieldName">The name of the field to mark as dirty</param>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public void OpenAccessEnhancedMakeDirty(string fieldName)
            {
                // On a detached object this call does nothing, so marking a field dirty before
                // attaching has no lasting effect.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return;
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
                    
            /// <summary>
            /// Returns the PersistenceManager that owns this object.
            /// </summary>
            /// <returns>The instance of the PersistenceManager that owns this object. Null if instance does not belong to a PersistenceManager.</returns>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
            {
                // Any object created with new ROOM() returns null here until a StateManager is
                // attached.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return null;
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
                    
            /// <summary>
            /// Returns the ObjectId of this instance if it is persistent.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
            {
                // Returns null for detached objects. Once attached, the id comes from the
                // StateManager rather than from OpenAccessEnhancedNewObjectIdInstance.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return null;
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }


             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<short> OpenAccessEnhancedGet_aCCESSIBLE(ROOM owner)
             {
#pragma warning disable 612, 618
                  // Reads consult the StateManager only for a positive flag value. A new object
                  // has flags 0 and returns the backing field immediately.
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // 0 + 0 gives slot 0, matching mfd[0] for ACCESSIBLE.
                         int slotIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                         // Only an unloaded slot is fetched through the StateManager, with the
                         // current backing value passed along. A loaded slot falls through to the
                         // field read below.
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<short>(owner, slotIndex, owner._aCCESSIBLE);
                      }
                  }
                  // Reached when the flags are not positive, no StateManager is attached, or the
                  // slot is already loaded.
                  return owner._aCCESSIBLE;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_aCCESSIBLE(ROOM owner, System.Nullable<short> value)
             {
#pragma warning disable 612, 618
                  // Writes go to the StateManager for any nonzero flag value. With flags 0 they
                  // assign the field directly.
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // The StateManager receives slot 0, the old value and the new one, and
                         // the method returns without assigning _aCCESSIBLE. In this class, the
                         // other code that writes the field is OpenAccessEnhancedReplaceField.
                         sm.SetNullableField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aCCESSIBLE, value);
                         return;
                      }
                  }
                  // Detached, or flags 0: a plain assignment with no change tracking.
                  owner._aCCESSIBLE = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<short> OpenAccessEnhancedGet_cHILDREN_ALLOWED(ROOM owner)
             {
#pragma warning disable 612, 618
                  // owner must not be null. A null owner throws NullReferenceException on this
                  // first field access, and the same holds for every static accessor here.
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // 1 + 0 = 1, the index of CHILDREN_ALLOWED in the registration table.
                         int slotIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<short>(owner, slotIndex, owner._cHILDREN_ALLOWED);
                      }
                  }
                  return owner._cHILDREN_ALLOWED;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cHILDREN_ALLOWED(ROOM owner, System.Nullable<short> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 1 is handed to SetNullableField along with the old and new
                         // Nullable<short> values.
                         sm.SetNullableField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cHILDREN_ALLOWED, value);
                         return;
                      }
                  }
                  owner._cHILDREN_ALLOWED = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cLOSED_END_TIME(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // CLOSED_END_TIME is slot 2 because the name sort places END before
                         // START.
                         int slotIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<System.DateTime>(owner, slotIndex, owner._cLOSED_END_TIME);
                      }
                  }
                  return owner._cLOSED_END_TIME;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cLOSED_END_TIME(ROOM owner, System.Nullable<System.DateTime> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 2. Null is an accepted new value for this Nullable<DateTime>.
                         sm.SetNullableField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cLOSED_END_TIME, value);
                         return;
                      }
                  }
                  owner._cLOSED_END_TIME = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cLOSED_START_TIME(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 3, the CLOSED_START_TIME entry of the registration array.
                         int slotIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<System.DateTime>(owner, slotIndex, owner._cLOSED_START_TIME);
                      }
                  }
                  return owner._cLOSED_START_TIME;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cLOSED_START_TIME(ROOM owner, System.Nullable<System.DateTime> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 3. Setting the start time does not touch or check CLOSED_END_TIME.
                         sm.SetNullableField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cLOSED_START_TIME, value);
                         return;
                      }
                  }
                  owner._cLOSED_START_TIME = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<decimal> OpenAccessEnhancedGet_cOMMISSION_PERCENTAGE(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 4, the only decimal field, hence GetNullableField<decimal>.
                         int slotIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<decimal>(owner, slotIndex, owner._cOMMISSION_PERCENTAGE);
                      }
                  }
                  return owner._cOMMISSION_PERCENTAGE;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cOMMISSION_PERCENTAGE(ROOM owner, System.Nullable<decimal> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 4 goes to SetNullableField. The decimal value is passed on as
                         // given, with no scaling or rounding here.
                         sm.SetNullableField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cOMMISSION_PERCENTAGE, value);
                         return;
                      }
                  }
                  owner._cOMMISSION_PERCENTAGE = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 5, the first string field. Strings use GetStringField rather than
                         // a generic nullable call because they are reference types.
                         int slotIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._cUSTOMER_DESCRIPTION_1);
                      }
                  }
                  return owner._cUSTOMER_DESCRIPTION_1;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // String setters use SetStringField. The signature lets null through, and
                         // this method does not check it.
                         sm.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_1, value);
                         return;
                      }
                  }
                  owner._cUSTOMER_DESCRIPTION_1 = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // 6 + 0 = 6, the CUSTOMER_DESCRIPTION_2 entry.
                         int slotIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._cUSTOMER_DESCRIPTION_2);
                      }
                  }
                  return owner._cUSTOMER_DESCRIPTION_2;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 6 with old and new strings.
                         sm.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_2, value);
                         return;
                      }
                  }
                  owner._cUSTOMER_DESCRIPTION_2 = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 7, the CUSTOMER_DESCRIPTION_3 entry.
                         int slotIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._cUSTOMER_DESCRIPTION_3);
                      }
                  }
                  return owner._cUSTOMER_DESCRIPTION_3;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 7 with old and new strings.
                         sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_3, value);
                         return;
                      }
                  }
                  owner._cUSTOMER_DESCRIPTION_3 = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 8, the last of the four customer descriptions.
                         int slotIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._cUSTOMER_DESCRIPTION_4);
                      }
                  }
                  return owner._cUSTOMER_DESCRIPTION_4;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 8 with old and new strings.
                         sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_4, value);
                         return;
                      }
                  }
                  owner._cUSTOMER_DESCRIPTION_4 = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_dATA_TELEPHONE_NUMBER(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 9, the DATA_TELEPHONE_NUMBER entry.
                         int slotIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._dATA_TELEPHONE_NUMBER);
                      }
                  }
                  return owner._dATA_TELEPHONE_NUMBER;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_dATA_TELEPHONE_NUMBER(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 9 with old and new strings.
                         sm.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._dATA_TELEPHONE_NUMBER, value);
                         return;
                      }
                  }
                  owner._dATA_TELEPHONE_NUMBER = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_dIRECTIONS(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 10, the DIRECTIONS entry.
                         int slotIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._dIRECTIONS);
                      }
                  }
                  return owner._dIRECTIONS;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_dIRECTIONS(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 10 with old and new strings.
                         sm.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._dIRECTIONS, value);
                         return;
                      }
                  }
                  owner._dIRECTIONS = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<int> OpenAccessEnhancedGet_dOOR_NUMBER(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 11, read with GetNullableField<int>.
                         int slotIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<int>(owner, slotIndex, owner._dOOR_NUMBER);
                      }
                  }
                  return owner._dOOR_NUMBER;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_dOOR_NUMBER(ROOM owner, System.Nullable<int> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 11 goes to SetNullableField with old and new Nullable<int> values.
                         sm.SetNullableField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._dOOR_NUMBER, value);
                         return;
                      }
                  }
                  owner._dOOR_NUMBER = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Int16 OpenAccessEnhancedGet_dO_NOT_DISTURB(ROOM owner)
             {
#pragma warning disable 612, 618
                  // With flags 0 or less, the plain short field is returned as is, which is 0 on a
                  // new object.
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 12, read with GetField<short> because the field is not nullable.
                         int slotIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetField<short>(owner, slotIndex, owner._dO_NOT_DISTURB);
                      }
                  }
                  return owner._dO_NOT_DISTURB;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_dO_NOT_DISTURB(ROOM owner, System.Int16 value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 12 uses SetField<short>, the non-nullable variant.
                         sm.SetField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._dO_NOT_DISTURB, value);
                         return;
                      }
                  }
                  owner._dO_NOT_DISTURB = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_fLOOR_NUMBER(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 13, the FLOOR_NUMBER entry, read as a string.
                         int slotIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._fLOOR_NUMBER);
                      }
                  }
                  return owner._fLOOR_NUMBER;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_fLOOR_NUMBER(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 13 with old and new strings.
                         sm.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._fLOOR_NUMBER, value);
                         return;
                      }
                  }
                  owner._fLOOR_NUMBER = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<int> OpenAccessEnhancedGet_fOLIO_CODE(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 14, the FOLIO_CODE entry.
                         int slotIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<int>(owner, slotIndex, owner._fOLIO_CODE);
                      }
                  }
                  return owner._fOLIO_CODE;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_fOLIO_CODE(ROOM owner, System.Nullable<int> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 14 with old and new Nullable<int> values.
                         sm.SetNullableField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._fOLIO_CODE, value);
                         return;
                      }
                  }
                  owner._fOLIO_CODE = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 15, the first of three hotel description slots.
                         int slotIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._hOTEL_DESCRIPTION_1);
                      }
                  }
                  return owner._hOTEL_DESCRIPTION_1;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 15 with old and new strings.
                         sm.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
                         return;
                      }
                  }
                  owner._hOTEL_DESCRIPTION_1 = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 16.
                         int slotIndex = 16 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._hOTEL_DESCRIPTION_2);
                      }
                  }
                  return owner._hOTEL_DESCRIPTION_2;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 16 with old and new strings.
                         sm.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
                         return;
                      }
                  }
                  owner._hOTEL_DESCRIPTION_2 = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 17.
                         int slotIndex = 17 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._hOTEL_DESCRIPTION_3);
                      }
                  }
                  return owner._hOTEL_DESCRIPTION_3;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 17 with old and new strings.
                         sm.SetStringField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
                         return;
                      }
                  }
                  owner._hOTEL_DESCRIPTION_3 = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_iMAGE_PATH(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 18, the IMAGE_PATH entry. The stored string is returned as is,
                         // with no path handling here.
                         int slotIndex = 18 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._iMAGE_PATH);
                      }
                  }
                  return owner._iMAGE_PATH;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_iMAGE_PATH(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 18 with old and new strings.
                         sm.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._iMAGE_PATH, value);
                         return;
                      }
                  }
                  owner._iMAGE_PATH = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_iNTERNET_ID(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 19, the INTERNET_ID entry.
                         int slotIndex = 19 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._iNTERNET_ID);
                      }
                  }
                  return owner._iNTERNET_ID;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_iNTERNET_ID(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 19 with old and new strings.
                         sm.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._iNTERNET_ID, value);
                         return;
                      }
                  }
                  owner._iNTERNET_ID = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<short> OpenAccessEnhancedGet_mAXIMUM_PERSONS(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 20, the MAXIMUM_PERSONS entry.
                         int slotIndex = 20 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<short>(owner, slotIndex, owner._mAXIMUM_PERSONS);
                      }
                  }
                  return owner._mAXIMUM_PERSONS;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_mAXIMUM_PERSONS(ROOM owner, System.Nullable<short> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 20. No range check is made, so any short or null is forwarded.
                         sm.SetNullableField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._mAXIMUM_PERSONS, value);
                         return;
                      }
                  }
                  owner._mAXIMUM_PERSONS = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_nOTES(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 21, the NOTES entry.
                         int slotIndex = 21 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._nOTES);
                      }
                  }
                  return owner._nOTES;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_nOTES(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 21 with old and new strings.
                         sm.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._nOTES, value);
                         return;
                      }
                  }
                  owner._nOTES = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<int> OpenAccessEnhancedGet_nUMBER_USES(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 22, the NUMBER_USES entry.
                         int slotIndex = 22 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<int>(owner, slotIndex, owner._nUMBER_USES);
                      }
                  }
                  return owner._nUMBER_USES;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_nUMBER_USES(ROOM owner, System.Nullable<int> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 22 with old and new Nullable<int> values.
                         sm.SetNullableField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_USES, value);
                         return;
                      }
                  }
                  owner._nUMBER_USES = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<int> OpenAccessEnhancedGet_oWNER(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 23, the OWNER entry.
                         int slotIndex = 23 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<int>(owner, slotIndex, owner._oWNER);
                      }
                  }
                  return owner._oWNER;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_oWNER(ROOM owner, System.Nullable<int> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 23 with old and new Nullable<int> values.
                         sm.SetNullableField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._oWNER, value);
                         return;
                      }
                  }
                  owner._oWNER = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<short> OpenAccessEnhancedGet_pETS_ALLOWED(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 24, the PETS_ALLOWED entry.
                         int slotIndex = 24 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<short>(owner, slotIndex, owner._pETS_ALLOWED);
                      }
                  }
                  return owner._pETS_ALLOWED;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_pETS_ALLOWED(ROOM owner, System.Nullable<short> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 24 with old and new Nullable<short> values.
                         sm.SetNullableField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._pETS_ALLOWED, value);
                         return;
                      }
                  }
                  owner._pETS_ALLOWED = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<int> OpenAccessEnhancedGet_pRIORITY_RANKING(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 25, the PRIORITY_RANKING entry.
                         int slotIndex = 25 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<int>(owner, slotIndex, owner._pRIORITY_RANKING);
                      }
                  }
                  return owner._pRIORITY_RANKING;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_pRIORITY_RANKING(ROOM owner, System.Nullable<int> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 25 with old and new Nullable<int> values.
                         sm.SetNullableField(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._pRIORITY_RANKING, value);
                         return;
                      }
                  }
                  owner._pRIORITY_RANKING = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Int32 OpenAccessEnhancedGet_rECORD_NO(ROOM owner)
             {
#pragma warning disable 612, 618
                  // The key getter skips the flags and IsLoaded checks and always returns the
                  // backing field, so the key is never fetched lazily.
                  return owner._rECORD_NO;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_rECORD_NO(ROOM owner, System.Int32 value)
             {
#pragma warning disable 612, 618
                  // The key setter ignores the flags. Any attached StateManager receives the
                  // change, even while the flags are still 0.
                  Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                  if (sm != null)
                  {
                     // Slot 26 = 26 + 0, the RECORD_NO entry, passed to SetField<int>.
                     sm.SetField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                     return;
                  }
                  // Detached: a direct assignment, which is the value ValidateInsert and
                  // OpenAccessEnhancedNewObjectIdInstance later read.
                  owner._rECORD_NO = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_rOOM_NUMBER(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 27, the ROOM_NUMBER entry.
                         int slotIndex = 27 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._rOOM_NUMBER);
                      }
                  }
                  return owner._rOOM_NUMBER;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_rOOM_NUMBER(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 27 with old and new strings.
                         sm.SetStringField(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_NUMBER, value);
                         return;
                      }
                  }
                  owner._rOOM_NUMBER = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Int16 OpenAccessEnhancedGet_rOOM_NUMBER_SORT_ORDER(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 28, read with GetField<short>.
                         int slotIndex = 28 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetField<short>(owner, slotIndex, owner._rOOM_NUMBER_SORT_ORDER);
                      }
                  }
                  return owner._rOOM_NUMBER_SORT_ORDER;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_rOOM_NUMBER_SORT_ORDER(ROOM owner, System.Int16 value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 28 uses SetField<short>.
                         sm.SetField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_NUMBER_SORT_ORDER, value);
                         return;
                      }
                  }
                  owner._rOOM_NUMBER_SORT_ORDER = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<short> OpenAccessEnhancedGet_rOOM_STATUS(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 29, the ROOM_STATUS entry.
                         int slotIndex = 29 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<short>(owner, slotIndex, owner._rOOM_STATUS);
                      }
                  }
                  return owner._rOOM_STATUS;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_rOOM_STATUS(ROOM owner, System.Nullable<short> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 29 with old and new Nullable<short> values.
                         sm.SetNullableField(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_STATUS, value);
                         return;
                      }
                  }
                  owner._rOOM_STATUS = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_rOOM_TYPE(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 30, the ROOM_TYPE entry.
                         int slotIndex = 30 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._rOOM_TYPE);
                      }
                  }
                  return owner._rOOM_TYPE;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_rOOM_TYPE(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 30 with old and new strings.
                         sm.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_TYPE, value);
                         return;
                      }
                  }
                  owner._rOOM_TYPE = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<short> OpenAccessEnhancedGet_sMOKING_ALLOWED(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 31, the SMOKING_ALLOWED entry.
                         int slotIndex = 31 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<short>(owner, slotIndex, owner._sMOKING_ALLOWED);
                      }
                  }
                  return owner._sMOKING_ALLOWED;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_sMOKING_ALLOWED(ROOM owner, System.Nullable<short> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 31 with old and new Nullable<short> values.
                         sm.SetNullableField(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._sMOKING_ALLOWED, value);
                         return;
                      }
                  }
                  owner._sMOKING_ALLOWED = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.String OpenAccessEnhancedGet_tELEPHONE_NUMBER(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 32, the TELEPHONE_NUMBER entry.
                         int slotIndex = 32 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetStringField(owner, slotIndex, owner._tELEPHONE_NUMBER);
                      }
                  }
                  return owner._tELEPHONE_NUMBER;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_tELEPHONE_NUMBER(ROOM owner, System.String value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 32 with old and new strings.
                         sm.SetStringField(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_NUMBER, value);
                         return;
                      }
                  }
                  owner._tELEPHONE_NUMBER = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 33, the UPDATE_BY entry.
                         int slotIndex = 33 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<int>(owner, slotIndex, owner._uPDATE_BY);
                      }
                  }
                  return owner._uPDATE_BY;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_uPDATE_BY(ROOM owner, System.Nullable<int> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 33. Nothing here fills it in automatically, so it only changes
                         // when a caller sets it.
                         sm.SetNullableField(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
                         return;
                      }
                  }
                  owner._uPDATE_BY = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 34, the UPDATE_DATE entry.
                         int slotIndex = 34 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<System.DateTime>(owner, slotIndex, owner._uPDATE_DATE);
                      }
                  }
                  return owner._uPDATE_DATE;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_uPDATE_DATE(ROOM owner, System.Nullable<System.DateTime> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 34 with old and new Nullable<DateTime> values.
                         sm.SetNullableField(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
                         return;
                      }
                  }
                  owner._uPDATE_DATE = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 35, the UPDATE_TIME entry.
                         int slotIndex = 35 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetNullableField<System.DateTime>(owner, slotIndex, owner._uPDATE_TIME);
                      }
                  }
                  return owner._uPDATE_TIME;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_uPDATE_TIME(ROOM owner, System.Nullable<System.DateTime> value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 35, set independently of UPDATE_DATE.
                         sm.SetNullableField(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
                         return;
                      }
                  }
                  owner._uPDATE_TIME = value;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field access
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
             public static System.Int16 OpenAccessEnhancedGet_vIRTUAL_ROOM_COUNT(ROOM owner)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags > 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 36, the last registered field, read with GetField<short>.
                         int slotIndex = 36 + OpenAccessEnhancedInheritedFieldCount;
                         if (!sm.IsLoaded(owner, slotIndex))
                             return sm.GetField<short>(owner, slotIndex, owner._vIRTUAL_ROOM_COUNT);
                      }
                  }
                  return owner._vIRTUAL_ROOM_COUNT;
#pragma warning restore 612, 618
              }

             /// <summary>
             /// PersistenceCapable field setter
             /// </summary>
             [EditorBrowsable(EditorBrowsableState.Never)]
             public static void OpenAccessEnhancedSet_vIRTUAL_ROOM_COUNT(ROOM owner, System.Int16 value)
             {
#pragma warning disable 612, 618
                  if (owner.OpenAccessEnhancedFlags != 0)
                  {
                      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                      if (sm != null)
                      {
                         // Slot 36 uses SetField<short>.
                         sm.SetField(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._vIRTUAL_ROOM_COUNT, value);
                         return;
                      }
                  }
                  owner._vIRTUAL_ROOM_COUNT = value;
#pragma warning restore 612, 618
              }
              
            /// <summary>
            /// Replaces the StateManager instance of this instance.
            /// </summary>
            /// <param name="stateManager">The new StateManager instance.</param>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
            {
                // An attached object asks its current StateManager to handle the swap through
                // ReplacingStateManager and keeps whatever that returns. A detached object simply
                // takes the new instance.
                if (OpenAccessEnhancedStateManager != null)
                    OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                else
                    OpenAccessEnhancedStateManager = stateManager;
            }
            
            /// <summary>
            /// Replaces the value of a field in the enhanced instance.
            /// </summary>
            /// <param name="fieldNumber">Field number according to the metadata ordering.</param>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
            {
                // fieldNumber minus the inherited count (0) is the slot, so fieldNumber 27 assigns
                // _rOOM_NUMBER. The StateManager must be attached, because it is dereferenced
                // below without a null check.
                switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                {
                    case 0:
                        // Each case casts the StateManager's value to the field's exact type,
                        // matching the generic argument: Nullable<short> for slot 0.
                        this._aCCESSIBLE = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    case 1:
                        this._cHILDREN_ALLOWED = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    case 2:
                        this._cLOSED_END_TIME = (System.Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    case 3:
                        this._cLOSED_START_TIME = (System.Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    case 4:
                        this._cOMMISSION_PERCENTAGE = (System.Nullable<decimal>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                        break;
                    case 5:
                        // String slots use ReplacingStringField, with no generic argument.
                        this._cUSTOMER_DESCRIPTION_1 = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 6:
                        this._cUSTOMER_DESCRIPTION_2 = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 7:
                        this._cUSTOMER_DESCRIPTION_3 = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 8:
                        this._cUSTOMER_DESCRIPTION_4 = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 9:
                        this._dATA_TELEPHONE_NUMBER = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 10:
                        this._dIRECTIONS = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 11:
                        this._dOOR_NUMBER = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                        break;
                    case 12:
                        // Non-nullable shorts use ReplacingField<short>, not the nullable variant.
                        this._dO_NOT_DISTURB = (System.Int16)this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                        break;
                    case 13:
                        this._fLOOR_NUMBER = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 14:
                        this._fOLIO_CODE = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                        break;
                    case 15:
                        this._hOTEL_DESCRIPTION_1 = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 16:
                        this._hOTEL_DESCRIPTION_2 = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 17:
                        this._hOTEL_DESCRIPTION_3 = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 18:
                        this._iMAGE_PATH = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 19:
                        this._iNTERNET_ID = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 20:
                        this._mAXIMUM_PERSONS = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    case 21:
                        this._nOTES = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 22:
                        this._nUMBER_USES = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                        break;
                    case 23:
                        this._oWNER = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                        break;
                    case 24:
                        this._pETS_ALLOWED = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    case 25:
                        this._pRIORITY_RANKING = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                        break;
                    case 26:
                        // Slot 26 writes the key field directly, bypassing
                        // OpenAccessEnhancedSet_rECORD_NO.
                        this._rECORD_NO = (System.Int32)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                        break;
                    case 27:
                        this._rOOM_NUMBER = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 28:
                        this._rOOM_NUMBER_SORT_ORDER = (System.Int16)this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                        break;
                    case 29:
                        this._rOOM_STATUS = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    case 30:
                        this._rOOM_TYPE = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 31:
                        this._sMOKING_ALLOWED = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    case 32:
                        this._tELEPHONE_NUMBER = (System.String)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 33:
                        this._uPDATE_BY = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                        break;
                    case 34:
                        this._uPDATE_DATE = (System.Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    case 35:
                        this._uPDATE_TIME = (System.Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    case 36:
                        this._vIRTUAL_ROOM_COUNT = (System.Int16)this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                        break;
                    default:
                        // Any number outside 0 to 36 lands here, for example fieldNumber 37 or -1.
                        throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                }
            }
        
            /// <summary>
            /// Passes the value of a field to the StateManager instance.
            /// </summary>
            /// <param name="fieldNumber">Field number according to the metadata ordering.</param>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
            {
                // The mirror of ReplaceField: the same slot numbers, but values flow from the
                // backing fields to the StateManager, which again must be attached.
                switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                {
                    case 0:
                        // Hands over the raw backing field rather than the property value, so no
                        // lazy fetch is triggered while providing.
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._aCCESSIBLE);
                        break;
                    case 1:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cHILDREN_ALLOWED);
                        break;
                    case 2:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cLOSED_END_TIME);
                        break;
                    case 3:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cLOSED_START_TIME);
                        break;
                    case 4:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._cOMMISSION_PERCENTAGE);
                        break;
                    case 5:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_1);
                        break;
                    case 6:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_2);
                        break;
                    case 7:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_3);
                        break;
                    case 8:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_4);
                        break;
                    case 9:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dATA_TELEPHONE_NUMBER);
                        break;
                    case 10:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dIRECTIONS);
                        break;
                    case 11:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._dOOR_NUMBER);
                        break;
                    case 12:
                        this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._dO_NOT_DISTURB);
                        break;
                    case 13:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fLOOR_NUMBER);
                        break;
                    case 14:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._fOLIO_CODE);
                        break;
                    case 15:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_1);
                        break;
                    case 16:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_2);
                        break;
                    case 17:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_3);
                        break;
                    case 18:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iMAGE_PATH);
                        break;
                    case 19:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNTERNET_ID);
                        break;
                    case 20:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mAXIMUM_PERSONS);
                        break;
                    case 21:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nOTES);
                        break;
                    case 22:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._nUMBER_USES);
                        break;
                    case 23:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._oWNER);
                        break;
                    case 24:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._pETS_ALLOWED);
                        break;
                    case 25:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._pRIORITY_RANKING);
                        break;
                    case 26:
                        // Key slot 26 is provided like any other int field.
                        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                        break;
                    case 27:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rOOM_NUMBER);
                        break;
                    case 28:
                        this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._rOOM_NUMBER_SORT_ORDER);
                        break;
                    case 29:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._rOOM_STATUS);
                        break;
                    case 30:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rOOM_TYPE);
                        break;
                    case 31:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._sMOKING_ALLOWED);
                        break;
                    case 32:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tELEPHONE_NUMBER);
                        break;
                    case 33:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                        break;
                    case 34:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                        break;
                    case 35:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                        break;
                    case 36:
                        this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._vIRTUAL_ROOM_COUNT);
                        break;
                    default:
                        // Out-of-range slots throw here, just as in ReplaceField.
                        throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                }
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedPreSerialize()
            {
                // Lets an attached StateManager act before serialization. Detached objects skip
                // the call.
                if (this.OpenAccessEnhancedStateManager == null) 
                    return;
                OpenAccessEnhancedStateManager.PreSerialize(this);
            }
            
            /// <summary>
            /// Calls the getter of the OpenAccessEnhancedFlags property
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceFlags()
            {
                // Without a StateManager the flags stay as they are (0 on a new object), so the
                // accessors keep using the backing fields.
                if (this.OpenAccessEnhancedStateManager == null)
                    return;
                // The new value decides whether getters (value > 0) and setters (value != 0) route
                // through the StateManager.
                this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
            
            /// <summary>
            /// Calls the getter for the given fields.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
            {
                // Processes the numbers in array order. An empty array does nothing, a null array
                // throws on Length, and an invalid number throws from ReplaceField after earlier
                // entries have already been applied.
                for (int i = 0; i < fieldNumbers.Length; i++)
                {
                    this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
                }
            }
            
            /// <summary>
            /// Calls the setter for the given fields.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
            {
                // The same loop for providing. Entries handled before a bad number have already
                // been passed to the StateManager when the exception escapes.
                for (int i = 0; i < fieldNumbers.Length; i++)
                {
                    this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
                }
            }
            
            /// <summary>
            /// Creates new instance of this class.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
            {
                // The factory registered in the static constructor. It returns a detached object
                // with IsModified false and flags 0.
                return new ROOM();
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public static int OpenAccessEnhancedGetManagedFieldCount()
            {
                // 37 + 0 = 37 managed fields, equal to the registration array length and the
                // number of switch cases in ReplaceField.
                return 37 + OpenAccessEnhancedInheritedFieldCount;
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
            {
                // Always throws. This class copies key values only in the other direction, from an
                // id into _rECORD_NO.
                throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
            }
        
            /// <summary>
            /// Copies the object id field(s) to the given id instance based on metadata reflection.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
            {
                // The cast throws InvalidCastException for any id that is not an IntIdentity, and
                // a null id leads to a NullReferenceException on getKey.
                Telerik.OpenAccess.RT.OID.IntIdentity singleFieldId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
                // Writes the backing field directly, so setting the key this way makes no
                // StateManager call.
                this._rECORD_NO = singleFieldId.getKey();
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
            {
                // Wraps the current key. A new object that has not been given a key produces an id
                // with value 0.
                return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM), _rECORD_NO);
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
            {
                // Turning idString into a key is left entirely to the IntIdentity constructor.
                return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM), idString);
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
            {
                // Order matters: ReplaceFlags returns early without a StateManager, so the manager
                // must be attached first, and the key is copied last, straight into the field.
                ROOM result = new ROOM();
                result.OpenAccessEnhancedReplaceStateManager(stateManager);
                result.OpenAccessEnhancedReplaceFlags();
                result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
                return result;
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
            {
                // Same as the overload above, but with no id given, _rECORD_NO stays 0.
                ROOM result = new ROOM();
                result.OpenAccessEnhancedReplaceStateManager(stateManager);
                result.OpenAccessEnhancedReplaceFlags();
                return result;
            }
            #endregion
        }
#pragma warning restore 1591
}
