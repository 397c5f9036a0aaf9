/*
 * Answers the persistence runtime when it asks a CONFIGURATION instance for the current value of
 * one managed field. The runtime passes an absolute field number. OpenAccessEnhancedProvideField
 * subtracts OpenAccessEnhancedInheritedFieldCount from it and switches over 356 local slots, 0
 * through 355, to pick one backing field. It hands that field's value back through
 * OpenAccessEnhancedStateManager, together with this instance and the unchanged absolute number.
 * Each slot uses one of three call shapes: a string call, a plain value call or a nullable value
 * call. Any number whose local slot falls outside 0 to 355 ends in a MemberAccessException and no
 * value is reported.
 */
namespace Database
{
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Extensions;


public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{

	/// <summary>
	/// The attribute hides the method from editor completion lists, because it serves the
	/// persistence runtime rather than application code; it is virtual, so a derived class may
	/// override it. It returns nothing: its only output is the single callback made on
	/// OpenAccessEnhancedStateManager. It reads exactly one backing field and writes none, so
	/// calling it never changes the object's state. Every case goes through
	/// OpenAccessEnhancedStateManager, so the method only has an effect once a state manager is
	/// attached to the instance.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
	{
	    // Turns the runtime's absolute number into a slot local to this class, because the first
	    // OpenAccessEnhancedInheritedFieldCount numbers belong to fields declared higher in the
	    // hierarchy. With a count of 0, fieldNumber 9 selects case 9. With a count of 4,
	    // fieldNumber 13 selects case 9 and fieldNumber 3 gives -1, which no case matches and
	    // which falls to default. Only the switch uses the subtracted value; the callbacks still
	    // receive the absolute number.
	    switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)        
	    {
	    // Every case passes this and the original absolute fieldNumber rather than the relative
	    // slot, so the reply carries the same number the state manager asked for; only the backing
	    // field and the call shape differ between cases. Slot 0 uses the nullable call with an
	    // explicit Int16 type argument. Because the argument is explicit, the field passed must
	    // fit the parameter that type fixes, or the line will not compile, which keeps each call
	    // in step with its field's declared type.
	    case 0:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _aCCEPTMOREROOMTHANBLOCKED);
	        break;
	    // Nullable calls are not limited to integers: slot 1 passes System.DateTime as the type
	    // argument. Slots 6, 13, 14, 76 to 83, 132, 134, 135, 146 and 170 to 177 use the same
	    // DateTime nullable shape.
	    case 1:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _aLLOTMENTRELEASETIME);
	        break;
	    // Slot 2 is the first to use ProvidedField instead of the nullable call. Its neighbours 0,
	    // 3 and 4 are also Int16 but use the nullable form, so the shape follows each field's
	    // declaration and cannot be read from the position or the type argument alone.
	    case 2:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _aLLOWDOUBLEBOOKING);
	        break;
	    // A slot number says nothing about type. Slots 3, 4, 5, 7 and 8 are nullable Int16, while
	    // slot 6 between them is a nullable DateTime, so an edit in this stretch has to check each
	    // field on its own.
	    case 3:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _aLLOWTENTATIVEGROUPS);
	        break;
	    case 4:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _aLLOWVOIDING);
	        break;
	    case 5:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _aSKTENTATIVEDEFINITIVE);
	        break;
	    case 6:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _aUDITDATE);
	        break;
	    case 7:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _aUTOLEARNPOSTALCODES);
	        break;
	    case 8:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _aUTOMATICRELEASEGROUPBLOCK);
	        break;
	    // Slot 9 is the first string slot. ProvidedStringField takes no type argument, because
	    // string is a reference type and can already hold null without a Nullable wrapper.
	    // Whatever reference _bACKUPDIRECTORY currently holds, including null, is what gets
	    // passed.
	    case 9:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _bACKUPDIRECTORY);
	        break;
	    // Slot 10 goes back to the nullable Int16 shape right after a string slot. With an
	    // inherited count of 0, absolute number 10 arrives here and the reply also carries 10.
	    case 10:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _bALANCEFORWARDMODE);
	        break;
	    // Slot 11 is the first plain Int32 slot. The plain Int32 slots are 11, 54, 129, 152, 153
	    // and 168; each of them passes its field through ProvidedField with Int32, with no
	    // nullable wrapper.
	    case 11:
	        OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _cANCELLATIONPOLICYRECORDNO);
	        break;
	    // The plain Int16 slots are 2, 12, 20, 66, 73, 75, 84, 87, 138, 159, 160, 165, 263, 264
	    // and 354. Moving one of them to the nullable shape, or the reverse, changes which state
	    // manager call receives the value, so the call must change together with the field
	    // declaration.
	    case 12:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _cAPITALIZEWORD);
	        break;
	    // Slots 13 and 14 are adjacent nullable DateTime slots. Each is answered separately, since
	    // a request names a single field number and a single case runs per call.
	    case 13:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cHECKINTIME);
	        break;
	    case 14:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cHECKOUTTIME);
	        break;
	    case 15:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _cHECKZEROBALANCE);
	        break;
	    // Slots 15 to 17 are nullable Int16. Slot 18, which follows, switches to strings, so the
	    // shape changes again at the next case.
	    case 16:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _cHILDRENALLOWED);
	        break;
	    case 17:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _cONFLETTERMULTIPLEUSERS);
	        break;
	    // Slots 18 and 19 are consecutive string slots. With an inherited count of 2, absolute
	    // numbers 20 and 21 reach them.
	    case 18:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cONTACTFIRSTNAME);
	        break;
	    case 19:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cONTACTLASTNAME);
	        break;
	    // Slot 20 is a plain Int16 that sits between two runs of strings, slots 18 and 19 before
	    // it and 21 to 24 after it.
	    case 20:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _cORPORATERATEPRIORITY);
	        break;
	    // Slots 21 to 24 hold four strings whose names end in the digits 1 to 4. Slots 25 to 28
	    // hold four nullable Decimal values with the same digits. The digit is part of the name
	    // only: nothing in this method ties a string slot to the Decimal slot that shares its
	    // digit, so each is fetched on its own request.
	    case 21:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY1);
	        break;
	    case 22:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY2);
	        break;
	    case 23:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY3);
	        break;
	    case 24:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY4);
	        break;
	    case 25:
	        // Slot 25 is the first nullable Decimal slot. The same shape appears at 26 to 28, 55,
	        // 57, 61 and 204 to 253, except for 234 to 238, which are nullable Int16.
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _cURRENCYRATE1);
	        break;
	    case 26:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _cURRENCYRATE2);
	        break;
	    case 27:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _cURRENCYRATE3);
	        break;
	    case 28:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _cURRENCYRATE4);
	        break;
	    // Slot 29 is a lone nullable Int16 between the Decimal run at 25 to 28 and the strings
	    // that start at 30.
	    case 29:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _cURRENTSHIFT);
	        break;
	    // Slots 30 to 33 are strings numbered 1 to 4. With an inherited count of 0, the third of
	    // them is absolute number 32.
	    case 30:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERLANGUAGE1);
	        break;
	    case 31:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERLANGUAGE2);
	        break;
	    case 32:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERLANGUAGE3);
	        break;
	    case 33:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERLANGUAGE4);
	        break;
	    // Slots 34 to 53 form a grid of twenty strings. The first suffix digit runs 1 to 5 and the
	    // second runs 1 to 4, so the slot for suffix ab is 34 + 4*(a-1) + (b-1). Suffix 32 gives
	    // 34 + 8 + 1 = 43, which is the case for _cUSTOMERTAXNAME32. Suffix 54 gives 53, the last
	    // cell.
	    case 34:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME11);
	        break;
	    case 35:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME12);
	        break;
	    case 36:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME13);
	        break;
	    case 37:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME14);
	        break;
	    case 38:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME21);
	        break;
	    case 39:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME22);
	        break;
	    case 40:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME23);
	        break;
	    case 41:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME24);
	        break;
	    case 42:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME31);
	        break;
	    case 43:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME32);
	        break;
	    case 44:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME33);
	        break;
	    case 45:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME34);
	        break;
	    case 46:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME41);
	        break;
	    case 47:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME42);
	        break;
	    case 48:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME43);
	        break;
	    case 49:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME44);
	        break;
	    case 50:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME51);
	        break;
	    case 51:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME52);
	        break;
	    case 52:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME53);
	        break;
	    case 53:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERTAXNAME54);
	        break;
	    // Slot 54 is a plain Int32 placed between the string grid and the mixed run that follows.
	    case 54:
	        OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _dAYSBEFOREDELETECREDITCARD);
	        break;
	    // Slots 55 to 65 mix three shapes. 55, 57 and 61 are nullable Decimal. 56, 58, 59, 62 and
	    // 63 are nullable Int16. 60, 64 and 65 are strings. A similar name prefix across this run
	    // does not imply a shared shape.
	    case 55:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _dEFAULTANNUALPERCENTAGE);
	        break;
	    case 56:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _dEFAULTCHECKINDATEOFFSET);
	        break;
	    case 57:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _dEFAULTCREDITLIMIT);
	        break;
	    case 58:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _dEFAULTDAYOFMONTH);
	        break;
	    case 59:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _dEFAULTGRACEDAYS);
	        break;
	    case 60:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dEFAULTHOLDCODE);
	        break;
	    case 61:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _dEFAULTMINIMUMFINANCE);
	        break;
	    case 62:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _dEFAULTNETDAYS);
	        break;
	    case 63:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _dEFAULTNUMBERADULTS);
	        break;
	    case 64:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dEFAULTRATECODE);
	        break;
	    case 65:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dEFAULTROOMTYPE);
	        break;
	    // Slot 66 is a plain Int16, slot 67 is a nullable Int16 and slot 68 is a string, three
	    // different shapes in three cases.
	    case 66:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _dISPLAYCANCELRAISONS);
	        break;
	    case 67:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _dISPLAYFOLIOONCHECKIN);
	        break;
	    case 68:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dOCUMENTPATH);
	        break;
	    // Slots 69 to 74 are a nullable Int16, a string, a nullable Int32, a string, a plain Int16
	    // and a string. Four distinct call forms appear in six cases, so any edit here has to
	    // match each field individually.
	    case 69:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _eMAILINVOICEAUTOMATICALLY);
	        break;
	    case 70:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _eMAILPASSWORD);
	        break;
	    case 71:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _eMAILPORT);
	        break;
	    case 72:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _eMAILSERVER);
	        break;
	    case 73:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _eMAILSSLMODE);
	        break;
	    case 74:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _eMAILUSERNAME);
	        break;
	    // Slot 75 is a plain Int16. With an inherited count of 0, absolute number 75 is reported
	    // back as 75.
	    case 75:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _eNABLEINVENTORYINCLUDETAX);
	        break;
	    // Slots 76 to 83 hold eight nullable DateTime fields numbered 1 to 8. The matching start
	    // fields sit at 170 to 177, a constant 94 apart; for example, _eNDCLOSEDDATE5 is slot 80
	    // and _sTARTCLOSEDDATE5 is slot 174. Each is answered on its own request.
	    case 76:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE1);
	        break;
	    case 77:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE2);
	        break;
	    case 78:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE3);
	        break;
	    case 79:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE4);
	        break;
	    case 80:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE5);
	        break;
	    case 81:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE6);
	        break;
	    case 82:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE7);
	        break;
	    case 83:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDCLOSEDDATE8);
	        break;
	    // Slot 84 is a plain Int16 placed between the DateTime run and the nullable Int32 pair
	    // that follows.
	    case 84:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _gETCREDITCARDFORDESKFOLIO);
	        break;
	    // Slots 85 and 86 are nullable Int32. This shape is also used at 71, 100, 102, 130, 133,
	    // 184 to 193 and 270.
	    case 85:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _gLCURRENCYCODE);
	        break;
	    case 86:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _gLTRAVELAGENTCURRENCYCODE);
	        break;
	    // Slot 87 is a plain Int16. Its neighbours on both sides are of other kinds.
	    case 87:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _gROUPRATEPRIORITY);
	        break;
	    // Slots 88 to 99 are an unbroken run of twelve string slots. Any of them can report null,
	    // since the current reference is passed through as it is.
	    case 88:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELADDRESS1);
	        break;
	    case 89:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELADDRESS2);
	        break;
	    case 90:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELCITY);
	        break;
	    case 91:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELCOUNTRY);
	        break;
	    case 92:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELEMAIL);
	        break;
	    case 93:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELFAX1);
	        break;
	    case 94:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELFAX2);
	        break;
	    case 95:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELIMAGE);
	        break;
	    case 96:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELLANGUAGE1);
	        break;
	    case 97:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELLANGUAGE2);
	        break;
	    case 98:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELLANGUAGE3);
	        break;
	    case 99:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELLANGUAGE4);
	        break;
	    // Slots 100 to 103 are a nullable Int32, a nullable Int16, a nullable Int32 and a string.
	    // All four share the _belsaTra prefix but not a type, so each needs its own call.
	    case 100:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _belsaTraFONTCOLOUR);
	        break;
	    case 101:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _belsaTraFONTSIZE);
	        break;
	    case 102:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _belsaTraFONTSTYLE);
	        break;
	    case 103:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _belsaTraFONTTYPEFACE);
	        break;
	    // Slots 104 to 107 are strings. With an inherited count of 3, absolute number 107 maps to
	    // slot 104.
	    case 104:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELNAME);
	        break;
	    case 105:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELPOSTALCODE);
	        break;
	    case 106:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELPROVINCE);
	        break;
	    case 107:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELSUPPORTEMAIL);
	        break;
	    // Slots 108 to 122 form a grid of fifteen strings. The first suffix digit runs 1 to 5 and
	    // the second only 1 to 3, so the slot for suffix ab is 108 + 3*(a-1) + (b-1). Suffix 42
	    // gives 108 + 9 + 1 = 118, the case for _hOTELTAXNAME42. This grid is three columns wide,
	    // unlike the four-wide grid at 34.
	    case 108:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME11);
	        break;
	    case 109:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME12);
	        break;
	    case 110:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME13);
	        break;
	    case 111:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME21);
	        break;
	    case 112:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME22);
	        break;
	    case 113:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME23);
	        break;
	    case 114:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME31);
	        break;
	    case 115:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME32);
	        break;
	    case 116:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME33);
	        break;
	    case 117:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME41);
	        break;
	    case 118:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME42);
	        break;
	    case 119:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME43);
	        break;
	    case 120:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME51);
	        break;
	    case 121:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME52);
	        break;
	    case 122:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTAXNAME53);
	        break;
	    // Slots 123 to 128 are strings: two numbered 1 to 2, then four numbered 1 to 4.
	    case 123:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTELEPHONE1);
	        break;
	    case 124:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELTELEPHONE2);
	        break;
	    case 125:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELWEBSITE1);
	        break;
	    case 126:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELWEBSITE2);
	        break;
	    case 127:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELWEBSITE3);
	        break;
	    case 128:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELWEBSITE4);
	        break;
	    // Slot 129 is a plain Int32, so ProvidedField is given a value that cannot be null.
	    case 129:
	        OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _iNDEXNUMBER);
	        break;
	    // Slot 130 is a nullable Int32 and slot 131 a nullable Int16. The type argument differs
	    // even though both use the nullable shape.
	    case 130:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _iNVOICELLREF);
	        break;
	    case 131:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _jUMPTOPOSTALCODE);
	        break;
	    // Slots 132 to 135 alternate kinds: nullable DateTime, nullable Int32, then two nullable
	    // DateTime.
	    case 132:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _kEYCARDDEFAULTTIME);
	        break;
	    case 133:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _kEYCARDTIMERULE);
	        break;
	    case 134:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _lASTRELEASEDATE);
	        break;
	    case 135:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _lASTRELEASETIME);
	        break;
	    // Slots 136 to 141 are nullable Int16 at 136, 137 and 139, a plain Int16 at 138, and
	    // strings at 140 and 141.
	    case 136:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _lOCKOUTMODE);
	        break;
	    case 137:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _mDPRESENT);
	        break;
	    case 138:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _mEMBERRATEPRIORITY);
	        break;
	    case 139:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _mICROSTHREELINES);
	        break;
	    case 140:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mINGUSSUPPORTEMAIL);
	        break;
	    case 141:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _mINGUSWEBSITE);
	        break;
	    // Slots 142 to 145 are nullable Int16 and slot 146 is a nullable DateTime.
	    case 142:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _nIGHTAUDITAUTOMATICALLY);
	        break;
	    case 143:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _nIGHTAUDITCHECKIN);
	        break;
	    case 144:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _nIGHTAUDITLASTSTATUS);
	        break;
	    case 145:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _nIGHTAUDITPAYCKECKOUT);
	        break;
	    case 146:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _nIGHTAUDITTIME);
	        break;
	    // Slots 147, 148, 150 and 151 are nullable Int16, while 149 between them is a string.
	    case 147:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _oFFERBESTRATE);
	        break;
	    case 148:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _oPENFOLIOBEFORECHECKIN);
	        break;
	    case 149:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _oVERRIDERLPASSWORD);
	        break;
	    case 150:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _pETSALLOWED);
	        break;
	    case 151:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _pRINTPACKAGEDETAIL);
	        break;
	    // Slots 152 and 153 are plain Int32 and 154 is a string.
	    case 152:
	        OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _rECEIPTPRINTERRECORDNO);
	        break;
	    case 153:
	        OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _rEFERENCERRRECORDNO);
	        break;
	    case 154:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEGISTRATIONKEY);
	        break;
	    // Slots 155 to 164 are four strings numbered 1 to 4, two plain Int16 values and four more
	    // numbered strings. The block at 259 to 268 has the same layout exactly 104 slots later:
	    // 155 + 104 = 259, 160 + 104 = 264 and 164 + 104 = 268.
	    case 155:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERBODYLANGUAGE1);
	        break;
	    case 156:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERBODYLANGUAGE2);
	        break;
	    case 157:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERBODYLANGUAGE3);
	        break;
	    case 158:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERBODYLANGUAGE4);
	        break;
	    case 159:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _rEMINDEREMAILDAYS);
	        break;
	    case 160:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _rEMINDEREMAILWEBONLY);
	        break;
	    case 161:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERSUBJECTLANGUAGE1);
	        break;
	    case 162:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERSUBJECTLANGUAGE2);
	        break;
	    case 163:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERSUBJECTLANGUAGE3);
	        break;
	    case 164:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDERSUBJECTLANGUAGE4);
	        break;
	    // Slots 165 to 169 are a plain Int16, two nullable Int16, a plain Int32 and a nullable
	    // Int16.
	    case 165:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _rEPLACEADULTSWITHROOMS);
	        break;
	    case 166:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _rEQUIRELAUNCHPROGRAM);
	        break;
	    case 167:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _rESERVATIONAGE);
	        break;
	    case 168:
	        OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _sERIALNUMBER);
	        break;
	    case 169:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _sPLITPACKAGES);
	        break;
	    // Slots 170 to 177 are the eight nullable DateTime fields paired by number with 76 to 83.
	    // Start n is at 169 + n, so _sTARTCLOSEDDATE1 is 170.
	    case 170:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE1);
	        break;
	    case 171:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE2);
	        break;
	    case 172:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE3);
	        break;
	    case 173:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE4);
	        break;
	    case 174:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE5);
	        break;
	    case 175:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE6);
	        break;
	    case 176:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE7);
	        break;
	    case 177:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTARTCLOSEDDATE8);
	        break;
	    // Slot 178 is a string. With an inherited count of 0, absolute number 178 selects it.
	    case 178:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sTARTFISCALYEAR);
	        break;
	    // Slots 179 to 182 are strings suffixed A to D. The letter order matches the slot order.
	    case 179:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUBFOLIOLABELA);
	        break;
	    case 180:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUBFOLIOLABELB);
	        break;
	    case 181:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUBFOLIOLABELC);
	        break;
	    case 182:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUBFOLIOLABELD);
	        break;
	    // Slot 183 is a lone nullable Int16 ahead of the long run of numbered groups.
	    case 183:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAKEINDIVIDUALRESERVATION);
	        break;
	    // Slots 184 to 193 are two groups of five nullable Int32 values. In a group starting at s,
	    // index n sits at s + n - 1; for example, _tAXGLACCOUNTCODE4 is 189 + 3 = 192.
	    case 184:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXEXPENSEGLACCOUNTCODE1);
	        break;
	    case 185:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXEXPENSEGLACCOUNTCODE2);
	        break;
	    case 186:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXEXPENSEGLACCOUNTCODE3);
	        break;
	    case 187:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXEXPENSEGLACCOUNTCODE4);
	        break;
	    case 188:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXEXPENSEGLACCOUNTCODE5);
	        break;
	    case 189:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXGLACCOUNTCODE1);
	        break;
	    case 190:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXGLACCOUNTCODE2);
	        break;
	    case 191:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXGLACCOUNTCODE3);
	        break;
	    case 192:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXGLACCOUNTCODE4);
	        break;
	    case 193:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _tAXGLACCOUNTCODE5);
	        break;
	    // Slots 194 to 203 are two more groups of five nullable Int16. The same s + n - 1 rule
	    // puts _tAXMETHOD3 at 196 and _tAXORIGINALRANK5 at 203.
	    case 194:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXMETHOD1);
	        break;
	    case 195:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXMETHOD2);
	        break;
	    case 196:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXMETHOD3);
	        break;
	    case 197:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXMETHOD4);
	        break;
	    case 198:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXMETHOD5);
	        break;
	    case 199:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXORIGINALRANK1);
	        break;
	    case 200:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXORIGINALRANK2);
	        break;
	    case 201:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXORIGINALRANK3);
	        break;
	    case 202:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXORIGINALRANK4);
	        break;
	    case 203:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXORIGINALRANK5);
	        break;
	    // Slots 204 to 218 form a five-by-three grid of nullable Decimal values, one value per
	    // suffix. The slot for suffix ab is 204 + 3*(a-1) + (b-1), so suffix 23 gives 204 + 3 + 2
	    // = 209.
	    case 204:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND11);
	        break;
	    case 205:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND12);
	        break;
	    case 206:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND13);
	        break;
	    case 207:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND21);
	        break;
	    case 208:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND22);
	        break;
	    case 209:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND23);
	        break;
	    case 210:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND31);
	        break;
	    case 211:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND32);
	        break;
	    case 212:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND33);
	        break;
	    case 213:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND41);
	        break;
	    case 214:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND42);
	        break;
	    case 215:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND43);
	        break;
	    case 216:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND51);
	        break;
	    case 217:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND52);
	        break;
	    case 218:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODEND53);
	        break;
	    // Slots 219 to 233 repeat that grid for the start fields, also as nullable Decimal, 15
	    // slots later. Suffix 23 therefore sits at 209 + 15 = 224.
	    case 219:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART11);
	        break;
	    case 220:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART12);
	        break;
	    case 221:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART13);
	        break;
	    case 222:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART21);
	        break;
	    case 223:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART22);
	        break;
	    case 224:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART23);
	        break;
	    case 225:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART31);
	        break;
	    case 226:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART32);
	        break;
	    case 227:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART33);
	        break;
	    case 228:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART41);
	        break;
	    case 229:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART42);
	        break;
	    case 230:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART43);
	        break;
	    case 231:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART51);
	        break;
	    case 232:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART52);
	        break;
	    case 233:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXPERIODSTART53);
	        break;
	    // Slots 234 to 238 are five nullable Int16 numbered 1 to 5, following the s + n - 1 rule
	    // from 234.
	    case 234:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXPERIODTYPE1);
	        break;
	    case 235:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXPERIODTYPE2);
	        break;
	    case 236:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXPERIODTYPE3);
	        break;
	    case 237:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXPERIODTYPE4);
	        break;
	    case 238:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXPERIODTYPE5);
	        break;
	    // Slots 239 to 253 are a third five-by-three grid of nullable Decimal values. The slot for
	    // suffix ab is 239 + 3*(a-1) + (b-1), so suffix 23 gives 244.
	    case 239:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE11);
	        break;
	    case 240:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE12);
	        break;
	    case 241:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE13);
	        break;
	    case 242:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE21);
	        break;
	    case 243:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE22);
	        break;
	    case 244:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE23);
	        break;
	    case 245:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE31);
	        break;
	    case 246:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE32);
	        break;
	    case 247:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE33);
	        break;
	    case 248:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE41);
	        break;
	    case 249:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE42);
	        break;
	    case 250:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE43);
	        break;
	    case 251:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE51);
	        break;
	    case 252:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE52);
	        break;
	    case 253:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Decimal>(this, fieldNumber, _tAXRATE53);
	        break;
	    // Slots 254 to 258 are five nullable Int16 numbered 1 to 5. _tAXTYPE5 is 258.
	    case 254:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXTYPE1);
	        break;
	    case 255:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXTYPE2);
	        break;
	    case 256:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXTYPE3);
	        break;
	    case 257:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXTYPE4);
	        break;
	    case 258:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _tAXTYPE5);
	        break;
	    // Slots 259 to 268 follow the layout of 155 to 164: four numbered strings, two plain Int16
	    // at 263 and 264, then four more numbered strings.
	    case 259:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUBODYLANGUAGE1);
	        break;
	    case 260:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUBODYLANGUAGE2);
	        break;
	    case 261:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUBODYLANGUAGE3);
	        break;
	    case 262:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUBODYLANGUAGE4);
	        break;
	    case 263:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _tHANKYOUEMAILDAYS);
	        break;
	    case 264:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _tHANKYOUEMAILWEBONLY);
	        break;
	    case 265:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUSUBJECTLANGUAGE1);
	        break;
	    case 266:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUSUBJECTLANGUAGE2);
	        break;
	    case 267:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUSUBJECTLANGUAGE3);
	        break;
	    case 268:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANKYOUSUBJECTLANGUAGE4);
	        break;
	    // Slot 269 is a string and 270 a nullable Int32, the last two single fields before the
	    // eight-wide groups.
	    case 269:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tRAININGDATABASE);
	        break;
	    case 270:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _uPDATEBY);
	        break;
	    // Slots 271 to 350 are ten groups of eight, numbered 1 to 8 within each group. The slot
	    // for group g (counted from 0) and number n is 271 + 8*g + (n - 1). For example,
	    // _uSERFIELDSIZE5 is in group 7 and gives 271 + 56 + 4 = 331. Groups 2 and 8 are strings
	    // and the other eight are nullable Int16.
	    case 271:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE1);
	        break;
	    case 272:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE2);
	        break;
	    case 273:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE3);
	        break;
	    case 274:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE4);
	        break;
	    case 275:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE5);
	        break;
	    case 276:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE6);
	        break;
	    case 277:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE7);
	        break;
	    case 278:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDATATYPE8);
	        break;
	    case 279:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL1);
	        break;
	    case 280:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL2);
	        break;
	    case 281:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL3);
	        break;
	    case 282:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL4);
	        break;
	    case 283:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL5);
	        break;
	    case 284:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL6);
	        break;
	    case 285:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL7);
	        break;
	    case 286:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDDECIMAL8);
	        break;
	    // Slots 287 to 294 are the only string group in the first half of the eight-wide block.
	    // _uSERFIELDLIST1 is 271 + 16 = 287.
	    case 287:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST1);
	        break;
	    case 288:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST2);
	        break;
	    case 289:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST3);
	        break;
	    case 290:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST4);
	        break;
	    case 291:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST5);
	        break;
	    case 292:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST6);
	        break;
	    case 293:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST7);
	        break;
	    case 294:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDLIST8);
	        break;
	    case 295:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ1);
	        break;
	    case 296:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ2);
	        break;
	    case 297:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ3);
	        break;
	    case 298:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ4);
	        break;
	    case 299:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ5);
	        break;
	    case 300:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ6);
	        break;
	    case 301:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ7);
	        break;
	    case 302:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQCHECKINBQ8);
	        break;
	    case 303:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ1);
	        break;
	    case 304:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ2);
	        break;
	    case 305:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ3);
	        break;
	    case 306:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ4);
	        break;
	    case 307:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ5);
	        break;
	    case 308:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ6);
	        break;
	    case 309:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ7);
	        break;
	    case 310:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQRESERVEBQ8);
	        break;
	    case 311:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN1);
	        break;
	    case 312:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN2);
	        break;
	    case 313:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN3);
	        break;
	    case 314:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN4);
	        break;
	    case 315:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN5);
	        break;
	    case 316:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN6);
	        break;
	    case 317:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN7);
	        break;
	    case 318:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDCHECKIN8);
	        break;
	    case 319:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE1);
	        break;
	    case 320:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE2);
	        break;
	    case 321:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE3);
	        break;
	    case 322:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE4);
	        break;
	    case 323:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE5);
	        break;
	    case 324:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE6);
	        break;
	    case 325:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE7);
	        break;
	    case 326:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDREQUIREDRESERVE8);
	        break;
	    case 327:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE1);
	        break;
	    case 328:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE2);
	        break;
	    case 329:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE3);
	        break;
	    case 330:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE4);
	        break;
	    case 331:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE5);
	        break;
	    case 332:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE6);
	        break;
	    case 333:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE7);
	        break;
	    case 334:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDSIZE8);
	        break;
	    // Slots 335 to 342 are the second string group, group 8. _uSERFIELDTITLE3 gives 271 + 64 +
	    // 2 = 337.
	    case 335:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE1);
	        break;
	    case 336:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE2);
	        break;
	    case 337:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE3);
	        break;
	    case 338:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE4);
	        break;
	    case 339:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE5);
	        break;
	    case 340:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE6);
	        break;
	    case 341:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE7);
	        break;
	    case 342:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSERFIELDTITLE8);
	        break;
	    // Slots 343 to 350 are the last group of eight, nullable Int16, ending the user-field
	    // block at 350.
	    case 343:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE1);
	        break;
	    case 344:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE2);
	        break;
	    case 345:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE3);
	        break;
	    case 346:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE4);
	        break;
	    case 347:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE5);
	        break;
	    case 348:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE6);
	        break;
	    case 349:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE7);
	        break;
	    case 350:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _uSERFIELDTYPE8);
	        break;
	    // Slot 351 is a nullable Int16 that stands outside the eight-wide groups.
	    case 351:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _vARIABLEINVOICEDAYOFMONTH);
	        break;
	    // Slots 352 and 353 are strings and 354 is a plain Int16.
	    case 352:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _wALLPAPERATTRIBUTE);
	        break;
	    case 353:
	        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _wALLPAPERIMAGE);
	        break;
	    case 354:
	        OpenAccessEnhancedStateManager.ProvidedField<Int16>(this, fieldNumber, _wALLPAPERUSE);
	        break;
	    // Slot 355 is the highest local slot, so this class covers absolute numbers from the
	    // inherited count up to the inherited count plus 355. With a count of 0, that range is 0
	    // to 355.
	    case 355:
	        OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, _wEEKDAYBITMAP);
	        break;
	    // Reached for any local slot below 0 or above 355. With an inherited count of 0,
	    // fieldNumber 356 or -1 lands here. Nothing is sent to the state manager before the throw,
	    // so the caller gets a MemberAccessException and no value. The message text is the same
	    // for every such number and does not include the number that was asked for.
	    default:
	        throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
	    }
	}
}
}
