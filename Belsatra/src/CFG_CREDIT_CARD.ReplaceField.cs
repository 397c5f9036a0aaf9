/*
 * Writes one persisted field of a CFG_CREDIT_CARD instance from the OpenAccess state manager. The
 * caller passes an absolute field number. Subtracting OpenAccessEnhancedInheritedFieldCount turns
 * it into a zero-based slot local to this class, and the switch assigns the matching backing
 * field. There are 94 slots, 0 to 93. Text fields go through ReplacingStringField, value-typed
 * fields through the generic ReplacingField<T>, and collection fields through ReplacingObjectField
 * followed by a cast to the field's list type. Any slot outside that range throws
 * MemberAccessException, and no field is changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using System.Data.Linq;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Collections;
using Telerik.OpenAccess.Query.Expressions;
using System.Reflection.Emit;
namespace Belsatra

{
	public partial class CFG_CREDIT_CARD : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
		
		/// <summary>
		/// Hidden from editor IntelliSense because it exists for the persistence layer rather than
		/// for application code. It is virtual, so a derived persistent type can override it and
		/// take over slots past this class's own.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are counted across the whole persistent hierarchy, so fields inherited
			// from a base come first. For example, with an inherited count of 0, fieldNumber 2
			// selects slot 2 (_cFGCC_RECORD_NO). With an inherited count of 3, the same slot needs
			// fieldNumber 5.
			int boundary = OpenAccessEnhancedInheritedFieldCount;
			// A fieldNumber below the boundary gives a negative slot, and one at boundary + 94 or
			// above gives a slot past 93. Both reach the default branch. The slots follow the
			// ordinal order of the backing field names, which is why uppercase-prefixed names such
			// as _mUST_MASK_NUMBER (slot 71) sort before _m_CARD_PRE_AUTOs (slot 72). Changing
			// which field sits in which slot changes what every fieldNumber writes.
			switch (fieldNumber - boundary)
			{
				// Each case passes the original absolute fieldNumber, not the local slot, back to
				// the state manager. The manager identifies the field by that same numbering, so
				// the value it returns belongs to the field this case writes.
				case 0: this._aDDRESS = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				// Value-typed fields use the generic overload with the field's exact CLR type.
				// Here that is Int16, so the state manager returns a short that is assigned
				// without any conversion in this method.
				case 1: this._cAPTURE_LESS_PRE_AUTH = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// The record number is the only Int32 field in this block. The other Int32 field
				// is _iNTERFACE_USED in slot 60. The type argument has to match the field's
				// declared type, or the assignment will not compile.
				case 2: this._cFGCC_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
					break;
				case 3: this._cITY_PROVINCE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 4: this._cOMPANY_BOLD = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 5: this._cOMPANY_DOUBLE_WIDTH = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// Justification settings are stored as System.Char, in slots 6, 34 and 56, and are
				// read with ReplacingField<System.Char> instead of the string overload.
				case 6: this._cOMPANY_JUSTIFICATION = this.OpenAccessEnhancedStateManager.ReplacingField<System.Char>(this, fieldNumber);
					break;
				case 7: this._cOMPANY_NAME = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 8: this._cOMPANY_RED = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 9: this._cOMPANY_REVERSE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 10: this._cOMPANY_UNDERLINE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// Monetary and percentage settings use System.Decimal. The other decimal field is
				// _pREAUTH_AMOUNT_PERCENTAGE in slot 81.
				case 11: this._cONFIRM_AMOUNT_ABOVE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Decimal>(this, fieldNumber);
					break;
				case 12: this._cREDIT_CARD_MERCHANT_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 13: this._cREDIT_CARD_TERMINAL_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 14: this._cREDIT_HOST_INITIATED = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 15: this._dEBIT_HOST_INITIATED = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 16: this._fOOTER_1_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 17: this._fOOTER_1_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 18: this._fOOTER_1_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 19: this._fOOTER_1_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 20: this._fOOTER_2_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 21: this._fOOTER_2_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 22: this._fOOTER_2_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 23: this._fOOTER_2_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 24: this._fOOTER_3_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 25: this._fOOTER_3_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 26: this._fOOTER_3_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 27: this._fOOTER_3_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 28: this._fOOTER_4_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 29: this._fOOTER_4_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 30: this._fOOTER_4_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 31: this._fOOTER_4_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				// Slots 32 to 37 are the footer's print-style flags. Slots 54 to 59 repeat the
				// same six flags for the header, in the same order.
				case 32: this._fOOTER_BOLD = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 33: this._fOOTER_DOUBLE_WIDTH = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 34: this._fOOTER_JUSTIFICATION = this.OpenAccessEnhancedStateManager.ReplacingField<System.Char>(this, fieldNumber);
					break;
				case 35: this._fOOTER_RED = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 36: this._fOOTER_REVERSE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 37: this._fOOTER_UNDERLINE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 38: this._hEADER_1_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 39: this._hEADER_1_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 40: this._hEADER_1_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 41: this._hEADER_1_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 42: this._hEADER_2_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 43: this._hEADER_2_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 44: this._hEADER_2_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 45: this._hEADER_2_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 46: this._hEADER_3_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 47: this._hEADER_3_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 48: this._hEADER_3_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 49: this._hEADER_3_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 50: this._hEADER_4_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 51: this._hEADER_4_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 52: this._hEADER_4_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 53: this._hEADER_4_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 54: this._hEADER_BOLD = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 55: this._hEADER_DOUBLE_WIDTH = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 56: this._hEADER_JUSTIFICATION = this.OpenAccessEnhancedStateManager.ReplacingField<System.Char>(this, fieldNumber);
					break;
				case 57: this._hEADER_RED = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 58: this._hEADER_REVERSE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 59: this._hEADER_UNDERLINE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// _iNTERFACE_USED is an Int32 while most nearby flags are Int16. Its type argument
				// must stay in step with the field's declaration.
				case 60: this._iNTERFACE_USED = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
					break;
				case 61: this._lEADING_SPACES = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 62: this._mANAGE_CC_DEFAULT_FOR_CUSTOMER = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 63: this._mAX_NUMBER_YEAR_FOR_EXPIRY = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 64: this._mESSAGE_BOX_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 65: this._mESSAGE_BOX_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 66: this._mESSAGE_BOX_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 67: this._mESSAGE_BOX_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 68: this._mESSAGE_TO_CALL_PROVIDER_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 69: this._mESSAGE_TO_CALL_PROVIDER_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 70: this._mESSAGE_TO_CALL_PROVIDER_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 71: this._mUST_MASK_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// Collection fields come back as an untyped object and are cast to
				// IList<M_CARD_PRE_AUTO>. A null result casts to null. A non-null object that does
				// not implement that interface throws InvalidCastException before the field is
				// assigned.
				case 72: this._m_CARD_PRE_AUTOs = ((IList<M_CARD_PRE_AUTO>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				// The same cast rule applies to the transaction list. A wrong type throws
				// InvalidCastException, and _m_CARD_TRXes keeps its previous value.
				case 73: this._m_CARD_TRXes = ((IList<M_CARD_TRX>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				// _nEXT_SEQUENCE_NUMBER is stored as a string, not a numeric type, so it uses
				// ReplacingStringField like the other text slots.
				case 74: this._nEXT_SEQUENCE_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 75: this._nUMBER_BLANKS_AFTER_COMPANY = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 76: this._nUMBER_BLANKS_AFTER_CREDIT_CARD = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 77: this._nUMBER_BLANKS_AFTER_FOOTER = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 78: this._nUMBER_BLANKS_AFTER_HEADER = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 79: this._nUMBER_BLANKS_BEFORE_HEADER = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// Slots 75 to 80 are Int16 layout and copy-count settings. They sit in name order
				// rather than grouped by use, so slot 80 (_nUMBER_COPIES) follows the blank-line
				// counts.
				case 80: this._nUMBER_COPIES = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 81: this._pREAUTH_AMOUNT_PERCENTAGE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Decimal>(this, fieldNumber);
					break;
				case 82: this._pREAUTH_CHARGE_TYPE = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 83: this._pRINT_HEADER_AFTER_CUT_PAPER = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				case 84: this._pROVIDER = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// This is the third and last collection slot. Like slots 72 and 73, it casts the
				// object result to the list interface, here IList<ROOM_TYPE>.
				case 85: this._rOOM_TYPEs = ((IList<ROOM_TYPE>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 86: this._sERVER_LIST = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				// Slots 87 to 90 hold the signature text in the same four-language order used by
				// the header, footer and message-box blocks.
				case 87: this._sIGNATURE_LANGUAGE_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 88: this._sIGNATURE_LANGUAGE_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 89: this._sIGNATURE_LANGUAGE_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 90: this._sIGNATURE_LANGUAGE_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 91: this._sITE_NAME = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 92: this._tELEPHONE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				// Slot 93 is the highest local slot. The valid range is fieldNumber from boundary
				// to boundary + 93 inclusive.
				case 93: this._uSE_LOCAL_DEBIT_RECEIPT_FORMAT = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;
				// Reached for any slot outside 0 to 93, including negative values from a
				// fieldNumber below the inherited count. The method throws without touching any
				// field. The message text is fixed and does not include the actual fieldNumber.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
	}
}
