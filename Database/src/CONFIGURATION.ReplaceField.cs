#pragma warning disable 1591

namespace Database
{
    #region Using Directives

    using System;

    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::Telerik.OpenAccess;
    using global::Telerik.OpenAccess.Exceptions;
    using global::Telerik.OpenAccess.Metadata;
    using global::Telerik.OpenAccess.Metadata.Fluent;
    using global::Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using global::Telerik.OpenAccess.Query;

    #endregion

    public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region OpenAccess Enhancement code
        /// <summary>
        /// Writes exactly one backing field, chosen by fieldNumber, with the value the state
        /// manager returns for that number. It reads no other field and returns nothing. The
        /// EditorBrowsable attribute only hides the method from editor completion lists; it stays
        /// public and callable, and being virtual it can be overridden by a derived class. Callers
        /// pass the absolute slot number, which is the number the state manager itself uses. The
        /// case labels work on a local position instead, and the two always differ by
        /// OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The subtraction maps the absolute number onto this class's own slots, which start at
            // zero. For example, if the inherited count were 0, fieldNumber 13 would land on case
            // 13 (_cHECKINTIME). If the count were 4, fieldNumber 17 would land on case 13
            // instead. In that case fieldNumber 2 would give -2, which matches no label and goes
            // to default. The shifted value is used only to choose the case; each replacing call
            // below still receives the unshifted fieldNumber.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Each label is a fixed slot position, not a lookup by name. The positions run
                // from 0 to 355 with no gaps, and each is bound to one backing field. If a field
                // is inserted, removed or moved here, every later position must move the same way
                // in the numbering the state manager passes in. Otherwise the value meant for one
                // slot is written into a neighbouring field.
                case 0:
                    // Nullable value fields go through ReplacingNullableField. Its generic
                    // argument is the underlying type (Int16 here), and the cast turns the result
                    // into the field's nullable type, so an absent value can be kept as null. With
                    // an inherited count of 3, this case is reached by fieldNumber 3, and slot 3
                    // is the number requested back.
                    this._aCCEPTMOREROOMTHANBLOCKED = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    // Each case ends in break, so exactly one assignment runs per call and C# does
                    // not allow one slot to fall into the next.
                    break;
                case 1:
                    // DateTime? slots use the same nullable call with System.DateTime as the type
                    // argument. The field stores whatever full DateTime value comes back, date
                    // part included, even where the field name speaks of a time.
                    this._aLLOTMENTRELEASETIME = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 2:
                    // Non-nullable value fields use ReplacingField and a plain (short) cast. That
                    // keeps this slot from holding null, unlike the short? slots just before and
                    // after it. Changing such a field to nullable means changing both the call and
                    // the cast together. The generic argument stays Int16 either way, because for
                    // every value slot in this switch it names the underlying type, never the
                    // nullable one.
                    this._aLLOWDOUBLEBOOKING = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 3:
                    // Slots 3, 4, 5, 7 and 8 share this same short? pattern, with the DateTime?
                    // slot 6 between them. Two of these lines differ only in the target field and
                    // the case number. So a copied line for a new field needs its own unused
                    // position as well as its own target.
                    this._aLLOWTENTATIVEGROUPS = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 4:
                    this._aLLOWVOIDING = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 5:
                    this._aSKTENTATIVEDEFINITIVE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 6:
                    // _aUDITDATE is read like slot 1, as a nullable DateTime. With an inherited
                    // count of 0, fieldNumber 6 reaches it.
                    this._aUDITDATE = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 7:
                    this._aUTOLEARNPOSTALCODES = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 8:
                    // Slot 8 closes the run of short? fields that opens the switch. Slot 9 is the
                    // first string slot.
                    this._aUTOMATICRELEASEGROUPBLOCK = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 9:
                    // String slots call ReplacingStringField. That call has no type argument and
                    // needs no cast, because its result is assigned straight to the string field.
                    // If it returns null, the field simply holds null. No other string handling,
                    // such as trimming, happens here.
                    this._bACKUPDIRECTORY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    // _bALANCEFORWARDMODE goes back to the nullable Int16 pattern. Slots of
                    // different types sit next to each other, so the type of a field cannot be
                    // inferred from its neighbours' positions.
                    this._bALANCEFORWARDMODE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 11:
                    // _cANCELLATIONPOLICYRECORDNO is an int slot read with ReplacingField<Int32>
                    // and an (int) cast, so it cannot hold null. With an inherited count of 0,
                    // fieldNumber 11 reaches it; with a count of 10, fieldNumber 21 does.
                    this._cANCELLATIONPOLICYRECORDNO = (int)OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 12:
                    // _cAPITALIZEWORD is another non-nullable short, read the same way as slot 2
                    // through ReplacingField<Int16>.
                    this._cAPITALIZEWORD = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 13:
                    // Slots 13 and 14 are a pair of nullable DateTime fields at adjacent
                    // positions. Each call replaces only one of them, so loading one never changes
                    // the other.
                    this._cHECKINTIME = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 14:
                    this._cHECKOUTTIME = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 15:
                    // Slots 15 to 17 return to short? fields, each replaced on its own.
                    this._cHECKZEROBALANCE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 16:
                    this._cHILDRENALLOWED = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 17:
                    this._cONFLETTERMULTIPLEUSERS = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 18:
                    // Slots 18 and 19 are plain strings, handled the same way as slot 9.
                    this._cONTACTFIRSTNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 19:
                    this._cONTACTLASTNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 20:
                    // _cORPORATERATEPRIORITY is a non-nullable short. It follows the same shape as
                    // _gROUPRATEPRIORITY at slot 87 and _mEMBERRATEPRIORITY at slot 138, which lie
                    // far apart in the numbering.
                    this._cORPORATERATEPRIORITY = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 21:
                    // Slots 21 to 24 are four strings, and slots 25 to 28 are the matching
                    // decimal? fields. The field with suffix n in the first group sits at 20 + n,
                    // and its partner in the second group sits at 24 + n. For example, _cURRENCY3
                    // is at 23 and _cURRENCYRATE3 at 27, four positions apart.
                    this._cURRENCY1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 22:
                    this._cURRENCY2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 23:
                    this._cURRENCY3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 24:
                    this._cURRENCY4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 25:
                    // Decimal slots use ReplacingNullableField<System.Decimal> and a (decimal?)
                    // cast, so a rate can be stored as null rather than zero.
                    this._cURRENCYRATE1 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 26:
                    this._cURRENCYRATE2 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 27:
                    this._cURRENCYRATE3 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 28:
                    this._cURRENCYRATE4 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 29:
                    // _cURRENTSHIFT sits between the currency rates and the language strings as a
                    // lone short? slot.
                    this._cURRENTSHIFT = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 30:
                    // Slots 30 to 33 hold the four language strings in suffix order 1 to 4. So
                    // _cUSTOMERLANGUAGEn is at 29 + n.
                    this._cUSTOMERLANGUAGE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 31:
                    this._cUSTOMERLANGUAGE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 32:
                    this._cUSTOMERLANGUAGE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 33:
                    this._cUSTOMERLANGUAGE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 34:
                    // Slots 34 to 53 are twenty strings in five groups of four, ordered by the
                    // first suffix digit and then the second. The slot is 34 + (first − 1) × 4 +
                    // (second − 1). For example, _cUSTOMERTAXNAME32 lands on 34 + 8 + 1 = 43,
                    // which matches case 43 below.
                    this._cUSTOMERTAXNAME11 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 35:
                    this._cUSTOMERTAXNAME12 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 36:
                    this._cUSTOMERTAXNAME13 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 37:
                    this._cUSTOMERTAXNAME14 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 38:
                    this._cUSTOMERTAXNAME21 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 39:
                    this._cUSTOMERTAXNAME22 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 40:
                    this._cUSTOMERTAXNAME23 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 41:
                    this._cUSTOMERTAXNAME24 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 42:
                    this._cUSTOMERTAXNAME31 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 43:
                    this._cUSTOMERTAXNAME32 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 44:
                    this._cUSTOMERTAXNAME33 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 45:
                    this._cUSTOMERTAXNAME34 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 46:
                    this._cUSTOMERTAXNAME41 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 47:
                    this._cUSTOMERTAXNAME42 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 48:
                    this._cUSTOMERTAXNAME43 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 49:
                    this._cUSTOMERTAXNAME44 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 50:
                    // The next group, with first digit 5, starts at slot 50. The block ends at 53
                    // with suffix 54.
                    this._cUSTOMERTAXNAME51 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 51:
                    this._cUSTOMERTAXNAME52 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 52:
                    this._cUSTOMERTAXNAME53 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 53:
                    this._cUSTOMERTAXNAME54 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 54:
                    // _dAYSBEFOREDELETECREDITCARD is a non-nullable int. It cannot hold null,
                    // unlike the int? slots elsewhere in the switch.
                    this._dAYSBEFOREDELETECREDITCARD = (int)OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 55:
                    // Slots 55 to 65 mix decimal?, short? and string defaults. Each line's
                    // replacing call and cast must match that field's own type, not the type of
                    // the slot before it.
                    this._dEFAULTANNUALPERCENTAGE = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 56:
                    this._dEFAULTCHECKINDATEOFFSET = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 57:
                    this._dEFAULTCREDITLIMIT = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 58:
                    this._dEFAULTDAYOFMONTH = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 59:
                    this._dEFAULTGRACEDAYS = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 60:
                    // _dEFAULTHOLDCODE is a string slot in the middle of the numeric defaults, so
                    // it uses ReplacingStringField with no cast.
                    this._dEFAULTHOLDCODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 61:
                    this._dEFAULTMINIMUMFINANCE = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 62:
                    this._dEFAULTNETDAYS = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 63:
                    this._dEFAULTNUMBERADULTS = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 64:
                    // Slots 64 and 65 end the default group with two strings.
                    this._dEFAULTRATECODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 65:
                    this._dEFAULTROOMTYPE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 66:
                    // _dISPLAYCANCELRAISONS is a non-nullable short read with ReplacingField. The
                    // short? slot 67 after it uses the nullable call instead.
                    this._dISPLAYCANCELRAISONS = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 67:
                    this._dISPLAYFOLIOONCHECKIN = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 68:
                    // _dOCUMENTPATH is kept as a plain string. Nothing in this method checks or
                    // alters its value.
                    this._dOCUMENTPATH = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 69:
                    this._eMAILINVOICEAUTOMATICALLY = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 70:
                    // Slots 70 to 74 mix types. Slots 70, 72 and 74 are strings, _eMAILPORT at 71
                    // is int? through ReplacingNullableField<Int32>, and _eMAILSSLMODE at 73 is a
                    // non-nullable short.
                    this._eMAILPASSWORD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 71:
                    this._eMAILPORT = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 72:
                    this._eMAILSERVER = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 73:
                    // _eMAILSSLMODE uses ReplacingField, so unlike its neighbours it always
                    // receives a short value.
                    this._eMAILSSLMODE = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 74:
                    this._eMAILUSERNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 75:
                    // _eNABLEINVENTORYINCLUDETAX is another non-nullable short slot.
                    this._eNABLEINVENTORYINCLUDETAX = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 76:
                    // Slots 76 to 83 are eight nullable DateTime fields, so _eNDCLOSEDDATEn sits
                    // at 75 + n. The _sTARTCLOSEDDATEn partners are at 169 + n. For example, pair
                    // 5 is split between slots 80 and 174, and each half is replaced by its own
                    // call.
                    this._eNDCLOSEDDATE1 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 77:
                    this._eNDCLOSEDDATE2 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 78:
                    this._eNDCLOSEDDATE3 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 79:
                    this._eNDCLOSEDDATE4 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 80:
                    this._eNDCLOSEDDATE5 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 81:
                    this._eNDCLOSEDDATE6 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 82:
                    this._eNDCLOSEDDATE7 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 83:
                    this._eNDCLOSEDDATE8 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 84:
                    // _gETCREDITCARDFORDESKFOLIO is a non-nullable short.
                    this._gETCREDITCARDFORDESKFOLIO = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 85:
                    // Slots 85 and 86 are int? fields read with ReplacingNullableField<Int32>.
                    this._gLCURRENCYCODE = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 86:
                    this._gLTRAVELAGENTCURRENCYCODE = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 87:
                    this._gROUPRATEPRIORITY = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 88:
                    // The _hOTEL string fields fill slots 88 to 99 and 104 to 128. Slots 100 to
                    // 103 interrupt them, so the hotel fields do not form one unbroken run of
                    // positions.
                    this._hOTELADDRESS1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 89:
                    this._hOTELADDRESS2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 90:
                    this._hOTELCITY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 91:
                    this._hOTELCOUNTRY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 92:
                    this._hOTELEMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 93:
                    this._hOTELFAX1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 94:
                    this._hOTELFAX2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 95:
                    this._hOTELIMAGE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 96:
                    // Slots 96 to 99 are the four language strings, at 95 + n for _hOTELLANGUAGEn.
                    this._hOTELLANGUAGE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 97:
                    this._hOTELLANGUAGE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 98:
                    this._hOTELLANGUAGE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 99:
                    this._hOTELLANGUAGE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 100:
                    // Slots 100 to 103 are the _belsaTra fields, and their types vary: int? at 100
                    // and 102, short? at 101, and a string at 103. Each of these lines uses the
                    // call that fits its own type.
                    this._belsaTraFONTCOLOUR = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 101:
                    this._belsaTraFONTSIZE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 102:
                    this._belsaTraFONTSTYLE = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 103:
                    this._belsaTraFONTTYPEFACE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 104:
                    // _hOTELNAME picks up the hotel strings again at slot 104, after the four
                    // _belsaTra slots.
                    this._hOTELNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 105:
                    this._hOTELPOSTALCODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 106:
                    this._hOTELPROVINCE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 107:
                    this._hOTELSUPPORTEMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 108:
                    // Slots 108 to 122 are fifteen strings in five groups of three. That differs
                    // from the customer tax names, which have four per group. The slot is 108 +
                    // (first − 1) × 3 + (second − 1). For example, _hOTELTAXNAME42 is at 108 + 9 +
                    // 1 = 118.
                    this._hOTELTAXNAME11 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 109:
                    this._hOTELTAXNAME12 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 110:
                    this._hOTELTAXNAME13 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 111:
                    this._hOTELTAXNAME21 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 112:
                    this._hOTELTAXNAME22 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 113:
                    this._hOTELTAXNAME23 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 114:
                    this._hOTELTAXNAME31 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 115:
                    this._hOTELTAXNAME32 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 116:
                    this._hOTELTAXNAME33 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 117:
                    this._hOTELTAXNAME41 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 118:
                    this._hOTELTAXNAME42 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 119:
                    this._hOTELTAXNAME43 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 120:
                    // The group with first digit 5 starts at 120, and the block ends at 122 with
                    // suffix 53.
                    this._hOTELTAXNAME51 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 121:
                    this._hOTELTAXNAME52 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 122:
                    this._hOTELTAXNAME53 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 123:
                    // Slots 123 to 128 are telephone and website strings, ending the hotel run at
                    // 128.
                    this._hOTELTELEPHONE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 124:
                    this._hOTELTELEPHONE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 125:
                    this._hOTELWEBSITE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 126:
                    this._hOTELWEBSITE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 127:
                    this._hOTELWEBSITE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 128:
                    this._hOTELWEBSITE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 129:
                    // _iNDEXNUMBER is a non-nullable int read with ReplacingField<Int32>.
                    this._iNDEXNUMBER = (int)OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 130:
                    this._iNVOICELLREF = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 131:
                    this._jUMPTOPOSTALCODE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 132:
                    // _kEYCARDDEFAULTTIME is DateTime? and _kEYCARDTIMERULE is int?, so the two
                    // adjacent slots use different type arguments.
                    this._kEYCARDDEFAULTTIME = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 133:
                    this._kEYCARDTIMERULE = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 134:
                    // Slots 134 and 135 are nullable DateTime fields, replaced separately.
                    this._lASTRELEASEDATE = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 135:
                    this._lASTRELEASETIME = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 136:
                    this._lOCKOUTMODE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 137:
                    this._mDPRESENT = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 138:
                    // _mEMBERRATEPRIORITY is a non-nullable short, and the short? slots on either
                    // side of it use the nullable call.
                    this._mEMBERRATEPRIORITY = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 139:
                    this._mICROSTHREELINES = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 140:
                    // Slots 140 and 141 are plain strings.
                    this._mINGUSSUPPORTEMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 141:
                    this._mINGUSWEBSITE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 142:
                    // Slots 142 to 145 are short? fields and slot 146 is DateTime?, each loaded
                    // separately.
                    this._nIGHTAUDITAUTOMATICALLY = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 143:
                    this._nIGHTAUDITCHECKIN = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 144:
                    this._nIGHTAUDITLASTSTATUS = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 145:
                    this._nIGHTAUDITPAYCKECKOUT = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 146:
                    this._nIGHTAUDITTIME = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 147:
                    this._oFFERBESTRATE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 148:
                    this._oPENFOLIOBEFORECHECKIN = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 149:
                    // _oVERRIDERLPASSWORD is a string slot read like every other string. This
                    // method does not transform the value.
                    this._oVERRIDERLPASSWORD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 150:
                    this._pETSALLOWED = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 151:
                    this._pRINTPACKAGEDETAIL = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 152:
                    // Slots 152, 153 and 168 are non-nullable int fields, read with
                    // ReplacingField<Int32> and an (int) cast.
                    this._rECEIPTPRINTERRECORDNO = (int)OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 153:
                    this._rEFERENCERRRECORDNO = (int)OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 154:
                    // _rEGISTRATIONKEY is a plain string slot.
                    this._rEGISTRATIONKEY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 155:
                    // Slots 155 to 164 form a block: body strings at 155 to 158, non-nullable
                    // shorts at 159 and 160, and subject strings at 161 to 164. The thank-you
                    // block at 259 to 268 has the same layout shifted by 104. For example,
                    // _rEMINDEREMAILDAYS at 159 matches _tHANKYOUEMAILDAYS at 263.
                    this._rEMINDERBODYLANGUAGE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 156:
                    this._rEMINDERBODYLANGUAGE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 157:
                    this._rEMINDERBODYLANGUAGE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 158:
                    this._rEMINDERBODYLANGUAGE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 159:
                    // Slots 159 and 160 use the non-nullable call even though the strings around
                    // them can be null.
                    this._rEMINDEREMAILDAYS = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 160:
                    this._rEMINDEREMAILWEBONLY = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 161:
                    this._rEMINDERSUBJECTLANGUAGE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 162:
                    this._rEMINDERSUBJECTLANGUAGE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 163:
                    this._rEMINDERSUBJECTLANGUAGE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 164:
                    this._rEMINDERSUBJECTLANGUAGE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 165:
                    // _rEPLACEADULTSWITHROOMS is a non-nullable short.
                    this._rEPLACEADULTSWITHROOMS = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 166:
                    this._rEQUIRELAUNCHPROGRAM = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 167:
                    this._rESERVATIONAGE = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 168:
                    // _sERIALNUMBER is a non-nullable int.
                    this._sERIALNUMBER = (int)OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 169:
                    this._sPLITPACKAGES = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 170:
                    // Slots 170 to 177 hold the eight DateTime? starts. _sTARTCLOSEDDATEn is at
                    // 169 + n, which is 94 positions after its end partner at 75 + n.
                    this._sTARTCLOSEDDATE1 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 171:
                    this._sTARTCLOSEDDATE2 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 172:
                    this._sTARTCLOSEDDATE3 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 173:
                    this._sTARTCLOSEDDATE4 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 174:
                    this._sTARTCLOSEDDATE5 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 175:
                    this._sTARTCLOSEDDATE6 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 176:
                    this._sTARTCLOSEDDATE7 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 177:
                    this._sTARTCLOSEDDATE8 = (System.DateTime?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 178:
                    // _sTARTFISCALYEAR is handled as a string, not a date. So it goes through
                    // ReplacingStringField with no cast.
                    this._sTARTFISCALYEAR = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 179:
                    // Slots 179 to 182 are four strings, with suffixes A to D in order.
                    this._sUBFOLIOLABELA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 180:
                    this._sUBFOLIOLABELB = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 181:
                    this._sUBFOLIOLABELC = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 182:
                    this._sUBFOLIOLABELD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 183:
                    this._tAKEINDIVIDUALRESERVATION = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 184:
                    // Slots 184 to 193 are ten int? fields. The expense codes 1 to 5 are at 183 +
                    // n, and the plain codes 1 to 5 are at 188 + n.
                    this._tAXEXPENSEGLACCOUNTCODE1 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 185:
                    this._tAXEXPENSEGLACCOUNTCODE2 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 186:
                    this._tAXEXPENSEGLACCOUNTCODE3 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 187:
                    this._tAXEXPENSEGLACCOUNTCODE4 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 188:
                    this._tAXEXPENSEGLACCOUNTCODE5 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 189:
                    this._tAXGLACCOUNTCODE1 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 190:
                    this._tAXGLACCOUNTCODE2 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 191:
                    this._tAXGLACCOUNTCODE3 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 192:
                    this._tAXGLACCOUNTCODE4 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 193:
                    this._tAXGLACCOUNTCODE5 = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 194:
                    // Slots 194 to 203 are short? fields. Methods 1 to 5 are at 193 + n, and
                    // original ranks 1 to 5 are at 198 + n.
                    this._tAXMETHOD1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 195:
                    this._tAXMETHOD2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 196:
                    this._tAXMETHOD3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 197:
                    this._tAXMETHOD4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 198:
                    this._tAXMETHOD5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 199:
                    this._tAXORIGINALRANK1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 200:
                    this._tAXORIGINALRANK2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 201:
                    this._tAXORIGINALRANK3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 202:
                    this._tAXORIGINALRANK4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 203:
                    this._tAXORIGINALRANK5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 204:
                    // Slots 204 to 218 are fifteen decimal? fields, ordered in groups of three
                    // like the hotel tax names. The slot is 204 + (first − 1) × 3 + (second − 1).
                    // For example, _tAXPERIODEND32 is at 204 + 6 + 1 = 211.
                    this._tAXPERIODEND11 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 205:
                    this._tAXPERIODEND12 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 206:
                    this._tAXPERIODEND13 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 207:
                    this._tAXPERIODEND21 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 208:
                    this._tAXPERIODEND22 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 209:
                    this._tAXPERIODEND23 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 210:
                    this._tAXPERIODEND31 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 211:
                    this._tAXPERIODEND32 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 212:
                    this._tAXPERIODEND33 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 213:
                    this._tAXPERIODEND41 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 214:
                    this._tAXPERIODEND42 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 215:
                    this._tAXPERIODEND43 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 216:
                    this._tAXPERIODEND51 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 217:
                    this._tAXPERIODEND52 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 218:
                    this._tAXPERIODEND53 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 219:
                    // The fifteen start values follow at 219 to 233 in the same order, each 15
                    // slots after its end partner. For example, _tAXPERIODSTART32 is at 211 + 15 =
                    // 226.
                    this._tAXPERIODSTART11 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 220:
                    this._tAXPERIODSTART12 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 221:
                    this._tAXPERIODSTART13 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 222:
                    this._tAXPERIODSTART21 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 223:
                    this._tAXPERIODSTART22 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 224:
                    this._tAXPERIODSTART23 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 225:
                    this._tAXPERIODSTART31 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 226:
                    this._tAXPERIODSTART32 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 227:
                    this._tAXPERIODSTART33 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 228:
                    this._tAXPERIODSTART41 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 229:
                    this._tAXPERIODSTART42 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 230:
                    this._tAXPERIODSTART43 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 231:
                    this._tAXPERIODSTART51 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 232:
                    this._tAXPERIODSTART52 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 233:
                    this._tAXPERIODSTART53 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 234:
                    // Slots 234 to 238 are five short? fields, at 233 + n.
                    this._tAXPERIODTYPE1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 235:
                    this._tAXPERIODTYPE2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 236:
                    this._tAXPERIODTYPE3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 237:
                    this._tAXPERIODTYPE4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 238:
                    this._tAXPERIODTYPE5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 239:
                    // Slots 239 to 253 are decimal? rates in the same three-per-group order,
                    // starting at 239. For example, _tAXRATE32 is at 239 + 6 + 1 = 246.
                    this._tAXRATE11 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 240:
                    this._tAXRATE12 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 241:
                    this._tAXRATE13 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 242:
                    this._tAXRATE21 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 243:
                    this._tAXRATE22 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 244:
                    this._tAXRATE23 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 245:
                    this._tAXRATE31 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 246:
                    this._tAXRATE32 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 247:
                    this._tAXRATE33 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 248:
                    this._tAXRATE41 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 249:
                    this._tAXRATE42 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 250:
                    this._tAXRATE43 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 251:
                    this._tAXRATE51 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 252:
                    this._tAXRATE52 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 253:
                    this._tAXRATE53 = (decimal?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 254:
                    // Slots 254 to 258 are five short? fields, at 253 + n.
                    this._tAXTYPE1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 255:
                    this._tAXTYPE2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 256:
                    this._tAXTYPE3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 257:
                    this._tAXTYPE4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 258:
                    this._tAXTYPE5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 259:
                    // This starts the thank-you block, laid out like the reminder block at 155.
                    // Body strings are at 259 to 262, non-nullable shorts at 263 and 264, and
                    // subject strings at 265 to 268.
                    this._tHANKYOUBODYLANGUAGE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 260:
                    this._tHANKYOUBODYLANGUAGE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 261:
                    this._tHANKYOUBODYLANGUAGE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 262:
                    this._tHANKYOUBODYLANGUAGE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 263:
                    // These two slots use ReplacingField, so they cannot hold null.
                    this._tHANKYOUEMAILDAYS = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 264:
                    this._tHANKYOUEMAILWEBONLY = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 265:
                    this._tHANKYOUSUBJECTLANGUAGE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 266:
                    this._tHANKYOUSUBJECTLANGUAGE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 267:
                    this._tHANKYOUSUBJECTLANGUAGE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 268:
                    this._tHANKYOUSUBJECTLANGUAGE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 269:
                    // _tRAININGDATABASE is a string and _uPDATEBY at 270 is int?. Two different
                    // types sit side by side here.
                    this._tRAININGDATABASE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 270:
                    this._uPDATEBY = (int?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
                    break;
                case 271:
                    // Slots 271 to 350 are ten blocks of eight, each in suffix order 1 to 8. Field
                    // k of a block starting at s is at s + k − 1, and the same k in the next block
                    // is 8 higher. For example, _uSERFIELDSIZE5 is at 327 + 4 = 331, and
                    // _uSERFIELDTITLE5 is at 339.
                    this._uSERFIELDDATATYPE1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 272:
                    this._uSERFIELDDATATYPE2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 273:
                    this._uSERFIELDDATATYPE3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 274:
                    this._uSERFIELDDATATYPE4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 275:
                    this._uSERFIELDDATATYPE5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 276:
                    this._uSERFIELDDATATYPE6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 277:
                    this._uSERFIELDDATATYPE7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 278:
                    this._uSERFIELDDATATYPE8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 279:
                    // The _uSERFIELDDECIMAL fields are read as nullable Int16, not Decimal. Their
                    // type argument and cast are Int16 and short?, the same as the other short?
                    // fields.
                    this._uSERFIELDDECIMAL1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 280:
                    this._uSERFIELDDECIMAL2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 281:
                    this._uSERFIELDDECIMAL3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 282:
                    this._uSERFIELDDECIMAL4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 283:
                    this._uSERFIELDDECIMAL5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 284:
                    this._uSERFIELDDECIMAL6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 285:
                    this._uSERFIELDDECIMAL7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 286:
                    this._uSERFIELDDECIMAL8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 287:
                    // Slots 287 to 294 are the eight list strings, read with ReplacingStringField.
                    this._uSERFIELDLIST1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 288:
                    this._uSERFIELDLIST2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 289:
                    this._uSERFIELDLIST3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 290:
                    this._uSERFIELDLIST4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 291:
                    this._uSERFIELDLIST5 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 292:
                    this._uSERFIELDLIST6 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 293:
                    this._uSERFIELDLIST7 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 294:
                    this._uSERFIELDLIST8 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 295:
                    // Slots 295 to 326 are four blocks of eight short? fields, starting at 295,
                    // 303, 311 and 319.
                    this._uSERFIELDREQCHECKINBQ1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 296:
                    this._uSERFIELDREQCHECKINBQ2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 297:
                    this._uSERFIELDREQCHECKINBQ3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 298:
                    this._uSERFIELDREQCHECKINBQ4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 299:
                    this._uSERFIELDREQCHECKINBQ5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 300:
                    this._uSERFIELDREQCHECKINBQ6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 301:
                    this._uSERFIELDREQCHECKINBQ7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 302:
                    this._uSERFIELDREQCHECKINBQ8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 303:
                    this._uSERFIELDREQRESERVEBQ1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 304:
                    this._uSERFIELDREQRESERVEBQ2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 305:
                    this._uSERFIELDREQRESERVEBQ3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 306:
                    this._uSERFIELDREQRESERVEBQ4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 307:
                    this._uSERFIELDREQRESERVEBQ5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 308:
                    this._uSERFIELDREQRESERVEBQ6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 309:
                    this._uSERFIELDREQRESERVEBQ7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 310:
                    this._uSERFIELDREQRESERVEBQ8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 311:
                    this._uSERFIELDREQUIREDCHECKIN1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 312:
                    this._uSERFIELDREQUIREDCHECKIN2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 313:
                    this._uSERFIELDREQUIREDCHECKIN3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 314:
                    this._uSERFIELDREQUIREDCHECKIN4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 315:
                    this._uSERFIELDREQUIREDCHECKIN5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 316:
                    this._uSERFIELDREQUIREDCHECKIN6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 317:
                    this._uSERFIELDREQUIREDCHECKIN7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 318:
                    this._uSERFIELDREQUIREDCHECKIN8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 319:
                    this._uSERFIELDREQUIREDRESERVE1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 320:
                    this._uSERFIELDREQUIREDRESERVE2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 321:
                    this._uSERFIELDREQUIREDRESERVE3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 322:
                    this._uSERFIELDREQUIREDRESERVE4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 323:
                    this._uSERFIELDREQUIREDRESERVE5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 324:
                    this._uSERFIELDREQUIREDRESERVE6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 325:
                    this._uSERFIELDREQUIREDRESERVE7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 326:
                    this._uSERFIELDREQUIREDRESERVE8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 327:
                    // Slots 327 to 334 are the eight size fields, all short?.
                    this._uSERFIELDSIZE1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 328:
                    this._uSERFIELDSIZE2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 329:
                    this._uSERFIELDSIZE3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 330:
                    this._uSERFIELDSIZE4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 331:
                    this._uSERFIELDSIZE5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 332:
                    this._uSERFIELDSIZE6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 333:
                    this._uSERFIELDSIZE7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 334:
                    this._uSERFIELDSIZE8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 335:
                    // Slots 335 to 342 are the eight title strings.
                    this._uSERFIELDTITLE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 336:
                    this._uSERFIELDTITLE2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 337:
                    this._uSERFIELDTITLE3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 338:
                    this._uSERFIELDTITLE4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 339:
                    this._uSERFIELDTITLE5 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 340:
                    this._uSERFIELDTITLE6 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 341:
                    this._uSERFIELDTITLE7 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 342:
                    this._uSERFIELDTITLE8 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 343:
                    // Slots 343 to 350 are the eight type fields, all short?, ending the
                    // user-field blocks.
                    this._uSERFIELDTYPE1 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 344:
                    this._uSERFIELDTYPE2 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 345:
                    this._uSERFIELDTYPE3 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 346:
                    this._uSERFIELDTYPE4 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 347:
                    this._uSERFIELDTYPE5 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 348:
                    this._uSERFIELDTYPE6 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 349:
                    this._uSERFIELDTYPE7 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 350:
                    this._uSERFIELDTYPE8 = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 351:
                    // _vARIABLEINVOICEDAYOFMONTH is a single short? slot after the user-field
                    // blocks.
                    this._vARIABLEINVOICEDAYOFMONTH = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                case 352:
                    // Slots 352 and 353 are strings, and _wALLPAPERUSE at 354 is a non-nullable
                    // short.
                    this._wALLPAPERATTRIBUTE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 353:
                    this._wALLPAPERIMAGE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 354:
                    this._wALLPAPERUSE = (short)OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 355:
                    // Slot 355 is the highest valid position. With an inherited count of c,
                    // fieldNumber c + 355 reaches this line, and c + 356 falls to default.
                    this._wEEKDAYBITMAP = (short?)OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
                    break;
                default:
                    // This branch is reached for any shifted value below 0 or above 355. For
                    // example, it runs when fieldNumber is smaller than
                    // OpenAccessEnhancedInheritedFieldCount. The throw comes before any
                    // assignment, so every field keeps its value, and the state manager is never
                    // asked for that number. The message is a fixed string and is the same
                    // whatever number was passed.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
