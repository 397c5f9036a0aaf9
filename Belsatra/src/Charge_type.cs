/*
 * Defines a persistent charge-type record whose values are read and written through the OpenAccess
 * runtime when a state manager is attached, and through plain private fields otherwise. Each
 * public property forwards to a static get or set helper. Depending on the attached state manager
 * and the flags value, that helper either asks the state manager for the value at a fixed slot
 * number, reports a change for that slot, or uses the backing field directly. The runtime calls
 * the replace and provide methods with the same slot numbers to push stored values into the fields
 * and to read current values out of them. The static constructor registers the field-to-slot
 * mapping, the integer identity type and a factory, so the mapping array order, the slot constants
 * in the helpers and the switch cases must all agree. Validate, ValidateUpdate and ValidateInsert
 * give callers simple checks on RECORD_NO and IsModified before saving.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using Telerik.OpenAccess;

namespace Belsatra
{
	/// <summary>
	/// Objects made with new start detached: OpenAccessEnhancedStateManager stays null and every
	/// property reads and writes its private field until the runtime attaches a state manager
	/// through OpenAccessEnhancedNewInstance or OpenAccessEnhancedReplaceStateManager.
	/// </summary>
	public class CHARGE_TYPE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Identity value held at slot 6 and wrapped in IntIdentity by the object-id methods;
        /// unlike every other field, its getter never consults the state manager.
        /// </summary>
        private int _rECORD_NO;
        private string _cATEGORY;
        private string _cUSTOMER_DESCRIPTION_1;
        private string _cUSTOMER_DESCRIPTION_2;
        private string _cUSTOMER_DESCRIPTION_3;
        private string _cUSTOMER_DESCRIPTION_4;
        /// <summary>
        /// UPDATE_DATE (slot 9) and UPDATE_TIME (slot 10) are two separate nullable DateTime
        /// values, so null survives both the managed and the direct path.
        /// </summary>
        private System.Nullable<System.DateTime> _uPDATE_DATE;
        private System.Nullable<System.DateTime> _uPDATE_TIME;
        private System.Nullable<int> _uPDATE_BY;
        /// <summary>
        /// Non-nullable, so a detached new object reads 0 here until a value is set.
        /// </summary>
        private int _tIME_UNITS_RECORD_NO;

        /// <summary>
        /// Offset added to every slot number so that inherited slots would come first; nothing in
        /// this class assigns it and the registered base type is null, so it keeps its default of 0
        /// and the slots run 0 through 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Runtime bookkeeping, excluded from serialization; null means detached, and each helper
        /// below checks it before use or falls back to the field.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Filled from the state manager by OpenAccessEnhancedReplaceFlags. Getters consult the
        /// state manager only when this is greater than 0, and setters only when it is non-zero, so
        /// with 0 both work on the raw field even if a state manager is attached.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 11 by the static constructor, one for each entry in the mapping array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Starts as an empty list so a detached object returns an empty collection rather than
        /// null; the runtime may swap the reference through slot 5.
        /// </summary>
        private System.Collections.Generic.IList<Belsatra.INVENTORY_CHARGE_TYPES_PRICE> _iNVENTORY_CHARGE_TYPES_PRICEs = new System.Collections.Generic.List<Belsatra.INVENTORY_CHARGE_TYPES_PRICE>();

        public CHARGE_TYPE()
        {
            // IsModified starts false and nothing in this class sets it true, property setters
            // included, so callers must raise it after editing or ValidateUpdate rejects the
            // object.
            IsModified = false;
        }

        public bool IsModified { get; set; }
        public Belsatra.Model.Database Database { get; set; }	

        /// <summary>
        /// The only rule checked is a non-negative RECORD_NO: 0 and 12 pass, -1 fails; string, date
        /// and reference fields are not checked at all.
        /// </summary>
        public bool Validate()
        {	
          if ( RECORD_NO < 0 ) return false;
		
			return true;
		}

        public bool ValidateUpdate()
        {
           // Both conditions are required: an unmodified object with a valid key (IsModified
           // false, RECORD_NO 7) returns false, and so does a modified one with RECORD_NO -2.
           if ( !IsModified || !Validate() ) return false;

			return true;
		}

        public bool ValidateInsert()
        {	
			// RECORD_NO 0 is treated as a row not yet stored: 0 goes on to Validate and returns
			// true, while any other value, such as 25 or -4, returns false without throwing.
			if ( RECORD_NO == 0 )
            {
                if ( Validate() ) return true;
                else throw new Exception("Some fields are incorrect, can't insert CHARGE_TYPE object.");
            }
			
			return false;
		}


		#region CLASS FIELD

		/// <summary>
		/// Key property: the getter returns the raw field even on a managed object, while the
		/// setter reports the change to an attached state manager regardless of flags.
		/// </summary>
		public virtual int RECORD_NO
	    {
		    get{return OpenAccessEnhancedGet_rECORD_NO(this);}
		    set{OpenAccessEnhancedSet_rECORD_NO(this, value);}
	    }

		/// <summary>
		/// Like the other scalar properties, this goes through a static helper so an attached state
		/// manager can supply a value that is not yet loaded and record writes.
		/// </summary>
		public virtual string CATEGORY
	    {
		    get{return OpenAccessEnhancedGet_cATEGORY(this);}
		    set{OpenAccessEnhancedSet_cATEGORY(this, value);}
	    }

		public virtual string CUSTOMER_DESCRIPTION_1
	    {
		    get{return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(this);}
		    set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(this, value);}
	    }

		public virtual string CUSTOMER_DESCRIPTION_2
	    {
		    get{return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(this);}
		    set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(this, value);}
	    }

		public virtual string CUSTOMER_DESCRIPTION_3
	    {
		    get{return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(this);}
		    set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(this, value);}
	    }

		public virtual string CUSTOMER_DESCRIPTION_4
	    {
		    get{return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(this);}
		    set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(this, value);}
	    }

		public virtual System.Nullable<System.DateTime> UPDATE_DATE
	    {
		    get{return OpenAccessEnhancedGet_uPDATE_DATE(this);}
		    set{OpenAccessEnhancedSet_uPDATE_DATE(this, value);}
	    }

		public virtual System.Nullable<System.DateTime> UPDATE_TIME
	    {
		    get{return OpenAccessEnhancedGet_uPDATE_TIME(this);}
		    set{OpenAccessEnhancedSet_uPDATE_TIME(this, value);}
	    }

		public virtual System.Nullable<int> UPDATE_BY
	    {
		    get{return OpenAccessEnhancedGet_uPDATE_BY(this);}
		    set{OpenAccessEnhancedSet_uPDATE_BY(this, value);}
	    }

		/// <summary>
		/// Slot 7; uses the generic Int32 overloads of the state manager rather than the string or
		/// nullable ones.
		/// </summary>
		public virtual int TIME_UNITS_RECORD_NO
	    {
		    get{return OpenAccessEnhancedGet_tIME_UNITS_RECORD_NO(this);}
		    set{OpenAccessEnhancedSet_tIME_UNITS_RECORD_NO(this, value);}
	    }

		/// <summary>
		/// Read-only property: the list reference changes only through the static setter or the
		/// runtime replacing slot 5, so callers add and remove items on the returned list itself.
		/// </summary>
		public virtual System.Collections.Generic.IList<Belsatra.INVENTORY_CHARGE_TYPES_PRICE> INVENTORY_CHARGE_TYPES_PRICEs
	    {
		    get{return OpenAccessEnhancedGet_iNVENTORY_CHARGE_TYPES_PRICEs(this);}
	    }

		#endregion

        #region ENHANCED

        /// <summary>
        /// These state queries all return false when detached instead of throwing, so they can be
        /// called on objects built with new.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
          if (this.OpenAccessEnhancedStateManager == null) return false;
          return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
          if (this.OpenAccessEnhancedStateManager == null) return false;
          return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
          if (this.OpenAccessEnhancedStateManager == null) return false;
          return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed to the state manager unchanged; a detached object reports false for
        /// any name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
          if (this.OpenAccessEnhancedStateManager == null) return false;
          return this.OpenAccessEnhancedStateManager.IsDirty(this,fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
          if (this.OpenAccessEnhancedStateManager == null) return false;
          return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing when detached, so nothing is recorded if a field is marked dirty before
        /// attachment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
          if (this.OpenAccessEnhancedStateManager == null) return;
          this.OpenAccessEnhancedStateManager.MakeDirty(this,fieldName);
        }

        /// <summary>
        /// Returns null rather than throwing when detached; callers must check the result before
        /// use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager(){
          if (this.OpenAccessEnhancedStateManager == null) return null;
          return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Also null when detached; for a managed object the id comes from the state manager, not
        /// from OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId(){
          if (this.OpenAccessEnhancedStateManager == null) return null;
          return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

		/// <summary>
		/// Getter pattern shared by every scalar except RECORD_NO. With positive flags and an
		/// attached state manager, it asks whether the slot is loaded; if not, the value returned
		/// by GetStringField is used, with the current field passed along. Otherwise the backing
		/// field is returned. Example: flags 1 and slot 0 not loaded gives the state manager's
		/// value; flags 0 gives the field directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_cATEGORY(global::Belsatra.CHARGE_TYPE owner)
        {
			// Non-positive flags, such as the 0 on a freshly constructed object, skip the state
			// manager entirely.
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					// Slot 0 must match the position of _cATEGORY in the static constructor's
					// mapping and case 0 in both the replace and provide switches.
					int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded, the backing field is treated as current and
					// returned below.
					if (!sm.IsLoaded(owner, slot))
						return (global::System.String)sm.GetStringField(owner, slot, owner._cATEGORY);
				}
            }
			
            return owner._cATEGORY;
        }

        /// <summary>
        /// Setter pattern: with non-zero flags and an attached state manager, the old and new
        /// values go to SetStringField and the method returns without assigning the field here.
        /// Otherwise the field is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cATEGORY(global::Belsatra.CHARGE_TYPE owner, global::System.String value)
        {
			// Uses != 0 where the getter uses > 0, so a negative flags value sends writes through
			// the state manager while reads still return the raw field.
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cATEGORY, value);
					return;
                }
            }
			
			// Reached when detached or when flags are 0.
			owner._cATEGORY = value;
		}

		/// <summary>
		/// Same pattern as the category getter, with slot 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.String)sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_1);
				}
            }
			
            return owner._cUSTOMER_DESCRIPTION_1;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(global::Belsatra.CHARGE_TYPE owner, global::System.String value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_1, value);
					return;
                }
            }
			
			owner._cUSTOMER_DESCRIPTION_1 = value;
		}

		/// <summary>
		/// Same pattern, with slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.String)sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_2);
				}
            }
			
            return owner._cUSTOMER_DESCRIPTION_2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(global::Belsatra.CHARGE_TYPE owner, global::System.String value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_2, value);
					return;
                }
            }
			
			owner._cUSTOMER_DESCRIPTION_2 = value;
		}

		/// <summary>
		/// Same pattern, with slot 3; for example, a managed object with flags 1 and slot 3
		/// unloaded gets its value from GetStringField with slot 3 + 0 = 3.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.String)sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_3);
				}
            }
			
            return owner._cUSTOMER_DESCRIPTION_3;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(global::Belsatra.CHARGE_TYPE owner, global::System.String value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_3, value);
					return;
                }
            }
			
			owner._cUSTOMER_DESCRIPTION_3 = value;
		}

		/// <summary>
		/// Same pattern, with slot 4, the last of the string slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.String)sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_4);
				}
            }
			
            return owner._cUSTOMER_DESCRIPTION_4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(global::Belsatra.CHARGE_TYPE owner, global::System.String value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_4, value);
					return;
                }
            }
			
			owner._cUSTOMER_DESCRIPTION_4 = value;
		}

        /// <summary>
        /// Unlike the scalar getters, this ignores the flags and consults the state manager
        /// whenever one is attached, fetching slot 5 through GetObjectField when it is not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::Belsatra.INVENTORY_CHARGE_TYPES_PRICE> OpenAccessEnhancedGet_iNVENTORY_CHARGE_TYPES_PRICEs(global::Belsatra.CHARGE_TYPE owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
				int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot))
					return (global::System.Collections.Generic.IList<global::Belsatra.INVENTORY_CHARGE_TYPES_PRICE>)(global::System.Collections.Generic.IList<Belsatra.INVENTORY_CHARGE_TYPES_PRICE>)sm.GetObjectField(owner, slot, owner._iNVENTORY_CHARGE_TYPES_PRICEs);
			}
			
            return owner._iNVENTORY_CHARGE_TYPES_PRICEs;
        }

        /// <summary>
        /// Also ignores flags: any attached state manager receives the old and new list through
        /// SetObjectField. The public property exposes no setter, so only code calling this helper
        /// directly replaces the list this way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVENTORY_CHARGE_TYPES_PRICEs(global::Belsatra.CHARGE_TYPE owner, global::System.Collections.Generic.IList<global::Belsatra.INVENTORY_CHARGE_TYPES_PRICE> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
				sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORY_CHARGE_TYPES_PRICEs, value);
				return;
            }
			
			owner._iNVENTORY_CHARGE_TYPES_PRICEs = value;
		}

		/// <summary>
		/// Reads the field directly regardless of state manager or flags, so the key value in
		/// memory is what OpenAccessEnhancedNewObjectIdInstance and the Validate methods see.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_rECORD_NO(global::Belsatra.CHARGE_TYPE owner)
        {
            return owner._rECORD_NO;
        }

        /// <summary>
        /// Ignores flags but not the state manager: when one is attached, slot 6 receives the
        /// change and the field is not assigned here. A detached object gets the value written
        /// straight to the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(global::Belsatra.CHARGE_TYPE owner, global::System.Int32 value)
        {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
				sm.SetField<global::System.Int32>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
            }
			
			owner._rECORD_NO = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_tIME_UNITS_RECORD_NO(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.Int32)sm.GetField<global::System.Int32>(owner, slot, owner._tIME_UNITS_RECORD_NO);
				}
            }
			
            return owner._tIME_UNITS_RECORD_NO;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tIME_UNITS_RECORD_NO(global::Belsatra.CHARGE_TYPE owner, global::System.Int32 value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetField<global::System.Int32>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._tIME_UNITS_RECORD_NO, value);
					return;
                }
            }
			
			owner._tIME_UNITS_RECORD_NO = value;
		}

		/// <summary>
		/// Slot 8; the nullable overloads let a missing value stay null rather than becoming 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_uPDATE_BY(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.Nullable<global::System.Int32>)sm.GetNullableField<global::System.Int32>(owner, slot, owner._uPDATE_BY);
				}
            }
			
            return owner._uPDATE_BY;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(global::Belsatra.CHARGE_TYPE owner, global::System.Nullable<global::System.Int32> value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetNullableField<global::System.Int32>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
					return;
                }
            }
			
			owner._uPDATE_BY = value;
		}

		/// <summary>
		/// Slot 9, the first of the two nullable DateTime slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.Nullable<global::System.DateTime>)sm.GetNullableField<global::System.DateTime>(owner, slot, owner._uPDATE_DATE);
				}
            }
			
            return owner._uPDATE_DATE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(global::Belsatra.CHARGE_TYPE owner, global::System.Nullable<global::System.DateTime> value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetNullableField<global::System.DateTime>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
					return;
                }
            }
			
			owner._uPDATE_DATE = value;
		}

		/// <summary>
		/// Slot 10, the highest slot, matching the slot count of 11.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(global::Belsatra.CHARGE_TYPE owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					int slot = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return (global::System.Nullable<global::System.DateTime>)sm.GetNullableField<global::System.DateTime>(owner, slot, owner._uPDATE_TIME);
				}
            }
			
            return owner._uPDATE_TIME;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(global::Belsatra.CHARGE_TYPE owner, global::System.Nullable<global::System.DateTime> value)
        {
			if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
					sm.SetNullableField<global::System.DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
					return;
                }
            }
			
			owner._uPDATE_TIME = value;
		}

        /// <summary>
        /// When a state manager is already attached, the value returned by its
        /// ReplacingStateManager is stored, not the argument itself; a detached object simply takes
        /// the given manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Called by the runtime to load one stored value into a field. fieldNumber is absolute, so
        /// subtracting the inherited count yields 0 to 10, and each case takes the value from the
        /// matching Replacing call. It requires an attached state manager, because every valid case
        /// dereferences it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this._cATEGORY = (global::System.String) this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 1:
					this._cUSTOMER_DESCRIPTION_1 = (global::System.String) this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 2:
					this._cUSTOMER_DESCRIPTION_2 = (global::System.String) this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 3:
					this._cUSTOMER_DESCRIPTION_3 = (global::System.String) this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 4:
					this._cUSTOMER_DESCRIPTION_4 = (global::System.String) this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 5:
					// The list reference itself is replaced, so lists obtained earlier from
					// INVENTORY_CHARGE_TYPES_PRICEs are no longer the object's list.
					this._iNVENTORY_CHARGE_TYPES_PRICEs = (global::System.Collections.Generic.IList<global::Belsatra.INVENTORY_CHARGE_TYPES_PRICE>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 6:
					// Writing the key here bypasses the property setter, so this change is not
					// reported back through SetField for slot 6.
					this._rECORD_NO = (global::System.Int32) this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
					return;
				case 7:
					this._tIME_UNITS_RECORD_NO = (global::System.Int32) this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
					return;
				case 8:
					this._uPDATE_BY = (global::System.Nullable<global::System.Int32>) this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
					return;
				case 9:
					this._uPDATE_DATE = (global::System.Nullable<global::System.DateTime>) this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					return;
				case 10:
					this._uPDATE_TIME = (global::System.Nullable<global::System.DateTime>) this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					return;
				// Any number outside 0 to 10 after the offset, such as 11 or -1, ends here with
				// MemberAccessException.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
        }

        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: it hands the current value of one field to the
        /// state manager using the same slot-to-field table, and it also requires an attached state
        /// manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, (global::System.String) (this._cATEGORY));
					return;
                case 1:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, (global::System.String) (this._cUSTOMER_DESCRIPTION_1));
					return;
                case 2:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, (global::System.String) (this._cUSTOMER_DESCRIPTION_2));
					return;
                case 3:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, (global::System.String) (this._cUSTOMER_DESCRIPTION_3));
					return;
                case 4:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, (global::System.String) (this._cUSTOMER_DESCRIPTION_4));
					return;
                case 5:
					// The list is handed over as a plain object reference through
					// ProvidedObjectField.
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (global::System.Object) (this._iNVENTORY_CHARGE_TYPES_PRICEs));
					return;
                case 6:
					this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, (global::System.Int32) this._rECORD_NO);
					return;
                case 7:
					this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, (global::System.Int32) this._tIME_UNITS_RECORD_NO);
					return;
                case 8:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int32>(this, fieldNumber, (global::System.Nullable<global::System.Int32>) this._uPDATE_BY);
					return;
                case 9:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, (global::System.Nullable<global::System.DateTime>) this._uPDATE_DATE);
					return;
                case 10:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, (global::System.Nullable<global::System.DateTime>) this._uPDATE_TIME);
					return;
                default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
        }

        /// <summary>
        /// Does nothing when detached; otherwise the state manager runs PreSerialize before
        /// serialization, since the manager and flags fields are themselves NonSerialized.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
			// Without a state manager the flags stay as they are, so a detached object keeps 0 and
			// every accessor uses the raw fields.
			if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies the single-field version in array order; an empty array does nothing, and an
        /// invalid number throws only after the earlier numbers have been applied.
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
        /// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but reading values
        /// out instead of writing them in.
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
        /// Factory passed to the registry as the CreateInstance delegate; it yields a detached
        /// instance from the public constructor, with IsModified false and an empty price list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static private global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
          return new global::Belsatra.CHARGE_TYPE();
        }

        #endregion

        #region DLinq2OA

        /// <summary>
        /// Runs once, before the type is first used. It fixes the slot count, builds the mapping
        /// whose array index is the slot number, and registers the class with IntIdentity as its
        /// identity type and no base type. It then registers the listed persistent types together.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CHARGE_TYPE()
        {
            OpenAccessEnhancedSlotCount = 11;
            // Array order is the slot order, from category at 0 to update time at 10, and must
            // match the helpers and switches. Fields are found by name through reflection, so
            // renaming a backing field without changing its string here makes GetField return
            // null. Only the RECORD_NO entry has true as its first flag, matching its role as the
            // IntIdentity key.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] mapping = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_cATEGORY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CATEGORY"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_cUSTOMER_DESCRIPTION_1", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_1"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_cUSTOMER_DESCRIPTION_2", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_2"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_cUSTOMER_DESCRIPTION_3", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_3"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_cUSTOMER_DESCRIPTION_4", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_4"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_iNVENTORY_CHARGE_TYPES_PRICEs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "INVENTORY_CHARGE_TYPES_PRICEs"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_tIME_UNITS_RECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TIME_UNITS_RECORD_NO"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_uPDATE_BY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_uPDATE_DATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CHARGE_TYPE).GetField("_uPDATE_TIME", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME")
			};
            // A null base type goes together with OpenAccessEnhancedInheritedFieldCount staying 0.
            global::System.Type baseType = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CHARGE_TYPE), typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity), mapping, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
			
            // Registers this class together with the other persistent types listed, in one call.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(
              typeof(global::Belsatra.CHARGE_TYPE), 
              typeof(global::Belsatra.COMPANY), 
              typeof(global::Belsatra.CONTACT), 
              typeof(global::Belsatra.INTERFACES_PRE_AUTO_RULE), 
              typeof(global::Belsatra.MASTER_DETAIL_AMENITy), 
              typeof(global::Belsatra.MESSAGE), 
              typeof(global::Belsatra.PRINTER), 
              typeof(global::Belsatra.TRAVEL_AGENT), 
              typeof(global::Belsatra.CONTACTS_GUEST), 
              typeof(global::Belsatra.CLIENT_PROFILE_CONFIG), 
              typeof(global::Belsatra.CONFIGURATION_EMAIL), 
              typeof(global::Belsatra.GIFT_CERTIFICATE), 
              typeof(global::Belsatra.INTERFACES_INVENTORY), 
              typeof(global::Belsatra.INTERFACES_PAYMENT_TYPE), 
              typeof(global::Belsatra.TAX_CFG), 
              typeof(global::Belsatra.TAX_MASTER_LINE), 
              typeof(global::Belsatra.TAX_TRAVEL_AGENT_COMMISSION), 
              typeof(global::Belsatra.TAX_RULES_CUMULATIVE), 
              typeof(global::Belsatra.TAX_RULE), 
              typeof(global::Belsatra.TAX_CLASS_CFG), 
              typeof(global::Belsatra.TAX_CLAss), 
              typeof(global::Belsatra.INVENTORY_CHARGE_TYPES_PRICE), 
              typeof(global::Belsatra.MASTER_DETAIL_INTERFACE), 
              typeof(global::Belsatra.MASTER_DETAIL_PACKAGE_HEADER), 
              typeof(global::Belsatra.MASTER_LINE), 
              typeof(global::Belsatra.INVENTORY), 
              typeof(global::Belsatra.M_CARD_PRE_AUTO), 
              typeof(global::Belsatra.M_CARD_PRE_AUTO_PRINT), 
              typeof(global::Belsatra.M_CARD_PRINT), 
              typeof(global::Belsatra.M_CARD_TRX), 
              typeof(global::Belsatra.PAYMENT_TYPE), 
              typeof(global::Belsatra.PINPAD), 
              typeof(global::Belsatra.ROOM), 
              typeof(global::Belsatra.DAILY_CHARGES_EXTRA), 
              typeof(global::Belsatra.DAILY_CHARGE), 
              typeof(global::Belsatra.INTERFACE), 
              typeof(global::Belsatra.GUEST_FOLIO_REPLICATION), 
              typeof(global::Belsatra.MAILING_REPLICATION), 
              typeof(global::Belsatra.MAILING_GROUP), 
              typeof(global::Belsatra.WEB_CONFIG), 
              typeof(global::Belsatra.ROOM_TYPE), 
              typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE), 
              typeof(global::Belsatra.ERROR_STRATEGy), 
              typeof(global::Belsatra.ERROR_MESSAGE), 
              typeof(global::Belsatra.WEB_CUSTOMER_DESCRIPTION), 
              typeof(global::Belsatra.MASTER_DETAIL_EXTRA), 
              typeof(global::Belsatra.MASTER_DETAIL), 
              typeof(global::Belsatra.MASTER_DETAIL_RATE), 
              typeof(global::Belsatra.MASTER_DETAIL_RATES_EXTRA), 
              typeof(global::Belsatra.M_CARD), 
              typeof(global::Belsatra.M_CARD_CONTACT), 
              typeof(global::Belsatra.OTHER_NAME), 
              typeof(global::Belsatra.REP_DETAIL), 
              typeof(global::Belsatra.TALMEVAN_ERROR), 
              typeof(global::Belsatra.LOOKUP), 
              typeof(global::Belsatra.WORKSTATION), 
              typeof(global::Belsatra.AMENITy), 
              typeof(global::Belsatra.CFG_CREDIT_CARD), 
              typeof(global::Belsatra.CITY), 
              typeof(global::Belsatra.CONFIGURATION), 
              typeof(global::Belsatra.CONFIGURATION_FTP_IMAGE), 
              typeof(global::Belsatra.CONTACTS_USER_FIELD), 
              typeof(global::Belsatra.COUNTRY), 
              typeof(global::Belsatra.CURRENCY_CODE), 
              typeof(global::Belsatra.EXTERNAL_ROOM_RATE), 
              typeof(global::Belsatra.HOLD_TYPE), 
              typeof(global::Belsatra.INTERFACES_EXTRA), 
              typeof(global::Belsatra.INTERFACES_LOG), 
              typeof(global::Belsatra.INTERFACES_Status), 
              typeof(global::Belsatra.LANGUAGE_CODE), 
              typeof(global::Belsatra.MAILING_CONTACT_GROUP), 
              typeof(global::Belsatra.MAINTENANCE), 
              typeof(global::Belsatra.M_CARD_RESA), 
              typeof(global::Belsatra.PACKAGE_FAMILY), 
              typeof(global::Belsatra.PACKAGE_HEADER), 
              typeof(global::Belsatra.PHONE_NUMBER), 
              typeof(global::Belsatra.PROVINCE), 
              typeof(global::Belsatra.RATE_GROUP), 
              typeof(global::Belsatra.REP_BOOKING_RULES_SETUP), 
              typeof(global::Belsatra.REP_HOLD_TYPE), 
              typeof(global::Belsatra.REP_OPTION), 
              typeof(global::Belsatra.REP_ROOM_CATEGORy), 
              typeof(global::Belsatra.REP_SETUP), 
              typeof(global::Belsatra.ROOMS_AMENITy), 
              typeof(global::Belsatra.ROOMS_TYPES_AMENITy), 
              typeof(global::Belsatra.ROOM_RATE), 
              typeof(global::Belsatra.ROOM_RATES_DETAIL), 
              typeof(global::Belsatra.ZIP_CODE)
            );
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 11 matches OpenAccessEnhancedSlotCount and the number of mapping entries; with an
            // inherited count of 0 the result is 11.
            return 11 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The identity is a single-field IntIdentity, so copying keys into an id object is not
            // supported and always throws.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Casts the id to IntIdentity, so an id of another type throws InvalidCastException.
            global::Telerik.OpenAccess.RT.OID.IntIdentity key=(global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // The key is written to the field directly, bypassing the state manager; an id holding
            // 42 leaves RECORD_NO at 42.
            this._rECORD_NO = key.getKey();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
          // Built from the current in-memory key, so an object whose number has not been set
          // yields an id for 0.
          return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CHARGE_TYPE),this._rECORD_NO);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(object keyValue)
        {
          // Unboxes keyValue as int: a boxed long or string throws InvalidCastException, and null
          // throws NullReferenceException.
          return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CHARGE_TYPE),(int)keyValue);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
          // Parsing of idString is left to the IntIdentity constructor.
          return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CHARGE_TYPE), idString);
        }
        /// <summary>
        /// Order matters: the state manager must be attached before ReplaceFlags, which returns
        /// early without one, and the key is copied last from id. For example, an IntIdentity for
        /// 42 yields an attached object with RECORD_NO 42 and whatever flags the manager reports.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
          CHARGE_TYPE result = new CHARGE_TYPE();
          result.OpenAccessEnhancedReplaceStateManager(stateManager);
          result.OpenAccessEnhancedReplaceFlags();
          result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
          return result;
        }

        /// <summary>
        /// Same as the overload above but without a key, so RECORD_NO stays 0 until the runtime
        /// replaces slot 6 or a caller sets it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
          CHARGE_TYPE result = new CHARGE_TYPE();
          result.OpenAccessEnhancedReplaceStateManager(stateManager);
          result.OpenAccessEnhancedReplaceFlags();
          return result;
        }  
        #endregion
    }
	
}
