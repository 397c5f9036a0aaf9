/*
 * Maps one row of a rate table onto an object that the Telerik OpenAccess runtime can manage, and
 * adds simple checks used before insert and update. Each public property forwards to a static
 * Get/Set helper pair. While a StateManager is attached and the flags allow it, those helpers send
 * reads of unloaded fields, and writes, through the manager; otherwise they use the private
 * backing field directly. The static constructor registers the twelve backing fields in slot
 * order, and ReplaceField/ProvideField move values between those fields and the manager by the
 * same slot numbers. RECORD_NO decides whether ValidateInsert or ValidateUpdate applies, and both
 * end in Validate, which also stamps the update date and time from the database server.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using System.Collections.Generic;

namespace Belsatra
{
#pragma warning disable 1591

	/// <summary>
	/// An instance can exist detached, with no StateManager, and then every accessor below acts as
	/// a plain field. A manager is attached only through OpenAccessEnhancedReplaceStateManager,
	/// which both NewInstance methods call.
	/// </summary>
	[Persistent()]	
    public class MASTER_DETAIL_RATE : IExtend, PersistenceCapable {
	    /// <summary>
	    /// Backing fields for the mapped columns. Their slot numbers come from the order of the
	    /// property names in the static constructor and in the switch statements, not from the
	    /// order declared here, so adding or renaming one means changing every slot number
	    /// consistently.
	    /// </summary>
	    private int _rECORD_NO;
		private int _mASTER_CODE;
		private int _iTEM_NUMBER;
		private char _eNTRY_TYPE;
		private decimal _cHARGE;
		private int _cHARGE_TYPE;
		private int _rRD_RECORD_NO;
		private System.DateTime _tHIS_DATE;
		private System.Nullable<System.DateTime> _uPDATE_DATE;
		private System.Nullable<System.DateTime> _uPDATE_TIME;
		private System.Nullable<int> _uPDATE_BY;
		/// <summary>
		/// Set only through OpenAccessEnhancedReplaceStateManager. Null means detached, and every
		/// helper below then falls back to the backing fields or returns false or null. It is
		/// marked NonSerialized, so a deserialized copy comes back detached.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Copied from the manager by OpenAccessEnhancedReplaceFlags. Getters intercept only when
		/// it is greater than zero, setters whenever it is non-zero. With -1, for example, reads
		/// come straight from the fields while writes still go through the manager. At 0 both go
		/// direct even when a manager is attached.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Set to 12 in the static constructor, one per registered field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
				/// <summary>
				/// Never assigned in this class, so as a static readonly int it stays 0 and every
				/// slot number below equals its local index. For example, CHARGE_TYPE's slot is 1 +
				/// 0 = 1.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		#region Extended Partial
		#region OpenAccess Callback Code
		/// <summary>
		/// Starts as an empty list, so a detached instance never returns null from
		/// MASTER_DETAIL_RATES_EXTRAs. Once the object is managed, the manager can replace the list
		/// through slot 5.
		/// </summary>
		private IList<MASTER_DETAIL_RATES_EXTRA> _mASTER_DETAIL_RATES_EXTRAs = new List<MASTER_DETAIL_RATES_EXTRA>();
        #region IExtend
        /// <summary>
        /// The constructor sets it to false, and ValidateUpdate refuses to pass until something
        /// sets it to true.
        /// </summary>
        public bool IsModified { get; set; } 
			/// <summary>
			/// Read only by Validate, to get the server clock. If it is null, the resulting
			/// exception is caught there and the timestamps keep their previous values.
			/// </summary>
			public Belsatra.Model.Database Database { get; set; }
						/// <summary>
						/// OpenAccessEnhancedCreateInstance and both NewInstance overloads also use
						/// this constructor, so objects the runtime creates start with IsModified
						/// false and an empty child list too.
						/// </summary>
						public MASTER_DETAIL_RATE()
			{
				IsModified = false;
			}
						/// <summary>
						/// Checks the column rules and, only when they hold, stamps UPDATE_DATE and
						/// UPDATE_TIME with the server time, so a passing check changes the object.
						/// When a manager is attached, those writes go through it. For example,
						/// MASTER_CODE 0 fails at once with no stamp, while RECORD_NO 0,
						/// MASTER_CODE 3, ITEM_NUMBER 1, ENTRY_TYPE 'P', RRD_RECORD_NO 0 passes.
						/// </summary>
						public bool Validate()
			{
				// ENTRY_TYPE must be exactly uppercase 'P'; lowercase 'p' or any other char fails.
				// Both record numbers may be zero, but the master code and the item number must be
				// at least 1.
				if(RECORD_NO >=0 && MASTER_CODE >=1 && ITEM_NUMBER >= 1 && ENTRY_TYPE == 'P' && RRD_RECORD_NO >=0)
				{
					// Any exception here is swallowed, including the one from a null Database. The
					// rules have already passed, so the method still returns true, with the
					// timestamps unchanged.
					try
					{
						// Both stamps come from this one call, so after a successful stamp
						// UPDATE_DATE and UPDATE_TIME hold the same DateTime value.
						System.DateTime dt = Database.GetDBServerDateTime();
						UPDATE_DATE = dt;
						UPDATE_TIME = dt;
					}
					catch { };
					// Reached even when the stamp failed; true reflects only the field rules.
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Applies to objects that already have a key. The &amp;&amp; chain short-circuits, so
			/// Validate and its timestamping run only when IsModified is true and RECORD_NO is
			/// non-zero. An unmodified or keyless object returns false and is left untouched. A
			/// failed Validate also returns false rather than throwing, unlike in ValidateInsert.
			/// </summary>
			public bool ValidateUpdate()
			{
				if (IsModified == true && RECORD_NO != 0 && Validate())
					return true;
				return false;
			}
			
			/// <summary>
			/// Returns false without validating for any non-zero RECORD_NO, so for a given
			/// RECORD_NO this method and ValidateUpdate never both succeed. With RECORD_NO 0 the
			/// rules must hold or an exception is thrown, so a keyless object with bad fields
			/// cannot quietly fall through.
			/// </summary>
			public bool ValidateInsert()
			{
				if(RECORD_NO == 0)
				{
					if(Validate())
						return true;
					else
						throw new System.Exception("Some fields are incorrect, can't insert MASTER_DETAIL_RATE object.");
				}
				return false;
			}
		#endregion
						#region Code for MASTER_DETAIL_RATE Table
			
			/// <summary>
			/// Slot 0. Each property here only forwards to its static helper pair, and the
			/// interception logic lives in the helpers. Validate sets no rule on this value, so any
			/// decimal, negatives included, passes.
			/// </summary>
			public virtual decimal CHARGE
			{
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_cHARGE(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_cHARGE(this, value);
                }
			}
			
					/// <summary>
					/// Slot 1. Validate sets no rule on it, so any int passes.
					/// </summary>
					public virtual int CHARGE_TYPE
			{
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_cHARGE_TYPE(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_cHARGE_TYPE(this, value);
                }
			}
				
		/// <summary>
			/// 	<para>In field <c>ENTRY_TYPE</c>: Must be P </para>	
			/// </summary>
			
					public virtual char ENTRY_TYPE
			{
				// Slot 2. Validate accepts only 'P', and a new instance holds '\0' until it is
				// set, which fails validation.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_eNTRY_TYPE(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_eNTRY_TYPE(this, value);
                }
			}
			
					public virtual int ITEM_NUMBER
			{
				// Slot 3. Validate needs at least 1, so the default 0 of a new instance fails.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_iTEM_NUMBER(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_iTEM_NUMBER(this, value);
                }
			}

				public virtual int MASTER_CODE
				{
				// Slot 4, with the same minimum of 1 as ITEM_NUMBER.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_mASTER_CODE(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_mASTER_CODE(this, value);
                }
			}

				public virtual IList<MASTER_DETAIL_RATES_EXTRA> MASTER_DETAIL_RATES_EXTRAs
				{
				// Slot 5, with no public setter: callers change the returned list rather than
				// replace it. Its helpers check only for an attached manager and ignore the flags.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_mASTER_DETAIL_RATES_EXTRAs(this);
                }
			}

				public virtual int RECORD_NO
				{
				// Slot 6 and the identity key. The getter never asks the manager, so it always
				// reports the backing field. The setter goes through any attached manager
				// regardless of the flags. A value of 0 selects the insert path in ValidateInsert
				// and blocks ValidateUpdate.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_rECORD_NO(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_rECORD_NO(this, value);
                }
			}
        #endregion

		#region Code for Foreign Keys.

				public virtual int RRD_RECORD_NO
				{
				// Slot 7. Validate only requires it to be non-negative, so 0 is accepted.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_rRD_RECORD_NO(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_rRD_RECORD_NO(this, value);
                }
			}
		#endregion
		#region TimeStamp fields

				public virtual System.DateTime THIS_DATE
				{
				// Slot 8. It is not nullable, so a new instance holds DateTime.MinValue until it
				// is set, and Validate neither checks nor stamps it.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_tHIS_DATE(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_tHIS_DATE(this, value);
                }
			}

				public virtual System.Nullable<int> UPDATE_BY
				{
				// Slot 9. It is nullable, and Validate neither checks nor sets it.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_uPDATE_BY(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_uPDATE_BY(this, value);
                }
			}

				public virtual System.Nullable<System.DateTime> UPDATE_DATE
				{
				// Slot 10. Every successful Validate call that reaches the server clock overwrites
				// it.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_uPDATE_DATE(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_uPDATE_DATE(this, value);
                }
			}

				public virtual System.Nullable<System.DateTime> UPDATE_TIME
				{
				// Slot 11. It receives the same timestamp as UPDATE_DATE.
				[DebuggerStepThrough()]				
				get
                {
                    return OpenAccessEnhancedGet_uPDATE_TIME(this);
                }
                [DebuggerStepThrough()]
                set
                {
                    OpenAccessEnhancedSet_uPDATE_TIME(this, value);
                }
			}
		#endregion
		#endregion
				/// <summary>
				/// Like the state queries that follow, this returns false for a detached object
				/// instead of throwing; only an attached manager gives the real answer.
				/// </summary>
				[DebuggerStepThrough()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return false;
			else
			   return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return false;
			else
			   return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return false;
			else
			   return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// fieldName is passed through unchanged. A detached object reports no field as dirty.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			   return false;
			else
			   return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return false;
			else
			   return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing when detached, so marking a field dirty before the object is attached
		/// leaves no trace.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			   return;
			else
			   OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Null for a detached object, so callers must check the result before using it.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return null;
			else
			   return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Null when detached. OpenAccessEnhancedNewObjectIdInstance builds an id from _rECORD_NO
		/// without needing a manager.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return null;
			else
			   return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Common pattern for the column getters. The manager is asked only when the flags are
		/// positive, a manager is attached, and the slot is not yet loaded, and GetField also
		/// receives the current field value. In every other case, including after loading, the
		/// backing field is returned as it is.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_cHARGE(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					// Local index plus inherited count, 0 + 0 = 0 here. It must match
					// registryInfo[0] and case 0 in both switches.
					int f = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetField<decimal>(owner, f, owner._cHARGE);
				}
			}
			return owner._cHARGE;
		}

		/// <summary>
		/// Common pattern for the column setters. With non-zero flags and an attached manager,
		/// SetField receives both the old and the new value, and the method returns without writing
		/// the field. In this class the field is otherwise written only here or by
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHARGE(MASTER_DETAIL_RATE owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetField<decimal>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cHARGE, value);
					return;
				}
			}
			owner._cHARGE = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cHARGE_TYPE(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					// Slot 1 + 0 = 1, matching registryInfo[1] and case 1.
					int f = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetField<int>(owner, f, owner._cHARGE_TYPE);
				}
			}
			return owner._cHARGE_TYPE;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHARGE_TYPE(MASTER_DETAIL_RATE owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cHARGE_TYPE, value);
					return;
				}
			}
			owner._cHARGE_TYPE = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static char OpenAccessEnhancedGet_eNTRY_TYPE(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					// Slot 2 + 0 = 2; the char goes through the generic GetField like the other
					// value columns.
					int f = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetField<char>(owner, f, owner._eNTRY_TYPE);
				}
			}
			return owner._eNTRY_TYPE;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNTRY_TYPE(MASTER_DETAIL_RATE owner, char value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetField<char>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._eNTRY_TYPE, value);
					return;
				}
			}
			owner._eNTRY_TYPE = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_iTEM_NUMBER(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					int f = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetField<int>(owner, f, owner._iTEM_NUMBER);
				}
			}
			return owner._iTEM_NUMBER;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iTEM_NUMBER(MASTER_DETAIL_RATE owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._iTEM_NUMBER, value);
					return;
				}
			}
			owner._iTEM_NUMBER = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mASTER_CODE(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					int f = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetField<int>(owner, f, owner._mASTER_CODE);
				}
			}
			return owner._mASTER_CODE;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mASTER_CODE(MASTER_DETAIL_RATE owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._mASTER_CODE, value);
					return;
				}
			}
			owner._mASTER_CODE = value;
		}

		/// <summary>
		/// No flags check, unlike the column getters: any attached manager can load the list. The
		/// cast expects an IList of MASTER_DETAIL_RATES_EXTRA, and any other returned type throws
		/// InvalidCastException.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<MASTER_DETAIL_RATES_EXTRA> OpenAccessEnhancedGet_mASTER_DETAIL_RATES_EXTRAs(MASTER_DETAIL_RATE owner)
		{
			StateManager p = owner.OpenAccessEnhancedStateManager;
			if (p != null)
			{
				int f = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!p.IsLoaded(owner, f))
				   return (IList<MASTER_DETAIL_RATES_EXTRA>)p.GetObjectField(owner, f, owner._mASTER_DETAIL_RATES_EXTRAs);
			}
			return owner._mASTER_DETAIL_RATES_EXTRAs;
		}

		/// <summary>
		/// Also skips the flags check. With no public setter on the property, this helper and the
		/// manager are the only ways the list is replaced.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mASTER_DETAIL_RATES_EXTRAs(MASTER_DETAIL_RATE owner, IList<MASTER_DETAIL_RATES_EXTRA> value)
		{
			StateManager p = owner.OpenAccessEnhancedStateManager;
			if (p != null)
			{
				p.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._mASTER_DETAIL_RATES_EXTRAs, value);
				return;
			}
			owner._mASTER_DETAIL_RATES_EXTRAs = value;
		}

		/// <summary>
		/// Never goes through the manager and never checks loading. It returns whatever _rECORD_NO
		/// holds, which OpenAccessEnhancedNewInstance fills from the object id.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(MASTER_DETAIL_RATE owner)
		{
			return owner._rECORD_NO;
		}

		/// <summary>
		/// Goes through the manager whenever one is attached, regardless of the flags, unlike the
		/// other column setters.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(MASTER_DETAIL_RATE owner, int value)
		{
			StateManager p = owner.OpenAccessEnhancedStateManager;
			if (p != null)
			{
				p.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
			owner._rECORD_NO = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rRD_RECORD_NO(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					int f = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetField<int>(owner, f, owner._rRD_RECORD_NO);
				}
			}
			return owner._rRD_RECORD_NO;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rRD_RECORD_NO(MASTER_DETAIL_RATE owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._rRD_RECORD_NO, value);
					return;
				}
			}
			owner._rRD_RECORD_NO = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.DateTime OpenAccessEnhancedGet_tHIS_DATE(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					// Slot 8 + 0 = 8, matching registryInfo[8] and case 8.
					int f = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetField<System.DateTime>(owner, f, owner._tHIS_DATE);
				}
			}
			return owner._tHIS_DATE;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tHIS_DATE(MASTER_DETAIL_RATE owner, System.DateTime value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetField<System.DateTime>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._tHIS_DATE, value);
					return;
				}
			}
			owner._tHIS_DATE = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					int f = 9 + OpenAccessEnhancedInheritedFieldCount;
					// Nullable columns use GetNullableField and SetNullableField but otherwise
					// follow the same flag and load rules as the value columns.
					if (!p.IsLoaded(owner, f))
					   return p.GetNullableField<int>(owner, f, owner._uPDATE_BY);
				}
			}
			return owner._uPDATE_BY;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_BY(MASTER_DETAIL_RATE owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetNullableField<int>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
					return;
				}
			}
			owner._uPDATE_BY = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					// Slot 10 + 0 = 10, matching registryInfo[10] and case 10.
					int f = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetNullableField<System.DateTime>(owner, f, owner._uPDATE_DATE);
				}
			}
			return owner._uPDATE_DATE;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_DATE(MASTER_DETAIL_RATE owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetNullableField<System.DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
					return;
				}
			}
			owner._uPDATE_DATE = value;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(MASTER_DETAIL_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					int f = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!p.IsLoaded(owner, f))
					   return p.GetNullableField<System.DateTime>(owner, f, owner._uPDATE_TIME);
				}
			}
			return owner._uPDATE_TIME;
		}

		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_TIME(MASTER_DETAIL_RATE owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager p = owner.OpenAccessEnhancedStateManager;
				if (p != null)
				{
					p.SetNullableField<System.DateTime>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
					return;
				}
			}
			owner._uPDATE_TIME = value;
		}

		/// <summary>
		/// When a manager is already attached, it chooses its successor through
		/// ReplacingStateManager, so a new manager does not simply overwrite it. When detached, the
		/// argument is taken directly, and passing null leaves the object detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
			   OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
			   OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one slot's value from the manager straight into its backing field. This bypasses
		/// the Get/Set helpers, so no interception or dirty marking happens. For example,
		/// fieldNumber 3 with an inherited count of 0 lands on case 3 and fills _iTEM_NUMBER.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The cases must follow the registryInfo order exactly. A mismatch would write one
			// column's value into another field of the same type without any error.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					_cHARGE = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 1:
					_cHARGE_TYPE = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					_eNTRY_TYPE = OpenAccessEnhancedStateManager.ReplacingField<char>(this, fieldNumber);
					break;
				case 3:
					_iTEM_NUMBER = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 4:
					_mASTER_CODE = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 5:
					_mASTER_DETAIL_RATES_EXTRAs = (IList<MASTER_DETAIL_RATES_EXTRA>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 6:
					_rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 7:
					_rRD_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 8:
					_tHIS_DATE = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
					break;
				case 9:
					_uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 10:
					_uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 11:
					_uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				default:
					// Any number outside 0 to 11 after the subtraction, negatives included, ends
					// here with a MemberAccessException.
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: hands the current backing-field value for
		/// one slot to the manager, again without the helpers. A field that was never loaded is
		/// handed over as whatever it holds now.
		/// </summary>
		[DebuggerStepThrough()]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _cHARGE);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _cHARGE_TYPE);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<char>(this, fieldNumber, _eNTRY_TYPE);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _iTEM_NUMBER);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _mASTER_CODE);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _mASTER_DETAIL_RATES_EXTRAs);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rRD_RECORD_NO);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _tHIS_DATE);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uPDATE_BY);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_DATE);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_TIME);
					break;
				default:
					// The same range rule as in OpenAccessEnhancedReplaceField: only slots 0 to 11
					// are accepted.
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing when detached. Otherwise the manager is called first, since the manager and
		/// flags fields are themselves not serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Refreshes the flags that gate every getter and setter. It is skipped when detached, so a
		/// detached object keeps its old flags, which are 0 for a fresh one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
			   return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies slots in array order. An invalid number throws and stops the loop, leaving
		/// earlier slots already replaced; a null array throws before any slot is touched.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// The same order and failure behaviour as OpenAccessEnhancedReplaceFields, in the provide
		/// direction.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
		
		/// <summary>
		/// Factory handed to the registry in the static constructor. It produces a detached
		/// instance through the public constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::Belsatra.MASTER_DETAIL_RATE();
		}

		/// <summary>
		/// Runs once, before the type is first used, and registers it with the OpenAccess runtime:
		/// the field list, an int identity type, no base type, and the factory. Each
		/// RegistryFieldInfo pairs a private field found by reflection with its property name.
		/// GetField returns null if a field is renamed without changing the string here.
		/// </summary>
		static MASTER_DETAIL_RATE()
		{
			OpenAccessEnhancedSlotCount = 12;
			// Private instance fields only, matching how the backing fields are declared.
			BindingFlags fieldFlags = BindingFlags.NonPublic | BindingFlags.Instance;
			// The array index is the slot number used by every helper and by both switches, so all
			// three must stay in step.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[12];
			registryInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_cHARGE", fieldFlags), false, true, false, "CHARGE");
			registryInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_cHARGE_TYPE", fieldFlags), false, true, false, "CHARGE_TYPE");
			registryInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_eNTRY_TYPE", fieldFlags), false, true, false, "ENTRY_TYPE");
			registryInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_iTEM_NUMBER", fieldFlags), false, true, false, "ITEM_NUMBER");
			registryInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_mASTER_CODE", fieldFlags), false, true, false, "MASTER_CODE");
			// The collection is the only entry whose second flag is false.
			registryInfo[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_mASTER_DETAIL_RATES_EXTRAs", fieldFlags), false, false, false, "MASTER_DETAIL_RATES_EXTRAs");
			// The only entry whose first flag is true. It is also the field the IntIdentity key is
			// copied into, and the field new ids are built from, below.
			registryInfo[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_rECORD_NO", fieldFlags), true, false, false, "RECORD_NO");
			registryInfo[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_rRD_RECORD_NO", fieldFlags), false, true, false, "RRD_RECORD_NO");
			registryInfo[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_tHIS_DATE", fieldFlags), false, true, false, "THIS_DATE");
			registryInfo[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_uPDATE_BY", fieldFlags), false, true, false, "UPDATE_BY");
			registryInfo[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_uPDATE_DATE", fieldFlags), false, true, false, "UPDATE_DATE");
			registryInfo[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.MASTER_DETAIL_RATE).GetField("_uPDATE_TIME", fieldFlags), false, true, false, "UPDATE_TIME");
			// Null base type, consistent with an inherited field count of 0.
			System.Type baseType = null;
			System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.MASTER_DETAIL_RATE), idType, registryInfo, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// 12 local slots plus the inherited count, so 12 for this class. It must change whenever
		/// the registry size changes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 12 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws. Key data moves only from an IntIdentity into _rECORD_NO, through
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts without a check, so an id of any other IObjectId type throws InvalidCastException.
		/// The key is written straight into _rECORD_NO, bypassing the setter and the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = oid.getKey();
		}

		/// <summary>
		/// Builds the id from the current key; an object with RECORD_NO 0 gets an id carrying 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.MASTER_DETAIL_RATE), this._rECORD_NO);
		}

		/// <summary>
		/// Leaves the reading of idString entirely to IntIdentity; no check is made here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.MASTER_DETAIL_RATE), idString);
		}

		/// <summary>
		/// Order matters. The manager is attached first so that OpenAccessEnhancedReplaceFlags has
		/// a manager to read from. The key is then copied in directly, so RECORD_NO is set without
		/// passing through its manager-routed setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			global::Belsatra.MASTER_DETAIL_RATE result = new global::Belsatra.MASTER_DETAIL_RATE();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same as the overload above but without a key, so RECORD_NO stays 0 until the manager or
		/// a caller sets it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			global::Belsatra.MASTER_DETAIL_RATE result = new global::Belsatra.MASTER_DETAIL_RATE();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
	}
#pragma warning restore 1591
}
