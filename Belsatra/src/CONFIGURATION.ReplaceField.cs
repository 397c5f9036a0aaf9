/*
 * Copies values supplied by the OpenAccess state manager into the private backing fields of
 * CONFIGURATION, one field per call. OpenAccessEnhancedReplaceField turns the absolute fieldNumber
 * it receives into a local slot by subtracting OpenAccessEnhancedInheritedFieldCount, and a single
 * switch maps each slot from 0 to 290 onto exactly one member. The value is fetched from
 * OpenAccessEnhancedStateManager through a helper that matches the member's kind: a string helper,
 * a generic helper for non-nullable value types, or a generic helper for nullable value types. The
 * slot numbering is a contract with the caller, so any number outside the table ends in a
 * MemberAccessException.
 */
namespace Belsatra {
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;
	using Telerik.OpenAccess;
	
	public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]public virtual  void 
OpenAccessEnhancedReplaceField(int fieldNumber)
        {
          // The subtraction makes the numbering relative to this class, so the first local member
          // is slot 0 whatever the inherited count is. Worked example: with an inherited count of
          // 3, fieldNumber 3 yields slot 0, fieldNumber 47 yields slot 44
          // (_cUSTOMER_TAX_NAME_3_2), and fieldNumber 2 yields -1, which no case matches; it lands
          // in default and throws rather than being handled or passed on anywhere.
          switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
          {
          // Slot 0 is reached when fieldNumber equals the inherited count exactly; it is the
          // lowest number this method accepts.
          case 0:
            // This member is read with the nullable helper form. The generic argument names the
            // underlying value type, Int16 here, and the returned value is assigned straight into
            // the backing field. The absolute fieldNumber, not the local slot, is passed back to
            // the state manager, so the manager sees the same number it used to call this method.
            _aCCEPT_MORE_ROOM_THAN_BLOCKED = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            // Every case ends in break after a single assignment, so one call writes exactly one
            // member and leaves all others unchanged; there is no fall-through between
            // neighbouring slots.
            break;
          case 1:
            // DateTime members use the same nullable helper with DateTime as the type argument;
            // slots 1, 6, 14, 15, 78 to 85, 134, 136, 137, 152 and 178 to 185 are read this way.
            _aLLOTMENT_RELEASE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 2:
            // Unlike its neighbours, slot 2 uses the non-nullable helper ReplacingField<T>. When a
            // member's nullability changes, its helper call here has to change with it so that the
            // assigned type stays in step with the declared type of the backing field.
            _aLLOW_DOUBLE_BOOKING = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 3:
            _aLLOW_TENTATIVE_GROUPS = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 4:
            _aLLOW_VOIDING = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 5:
            _aSK_TENTATIVE_DEFINITIVE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 6:
            _aUDIT_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 7:
            _aUTOMATIC_RELEASE_GROUP_BLOCK = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 8:
            _aUTO_LEARN_POSTAL_CODES = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 9:
            _aVAIL_ROOM_CHART_DATE_OFFSET = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          case 10:
            // Slot 10 is the first string member. Strings use the non-generic ReplacingStringField
            // rather than either generic form, and the returned value is stored as it arrives; no
            // trimming, length check or default substitution happens in this method.
            _bACKUP_DIRECTORY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 11:
            _bALANCE_FORWARD_MODE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 12:
            // Non-nullable Int32 members use ReplacingField<Int32>; besides slot 12 this applies
            // to slots 55, 131, 142, 159, 160 and 176.
            _cANCELLATION_POLICY_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
            break;
          case 13:
            // Slot 13 goes back to Int16 with the non-nullable helper; Int16 and Int32 members are
            // read through the same generic method, so only the type argument separates them.
            _cAPITALIZE_WORD = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 14:
            _cHECK_IN_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 15:
            _cHECK_OUT_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 16:
            _cHECK_ZERO_BALANCE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 17:
            _cHILDREN_ALLOWED = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 18:
            _cONF_LETTER_MULTIPLE_USERS = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 19:
            _cONTACT_FIRST_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 20:
            _cONTACT_LAST_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 21:
            _cORPORATE_RATE_PRIORITY = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          // Currency codes fill slots 22 to 25 and their rates slots 26 to 29, so currency n sits
          // at 21 + n and its rate exactly four slots later; for example _cURRENCY_3 is slot 24
          // and _cURRENCY_RATE_3 is slot 28. Inserting a member between the two groups would shift
          // every rate slot and everything after it.
          case 22:
            _cURRENCY_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 23:
            _cURRENCY_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 24:
            _cURRENCY_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 25:
            _cURRENCY_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 26:
            // Rates are read as nullable Decimal, the same helper shape used for slots 56, 58 and
            // 62, so the value reaches the field as a Decimal without passing through a
            // floating-point type.
            _cURRENCY_RATE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
            break;
          case 27:
            _cURRENCY_RATE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
            break;
          case 28:
            _cURRENCY_RATE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
            break;
          case 29:
            _cURRENCY_RATE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
            break;
          case 30:
            _cURRENT_SHIFT = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Customer languages occupy slots 31 to 34, one string per index; the hotel languages at
          // 102 to 105 use the same 1-to-4 numbering 71 slots further on, so _cUSTOMER_LANGUAGE_2
          // is slot 32 and _hOTEL_LANGUAGE_2 is slot 103.
          case 31:
            _cUSTOMER_LANGUAGE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 32:
            _cUSTOMER_LANGUAGE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 33:
            _cUSTOMER_LANGUAGE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 34:
            _cUSTOMER_LANGUAGE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Customer tax names form a five-by-four grid over slots 35 to 54, laid out row by row:
          // _cUSTOMER_TAX_NAME_i_j sits at 35 + (i - 1) * 4 + (j - 1). Tracing i = 3, j = 2 gives
          // 35 + 8 + 1 = 44, the case further down that writes _cUSTOMER_TAX_NAME_3_2; i = 5, j =
          // 4 gives 54, the last cell.
          case 35:
            _cUSTOMER_TAX_NAME_1_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 36:
            _cUSTOMER_TAX_NAME_1_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 37:
            _cUSTOMER_TAX_NAME_1_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 38:
            _cUSTOMER_TAX_NAME_1_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 39:
            _cUSTOMER_TAX_NAME_2_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 40:
            _cUSTOMER_TAX_NAME_2_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 41:
            _cUSTOMER_TAX_NAME_2_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 42:
            _cUSTOMER_TAX_NAME_2_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 43:
            _cUSTOMER_TAX_NAME_3_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 44:
            _cUSTOMER_TAX_NAME_3_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 45:
            _cUSTOMER_TAX_NAME_3_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 46:
            _cUSTOMER_TAX_NAME_3_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 47:
            _cUSTOMER_TAX_NAME_4_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 48:
            _cUSTOMER_TAX_NAME_4_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 49:
            _cUSTOMER_TAX_NAME_4_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 50:
            _cUSTOMER_TAX_NAME_4_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 51:
            _cUSTOMER_TAX_NAME_5_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 52:
            _cUSTOMER_TAX_NAME_5_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 53:
            _cUSTOMER_TAX_NAME_5_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 54:
            _cUSTOMER_TAX_NAME_5_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 55:
            _dAYS_BEFORE_DELETE_CREDIT_CARD = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
            break;
          // The default settings from 56 to 66 mix three helpers: nullable Decimal at 56, 58 and
          // 62, nullable Int16 at 57, 59, 60, 63 and 64, and strings at 61, 65 and 66, so the
          // group is not ordered by type and each case has to be matched to its own field.
          case 56:
            _dEFAULT_ANNUAL_PERCENTAGE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
            break;
          case 57:
            _dEFAULT_CHECK_IN_DATE_OFFSET = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 58:
            _dEFAULT_CREDIT_LIMIT = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
            break;
          case 59:
            _dEFAULT_DAY_OF_MONTH = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 60:
            _dEFAULT_GRACE_DAYS = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 61:
            _dEFAULT_HOLD_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 62:
            _dEFAULT_MINIMUM_FINANCE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>(this, fieldNumber);
            break;
          case 63:
            _dEFAULT_NET_DAYS = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 64:
            _dEFAULT_NUMBER_ADULTS = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 65:
            // The default rate code and room type at slots 65 and 66 are strings; this method
            // stores whatever text arrives and does not compare it with any other member.
            _dEFAULT_RATE_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 66:
            _dEFAULT_ROOM_TYPE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 67:
            // Slot 67 is a non-nullable Int16 while slot 68 right after it is nullable, so
            // neighbouring members of similar kind can still need different helpers; check the
            // declared type of each backing field before copying a case.
            _dISPLAY_CANCEL_RAISONS = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 68:
            _dISPLAY_FOLIO_ON_CHECK_IN = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 69:
            _dOCUMENT_PATH = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 70:
            _eMAIL_INVOICE_AUTOMATICALLY = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // The mail settings span slots 71 to 76 with mixed helpers: strings at 71, 73 and 76, a
          // nullable Int32 at 72 and Int16 at 74 and 75.
          case 71:
            _eMAIL_PASSWORD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 72:
            _eMAIL_PORT = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          case 73:
            _eMAIL_SERVER = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 74:
            // SSL mode at slot 74 is read with the non-nullable helper, whereas TLS mode at slot
            // 75 is read with the nullable one; the two calls are not interchangeable even though
            // both carry Int16.
            _eMAIL_SSL_MODE = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 75:
            _eMAIL_TLS_MODE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 76:
            _eMAIL_USERNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 77:
            _eNABLE_INVENTORY_INCLUDE_TAX = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          // End dates occupy slots 78 to 85, so _eND_CLOSED_DATE_n sits at 77 + n; the matching
          // start dates sit at 177 + n, exactly 100 slots later. For n = 5 that is slot 82 here
          // and slot 182 for _sTART_CLOSED_DATE_5. Each is written on its own call, so this method
          // does not check that a start date comes before its end date.
          case 78:
            _eND_CLOSED_DATE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 79:
            _eND_CLOSED_DATE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 80:
            _eND_CLOSED_DATE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 81:
            _eND_CLOSED_DATE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 82:
            _eND_CLOSED_DATE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 83:
            _eND_CLOSED_DATE_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 84:
            _eND_CLOSED_DATE_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 85:
            _eND_CLOSED_DATE_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 86:
            // Slot 86 is a non-nullable Int16, while slots 87 and 88 after it are nullable Int32,
            // which again shows the switch does not group members by type.
            _gET_CREDIT_CARD_FOR_DESK_FOLIO = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 87:
            _gL_CURRENCY_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          case 88:
            _gL_TRAVEL_AGENT_CURRENCY_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          case 89:
            _gROUP_RATE_PRIORITY = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          // Slots 90 to 93 hold the font settings: colour and style as nullable Int32, size as
          // nullable Int16 and the typeface as a string.
          case 90:
            _belsaTra_FONT_COLOUR = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          case 91:
            _belsaTra_FONT_SIZE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 92:
            _belsaTra_FONT_STYLE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          case 93:
            _belsaTra_FONT_TYPEFACE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Slots 94 to 109 are all strings read with ReplacingStringField, as are the tax names
          // at 110 to 124 and the telephone and web site members at 125 to 130.
          case 94:
            _hOTEL_ADDRESS_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 95:
            _hOTEL_ADDRESS_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 96:
            _hOTEL_CITY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 97:
            _hOTEL_COUNTRY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 98:
            _hOTEL_EMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 99:
            _hOTEL_FAX_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 100:
            _hOTEL_FAX_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 101:
            _hOTEL_IMAGE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 102:
            _hOTEL_LANGUAGE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 103:
            _hOTEL_LANGUAGE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 104:
            _hOTEL_LANGUAGE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 105:
            _hOTEL_LANGUAGE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 106:
            _hOTEL_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 107:
            _hOTEL_POSTAL_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 108:
            _hOTEL_PROVINCE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 109:
            _hOTEL_SUPPORT_EMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Hotel tax names form a five-by-three grid over slots 110 to 124, one column fewer than
          // the customer grid: _hOTEL_TAX_NAME_i_j sits at 110 + (i - 1) * 3 + (j - 1). For i = 4,
          // j = 2 that is 110 + 9 + 1 = 120, the slot that writes _hOTEL_TAX_NAME_4_2, and i = 5,
          // j = 3 gives 124, the last cell.
          case 110:
            _hOTEL_TAX_NAME_1_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 111:
            _hOTEL_TAX_NAME_1_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 112:
            _hOTEL_TAX_NAME_1_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 113:
            _hOTEL_TAX_NAME_2_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 114:
            _hOTEL_TAX_NAME_2_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 115:
            _hOTEL_TAX_NAME_2_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 116:
            _hOTEL_TAX_NAME_3_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 117:
            _hOTEL_TAX_NAME_3_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 118:
            _hOTEL_TAX_NAME_3_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 119:
            _hOTEL_TAX_NAME_4_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 120:
            _hOTEL_TAX_NAME_4_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 121:
            _hOTEL_TAX_NAME_4_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 122:
            _hOTEL_TAX_NAME_5_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 123:
            _hOTEL_TAX_NAME_5_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 124:
            _hOTEL_TAX_NAME_5_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 125:
            _hOTEL_TELEPHONE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 126:
            _hOTEL_TELEPHONE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // The four web site members sit at 127 to 130, so _hOTEL_WEB_SITE_n is slot 126 + n; the
          // two telephone members just before them are at 125 and 126.
          case 127:
            _hOTEL_WEB_SITE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 128:
            _hOTEL_WEB_SITE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 129:
            _hOTEL_WEB_SITE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 130:
            _hOTEL_WEB_SITE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Slot 131 is a non-nullable Int32 read with ReplacingField<Int32>; slot 132 after it
          // holds the same underlying type but goes through the nullable helper.
          case 131:
            _iNDEX_NUMBER = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
            break;
          case 132:
            _iNVOICE_LL_REF = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          case 133:
            _jUMP_TO_POSTAL_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // The keycard members use two different types: the default time at 134 is a nullable
          // DateTime and the rule at 135 a nullable Int32.
          case 134:
            _kEYCARD_DEFAULT_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 135:
            _kEYCARD_TIME_RULE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          // The release date and release time are separate nullable DateTime members at 136 and
          // 137; each is filled on its own call, so between two calls only one of the pair holds
          // its new value.
          case 136:
            _lAST_RELEASE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 137:
            _lAST_RELEASE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          // Slot 138 is a non-nullable Int16 placed between nullable neighbours at 137 and 139.
          case 138:
            _lL_SEND_EMAIL_WITH_MAPI = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 139:
            _lOCKOUT_MODE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 140:
            _mD_PRESENT = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 141:
            _mEMBER_RATE_PRIORITY = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          // Slots 141 and 142 are both non-nullable but differ in width: Int16 for 141 and Int32
          // for 142.
          case 142:
            _mESSAGE_EXPIRY_TIMES = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
            break;
          case 143:
            _mICROS_THREE_LINES = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Slots 144 and 145 are two further string members; they go through ReplacingStringField
          // like the other text slots and get no special handling.
          case 144:
            _alleRel_SUPPORT_EMAIL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 145:
            _alleRel_WEB_SITE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 146:
            _mOVE_TO_NEXT_ROOM = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 147:
            _mS_OFFICE_INSTALLED = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Slots 148 to 152 hold four nullable Int16 members followed by a nullable DateTime at
          // 152.
          case 148:
            _nIGHT_AUDIT_AUTOMATICALLY = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 149:
            _nIGHT_AUDIT_CHECK_IN = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 150:
            _nIGHT_AUDIT_LAST_STATUS = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 151:
            _nIGHT_AUDIT_PAY_CKECK_OUT = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 152:
            _nIGHT_AUDIT_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 153:
            _oFFER_BEST_RATE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 154:
            _oPEN_FOLIO_BEFORE_CHECK_IN = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 155:
            _oVERLAP_RESERVATIONS_WARNING = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 156:
            _oVERRIDE_RL_PASSWORD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 157:
            _pETS_ALLOWED = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 158:
            _pRINT_PACKAGE_DETAIL = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 159:
            _rECEIPT_PRINTER_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
            break;
          case 160:
            _rEFERENCE_RR_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
            break;
          // Slot 161 is a string; this method copies it unchanged and does no check on its
          // content.
          case 161:
            _rEGISTRATION_KEY = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // The reminder settings span slots 162 to 172 and the thank-you settings mirror them at
          // 192 to 202, each member exactly 30 slots after its reminder counterpart: body texts at
          // 162 to 165 and 192 to 195, day counts at 166 and 196, web-only flags at 167 and 197,
          // meeting-room exclusions at 168 and 198, subjects at 169 to 172 and 199 to 202. For
          // language 3 the reminder subject is slot 171 and the thank-you subject slot 201.
          case 162:
            _rEMINDER_BODY_LANGUAGE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 163:
            _rEMINDER_BODY_LANGUAGE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 164:
            _rEMINDER_BODY_LANGUAGE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 165:
            _rEMINDER_BODY_LANGUAGE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // The day count and the two flags at 166 to 168 are non-nullable Int16, unlike the
          // strings around them; their thank-you twins at 196 to 198 use the same helper.
          case 166:
            _rEMINDER_EMAIL_DAYS = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 167:
            _rEMINDER_EMAIL_WEB_ONLY = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 168:
            _rEMINDER_EXCLUDE_MEETING_ROOM = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 169:
            _rEMINDER_SUBJECT_LANGUAGE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 170:
            _rEMINDER_SUBJECT_LANGUAGE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 171:
            _rEMINDER_SUBJECT_LANGUAGE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 172:
            _rEMINDER_SUBJECT_LANGUAGE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 173:
            _rEPLACE_ADULTS_WITH_ROOMS = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 174:
            _rEQUIRE_LAUNCH_PROGRAM = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 175:
            _rESERVATION_AGE = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 176:
            _sERIAL_NUMBER = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
            break;
          case 177:
            _sPLIT_PACKAGES = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Start dates at 178 to 185 pair with the end dates at 78 to 85 by index;
          // _sTART_CLOSED_DATE_n is slot 177 + n, so n = 8 gives 185, the last date slot in this
          // range.
          case 178:
            _sTART_CLOSED_DATE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 179:
            _sTART_CLOSED_DATE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 180:
            _sTART_CLOSED_DATE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 181:
            _sTART_CLOSED_DATE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 182:
            _sTART_CLOSED_DATE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 183:
            _sTART_CLOSED_DATE_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 184:
            _sTART_CLOSED_DATE_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          case 185:
            _sTART_CLOSED_DATE_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
            break;
          // Slot 186 is read as a string, not as a DateTime like the date slots just before it,
          // and no date parsing happens here.
          case 186:
            _sTART_FISCAL_YEAR = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Four sub-folio labels A to D occupy slots 187 to 190, all read as strings.
          case 187:
            _sUB_FOLIO_LABEL_A = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 188:
            _sUB_FOLIO_LABEL_B = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 189:
            _sUB_FOLIO_LABEL_C = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 190:
            _sUB_FOLIO_LABEL_D = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 191:
            _tAKE_INDIVIDUAL_RESERVATION = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 192:
            _tHANK_YOU_BODY_LANGUAGE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 193:
            _tHANK_YOU_BODY_LANGUAGE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 194:
            _tHANK_YOU_BODY_LANGUAGE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 195:
            _tHANK_YOU_BODY_LANGUAGE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Slot 196 mirrors slot 166 thirty places earlier: both are non-nullable Int16 members
          // read with ReplacingField<Int16>.
          case 196:
            _tHANK_YOU_EMAIL_DAYS = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 197:
            _tHANK_YOU_EMAIL_WEB_ONLY = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 198:
            _tHANK_YOU_EXCLUDE_MEETING_ROOM = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 199:
            _tHANK_YOU_SUBJECT_LANGUAGE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 200:
            _tHANK_YOU_SUBJECT_LANGUAGE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 201:
            _tHANK_YOU_SUBJECT_LANGUAGE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 202:
            _tHANK_YOU_SUBJECT_LANGUAGE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Slot 203 is a string and slot 204 after it a nullable Int32; they are the last single
          // members before the user field blocks.
          case 203:
            _tRAINING_DATABASE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 204:
            _uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
            break;
          // User field settings form ten consecutive blocks of eight starting at slot 205: data
          // types 205 to 212, decimal settings 213 to 220, lists 221 to 228, check-in requirements
          // 229 to 236, reservation requirements 237 to 244, the two BQ blocks 245 to 252 and 253
          // to 260, sizes 261 to 268, titles 269 to 276 and types 277 to 284. Block k, counting
          // from 0, starts at 205 + 8k, and index n within it adds n - 1.
          case 205:
            _uSER_FIELD_DATA_TYPE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 206:
            _uSER_FIELD_DATA_TYPE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 207:
            _uSER_FIELD_DATA_TYPE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 208:
            _uSER_FIELD_DATA_TYPE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 209:
            _uSER_FIELD_DATA_TYPE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 210:
            _uSER_FIELD_DATA_TYPE_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 211:
            _uSER_FIELD_DATA_TYPE_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 212:
            _uSER_FIELD_DATA_TYPE_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // The decimal settings at 213 to 220 are read as nullable Int16, not as Decimal, so each
          // holds a whole number.
          case 213:
            _uSER_FIELD_DECIMAL_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 214:
            _uSER_FIELD_DECIMAL_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 215:
            _uSER_FIELD_DECIMAL_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 216:
            _uSER_FIELD_DECIMAL_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 217:
            _uSER_FIELD_DECIMAL_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 218:
            _uSER_FIELD_DECIMAL_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 219:
            _uSER_FIELD_DECIMAL_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 220:
            _uSER_FIELD_DECIMAL_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // The list block at 221 to 228 is the first string block among the user field settings;
          // the title block at 269 to 276 is the only other one, and every remaining user field
          // block is nullable Int16.
          case 221:
            _uSER_FIELD_LIST_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 222:
            _uSER_FIELD_LIST_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 223:
            _uSER_FIELD_LIST_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 224:
            _uSER_FIELD_LIST_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 225:
            _uSER_FIELD_LIST_5 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 226:
            _uSER_FIELD_LIST_6 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 227:
            _uSER_FIELD_LIST_7 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 228:
            _uSER_FIELD_LIST_8 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Check-in requirements occupy 229 to 236; for example index 6 sits at 229 + 5 = 234.
          case 229:
            _uSER_FIELD_REQUIRED_CHECKIN_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 230:
            _uSER_FIELD_REQUIRED_CHECKIN_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 231:
            _uSER_FIELD_REQUIRED_CHECKIN_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 232:
            _uSER_FIELD_REQUIRED_CHECKIN_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 233:
            _uSER_FIELD_REQUIRED_CHECKIN_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 234:
            _uSER_FIELD_REQUIRED_CHECKIN_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 235:
            _uSER_FIELD_REQUIRED_CHECKIN_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 236:
            _uSER_FIELD_REQUIRED_CHECKIN_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Reservation requirements follow at 237 to 244; _uSER_FIELD_REQUIRED_RESERVE_n is slot
          // 236 + n, eight slots after the check-in member with the same n.
          case 237:
            _uSER_FIELD_REQUIRED_RESERVE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 238:
            _uSER_FIELD_REQUIRED_RESERVE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 239:
            _uSER_FIELD_REQUIRED_RESERVE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 240:
            _uSER_FIELD_REQUIRED_RESERVE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 241:
            _uSER_FIELD_REQUIRED_RESERVE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 242:
            _uSER_FIELD_REQUIRED_RESERVE_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 243:
            _uSER_FIELD_REQUIRED_RESERVE_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 244:
            _uSER_FIELD_REQUIRED_RESERVE_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // The BQ check-in block at 245 to 252 and the BQ reservation block at 253 to 260 mirror
          // the two blocks above them, each offset by 16 slots: _uSER_FIELD_REQUIRED_CHECKIN_3 is
          // slot 231 and _uSER_FIELD_REQ_CHECKIN_BQ_3 is slot 247, while
          // _uSER_FIELD_REQUIRED_RESERVE_3 at 239 pairs with _uSER_FIELD_REQ_RESERVE_BQ_3 at 255.
          case 245:
            _uSER_FIELD_REQ_CHECKIN_BQ_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 246:
            _uSER_FIELD_REQ_CHECKIN_BQ_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 247:
            _uSER_FIELD_REQ_CHECKIN_BQ_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 248:
            _uSER_FIELD_REQ_CHECKIN_BQ_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 249:
            _uSER_FIELD_REQ_CHECKIN_BQ_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 250:
            _uSER_FIELD_REQ_CHECKIN_BQ_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 251:
            _uSER_FIELD_REQ_CHECKIN_BQ_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 252:
            _uSER_FIELD_REQ_CHECKIN_BQ_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 253:
            _uSER_FIELD_REQ_RESERVE_BQ_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 254:
            _uSER_FIELD_REQ_RESERVE_BQ_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 255:
            _uSER_FIELD_REQ_RESERVE_BQ_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 256:
            _uSER_FIELD_REQ_RESERVE_BQ_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 257:
            _uSER_FIELD_REQ_RESERVE_BQ_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 258:
            _uSER_FIELD_REQ_RESERVE_BQ_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 259:
            _uSER_FIELD_REQ_RESERVE_BQ_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 260:
            _uSER_FIELD_REQ_RESERVE_BQ_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Sizes are block 7 counting from 0, so they start at 205 + 8 * 7 = 261; tracing index 5
          // gives 261 + 4 = 265, the slot that writes _uSER_FIELD_SIZE_5.
          case 261:
            _uSER_FIELD_SIZE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 262:
            _uSER_FIELD_SIZE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 263:
            _uSER_FIELD_SIZE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 264:
            _uSER_FIELD_SIZE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 265:
            _uSER_FIELD_SIZE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 266:
            _uSER_FIELD_SIZE_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 267:
            _uSER_FIELD_SIZE_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 268:
            _uSER_FIELD_SIZE_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Titles start at 269 and are strings; _uSER_FIELD_TITLE_n is slot 268 + n.
          case 269:
            _uSER_FIELD_TITLE_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 270:
            _uSER_FIELD_TITLE_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 271:
            _uSER_FIELD_TITLE_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 272:
            _uSER_FIELD_TITLE_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 273:
            _uSER_FIELD_TITLE_5 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 274:
            _uSER_FIELD_TITLE_6 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 275:
            _uSER_FIELD_TITLE_7 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 276:
            _uSER_FIELD_TITLE_8 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          // Types are the last user field block, 277 to 284; type n is slot 276 + n, and the data
          // type member with the same n is 72 slots earlier, at 204 + n.
          case 277:
            _uSER_FIELD_TYPE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 278:
            _uSER_FIELD_TYPE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 279:
            _uSER_FIELD_TYPE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 280:
            _uSER_FIELD_TYPE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 281:
            _uSER_FIELD_TYPE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 282:
            _uSER_FIELD_TYPE_6 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 283:
            _uSER_FIELD_TYPE_7 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          case 284:
            _uSER_FIELD_TYPE_8 = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Slot 285 is a non-nullable Int16 between the last user field block and the nullable
          // slot 286.
          case 285:
            _uSE_MESSENGER = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          case 286:
            _vARIABLE_INVOICE_DAY_OF_MONTH = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // The wallpaper settings span 287 to 289: two strings followed by a non-nullable Int16
          // at 289.
          case 287:
            _wALLPAPER_ATTRIBUTE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 288:
            _wALLPAPER_IMAGE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            break;
          case 289:
            _wALLPAPER_USE = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int16>(this, fieldNumber);
            break;
          // Slot 290 is the highest local slot, so this switch handles 291 slots in all, 0 to 290,
          // and no absolute fieldNumber above the inherited count plus 290 is accepted. A member
          // appended after this case would take slot 291 without moving any existing number,
          // whereas inserting one earlier renumbers every later case.
          case 290:
            _wEEKDAY_BITMAP = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>(this, fieldNumber);
            break;
          // Reached for any slot below 0 or above 290, including every fieldNumber smaller than
          // the inherited count. Nothing has been assigned at that point, so the object's fields
          // are left as they were when the exception leaves the method. The message text is fixed
          // and does not vary with fieldNumber.
          default:
            throw new global::System.MemberAccessException(@"Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
          }
        }}
}
