/*
 * Hands the persistent fields of MASTER_DETAIL to the Telerik OpenAccess state manager, one field
 * per numbered slot. OpenAccessEnhancedProvideField turns an absolute field number into a slot
 * relative to OpenAccessEnhancedInheritedFieldCount and passes the matching backing field to a
 * typed Provided call on OpenAccessEnhancedStateManager. The two array methods loop over that
 * method and over OpenAccessEnhancedReplaceField, one call per entry. The pre-serialize and flag
 * methods forward to the same state manager and do nothing when none is attached. A private
 * factory builds a fresh instance through the parameterless constructor.
 */
using System;
namespace Belsatra
{
    public partial class MASTER_DETAIL : IExtend, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// EditorBrowsableState.Never keeps this member out of code completion, as it does for
        /// every member in this file. Nothing is returned: the value reaches the state manager
        /// through a callback, and each case hands over exactly one backing field and then returns
        /// at once.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Subtracting the inherited field count makes this class's own slots start at zero.
            // For example, if that count were 2, field number 5 would select case 3,
            // _cANCEL_NUMBER. The slots run from 0 to 104, one per field, in alphabetical order of
            // the field names. Adding or removing a field in the middle of that order shifts every
            // later slot by one.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // The overload follows the kind of field. ProvidedNullableField covers most slots
                // and ProvidedStringField covers the text fields. ProvidedField is used only for
                // slots 32, 49 and 76, and ProvidedObjectField only for slots 46 and 47.
                case 0:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aCCEPT_INTERFACE_CHARGES); return;
                }
                case 1:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cANCEL_BY); return;
                }
                case 2:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cANCEL_DATE); return;
                }
                case 3:
                {
                    // The CANCEL_ fields fill slots 1 to 5 in name order. _cANCEL_NUMBER is the
                    // only one of them passed through the string overload.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cANCEL_NUMBER); return;
                }
                case 4:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cANCEL_RAISON_NUMBER); return;
                }
                case 5:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cANCEL_TIME); return;
                }
                case 6:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_IN_BY); return;
                }
                case 7:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_IN_DATE); return;
                }
                case 8:
                {
                    // _cHECK_IN_DATE_ORIGINAL sorts straight after _cHECK_IN_DATE because it
                    // begins with that name, so the original value sits one slot after the current
                    // one. The same holds for _rOOM_TYPE and _rOOM_TYPE_ORIGINAL at slots 82 and
                    // 83.
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_IN_DATE_ORIGINAL); return;
                }
                case 9:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_IN_TIME); return;
                }
                case 10:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_IN_TIME_EXPECTED); return;
                }
                case 11:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_OUT_BY); return;
                }
                case 12:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_OUT_DATE); return;
                }
                case 13:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_OUT_DATE_EXPECTED); return;
                }
                case 14:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_OUT_TIME); return;
                }
                case 15:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cHECK_OUT_TIME_EXPECTED); return;
                }
                case 16:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cITY_LEDGER_CODE); return;
                }
                case 17:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cOMPUTE_TA_COMMISSION); return;
                }
                case 18:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cONTACT_CODE); return;
                }
                case 19:
                {
                    // The contact names at slots 19 and 20 take the string overload, while
                    // _cONTACT_CODE just before them at slot 18 takes the nullable one.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cONTACT_FIRST_NAME); return;
                }
                case 20:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cONTACT_LAST_NAME); return;
                }
                case 21:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dEPOSIT_AMOUNT); return;
                }
                case 22:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dEPOSIT_CODE); return;
                }
                case 23:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dISCOUNT); return;
                }
                case 24:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dISCOUNT_CODE); return;
                }
                case 25:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._fOLIO_CODE); return;
                }
                case 26:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._gROUP_CODE); return;
                }
                case 27:
                {
                    // The four hold type codes fill slots 27 to 30, one per letter in A to D
                    // order. Letter k counted from 0 sits at slot 27+k, so D is at slot 30.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOLD_TYPE_CODE_A); return;
                }
                case 28:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOLD_TYPE_CODE_B); return;
                }
                case 29:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOLD_TYPE_CODE_C); return;
                }
                case 30:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOLD_TYPE_CODE_D); return;
                }
                case 31:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOUSEKEEPING_NOTE); return;
                }
                case 32:
                {
                    // Slot 32 uses the plain ProvidedField overload, unlike slots 33 and 34 next
                    // to it, which use the nullable one. If this field's type changes, the
                    // overload here has to change with it.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._iS_DESK_FOLIO); return;
                }
                case 33:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._iS_MASTER_FOLIO); return;
                }
                case 34:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._iS_NOTE_POPUP); return;
                }
                case 35:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._iTEM_NUMBER); return;
                }
                case 36:
                {
                    // The licence numbers fill slots 36 to 39 and the licence provinces fill slots
                    // 40 to 43. Number n is at slot 35+n and its province is at slot 39+n, so the
                    // pair for n=3 is at slots 38 and 42.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_NUMBER_1); return;
                }
                case 37:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_NUMBER_2); return;
                }
                case 38:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_NUMBER_3); return;
                }
                case 39:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_NUMBER_4); return;
                }
                case 40:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_PROVINCE_1); return;
                }
                case 41:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_PROVINCE_2); return;
                }
                case 42:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_PROVINCE_3); return;
                }
                case 43:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lICENSE_PROVINCE_4); return;
                }
                case 44:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._lOCK_ROOM); return;
                }
                case 45:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._mASTER_CODE); return;
                }
                case 46:
                {
                    // Slots 46 and 47 are the only ones passed to ProvidedObjectField. They sit
                    // between _mASTER_CODE and _mASTER_FOLIO because the slots follow name order,
                    // with DETAIL sorting before FOLIO.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._mASTER_DETAIL_AMENITies); return;
                }
                case 47:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._mASTER_DETAIL_INTERFACEs); return;
                }
                case 48:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._mASTER_FOLIO); return;
                }
                case 49:
                {
                    // _mC_RECORD_NO here and _rECORD_NO at slot 76 also go through the plain
                    // ProvidedField overload, not the nullable one.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._mC_RECORD_NO); return;
                }
                case 50:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._mOVE_DATE); return;
                }
                case 51:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._mOVE_TIME); return;
                }
                case 52:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nEWTRADE_TRANSACTION); return;
                }
                case 53:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nOTES); return;
                }
                case 54:
                {
                    // The NUMBER_ counters fill slots 54 to 59 in name order: adults, automobiles,
                    // children, keys, nights, teens.
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nUMBER_ADULTS); return;
                }
                case 55:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nUMBER_AUTOMOBILES); return;
                }
                case 56:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nUMBER_CHILDREN); return;
                }
                case 57:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nUMBER_KEYS); return;
                }
                case 58:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nUMBER_NIGHTS); return;
                }
                case 59:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._nUMBER_TEENS); return;
                }
                case 60:
                {
                    // The two package blocks share one layout: adults, children, sub folio, teens.
                    // Slot 60+k and slot 64+k therefore hold the same member for package 1 and
                    // package 2, so k=2 gives _pACKAGE_1_SUB_FOLIO at slot 62 and
                    // _pACKAGE_2_SUB_FOLIO at slot 66.
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_1_ADULTS); return;
                }
                case 61:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_1_CHILDREN); return;
                }
                case 62:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_1_SUB_FOLIO); return;
                }
                case 63:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_1_TEENS); return;
                }
                case 64:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_2_ADULTS); return;
                }
                case 65:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_2_CHILDREN); return;
                }
                case 66:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_2_SUB_FOLIO); return;
                }
                case 67:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pACKAGE_2_TEENS); return;
                }
                case 68:
                {
                    // The package codes sit at slots 68 and 69, after both package blocks rather
                    // than next to them. By name, PACKAGE_1 and PACKAGE_2 sort before
                    // PACKAGE_CODE.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pACKAGE_CODE_1); return;
                }
                case 69:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pACKAGE_CODE_2); return;
                }
                case 70:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pREVIOUS_ROOM); return;
                }
                case 71:
                {
                    // The four proportions fill slots 71 to 74, with suffix n at slot 70+n.
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pROPORTIONS_1); return;
                }
                case 72:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pROPORTIONS_2); return;
                }
                case 73:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pROPORTIONS_3); return;
                }
                case 74:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pROPORTIONS_4); return;
                }
                case 75:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rATE_TYPE); return;
                }
                case 76:
                {
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._rECORD_NO); return;
                }
                case 77:
                {
                    // The RESERVATION_ fields fill slots 77 to 80 in name order: by, date, time,
                    // type. Each one uses the nullable overload.
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._rESERVATION_BY); return;
                }
                case 78:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._rESERVATION_DATE); return;
                }
                case 79:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._rESERVATION_TIME); return;
                }
                case 80:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._rESERVATION_TYPE); return;
                }
                case 81:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rOOM_NUMBER); return;
                }
                case 82:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rOOM_TYPE); return;
                }
                case 83:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rOOM_TYPE_ORIGINAL); return;
                }
                case 84:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._sUB_FOLIO_INCIDENTAL); return;
                }
                case 85:
                {
                    // The sub folio labels A to D fill slots 85 to 88, straight after
                    // _sUB_FOLIO_INCIDENTAL at slot 84. The label with letter k counted from 0 is
                    // at slot 85+k.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sUB_FOLIO_LABEL_A); return;
                }
                case 86:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sUB_FOLIO_LABEL_B); return;
                }
                case 87:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sUB_FOLIO_LABEL_C); return;
                }
                case 88:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sUB_FOLIO_LABEL_D); return;
                }
                case 89:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tELEPHONE_LEVEL); return;
                }
                case 90:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tELEPHONE_MESSAGES); return;
                }
                case 91:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tELEPHONE_RATE); return;
                }
                case 92:
                {
                    // The totals A to D fill slots 92 to 95, with letter k counted from 0 at slot
                    // 92+k. Unlike the labels, they use the nullable overload.
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tOTAL_AMOUNT_A); return;
                }
                case 93:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tOTAL_AMOUNT_B); return;
                }
                case 94:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tOTAL_AMOUNT_C); return;
                }
                case 95:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._tOTAL_AMOUNT_D); return;
                }
                case 96:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tRAVEL_AGENT); return;
                }
                case 97:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._uPDATE_BY); return;
                }
                case 98:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._uPDATE_DATE); return;
                }
                case 99:
                {
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._uPDATE_TIME); return;
                }
                case 100:
                {
                    // The user fields 1 to 4 fill slots 100 to 103, so field n is at slot 99+n.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uSER_FIELD_1); return;
                }
                case 101:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uSER_FIELD_2); return;
                }
                case 102:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uSER_FIELD_3); return;
                }
                case 103:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uSER_FIELD_4); return;
                }
                case 104:
                {
                    // Slot 104 is the last one in use. A field whose name sorted after
                    // _wORKSTATION would become slot 105 and would need its own case above the
                    // default.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wORKSTATION); return;
                }
                default:
                {
                    // Any relative slot outside 0 to 104 ends here. That includes negative values,
                    // which occur when fieldNumber is smaller than the inherited field count. The
                    // message text is the same for every number that lands here.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                }
            }
        }

        /// <summary>
        /// Lets the state manager act on the instance through its PreSerialize call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // With no state manager attached, the method returns at once and the instance is left
            // as it is.
            if (OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the flags from the state manager. With no state manager attached,
        /// OpenAccessEnhancedFlags keeps its current value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;

            // The state manager works out the new flag value from this instance, and the result
            // overwrites the stored flags.
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces each listed field in array order, with one OpenAccessEnhancedReplaceField call
        /// per entry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // A null array throws NullReferenceException when Length is read, and an empty array
            // does nothing. A duplicate number is processed again. If one entry throws, the loop
            // stops, and the entries before it have already been replaced.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// The provide side of the loop above, with the same rules for null, empty and duplicate
        /// input. For example, with an inherited count of c, the array {c, c+81} first provides
        /// _aCCEPT_INTERFACE_CHARGES through the nullable overload, then _rOOM_NUMBER through the
        /// string overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                // A number outside this class's slots throws MemberAccessException from the
                // default case. Any slots earlier in the array have already been provided by then.
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Returns a new MASTER_DETAIL from its parameterless constructor, typed as
        /// PersistenceCapable. Because the method is private and static, other classes cannot call
        /// it by name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new MASTER_DETAIL();
        }
    }
}
