/*
 * Holds one row of the INTERFACES_PRE_AUTO_RULE table as an object whose nine column values live
 * in private fields and are read and written through public properties. Each property calls a
 * static get or set helper. Once a state manager is attached and the flags are nonzero, the helper
 * lets the state manager load missing values or record changes by slot number; otherwise it reads
 * or writes the field directly. The static constructor registers the class, its nine fields in
 * slot order and an integer identity type with the persistence runtime. The replace and provide
 * methods let a state manager copy values into or out of the fields by slot, and the Validate
 * methods give callers a simple insert and update check on top of this.
 */
namespace Belsatra
{
    #region Using Directives

    using System;

    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;

    #endregion

    #pragma warning disable
    /// <summary>
    /// A persistent entity whose identity is the integer RECORD_NO column. Its slots run 0 to 8 in
    /// alphabetical order of column name, and that order is shared by the accessor helpers, both
    /// slot switches and the field registry in the static constructor. Adding or renaming a column
    /// means changing all of them together.
    /// </summary>
    public class INTERFACES_PRE_AUTO_RULE: IExtend, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		/// <summary>
		/// Key column, slot 5. Its getter returns this field without asking the state manager, and
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it directly from an identity.
		/// </summary>
		private int _rECORD_NO;
		
		/// <summary>
		/// Slot 2, and the only value Validate checks: anything below zero is rejected.
		/// </summary>
		private int _iNTERFACE_NUMBER;
		
		/// <summary>
		/// Slot 1. Being a string, it goes through the string-specific state manager calls rather
		/// than the generic ones.
		/// </summary>
		private string _hOLD_TYPE_CODE;
		
		/// <summary>
		/// Slot 4, stored as a 16-bit short.
		/// </summary>
		private short _pRE_AUTO_RULE_NO;
		
		/// <summary>
		/// Slot 0.
		/// </summary>
		private decimal _aMOUNT;
		
		/// <summary>
		/// Slot 3.
		/// </summary>
		private decimal _mAX_AMOUNT;
		
		/// <summary>
		/// Slot 7. Being nullable, it goes through the nullable-field state manager calls.
		/// </summary>
		private System.Nullable<DateTime> _uPDATE_DATE;
		
		/// <summary>
		/// Slot 8, also nullable.
		/// </summary>
		private System.Nullable<DateTime> _uPDATE_TIME;
		
		/// <summary>
		/// Slot 6.
		/// </summary>
		private int _uPDATE_BY;

		/// <summary>
		/// Added to the local slot number in every helper and switch. Nothing in this class assigns
		/// it, so as a private static readonly int it stays 0 and slots equal the local numbers;
		/// for example, MAX_AMOUNT uses slot 3 + 0 = 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Assigned only through OpenAccessEnhancedReplaceStateManager. While it is null, every
		/// accessor falls back to plain field access and every status query returns false or null.
		/// It is marked NonSerialized, so it is not carried by serialization.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Getters consult the
		/// state manager only when this is greater than zero, and setters only when it is nonzero.
		/// At 0, its default, the properties behave as plain fields, and a negative value would
		/// route writes but not reads through the state manager.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 9 in the static constructor, one per registered field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public INTERFACES_PRE_AUTO_RULE()
        {
            // IsModified is set here and nowhere else in this class, and the property setters
            // never change it. ValidateUpdate therefore returns false until a caller sets it to
            // true.
            this.IsModified = false;
        }

        /// <summary>
        /// Gets or sets the IsModifide property.
        /// Name of table: INTERFACES_PRE_AUTO_RULE
        /// Identification Number: 1-1-204
        /// </summary>
        public bool IsModified { get; set; }


        /// <summary>
        /// Gets or sets the Database property.
        /// Name of table: INTERFACES_PRE_AUTO_RULE
        /// Identification Number: 1-1-205
        /// </summary>
        public Model.Database Database { get; set; }


        #region Validations All Properties

