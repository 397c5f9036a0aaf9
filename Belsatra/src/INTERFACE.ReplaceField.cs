/*
 * Writes values supplied by the Telerik OpenAccess state manager into this entity's private
 * backing fields, one field per call. The caller passes an absolute field number. The method
 * subtracts the count of fields inherited from base types to get a local slot from 0 to 69, then
 * picks the matching field with a switch. Each case reads the new value from
 * OpenAccessEnhancedStateManager using the accessor that fits the field's type: nullable value
 * type, string, or plain value type. The same field number is handed back to the state manager, so
 * the slot-to-field mapping must match the numbering the state manager uses.
 */
using System;
using Telerik.OpenAccess;
#pragma warning disable 1591

namespace Belsatra
{
    public partial class INTERFACE : IExtend, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// EditorBrowsableState.Never hides the method from IntelliSense completion lists, but it
        /// stays public and virtual, so it can still be called and overridden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting OpenAccessEnhancedInheritedFieldCount turns the absolute number into a
            // slot local to this class, so numbering here starts at 0 after any base-type fields.
            // For example, if that count were 3, fieldNumber 14 gives slot 11 and replaces
            // _cOM_PORT, while fieldNumber 2 gives slot -1 and falls to the default case.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Slots follow the alphabetical order of the backing-field names, from _aMOUNT at
                // 0 to _wRITE_FILENAME_2 at 69. Moving or inserting a case changes which field a
                // given number reaches, so this order must stay in step with the numbers the state
                // manager passes.
                case 0:
                    // ReplacingNullableField<decimal> returns a nullable value, so this field can
                    // come back as null rather than as a number.
                    this._aMOUNT = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 1:
                    // The nullable int slots are 1, 41, 46, 62 and 66; each of these fields may be
                    // replaced with null.
                    this._bAUD_RATE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 2:
                    // Short slots are read as nullable short, including every paired start and end
                    // position slot; the one exception is slot 27.
                    this._cALL_TYPE_POSITION_END = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 3:
                    this._cALL_TYPE_POSITION_START = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 4:
                    this._cHARGE_POSITION_END = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 5:
                    this._cHARGE_POSITION_START = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 6:
                    this._cHARGE_TYPE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 7:
                    this._cHARGE_TYPE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 8:
                    this._cHARGE_TYPE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 9:
                    this._cHARGE_TYPE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 10:
                    this._cHARGE_TYPE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 11:
                    // String slots use ReplacingStringField, which takes no type argument;
                    // whatever it returns, null included, is assigned as is.
                    this._cOM_PORT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 12:
                    this._dATA_BITS = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 13:
                    this._dATE_FORMAT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    this._dATE_POSITION_END = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 15:
                    this._dATE_POSITION_START = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 16:
                    this._dELETEAFTERRESERVATION = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 17:
                    this._dESCRIPTION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 18:
                    // Slot 18 is one of only three slots read with ReplacingField<T> instead of
                    // the nullable form, together with slots 27 and 31. These three fields always
                    // hold a value of their plain type.
                    this._dESK_FOLIO_CODE = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 19:
                    this._dURATION_POSITION_END = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 20:
                    this._dURATION_POSITION_START = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 21:
                    this._eMAIL_FROM = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 22:
                    // Date and time values, here and in slots 23 to 26, 45, 47 and 52 to 54, are
                    // read as nullable DateTime, so each may be null.
                    this._eND_CHECK_IN_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 23:
                    this._eND_CHECK_OUT_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 24:
                    this._eND_WALKIN_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 25:
                    this._eRROR_LAST_RECEIVE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 26:
                    this._eRROR_RECEIVE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 27:
                    // Slot 27 takes a plain short through ReplacingField<short>, unlike every
                    // other short slot, so this field cannot receive null.
                    this._gENERATE_LINE_NIGHT_AUDIT = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    break;
                case 28:
                    this._iNDEX_END = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 29:
                    this._iNDEX_FORMAT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 30:
                    this._iNDEX_START = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 31:
                    // Slot 31 is the third non-nullable slot and is read as a plain int.
                    this._iNTERFACE_NUMBER = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 32:
                    this._iNVENTORY_CODE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 33:
                    this._iNVENTORY_CODE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 34:
                    this._iNVENTORY_CODE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 35:
                    this._iNVENTORY_CODE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 36:
                    this._iNVENTORY_CODE_5 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 37:
                    // Slot 37 is the only decimal slot besides slot 0, and it is nullable as well.
                    this._mAX_AMOUNT = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 38:
                    this._oTHER_TAX = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 39:
                    this._pARITY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 40:
                    this._pASSWORD_ = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 41:
                    this._pROTOCOL = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 42:
                    this._pROTOCOL_VERSION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 43:
                    this._rATE_TYPE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 44:
                    this._rEAD_FILENAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 45:
                    this._rEGISTERED_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 46:
                    this._rEGISTERED_SEQUENCE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 47:
                    this._rEGISTERED_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 48:
                    this._rEGISTERED_WORKSTATION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 49:
                    this._rOOM_NUMBER_POSITION_END = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 50:
                    this._rOOM_NUMBER_POSITION_START = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 51:
                    this._sERVER = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 52:
                    this._sTART_CHECK_IN_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 53:
                    this._sTART_CHECK_OUT_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 54:
                    this._sTART_WALKIN_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 55:
                    this._sTOP_BITS = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 56:
                    this._tAX1 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 57:
                    this._tAX2 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 58:
                    this._tAX3 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 59:
                    this._tELEPHONE_NUMBER_POSITION_END = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 60:
                    this._tELEPHONE_NUMBER_POSITION_START = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 61:
                    this._tIMEOUT = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 62:
                    // Slot 62 comes before slot 63 because the names compare character by
                    // character, and the 'R' in _tIMER_SECONDS sorts before the '_' in
                    // _tIME_FORMAT.
                    this._tIMER_SECONDS = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 63:
                    this._tIME_FORMAT = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 64:
                    this._tIME_POSITION_END = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 65:
                    this._tIME_POSITION_START = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 66:
                    this._tRAVEL_AGENT_GL_ACCOUNT = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 67:
                    this._uSER_ = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 68:
                    this._wRITE_FILENAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 69:
                    // Slot 69 is the last one, so this class owns 70 slots in total, numbered 0
                    // through 69.
                    this._wRITE_FILENAME_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    // Any slot outside 0 to 69 throws MemberAccessException instead of silently
                    // leaving every field unchanged. A negative slot from a number below the
                    // inherited count is one such case. The message text is the same for every
                    // invalid number.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
    }
}
#pragma warning restore 1591
