/*
 * Maps one row of the YIELD_OPTIONS table to a Telerik OpenAccess persistent object with 17 column
 * values and two child collections. Each public property forwards to a static get or set helper.
 * That helper uses the private backing field directly, or, once a state manager is attached and
 * the flags field is set, routes the access through that manager by slot number. The manager
 * pushes values in through the replace-field switch and pulls them out through the provide-field
 * switch, both keyed by the 19 slot offsets the static constructor registers. The NewInstance
 * overloads build managed objects by attaching the manager, then reading its flags, then copying
 * the key.
 */
namespace Database
{
    using System;
    using System.Collections.Generic;
    using Telerik.OpenAccess;

    /// <summary>
    /// The three attributes map the class to the YIELD_OPTIONS table, set its cache strategy to No
    /// and choose auto-increment key generation. The last matches RECORD_NO being declared
    /// backend-calculated and primary key further down.
    /// </summary>
    [Telerik.OpenAccess.CacheStrategy(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
    [Telerik.OpenAccess.KeyGenerator(Telerik.OpenAccess.Metadata.KeyGenerator.Autoinc)]
    [Telerik.OpenAccess.Table("YIELD_OPTIONS")]
    public class YIELD_OPTION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        /// <summary>
        /// Always zero: it has no initializer and the static constructor never assigns it. Every
        /// slot number below therefore equals its plain offset; for example, USER_CODE uses slot 0
        /// + 16 = 16 in its getter, setter, replace case and provide case alike.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Assigned only by OpenAccessEnhancedReplaceStateManager. While it is null, the state
        /// queries return false or null, MakeDirty and PreSerialize do nothing, and every accessor
        /// reads or writes the backing field. It is NonSerialized, so a deserialized copy starts
        /// with no manager.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;	
        /// <summary>
        /// Refreshed from the manager by OpenAccessEnhancedReplaceFlags and 0 on a new instance.
        /// Scalar getters consult the manager only when it is positive, scalar setters whenever it
        /// is nonzero. It is NonSerialized, so a deserialized copy goes back to 0.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;		
        /// <summary>
        /// Assigned 19 in the static constructor, the same count as the registry array and the
        /// value OpenAccessEnhancedGetManagedFieldCount returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Backing fields. The public properties never touch these directly; each goes through its
        /// static helper, and the slot each helper uses is fixed by its index in the registry array
        /// in the static constructor (for example, _uSERCODE is index 16 and _cREATEDBY index 0).
        /// </summary>
        private int _uSERCODE;

        /// <summary>
        /// Holds the primary key; OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it directly
        /// and OpenAccessEnhancedNewObjectIdInstance reads it directly, neither going through the
        /// helpers.
        /// </summary>
        private int _rECORDNO;

        /// <summary>
        /// The nullable fields (this one, INCLUDE_ALL_GROUPING_CODES and the three creation fields)
        /// use the Nullable variants of the manager calls. Each slot keeps the same variant in its
        /// getter, setter, replace case and provide case.
        /// </summary>
        private System.Nullable<short> _iNCLUDEALLRATES;

        /// <summary>
        /// CREATED_TIME and CREATED_DATE share the DateTime? type; their column attributes map one
        /// to a TIME column and the other to a DATE column.
        /// </summary>
        private System.Nullable<System.DateTime> _cREATEDTIME;

        private System.Nullable<System.DateTime> _cREATEDDATE;

        /// <summary>
        /// Nullable int, unlike USER_CODE, which is a plain int; a fresh instance holds null here.
        /// </summary>
        private System.Nullable<int> _cREATEDBY;

        private System.Nullable<short> _iNCLUDE_ALL_GROUPING_CODES;

        /// <summary>
        /// Non-nullable shorts start at 0, so an unsaved instance carries 0 for every INCLUDE_ and
        /// SOLD_ column until a value is set.
        /// </summary>
        private short _iNCLUDE_OUT_OF_SERVICE;

        private short _iNCLUDE_GROUP_TENTATIVE;

        private short _iNCLUDE_ALLOTMENT;

        private short _sOLD_OUT_OF_SERVICE;

        private short _sOLD_NOT_AVAILABLE;

        private short _sOLD_INDIVIDUAL;

        private short _sOLD_GROUP_TENTATIVE;

        private short _sOLD_GROUP;

        private short _sOLD_ALLOTMENT_TENTATIVE;

        private short _sOLD_ALLOTMENT;

        /// <summary>
        /// Starts as an empty List, so a detached instance never returns null from
        /// YIELD_ROOM_RATES_OPTIONs. Once managed and not loaded, the property returns whatever
        /// object the manager supplies for slot 17 instead.
        /// </summary>
        private System.Collections.Generic.IList<YIELD_ROOM_RATES_OPTION> _yIELDROOMRATESOPTIONs = new System.Collections.Generic.List<YIELD_ROOM_RATES_OPTION>();

        /// <summary>
        /// Same empty-list start as the room rates list; registered at index 18 and tied to each
        /// child's YIELD_OPTION property through the Collection attribute on its property.
        /// </summary>
        private System.Collections.Generic.IList<YIELD_GROUPING_CODE_OPTION> _yIELD_GROUPING_CODE_OPTIONs = new System.Collections.Generic.List<YIELD_GROUPING_CODE_OPTION>();

        /// <summary>
        /// Each scalar property pairs a Column attribute (column name, OpenAccess type, SQL type,
        /// nullability) with a Storage attribute naming its backing field. Renaming a backing field
        /// means changing the Storage string, the reflection lookup in the static constructor and
        /// the helpers together.
        /// </summary>
        [Telerik.OpenAccess.Column("USER_CODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Telerik.OpenAccess.Storage("_uSERCODE")]
        public virtual int USER_CODE
        {
            get
            {
                // Goes through the static helper rather than reading _uSERCODE, so an attached
                // manager can supply the value.
                return OpenAccessEnhancedGet_uSERCODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSERCODE(this, value);
            }
        }

        /// <summary>
        /// The only column marked IsPrimaryKey and IsBackendCalculated. Its value is what the
        /// IntIdentity object id wraps, both when an id is built and when one is copied back.
        /// </summary>
        [Telerik.OpenAccess.Column("RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsBackendCalculated = true, IsPrimaryKey = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Telerik.OpenAccess.Storage("_rECORDNO")]
        public virtual int RECORD_NO
        {
            get
            {
                // Its helper returns _rECORDNO unconditionally, unlike every other getter, which
                // may consult the manager.
                return OpenAccessEnhancedGet_rECORDNO(this);
            }
            set
            {
                // The setter helper, by contrast, hands the value to the manager whenever one is
                // attached, without any flags test.
                OpenAccessEnhancedSet_rECORDNO(this, value);
            }
        }

        /// <summary>
        /// IsNullable is true here, on INCLUDE_ALL_GROUPING_CODES and on the three CREATED_
        /// columns; the matching properties are nullable types. All other scalar columns are
        /// non-nullable and backed by plain value types.
        /// </summary>
        [Telerik.OpenAccess.Column("INCLUDE_ALL_RATES", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_iNCLUDEALLRATES")]
        public virtual System.Nullable<short> INCLUDE_ALL_RATES
        {
            get
            {
                return OpenAccessEnhancedGet_iNCLUDEALLRATES(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNCLUDEALLRATES(this, value);
            }
        }

        /// <summary>
        /// Mapped with OpenAccessType.Time and SQL type TIME, in contrast to the Date mapping on
        /// CREATED_DATE, though both properties share the DateTime? type.
        /// </summary>
        [Telerik.OpenAccess.Column("CREATED_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
        [Telerik.OpenAccess.Storage("_cREATEDTIME")]
        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_cREATEDTIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATEDTIME(this, value);
            }
        }

        /// <summary>
        /// Mapped with OpenAccessType.Date and SQL type DATE; its helper uses slot 1, between
        /// CREATED_BY at 0 and CREATED_TIME at 2.
        /// </summary>
        [Telerik.OpenAccess.Column("CREATED_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        [Telerik.OpenAccess.Storage("_cREATEDDATE")]
        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_cREATEDDATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATEDDATE(this, value);
            }
        }

        /// <summary>
        /// A nullable INTEGER column stored in slot 0, the first entry of the registry array.
        /// </summary>
        [Telerik.OpenAccess.Column("CREATED_BY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Telerik.OpenAccess.Storage("_cREATEDBY")]
        public virtual System.Nullable<int> CREATED_BY
        {
            get
            {
                return OpenAccessEnhancedGet_cREATEDBY(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATEDBY(this, value);
            }
        }

        /// <summary>
        /// Nullable SMALLINT like INCLUDE_ALL_RATES; its helper uses slot 5, even though it is
        /// declared seventh among the backing fields.
        /// </summary>
        [Telerik.OpenAccess.Column("INCLUDE_ALL_GROUPING_CODES", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_iNCLUDE_ALL_GROUPING_CODES")]
        public virtual System.Nullable<short> INCLUDE_ALL_GROUPING_CODES
        {
            get
            {
                return OpenAccessEnhancedGet_iNCLUDE_ALL_GROUPING_CODES(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNCLUDE_ALL_GROUPING_CODES(this, value);
            }
        }

        /// <summary>
        /// From here to SOLD_ALLOTMENT the columns are non-nullable SMALLINT values exposed as
        /// short, so these properties can never report null.
        /// </summary>
        [Telerik.OpenAccess.Column("INCLUDE_OUT_OF_SERVICE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_iNCLUDE_OUT_OF_SERVICE")]
        public virtual short INCLUDE_OUT_OF_SERVICE
        {
            get
            {
                return OpenAccessEnhancedGet_iNCLUDE_OUT_OF_SERVICE(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNCLUDE_OUT_OF_SERVICE(this, value);
            }
        }

        /// <summary>
        /// Slot 6; the helpers use the non-nullable GetField and SetField calls with short.
        /// </summary>
        [Telerik.OpenAccess.Column("INCLUDE_GROUP_TENTATIVE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_iNCLUDE_GROUP_TENTATIVE")]
        public virtual short INCLUDE_GROUP_TENTATIVE
        {
            get
            {
                return OpenAccessEnhancedGet_iNCLUDE_GROUP_TENTATIVE(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNCLUDE_GROUP_TENTATIVE(this, value);
            }
        }

        /// <summary>
        /// Slot 4, which lies between INCLUDE_ALL_RATES at 3 and INCLUDE_ALL_GROUPING_CODES at 5,
        /// although the declarations are in a different order.
        /// </summary>
        [Telerik.OpenAccess.Column("INCLUDE_ALLOTMENT", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_iNCLUDE_ALLOTMENT")]
        public virtual short INCLUDE_ALLOTMENT
        {
            get
            {
                return OpenAccessEnhancedGet_iNCLUDE_ALLOTMENT(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNCLUDE_ALLOTMENT(this, value);
            }
        }

        /// <summary>
        /// Slot 15, the last of the SOLD_ columns in slot order though declared first among them.
        /// </summary>
        [Telerik.OpenAccess.Column("SOLD_OUT_OF_SERVICE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_sOLD_OUT_OF_SERVICE")]
        public virtual short SOLD_OUT_OF_SERVICE
        {
            get
            {
                return OpenAccessEnhancedGet_sOLD_OUT_OF_SERVICE(this);
            }
            set
            {
                OpenAccessEnhancedSet_sOLD_OUT_OF_SERVICE(this, value);
            }
        }

        /// <summary>
        /// Slot 14.
        /// </summary>
        [Telerik.OpenAccess.Column("SOLD_NOT_AVAILABLE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_sOLD_NOT_AVAILABLE")]
        public virtual short SOLD_NOT_AVAILABLE
        {
            get
            {
                return OpenAccessEnhancedGet_sOLD_NOT_AVAILABLE(this);
            }
            set
            {
                OpenAccessEnhancedSet_sOLD_NOT_AVAILABLE(this, value);
            }
        }

        /// <summary>
        /// Slot 13.
        /// </summary>
        [Telerik.OpenAccess.Column("SOLD_INDIVIDUAL", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_sOLD_INDIVIDUAL")]
        public virtual short SOLD_INDIVIDUAL
        {
            get
            {
                return OpenAccessEnhancedGet_sOLD_INDIVIDUAL(this);
            }
            set
            {
                OpenAccessEnhancedSet_sOLD_INDIVIDUAL(this, value);
            }
        }

        /// <summary>
        /// Slot 12.
        /// </summary>
        [Telerik.OpenAccess.Column("SOLD_GROUP_TENTATIVE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_sOLD_GROUP_TENTATIVE")]
        public virtual short SOLD_GROUP_TENTATIVE
        {
            get
            {
                return OpenAccessEnhancedGet_sOLD_GROUP_TENTATIVE(this);
            }
            set
            {
                OpenAccessEnhancedSet_sOLD_GROUP_TENTATIVE(this, value);
            }
        }

        /// <summary>
        /// Slot 11.
        /// </summary>
        [Telerik.OpenAccess.Column("SOLD_GROUP", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_sOLD_GROUP")]
        public virtual short SOLD_GROUP
        {
            get
            {
                return OpenAccessEnhancedGet_sOLD_GROUP(this);
            }
            set
            {
                OpenAccessEnhancedSet_sOLD_GROUP(this, value);
            }
        }

        /// <summary>
        /// Slot 10.
        /// </summary>
        [Telerik.OpenAccess.Column("SOLD_ALLOTMENT_TENTATIVE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_sOLD_ALLOTMENT_TENTATIVE")]
        public virtual short SOLD_ALLOTMENT_TENTATIVE
        {
            get
            {
                return OpenAccessEnhancedGet_sOLD_ALLOTMENT_TENTATIVE(this);
            }
            set
            {
                OpenAccessEnhancedSet_sOLD_ALLOTMENT_TENTATIVE(this, value);
            }
        }

        /// <summary>
        /// Slot 9, the first SOLD_ slot and the one right after RECORD_NO at slot 8.
        /// </summary>
        [Telerik.OpenAccess.Column("SOLD_ALLOTMENT", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.Storage("_sOLD_ALLOTMENT")]
        public virtual short SOLD_ALLOTMENT
        {
            get
            {
                return OpenAccessEnhancedGet_sOLD_ALLOTMENT(this);
            }
            set
            {
                OpenAccessEnhancedSet_sOLD_ALLOTMENT(this, value);
            }
        }

        /// <summary>
        /// Get-only, so callers change the contents of the returned list rather than replacing it.
        /// InverseProperty ties this list to the YIELD_OPTION property on each
        /// YIELD_ROOM_RATES_OPTION. The only way to swap the list instance is the public static
        /// setter helper.
        /// </summary>
        [Telerik.OpenAccess.Storage("_yIELDROOMRATESOPTIONs")]
        [Telerik.OpenAccess.Collection(InverseProperty = "YIELD_OPTION")]
        public virtual System.Collections.Generic.IList<YIELD_ROOM_RATES_OPTION> YIELD_ROOM_RATES_OPTIONs
        {
            get
            {
                // With a manager attached and slot 17 not loaded, the list returned here comes
                // from the manager rather than from the backing field.
                return OpenAccessEnhancedGet_yIELDROOMRATESOPTIONs(this);
            }
        }

        /// <summary>
        /// Same shape as YIELD_ROOM_RATES_OPTIONs, for YIELD_GROUPING_CODE_OPTION children in slot
        /// 18.
        /// </summary>
        [Telerik.OpenAccess.Storage("_yIELD_GROUPING_CODE_OPTIONs")]
        [Telerik.OpenAccess.Collection(InverseProperty = "YIELD_OPTION")]
        public virtual System.Collections.Generic.IList<YIELD_GROUPING_CODE_OPTION> YIELD_GROUPING_CODE_OPTIONs
        {
            get
            {
                return OpenAccessEnhancedGet_yIELD_GROUPING_CODE_OPTIONs(this);
            }
        }

        /// <summary>
        /// Does nothing itself. The field initializers have already created the two empty child
        /// lists, no manager is attached and the flags are 0, so every property reads and writes
        /// plain fields.
        /// </summary>
        public YIELD_OPTION()
        {
        }
		
        /// <summary>
        /// The state queries from here on each return false, null or nothing while no manager is
        /// attached, and otherwise forward this object to the manager. A freshly constructed
        /// instance therefore reports not persistent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
        }

        /// <summary>
        /// Same null guard; transactional status comes only from the attached manager's
        /// IsTransactional.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
        }

        /// <summary>
        /// A detached instance reports false here even though it has never been saved; only the
        /// manager's IsNew can answer true.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
        }

        /// <summary>
        /// The field name is passed through unchanged. With no manager every name, valid or not,
        /// reads as not dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
        }

        /// <summary>
        /// False for a detached object; deletion status exists only in the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }
        }

        /// <summary>
        /// With no manager attached the call returns without effect, so marking a field dirty
        /// before attachment leaves no trace.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            else {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }

        /// <summary>
        /// Null for a detached object; callers need to check the result before using it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            else {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }

        /// <summary>
        /// Also null when detached. Once managed, the result is whatever the manager's GetObjectId
        /// returns, not a fresh OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            else {
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="CREATED_BY"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cREATEDBY(global::Database.YIELD_OPTION owner)
        {
            // Three gates decide whether the manager is consulted: flags above zero, a manager
            // attached and the slot reported as not loaded. If any gate fails, the backing field
            // is returned unchanged.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Offset 0 plus the inherited count of 0, so the manager is asked about slot
                    // 0, the same slot the replace and provide switches use for _cREATEDBY.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 0);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // The current field value is passed along and the manager's answer is
                        // returned; this method itself does not store that answer in _cREATEDBY.
                        return stateManager.GetNullableField<int>(owner, enhancedFieldNumber, owner._cREATEDBY);
                    }
                }
            }
            // Reached when detached, when flags are 0 or negative, or when the slot is already
            // loaded.
            return owner._cREATEDBY;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="CREATED_BY"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATEDBY(global::Database.YIELD_OPTION owner, System.Nullable<int> value)
        {
            // The setter tests for nonzero, not positive as the getter does, so a negative flags
            // value still routes writes through the manager while reads use the field.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Both the old field value and the new value go to the manager, and the method
                    // returns; on this path it leaves _cREATEDBY untouched itself.
                    stateManager.SetNullableField<int>(owner, (OpenAccessEnhancedInheritedFieldCount + 0), owner._cREATEDBY, value);
                    return;
                }
            }
            // Detached or zero-flag path: a plain assignment with no manager involved.
            owner._cREATEDBY = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="CREATED_DATE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATEDDATE(global::Database.YIELD_OPTION owner)
        {
            // Same three gates as the other scalar getters: positive flags, an attached manager
            // and an unloaded slot.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 1, matching case 1 in both switches and index 1 in the registry array.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 1);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // The nullable DateTime variant, because the field is DateTime?; the value
                        // comes back from the manager, not from _cREATEDDATE.
                        return stateManager.GetNullableField<System.DateTime>(owner, enhancedFieldNumber, owner._cREATEDDATE);
                    }
                }
            }
            return owner._cREATEDDATE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="CREATED_DATE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATEDDATE(global::Database.YIELD_OPTION owner, System.Nullable<System.DateTime> value)
        {
            // Nonzero flags with a manager sends the write to slot 1 and returns; otherwise the
            // field is assigned.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Passes old and new DateTime? values for slot 1 to the manager.
                    stateManager.SetNullableField<System.DateTime>(owner, (OpenAccessEnhancedInheritedFieldCount + 1), owner._cREATEDDATE, value);
                    return;
                }
            }
            owner._cREATEDDATE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="CREATED_TIME"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATEDTIME(global::Database.YIELD_OPTION owner)
        {
            // Same gate pattern; the slot is 2 and the type again DateTime?.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 2, matching case 2 and registry index 2.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 2);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, enhancedFieldNumber, owner._cREATEDTIME);
                    }
                }
            }
            // Returned as is whenever the manager is not consulted, including when the slot is
            // already loaded.
            return owner._cREATEDTIME;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="CREATED_TIME"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATEDTIME(global::Database.YIELD_OPTION owner, System.Nullable<System.DateTime> value)
        {
            // Nonzero flags with a manager routes the value to slot 2; otherwise it is stored
            // directly.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Nullable DateTime variant with old and new values for slot 2.
                    stateManager.SetNullableField<System.DateTime>(owner, (OpenAccessEnhancedInheritedFieldCount + 2), owner._cREATEDTIME, value);
                    return;
                }
            }
            owner._cREATEDTIME = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_ALL_RATES"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_iNCLUDEALLRATES(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the nullable short in slot 3.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 3; the first short-typed slot and the first of the INCLUDE_ columns.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 3);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Nullable short variant, consistent with the INCLUDE_ALL_RATES column
                        // being declared IsNullable.
                        return stateManager.GetNullableField<short>(owner, enhancedFieldNumber, owner._iNCLUDEALLRATES);
                    }
                }
            }
            return owner._iNCLUDEALLRATES;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_ALL_RATES"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNCLUDEALLRATES(global::Database.YIELD_OPTION owner, System.Nullable<short> value)
        {
            // Nonzero flags and a manager send the write to slot 3.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 3), owner._iNCLUDEALLRATES, value);
                    return;
                }
            }
            // Direct assignment; null is accepted here, unlike the non-nullable INCLUDE_ and SOLD_
            // setters.
            owner._iNCLUDEALLRATES = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_ALLOTMENT"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iNCLUDE_ALLOTMENT(global::Database.YIELD_OPTION owner)
        {
            // Gates as above; this slot holds a plain short, not a nullable one.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 4, matching case 4 and registry index 4.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 4);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField variant, because _iNCLUDE_ALLOTMENT is a plain
                        // short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._iNCLUDE_ALLOTMENT);
                    }
                }
            }
            return owner._iNCLUDE_ALLOTMENT;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_ALLOTMENT"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNCLUDE_ALLOTMENT(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the value to slot 4.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Non-nullable SetField with the old and new short values.
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 4), owner._iNCLUDE_ALLOTMENT, value);
                    return;
                }
            }
            owner._iNCLUDE_ALLOTMENT = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_ALL_GROUPING_CODES"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_iNCLUDE_ALL_GROUPING_CODES(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the nullable short in slot 5.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 5, matching case 5 and registry index 5.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 5);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Nullable short variant, as with INCLUDE_ALL_RATES.
                        return stateManager.GetNullableField<short>(owner, enhancedFieldNumber, owner._iNCLUDE_ALL_GROUPING_CODES);
                    }
                }
            }
            return owner._iNCLUDE_ALL_GROUPING_CODES;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_ALL_GROUPING_CODES"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNCLUDE_ALL_GROUPING_CODES(global::Database.YIELD_OPTION owner, System.Nullable<short> value)
        {
            // Nonzero flags with a manager routes the write to slot 5.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 5), owner._iNCLUDE_ALL_GROUPING_CODES, value);
                    return;
                }
            }
            // Direct assignment on the detached path; null is allowed.
            owner._iNCLUDE_ALL_GROUPING_CODES = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_GROUP_TENTATIVE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iNCLUDE_GROUP_TENTATIVE(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 6.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 6, matching case 6 and registry index 6.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 6);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._iNCLUDE_GROUP_TENTATIVE);
                    }
                }
            }
            return owner._iNCLUDE_GROUP_TENTATIVE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_GROUP_TENTATIVE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNCLUDE_GROUP_TENTATIVE(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 6.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 6), owner._iNCLUDE_GROUP_TENTATIVE, value);
                    return;
                }
            }
            // Plain assignment when detached or with zero flags.
            owner._iNCLUDE_GROUP_TENTATIVE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_OUT_OF_SERVICE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iNCLUDE_OUT_OF_SERVICE(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 7.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 7, the last INCLUDE_ slot before RECORD_NO at 8.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 7);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._iNCLUDE_OUT_OF_SERVICE);
                    }
                }
            }
            return owner._iNCLUDE_OUT_OF_SERVICE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="INCLUDE_OUT_OF_SERVICE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNCLUDE_OUT_OF_SERVICE(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 7.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 7), owner._iNCLUDE_OUT_OF_SERVICE, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._iNCLUDE_OUT_OF_SERVICE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="RECORD_NO"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORDNO(global::Database.YIELD_OPTION owner)
        {
            // No flags, manager or loaded check: the key is read straight from _rECORDNO, so it
            // shows whatever the replace switch, the key-copy method or a direct assignment last
            // stored.
            return owner._rECORDNO;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="RECORD_NO"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORDNO(global::Database.YIELD_OPTION owner, int value)
        {
            // Skips the flags test that every other scalar setter makes, so any attached manager
            // receives the write to slot 8 whatever the flags value.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // Non-nullable int variant with the old and new key values for slot 8.
                stateManager.SetField<int>(owner, (OpenAccessEnhancedInheritedFieldCount + 8), owner._rECORDNO, value);
                return;
            }
            // Only a detached instance assigns the key directly here.
            owner._rECORDNO = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_ALLOTMENT"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sOLD_ALLOTMENT(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 9.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 9, the first SOLD_ slot.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 9);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._sOLD_ALLOTMENT);
                    }
                }
            }
            return owner._sOLD_ALLOTMENT;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_ALLOTMENT"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOLD_ALLOTMENT(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 9.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 9), owner._sOLD_ALLOTMENT, value);
                    return;
                }
            }
            // Plain assignment when detached or with zero flags.
            owner._sOLD_ALLOTMENT = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_ALLOTMENT_TENTATIVE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sOLD_ALLOTMENT_TENTATIVE(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 10.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 10, matching case 10 and registry index 10.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 10);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._sOLD_ALLOTMENT_TENTATIVE);
                    }
                }
            }
            return owner._sOLD_ALLOTMENT_TENTATIVE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_ALLOTMENT_TENTATIVE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOLD_ALLOTMENT_TENTATIVE(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 10.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 10), owner._sOLD_ALLOTMENT_TENTATIVE, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._sOLD_ALLOTMENT_TENTATIVE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_GROUP"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sOLD_GROUP(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 11.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 11, matching case 11 and registry index 11.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 11);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._sOLD_GROUP);
                    }
                }
            }
            return owner._sOLD_GROUP;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_GROUP"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOLD_GROUP(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 11.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 11), owner._sOLD_GROUP, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._sOLD_GROUP = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_GROUP_TENTATIVE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sOLD_GROUP_TENTATIVE(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 12.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 12, matching case 12 and registry index 12.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 12);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._sOLD_GROUP_TENTATIVE);
                    }
                }
            }
            return owner._sOLD_GROUP_TENTATIVE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_GROUP_TENTATIVE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOLD_GROUP_TENTATIVE(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 12.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 12), owner._sOLD_GROUP_TENTATIVE, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._sOLD_GROUP_TENTATIVE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_INDIVIDUAL"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sOLD_INDIVIDUAL(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 13.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 13, matching case 13 and registry index 13.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 13);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._sOLD_INDIVIDUAL);
                    }
                }
            }
            return owner._sOLD_INDIVIDUAL;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_INDIVIDUAL"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOLD_INDIVIDUAL(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 13.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 13), owner._sOLD_INDIVIDUAL, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._sOLD_INDIVIDUAL = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_NOT_AVAILABLE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sOLD_NOT_AVAILABLE(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 14.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 14, matching case 14 and registry index 14.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 14);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._sOLD_NOT_AVAILABLE);
                    }
                }
            }
            return owner._sOLD_NOT_AVAILABLE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_NOT_AVAILABLE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOLD_NOT_AVAILABLE(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 14.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 14), owner._sOLD_NOT_AVAILABLE, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._sOLD_NOT_AVAILABLE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_OUT_OF_SERVICE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_sOLD_OUT_OF_SERVICE(global::Database.YIELD_OPTION owner)
        {
            // Gates as above for the plain short in slot 15.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 15, the last SOLD_ slot.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 15);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with short.
                        return stateManager.GetField<short>(owner, enhancedFieldNumber, owner._sOLD_OUT_OF_SERVICE);
                    }
                }
            }
            return owner._sOLD_OUT_OF_SERVICE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="SOLD_OUT_OF_SERVICE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sOLD_OUT_OF_SERVICE(global::Database.YIELD_OPTION owner, short value)
        {
            // Nonzero flags with a manager routes the write to slot 15.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField<short>(owner, (OpenAccessEnhancedInheritedFieldCount + 15), owner._sOLD_OUT_OF_SERVICE, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._sOLD_OUT_OF_SERVICE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="USER_CODE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_uSERCODE(global::Database.YIELD_OPTION owner)
        {
            // Gates as above; the only int slot besides RECORD_NO that goes through the loaded
            // check.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Slot 16, matching case 16 and registry index 16.
                    int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 16);
                    if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                        // Non-nullable GetField with int; USER_CODE has no nullable form.
                        return stateManager.GetField<int>(owner, enhancedFieldNumber, owner._uSERCODE);
                    }
                }
            }
            return owner._uSERCODE;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="USER_CODE"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uSERCODE(global::Database.YIELD_OPTION owner, int value)
        {
            // Nonzero flags with a manager routes the write to slot 16.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Non-nullable SetField with int, old and new values.
                    stateManager.SetField<int>(owner, (OpenAccessEnhancedInheritedFieldCount + 16), owner._uSERCODE, value);
                    return;
                }
            }
            // Plain assignment on the detached path.
            owner._uSERCODE = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="YIELD_ROOM_RATES_OPTIONs"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<YIELD_ROOM_RATES_OPTION> OpenAccessEnhancedGet_yIELDROOMRATESOPTIONs(global::Database.YIELD_OPTION owner)
        {
            // Collection getters skip the flags test: any attached manager is asked, as long as
            // slot 17 is reported as not loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 17);
                if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                    // The manager's untyped result is cast to the typed list; a result of another
                    // type throws InvalidCastException, and null passes through as null.
                    return ((System.Collections.Generic.IList<global::Database.YIELD_ROOM_RATES_OPTION>)(stateManager.GetObjectField(owner, enhancedFieldNumber, owner._yIELDROOMRATESOPTIONs)));
                }
            }
            // Detached or already loaded: the backing list, which starts as an empty List.
            return owner._yIELDROOMRATESOPTIONs;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="YIELD_ROOM_RATES_OPTIONs"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_yIELDROOMRATESOPTIONs(global::Database.YIELD_OPTION owner, System.Collections.Generic.IList<YIELD_ROOM_RATES_OPTION> value)
        {
            // Also no flags test; any attached manager receives the old and new list for slot 17.
            // No property exposes this setter, so only code calling the static helper can swap the
            // list.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 17), owner._yIELDROOMRATESOPTIONs, value);
                return;
            }
            // Detached path replaces the list instance; passing null here makes the property
            // return null afterwards.
            owner._yIELDROOMRATESOPTIONs = value;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="YIELD_GROUPING_CODE_OPTIONs"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<YIELD_GROUPING_CODE_OPTION> OpenAccessEnhancedGet_yIELD_GROUPING_CODE_OPTIONs(global::Database.YIELD_OPTION owner)
        {
            // Same pattern as the room rates getter: no flags test, only a manager and an unloaded
            // slot 18.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int enhancedFieldNumber = (OpenAccessEnhancedInheritedFieldCount + 18);
                if ((stateManager.IsLoaded(owner, enhancedFieldNumber) == false)) {
                    // Cast of the manager's object-field result to the grouping code list type;
                    // another type throws InvalidCastException.
                    return ((System.Collections.Generic.IList<global::Database.YIELD_GROUPING_CODE_OPTION>)(stateManager.GetObjectField(owner, enhancedFieldNumber, owner._yIELD_GROUPING_CODE_OPTIONs)));
                }
            }
            // Returns the backing list, empty on a new instance.
            return owner._yIELD_GROUPING_CODE_OPTIONs;
        }

        /// <summary>
        /// Direct interaction with this property is not allowed.
        /// Use the accessor <see cref="YIELD_GROUPING_CODE_OPTIONs"/> .
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_yIELD_GROUPING_CODE_OPTIONs(global::Database.YIELD_OPTION owner, System.Collections.Generic.IList<YIELD_GROUPING_CODE_OPTION> value)
        {
            // Any attached manager receives old and new lists for slot 18, regardless of flags.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 18), owner._yIELD_GROUPING_CODE_OPTIONs, value);
                return;
            }
            // Detached path swaps the list instance directly, null included.
            owner._yIELD_GROUPING_CODE_OPTIONs = value;
        }

        /// <summary>
        /// Called by both NewInstance overloads before the flags are read. When a manager is
        /// already attached, that manager decides the replacement through ReplacingStateManager;
        /// only a detached object takes the argument directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                // The result can differ from the argument: whatever the current manager returns
                // becomes the new manager, null included.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Lets the manager write one backing field by slot number. It needs an attached manager;
        /// calling it with none throws NullReferenceException on the first manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
        {
            // Subtracting the inherited count (0) gives the local offset; for example, fieldNumber
            // 16 selects the _uSERCODE case. The cases must match the registry array order and the
            // offsets in the static helpers.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Nullable slots use ReplacingNullableField and plain value slots
                    // ReplacingField, matching the variant their getters and setters use.
                    this._cREATEDBY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 1:
                    this._cREATEDDATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 2:
                    this._cREATEDTIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 3:
                    this._iNCLUDEALLRATES = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 4:
                    // First non-nullable case; slots 4 and 6 to 16 all use ReplacingField, with
                    // short or int.
                    this._iNCLUDE_ALLOTMENT = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 5:
                    this._iNCLUDE_ALL_GROUPING_CODES = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    return;
                case 6:
                    this._iNCLUDE_GROUP_TENTATIVE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 7:
                    this._iNCLUDE_OUT_OF_SERVICE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 8:
                    // The key is replaced here like any other slot, even though its getter never
                    // consults the manager.
                    this._rECORDNO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 9:
                    this._sOLD_ALLOTMENT = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 10:
                    this._sOLD_ALLOTMENT_TENTATIVE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 11:
                    this._sOLD_GROUP = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 12:
                    this._sOLD_GROUP_TENTATIVE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 13:
                    this._sOLD_INDIVIDUAL = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 14:
                    this._sOLD_NOT_AVAILABLE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 15:
                    this._sOLD_OUT_OF_SERVICE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    return;
                case 16:
                    this._uSERCODE = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 17:
                    // Object slots come back untyped and are cast to the list interface; a value
                    // of another type throws InvalidCastException.
                    this._yIELDROOMRATESOPTIONs = ((System.Collections.Generic.IList<global::Database.YIELD_ROOM_RATES_OPTION>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 18:
                    this._yIELD_GROUPING_CODE_OPTIONs = ((System.Collections.Generic.IList<global::Database.YIELD_GROUPING_CODE_OPTION>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                // Any number outside 0 to 18 after subtraction, negatives included, ends here; the
                // message text is fixed and does not contain the slot that was asked for.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of the replace switch: hands the current value of one backing field to the
        /// manager through the Provided calls. It also needs an attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
        {
            // Offsets must stay in step with OpenAccessEnhancedReplaceField; for example, 8 means
            // _rECORDNO in both switches.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Nullable values go through ProvidedNullableField, plain ones through
                    // ProvidedField, the same split as in the replace switch.
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATEDBY);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATEDDATE);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATEDTIME);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iNCLUDEALLRATES);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iNCLUDE_ALLOTMENT);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iNCLUDE_ALL_GROUPING_CODES);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iNCLUDE_GROUP_TENTATIVE);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iNCLUDE_OUT_OF_SERVICE);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORDNO);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sOLD_ALLOTMENT);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sOLD_ALLOTMENT_TENTATIVE);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sOLD_GROUP);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sOLD_GROUP_TENTATIVE);
                    return;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sOLD_INDIVIDUAL);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sOLD_NOT_AVAILABLE);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sOLD_OUT_OF_SERVICE);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._uSERCODE);
                    return;
                case 17:
                    // The list reference itself is handed over.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._yIELDROOMRATESOPTIONs);
                    return;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._yIELD_GROUPING_CODE_OPTIONs);
                    return;
                // Same out-of-range rule as the replace switch: any offset outside 0 to 18 throws
                // MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Forwards to the manager's PreSerialize when one is attached; with none attached the call
        /// does nothing. The manager and flags fields are NonSerialized either way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            else {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }

        /// <summary>
        /// Reads the flags from the manager. A detached object keeps its current flags, 0 for a new
        /// instance, which keeps every accessor on the plain-field path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() 
        {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            // After this, a positive value turns on the loaded check in the scalar getters, and
            // any nonzero value sends the scalar setters to the manager.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each slot in array order. A null array throws,
        /// an empty one does nothing, and an invalid slot stops the loop with the earlier slots
        /// already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) 
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Same loop over OpenAccessEnhancedProvideField; an invalid slot throws after the earlier
        /// slots have been provided.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Passed to the registry as the CreateInstance delegate; returns a new object with no
        /// manager, flags 0 and empty child lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::Database.YIELD_OPTION();
        }

        /// <summary>
        /// Runs once per application domain before the type is first used, and registers the class
        /// with the OpenAccess registry: the field info array, the IntIdentity id type, no base
        /// type and the factory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static YIELD_OPTION()
        {
            // Must equal the number of entries written below, the slot count and the managed field
            // count. Adding a persisted field means raising it to 20 and adding matching cases to
            // both switches.
            int managedFieldCount = 19;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[managedFieldCount];
            // Each entry looks up a private instance backing field by name through reflection; a
            // misspelled name makes GetField return null. The array index is the slot offset, so
            // index 0 is CREATED_BY in every switch and helper.
            registryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_cREATEDBY",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "CREATED_BY");
            registryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_cREATEDDATE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "CREATED_DATE");
            registryFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_cREATEDTIME",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "CREATED_TIME");
            registryFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_iNCLUDEALLRATES",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "INCLUDE_ALL_RATES");
            registryFieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_iNCLUDE_ALLOTMENT",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "INCLUDE_ALLOTMENT");
            registryFieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_iNCLUDE_ALL_GROUPING_CODES",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "INCLUDE_ALL_GROUPING_CODES");
            registryFieldInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_iNCLUDE_GROUP_TENTATIVE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "INCLUDE_GROUP_TENTATIVE");
            registryFieldInfo[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_iNCLUDE_OUT_OF_SERVICE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "INCLUDE_OUT_OF_SERVICE");
            // The only entry with the flag pattern true, false, false, and RECORD_NO is the single
            // IsPrimaryKey column.
            registryFieldInfo[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_rECORDNO",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), true, false, false, "RECORD_NO");
            registryFieldInfo[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_sOLD_ALLOTMENT",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "SOLD_ALLOTMENT");
            registryFieldInfo[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_sOLD_ALLOTMENT_TENTATIVE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "SOLD_ALLOTMENT_TENTATIVE");
            registryFieldInfo[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_sOLD_GROUP",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "SOLD_GROUP");
            registryFieldInfo[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_sOLD_GROUP_TENTATIVE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "SOLD_GROUP_TENTATIVE");
            registryFieldInfo[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_sOLD_INDIVIDUAL",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "SOLD_INDIVIDUAL");
            registryFieldInfo[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_sOLD_NOT_AVAILABLE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "SOLD_NOT_AVAILABLE");
            registryFieldInfo[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_sOLD_OUT_OF_SERVICE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "SOLD_OUT_OF_SERVICE");
            registryFieldInfo[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_uSERCODE",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, true, false, "USER_CODE");
            // The two collection entries pass false for all three flags, unlike every scalar
            // entry.
            registryFieldInfo[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_yIELDROOMRATESOPTIONs",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, false, false, "YIELD_ROOM_RATES_OPTIONs");
            registryFieldInfo[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(global::Database.YIELD_OPTION).GetField("_yIELD_GROUPING_CODE_OPTIONs",
                        (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), false, false, false, "YIELD_GROUPING_CODE_OPTIONs");
            // No enhancing base type is passed, consistent with the inherited field count staying
            // 0.
            System.Type enhancingBaseType = null;
            // IntIdentity is the object id type, which is why the key methods below cast to it and
            // build it from _rECORDNO.
            System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Set to 19 here so it agrees with managedFieldCount.
            global::Database.YIELD_OPTION.OpenAccessEnhancedSlotCount = 19;
            // The static factory method is passed as the CreateInstance delegate, so the registry
            // builds instances through it.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Database.YIELD_OPTION), oidType, registryFieldInfo, enhancingBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::Database.YIELD_OPTION.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// The number of managed fields in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 19 own fields plus the inherited count of 0, so this returns 19.
            return (19 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Always throws, whatever the id. The key moves into an id only through
        /// OpenAccessEnhancedNewObjectIdInstance and out of one only through the copy-from method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) 
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The id must be an IntIdentity: any other type throws InvalidCastException, and null
        /// throws NullReferenceException at getKey. The key is written straight into _rECORDNO,
        /// bypassing the setter helper and the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) 
        {
            Telerik.OpenAccess.RT.OID.IntIdentity castedId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._rECORDNO = castedId.getKey();
        }

        /// <summary>
        /// Builds an id from the current _rECORDNO, which is 0 on an unsaved instance unless it has
        /// been set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(YIELD_OPTION), this._rECORDNO);
        }

        /// <summary>
        /// The string and the type go to IntIdentity unchanged; how the string becomes a key is up
        /// to IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(YIELD_OPTION), idString);
        }

        /// <summary>
        /// Builds a managed instance keyed by id. The order matters: the manager must be attached
        /// before the flags are read, because ReplaceFlags returns early without one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
        {
            YIELD_OPTION result = new YIELD_OPTION();
            // A brand-new object has no manager, so this assigns the argument directly.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Copies the flags from the new manager, switching the accessors over to it when the
            // value is nonzero.
            result.OpenAccessEnhancedReplaceFlags();
            // Writes the id's key into _rECORDNO last, without notifying the manager.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the other overload minus the key copy, so _rECORDNO stays 0 until the manager
        /// replaces it through the replace switch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        {
            YIELD_OPTION result = new YIELD_OPTION();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