        /// <summary>
        /// Validate all properties and returns true or false.
        /// Name of table: INTERFACES_PRE_AUTO_RULE
        /// Identification Number: 1-1-206
        /// </summary>
        public bool Validate()
        {
            // This is the only rule applied; every other field passes whatever it holds, including
            // a null HOLD_TYPE_CODE or an AMOUNT above MAX_AMOUNT. For example, INTERFACE_NUMBER
            // -1 returns false and 0 returns true.
            if (this.INTERFACE_NUMBER < 0)
			{
				return false;
			}
			
            return true;
        }


        /// <summary>
        /// Validate all properties the user can modify and returns true or false.
        /// Name of table: INTERFACES_PRE_AUTO_RULE
        /// Identification Number: 1-1-207
        /// </summary>
        public bool ValidateUpdate()
        {
            // An update needs both the caller-set IsModified flag and a passing Validate. Because
            // || short-circuits, Validate is not run at all when IsModified is false.
            if (!this.IsModified || !this.Validate())
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Validate all properties the user can insert and returns True or False.
        /// Name of table: INTERFACES_PRE_AUTO_RULE
        /// Identification Number: 1-1-208
        /// </summary>
        public bool ValidateInsert()
        {
            // An insert is accepted only while RECORD_NO is 0. Any other value returns
            // false without validating, and a failed validation throws instead of returning false.
            // Since Validate only rejects negative numbers, the throw is reached only when
            // INTERFACE_NUMBER is negative.
            if (this.RECORD_NO == 0)
            {
                if (this.Validate())
                {
                    return true;
                }
                else
                {
					// Throws a plain System.Exception, so only handlers for Exception itself will
					// catch it.
					throw new Exception("Some fields are incorrect, can't insert INTERFACES_PRE_AUTO_RULE object.");
                }
            }
            else
            {
                return false;
            }
        }
        #endregion

		/// <summary>
		/// Name of column: RECORD_NO
		/// Identification Number: 1-1-209
		/// </summary>
		public virtual int RECORD_NO
		{
			// Unlike the other properties, this read never reaches the state manager, because its
			// helper returns the field directly.
			get
			{
				return OpenAccessEnhancedGet_rECORD_NO(this);
			}
			// Goes through the state manager whenever one is attached, regardless of the flags.
			set
			{
				OpenAccessEnhancedSet_rECORD_NO(this, value);
			}
		}
		
		/// <summary>
		/// Name of column: INTERFACE_NUMBER
		/// Identification Number: 1-1-210
		/// </summary>
		public virtual int INTERFACE_NUMBER
		{
			get
			{
				// Validate reads this property. With positive flags and an attached manager, the
				// check may therefore trigger a load of slot 2 through the state manager first.
				return OpenAccessEnhancedGet_iNTERFACE_NUMBER(this);
			}
			set
			{
				OpenAccessEnhancedSet_iNTERFACE_NUMBER(this, value);
			}
		}
		
		/// <summary>
		/// Name of column: HOLD_TYPE_CODE
		/// Identification Number: 1-1-211
		/// </summary>
		public virtual string HOLD_TYPE_CODE
		{
			get
			{
				return OpenAccessEnhancedGet_hOLD_TYPE_CODE(this);
			}
			set
			{
				OpenAccessEnhancedSet_hOLD_TYPE_CODE(this, value);
			}
		}
		
		/// <summary>
		/// Name of column: PRE_AUTO_RULE_NO
		/// Identification Number: 1-1-212
		/// </summary>
		public virtual short PRE_AUTO_RULE_NO
		{
			get
			{
				return OpenAccessEnhancedGet_pRE_AUTO_RULE_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_pRE_AUTO_RULE_NO(this, value);
			}
		}
		
		/// <summary>
		/// Name of column: AMOUNT
		/// Identification Number: 1-1-213
		/// </summary>
		public virtual decimal AMOUNT
		{
			// AMOUNT and MAX_AMOUNT are separate columns, and no code in this class compares them.
			get
			{
				return OpenAccessEnhancedGet_aMOUNT(this);
			}
			set
			{
				OpenAccessEnhancedSet_aMOUNT(this, value);
			}
		}
		
		/// <summary>
		/// Name of column: MAX_AMOUNT
		/// Identification Number: 1-1-214
		/// </summary>
		public virtual decimal MAX_AMOUNT
		{
			get
			{
				return OpenAccessEnhancedGet_mAX_AMOUNT(this);
			}
			set
			{
				OpenAccessEnhancedSet_mAX_AMOUNT(this, value);
			}
		}

		/// <summary>
		/// Name of column: UPDATE_DATE
		/// Identification Number: 1-1-215
		/// </summary>
		public virtual System.Nullable<DateTime> UPDATE_DATE
		{
			// Nothing in this class assigns UPDATE_DATE, UPDATE_TIME or UPDATE_BY, so callers must
			// fill them.
			get
			{
				return OpenAccessEnhancedGet_uPDATE_DATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATE_DATE(this, value);
			}
		}
		
		/// <summary>
		/// Name of column: UPDATE_TIME
		/// Identification Number: 1-1-216
		/// </summary>
		public virtual System.Nullable<DateTime> UPDATE_TIME
		{
			get
			{
				return OpenAccessEnhancedGet_uPDATE_TIME(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATE_TIME(this, value);
			}
		}
		
		/// <summary>
		/// Name of column: UPDATE_BY
		/// Identification Number: 1-1-217
		/// </summary>
		public virtual int UPDATE_BY
		{
			get
			{
				return OpenAccessEnhancedGet_uPDATE_BY(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATE_BY(this, value);
			}
		}

		#region Open Access Enhancements
   		
		/// <summary>
		/// Returns true if the instance is Persistent.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// With no state manager the instance counts as not managed. This query and the status
			// queries below then return false, or null for the manager and object id, instead of
			// throwing.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return this.OpenAccessEnhancedStateManager.IsPersistent(this);
			}
		}
		
		/// <summary>
		/// Returns true if the instance is Transactional.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return this.OpenAccessEnhancedStateManager.IsTransactional(this);
			}
		}
		
		/// <summary>
		/// Returns true if the instance is New.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return this.OpenAccessEnhancedStateManager.IsNew(this);
			}
		}
		
		/// <summary>
		/// Returns true if the instance is Dirty.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			// fieldName is passed unchanged to the state manager. With no manager, every field
			// reports as clean.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
			}
		}
		
		/// <summary>
		/// Returns true if the instance is Deleted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return this.OpenAccessEnhancedStateManager.IsDeleted(this);
			}
		}
		
		/// <summary>
		/// Make the field dirty.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// Without a state manager the call does nothing, so marking a field dirty on a
			// detached instance has no effect.
			if ((this.OpenAccessEnhancedStateManager != null))
			{
				this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
			}
		}
		
		/// <summary>
		/// Gets the Persistence Manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			// Returns null for a detached instance rather than throwing.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			else
			{
				return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
			}
		}
		
		/// <summary>
		/// Gets the Object Id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			// Returns null for a detached instance, even though a RECORD_NO value may already be
			// set.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			else
			{
				return this.OpenAccessEnhancedStateManager.GetObjectId(this);
			}
		}
        /// <summary>
        /// Pattern shared by every getter helper except RECORD_NO's. When the flags are positive
        /// and a manager is attached, it asks whether the slot is loaded, and if not, hands the
        /// current field value to the state manager and returns what comes back. In every other
        /// case the field is returned as it stands.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_aMOUNT(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int slot = (0 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					// The leading true is combined with a non-short-circuit & and has no effect,
					// so the test is only whether the slot is still unloaded.
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						// The value from the state manager is returned to the caller, and this
						// helper does not store it in _aMOUNT. The field itself changes only
						// through OpenAccessEnhancedReplaceField or a direct write.
						return stateManager.GetField(owner, slot, owner._aMOUNT);
					}
				}
			}
			return owner._aMOUNT;
		}
		
		/// <summary>
		/// Pattern shared by every setter helper except RECORD_NO's. With nonzero flags and an
		/// attached manager, it passes the slot, the current value and the new value to the state
		/// manager and returns without touching the field. Otherwise it assigns the field directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aMOUNT(INTERFACES_PRE_AUTO_RULE owner, decimal value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Both the current field value and the new value go to the state manager, and
					// the early return keeps the direct assignment below from running.
					stateManager.SetField(owner, (0 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._aMOUNT, value);
					return;
				}
			}
			owner._aMOUNT = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOLD_TYPE_CODE(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// HOLD_TYPE_CODE uses slot 1, matching entry 1 in the registry and case 1 in
					// both switches.
					int slot = (1 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						// GetStringField is the string counterpart of the generic GetField used
						// for value types.
						return stateManager.GetStringField(owner, slot, owner._hOLD_TYPE_CODE);
					}
				}
			}
			return owner._hOLD_TYPE_CODE;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOLD_TYPE_CODE(INTERFACES_PRE_AUTO_RULE owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// SetStringField is the string counterpart of SetField.
					stateManager.SetStringField(owner, (1 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._hOLD_TYPE_CODE, value);
					return;
				}
			}
			owner._hOLD_TYPE_CODE = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_iNTERFACE_NUMBER(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// With the inherited count at 0, INTERFACE_NUMBER resolves to slot 2 + 0 = 2.
					int slot = (2 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						return stateManager.GetField(owner, slot, owner._iNTERFACE_NUMBER);
					}
				}
			}
			return owner._iNTERFACE_NUMBER;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iNTERFACE_NUMBER(INTERFACES_PRE_AUTO_RULE owner, int value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetField(owner, (2 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._iNTERFACE_NUMBER, value);
					return;
				}
			}
			owner._iNTERFACE_NUMBER = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_mAX_AMOUNT(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int slot = (3 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						return stateManager.GetField(owner, slot, owner._mAX_AMOUNT);
					}
				}
			}
			return owner._mAX_AMOUNT;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mAX_AMOUNT(INTERFACES_PRE_AUTO_RULE owner, decimal value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetField(owner, (3 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._mAX_AMOUNT, value);
					return;
				}
			}
			owner._mAX_AMOUNT = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_pRE_AUTO_RULE_NO(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// PRE_AUTO_RULE_NO is slot 4 and goes through the generic GetField as a short.
					int slot = (4 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						return stateManager.GetField(owner, slot, owner._pRE_AUTO_RULE_NO);
					}
				}
			}
			return owner._pRE_AUTO_RULE_NO;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pRE_AUTO_RULE_NO(INTERFACES_PRE_AUTO_RULE owner, short value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetField(owner, (4 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._pRE_AUTO_RULE_NO, value);
					return;
				}
			}
			owner._pRE_AUTO_RULE_NO = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(INTERFACES_PRE_AUTO_RULE owner)
		{
			// Key read with no flag or state manager check, so the key always comes from the
			// field. The state manager fills it through slot 5 of OpenAccessEnhancedReplaceField,
			// or an identity fills it through OpenAccessEnhancedCopyKeyFieldsFromObjectId.
			return owner._rECORD_NO;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(INTERFACES_PRE_AUTO_RULE owner, int value)
		{
			// Key write that checks only for a state manager and ignores OpenAccessEnhancedFlags,
			// unlike the other setters. With a manager attached, even at flags 0, the value goes
			// to SetField for slot 5 and the field is not assigned here.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetField(owner, (5 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
			}
			else
			{
				owner._rECORD_NO = value;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_uPDATE_BY(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// UPDATE_BY is slot 6, after RECORD_NO in the alphabetical order.
					int slot = (6 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						return stateManager.GetField(owner, slot, owner._uPDATE_BY);
					}
				}
			}
			return owner._uPDATE_BY;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_BY(INTERFACES_PRE_AUTO_RULE owner, int value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetField(owner, (6 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_BY, value);
					return;
				}
			}
			owner._uPDATE_BY = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_uPDATE_DATE(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// UPDATE_DATE is slot 7 and uses GetNullableField, so a null date can come
					// back from the state manager as well as from the field.
					int slot = (7 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						return stateManager.GetNullableField(owner, slot, owner._uPDATE_DATE);
					}
				}
			}
			return owner._uPDATE_DATE;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_DATE(INTERFACES_PRE_AUTO_RULE owner, System.Nullable<DateTime> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// SetNullableField carries null values as well as dates.
					stateManager.SetNullableField(owner, (7 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_DATE, value);
					return;
				}
			}
			owner._uPDATE_DATE = value;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_uPDATE_TIME(INTERFACES_PRE_AUTO_RULE owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// UPDATE_TIME is slot 8, the last slot, which is why the managed field count
					// is 9.
					int slot = (8 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
					if ((true & (stateManager.IsLoaded(owner, slot) == false)))
					{
						return stateManager.GetNullableField(owner, slot, owner._uPDATE_TIME);
					}
				}
			}
			return owner._uPDATE_TIME;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_TIME(INTERFACES_PRE_AUTO_RULE owner, System.Nullable<DateTime> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.SetNullableField(owner, (8 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_TIME, value);
					return;
				}
			}
			owner._uPDATE_TIME = value;
		}
		
		/// <summary>
		/// Replaces the StateManager for this instance
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// When a manager is already attached, the current one is asked through
			// ReplacingStateManager which manager to keep, given the proposed one. Only a detached
			// instance takes the argument directly, and passing null to a detached instance leaves
			// it detached.
			if ((this.OpenAccessEnhancedStateManager != null))
			{
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				this.OpenAccessEnhancedStateManager = stateManager;
			}
		}
		
		/// <summary>
		/// Replaces the value of the given field with the one held by the StateManager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Turns an absolute field number back into a local slot by subtracting the inherited
			// count. With that count at 0, fieldNumber 5 selects case 5 and loads _rECORD_NO from
			// the state manager. Each case writes the raw field rather than the property, so no
			// SetField call is triggered.
			switch ((fieldNumber - INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
				// Requires an attached state manager, because this method does not check it for
				// null.
				this._aMOUNT = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
				break;
				case 1:
				this._hOLD_TYPE_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
				case 2:
				this._iNTERFACE_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
				case 3:
				this._mAX_AMOUNT = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
				break;
				case 4:
				this._pRE_AUTO_RULE_NO = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
				case 5:
				this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
				case 6:
				this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
				case 7:
				this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
				case 8:
				this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
				default:
				// Any number outside 0 to 8 after the subtraction, such as -1 or 9, ends here. The
				// message reports slot=-1 whatever number was passed.
				throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Provides the value of the given field to the StateManager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Works in the opposite direction: it hands the raw field value for the slot to the
			// state manager. Reading the field instead of the property avoids any lazy load. The
			// case order must stay identical to OpenAccessEnhancedReplaceField and to the registry
			// in the static constructor.
			switch ((fieldNumber - INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
				// Like the replace switch, this dereferences the state manager without a null
				// check, so it must be attached.
				this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._aMOUNT);
				break;
				case 1:
				// Strings go through ProvidedStringField, matching GetStringField and
				// SetStringField in the helpers.
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOLD_TYPE_CODE);
				break;
				case 2:
				this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._iNTERFACE_NUMBER);
				break;
				case 3:
				this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._mAX_AMOUNT);
				break;
				case 4:
				this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._pRE_AUTO_RULE_NO);
				break;
				case 5:
				this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._rECORD_NO);
				break;
				case 6:
				this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._uPDATE_BY);
				break;
				case 7:
				// Both nullable date columns go through ProvidedNullableField, so a null is passed
				// on as null.
				this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._uPDATE_DATE);
				break;
				case 8:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._uPDATE_TIME);
				break;
				default:
				// Out-of-range numbers fail the same way as in OpenAccessEnhancedReplaceField,
				// with slot=-1 always in the message.
				throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Prepares the instance for serialization.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// A detached instance has nothing to prepare and returns at once.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			else
			{
				this.OpenAccessEnhancedStateManager.PreSerialize(this);
				return;
			}
		}
		
		/// <summary>
		/// Replaces the flags for this instance
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// This is the only place in this class where the flags change after construction. The
			// value taken from the state manager decides whether the get and set helpers intercept
			// field access, and with no manager the flags keep their current value.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			else
			{
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
				return;
			}
		}
		
		/// <summary>
		/// Replaces the values for an array of fields
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Replaces each number in array order. An empty array does nothing, a null array
			// throws on Length, and an invalid number throws after the fields before it have
			// already been replaced.
			int i = 0;
			for (; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Provides field values for an array of fields
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Provides each number in array order. When an invalid number throws, the fields
			// before it have already been handed to the state manager.
			int i = 0;
			for (; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory passed to the registry in the static constructor. It builds a detached
			// instance with IsModified false, flags 0 and every field at its default.
			return new INTERFACES_PRE_AUTO_RULE();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static INTERFACES_PRE_AUTO_RULE()
		{
			// Nine slots, matching the nine registry entries below and cases 0 to 8 in both
			// switches.
			INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedSlotCount = 9;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFieldInfo;
			OpenAccessEnhancedFieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[9];
			// Each entry finds a private instance field by name through reflection and pairs it
			// with its column name. The array index is the slot number, so entry 0 is _aMOUNT,
			// matching slot 0 in its helpers. A field name that does not exist would make GetField
			// return null.
			OpenAccessEnhancedFieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_aMOUNT", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "AMOUNT");
			OpenAccessEnhancedFieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_hOLD_TYPE_CODE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "HOLD_TYPE_CODE");
			OpenAccessEnhancedFieldInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_iNTERFACE_NUMBER", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "INTERFACE_NUMBER");
			OpenAccessEnhancedFieldInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_mAX_AMOUNT", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "MAX_AMOUNT");
			OpenAccessEnhancedFieldInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_pRE_AUTO_RULE_NO", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "PRE_AUTO_RULE_NO");
			// The first two boolean arguments for _rECORD_NO are true and false, the reverse of
			// the other eight entries. This is the field that also serves as the IntIdentity key
			// in the object id methods below.
			OpenAccessEnhancedFieldInfo[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_rECORD_NO", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), true, false, false, "RECORD_NO");
			OpenAccessEnhancedFieldInfo[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_uPDATE_BY", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_BY");
			OpenAccessEnhancedFieldInfo[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_uPDATE_DATE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_DATE");
			OpenAccessEnhancedFieldInfo[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INTERFACES_PRE_AUTO_RULE).GetField("_uPDATE_TIME", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "UPDATE_TIME");
			// No persistent base type is given, which fits OpenAccessEnhancedInheritedFieldCount
			// staying 0.
			System.Type OpenAccessEnhancedPersistentBaseType = null;
			// IntIdentity holds a single integer key, which is why the object id methods below
			// read and write only _rECORD_NO.
			System.Type OpenAccessEnhancedIdentityType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			// Registers the type with its identity type, field table, base type and a delegate to
			// OpenAccessEnhancedCreateInstance. As a static constructor, this runs once, before
			// the class is first used.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(INTERFACES_PRE_AUTO_RULE), OpenAccessEnhancedIdentityType, OpenAccessEnhancedFieldInfo, OpenAccessEnhancedPersistentBaseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedCreateInstance));
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns 9 plus the inherited count, so 9 here. It must agree with the registry
			// length and the switch cases.
			return (9 + INTERFACES_PRE_AUTO_RULE.OpenAccessEnhancedInheritedFieldCount);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Always throws. This class copies its single key from an identity but never into one.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException for any identity that is not an IntIdentity,
			// and a null id fails at getKey. The key goes straight into _rECORD_NO, bypassing the
			// state manager.
			global::Telerik.OpenAccess.RT.OID.IntIdentity key = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(id));
			this._rECORD_NO = key.getKey();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Built from the raw key field, so a new object whose RECORD_NO is still 0 yields an
			// id with key 0.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(INTERFACES_PRE_AUTO_RULE), this._rECORD_NO);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// The string is passed to IntIdentity together with this type, and IntIdentity decides
			// how it is interpreted.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(INTERFACES_PRE_AUTO_RULE), idString);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			INTERFACES_PRE_AUTO_RULE instance = new INTERFACES_PRE_AUTO_RULE();
			// The manager must be attached before OpenAccessEnhancedReplaceFlags runs, because
			// that method does nothing while the manager is null.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			// The key is copied last, straight into _rECORD_NO, so the new instance reports the id
			// it was created for.
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above but without an id, so RECORD_NO stays at its default 0
			// here.
			INTERFACES_PRE_AUTO_RULE instance = new INTERFACES_PRE_AUTO_RULE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
	}
	#pragma warning restore
}
