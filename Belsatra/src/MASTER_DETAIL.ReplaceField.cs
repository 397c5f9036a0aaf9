/*
 * Part of MASTER_DETAIL that routes persistent-field access through an attached OpenAccess
 * StateManager. Two pairs of static getters and setters wrap the string backing fields
 * _uSER_FIELD_4 and _wORKSTATION. Each one goes through the manager when the instance's enhanced
 * flags and the attached manager allow it, and otherwise uses the field directly.
 * OpenAccessEnhancedReplaceStateManager installs or swaps the manager that the accessors and
 * OpenAccessEnhancedReplaceField read. OpenAccessEnhancedReplaceField turns an absolute field
 * number, offset by OpenAccessEnhancedInheritedFieldCount, into one of 105 relative slots and
 * assigns that backing field the value the manager returns; the accessors' relative numbers 103
 * and 104 refer to those same slots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;



namespace Belsatra
{
	public partial class MASTER_DETAIL
	{
	
	#region SPI handling

	#region OpenAccess SPI for non-static variants
	/// <summary>
	/// Returns the value of _uSER_FIELD_4. The state manager is consulted only when
	/// OpenAccessEnhancedFlags is positive, a manager is attached, and the manager reports the
	/// field as not loaded; the result of its GetStringField call, which also receives the current
	/// backing value, is then returned. In every other case, such as a null manager or a field
	/// already loaded, the backing field is returned as it is.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_uSER_FIELD_4(MASTER_DETAIL owner) {
		// The flags check comes first, so an instance with flags at zero or below never reads the
		// manager property on this path.
		if (owner.OpenAccessEnhancedFlags > 0) {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// This is the absolute field number: relative slot 103 plus the inherited count.
				// For example, an inherited count of 4 gives 107, which
				// OpenAccessEnhancedReplaceField maps back to case 103.
				int field = OpenAccessEnhancedInheritedFieldCount + 103;
				if (!sm.IsLoaded(owner, field)) {
					return sm.GetStringField(owner, field, owner._uSER_FIELD_4);
				}
			}
		}
		return owner._uSER_FIELD_4;
	}

	/// <summary>
	/// Writes _uSER_FIELD_4. When the flags are nonzero and a manager is attached, the write goes
	/// only through SetStringField, which receives both the old and the new value, and the method
	/// returns without assigning the backing field itself. With no manager, or with flags equal to
	/// zero, the value is stored directly.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uSER_FIELD_4(MASTER_DETAIL owner, System.String value) {
		// Any nonzero flag value, positive or negative, sends the write toward the manager.
		if (owner.OpenAccessEnhancedFlags != 0) {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 103, owner._uSER_FIELD_4, value);
				// Returning here skips the direct assignment below, so the field changes only as
				// far as the manager changes it.
				return;
			}
		}
		owner._uSER_FIELD_4 = value;	
	}
	/// <summary>
	/// Follows the same read path as the _uSER_FIELD_4 getter, but for _wORKSTATION at relative
	/// slot 104, the last slot the switch in OpenAccessEnhancedReplaceField handles.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static System.String OpenAccessEnhancedGet_wORKSTATION(MASTER_DETAIL owner) {
		if (owner.OpenAccessEnhancedFlags > 0) {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				int field = OpenAccessEnhancedInheritedFieldCount + 104;
				if (!sm.IsLoaded(owner, field)) {
					return sm.GetStringField(owner, field, owner._wORKSTATION);
				}
			}
		}
		return owner._wORKSTATION;
	}

	/// <summary>
	/// Follows the same write path as the _uSER_FIELD_4 setter, using slot 104 for _wORKSTATION. If
	/// that slot number changes here, it must also change in the getter and in case 104.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_wORKSTATION(MASTER_DETAIL owner, System.String value) {
		if (owner.OpenAccessEnhancedFlags != 0) {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 104, owner._wORKSTATION, value);
				return;
			}
		}
		owner._wORKSTATION = value;	
	}
	#endregion

	#region Enhanced SPI for non-static variants
	/// <summary>
	/// Installs a state manager on this instance. If none is attached yet, the argument is stored
	/// directly. Otherwise the current manager's ReplacingStateManager is called with this instance
	/// and the new manager, and whatever it returns becomes the attached manager. The argument
	/// therefore takes effect only if the old manager returns it. Because the method is virtual,
	/// subclasses can override it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) {
		if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
		else OpenAccessEnhancedStateManager = stateManager;
		
	}
	#endregion

	/// <summary>
	/// Refreshes one backing field from the attached state manager. The absolute field number minus
	/// OpenAccessEnhancedInheritedFieldCount gives a relative slot from 0 to 104. Each slot assigns
	/// its field from the Replacing call that matches the field's type: ReplacingStringField for
	/// strings, ReplacingNullableField&lt;T&gt; for nullable value types, ReplacingField&lt;T&gt;
	/// for plain value types, and ReplacingObjectField with a cast for collections. For any valid
	/// slot a manager must already be attached, since it is used without a null check.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
		// For example, fieldNumber 110 with an inherited count of 6 gives relative slot 104 and so
		// assigns _wORKSTATION. Field numbers below the inherited count give negative slots and
		// fall through to the default.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
			case 0:
				// The slot order must match the field numbers used elsewhere. Inserting or
				// reordering a case would shift every later slot out of line with the +103 and
				// +104 offsets the accessors use.
				_aCCEPT_INTERFACE_CHARGES = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 1:
				_cANCEL_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 2:
				_cANCEL_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 3:
				_cANCEL_NUMBER = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 4:
				_cANCEL_RAISON_NUMBER = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 5:
				_cANCEL_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 6:
				_cHECK_IN_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 7:
				_cHECK_IN_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 8:
				_cHECK_IN_DATE_ORIGINAL = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 9:
				_cHECK_IN_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 10:
				_cHECK_IN_TIME_EXPECTED = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 11:
				_cHECK_OUT_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 12:
				_cHECK_OUT_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 13:
				_cHECK_OUT_DATE_EXPECTED = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 14:
				_cHECK_OUT_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 15:
				_cHECK_OUT_TIME_EXPECTED = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 16:
				_cITY_LEDGER_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 17:
				_cOMPUTE_TA_COMMISSION = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 18:
				_cONTACT_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 19:
				_cONTACT_FIRST_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 20:
				_cONTACT_LAST_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 21:
				// Decimal amounts, like the other nullable value types, come back from
				// ReplacingNullableField<Decimal>, and the result is assigned to the field
				// unchanged.
				_dEPOSIT_AMOUNT = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 22:
				_dEPOSIT_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 23:
				_dISCOUNT = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 24:
				_dISCOUNT_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 25:
				_fOLIO_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 26:
				_gROUP_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 27:
				_hOLD_TYPE_CODE_A = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 28:
				_hOLD_TYPE_CODE_B = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 29:
				_hOLD_TYPE_CODE_C = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 30:
				_hOLD_TYPE_CODE_D = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 31:
				_hOUSEKEEPING_NOTE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 32:
				// Slot 32 uses ReplacingField<Int16> rather than the nullable variant, so the
				// generic type must stay assignable to the declared type of _iS_DESK_FOLIO for the
				// assignment to compile.
				_iS_DESK_FOLIO = OpenAccessEnhancedStateManager.ReplacingField<Int16>(this, fieldNumber);
				break;
			case 33:
				_iS_MASTER_FOLIO = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 34:
				_iS_NOTE_POPUP = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 35:
				_iTEM_NUMBER = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 36:
				_lICENSE_NUMBER_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 37:
				_lICENSE_NUMBER_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 38:
				_lICENSE_NUMBER_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 39:
				_lICENSE_NUMBER_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 40:
				_lICENSE_PROVINCE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 41:
				_lICENSE_PROVINCE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 42:
				_lICENSE_PROVINCE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 43:
				_lICENSE_PROVINCE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 44:
				_lOCK_ROOM = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 45:
				_mASTER_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 46:
				// ReplacingObjectField returns an untyped object, so the result is cast to
				// IList<MASTER_DETAIL_AMENITy>. A null result casts without error, but an object
				// that does not implement that interface throws InvalidCastException.
				_mASTER_DETAIL_AMENITies = (IList<MASTER_DETAIL_AMENITy>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 47:
				// Slot 47 casts the interface collection the same way, with the same null and
				// InvalidCastException behaviour.
				_mASTER_DETAIL_INTERFACEs = (IList<MASTER_DETAIL_INTERFACE>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 48:
				// Char fields such as _mASTER_FOLIO also go through ReplacingNullableField, here
				// with Char as the type argument.
				_mASTER_FOLIO = OpenAccessEnhancedStateManager.ReplacingNullableField<Char>(this, fieldNumber);
				break;
			case 49:
				// This slot and slot 76 are the Int32 fields read through the plain
				// ReplacingField<Int32> instead of the nullable form.
				_mC_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
				break;
			case 50:
				_mOVE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 51:
				_mOVE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 52:
				_nEWTRADE_TRANSACTION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 53:
				_nOTES = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 54:
				_nUMBER_ADULTS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 55:
				_nUMBER_AUTOMOBILES = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 56:
				_nUMBER_CHILDREN = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 57:
				_nUMBER_KEYS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 58:
				_nUMBER_NIGHTS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 59:
				_nUMBER_TEENS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 60:
				_pACKAGE_1_ADULTS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 61:
				_pACKAGE_1_CHILDREN = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 62:
				_pACKAGE_1_SUB_FOLIO = OpenAccessEnhancedStateManager.ReplacingNullableField<Char>(this, fieldNumber);
				break;
			case 63:
				_pACKAGE_1_TEENS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 64:
				_pACKAGE_2_ADULTS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 65:
				_pACKAGE_2_CHILDREN = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 66:
				_pACKAGE_2_SUB_FOLIO = OpenAccessEnhancedStateManager.ReplacingNullableField<Char>(this, fieldNumber);
				break;
			case 67:
				_pACKAGE_2_TEENS = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 68:
				_pACKAGE_CODE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 69:
				_pACKAGE_CODE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 70:
				_pREVIOUS_ROOM = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 71:
				_pROPORTIONS_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 72:
				_pROPORTIONS_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 73:
				_pROPORTIONS_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 74:
				_pROPORTIONS_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 75:
				_rATE_TYPE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 76:
				// Like slot 49, _rECORD_NO is filled by ReplacingField<Int32>, so changing its
				// declared type means changing this call too.
				_rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
				break;
			case 77:
				_rESERVATION_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 78:
				_rESERVATION_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 79:
				_rESERVATION_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 80:
				_rESERVATION_TYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 81:
				_rOOM_NUMBER = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 82:
				_rOOM_TYPE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 83:
				_rOOM_TYPE_ORIGINAL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 84:
				_sUB_FOLIO_INCIDENTAL = OpenAccessEnhancedStateManager.ReplacingNullableField<Char>(this, fieldNumber);
				break;
			case 85:
				_sUB_FOLIO_LABEL_A = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 86:
				_sUB_FOLIO_LABEL_B = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 87:
				_sUB_FOLIO_LABEL_C = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 88:
				_sUB_FOLIO_LABEL_D = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 89:
				_tELEPHONE_LEVEL = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 90:
				_tELEPHONE_MESSAGES = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 91:
				_tELEPHONE_RATE = OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
				break;
			case 92:
				_tOTAL_AMOUNT_A = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 93:
				_tOTAL_AMOUNT_B = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 94:
				_tOTAL_AMOUNT_C = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 95:
				_tOTAL_AMOUNT_D = OpenAccessEnhancedStateManager.ReplacingNullableField<Decimal>(this, fieldNumber);
				break;
			case 96:
				_tRAVEL_AGENT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 97:
				_uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
				break;
			case 98:
				_uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 99:
				_uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
				break;
			case 100:
				_uSER_FIELD_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 101:
				_uSER_FIELD_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 102:
				_uSER_FIELD_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 103:
				// Slot 103 is the slot the _uSER_FIELD_4 accessors address through
				// OpenAccessEnhancedInheritedFieldCount + 103.
				_uSER_FIELD_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 104:
				// Slot 104 is the highest valid slot and the one the _wORKSTATION accessors
				// address.
				_wORKSTATION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			// Any relative slot outside 0 to 104 ends here and throws MemberAccessException
			// without changing any field, and the state manager is not touched on this path.
			default: throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		}
	}
	#endregion
	}
}
