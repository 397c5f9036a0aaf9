/*
 * Lets the persistence state manager read the fields of this CFG_CREDIT_CARD record by slot
 * number, and exposes the hooks it calls around serialization, flag refresh and instance creation.
 * A slot number arrives as an absolute field number. OpenAccessEnhancedProvideField subtracts the
 * inherited field count to get a local offset from 0 to 93, then pushes the matching field's value
 * back through one of the state manager's Provided*Field calls. The array forms loop over a list
 * of numbers and hand each one to the single-field methods, so a batch request is just repeated
 * single requests in array order. All members share the OpenAccessEnhancedStateManager reference,
 * and the serialize and flag hooks do nothing while it is null.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Belsatra {
    public partial class CFG_CREDIT_CARD : PersistenceCapable {
        /// <summary>
        /// Answers a state manager's request for one field. The value is not returned; it is passed
        /// into the manager through a callback, along with the original fieldNumber so the manager
        /// can file it. A state manager must be attached, because every valid case dereferences it.
        /// The EditorBrowsable attribute hides this method from IntelliSense, as it does the other
        /// hooks here, but it stays public and virtual so the manager and any subclass can reach
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Field numbers are absolute across the class hierarchy, so the inherited count is
            // removed first. For example, with an inherited count of 0, field 12 lands on case 12
            // and provides _cREDIT_CARD_MERCHANT_ID. With an inherited count of 5, field 17 lands
            // on that same case. A number below the inherited count gives a negative offset and
            // falls to default.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                // Offsets 0 to 93 are this class's own slots: contiguous, one per field, and
                // listed in ordinal order of the field names. The offset is the only link between
                // a number and a field, so moving or inserting a case changes which value the
                // manager receives for a given number.
                case 0:
                    // String fields go through ProvidedStringField. Every case passes fieldNumber
                    // unchanged rather than the offset, so the manager sees the same number it
                    // asked for.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _aDDRESS);
                    return;
                case 1:
                    // ProvidedField is an overloaded call, and C# picks the overload from the
                    // field's declared type at compile time. Changing a field's type therefore
                    // changes which overload runs here, with no edit to this line.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cAPTURE_LESS_PRE_AUTH);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cFGCC_RECORD_NO);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cITY_PROVINCE);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cOMPANY_BOLD);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cOMPANY_DOUBLE_WIDTH);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cOMPANY_JUSTIFICATION);
                    return;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cOMPANY_NAME);
                    return;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cOMPANY_RED);
                    return;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cOMPANY_REVERSE);
                    return;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cOMPANY_UNDERLINE);
                    return;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cONFIRM_AMOUNT_ABOVE);
                    return;
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cREDIT_CARD_MERCHANT_ID);
                    return;
                case 13:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cREDIT_CARD_TERMINAL_ID);
                    return;
                case 14:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _cREDIT_HOST_INITIATED);
                    return;
                case 15:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _dEBIT_HOST_INITIATED);
                    return;
                case 16:
                    // Footer text is stored per row and per language, rows 1 to 4 each in
                    // languages 1 to 4. That gives sixteen string slots, 16 to 31; the header text
                    // block mirrors it at 38 to 53.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_1_LANGUAGE_1);
                    return;
                case 17:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_1_LANGUAGE_2);
                    return;
                case 18:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_1_LANGUAGE_3);
                    return;
                case 19:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_1_LANGUAGE_4);
                    return;
                case 20:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_2_LANGUAGE_1);
                    return;
                case 21:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_2_LANGUAGE_2);
                    return;
                case 22:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_2_LANGUAGE_3);
                    return;
                case 23:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_2_LANGUAGE_4);
                    return;
                case 24:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_3_LANGUAGE_1);
                    return;
                case 25:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_3_LANGUAGE_2);
                    return;
                case 26:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_3_LANGUAGE_3);
                    return;
                case 27:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_3_LANGUAGE_4);
                    return;
                case 28:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_4_LANGUAGE_1);
                    return;
                case 29:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_4_LANGUAGE_2);
                    return;
                case 30:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_4_LANGUAGE_3);
                    return;
                case 31:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fOOTER_4_LANGUAGE_4);
                    return;
                case 32:
                    // Six style slots follow each text block: bold, double width, justification,
                    // red, reverse and underline. They sit at 32 to 37 for the footer and 54 to 59
                    // for the header. The company block holds the same six at 4 to 6 and 8 to 10,
                    // split around _cOMPANY_NAME at 7.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _fOOTER_BOLD);
                    return;
                case 33:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _fOOTER_DOUBLE_WIDTH);
                    return;
                case 34:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _fOOTER_JUSTIFICATION);
                    return;
                case 35:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _fOOTER_RED);
                    return;
                case 36:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _fOOTER_REVERSE);
                    return;
                case 37:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _fOOTER_UNDERLINE);
                    return;
                case 38:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_1_LANGUAGE_1);
                    return;
                case 39:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_1_LANGUAGE_2);
                    return;
                case 40:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_1_LANGUAGE_3);
                    return;
                case 41:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_1_LANGUAGE_4);
                    return;
                case 42:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_2_LANGUAGE_1);
                    return;
                case 43:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_2_LANGUAGE_2);
                    return;
                case 44:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_2_LANGUAGE_3);
                    return;
                case 45:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_2_LANGUAGE_4);
                    return;
                case 46:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_3_LANGUAGE_1);
                    return;
                case 47:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_3_LANGUAGE_2);
                    return;
                case 48:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_3_LANGUAGE_3);
                    return;
                case 49:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_3_LANGUAGE_4);
                    return;
                case 50:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_4_LANGUAGE_1);
                    return;
                case 51:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_4_LANGUAGE_2);
                    return;
                case 52:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_4_LANGUAGE_3);
                    return;
                case 53:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hEADER_4_LANGUAGE_4);
                    return;
                case 54:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _hEADER_BOLD);
                    return;
                case 55:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _hEADER_DOUBLE_WIDTH);
                    return;
                case 56:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _hEADER_JUSTIFICATION);
                    return;
                case 57:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _hEADER_RED);
                    return;
                case 58:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _hEADER_REVERSE);
                    return;
                case 59:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _hEADER_UNDERLINE);
                    return;
                case 60:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _iNTERFACE_USED);
                    return;
                case 61:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _lEADING_SPACES);
                    return;
                case 62:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _mANAGE_CC_DEFAULT_FOR_CUSTOMER);
                    return;
                case 63:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _mAX_NUMBER_YEAR_FOR_EXPIRY);
                    return;
                case 64:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mESSAGE_BOX_LANGUAGE_1);
                    return;
                case 65:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mESSAGE_BOX_LANGUAGE_2);
                    return;
                case 66:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mESSAGE_BOX_LANGUAGE_3);
                    return;
                case 67:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mESSAGE_BOX_LANGUAGE_4);
                    return;
                case 68:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mESSAGE_TO_CALL_PROVIDER_1);
                    return;
                case 69:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mESSAGE_TO_CALL_PROVIDER_2);
                    return;
                case 70:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mESSAGE_TO_CALL_PROVIDER_3);
                    return;
                case 71:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _mUST_MASK_NUMBER);
                    return;
                case 72:
                    // This field, _m_CARD_TRXes at offset 73 and _rOOM_TYPEs at offset 85 are the
                    // only three sent through ProvidedObjectField. Every other case uses the
                    // string call or the general ProvidedField call.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _m_CARD_PRE_AUTOs);
                    return;
                case 73:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _m_CARD_TRXes);
                    return;
                case 74:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nEXT_SEQUENCE_NUMBER);
                    return;
                case 75:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _nUMBER_BLANKS_AFTER_COMPANY);
                    return;
                case 76:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _nUMBER_BLANKS_AFTER_CREDIT_CARD);
                    return;
                case 77:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _nUMBER_BLANKS_AFTER_FOOTER);
                    return;
                case 78:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _nUMBER_BLANKS_AFTER_HEADER);
                    return;
                case 79:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _nUMBER_BLANKS_BEFORE_HEADER);
                    return;
                case 80:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _nUMBER_COPIES);
                    return;
                case 81:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _pREAUTH_AMOUNT_PERCENTAGE);
                    return;
                case 82:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _pREAUTH_CHARGE_TYPE);
                    return;
                case 83:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _pRINT_HEADER_AFTER_CUT_PAPER);
                    return;
                case 84:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _pROVIDER);
                    return;
                case 85:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _rOOM_TYPEs);
                    return;
                case 86:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sERVER_LIST);
                    return;
                case 87:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sIGNATURE_LANGUAGE_1);
                    return;
                case 88:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sIGNATURE_LANGUAGE_2);
                    return;
                case 89:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sIGNATURE_LANGUAGE_3);
                    return;
                case 90:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sIGNATURE_LANGUAGE_4);
                    return;
                case 91:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sITE_NAME);
                    return;
                case 92:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tELEPHONE);
                    return;
                case 93:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _uSE_LOCAL_DEBIT_RECEIPT_FORMAT);
                    return;
                // Any offset outside 0 to 93 ends here, whether the number belongs to an inherited
                // slot, is negative or lies past the last slot. The method throws
                // MemberAccessException rather than ignoring the request, so no value is provided
                // for that number.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Gives the state manager a chance to act on this object before it is serialized. The call
        /// forwards this instance and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // An object with no state manager forwards nothing, so serialization goes ahead with
            // the object as it is.
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes OpenAccessEnhancedFlags from the state manager. The new value comes from
        /// ReplacingFlags, which receives this instance, and it overwrites the stored flags
        /// outright rather than merging with them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            // Without a state manager the existing flags are left untouched, which also avoids a
            // NullReferenceException on the call below.
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each number in fieldNumbers, front to back. An
        /// empty array does nothing, and a null array throws NullReferenceException on Length
        /// before any field is touched. A repeated number is processed once per occurrence. If the
        /// call for one number throws, the numbers earlier in the array have already been handled
        /// and the later ones are never reached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int x = 0; x < fieldNumbers.Length; x++) {
                OpenAccessEnhancedReplaceField(fieldNumbers[x]);
            }
        }

        /// <summary>
        /// Batch form of OpenAccessEnhancedProvideField with the same loop shape, so the manager
        /// receives the values in array order. An invalid number throws from the default case
        /// partway through the loop, after the earlier numbers have already been provided.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int x = 0; x < fieldNumbers.Length; x++) {
                OpenAccessEnhancedProvideField(fieldNumbers[x]);
            }
        }

        /// <summary>
        /// Factory that returns a new CFG_CREDIT_CARD from its parameterless constructor, typed as
        /// PersistenceCapable. Because it is private and static, other classes cannot call it
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() => new CFG_CREDIT_CARD();
    }
}
